/*
 * Writes two lines to output.txt in the working directory, appends two more through a second
 * writer, then prints the file's times, size and path parts.
 */
using System;
using System.IO;

namespace _06_11
{
    public class Class_06_11
    {
        public static void Main(string[] args)
        {
            FileInfo fpath = new FileInfo("output.txt");  //创建文件名
            
            using (StreamWriter sw = fpath.CreateText())  //建立StreamWrite类的sw对象，将流文件打开到sw中
            {
                sw.WriteLine("写入第一行");
                sw.WriteLine("这是第二行");
            }
            
            // The first using block must close before this, so its lines are flushed and the file
            // is free to reopen.
            using (StreamWriter sw = fpath.AppendText())  //打开文件流对象而不覆盖原来的流文件
            {
                sw.WriteLine("添加第三行");
                sw.WriteLine("这是第四行");
            }
            
            //以下显示文件对象的属性
            Console.WriteLine("文件创建时间：{0}", fpath.CreationTime);
            Console.WriteLine("最后访问时间：{0}", fpath.LastAccessTime);
            // Length counts bytes, not characters.
            Console.WriteLine("文件大小：{0}", fpath.Length);
            Console.WriteLine("目录名：{0}", fpath.DirectoryName);
            Console.WriteLine("文件全名：{0}", fpath.FullName);
            Console.WriteLine("文件名：{0}", fpath.Name);
            Console.WriteLine("扩展名：{0}", fpath.Extension);
        }
    }
}
