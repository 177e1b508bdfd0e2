/*
 * Opens a SQL Server connection, runs a count and then a delete through one reused command, and
 * prints each result, printing the exception message if any step throws.
 */
using System;
using System.Data.SqlClient;

namespace _09_02
{
    class Class_09_02
    {
        public static void Main(string[] args)
        {
            string cnStr = "Initial Catalog=Northwind;" + "Data Source=(local);User ID=sa;Password=<password>";
            SqlConnection cn = new SqlConnection(cnStr);
            try {
                cn.Open();
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = "Select Count(ProductID) From Products";
                // ExecuteScalar returns the first column of the first row, here the product count.
                Console.WriteLine("Products 有{0}行", cmd.ExecuteScalar());
                cmd.CommandText = "Delete From Products Where ProductID = -1";
                // ExecuteNonQuery returns how many rows the delete removed, which is zero if no
                // product has that ID.
                Console.WriteLine("以上命令影响了{0}行", cmd.ExecuteNonQuery());
                cn.Close();
            } catch (Exception e) {
                Console.WriteLine("无法连接到数据库！报告异常：");
                Console.WriteLine(e.Message);
            }
        }
    }
}
