/*
 * Reads the Region table into a DataSet through a SqlDataAdapter, then inserts, changes and
 * deletes one row, with each description typed at the console. Each change is written back by
 * adp.Update using commands from a SqlCommandBuilder. CheckData opens its own connection and
 * prints the table again after every change.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace _09_05
{
    class Class_09_05
    {
        //连接字符串
        private static string strConn ="Initial Catalog=Northwind;Data Source=(local);User ID=sa;Password=<password>";

        static public void CheckData()
        {
            SqlConnection con = new SqlConnection(strConn);
            try
            {
                con.Open();
                SqlCommand cmd = new SqlCommand("SELECT * FROM Region", con);
                SqlDataReader dr = cmd.ExecuteReader();

                // The schema table holds one row per result column, so Rows[0] and Rows[1] give
                // the first two column names.
                DataTable table = dr.GetSchemaTable();
                Console.WriteLine("{0}\t{1}", table.Rows[0]["ColumnName"], table.Rows[1]["ColumnName"]);
                while (dr.Read())
                    Console.WriteLine("\t{0}\t{1}", dr[0], dr[1]);
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }


        static public void Main(string[] args)
        {
            SqlConnection con = new SqlConnection(strConn);
            try
            {
                //连接数据源
                con.Open();

                //创建命令对象cmd
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = con;
                cmd.CommandText = "SELECT * FROM Region";

                //创建数据适配器adp
                SqlDataAdapter adp = new SqlDataAdapter();
                //通过改变SelectCommand属性设置SqlAdapter的不同实例
                //为Select、Insert、Update、Delete语句
                adp.SelectCommand = cmd;

                //创建数据集DataSet
                DataSet MyDataSet = new DataSet();
                //将数据库中表的信息存储到MyDataSet中
                adp.Fill(MyDataSet);
                // Closing here is harmless because Fill and Update open a closed connection
                // themselves and close it again.
                con.Close();

                //执行Insert语句
                SqlCommandBuilder builder = new SqlCommandBuilder(adp);
                //向数据库中表里添加一笔数据项RegionDescription
                Console.WriteLine("输入一个新的 RegionDescription: ");
                string strInput = Console.ReadLine();
                DataRow dr = MyDataSet.Tables[0].NewRow();
                // If RegionID 5 already exists, Update throws and the later steps are skipped.
                dr["RegionID"] = 5;             //ID为主键不能为空
                dr["RegionDescription"] = strInput;
                MyDataSet.Tables[0].Rows.Add(dr);
                // Update sends only changed rows, here the one Added row, then marks it Unchanged.
                adp.Update(MyDataSet);          //更新表
                CheckData();
                //执行Update语句

                Console.WriteLine("再输入一个新的 RegionDescription，它将取代刚才的数据: ");
                strInput = Console.ReadLine();
                //得到新插入的记录
                dr = MyDataSet.Tables[0].Select("RegionID = 5")[0];
                dr["RegionDescription"] = strInput;
                adp.Update(MyDataSet);
                CheckData();

                Console.WriteLine("删除刚才输入的数据: ");
                //删除记录
                dr.Delete();
                adp.Update(MyDataSet);
                CheckData();
            }
            catch(Exception ex)
            { 
                Console.WriteLine("无法连接到数据库！报告异常：");
                Console.WriteLine(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }
    }
}
