/*
 * Runs the three data programs and compares their printed rows, tables and XML. For 100_0909, the
 * inferred schema turns nested Address elements into a child table and adds a generated
 * Students_Id column to both tables. Those ids start at 0 in each table and link each address to
 * its student.
 */
using Xunit;

public class DataTests
{
    [Fact]
    public void TypedDataSetPrintsItsRowsAndXml()
    {
        var output = Programs.Run("048_0911");
        Assert.Contains("ID: 1\tName: Tom\tGender: Male\nCountry: China\tCity: Wuhan\n", output);
        // WriteXml indents each level by two spaces, and line ends are already \n after
        // Programs.Run.
        Assert.Contains("<StudentAddressDataSet>\n  <Students>\n    <ID>1</ID>\n    <Name>Tom</Name>\n    <Gender>Male</Gender>\n  </Students>\n"
            + "  <Address>\n    <StudentID>1</StudentID>\n    <Country>China</Country>\n    <City>Wuhan</City>\n  </Address>\n</StudentAddressDataSet>", output);
    }

    [Fact]
    public void ReadsStudentsXml() =>
        Assert.Equal("ds 数据: \n\tID\tName\tGender\n\t1\tTom\tMale\n\t2\tMary\tFemale\n\t3\tJohn\tMale\n", Programs.Run("050_0908"));

    [Fact]
    public void InfersNestedTablesAndTheirRelation()
    {
        var output = Programs.Run("100_0909");
        Assert.Contains("Students 表\n\tID\tName\tGender\tStudents_Id\n\t1\tTom\tMale\t0\n\t2\tMary\tFemale\t1\n", output);
        Assert.Contains("Address 表\n\tCountry\tCity\tStudents_Id\n\tChina\tWuhan\t0\n\tChina\tBeijing\t1\n", output);
        Assert.Contains("关系 Students_Address: \n\tParentTable: Students\n\tParentColumn: Students_Id\n\tChildTable: Address\n\tChildColumn: Students_Id\n", output);
    }
}
