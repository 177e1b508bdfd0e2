/*
 * Reads up to 26 bytes of 06_03.cs from the working directory, prints their decimal values, then
 * prints them decoded as ASCII text.
 */
using System;
using System.IO;

namespace _06_03
{
    public class Class_06_03
    {
        public static void Main(string[] args)
        {
            // 打开档案
            Stream inStream = File.Open("06_03.cs", FileMode.Open);

            // 读入内存
            byte[] buffer = new byte[1000];
            int count = 26;
            int totalrd = 0;

            // Read can return fewer bytes than requested, so this loops, filling from offset
            // totalrd, until 26 arrive or Read returns 0 at end of file.
            while (count > totalrd)
            {
                int rd = inStream.Read(buffer, totalrd, count - totalrd);
                if (rd == 0)
                {
                    break;
                }
                totalrd += rd;
            }
            inStream.Close();

            // 输出结果
            Console.WriteLine("希望读取{0}个字节，实际读取了{1}个字节", count, totalrd);
            Console.WriteLine("字节：");
            for (int i = 0; i < totalrd; i++) Console.Write("{0} ", buffer[i]);
            Console.WriteLine();

            // 将 ASCII 码转换为字符串
            System.Text.ASCIIEncoding aa = new System.Text.ASCIIEncoding();
            // Only the totalrd bytes actually read are decoded; bytes above 127 become '?'.
            string s = aa.GetString(buffer, 0, totalrd);

            Console.WriteLine("内容：");
            Console.WriteLine(s);
        }
    }
}
