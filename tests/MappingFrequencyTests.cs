/*
 * xUnit checks of MappingFrequency: model loading and models that share tables, the channel lists
 * for each band, channel-number-to-index and channel-text-to-frequency lookups, and the band
 * chosen by the constructor or by an earlier call that later single-argument lookups reuse.
 */
using Xunit;

namespace WindowsForms
{
    /// <summary>
    /// MappingFrequency 的测试
    /// </summary>
    public class MappingFrequencyTests
    {
        [Fact]
        public void ModelLoadsItsTablesAliasesIncluded()
        {
            // Expects models that share a table, such as JZX862 and JZX864, to list identical
            // channels; an unknown model lists none.
            Assert.Equal(new MappingFrequency("JZX862").GetModuleAllChannel("433MHZ"), new MappingFrequency("JZX864").GetModuleAllChannel("433MHZ"));
            Assert.Equal(new MappingFrequency("JZX230A").GetModuleAllChannel("230MHZ"), new MappingFrequency("JZX230D").GetModuleAllChannel("230MHZ"));
            Assert.Null(new MappingFrequency("JZX000").GetModuleAllChannel("433MHZ"));
        }

        [Fact]
        public void BandListsItsChannels()
        {
            MappingFrequency mapping = new MappingFrequency("JZX811");
            string[] fre = mapping.GetModuleAllChannel("868/915MHZ");
            Assert.Equal(16, fre.Length);
            Assert.Equal("868.0500", fre[0]);
            // 未知的基础频率返回 null，并保留之前选中的频段
            Assert.Null(mapping.GetModuleAllChannel("100MHZ"));
            // Channel 9 resolves in 868/915MHZ, showing the failed 100MHZ lookup left the
            // selection unchanged.
            Assert.Equal("912.2000", mapping.ModuleChannleChange("9"));
            MappingFrequency jzx2401 = new MappingFrequency("JZX2401");
            Assert.Equal(8, jzx2401.GetModuleAllChannel("2400GHZ").Length);
            Assert.Equal("2400", jzx2401.ModuleChannleChange("2400GHZ", "1"));
        }

        [Fact]
        public void ChannelNumberMapsToIndex()
        {
            MappingFrequency mapping = new MappingFrequency("JZX862");
            // Channel 3 sits at index 2, and 9 lies past the band's channels, so it yields -1.
            Assert.Equal(2, mapping.ModuleChannleChange("433MHZ", 3));
            Assert.Equal(-1, mapping.ModuleChannleChange("433MHZ", 9));
            // A fresh instance with no band chosen cannot map a channel.
            Assert.Equal(-1, new MappingFrequency("JZX862").ModuleChannleChange(3));
        }

        [Fact]
        public void ConstructorWithBandChoosesIt()
        {
            MappingFrequency mapping = new MappingFrequency("JZX862", "433MHZ");
            Assert.Equal(2, mapping.ModuleChannleChange(3));
            // The expected text keeps its trailing space, so the returned string is compared
            // untrimmed.
            Assert.Equal("433.3020 ", mapping.ModuleChannleChange("3"));
            Assert.Equal(2, new MappingFrequency("JZX862", "433MHZ", "3").ModuleChannleChange(3));
            Assert.Equal(2, new MappingFrequency("JZX862", "433MHZ", 3).ModuleChannleChange(3));
        }

        [Fact]
        public void ChannelTextMapsToFrequency()
        {
            MappingFrequency mapping = new MappingFrequency("JZX862");
            Assert.Equal("433.3020 ", mapping.ModuleChannleChange("433MHZ", "3"));
            // Channel text that is not numeric, is zero, or lies beyond the band gives null.
            Assert.Null(mapping.ModuleChannleChange("433MHZ", "abc"));
            Assert.Null(mapping.ModuleChannleChange("433MHZ", "0"));
            Assert.Null(mapping.ModuleChannleChange("433MHZ", "9"));
        }
    }
}
