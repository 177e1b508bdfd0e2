/*
 * Times one million inserts and then one million reads on an ArrayList and on a SortedList,
 * printing each elapsed time in microseconds.
 */
using System;
using System.Collections;
namespace _08_09{
	public class Class_08_09{
		public static void Main(string[] args){
			int counter=1000000;
			// Capacity is preset to counter, so neither collection resizes during timing.
			ArrayList al=new ArrayList(counter);
			SortedList sl=new SortedList(counter);
			long start=DateTime.Now.Ticks;
			for(int i=0;i<counter;i++)
				al.Add(i);
			long end=DateTime.Now.Ticks;
			long altime=end-start;//计算ArrayList添加1000000个元素所用的时间
			start=DateTime.Now.Ticks;
			for(int i=0;i<counter;i++)
				sl.Add(i,i);//键和值都是i
			end=DateTime.Now.Ticks;
			long sltime=end-start;//计算SortedList添加1000000个元素所用的时间
			// Ticks are 100-nanosecond units, so dividing by 10 gives microseconds; 50000 ticks
			// prints 5000.
			Console.WriteLine("执行{0}次ArrayList添加花费"+" {1} 微秒",counter,(altime/10));
			Console.WriteLine("执行{0}次SortedList添加花费"+" {1} 微秒",counter,(sltime/10));
			//测试两种集合访问元素的时间
			start=DateTime.Now.Ticks;
			for(int i=0;i<counter;i++){
				object o=al[i];
			}
			end=DateTime.Now.Ticks;
			altime=end-start;//计算ArrayList访问1000000个元素所用的时间
			start=DateTime.Now.Ticks;
			for(int i=0;i<counter;i++){
				// The int key is boxed and found by binary search, while al[i] reads by position.
				object k=sl[i];//按键访问
			}
			end=DateTime.Now.Ticks;
			sltime=end-start;//计算SortedList访问1000000个元素所用的时间
			Console.WriteLine("执行{0}次ArrayList访问花费"+" {1} 微秒",counter,altime/10);
			Console.WriteLine("执行{0}次SortedList访问花费"+" {1} 微秒",counter,sltime/10);
		}
	}
}
