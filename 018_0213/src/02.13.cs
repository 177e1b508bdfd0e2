using System;

namespace _02_13
{
    internal class Class_02_13
    {
        public static void Main(string[] args)
        {
            uint a = 8;
            uint b = 127;
            uint c = 65535;
            Console.WriteLine("x = {0}, y = {1}, z = {2}", a, b, c);
            a = c >> 2;
            b = c << 16;
            c <<= 17;
            Console.WriteLine("x = {0}, y = {1}, z = {2}", a, b, c);
        }
    }
}
