/*
 * Reads the Region table of Northwind into a DataSet, then prints that DataSet's XML schema
 * followed by its data as XML.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace _09_07
{
    class Class_09_07
    {
        public static void Main(string[] args)
        {
            string sqlcon = "Initial Catalog=Northwind;Data Source=(local);User ID=sa;Password=<password>";
            SqlConnection thecon = new SqlConnection(sqlcon);
            thecon.Open();
            DataSet ds = new DataSet();
            SqlCommand cmd = new SqlCommand("SELECT * FROM Region", thecon);
            SqlDataAdapter da = new SqlDataAdapter(cmd);
            da.Fill(ds, "Region");
            // The DataSet already holds the rows in memory, so the printing below needs no open
            // connection.
            thecon.Close();
            Console.WriteLine("ds 架构: ");
            Console.WriteLine(ds.GetXmlSchema());
            Console.WriteLine("ds 数据: ");
            Console.WriteLine(ds.GetXml());
        }
    }
}
