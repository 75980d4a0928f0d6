using System;

namespace SeldaVo
{
    // Converts each amount given on the command line and prints it beside its text.
    class Program
    {
        static void Main(string[] args)
        {
            ToChineseValue converter = new ToChineseValue();
            foreach (string arg in args)
            {
                Console.WriteLine(arg + "\t" + converter.toChineseChar(decimal.Parse(arg)));
            }
        }
    }
}
