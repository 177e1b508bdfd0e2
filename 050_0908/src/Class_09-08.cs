/*
 * Loads an XML file into a DataSet, writes the schema inferred from it to a file, then prints the
 * first table as a tab-separated header of column names followed by one line per row.
 */
using System;
using System.Data;

namespace _09_08     //09-08 DataSet使用实例
{
    class Class_09_08
    {
        public static void Main(string[] args)
        {
            DataSet ds = new DataSet();
            ds.ReadXml("Students.xml");                                        //把XML文档内容加载到DataSet中
            ds.WriteXmlSchema("Students.xsd");                                 //把DataSet的XML架构写入文件

            Console.WriteLine("ds 数据: ");                                    //显示DataSet的数据
            // Only the first table is printed, although nested XML elements can produce more
            // tables.
            foreach (DataColumn dc in ds.Tables[0].Columns)
                Console.Write("\t{0}",dc);
            Console.WriteLine();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // Values are read by column index, so each lines up under its header above.
                for (int i = 0; i < ds.Tables[0].Columns.Count; i++)
                    Console.Write("\t{0}", dr[i]);
                Console.WriteLine();
            }
        }
    }
}
