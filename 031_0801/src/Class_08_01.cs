/*
 * Prints an ArrayList's Capacity and Count as elements are added and capacity is set by hand,
 * showing that storage size and element count change separately.
 */
using System;
using System.Collections;

namespace _08_01
{
    // 集合列表范例
    public class Class_08_01
    {
        public static void Main(string[] args)
        {
            // 产生集合实例
            ArrayList list = new ArrayList();

            // 利用 Capacity 属性了解集合容量和元素个数
            Console.WriteLine("list.Capacity: {0}   list.Count: {1}", list.Capacity, list.Count);

            // 加入一个元素
            list.Add('a');

            // 再次显示容量和个数
            Console.WriteLine("list.Capacity: {0}   list.Count: {1}", list.Capacity, list.Count);
            // Shrinks storage to 3 slots, which is allowed because Count is 1; a value below Count
            // throws ArgumentOutOfRangeException.
            list.Capacity = 3;
            Console.WriteLine("list.Capacity: {0}   list.Count: {1}", list.Capacity, list.Count);
            list.Add('b');
            list.Add('c');
            // This fourth element exceeds capacity 3, so the list doubles its storage to 6.
            list.Add('d');
            // 再次显示容量和个数
            Console.WriteLine("list.Capacity: {0}   list.Count: {1}", list.Capacity, list.Count);
        }
    }
}
