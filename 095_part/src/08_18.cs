/*
 * Shows that members marked Obsolete still compile and run, with warnings only at their use sites.
 */
using System;

namespace _08_18
{
    [Obsolete("您使用了一个已经废弃的类，在以后的版本中可能将不再支持它")]
    public class MyClass
    {
        [Obsolete("您使用了一个已经废弃的方法，在以后的版本中可能将不再支持它")]
        public void MyMethod() => Console.WriteLine("已经废弃的方法仍然可以执行");
        public void OtherMethod() => Console.WriteLine("没有标记为 Obsolete 的方法");
    }

    public class Class_08_18
    {
        public static void Main()
        {
            var myClass = new MyClass();
            myClass.OtherMethod();
            // The attribute has no error flag, so this call compiles with a warning and still
            // prints.
            myClass.MyMethod();
        }
    }
}
