/*
 * Holds four wheel names in a fixed array and exposes them by position through a read-write
 * indexer.
 */
namespace _03_21
{
    class Car
    {
        string[] wheels = new string[4];
        public Car()
        {
            wheels[0] = "左前轮";
            wheels[1] = "右前轮";
            wheels[2] = "左后轮";
            wheels[3] = "右后轮";
        }

        /// <summary>
        /// An index outside 0 to 3 throws IndexOutOfRangeException from the array.
        /// </summary>
        public string this[int index]
        {
            get { return wheels[index]; }
            set {
                wheels[index] = value;
            }
        }
    }
}
