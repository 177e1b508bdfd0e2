using System;
// Declaring a delegate.
namespace _05_06
{
    /// <summary>
    /// Any method taking one string and returning a string fits here, whether static or instance.
    /// </summary>
    public delegate string MyDelegate(string arg);
    public class Class_05_06
    {
        //DoNothing won't do anything, just return the parameter.
        //Used as an example and reference.
        public static string DoNothing(string s)
        => s;
        /// <summary>
        /// Not static, so a delegate to it must capture an object, as lowerDelegate captures
        /// instance.
        /// </summary>
        public string ToLower(string s)
        => s.ToLower();
        public static string ToUpper(string s)
        => s.ToUpper();

        public static void Main(string[] args)
        {
            //Created delegator reference object.
            MyDelegate nothingDelegate,lowerDelegate,upperDelegate;

            //Class instance for an instance method.
            Class_05_06 instance = new Class_05_06();

            //Static delegator.
            nothingDelegate = new MyDelegate(DoNothing);
            //When calling an instance method you will need to qualify the method with the object name.
            lowerDelegate = new MyDelegate(instance.ToLower);
            //Because this is a static method, we can use the class name "Class_05_06".
            upperDelegate = new MyDelegate(ToUpper);

            //Main delegate calls on a sample text.
            String text = "This is a String.";
            System.Console.WriteLine(nothingDelegate(text));
            // ToLower and ToUpper follow the current culture's casing rules.
            System.Console.WriteLine(lowerDelegate(text));
            System.Console.WriteLine(upperDelegate(text));
        }
    }
}
