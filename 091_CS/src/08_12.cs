/*
 * Shows garbage-collector generations: Main has an object allocate throwaway heap values, then
 * prints its generation before and after a generation-0 and a full collection, and repeats this
 * for a second object.
 */
using System;

namespace _08_12
{
	public class Garbage
	{
		public void MakeGarbage()
		{
			object now;

			// Assigning the DateTime struct to object boxes it, so each of the 10000 passes leaves
			// one unreachable heap object.
			for(int i=0;i < 10000;i ++)
				now = new DateTime();
		}
	}

	public class Class_08_12
	{
		public static void Main()
		{
			// 看看各代的最高代数
			Console.WriteLine("最高的代数是 {0}",GC.MaxGeneration);

			// 创建一个对象
			Garbage g = new Garbage();

			// 函数制造垃圾
			g.MakeGarbage();

			// 看看g属于第几代
			Console.WriteLine("g的代数: {0}", GC.GetGeneration(g));

			// 垃圾回收第0代
			GC.Collect(0);

			// 看看垃圾回收后，g属于第几代
			Console.WriteLine("回收第0代后，g的代数: {0}", GC.GetGeneration(g));

			// 垃圾回收全部代，相当于GC.Collect(maxGeneration)
			GC.Collect();

			// 看看垃圾回收后，g属于第几代
			Console.WriteLine("全面回收后，g的代数: {0}", GC.GetGeneration(g));

			// 创建第二个垃圾
			Garbage g1 = new Garbage();

			// 函数制造垃圾
			g1.MakeGarbage();

			// 看看g1属于第几代
			Console.WriteLine("g1的代数: {0}", GC.GetGeneration(g1));

			// 垃圾回收第0代
			GC.Collect(0);

			// 看看垃圾回收后，g1属于第几代
			Console.WriteLine("回收第0代后，g1的代数: {0}", GC.GetGeneration(g1));

			// 垃圾回收全部代，相当于GC.Collect(maxGeneration)
			GC.Collect();

			// 看看垃圾回收后，g1属于第几代
			Console.WriteLine("全面回收后，g1的代数: {0}", GC.GetGeneration(g1));
		}
	}
}
