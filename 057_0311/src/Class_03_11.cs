/*
 * Prints similar text as a regular and a verbatim string literal, showing how each handles escape
 * sequences.
 */
using System;

namespace _03_11
{
	class Class_03_11
	{
		public static void Main(string[] args)
		{
			string s1 = "这是第一\t行，\n这是\\\\第二行。\n这是第\"三\"行";
			// Here backslashes stay literal, "" gives one quote, and the source line breaks and
			// indentation become part of the text.
			string s2 = @"这是第一\t行，\n
				这是\\\\第二行。
				这是第""三""行";
			Console.WriteLine("规则字符串：");
			Console.WriteLine(s1);
			Console.WriteLine();
			Console.WriteLine("逐字字符串：");
			Console.WriteLine(s2);
		}
	}
}
