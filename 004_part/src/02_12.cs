/*
 * Prints a bool as it is reassigned, then shows how bitwise NOT, AND, OR and XOR change two hex
 * ints.
 */
using System;

namespace _02_12
{
    class Class_02_12
    {
        public static void Main(string[] args)
        {
            bool x = false;
            Console.WriteLine("x = {0}", x);
            x = true;
            Console.WriteLine("x = {0}", x);
            x = (true);
            Console.WriteLine("x = {0}", x);

            int y = 0xF0005;
            int z = 0xF0F003;
            Console.WriteLine("y = 0x{0:x8}, z = 0x{1:x8}", y, z);

            // Complement makes y 0xfff0fffa and z 0xff0f0ffc, and x8 prints the two's-complement
            // bits of these negative ints.
            y = ~y;
            z = ~z;
            Console.WriteLine("y = 0x{0:x8}, z = 0x{1:x8}", y, z);

            y &= z;
            Console.WriteLine("y = 0x{0:x8}, z = 0x{1:x8}", y, z);

            // AND left y as 0xff000ff8, so OR with z gives z itself and the XOR below yields 0.
            y |= z;
            Console.WriteLine("y = 0x{0:x8}, z = 0x{1:x8}", y, z);

            y ^= z;
            Console.WriteLine("y = 0x{0:x8}, z = 0x{1:x8}", y, z);
        }
    }
}
