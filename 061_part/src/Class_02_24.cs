/*
 * Reads a console line, parses it as an integer and prints that many "* " pairs, or an error
 * message if parsing throws.
 */
using System;
namespace _02_24 {
    class Class_02_24 {
        public static void Main(string[] args) {
            Console.WriteLine("请输入一个数字: ");
            string str = Console.ReadLine();
            try {
                int num = int.Parse(str);
                // A zero or negative count prints nothing.
                for (int i = 0; i < num; i++)
                    Console.Write("* ");
            }
            catch (Exception) {
                Console.WriteLine("你输入的'{0}'不是一个有效的整数", str);
            }
        }
    }
}
