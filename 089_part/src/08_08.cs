/*
 * Times 50000 integer-key insertions and then lookups in a Hashtable and a SortedList, printing
 * each phase's elapsed time in microseconds. The begtime and endtime values are reused by all four
 * phases, so each elapsed time is computed before the next phase starts.
 */
using System;

namespace _08_08
{
	public class Class_08_08
	{
		public static void Main(string[] args)
		{
			int t = 50000;
			// Presizing both collections to t keeps resizing out of the timed add loops.
			System.Collections.Hashtable ht = new System.Collections.Hashtable(t);
			System.Collections.SortedList sl = new System.Collections.SortedList(t);

			// 计算Hashtable添加所用的时间
			long begtime = DateTime.Now.Ticks;
			for(int i = 0; i < t; i++)
			{
				object obj = i;
				ht.Add(obj, obj);
			}
			long endtime = DateTime.Now.Ticks;
			long httime = endtime - begtime;

			// 计算SortedList添加所用的时间
			begtime = DateTime.Now.Ticks;
			for(int i = 0; i < t; i++)
			{
				object obj = i;
				// Keys arrive in ascending order, so each SortedList add lands at the end of its
				// key array.
				sl.Add(obj, obj);
			}
			endtime = DateTime.Now.Ticks;
			long sltime = endtime - begtime;

			// 输出两者的添加差异
			Console.WriteLine("执行{0}次Hashtable添加花费 {1} 微秒", t, httime / 10);
			Console.WriteLine("执行{0}次SortedList添加花费 {1} 微秒", t, sltime / 10);

			// 计算Hashtable访问所用的时间
			begtime = DateTime.Now.Ticks;
			for(int i = 0; i < t; i++)
			{
				object obj = i;
				object tmp = ht[obj];
			}
			endtime = DateTime.Now.Ticks;
			httime = endtime - begtime;

			// 计算SortedList访问所用的时间
			begtime = DateTime.Now.Ticks;
			for(int i = 0; i < t; i++)
			{
				object obj = i;
				// SortedList finds keys by binary search, about 16 comparisons for 50000 keys.
				object tmp = sl[obj];
			}
			endtime = DateTime.Now.Ticks;
			sltime = endtime - begtime;

			// 输出两者的访问差异
			Console.WriteLine("执行{0}次Hashtable访问花费 {1} 微秒", t, httime / 10);
			Console.WriteLine("执行{0}次SortedList访问花费 {1} 微秒", t, sltime / 10);
		}
	}
}
