/*
 * Loads an assembly file at run time, creates an object of a type found by name, sets its public
 * field, then calls two overloads of one method through reflection.
 */
using System;
using System.Reflection;//反射名称空间

namespace _08_22
{
    public class Class_08_22
    {
        public static void Main()
        {

            //设置好dll文件位置
            Assembly a = Assembly.LoadFrom("MyAssembly.dll");
            Type type = a.GetType("_08_22.MyClass");

            object o = Activator.CreateInstance(type);//动态实例化
            
            //动态调用字段
            FieldInfo fi = type.GetField("MyField");
            fi.SetValue(o, "动态设置的字段");
            
            //动态调用无参实例方法
            MethodInfo mi = type.GetMethod("MyMethod",new Type[] { });
            // The empty type array selected the parameterless overload, so no arguments are
            // passed.
            mi.Invoke(o, null);
            
            //动态调用有参实例方法
            mi = type.GetMethod("MyMethod", new Type[] { typeof(string) });
            // The argument array must match the single string parameter chosen above.
            mi.Invoke(o, new object[] { "一个参数" });

        }
    }
}
