/*
 * Holds a car's color, weight and release date, built only by copying another car.
 */
using System;

namespace Exe_03_01
{
    class Car
    {
        public String color;
        float weight;
        DateTime releasedate;

        /// <summary>
        /// A null argument throws NullReferenceException.
        /// </summary>
        public Car(Car c)
        {
            this.color = c.color;
            this.weight = c.weight;
            this.releasedate = c.releasedate;
        }
    }
}
