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

      int a = 10;
      double b = 3.141592653589793;
      bool c = true;
      decimal d = 9.869604401089338270973592244m;
      tw.WriteLine("Hello, World");
      tw.WriteLine("你好，C#");
      tw.WriteLine("i = {0}", a);
      tw.WriteLine("d = {0}", b);
      tw.WriteLine("b = {0}", c);
      tw.WriteLine("de = {0}", d);

      tw.Close();
      fs.Close();
    }
  }
}
