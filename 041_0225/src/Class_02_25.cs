/*
 * Reads a line from the console, parses it as an integer and prints that many "* " marks, then
 * reports the count.
 */
using System;
namespace _02_25
{
    class Class_02_25
    {
        public static void Main(string[] args)
        {
            string s;
            // Starting at 0 makes the finally block report 0 when parsing fails.
            int i = 0;
            Console.WriteLine("请输入一个数字: ");
            s = Console.ReadLine();
            try
            {
                i = int.Parse(s);
                // A negative number prints nothing, but is still reported as the count.
                for (int index = 0; index < i; index++)
                    Console.Write("* ");
            }
            catch (Exception)
            {
                Console.WriteLine("你输入的'{0}'不是一个有效的整数", s);
            }
            finally
            {
                Console.WriteLine("输出了{0}个星号", i);
            }
        }
    }
}
