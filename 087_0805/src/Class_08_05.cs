/*
 * Fills a queue with five strings, enumerates it without removing anything, then dequeues them
 * first-in-first-out while printing the remaining count.
 */
using System;
using System.Collections;

namespace _08_05
{
    public class Class_08_05
    {
        public static void Main(string[] args)
        {
            Queue queue = new Queue();
            queue.Enqueue("Cat");
            queue.Enqueue("Dog");
            queue.Enqueue("Bird");
            queue.Enqueue("Dinosaur");
            queue.Enqueue("Human");

            Console.WriteLine("队列中有元素 {0} 个", queue.Count);
            Console.WriteLine("用 IEnumerator 访问所有元素：");
            IEnumerator ienum = queue.GetEnumerator();
            // Enumeration leaves the queue intact, so every line shows 5.
            while (ienum.MoveNext())
                Console.WriteLine("{0}\t 队列中有元素 {1} 个", ienum.Current.ToString(), queue.Count);
            Console.WriteLine();

            Console.WriteLine("从队列头部Dequeue所有元素");
            // Dequeue runs before Count is read, so lines go Cat 4 down to Human 0.
            while(queue.Count > 0)
                Console.WriteLine("{0}\t 队列中有元素 {1} 个", queue.Dequeue().ToString(), queue.Count);
        }
        
    }
}
