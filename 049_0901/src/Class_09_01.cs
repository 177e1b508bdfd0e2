/*
 * Connects to a local SQL Server Northwind database with a SQL login, prints the server, database
 * and client workstation names, then closes the connection; an exception from any of these steps
 * is caught and its message printed.
 */
using System;
using System.Data.SqlClient;
namespace _09_01
{
    class Class_09_01
    {
        public static void Main(string[] args)
        {
            string strconnection = "Initial Catalog=Northwind;Data Source=(local);User ID=sa;Password=<password>";
            SqlConnection conn = new SqlConnection();
            conn.ConnectionString = strconnection;
            try
            {
                // If Open throws, control jumps to the catch and none of the details are printed.
                conn.Open();
                Console.WriteLine("成功连接到数据库！");
                Console.WriteLine("数据源：{0}", conn.DataSource);
                Console.WriteLine("数据库名：{0}", conn.Database);
                // WorkstationId reports the local machine name, since the connection string sets
                // no Workstation ID.
                Console.WriteLine("客户端名：{0}", conn.WorkstationId);
                conn.Close();
            }
            catch (Exception ex)
            {
                Console.WriteLine("无法连接到数据库！报告异常：");
                Console.WriteLine(ex.Message);
            }
        }
    }
}
