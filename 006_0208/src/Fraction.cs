/*
 * Stores a fraction as two public int fields on a reference type.
 */
namespace _02_08
{
    class Fraction
    {
        public int numerator;
        public int denominator;
    }
}
