/*
 * Maps a radio module's model name and a band label to a table of channel frequency strings, then
 * turns a 1-based channel number into an array index or a frequency. A constructor passes the
 * model name to ModuleTypeChange, which runs one JZX routine through the ModuleFrequency delegate
 * wrapper to fill one or more band arrays. GetModuleAllChannel then copies one of those arrays
 * into ModuleFre by band label, and the ModuleChannleChange overloads read ModuleFre. The calls
 * must go in that order: model, then band, then channel. A band array the chosen model did not
 * fill stays null, and lookups against it end in the catch blocks and return -1 or null.
 */
namespace WindowsForms
{
    /// <summary>
    /// 进行通信模块频率的类型映射
    /// </summary>
    internal class MappingFrequency
    {
        /// <summary>
        /// 230MHZ 频率通道
        /// </summary>
        string[] Fre_230;
        /// <summary>
        /// 433MHZ 频率通道
        /// </summary>
        string[] Fre_433;
        /// <summary>
        /// 490MHZ 频率通道
        /// </summary>
        string[] Fre_490;
        /// <summary>
        /// 868MHZ 频率通道
        /// </summary>
        string[] Fre_868;
        /// <summary>
        /// 915MHZ 频率通道
        /// </summary>
        string[] Fre_915;
        /// <summary>
        /// 2400MHZ 频率通道
        /// </summary>
        string[] Fre_2400;


        //868/915MHZ 频率通道
        string[] Fre_868_915;
        /// <summary>
        /// 储存模块频点数组
        /// </summary>
        string[] ModuleFre;
        /// <summary>
        /// Lets ModuleTypeChange pass any parameterless JZX routine as a method group.
        /// ModuleFrequency invokes it once, so that routine's field assignments happen right away.
        /// </summary>
        private delegate void ModuleTypeDelegate();
        private void ModuleFrequency(ModuleTypeDelegate ModuleType)
        {
            ModuleType();
        }
        /// <summary>
        /// 无参构造函数
        /// </summary>
        public MappingFrequency()
        {

        }
        /// <summary>
        /// 初始化参数
        /// </summary>
        /// <param name="moduleType"></param>
        public MappingFrequency(string moduleType)
        {
            // Only fills band arrays. ModuleFre stays null until GetModuleAllChannel runs, so
            // channel lookups on an instance built this way return -1 or null.
            ModuleTypeChange(moduleType);
        }

        /// <summary>
        /// 初始化参数
        /// </summary>
        public MappingFrequency(string moduleType, string basicFre)
        {
            // The order matters. The model routine must fill the band arrays before
            // GetModuleAllChannel copies one into ModuleFre. In the reverse order ModuleFre would
            // hold null.
            ModuleTypeChange(moduleType);
            GetModuleAllChannel(basicFre);
        }
        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="moduleType"></param>
        /// <param name="channel"></param>
        public MappingFrequency(string moduleType, string basicFre, string channel)
        {
            ModuleTypeChange(moduleType);
            GetModuleAllChannel(basicFre);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="moduleType"></param>
        /// <param name="channel"></param>
        public MappingFrequency(string moduleType, string basicFre, int channel)
        {
            ModuleTypeChange(moduleType);
            GetModuleAllChannel(basicFre);
        }

        /// <summary>
        /// 获取当前设备的所有频点
        /// </summary>
        /// <param name="basicFre"></param>
        /// <returns></returns>
        public string[] GetModuleAllChannel(string basicFre)
        {

            // Every known band stores its table in ModuleFre, which the one-argument
            // ModuleChannleChange overloads then read. So the band chosen here stays in force for
            // later lookups until this is called again.
            switch (basicFre)
            {
                // Labels match exactly and by case, so "230MHz" falls to the default case.
                case "230MHZ":
                    ModuleFre = Fre_230;
                    break;
                // Both this combined label and "433MHZ" select Fre_433. Fre_490 is reached only
                // through "490MHZ".
                case "433/490MHZ":
                    ModuleFre = Fre_433;
                    break;
                // Fre_868_915 holds the 868 MHz channels as entries 1 to 8 and the 915 MHz channels
                // as entries 9 to 16. Channel 9 therefore maps to "912.2000".
                case "868/915MHZ":
                    ModuleFre = Fre_868_915;
                    break;
                case "433MHZ":
                    ModuleFre = Fre_433;
                    break;
                case "490MHZ":
                    ModuleFre = Fre_490;
                    break;
                case "868MHZ":
                    ModuleFre = Fre_868;
                    break;
                case "915MHZ":
                    ModuleFre = Fre_915;
                    break;
                case "2400GHZ":
                    ModuleFre = Fre_2400;
                    break;
                // An unknown label returns null without touching ModuleFre, so the band chosen by
                // an earlier call stays active. A known label whose array the model did not fill
                // sets ModuleFre to null and returns null.
                default:
                    return null;

            }
            // Returns the stored array itself, not a copy, so changes the caller makes to it show
            // up in later lookups.
            return ModuleFre;
        }
        private string[] GetModuleBasicFre(string basicFre)
        {
           
            


            // Returns null for every input and does not read its argument.
            return null;
        }
        /// <summary>
        /// 通道映射
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public int ModuleChannleChange(int channel)
        {

            // Turns a 1-based channel into a 0-based index. With 8 entries, channel 8 gives 7 and
            // channel 9 gives -1. Only the upper bound is tested, so channel 0 gives -1 and -2
            // gives -3.
            try
            {
                if (channel > ModuleFre.Length)//越界判定
                    return -1;
                else
                    return channel - 1;
            }
            catch
            {
                // Reached when ModuleFre is null, because reading Length then throws. The caller
                // gets the same -1 as for an out-of-range channel.
                return -1;
            }
        }

        /// <summary>
        /// 通道映射
        /// </summary>
        /// <param name="channel"></param>
        /// <returns></returns>
        public string ModuleChannleChange(string channel)
        {

            try
            {
                // int.Parse accepts surrounding whitespace and a sign. Text such as "a", or a null
                // string, throws and lands in the catch.
                int ch = int.Parse(channel);//解析为int
                // With JZX861's four entries, "3" returns "433.3020" and "5" fails this test and
                // returns null. "0" passes the test, then index -1 throws and the catch returns
                // null.
                if (ch <= ModuleFre.Length)//越界判定
                    return ModuleFre[ch - 1];
                else
                    return null;
            }
            catch
            {
                // Parse failures, a null ModuleFre and index errors all end here as null.
                return null;

            }
        }

        /// <summary>
        /// 根据基础频率映射通道
        /// </summary>
        /// <param name="basicFre"></param>
        /// <param name="channel"></param>
        /// <returns></returns>
        public int ModuleChannleChange(string basicFre, int channel)
        {
            // The return value is dropped, because this call only updates ModuleFre. If basicFre
            // is unknown, the lookup uses the band from the previous selection.
            GetModuleAllChannel(basicFre);
            return ModuleChannleChange(channel);
        }

        /// <summary>
        /// 根据基础频率映射通道
        /// </summary>
        /// <param name="basicFre"></param>
        /// <param name="channel"></param>
        /// <returns></returns>
        public string ModuleChannleChange(string basicFre, string channel)
        {
            // Same sequence as the integer overload, but the result is the frequency string, or
            // null on any failure.
            GetModuleAllChannel(basicFre);
            return ModuleChannleChange(channel);
        }

        /// <summary>
        /// 根据模块类型设定相应模块的频点信息
        /// </summary>
        /// <param name="moduleType"></param>
        private void ModuleTypeChange(string moduleType)
        {
            // Only the routine chosen here writes band fields, and it writes just the fields it
            // names, so on a new instance the other bands stay null. Many model names share one
            // routine: JZX230B to JZX230D reuse JZX230A, and JZX864 reuses JZX862. An unknown name
            // matches no case and leaves every band array as it was.
            switch (moduleType)
            {
                case "JZX230A":
                    ModuleFrequency(JZX230A);
                    break;
                case "JZX230B":
                    ModuleFrequency(JZX230A);
                    break;
                case "JZX230C":
                    ModuleFrequency(JZX230A);
                    break;
                case "JZX230D":
                    ModuleFrequency(JZX230A);
                    break;
                case "JZX861":
                    ModuleFrequency(JZX861);
                    break;
                case "JZX862":
                    ModuleFrequency(JZX862);
                    break;
                case "JZX863":
                    ModuleFrequency(JZX863);
                    break;
                case "JZX864":
                    ModuleFrequency(JZX862);
                    break;
                case "JZX865":
                    ModuleFrequency(JZX863);
                    break;
                case "JZX866":
                    ModuleFrequency(JZX863);
                    break;
                case "JZX867":
                    ModuleFrequency(JZX863);
                    break;
                case "JZX868":
                    ModuleFrequency(JZX863);
                    break;
                case "JZX869":
                    ModuleFrequency(JZX863);
                    break;
                case "JZX871":
                    ModuleFrequency(JZX871);
                    break;
                case "JZX875":
                    ModuleFrequency(JZX875);
                    break;
                case "JZX872":
                    ModuleFrequency(JZX872);
                    break;
                case "JZX873":
                    ModuleFrequency(JZX872);
                    break;
                case "JZX874":
                    ModuleFrequency(JZX872);
                    break;
                case "JZX876":
                    ModuleFrequency(JZX872);
                    break;
                case "JZX877":
                    ModuleFrequency(JZX872);
                    break;
                case "JZX878":
                    ModuleFrequency(JZX872);
                    break;
                case "JZX879":
                    ModuleFrequency(JZX872);
                    break;
                // JZX881 runs the JZX891 routine, so it gets the eight 490 MHz entries.
                case "JZX881":
                    ModuleFrequency(JZX891);
                    break;
                // JZX882 to JZX889 run JZX889, which assigns no field, so every band lookup for
                // these models returns null.
                case "JZX882":
                    ModuleFrequency(JZX889);
                    break;
                case "JZX883":
                    ModuleFrequency(JZX889);
                    break;
                case "JZX884":
                    ModuleFrequency(JZX889);
                    break;
                case "JZX885":
                    ModuleFrequency(JZX889);
                    break;
                case "JZX886":
                    ModuleFrequency(JZX889);
                    break;
                case "JZX887":
                    ModuleFrequency(JZX889);
                    break;
                case "JZX888":
                    ModuleFrequency(JZX889);
                    break;
                case "JZX889":
                    ModuleFrequency(JZX889);
                    break;
                case "JZX891":
                    ModuleFrequency(JZX891);
                    break;
                case "JZX892":
                    ModuleFrequency(JZX891);
                    break;
                case "JZX893":
                    ModuleFrequency(JZX891);
                    break;
                case "JZX894":
                    ModuleFrequency(JZX891);
                    break;
                case "JZX895":
                    ModuleFrequency(JZX891);
                    break;
                case "JZX896":
                    ModuleFrequency(JZX891);
                    break;
                case "JZX897":
                    ModuleFrequency(JZX891);
                    break;
                case "JZX898":
                    ModuleFrequency(JZX891);
                    break;
                case "JZX899":
                    ModuleFrequency(JZX891);
                    break;
                case "JZX2401":
                    ModuleFrequency(JZX2401);
                    break;
                case "JZX2402":
                    ModuleFrequency(JZX2401);
                    break;
                case "JZX2403":
                    ModuleFrequency(JZX2401);
                    break;
                case "JZX2404":
                    ModuleFrequency(JZX2401);
                    break;
                case "JZX2405":
                    ModuleFrequency(JZX2401);
                    break;
                case "JZX835":
                    ModuleFrequency(JZX835);
                    break;
                // JZX831 to JZX839, apart from JZX835, share JZX834's eight 433 MHz entries.
                case "JZX831":
                    ModuleFrequency(JZX834);
                    break;
                case "JZX832":
                    ModuleFrequency(JZX834);
                    break;
                case "JZX833":
                    ModuleFrequency(JZX834);
                    break;
                case "JZX834":
                    ModuleFrequency(JZX834);
                    break;
                case "JZX836":
                    ModuleFrequency(JZX834);
                    break;
                case "JZX837":
                    ModuleFrequency(JZX834);
                    break;
                case "JZX838":
                    ModuleFrequency(JZX834);
                    break;
                case "JZX839":
                    ModuleFrequency(JZX834);
                    break;
                // JZX811 to JZX819 share one routine, the only one that fills Fre_868_915.
                case "JZX811":
                    ModuleFrequency(JZX811);
                    break;
                case "JZX812":
                    ModuleFrequency(JZX811);
                    break;
                case "JZX813":
                    ModuleFrequency(JZX811);
                    break;
                case "JZX814":
                    ModuleFrequency(JZX811);
                    break;
                case "JZX815":
                    ModuleFrequency(JZX811);
                    break;
                case "JZX816":
                    ModuleFrequency(JZX811);
                    break;
                case "JZX817":
                    ModuleFrequency(JZX811);
                    break;
                case "JZX818":
                    ModuleFrequency(JZX811);
                    break;
                case "JZX819":
                    ModuleFrequency(JZX811);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// JZX230A模块的频点
        /// </summary>
        private void JZX230A()
        {
            // Eight channels for the "230MHZ" band: channel 1 maps to "230.2251" and channel 8 to
            // "226.9752".
            Fre_230 = new string[]{ "230.2251", "231.3250", "232.5249", "229.7250", "228.6250", "227.5250", "233.1253", "226.9752" };
        }
        private void JZX230B()
        {
        }
        private void JZX230C()
        {
        }
        private void JZX230D()
        {
        }
        private void JZX861()
        {
            // Only four entries, so the integer lookup maps channels 1 to 4 to indexes 0 to 3 and
            // channel 5 to -1.
            Fre_433 = new string[] { "433.5308", "429.0012", "433.3020", "433.9164" };
        }
        private void JZX862()
        {
            // Several entries end in a space, and the string lookup returns them as stored. For
            // example, channel 2 gives "429.0012 ".
            Fre_433 = new string[] {   "428.0028", "429.0012 ", "433.3020 ", "433.9164 ", "432.1500 ", "431.4588 ", "430.0764 ", "433.5308 " };
        }
        private void JZX863()
        {
            // Sixteen entries. Channel 16 gives "435.6060", the only entry here without a trailing
            // space.
            Fre_433 = new string[] { "428.0028 ", "429.0012 ", "433.3020 ", "433.9164 ", "432.1500 ", 
                                     "431.4588 ", "430.0764 ", "434.5308 ", "433.5324 ", "430.8444 ",
                                     "432.6876 ", "429.6165 ", "436.2972 ", "437.6796 ", "432.0732 ", "435.6060" };
        }
        private void JZX864() { }
        private void JZX865() { }
        private void JZX866() { }
        private void JZX867() { }
        private void JZX868() { }
        private void JZX869() { }
        private void JZX871()
        {
            // Fills three bands with eight entries each. This model answers "433MHZ",
            // "433/490MHZ", "868MHZ" and "915MHZ", but "868/915MHZ" returns null.
            Fre_433 = new string[] { "430.2000", "431.4288", "431.7360", "430.5072", "434.6940", "434.2332", "433.1580", "433.9260" };
            Fre_868 = new string[] { "868.0500", "868.3500", "868.5750", "869.2250", "869.3500", "869.6750", "869.5000", "869.9260" };
            Fre_915 = new string[] { "912.2000", "913.4288", "913.7360", "912.5072", "916.6940", "916.2332", "915.1580", "915.9260" };
        }
        private void JZX872()
        {
            // Entries 1 to 8 equal JZX871's. Entries 9 to 16 run from 458.5250 to 462.1250, so
            // channel 9 gives "458.5250" and channel 17 is out of range.
            Fre_433 = new string[] { "430.2000", "431.4288", "431.7360", "430.5072", "434.6940", "434.2332", "433.1580", "433.9260",
                                      "458.5250", "459.1250", "459.5250", "460.1250", "460.5250", "461.1250", "461.5250", "462.1250" };
            Fre_868 = new string[] { "868.0500", "868.3500", "868.5750", "869.2250", "869.3500", "869.6750", "869.5000", "869.9260" };
            Fre_915 = new string[] { "912.2000", "913.4288", "913.7360", "912.5072", "916.6940", "916.2332", "915.1580", "915.9260" };
        }
        private void JZX873() { }
        private void JZX874() { }
        private void JZX875() 
        {
            // Same three tables as JZX872, so JZX875 and the JZX872 group map every channel alike.
            Fre_433 = new string[] {"430.2000", "431.4288", "431.7360", "430.5072", "434.6940", "434.2332", "433.1580", "433.9260",
                                        "458.5250", "459.1250", "459.5250", "460.1250", "460.5250", "461.1250", "461.5250", "462.1250" };
            Fre_868 = new string[] { "868.0500", "868.3500", "868.5750", "869.2250", "869.3500", "869.6750", "869.5000", "869.9260" };
            Fre_915 = new string[] { "912.2000", "913.4288", "913.7360", "912.5072", "916.6940", "916.2332", "915.1580", "915.9260" };
        }
        private void JZX876() { }
        private void JZX877() { }
        private void JZX878() { }
        private void JZX879() { }
        private void JZX881() { }
        private void JZX882() { }
        private void JZX883() { }
        private void JZX884() { }
        private void JZX885() { }
        private void JZX886() { }
        private void JZX887() { }
        private void JZX888() { }
        private void JZX889() { }
        private void JZX891()
        {
            // Only Fre_490 is filled, so "490MHZ" is the one band label that yields a table for
            // these models.
            Fre_490 = new string[]
            {
                "487.5072 ", "488.4289 ", "489.2329 ", "489.9260 ",
                "490.6942 ", "491.1580 ", "491.7360 ", "492.4388"
            };
        }
        private void JZX892() { }
        private void JZX893() { }
        private void JZX894() { }
        private void JZX895() { }
        private void JZX896() { }
        private void JZX897() { }
        private void JZX898() { }
        private void JZX899() { }
        private void JZX811()
        {
            // Sixteen entries with three decimals. Entries 9 to 16 lie between 489 and 493 MHz but
            // are read through the 433 labels, so channel 9 gives "489.123".
            Fre_433 = new string[]{ "430.515", "431.656", "432.212", "432.717",
                                        "433.363", "433.828", "434.484", "434.848",
                                        "489.123", "489.515", "490.111", "490.656",
                                        "491.888", "491.717", "492.363", "492.828" };
            // Fre_868 and Fre_915 are not set here, so for this group "868MHZ" and "915MHZ" return
            // null and only "868/915MHZ" yields these channels.
            Fre_868_915 = new string[] { "868.0500", "868.3500", "868.5750", "869.2250", "869.3500", "869.6750", "869.5000", "869.2960", 
                                        "912.2000", "913.4288", "913.7360", "912.5072", "916.6940", "916.2332", "915.1580", "915.9260" };
        }
        private void JZX812() { }
        private void JZX813() { }
        private void JZX814() { }
        private void JZX815() { }
        private void JZX816() { }
        private void JZX817() { }
        private void JZX818() { }
        private void JZX819() { }
        private void JZX831() { }
        private void JZX832()
        {
            Fre_433 = new string[]{ "428.6725", "429.4743", "430.8740", "432.0024",
                                        "432.5748", "433.8533", "434.9765", "435.4746"};
        }
        private void JZX833() { }
        private void JZX834()
        {
            // Same eight values as JZX832's table. Channel 1 gives "428.6725" and channel 8 gives
            // "435.4746".
            Fre_433 = new string[]{ "428.6725", "429.4743", "430.8740", "432.0024", 
                                        "432.5748", "433.8533", "434.9765", "435.4746"};
        }
        private void JZX835()
        {
            // Eight entries for JZX835 only: channel 1 gives "432.0028" and channel 8 gives
            // "433.5308".
            Fre_433 = new string[]{ "432.0028", "434.0012", "433.3020", "433.9164", 
                                        "433.1176", "433.6706", "433.8286", "433.5308" };
        }
        private void JZX836() { }
        private void JZX837() { }
        private void JZX838() { }
        private void JZX839() { }

        /// <summary>
        /// Shared by models JZX2401 to JZX2405 and read through the "2400GHZ" label.
        /// </summary>
        private void JZX2401()
        {
            // Every entry has the same value. The "2400GHZ" band selects Fre_2400.
            Fre_2400 = new string[]{ "2400", "2400", "2400", "2400", "2400", "2400", "2400", "2400" };
        }
        private void JZX2402() { }
        private void JZX2403() { }
        private void JZX2404() { }
        private void JZX2405() { }
    }
}
