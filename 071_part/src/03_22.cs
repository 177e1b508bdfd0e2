/*
 * Stores four wheel names; an int indexer reads or replaces one, a string indexer finds a name's
 * position, and Main prints that position one-based.
 */
using System;

namespace _03_22
{
    class Car
    {
        private String[] wheels = new String[4];
        public Car()
        {
            wheels[0] = "左前轮";
            wheels[1] = "右前轮";
            wheels[2] = "左后轮";
            wheels[3] = "右后轮";
        }
        public String this[int index]
        {
            get { return wheels[index]; }
            set { wheels[index] = value; }
        }
        /// <summary>
        /// Linear search returns the first match, so duplicate names give the lowest index, and
        /// unknown names give -1.
        /// </summary>
        public int this[String wheel]
        {
            get
            {
                for (int i = 0; i < wheels.Length; i++)
                    if (wheels[i] == wheel)
                        return i;
                return -1;   //不代表任何轮子
            }
        }
    }
    class Class_03_22
    {
        public static void Main(string[] args)
        {
            Car car = new Car();
            // Index 1 plus 1 prints 2.
            Console.WriteLine("car1的右前轮是第{0}个轮子", car["右前轮"] + 1);
            Console.WriteLine("car1的左后轮是第{0}个轮子", car["左后轮"] + 1);
        }
    }
}
