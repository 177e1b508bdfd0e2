/*
 * Times, using DateTime.Now tick differences, how long 50,000 boxed integers take to go into a
 * Hashtable, onto the end of one ArrayList and onto the front of another. It then times removing
 * them from the Hashtable and from the front-filled list. Each phase reuses the StartTics/StopTics
 * pair and prints ticks divided by ten as microseconds.
 */
using System;
using System.Collections;

namespace _08_07
{
    public class Class_08_07
    {
        public static void Main(string[] args)
        {
            // Also given as initial capacity, so the collections need not grow during the timed
            // adds.
            int CounterValue = 50000;
            // 创建一个散列表、两个动态数组
            Hashtable ht = new Hashtable(CounterValue);
            ArrayList al = new ArrayList(CounterValue);
            ArrayList al2 = new ArrayList(CounterValue);
            //测试 perfmance 
            // 获得系统当前时间（单位：100ns, 10 ticks = 1us）
            long StartTics = DateTime.Now.Ticks;
            long StopTics;
            long HashAddTime;//散列表添加花费的时间
            long ArrayAddTime;//尾部添加花费的时间
            long InsertTime; //首部插入花费的时间
            //向散列表添加五万条信息
            for (int i = 0; i < CounterValue; i++)
            {
                // object 类型可以容纳任何一种类型，这里是装/拆箱
                object Element = i;
                // Keys 0 to 49999 are distinct, so Add never meets a duplicate key.
                ht.Add(Element, Element);
            }
            //停止计时，获得时间
            StopTics = DateTime.Now.Ticks;
            //计算出向散列表添加花费的时间
            HashAddTime = StopTics - StartTics;
            //重新开始计时
            StartTics = DateTime.Now.Ticks;
            //向动态数组尾部添加五万条信息
            for (int i = 0; i < CounterValue; i++)
            {
                object Element = i;
                al2.Add(Element);
            }
            //停止计时，获得时间
            StopTics = DateTime.Now.Ticks;
            //计算向动态数组尾部添加花费的时间
            ArrayAddTime = StopTics - StartTics;
            //重新开始计时
            StartTics = DateTime.Now.Ticks;
            //向动态数组首部插入五万条信息
            for (int i = 0; i < CounterValue; i++)
            {
                object Element = i;
                // Each front insert shifts every stored element, so the i-th call moves i items,
                // about 1.25 billion moves in all.
                al.Insert(0, Element);
            }
            //停止计时
            StopTics = DateTime.Now.Ticks;
            //计算向动态数组首部插入花费的时间
            InsertTime = StopTics - StartTics;
            //打印出添加所花费的时间。10 ticks = 1us
            Console.WriteLine("执行{0}次Hashtable添加花费 {1} 微秒", CounterValue, HashAddTime / 10);
            Console.WriteLine("执行{0}次ArrayList添加花费 {1} 微秒", CounterValue, ArrayAddTime / 10);
            Console.WriteLine("执行{0}次ArrayList插入花费 {1} 微秒", CounterValue, InsertTime / 10);
            // 获得系统当前时间
            StartTics = DateTime.Now.Ticks;
            // 清空散列表里刚刚装入的五万条信息
            for (int i = 0; i < CounterValue; i++)
            {
                object Element = i;
                ht.Remove(Element);
            }
            // 获得停止时间
            StopTics = DateTime.Now.Ticks;
            // 计算散列表清空花费的时间
            HashAddTime = StopTics - StartTics;
            // 获得系统当前时间
            StartTics = DateTime.Now.Ticks;
            // 清空动态数组里装入的五万条信息
            for (int i = 0; i < CounterValue; i++)
            {
                object Element = i;
                // Remove matches by value, so a fresh box finds the stored one; the list runs from
                // 49999 down to i, so each search scans to the end.
                al.Remove(Element);
            }
            // 获得停止时间
            StopTics = DateTime.Now.Ticks;
            // 计算动态数组清空花费的时间
            ArrayAddTime = StopTics - StartTics;
            //打印出清空所花费的时间。10 ticks = 1us
            Console.WriteLine("执行{0}次Hashtable移除花费 {1} 微秒", CounterValue, HashAddTime / 10);
            // These variables now hold removal times, and integer division drops remainders, so 15
            // ticks prints 1.
            Console.WriteLine("执行{0}次ArrayList移除花费 {1} 微秒", CounterValue, ArrayAddTime / 10);
        }
    }
}
