/*
 * Opens a SQL Server connection to Northwind, reads each category's ID and name, and prints them
 * in tab-separated rows under a header. Any exception from the try block is caught and its message
 * printed, and finally closes the connection on every path.
 */
using System;
using System.Data.SqlClient;

namespace _09_03
{
    class Class_09_03
    {
        static void Main(string[] args)
        {
            string connStr =
                "Initial Catalog=Northwind;Data Source=(local);User ID=sa;Password=<password>";
            SqlConnection conn = new SqlConnection(connStr);
            try
            {
                conn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandText = "SELECT CategoryID, CategoryName FROM Categories";
                // Ordinals 0 and 1 follow the SELECT column order, so reordering the query changes
                // what GetInt32 and GetString read.
                SqlDataReader rd = cmd.ExecuteReader();
                // 输出列名称
                Console.WriteLine("{0}\t{1}",
                                "CategoryID", "CategoryName");
                Console.WriteLine();
                // 输出每行的列值
                while (rd.Read())
                    Console.WriteLine("\t{0}\t{1}",
                                rd.GetInt32(0), rd.GetString(1));
                conn.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine("无法连接到数据库！报告异常：");
                Console.WriteLine(e.Message);
            }
            finally
            {
                // Also runs after the Close inside try, and closing an already closed connection
                // is allowed.
                conn.Close();
            }
        }
    }
}
