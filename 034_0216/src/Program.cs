/*
 * Reads one integer score from standard input and prints a grade label for it.
 */
using System;

namespace _02_16
{
    class Class_02_16
    {
        public static void Main(string[] args)
        {
            int x;

            string line = Console.ReadLine();
            bool valid = int.TryParse(line, out x);

            // Unparsable text and scores outside 0 to 100 are rejected first; 84 then gets the
            // 60-and-above label.
            if (!valid || x > 100 || x < 0) Console.WriteLine("不可能的分数");
            else if (x == 100) Console.WriteLine("满分");
            else if (x >= 85) Console.WriteLine("优秀");
            else if (x >= 60) Console.WriteLine("通过");
            else Console.WriteLine("未通过");
        }
    }
}
