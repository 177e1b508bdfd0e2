/*
 * Prints three unsigned integers before and after shifting bits, where bits pushed past bit 31 are
 * dropped.
 */
using System;

namespace _02_13
{
    internal class Class_02_13
    {
        public static void Main(string[] args)
        {
            uint x = 8;
            uint y = 127;
            uint z = 65535;
            Console.WriteLine("x = {0}, y = {1}, z = {2}", x, y, z);
            x = z >> 2;
            y = z << 16;
            // 65535 << 17 loses its top bit, leaving 4294836224.
            z <<= 17;
            Console.WriteLine("x = {0}, y = {1}, z = {2}", x, y, z);
        }
    }
}
