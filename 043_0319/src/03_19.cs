/*
 * Prints one fixed sentence three ways: as written, in upper case, then in lower case.
 */
using System;

namespace _03_19
{
    class Class_03_19
    {
        public static void Main(string[] args)
        {
            string cr = "The government BY the people, OF the people and FOR the people.";
            Console.WriteLine(cr);
            // ToUpper returns a new string, so cr keeps its mixed case for the next call.
            Console.WriteLine(cr.ToUpper());
            Console.WriteLine(cr.ToLower());
        }
    }
}
