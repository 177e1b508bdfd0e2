/*
 * Creates a Car and prints the wheel numbers for two named wheels, each being the car's string
 * indexer value plus one.
 */
using System;
using _04_01_lib;

namespace _04_01
{
    class Class_04_01
    {

        public static void Main(string[] args)
        {
            Car car1 = new Car();
            Console.WriteLine("car1的右前轮是第{0}个轮子", car1["右前轮"] + 1);
            Console.WriteLine("car1的左后轮是第{0}个轮子", car1["左后轮"] + 1);
        }
    }
}
