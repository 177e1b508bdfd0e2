/*
 * Asks a question on the console, reads one line and prints a fixed reply chosen by the fruit name
 * typed.
 */
using System;

namespace _02_17
{
    class Class_02_17
    {
        static public void Main(string[] args)
        {
            Console.WriteLine("你喜欢吃什么水果？");
            string choice=System.Console.ReadLine();
        	// Matching is exact and case-sensitive, so "apple" goes to default, as does null when
        	// input has ended.
        	switch(choice)
        	{
                case "Apple":
                    Console.WriteLine("我是一个苹果，果果果果果果……");
                    break;
                case "Pineapple":
                    Console.WriteLine("我是一个菠萝，萝萝萝萝萝萝……");
                    break;
                case "Strawberry":
                    Console.WriteLine("我是一个草莓，莓莓莓莓莓莓……");
                    break;
                default:
                    Console.WriteLine("我不知道这是什么……");
                    break;
            }
        }
    }
}
