/*
 * Prints one double and one int through standard .NET numeric format specifiers, showing how each
 * renders the same value under the current culture.
 */
using System;
namespace _03_13
{
    class Class_03_13
    {
        static public void Main(String[] args)
        {
            double A1 = 12345678.87654321;
            Console.WriteLine("{0:C99}", A1);
            Console.WriteLine("{0:E}", A1);
            Console.WriteLine("{0:F}", A1);
            Console.WriteLine("{0:G}", A1);
            Console.WriteLine("{0:N}", A1);
            // P multiplies by 100 before formatting, so this prints about 1,234,567,887.65 %.
            Console.WriteLine("{0:P}", A1);
            Console.WriteLine("{0:R}", A1);

            int A2 = 123456789;
            Console.WriteLine("{0:D}", A2);
            // X gives uppercase hexadecimal, so 123456789 prints as 75BCD15.
            Console.WriteLine("{0:X}", A2);
        }
    }
}
