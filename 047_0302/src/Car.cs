/*
 * Car holds per-object fields and a class-wide static count; Run prints one fixed console line.
 */
using System;

namespace _03_02
{
    class Car
    {
        public string color;
        float weight;
        DateTime releasedate;
        public static int count;
        public void Run()
        {
            Console.WriteLine("我正在路上行驶……");
        }
    }
}
