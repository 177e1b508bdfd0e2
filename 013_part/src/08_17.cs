/*
 * Fills one object and serializes it as XML into MyFile.xml, where the age appears under the
 * element MyAge rather than Age.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace _08_17
{
    [Serializable()]
    public class MyClass 
    {
        public string Name;
        [XmlElement ( ElementName = "MyAge" ) ]
        public int Age;
        
    }

    public class Class_08_17
    {
        public static void Main()
        { 
            MyClass MyObject = new MyClass();
            MyObject.Name =  "Ralph" ;
            MyObject.Age = 24;
            XmlSerializer SerializeObj = new XmlSerializer(typeof(MyClass));
            StreamWriter WriteFileStream = new StreamWriter("MyFile.xml");
            SerializeObj.Serialize(WriteFileStream, MyObject);
            // Closing flushes the buffered writer; without it the XML may not reach the file.
            WriteFileStream.Close();
        }
    }
}
