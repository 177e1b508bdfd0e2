/*
 * Two Car objects each draw a fresh weight from one static Random shared by all instances, and
 * Main prints both weights; every GetWeight call overwrites the stored weight.
 */
using System;

namespace _03_03
{
    class Car
    {
        public string color;
        float weight;
        DateTime releasedate;
        static public int count;
        static Random r = new Random();
        public float GetWeight()
        {
            // NextDouble returns a value from 0.0 up to, but not including, 1.0, so the weight
            // stays in that range.
            weight = (float)r.NextDouble(); 
            return weight;
        }

    }

    class Class_03_03
    {
        public static void Main(string[] args)
        {
            Car car1 = new Car();
            Car car2 = new Car();
            Console.WriteLine("car1的重量是" + car1.GetWeight() + "吨");
            Console.WriteLine("car2的重量是" + car2.GetWeight() + "吨");
        }
    }
}
