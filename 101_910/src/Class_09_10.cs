/*
 * Builds an in-memory DataSet with a Students table and an Address table, linked by a relation
 * from Students.ID to Address.StudentID. It saves that schema to an XSD file, then prints each
 * table's columns and each relation's parent and child sides.
 */
using System;
using System.Data;

namespace _09_10
{
    class Class_09_10 {
        public static void Main(string[] args)
        {
            DataSet ds = new DataSet();
            DataTable dt1 = new DataTable("Students");
            ds.Tables.Add(dt1);
            dt1.Columns.Add("ID", Type.GetType("System.Int32"));
            dt1.Columns.Add("Name", Type.GetType("System.String"));
            dt1.Columns.Add("Gender", Type.GetType("System.String"));
            // Tables.Add(string) creates and registers the table in one step.
            DataTable dt2 = ds.Tables.Add("Address");
            dt2.Columns.Add("StudentID", Type.GetType("System.Int32"));
            dt2.Columns.Add("Country", Type.GetType("System.String"));
            dt2.Columns.Add("City", Type.GetType("System.String"));
            // This overload also creates a unique constraint on ID and a foreign key on StudentID;
            // both columns are Int32, as the relation requires.
            DataRelation dr = ds.Relations.Add("StudentAddress",
                dt1.Columns["ID"], dt2.Columns["StudentID"]);
            // The file is written relative to the working directory and holds only the schema.
            ds.WriteXmlSchema("StudentAddress.xsd");
            foreach (DataTable dt in ds.Tables) {
                Console.WriteLine("{0} 表", dt.TableName);
                foreach (DataColumn dc in dt.Columns)
                    Console.Write("\t{0}", dc);
                Console.WriteLine();
            }
            foreach (DataRelation d in ds.Relations) {
                Console.WriteLine("关系 {0}: ", d);
                Console.WriteLine("\tParentTable: {0}", d.ParentTable);
                // Index 0 is enough because this relation links one column on each side.
                Console.WriteLine("\tParentColumn: {0}", d.ParentColumns[0]);
                Console.WriteLine("\tChildTable: {0}", d.ChildTable);
                Console.WriteLine("\tChildColumn: {0}", d.ChildColumns[0]);
            }
        }
    }
}
