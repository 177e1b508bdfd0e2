/*
 * Shows that assigning one Fraction variable to another shares a single object, so a change made
 * through either variable appears through both.
 */
using System;

namespace _02_08
{
    class Class_02_08
    {
        public static void Main(string[] args)
        {
            Fraction x = new Fraction();
            x.numerator = 1;
            x.denominator = 2;

            // Copies the reference, not the fields, so x and y name the same object.
            Fraction y = x;

            Console.WriteLine("x = {0}/{1}", x.numerator, x.denominator);
            Console.WriteLine("y = {0}/{1}", y.numerator, y.denominator);

            x.numerator = 3;

            Console.WriteLine("x = {0}/{1}", x.numerator, x.denominator);
            Console.WriteLine("y = {0}/{1}", y.numerator, y.denominator);

            // Written through y, but x also prints 3/3.
            y.denominator = 3;

            Console.WriteLine("x = {0}/{1}", x.numerator, x.denominator);
            Console.WriteLine("y = {0}/{1}", y.numerator, y.denominator);
        }
    }
}
