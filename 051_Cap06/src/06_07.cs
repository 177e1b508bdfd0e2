/*
 * Prints the file 06_07.cs from the current working directory one line at a time, pausing after
 * each printed line until the user enters a line.
 */
using System;
using System.IO;

namespace _06_07 {
    public class Class_06_07 {
        public static void Main(string[] args) {
            Stream f = File.Open("06_07.cs", FileMode.Open);
            TextReader r = new StreamReader(f);
            TextReader c = Console.In;

            string line;
            while ((line = r.ReadLine()) != null) {
                Console.WriteLine(line);
                // The typed input is discarded; it only makes the loop wait.
                c.ReadLine();
            }

            r.Close();
            f.Close();
        }
    }
}
