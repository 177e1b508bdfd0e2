/*
 * Counts the lines of every .cs file under a command-line directory, descending into
 * subdirectories, and prints the total; CountSource adds CountFileLines for each file, then each
 * subdirectory's own recursive count.
 */
using System;
using System.IO;

namespace Exe_06_02
{
	public class Class_Exe_06_02
	{
		// 统计单个文件代码行数
		protected int CountFileLines(string path)
		{

			// A final line without a trailing newline still counts as a line, and an empty file
			// gives zero.
			using (StreamReader reader = new StreamReader(path))
			{
				int count = 0;

				// 统计文件中的行数
				while (reader.ReadLine() != null)
					count++;

				return count;
			}
		}

		// 统计目录path下所有cs程序代码行数
		public int CountSource(string path)
		{
			
			DirectoryInfo root = new DirectoryInfo(path);
			int count = 0;

			// 统计当前目录下cs文件的代码行数
			FileInfo[] files = root.GetFiles("*.cs");
			foreach(FileInfo file in files)
				count += CountFileLines(file.FullName);
			// 统计子目录下所有文件的代码行数
			DirectoryInfo[] dirs = root.GetDirectories();
			foreach(DirectoryInfo dir in dirs)
				count += CountSource(dir.FullName);

			return count;
		}

		static void Usage()
		{
			Console.WriteLine(
"使用方法：\r\n06_02.exe 路径\r\n路径为需要计算代码行数的目录路径，如: 06_02 c:\\");
		}

		public static void Main(string[] args)
		{
			if (args.Length < 1)
				Usage();
			else
			{
				string path = args[0];
				// Any exception during the walk, such as a missing directory or an unreadable
				// file, discards the partial count and prints Invalid path.
				try
				{
					Console.WriteLine(
						(new Class_Exe_06_02()).CountSource(path) );

				}
				catch
				{
					Console.WriteLine("Invalid path");
				}
			}
		}
	}
}
