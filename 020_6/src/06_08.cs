/*
 * Writes two text lines and four formatted values to output.txt, overwriting earlier contents,
 * through a StreamWriter wrapping the file stream.
 */
using System;
using System.IO;

namespace _06_08
{
  public class Class_06_08
  {
    public static void Main(string[] args)
    {
      // 数据类型下的文件I/O
      // 打开或创建文件，且覆盖之前的数据
      Stream fs = File.Open("output.txt", FileMode.Create);

      TextWriter tw = new StreamWriter(fs);

      int i = 10;
      double d = Math.PI;
      bool b = true;
      decimal de = 9.869604401089338270973592244m;
      tw.WriteLine("Hello, World");
      tw.WriteLine("你好，C#");
      tw.WriteLine("i = {0}", i);
      tw.WriteLine("d = {0}", d);
      tw.WriteLine("b = {0}", b);
      tw.WriteLine("de = {0}", de);

      // Closing the writer flushes its buffered text into fs.
      tw.Close();
      fs.Close();
    }
  }
}
