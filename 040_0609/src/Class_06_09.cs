/*
 * Times 50,000 single-character appends made by string concatenation, then the same number of
 * writes to a StringWriter, and prints each elapsed time in microseconds.
 */
using System;
using System.IO;

namespace _06_09
{
    public class Class_06_09
    {
        public static void Main(string[] args)
        {
            string str = "";
            StringWriter sw = new StringWriter();
            long tick1 = DateTime.Now.Ticks;
            long tick2;
            long ticks1;
            long ticks2;
            
            //使用String类型字符串连接示例
            for (int i = 0; i < 50000; i++)
            {
                // Each += builds a new string that copies every character already held.
                str += 'a';
            }
            tick2 = DateTime.Now.Ticks;
            ticks1 = tick2 - tick1;

            tick1 = DateTime.Now.Ticks;
            for (int i = 0; i < 50000; i++)
            {
                sw.Write('a');
            }
            tick2 = DateTime.Now.Ticks;
            ticks2 = tick2 - tick1;

            // A DateTime tick is 100 ns, so dividing by 10 gives microseconds; for example, 25000
            // ticks prints 2500.
            Console.WriteLine("执行50000次字符串连接花费 {0} 微秒",ticks1 / 10);
            Console.WriteLine("执行50000次StringWriter写入花费 {0} 微秒", ticks2 / 10);
        }
    }
}
