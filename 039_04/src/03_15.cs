/*
 * Prints a space-padded string untrimmed and after each trim call, with "|string b" appended so
 * any remaining trailing spaces stay visible.
 */
using System;

namespace _03_15
{
    class Class_03_15
    {
        public static void Main(string[] args)
        {
            string a = "   123456  abc 789   ";
            string b = "|string b";
            Console.WriteLine(a + b);
            // Trim removes only leading and trailing whitespace, so the inner spaces in "123456
            // abc 789" remain.
            Console.WriteLine(a.Trim() + b);
            Console.WriteLine(a.TrimStart() + b);
            Console.WriteLine(a.TrimEnd() + b);
            // The trim calls return new strings, so a still has its padding here.
            Console.WriteLine(a + b);
        }
    }
}
