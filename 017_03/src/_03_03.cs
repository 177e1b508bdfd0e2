/*
 * Creates two Car objects and calls Run on each, which prints a console message with the given
 * road name inserted.
 */
using System;

namespace _03_03
{
     class Car
    {
        public string color;
        private float weight;
        DateTime releasedate;
        /// <summary>
        /// Static, so one value is shared by every Car.
        /// </summary>
        public static int count;
        public void Run(string RoadName) => Console.WriteLine("我正在"+RoadName+"公路上行驶……");
    }
    class Class_03_03
    {
        static void Main(string[] args)
        {
            Car car1 = new Car();
            Car car2= new Car();
            car1.Run("33号");
            car2.Run("京珠高速");
        }
    }
}
