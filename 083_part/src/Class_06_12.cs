/*
 * Writes to the console the current working directory, its parent's name, its root, the root's
 * top-level subdirectories and files, and the machine's logical drives.
 */
using System;
using System.IO;	//在类 Directory 和 DirectoryInfo 中指定 "物理目录",默认基于当前工作着路径

namespace _06_12
{
	public class Class_06_12
	{
		public static void Main(string[] args)
		{
			//查找当前目录的父目录
			string path = System.IO.Directory.GetCurrentDirectory();
			// Name keeps only the parent's last path segment, not its full path.
			string parent=System.IO.Directory.GetParent(path).Name;
			//查看根目录下的目录
			string root = System.IO.Directory.GetDirectoryRoot(path);
			// Both root listings are top-level only and return full paths.
			string[] all_first_root=System.IO.Directory.GetDirectories(root);
			string[] all_file = System.IO.Directory.GetFiles(root);
			//查询逻辑磁盘
			string[] logical_drive=System.IO.Directory.GetLogicalDrives();

			Console.WriteLine("当前目录：{0}",path);
			Console.WriteLine("当前目录的父目录：{0}",parent);
			Console.WriteLine("当前目录的根目录：{0}",root);
			Console.WriteLine("根目录下的子目录：");
			foreach(string s in all_first_root)
				Console.WriteLine(s);

			Console.WriteLine("当前目录的文件：");
			foreach(string s in all_file)
				Console.WriteLine(s);

			Console.WriteLine("所有的逻辑磁盘：");
			foreach(string s in logical_drive)
				Console.WriteLine(s);
		}
	}
}
