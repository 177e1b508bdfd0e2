/*
 * Wraps two static methods and one object-bound instance method in the same string-to-string
 * delegate type, then hands each delegate, with one sentence, to a method that invokes it and
 * prints the result.
 */
using System;

namespace _05_07
{
    public delegate string MyDelegate(string arg);

    public class Class_05_07
    {
        public static string DoNothing(string s)
        {
            return s;
        }

        public string ToLower(string s)
        {
            return s.ToLower();
        }

        public static string ToUpper(string s)
        {
            return s.ToUpper();
        }

        public void ProcessAndPrint(MyDelegate d, string s)
        {
            Console.WriteLine(d(s));
        }

        public static void Main(string[] args)
        {
            MyDelegate a, b, c;
            Class_05_07 x = new Class_05_07();

            a = new MyDelegate(DoNothing);
            // Creating the delegate from x.ToLower binds it to instance x, so invoking it calls
            // the method on that object.
            b = new MyDelegate(x.ToLower);
            c = new MyDelegate(ToUpper);

            string s = "This is a String.";

            x.ProcessAndPrint(a, s);
            x.ProcessAndPrint(b, s);
            x.ProcessAndPrint(c, s);
        }
    }
}
