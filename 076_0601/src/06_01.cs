/*
 * Prints the total line count of all .cs files directly inside the directory named by the first
 * argument, or a usage message when no argument is given.
 */
using System;
using System.IO;

namespace Exe_06_01
{
	public class Class_Exe_06_01
	{
		protected int CountFileLines (string path)
		{
			StreamReader reader = new StreamReader (path);
			int sum = 0;
			// An empty file yields 0, and a last line without a newline still counts.
			while (reader.ReadLine () != null)
				sum++;
			reader.Close ();
			return sum;
		}

		public int CountSource (string path)
		{
			DirectoryInfo directory = new DirectoryInfo (path); 
			int result = 0;
			// This searches only the top directory, not its subdirectories.
			FileInfo[] files = directory.GetFiles ("*.cs");
			foreach (FileInfo fi in files)
				result += CountFileLines (fi.FullName);
			return result;
		}

		static void Usage ()
		{
			Console.WriteLine ("使用方法：\r\n06_01.exe 路径\r\n" +
				"路径为需要计算代码行数的目录路径，如: 06_01 c:\\");
		}

		public static void Main (string[] args)
		{
			if (args.Length < 1) {
				Usage ();
			} else {
				string path = args [0];
				try {
					Class_Exe_06_01 cc = new Class_Exe_06_01 ();
					Console.WriteLine (cc.CountSource (path));
				} catch {
					Console.WriteLine ("Invalid path");
				}
			}
		}
	}
}
