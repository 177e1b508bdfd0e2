/*
 * Builds an in-memory typed dataset holding one student row and one address row that share the
 * student ID 1, prints both rows' fields, then prints the whole dataset as XML.
 */
using System;
using StudentAddress;

namespace _09_11 {
    class Class_09_11 {
        public static void Main(string[] args) {
            StudentAddressDataSet dataSet = new StudentAddressDataSet();
            // The new row takes the table's columns but isn't part of the table until it is added.
            StudentAddressDataSet.StudentsRow student = dataSet.Students.NewStudentsRow();
            student.ID = 1;
            student.Name = "Tom";
            student.Gender = "Male";
            dataSet.Students.AddStudentsRow(student);
            StudentAddressDataSet.AddressRow address = dataSet.Address.NewAddressRow();
            address.City = "Wuhan";
            address.Country = "China";
            address.StudentID = 1;
            dataSet.Address.AddAddressRow(address);
            // Index 0 works because each table holds exactly the one row added above.
            Console.WriteLine("ID: {0}\tName: {1}\tGender: {2}", dataSet.Students[0].ID, dataSet.Students[0].Name, dataSet.Students[0].Gender);
            Console.WriteLine("Country: {0}\tCity: {1}", dataSet.Address[0].Country, dataSet.Address[0].City);
            Console.WriteLine(dataSet.GetXml());
        }
    }
}
