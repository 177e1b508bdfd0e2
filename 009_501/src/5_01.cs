/*
 * Creates one Triangle, one Rectangle and one Circle with their parameterless constructors, then
 * writes each object's ToString text and hash code to the console, one line per shape.
 */
using System;
using _05_Base;

namespace _05_01 {
    public class Class_05_01 {
        public static void Main ( string[] args) {
            Triangle t = new Triangle();
            Rectangle r = new Rectangle();
            Circle c = new Circle();
            
            Console.WriteLine("t.ToString(): {0}    s.GetHashCode():{1}", t.ToString(), t.GetHashCode());
            Console.WriteLine("r.ToString(): {0}    s.GetHashCode():{1}", r.ToString(), r.GetHashCode());
            Console.WriteLine("c.ToString(): {0}    s.GetHashCode():{1}", c.ToString(), c.GetHashCode());
        }
    }
}
