/*
 * Command-line demo: loads the model named in the first argument, prints the frequencies listed
 * for the band in the second, then maps each remaining argument to a channel index and frequency
 * text.
 */
using System;

namespace WindowsForms
{
    /// <summary>
    /// 示例：按模块型号和基础频率列出频点，并映射通道
    /// </summary>
    internal class Program
    {
        static void Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: dotnet run --project example -- <model> <band> [channel ...]");
                return;
            }
            MappingFrequency mapping = new MappingFrequency(args[0]);
            string[] fre = mapping.GetModuleAllChannel(args[1]);
            if (fre == null)
                Console.WriteLine(args[0] + " " + args[1] + ": no channels");
            else
                Console.WriteLine(args[0] + " " + args[1] + ": " + string.Join(",", fre));
            for (int i = 2; i < args.Length; i++)
            {
                int ch;
                // Non-integer text gets index -1 without a lookup, while the string lookup on the
                // next line runs for every argument.
                int index = int.TryParse(args[i], out ch) ? mapping.ModuleChannleChange(args[1], ch) : -1;
                string channel = mapping.ModuleChannleChange(args[1], args[i]);
                Console.WriteLine(args[i] + ": index " + index + ", frequency " + (channel == null ? "none" : "\"" + channel + "\""));
            }
        }
    }
}
