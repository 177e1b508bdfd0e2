/*
 * Fills a Hashtable that maps English words to Chinese definitions, then prints the definition
 * stored under one key.
 */
using System.Collections;
using System;

namespace _08_06
{
    public class Class_08_06
    {
        
        public static void Main(string[] args)
        {
            Hashtable words = new Hashtable();
            words["sun"] = "n.太阳, 阳光, 恒星\nvt.晒";
            words["sun arc"] = "(拍摄电影用)弧光灯";
            words["verselet"] = "n.小诗\n短诗";
            words["verseman"] = "n.诗人\n诗作者";
            Console.WriteLine("verselet 的意思是：");
            // The indexer returns object, hence ToString; a key not in the table yields null,
            // which would throw here.
            Console.WriteLine(words["verselet"].ToString());         
        }
    }
}
