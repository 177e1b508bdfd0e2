/*
 * Builds in code a DataSet with two tables, Students (ID, Name, Gender) and Address (StudentID,
 * Country, City), linked by a relation named StudentAddress from Students.ID to Address.StudentID.
 * The nested table classes override GetRowType and NewRowFromBuilder, so NewRow and the indexers
 * return StudentsRow and AddressRow objects whose properties read and write columns by name. A
 * caller first gets a row from NewStudentsRow or NewAddressRow, then sets its properties, and only
 * then adds it with AddStudentsRow or AddAddressRow.
 */
using System;
using System.Data;

namespace StudentAddress
{
    // 类型化 DataSet：101_910 写出的 StudentAddress.xsd 架构（Students、Address 与关系 StudentAddress）
    public class StudentAddressDataSet : DataSet
    {
        public StudentsDataTable Students { get; }
        public AddressDataTable Address { get; }

        public StudentAddressDataSet()
        {
            DataSetName = "StudentAddressDataSet";
            Students = new StudentsDataTable();
            Address = new AddressDataTable();
            // Both tables must be in Tables before the relation is added, because a relation can
            // only join columns of tables that belong to this DataSet.
            Tables.Add(Students);
            Tables.Add(Address);
            // This overload also creates constraints: a unique constraint on Students.ID and a
            // foreign key on Address.StudentID. With them in place, adding an Address row with
            // StudentID 2 when no student has ID 2 throws, so students must be added first.
            Relations.Add("StudentAddress", Students.Columns["ID"], Address.Columns["StudentID"]);
        }

        public class StudentsDataTable : DataTable
        {
            public StudentsDataTable() : base("Students")
            {
                Columns.Add("ID", typeof(int));
                Columns.Add("Name", typeof(string));
                Columns.Add("Gender", typeof(string));
            }

            public StudentsRow this[int index] => (StudentsRow)Rows[index];
            public StudentsRow NewStudentsRow() => (StudentsRow)NewRow();
            public void AddStudentsRow(StudentsRow row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(StudentsRow);
            /// <summary>
            /// NewRow builds rows through this override, which is why the cast in NewStudentsRow
            /// succeeds; without it the cast would throw InvalidCastException.
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new StudentsRow(builder);
        }

        public class AddressDataTable : DataTable
        {
            public AddressDataTable() : base("Address")
            {
                Columns.Add("StudentID", typeof(int));
                Columns.Add("Country", typeof(string));
                Columns.Add("City", typeof(string));
            }

            public AddressRow this[int index] => (AddressRow)Rows[index];
            public AddressRow NewAddressRow() => (AddressRow)NewRow();
            public void AddAddressRow(AddressRow row) => Rows.Add(row);
            protected override Type GetRowType() => typeof(AddressRow);
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AddressRow(builder);
        }

        public class StudentsRow : DataRow
        {
            internal StudentsRow(DataRowBuilder builder) : base(builder) { }
            /// <summary>
            /// Each getter casts the stored value, so reading a column that still holds DBNull, as
            /// a new row does before it is set, throws InvalidCastException.
            /// </summary>
            public int ID { get => (int)this["ID"]; set => this["ID"] = value; }
            public string Name { get => (string)this["Name"]; set => this["Name"] = value; }
            public string Gender { get => (string)this["Gender"]; set => this["Gender"] = value; }
        }

        public class AddressRow : DataRow
        {
            internal AddressRow(DataRowBuilder builder) : base(builder) { }
            public int StudentID { get => (int)this["StudentID"]; set => this["StudentID"] = value; }
            public string Country { get => (string)this["Country"]; set => this["Country"] = value; }
            public string City { get => (string)this["City"]; set => this["City"] = value; }
        }
    }
}
