/*
 * Prompts with a loop count until the user enters y or input ends.
 */
using System;

namespace _02_19
{
    class Class_02_19
    {
        public static void Main(string[] args)
        {
            string theString;
            int i = 0;
            do
            {
                i++;
                Console.WriteLine("第{0}次循环，需要退出么？",i);
                // Null here means end of input, which also stops the loop.
                theString = Console.ReadLine();
            } while (theString != "y" && theString != null);
        }
    }
}
