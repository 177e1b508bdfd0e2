/*
 * Builds a fraction whose numerator is itself a fraction, sets each field by hand and prints it.
 */
using System;

namespace _02_07
{
    struct Fraction
    {
        public int numerator;
        public int denominator;
    }

    struct ComplexFraction
    {
        public Fraction numerator;
        public int denominator;
    }

    class Class_02_07
    {
        public static void Main(string[] args)
        {
            // Declared without new, so x may be read only because all three nested fields get
            // assigned first.
            ComplexFraction x;

            x.numerator.numerator = 1;
            x.numerator.denominator = 2;
            x.denominator = 3;

            // Prints "x = 1/2 / 3".
            Console.WriteLine("x = {0}/{1} / {2}", x.numerator.numerator, x.numerator.denominator, x.denominator);
        }
    }
}
