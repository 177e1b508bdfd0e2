/*
 * Runs a console guessing game that reads guesses until one matches a random secret, reporting too
 * high or too low and counting attempts.
 */
using System;

namespace _02_26
{
    class Class_02_26
    {
        public static void Main(string[] args)
        {
            string rs;
            // Next() is non-negative, so the secret is 0 to 99.
            int data = new Random().Next() % 100;
            // -1 never matches the secret, so an unparsable first guess keeps the loop running.
            int input = -1;
            int count = 0;

            Console.WriteLine("请猜猜我想到的一个0到100之间的数字: ");
            do
            {
                rs = Console.ReadLine();
                if (rs == null) return;
                try
                {
                    input = int.Parse(rs);
                    if (input > data) Console.WriteLine("太大");
                    else if (input < data) Console.WriteLine("太小");
                }
                catch (Exception)
                {
                    Console.WriteLine("你输入的'{0}'不是一个有效的整数", rs);
                }
                finally
                {
                    // Counts every line, unparsable ones included.
                    Console.WriteLine("你已经猜测了{0}次", ++count);
                }
            }
            while (input != data);
            Console.WriteLine("恭喜你猜对了，这个数字是{0}", data);
        }
    }
}
