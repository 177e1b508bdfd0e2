/*
 * Reads a count from the console, then prints that many "* " on one line.
 */
using System;

namespace _02_18
{
    class Class_02_18
    {
        public static void Main(string[] args)
        {
            Console.WriteLine("请输入一个数字: ");
            string input = Console.ReadLine();
            // Input that is not an integer makes int.Parse throw.
            int count = int.Parse(input);
            // Post-decrement runs the body exactly count times, so zero or a negative count prints
            // nothing.
            while (count-- > 0)
                Console.Write("* ");

        }
    }
}
