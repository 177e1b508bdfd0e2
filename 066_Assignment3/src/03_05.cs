/*
 * Builds one car with default values and one with given values, prints both colors, then calls Run
 * three ways so the compiler picks an overload by argument type.
 */
using System;

namespace _03_05
{
    class Car
    {
        public string color;
        private float weight;
        private DateTime releasedate;
        public static int count;
        /// <summary>
        /// Defaults give a red car of weight 1.0 whose release date is today.
        /// </summary>
        public Car()
        {
            this.color = "Red";
            this.weight = 1.0f;
            this.releasedate = DateTime.Today;
        }
        public Car(string Color, float Weight)
        {
            this.color = Color;
            this.weight = Weight;
            this.releasedate = DateTime.Today;
        }
        public void Run() => Console.WriteLine("我正在路上行驶……");
        /// <summary>
        /// Run("51号") in Main resolves here because of its string argument, and Run(100) resolves
        /// to the int version below.
        /// </summary>
        public void Run(string RoadName) => Console.WriteLine("我正在" + RoadName + "公路上行驶……");
        public void Run(int Mileage) => Console.WriteLine("我已经行驶了" + Mileage + "公里……");
    }
    class Class_03_05
    {
        public static void Main(string[] args)
        {
            Car Car1 = new Car();
            Car Car2 = new Car("Blue", 1.5f);
            Console.WriteLine("car1的颜色是" + Car1.color);
            Console.WriteLine("car2的颜色是" + Car2.color);
            Car1.Run();
            Car1.Run("51号");
            Car1.Run(100);
        }
    }
}
