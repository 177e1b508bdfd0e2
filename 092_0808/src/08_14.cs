/*
 * Writes a MyClass instance to MyFile.txt as XML with DataContractSerializer, reads it back into a
 * second instance and prints its name, age and height. Because the type is Serializable, not
 * DataContract, the serializer writes its fields, so private and protected ones round-trip too.
 */
using System;

namespace _08_14
{
    [Serializable]
    public class MyClass
    {
        public string Name;
        private int age;
        protected double height;

        public MyClass
            (
            int Age,
            double Height
            )
        {
            age = Age;
            height = Height;
        }

        public int Age { get => age; }
        public double Height { get => height; }
    }

    public class Class_08_14
    {
        public static void Main()
        {
            MyClass MC1 = new MyClass(24, 1.76);

            MC1.Name = "Ralph";

            System.Runtime.Serialization.DataContractSerializer Serializer = new
            System.Runtime.Serialization.DataContractSerializer(typeof(MyClass));

            System.IO.Stream SerialiseFile = new System.IO.FileStream("MyFile.txt",
                System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);

            Serializer.WriteObject(SerialiseFile, MC1);
            // The write stream holds FileShare.None, so it must close before the file is reopened
            // for reading.
            SerialiseFile.Close();

            SerialiseFile = new System.IO.FileStream("MyFile.txt", System.IO.FileMode.Open);

            // MC2 gets its values from the file: Age 24 and Height 1.76, set on MC1 through the
            // constructor.
            MyClass MC2 = (MyClass)Serializer.ReadObject(SerialiseFile);

            SerialiseFile.Close();

            Console.WriteLine("我是 {0}", MC2.Name);
            Console.WriteLine("我的年龄 {0}", MC2.Age);
            Console.WriteLine("我的身高 {0}", MC2.Height);
        }
    }
}
