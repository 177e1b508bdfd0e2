/*
 * Builds a Car, reads two wheel names through its indexer, overwrites two others, then prints the
 * new values.
 */
using System;

namespace _03_21
{
    class Class_03_21
    {
        public static void Main(string[] args)
        {
            var car1 = new Car();
            Console.WriteLine("car1的第一个轮子是：{0}", car1[0]);
            Console.WriteLine("car1的第三个轮子是：{0}", car1[2]);
            // Indexer writes replace the names set by the constructor; only indexes 0 to 3 are
            // valid.
            car1[1] = "新的右前轮";
            car1[3] = "更新的右后轮";
            Console.WriteLine("car1的第二个轮子是：{0}", car1[1]);
            Console.WriteLine("car1的第四个轮子是：{0}", car1[3]);
        }
    }
}
