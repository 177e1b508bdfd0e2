/*
 * Prints whether a fixed greeting starts or ends with given words, showing that these checks are
 * case-sensitive.
 */
using System;

namespace _03_17
{
    class Class_03_17
    {
        public static void Main(string[] args)
        {
            string str1 = "Hello, World";
            string str2 = "Hello";
            string str3 = "hello";
            string str4 = "World";
            string str5 = "world";

            // Prints True, False, True, False in turn, because the lowercase words do not match.
            Console.WriteLine(str1.StartsWith(str2));
            Console.WriteLine(str1.StartsWith(str3));
            Console.WriteLine(str1.EndsWith(str4));
            Console.WriteLine(str1.EndsWith(str5));
        }
    }
}
