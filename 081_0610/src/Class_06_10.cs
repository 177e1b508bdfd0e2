/*
 * Writes five values of different types to output.txt with a BinaryWriter, then reopens the file
 * and reads them back in the same order to print them.
 */
using System;
using System.IO;

namespace _06_10
{
    public class Class_06_10
    {
        public static void Main(String[] args)
        {
            FileStream fs = File.Open("output.txt", FileMode.Create);
            BinaryWriter bw = new BinaryWriter(fs);
            bool b0 = true;
            int i0 = 20000;
            double d0 = Math.PI;
            decimal de0 = (decimal)d0 * (decimal)d0;
            String s0 = "你好";
            bw.Write(b0);
            bw.Write(i0);
            bw.Write(d0);
            bw.Write(de0);
            // The string is stored with a length prefix, in UTF-8.
            bw.Write(s0);
            // Closing the writer also closes fs and flushes the data, so the file can be reopened.
            bw.Close();
            fs = File.Open("output.txt", FileMode.Open);
            BinaryReader br = new BinaryReader(fs);
            // Reads must follow the write order and types, or the bytes are misread.
            bool b1 = br.ReadBoolean();
            int i1 = br.ReadInt32();
            double d1 = br.ReadDouble();
            decimal de1 = br.ReadDecimal();
            String s1 = br.ReadString();
            Console.WriteLine("b1 = {0}", b1);
            Console.WriteLine("i1 = {0}", i1);
            Console.WriteLine("d1 = {0}", d1);
            Console.WriteLine("de1 = {0}", de1);
            Console.WriteLine("s1 = {0}", s1);
            br.Close();
            fs.Close();
        }
    }
}
