/*
 * Prints the working directory's path and the names of its parent and root, then the names of the
 * root's immediate subdirectories and files, one per line.
 */
using System;
using System.IO;
namespace _06_13
{
    public class Class_06_13
    {
        public static void Main(string[] args)
        {
            string path= Directory.GetCurrentDirectory();
            DirectoryInfo dir=new DirectoryInfo(path);
            DirectoryInfo parent = dir.Parent;
            // Root is the top of the working directory's path, for example C:\ on Windows or / on
            // Unix.
            DirectoryInfo root = dir.Root;
            // Only the root's top level is listed; neither call recurses.
            DirectoryInfo[] ChildrenDir = root.GetDirectories(); //获得根目录的子目录
            FileInfo[] files = root.GetFiles();  //获得根目录下的文件
            Console.WriteLine("当前目录：{0}", path);
            Console.WriteLine("当前目录的父目录：{0}", parent.Name);
            Console.WriteLine("当前目录的根目录：{0}", root.Name);
            Console.WriteLine("根目录下的子目录：");
            foreach (DirectoryInfo d in ChildrenDir)
            { 
                Console.WriteLine("{0}", d.Name);
            }
            Console.WriteLine("当前目录的文件：");
            foreach (FileInfo f in files)
            {
                Console.WriteLine("{0}", f.Name);
            }
        }
    }
    
}
