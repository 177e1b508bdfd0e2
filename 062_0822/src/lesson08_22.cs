/*
 * Holds a public string and two overloads that print it to the console, one adding a
 * caller-supplied argument.
 */
using System;

namespace _08_22
{
    public class MyClass
    {
        /// <summary>
        /// Starts as null, which both overloads print as empty text until it is assigned.
        /// </summary>
        public string MyField;
        public void MyMethod() => Console.WriteLine("调用 MyMethod! MyField: {0}", this.MyField);
        public void MyMethod(string param) => Console.WriteLine("调用 MyMethod! MyField: {0}. 参数: {1}", this.MyField, param);
        }
}
