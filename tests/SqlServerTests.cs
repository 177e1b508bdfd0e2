/*
 * WithSqlServer starts the database server under dotnet from the same build configuration as this
 * project and waits until port 1433 accepts a connection. It then runs the program with the given
 * input, and kills and awaits the server even when the run throws, so no test shares a server
 * process with another.
 */
using System;
using Xunit;

// Each test starts the SQL Server stand-in (stubs/SqlServer) with fresh data, then runs the program.
public class SqlServerTests
{
    static string WithSqlServer(string project, string input = "")
    {
        var server = Programs.Peer("dotnet", "stubs/SqlServer/bin/" + Programs.Configuration + "/net10.0/SqlServer.dll");
        // WaitForTcp retries about every 100 ms and gives up with a SocketException after roughly
        // ten seconds. The finally block still stops the server in that case.
        try { Programs.WaitForTcp(1433); return Programs.Run(project, input); }
        finally { server.Kill(); server.WaitForExit(); }
    }

    [Fact]
    public void CountsProductsAndDeletesNone() => Assert.Equal("Products 有5行\n以上命令影响了0行\n", WithSqlServer("002_0902"));

    [Fact]
    public void ConnectsToNorthwind() =>
        Assert.Contains("成功连接到数据库！\n数据源：(local)\n数据库名：Northwind\n客户端名：" + Environment.MachineName, WithSqlServer("049_0901"));

    [Fact]
    public void FillsRegionAndPrintsSchemaAndData()
    {
        var output = WithSqlServer("054_0907");
        Assert.Contains("<xs:element name=\"RegionID\" type=\"xs:int\" minOccurs=\"0\" />\n              <xs:element name=\"RegionDescription\" type=\"xs:string\" minOccurs=\"0\" />", output);
        Assert.Contains("<Region>\n    <RegionID>1</RegionID>\n    <RegionDescription>Eastern</RegionDescription>\n  </Region>", output);
        Assert.Contains("<RegionID>4</RegionID>\n    <RegionDescription>Southern</RegionDescription>", output);
    }

    [Fact]
    public void ReadsCategories() =>
        Assert.Equal("CategoryID\tCategoryName\n\n\t1\tBeverages\n\t2\tCondiments\n\t3\tConfections\n\t4\tDairy Products\n"
            + "\t5\tGrains/Cereals\n\t6\tMeat/Poultry\n\t7\tProduce\n\t8\tSeafood\n", WithSqlServer("097_0903"));

    [Fact]
    public void CommandBuilderInsertsUpdatesAndDeletesARegion()
    {
        const string regions = "RegionID\tRegionDescription\n\t1\tEastern\n\t2\tWestern\n\t3\tNorthern\n\t4\tSouthern\n";
        // Central is added as RegionID 5 after the four existing rows. Middle then replaces it in
        // the same row, and the delete leaves the four original rows. Because this is
        // Assert.Equal, any extra or missing line fails.
        Assert.Equal("输入一个新的 RegionDescription: \n" + regions + "\t5\tCentral\n"
            + "再输入一个新的 RegionDescription，它将取代刚才的数据: \n" + regions + "\t5\tMiddle\n"
            + "删除刚才输入的数据: \n" + regions, WithSqlServer("098_09E695B0E68DAEE5BA93E7BC96E7A88B", "Central\nMiddle\n"));
    }

    [Fact]
    public void ListsTerritoriesUnderEachRegion() =>
        Assert.Equal("Eastern 的城市: \nWestboro Boston New York \nWestern 的城市: \nChicago Denver Seattle \n"
            + "Northern 的城市: \nHollis Philadelphia Minneapolis \nSouthern 的城市: \nAtlanta Orlando Dallas \n", WithSqlServer("099_0906"));
}
