/*
 * Asks for a name, greets it on standard output, then writes a line to standard error.
 */
using System;

namespace _06_01
{
	public class Class_06_01
	{
		public static void Main (string[] args)
		{
            Console.Out.WriteLine("请输入您的名字：");
            string name = Console.In.ReadLine();
            // At end of input, name is null and prints as empty text.
            Console.WriteLine("您好，{0}", name);
            Console.Error.WriteLine("这里是错误输出");
		}
	}
}
