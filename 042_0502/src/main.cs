/*
 * Prints an int, a char and a double, each with the text and hash code it returns.
 */
using System;

namespace _05_02
{
    public class Class_05_02
    {
        public static void Main(string[] args)
        {
            var i = 5;
            var c = 'z';
            // With a decimal point and no suffix, this literal makes var infer double.
            var d = 78265545.893299;

            Console.WriteLine("i.ToString(): {0}    i.GetHashCode():{1}", i.ToString(), i.GetHashCode());
            Console.WriteLine("c.ToString(): {0}    c.GetHashCode():{1}", c.ToString(), c.GetHashCode());
            Console.WriteLine("d.ToString(): {0}    d.GetHashCode():{1}", d.ToString(), d.GetHashCode());
        }
    }
}
