/*
 * Encodes two strings as ASCII and writes the raw bytes straight to standard output, with a
 * newline between them.
 */
using System;
using System.Text;
using System.IO;

namespace _06_05 {
    public class Class_06_05 {
        public static void Main(string[] args) {
            Stream s = Console.OpenStandardOutput();
            string s0 = "Hello, world." ;
            string s1 = "你好，C#";
            ASCIIEncoding b = new ASCIIEncoding();
            byte[] bytes0 = b.GetBytes(s0);
            // ASCIIEncoding turns each non-ASCII character into a '?' byte, so only "C#" in this
            // string comes out unchanged.
            byte[] bytes1 = b.GetBytes(s1);
            s.Write(bytes0, 0, bytes0.Length);
            Console.WriteLine();
            s.Write(bytes1, 0, bytes1.Length);
            s.Close();
        }
    }
}
