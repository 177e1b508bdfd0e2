/*
 * Loads the Region and Territories tables from SQL Server into one DataSet, links them on RegionID
 * with a DataRelation, then prints each region followed by its territories. One adapter serves
 * both loads because its command text is swapped between the two Fill calls. Any exception is
 * printed to the console, and the finally block closes the connection.
 */
using System;
using System.Data;
using System.Data.SqlClient;


namespace _09_06
{
    /// <summary>
    /// 演示 DataRelation 类。
    /// </summary>
    class Class_09_06
    {
        
        public static void Main(string[] args)
        {
            // 创建与数据库的连接
            string connectString =
                "Initial Catalog=Northwind;Data Source=(local);" +
                "User ID=sa;Password=<password>";
            SqlConnection conn =
                new SqlConnection(connectString);

            // 设置查询并填充 DataSet
            try
            {
                conn.Open();
                DataSet dataSet = new DataSet();
                SqlCommand command = new SqlCommand(
                    "SELECT * FROM Region",conn);
                SqlDataAdapter adapter = 
                    new SqlDataAdapter(command);
                adapter.Fill(dataSet,"Region");
                // The adapter holds this same command object, so changing its text makes the next
                // Fill load Territories into a second table.
                command.CommandText = 
                    "SELECT * FROM Territories";
                adapter.Fill(
                    dataSet,"Territories");
                // The filled tables stay in the DataSet after closing, so the loops below need no
                // open connection.
                conn.Close();

                // 引用 DataTable 对象
                DataTable parent = 
                    dataSet.Tables["Region"];
                DataTable child = 
                    dataSet.Tables["Territories"];

                // 声明、创建和添加 DataRelation
                DataRelation relation = 
                    new DataRelation("RegionTerritories",
                    parent.Columns["RegionID"],
                    child.Columns["RegionID"]);
                // Adding the relation also creates constraints by default, so Add throws if a
                // territory's RegionID has no matching region.
                dataSet.Relations.Add(relation);
                    
                // 循环访问父表中的每个 DataRow
                foreach (DataRow parentRow in parent.Rows)
                {
                    Console.WriteLine("{0} 的城市: ", 
                        parentRow["RegionDescription"].ToString().Trim());
                    // GetChildRows 返回每个子 DataRow
                    foreach (DataRow childRow in 
                        parentRow.GetChildRows(relation))
                        Console.Write("{0} ", 
                            childRow["TerritoryDescription"].ToString().Trim());
                    // Ends each region's line, so a region without territories prints an empty
                    // list.
                    Console.WriteLine();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("无法连接到数据库！报告异常：");
                Console.WriteLine(e.Message);
            }
            finally
            {
                // Closing an already closed connection does nothing, so this covers both the
                // normal path and exceptions.
                conn.Close();
            }
 
        }
    }
}
