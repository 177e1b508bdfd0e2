/*
 * Prints three characters taken by index from a fixed sentence.
 */
using System;

namespace _03_20
{
    class Class_03_20
    {
        public static void Main(string[] args)
        {
            string str = "The government BY the people, OF the people and FOR the people.";
            // Indexes are zero-based, so 0, 10 and 50 give the 1st, 11th and 51st characters: 'T',
            // 'm' and 'R'.
            Console.WriteLine("第一个字符：{0}, 第11个字符：{1}, 第51个字符：{2}", str[0], str[10], str[50]);
        }
    }
}
