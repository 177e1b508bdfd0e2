/*
 * Uses reflection to print facts about System.Type itself: the runtime class of its Type object,
 * some classification flags, its public fields and one overload of GetMethod.
 */
using System;
using System.Reflection;

namespace _08_21
{
    public class Class_08_21
    {
        public static void Main()
        {
            Type type = typeof(Type);
            // GetType is called on the Type instance, so this prints the concrete class behind it,
            // not Type.
            Console.WriteLine(type.GetType());
			
            Console.WriteLine("IsAbstract : {0}", type.IsAbstract);
            Console.WriteLine("IsClass : {0}", type.IsClass);
            Console.WriteLine("IsArray : {0}", type.IsArray);
            Console.WriteLine("IsValueType : {0}", type.IsValueType);
            Console.WriteLine("IsPublic : {0}", type.IsPublic);
			
            Console.WriteLine("Fields :");
            // Without binding flags, only public fields are returned.
            FieldInfo[] fields = type.GetFields();
            foreach (FieldInfo field in fields)
            {
                Console.WriteLine("\t{0}", field);
            }
            // The parameter-type array selects the GetMethod(string, Type[]) overload, since the
            // name alone matches several overloads.
            Console.WriteLine("GetMethod : {0}",
                type.GetMethod("GetMethod", new Type[] { typeof(string), typeof(Type[]) }));
        }
    }
}
