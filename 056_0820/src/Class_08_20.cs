/*
 * Prints the runtime types of a string and a MyClass object, then uses reflection to list
 * MyClass's public members.
 */
using System;
using System.Reflection;

namespace _08_20;

public class Class_08_20
    {
        public static void Main()
        {
            // First example: a string instance
            string str = "Hello";
            MyClass myClass = new MyClass();

            Console.WriteLine(str.GetType());
            Console.WriteLine(myClass.GetType());

            // Second example
            Type t = typeof(MyClass);
            Console.WriteLine(t);

            // With no binding flags only public members come back, so privateField is left out but
            // inherited object methods are listed.
            foreach (MemberInfo mInfo in t.GetMembers())
                Console.WriteLine("\t{0}", mInfo);
        }
    }
