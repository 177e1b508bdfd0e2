/*
 * Prints a double and an int through standard numeric format strings, showing how each specifier,
 * precision and alignment width shape console output.
 */
using System;

namespace _03_14
{
    class Class_03_14
    {
        public static void Main(string[] args)
        {
            // step 1
            double a = 12345678.87654321;
            // step 2
            Console.WriteLine("{0:C20}", a);

            // step 3
            Console.WriteLine("{0,10:E20}", a);

            // step 4
            Console.WriteLine("{0:F10}", a);

            // step 5
            Console.WriteLine("{0:G5}", a);

            // step 6
            Console.WriteLine("{0:N1}", a);

            // step 7
            Console.WriteLine("{0:P10}", a);
            // step 8
            Console.WriteLine("{0:R20}", a);

            // step 9
            int b = 123456789;
            // D20 zero-pads 123456789 to 20 digits; that exceeds width 10, so no spaces are added.
            Console.WriteLine("{0,10:D20}", b);
            // step 10
            Console.WriteLine("{0,30:X20}", b);
        }
    }
}
