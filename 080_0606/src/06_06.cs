/*
 * Prints four slices of its own source file, each a quarter of the file long, to show how Seek
 * moves one shared stream position. It reads the start, jumps to the middle, steps back to reread
 * that same middle slice, then reads the last quarter. Each slice is decoded as ASCII and printed.
 */
using System;
using System.IO;                //包含文件操作的相关类
using System.Text;              //包含字节和字符进行编码转换的类

namespace _06_06
{
         public class Class_06_06
         {
                  public static void Main(string[] args)
                  {
                           Stream streamFile = File.Open("06_06.cs", FileMode.Open);//打开当前文件
                           byte[] buffer = new byte[streamFile.Length];        //创建缓冲区对象
                           // Integer division: a 1003-byte file gives count 250, so the reads
                           // cover 0–249, 500–749, 500–749 again and 750–1002 minus the last 3
                           // bytes.
                           int count=(int)streamFile.Length / 4;     //获取当前文件长度的1/4
                           int write = 0;
                           ASCIIEncoding ch = new ASCIIEncoding();//创建ASCII编码实例 
                           string str = "";

                           write = streamFile.Read(buffer, 0, count);//读取count个字节，并将它写到缓冲区中
                           // Decodes only the bytes actually read, and any byte above 127 prints
                           // as '?'.
                           str = ch.GetString(buffer, 0, write);
                           Console.WriteLine("从流的头部读取{0}字节：", count);  //读取前count个字节
                           Console.WriteLine(str);

                           streamFile.Seek(2*count , SeekOrigin.Begin);//从指定位置2*count 开始
                           write = streamFile.Read(buffer, 0, count);//读取count个字节，并将它写到缓冲区中
                           str = ch.GetString(buffer, 0, write);
                           Console.WriteLine("从流的中间读取{0}字节：", count);
                           Console.WriteLine(str);

                           // The previous read left the position at 3*count, so this goes back to
                           // 2*count.
                           streamFile.Seek(-count , SeekOrigin.Current);//向左偏移count  位置
                           write = streamFile.Read(buffer, 0, count);//读取count个字节，并将它写到缓冲区中
                           str = ch.GetString(buffer, 0, write);
                           Console.WriteLine("再次读取这{0}字节：", count);
                           Console.WriteLine(str);

                           // Seeking from the end lands at length minus count, the last count
                           // bytes.
                           streamFile.Seek(-count, SeekOrigin.End);//从当前流结尾向左偏移count 位置
                           write = streamFile.Read(buffer, 0, count);//读取count个字节，并将它写到缓冲区中
                           str = ch.GetString(buffer, 0, write);
                           Console.WriteLine("从流的结尾读取{0}字节：", count);
                           Console.WriteLine(str);
                           streamFile.Close();
                  }
         }
}
