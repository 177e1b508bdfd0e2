/*
 * Prints a greeting, then blocks on a line of console input before exiting.
 */
using System;

namespace HelloWorld {
    class Greeter {
        [STAThread]
        static void Main(string[] args) {
            Console.WriteLine("Hello, world");
            Console.ReadLine();
        }
    }
}
