/*
 * Loads an XML file into a DataSet, which infers its tables, columns and nesting relations, saves
 * that inferred schema as XSD, then prints each table's column headers and rows and each
 * relation's parent and child.
 */
using System;
using System.Data;

namespace _09_09 {
    class Class_09_09 {
        public static void Main(string[] args) {
            DataSet dataSet = new DataSet();
            dataSet.ReadXml(@"StudentsAddress.xml");
            // Called after ReadXml, so the schema written is the one inferred from the data.
            dataSet.WriteXmlSchema(@"StudentsAddress.xsd");

            //枚举表
            foreach (DataTable table in dataSet.Tables) {
                Console.WriteLine("{0} 表", table.TableName);
                //枚举列标题
                foreach (DataColumn col in table.Columns) Console.Write("\t{0}", col);
                Console.WriteLine();
                //枚举数据行
                foreach (DataRow row in table.Rows) {
                    // Indexes by column position, so values line up under the headers printed
                    // above.
                    for (int i = 0; i < table.Columns.Count; i++) Console.Write("\t{0}", row[i]);
                    Console.WriteLine();
                }
            }

            //枚举表间关系
            foreach (DataRelation relation in dataSet.Relations) {
                Console.WriteLine("关系 {0}: ", relation);
                Console.WriteLine("\tParentTable: {0}", relation.ParentTable);
                // Prints only the first key column of each side.
                Console.WriteLine("\tParentColumn: {0}", relation.ParentColumns[0]);
                Console.WriteLine("\tChildTable: {0}", relation.ChildTable);
                Console.WriteLine("\tChildColumn: {0}", relation.ChildColumns[0]);
            }
        }
    }
}
