/*
 * Round-trips a MyClass object through MyFile.xml with XmlSerializer and prints the copy; only
 * public writable members survive, so the copy keeps Name but not Age or Height.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace _08_16 {
    [Serializable()]
    public class MyClass {
        public string Name = null;
        int age = 0;
        protected double height = 0.0;
        /// <summary>
        /// XmlSerializer needs this constructor to build the copy, leaving age and height at zero.
        /// </summary>
        public MyClass() { }
        public MyClass(int Age, double Height) { age = Age; height = Height; }
        //只读属性
        public int Age {
            get { return age; }
        }
        //只读属性
        public double Height {
            get { return height; }
        }
    }

    public class Class_08_16 {
        public static void Main() {
            MyClass V = new MyClass(24, 1.76);
            V.Name = "Ralph";

            XmlSerializer Sr = new XmlSerializer(typeof(MyClass));
            StreamWriter SW = new StreamWriter("MyFile.xml");
            Sr.Serialize(SW, V);        //序列化
            // Closing flushes the file before it is reopened.
            SW.Close();

            StreamReader SR = new StreamReader("MyFile.xml");
            MyClass NewV = (MyClass)Sr.Deserialize(SR);     //反序列化
            SR.Close();

            // Prints Ralph, then 0 and 0 rather than 24 and 1.76.
            Console.WriteLine("我是 {0}", NewV.Name);
            Console.WriteLine("我的年龄 {0}", NewV.Age);
            Console.WriteLine("我的身高 {0}", NewV.Height);
        }
    }
}
