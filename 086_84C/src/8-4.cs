/*
 * Pushes five strings onto a Stack, lists them with an enumerator, then pops them all, printing
 * the count beside each.
 */
namespace _08_04
{
    using System;
    using System.Collections;

    public class Class_08_04
    {
        public static void Main(string[] args)
        {
            Stack st = new Stack();
            st.Push("Cat");
            st.Push("Dog");
            st.Push("Bird");
            st.Push("Dinosaur");
            st.Push("Human");
            Console.WriteLine("堆栈中有元素 {0} 个", st.Count);
            Console.WriteLine("用 IEnumerator 访问所有元素：");
            // The enumerator walks from top to bottom, Human first, and removes nothing, so Count
            // stays 5.
            IEnumerator e = st.GetEnumerator();
            while (e.MoveNext())
                Console.WriteLine("{0}\t 堆栈中有元素 {1} 个", e.Current.ToString(), st.Count);
            Console.WriteLine();
            Console.WriteLine("从栈顶Pop所有元素");
            // Pop runs before Count is read, so Human prints with 4 and Cat with 0.
            while (st.Count > 0)
                Console.WriteLine("{0}\t 堆栈中有元素 {1} 个", st.Pop().ToString(), st.Count);
        }
    }
}
