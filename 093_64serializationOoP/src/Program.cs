/*
 * Saves a MyClass object to MyFile.txt with BinaryFormatter and reads it back, then prints the
 * copy's members. MyClass handles both directions itself: GetObjectData stores name, age and
 * height under string keys, and the protected constructor reads those keys but changes each value,
 * so the copy differs from the original. MyClassBinder limits what deserialization may create to
 * MyClass.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace _08_15
{
	// 自定义序列化类 MyClass，需要实现 ISerializable 接口。
	//      --ISerializable接口只定义了一个GetObjectData()方法。
	// 包含一个属性 age、一个字段 Name、一个字段 height。
	
	[Serializable]
	public class MyClass : ISerializable
	{
		public MyClass(int Age, double Height)
		{
			this.age = Age; this.height = Height;
		}
		public int Age {
			get{ return this.age; }
		}
		// 字段可以直接 bianlianglaixiugai，但是属性只能读，不能改变。
		public string Name;
		private int age;
		protected double height;
		public double Height {
			get{ return height; }
		}
		
		// 将用于反序列化的构造方法的访问修饰符要求为保护或私有
		protected MyClass (SerializationInfo si,StreamingContext ctx)
		{
			// Tom, 24 and 1.76 come back as "Tom, too", 34 and 1.76 plus 1.
			Console.WriteLine("反序列化过程调用了一个构造方法");
			// 字段；
			Name = si.GetString("name") + ", too";
			// 属性；
			age = si.GetInt32("age") + 10;
			// 保护字段；
			height = si.GetDouble("height") + 1;
		}
		
		/// <summary>
		/// The keys written here must match the keys the deserialization constructor reads, or
		/// reading them back fails.
		/// </summary>
		virtual public void GetObjectData (SerializationInfo si,StreamingContext ctx)
		{
			Console.WriteLine("序列化过程调用了 GetObjectData() 方法");
			// 字段；
			si.AddValue("name",Name);
			// 属性；
			si.AddValue("age",this.Age);
			// 保护字段；
			si.AddValue("height",this.Height);
		}
	}
	
	// 反序列化时只允许 MyClass 类型。
	sealed class MyClassBinder : SerializationBinder
	{
		public override Type BindToType (string assemblyName, string typeName)
		{
			// Only the type name is compared, not the assembly name; any other type name throws,
			// which stops Deserialize.
			if (typeName == typeof(MyClass).FullName)
				return typeof(MyClass);
			throw new SerializationException("不允许的类型: " + typeName);
		}
	}
	
	public class Class_08_15
	{
		public static void Main ()
		{
			// 创建一个对象并初始化其字段——也是序列化类的实例化；
			MyClass m1 = new MyClass(24,1.76);
			m1.Name = "Tom";
			
			// 创建一个序列化器对象；
			IFormatter F = new BinaryFormatter();
			F.Binder = new MyClassBinder();
			Stream stream = new FileStream("MyFile.txt",FileMode.Create,FileAccess.Write,FileShare.None);
			// 执行序列化；
			F.Serialize(stream,m1);
			// Closing here writes the data out and releases the FileShare.None lock before the
			// file is opened again for reading.
			stream.Close();
			
			// 执行反序列化，创建一个对象， 并设置该对象的副本 m1，然后从 MyFile.txt 中读取对象 m1。 
			stream = new FileStream("MyFile.txt",FileMode.Open);
			MyClass m2 = (MyClass) F.Deserialize(stream);
			stream.Close();
			
			// 输出反序列化得到的对象 m2 各成员的值。
			// 注：从 MyFile.txt 中复原对象时，MyClass 类的构造方法被调用： 
			// 而从 IFormatter 接口派生的 BinaryFormatter 类实现反序列化过程； 
			Console.WriteLine("我是 {0}",m2.Name);
			Console.WriteLine("我的年龄 {0}",m2.Age);
			Console.WriteLine("我的身高 {0}",m2.Height);
		}
	}
}
