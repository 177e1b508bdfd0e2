/*
 * Runs each console program in its own process through Programs.Run, feeding it the given standard
 * input and optional arguments, then checks the text it prints on standard output and standard
 * error. Most cases look for fragments that must appear in the output. ScoreBands instead compares
 * the whole output exactly. The line-counter cases build a scratch folder, and the guessing-game
 * case works out the expected number of guesses from the secret number it reads back out of the
 * output.
 */
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Xunit;

public class ConsoleTests
{
    /// <summary>
    /// Every expected string after the input must appear somewhere in the output, and the order
    /// between fragments is not checked. A fragment containing \n spans several lines, so within
    /// one fragment the line order is checked.
    /// </summary>
    [Theory]
    [InlineData("003_05", "", "This is a String.\nthis is a string.\nTHIS IS A STRING.\n")]
    [InlineData("004_part", "", "y = 0xff000ff8, z = 0xff0f0ffc\ny = 0xff0f0ffc, z = 0xff0f0ffc\ny = 0x00000000, z = 0xff0f0ffc\n")]
    [InlineData("005_0314", "", "12345678.8765432000\n1.2346E+07\n12,345,678.9\n")]
    [InlineData("006_0208", "", "x = 3/2\ny = 3/2\nx = 3/3\ny = 3/3\n")]
    [InlineData("009_501", "", "t.ToString(): _05_Base.Triangle", "r.ToString(): _05_Base.Rectangle", "c.ToString(): _05_Base.Circle")]
    [InlineData("010_0220", "3\n", "请输入一个数字: \n* * * ")]
    [InlineData("011_0209", "", "x = 13\nx = 130\nx = 16\n")]
    [InlineData("012_0304", "", "car1的重量是", "car2的重量是")]
    [InlineData("014_0806", "", "verselet 的意思是：\nn.小诗\n短诗\n")]
    [InlineData("016_0206", "", "x = 3/2\ny = 1/3\n")]
    [InlineData("017_03", "", "我正在33号公路上行驶……\n我正在京珠高速公路上行驶……\n")]
    [InlineData("018_0213", "", "x = 16383, y = 4294901760, z = 4294836224\n")]
    [InlineData("021_0218", "4\n", "* * * * ")]
    [InlineData("023_0822", "", "调用 MyMethod! MyField: 动态设置的字段\n调用 MyMethod! MyField: 动态设置的字段. 参数: 一个参数\n")]
    [InlineData("024_part", "", "car1的颜色是Black\ncar1的重量是1\n")]
    [InlineData("025_00020108210809342903210821", "", "IsAbstract : True\nIsClass : True\nIsArray : False", "GetMethod : System.Reflection.MethodInfo GetMethod(System.String, System.Type[])")]
    [InlineData("027_0605", "", "Hello, world.\n???C#")]
    [InlineData("031_0801", "", "list.Capacity: 0   list.Count: 0\nlist.Capacity: 4   list.Count: 1\nlist.Capacity: 3   list.Count: 1\nlist.Capacity: 6   list.Count: 4\n")]
    [InlineData("033_0803", "", "list[0] : a\nlist[1] : Hello\nlist[2] : HEllo\nlist[3] : s\nlist[4] : S\nlist[5] : z\n\nlist[0] : z\n")]
    [InlineData("035_0401", "", "car1的右前轮是第2个轮子\ncar1的左后轮是第3个轮子\n")]
    [InlineData("036_Code", "", "ia =    12; ib =     123456; ic = 2345678\nia = 12   ; ib = 123456    ; ic = 2345678\n")]
    [InlineData("039_04", "", "123456  abc 789|string b\n123456  abc 789   |string b\n   123456  abc 789|string b\n")]
    [InlineData("040_0609", "", "执行50000次字符串连接花费 ", "执行50000次StringWriter写入花费 ")]
    [InlineData("042_0502", "", "i.ToString(): 5    i.GetHashCode():5\nc.ToString(): z", "d.ToString(): 78265545.893299")]
    [InlineData("043_0319", "", "THE GOVERNMENT BY THE PEOPLE, OF THE PEOPLE AND FOR THE PEOPLE.\nthe government by")]
    [InlineData("044_20", "", "第一个字符：T, 第11个字符：m, 第51个字符：R\n")]
    [InlineData("046_part", "", "12345678.88\n12345678.8765432\n12,345,678.88\n", "123456789\n75BCD15\n")]
    [InlineData("047_0302", "", "我正在路上行驶……\n我正在路上行驶……\n")]
    [InlineData("051_Cap06", "\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n\n", "Stream f = File.Open(\"06_07.cs\", FileMode.Open);", "c.ReadLine();")]
    [InlineData("052_part", "", "x = 1/2 / 3\n")]
    [InlineData("053_0802/src/08-02", "", "list[3] : Hello\n", "\n\nlist[0] : a\nlist[1] : b\nlist[2] : d\nlist[3] : e\n")]
    [InlineData("053_0802/src/Exe_08_02", "", "Hello, world\n")]
    [InlineData("055_Csharp", "", "This is a String.\nthis is a string.\nTHIS IS A STRING.\n")]
    [InlineData("056_0820", "", "System.String\n_08_20.MyClass\n_08_20.MyClass\n", "\tVoid Method1(System.String)", "\tSystem.String Field1")]
    [InlineData("057_0311", "", "这是第一\t行，\n这是\\\\第二行。\n这是第\"三\"行\n", "逐字字符串：\n这是第一\\t行，\\n\n")]
    [InlineData("058_0317", "", "True\nFalse\nTrue\nFalse\n")]
    [InlineData("060_0102", "\n", "Hello, world\n")]
    [InlineData("066_Assignment3", "", "car1的颜色是Red\ncar2的颜色是Blue\n我正在路上行驶……\n我正在51号公路上行驶……\n我已经行驶了100公里……\n")]
    [InlineData("067_03Array", "", "intArray[9] = ", "carArray[0].Color = Blue\ncarArray[1].Color = Red\n", "carArray[9].Color = Black\n")]
    [InlineData("068_0309", "", "    9   10   11   12\nintAryOfAry2[1]: \n   11   10\n    9    8\n    7    6\n")]
    [InlineData("069_0318", "", "\"people\"第一次出现在22\n\"people\"最后一次出现在56\n", "\"none\"最后一次出现在-1\n")]
    [InlineData("070_part", "", "car1的第一个轮子是：左前轮\ncar1的第三个轮子是：左后轮\ncar1的第二个轮子是：新的右前轮\ncar1的第四个轮子是：更新的右后轮\n")]
    [InlineData("071_part", "", "car1的右前轮是第2个轮子\ncar1的左后轮是第3个轮子\n")]
    [InlineData("072_03", "", "Area of Rectangle r is : 200\nArea of Square s is : 225\nArea of Ellipse e is : 157.07963267949\nArea of Circle c is : 113.097335529233\nArea of Triangle t is : 4.5\n")]
    [InlineData("073_Lecture05", "", "Perimeter of Rectangle2 r is : 60\nPerimeter of Square2 s is : 60\nPerimeter of Ellipse2 e is : 47.1238898038469\nPerimeter of Circle2 c is : 37.6991118430775\nPerimeter of Triangle2 t is : 10.2426406871193\n")]
    [InlineData("076_0601/src/CSharpFB", "Bob\n", "请输入您的名字：\n您好，Bob\n这里是错误输出\n")]
    [InlineData("078_03", "", "希望读取26个字节，实际读取了26个字节\n字节：\n117 115 105 110 103 32 83 121 115 116 101 109 59 10 ", "内容：\nusing System;\nusing System\n")]
    [InlineData("080_0606", "", "从流的头部读取", "从流的中间读取", "再次读取这", "从流的结尾读取", "using System;")]
    [InlineData("081_0610", "", "b1 = True\ni1 = 20000\nd1 = 3.14159265358979\nde1 = 9.869604401089338270973592244\ns1 = 你好\n")]
    [InlineData("082_0611", "", "文件大小：64\n", "文件名：output.txt\n扩展名：.txt\n")]
    [InlineData("083_part", "", "当前目录的根目录：/\n根目录下的子目录：\n", "所有的逻辑磁盘：\n")]
    [InlineData("084_0613", "", "当前目录的根目录：/\n根目录下的子目录：\n", "当前目录的文件：\n")]
    [InlineData("086_84C", "", "堆栈中有元素 5 个\n用 IEnumerator 访问所有元素：\nHuman\t 堆栈中有元素 5 个\n", "从栈顶Pop所有元素\nHuman\t 堆栈中有元素 4 个\n", "Cat\t 堆栈中有元素 0 个\n")]
    [InlineData("087_0805", "", "Cat\t 队列中有元素 5 个\n", "从队列头部Dequeue所有元素\nCat\t 队列中有元素 4 个\n", "Human\t 队列中有元素 0 个\n")]
    [InlineData("088_0807", "", "执行50000次Hashtable添加花费 ", "执行50000次ArrayList插入花费 ", "执行50000次ArrayList移除花费 ")]
    [InlineData("089_part", "", "执行50000次Hashtable添加花费 ", "执行50000次SortedList访问花费 ")]
    [InlineData("090_ch8e695b0e7bb84e99b86e59088e4b88", "", "执行1000000次ArrayList添加花费 ", "执行1000000次SortedList访问花费 ")]
    [InlineData("091_CS", "", "最高的代数是 ", "g的代数: ", "全面回收后，g1的代数: ")]
    [InlineData("092_0808", "", "我是 Ralph\n我的年龄 24\n我的身高 1.76\n")]
    [InlineData("093_64serializationOoP", "", "序列化过程调用了 GetObjectData() 方法\n反序列化过程调用了一个构造方法\n我是 Tom, too\n我的年龄 34\n我的身高 2.76\n")]
    [InlineData("094_16", "", "我是 Ralph\n我的年龄 0\n我的身高 0\n")]
    [InlineData("095_part", "", "没有标记为 Obsolete 的方法\n已经废弃的方法仍然可以执行\n")]
    [InlineData("096_C", "", "类名:MyClass1\n作者:\n", "类名:MyClass2\n作者:Mark\n", "作者:Lucy\n", "说明:Lucy的代码\n")]
    [InlineData("101_910", "", "Students 表\n\tID\tName\tGender\nAddress 表\n\tStudentID\tCountry\tCity\n关系 StudentAddress: \n\tParentTable: Students\n\tParentColumn: ID\n\tChildTable: Address\n\tChildColumn: StudentID\n")]
    public void PrintsWhatItsCodeSays(string project, string input, params string[] expected)
    {
        // Run waits up to 120 seconds for the program to exit and joins standard error after
        // standard output, so messages written to standard error (as in 076_0601) are matched too.
        var output = Programs.Run(project, input);
        foreach (var text in expected) Assert.Contains(text, output);
    }

    [Fact]
    public void FileWritersWriteTheirFiles()
    {
        // 013_part writes MyFile.xml into its working directory, which is its output folder, so
        // the file is read from Programs.Dir.
        Programs.Run("013_part");
        // Windows line ends are turned into \n so the two-space indented fragment matches on any
        // platform.
        Assert.Contains("<Name>Ralph</Name>\n  <MyAge>24</MyAge>", File.ReadAllText(Path.Combine(Programs.Dir("013_part"), "MyFile.xml")).Replace("\r\n", "\n"));
        Programs.Run("020_6");
        // The file is read as UTF-8 because it holds Chinese text. Assert.Equal requires the whole
        // file to match exactly.
        Assert.Equal("Hello, World\n你好，C#\ni = 10\nd = 3.14159265358979\nb = True\nde = 9.869604401089338270973592244\n",
            File.ReadAllText(Path.Combine(Programs.Dir("020_6"), "output.txt"), Encoding.UTF8).Replace("\r\n", "\n"));
    }

    [Fact]
    public void FinalizerIsSuppressedForG1Only()
    {
        // Only g2's finalizer may print, so the program must have suppressed finalization for g1
        // alone.
        var output = Programs.Run("022_0813");
        Assert.DoesNotContain("g1 的完成器", output);
        Assert.Contains("调用了 g2 的完成器", output);
    }

    [Fact]
    public void DirectoryProgramsShowTheirWorkingDirectory()
    {
        // Programs.Start sets the working directory to the output folder, so each directory
        // program must report that folder as its current directory.
        Assert.Contains("当前目录：" + Programs.Dir("083_part") + "\n当前目录的父目录：", Programs.Run("083_part"));
        Assert.Contains("当前目录：" + Programs.Dir("084_0613") + "\n当前目录的父目录：", Programs.Run("084_0613"));
    }

    [Fact]
    public void LoopEndsOnY()
    {
        // Answers n, yes, y, n: only an exact y ends the loop, so the third prompt is answered y,
        // no fourth round starts and the last n is never read.
        var output = Programs.Run("030_ConsoleApp1", "n\nyes\ny\nn\n");
        Assert.Contains("第3次循环，需要退出么？", output);
        Assert.DoesNotContain("第4次", output);
    }

    /// <summary>
    /// Boundaries are checked on both sides: 101 and -1 lie outside 0 to 100, 100 is the top band,
    /// 60 passes and 59 fails.
    /// </summary>
    [Theory]
    [InlineData("101", "不可能的分数")]
    [InlineData("-1", "不可能的分数")]
    [InlineData("100", "满分")]
    [InlineData("85", "优秀")]
    [InlineData("60", "通过")]
    [InlineData("59", "未通过")]
    public void ScoreBands(string score, string band) => Assert.Equal(band + "\n", Programs.Run("034_0216", score + "\n"));

    /// <summary>
    /// Each program gets one valid and one invalid answer. For 041_0225, a non-number ends with
    /// zero stars printed.
    /// </summary>
    [Theory]
    [InlineData("041_0225", "3\n", "* * * 输出了3个星号\n")]
    [InlineData("041_0225", "abc\n", "你输入的'abc'不是一个有效的整数\n输出了0个星号\n")]
    [InlineData("061_part", "2\n", "请输入一个数字: \n* * ")]
    [InlineData("061_part", "x\n", "你输入的'x'不是一个有效的整数\n")]
    [InlineData("064_part", "Pineapple\n", "我是一个菠萝，萝萝萝萝萝萝……\n")]
    [InlineData("064_part", "Banana\n", "我不知道这是什么……\n")]
    public void AnswersItsInput(string project, string input, string expected) => Assert.Contains(expected, Programs.Run(project, input));

    [Fact]
    public void GuessingGameEndsOnTheRightNumber()
    {
        // Input starts with a non-number, then 99, then every value from 0 to 99 in order, so a
        // secret number in that range is always reached.
        var input = new StringBuilder("abc\n99\n");
        for (int i = 0; i < 100; i++) input.Append(i).Append('\n');
        var output = Programs.Run("065_0226", input.ToString());
        Assert.Contains("你输入的'abc'不是一个有效的整数\n你已经猜测了1次\n", output);
        var number = int.Parse(Regex.Match(output, "恭喜你猜对了，这个数字是(\\d+)").Groups[1].Value);
        // The guess of 99 is reported as too big whenever the secret is below 99.
        Assert.Equal(number < 99, output.Contains("太大"));
        // Too small appears only if some counting guess came before the hit, which needs a secret
        // above 0 and below 99.
        Assert.Equal(number > 0 && number < 99, output.Contains("太小"));
        // The invalid entry counts as guess 1 and 99 as guess 2. For secret 5 the guesses 0 to 4
        // follow, and 5 is guess 8 = 5 + 3. If the secret is 99, the game ends at guess 2.
        Assert.Contains("你已经猜测了" + (number == 99 ? 2 : number + 3) + "次\n恭喜", output);
    }

    [Theory]
    [InlineData("076_0601/src", 3)]
    [InlineData("077_0602/src/chapter_06", 5)]
    public void LineCounters(string project, int lines)
    {
        // Without a path argument the program prints its usage text.
        Assert.Contains("使用方法：", Programs.Run(project));
        Assert.Equal("Invalid path\n", Programs.Run(project, "", "/no/such/folder"));
        var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Directory.CreateDirectory(Path.Combine(folder, "sub"));
        // The files hold 3, 1 and 2 lines, one of them in a subfolder, so each expected total
        // fixes which files a counter includes: 3 for one project and 5 for the other.
        File.WriteAllText(Path.Combine(folder, "a.cs"), "1\n2\n3\n");
        File.WriteAllText(Path.Combine(folder, "b.txt"), "1\n");
        File.WriteAllText(Path.Combine(folder, "sub", "c.cs"), "1\n2\n");
        Assert.Equal(lines + "\n", Programs.Run(project, "", folder));
        Directory.Delete(folder, true);
    }
}
