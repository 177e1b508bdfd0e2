/*
 * Loads each Windows Forms program's assembly into this process and calls its handlers directly.
 * Paint handlers are drawn onto a 400x400 white bitmap and sampled at chosen pixels. Forms are
 * created by reflection and clicked through the protected OnClick. Message boxes are collected and
 * closed by a timer that runs inside their modal loops. Type changes the process-wide current
 * directory, so every test sets it again before loading its program.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The windows' own handlers, run in this process (under xvfb-run) against the program's output folder.
public class WindowTests
{
    /// <summary>
    /// The grey that the pictures are expected to show where they are drawn, compared with
    /// tolerance through Near.
    /// </summary>
    static readonly Color Placeholder = Color.FromArgb(192, 192, 192);

    // The program's type, with its output folder as current directory: it loads its pictures from there.
    static Type Type(string project, string name)
    {
        Environment.CurrentDirectory = Programs.Dir(project);
        // The assembly file is named after the project folder. GetType with true throws if the
        // type is missing, and a nested type is written with +, as in 085_part.
        return Assembly.LoadFrom(Path.Combine(Programs.Dir(project), project + ".exe")).GetType(name, true);
    }

    // The program's static paint handler, drawing on a white 400x400 bitmap.
    static Bitmap Paint(string project, string type)
    {
        var bitmap = new Bitmap(400, 400);
        using (var g = Graphics.FromImage(bitmap))
        {
            g.Clear(Color.White);
            // FormPaint is static and is called with a null sender, so the handler may use only
            // the PaintEventArgs.
            Type(project, type).GetMethod("FormPaint").Invoke(null, new object[] { null, new PaintEventArgs(g, new System.Drawing.Rectangle(0, 0, 400, 400)) });
        }
        return bitmap;
    }

    /// <summary>
    /// Adds up the channel differences. For example, 192,192,192 against 200,190,185 gives
    /// 8+2+7=17, which is near, while 210,200,192 gives 26, which is not.
    /// </summary>
    static bool Near(Color a, Color b) => Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B) < 24;

    [Theory]
    [InlineData("007_part", "_12_09.Class_12_09", 100, 80)]
    [InlineData("028_1207", "_12_07.Class_12_07", 60, 20)]
    [InlineData("105_laboratory12", "_12_04.Class_12_04", 100, 60)]
    [InlineData("108_part", "_12_11.Class_12_11", 130, 115)]
    public void PicturesAreDrawnWhereTheCodePutsThem(string project, string type, int x, int y)
    {
        var bitmap = Paint(project, type);
        Assert.True(Near(Placeholder, bitmap.GetPixel(x, y)), bitmap.GetPixel(x, y).ToString());
        // The top-right corner must stay white, so a picture that fills the whole bitmap does not
        // pass.
        Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(395, 5).ToArgb());
    }

    [Theory]
    [InlineData("019_03", "_12_09.Class_12_09")]
    [InlineData("026_project1", "_12_08.Class_12_08")]
    public void EmptyMetafileLoadsAndDrawsNothing(string project, string type)
    {
        var bitmap = Paint(project, type);
        // An empty metafile must load without throwing and leave the sampled pixel white.
        Assert.Equal(Color.White.ToArgb(), bitmap.GetPixel(100, 60).ToArgb());
    }

    [Theory]
    [InlineData("102_1201", "_12_01.Class_12_01", 160, 10, 0, 0, 0)]
    [InlineData("104_1203", "_12_03.Class_12_03", 100, 60, 255, 0, 0)]
    [InlineData("107_part", "_12_06.Class_12_06", 75, 100, 0, 0, 0)]
    public void ShapesArePainted(string project, string type, int x, int y, int r, int g, int b) =>
        Assert.Equal(Color.FromArgb(r, g, b).ToArgb(), Paint(project, type).GetPixel(x, y).ToArgb());

    [Fact]
    public void ChineseTextIsDrawnTwice()
    {
        var bitmap = Paint("106_1205", "_12_05.Class_12_05");
        // Looks for a strongly blue pixel (B above 200, R below 100) in rows top to bottom-1. The
        // two bands, 10 to 119 and 120 to 229, require the text in both halves.
        Func<int, int, bool> blue = (top, bottom) => Enumerable.Range(0, 400).Any(x => Enumerable.Range(top, bottom - top).Any(y => bitmap.GetPixel(x, y).B > 200 && bitmap.GetPixel(x, y).R < 100));
        Assert.True(blue(10, 120));
        Assert.True(blue(120, 230));
    }

    [Fact]
    public void EachShapeIsDrawnByItsDraw()
    {
        var form = (Form)Activator.CreateInstance(Type("075_05baseshape", "_05_11.Form_05_11"));
        // The shapes are used as dynamic so Draw and Color can be called without referencing their
        // types. points[i] is a pixel that lies on shape i.
        dynamic[] shapes = (dynamic[])form.GetType().GetMethod("InitShapes").Invoke(form, null);
        var points = new[] { new Point(60, 10), new Point(175, 100), new Point(50, 65), new Point(280, 200), new Point(35, 75) };
        for (int i = 0; i < 5; i++)
        {
            var bitmap = new Bitmap(400, 400);
            using (var g = Graphics.FromImage(bitmap)) { g.Clear(Color.White); shapes[i].Draw(g); }
            Assert.Equal(((Color)shapes[i].Color).ToArgb(), bitmap.GetPixel(points[i].X, points[i].Y).ToArgb());
        }
    }

    // Clicks the form and closes each message box from a timer; returns the boxes' texts in order.
    static List<string> MessageBoxes(Action raise)
    {
        var texts = new List<string>();
        // A Windows Forms timer ticks through the message loop, and MessageBox.Show runs its own
        // modal loop, so ticks still fire while raise is blocked inside a box.
        var timer = new Timer { Interval = 200 };
        timer.Tick += (s, e) =>
        {
            foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
            {
                // Joins the values of the box's string fields with |, so the test can find the
                // message whichever field holds it.
                texts.Add(string.Join("|", box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                    .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(box))));
                box.Close();
            }
        };
        timer.Start();
        raise();
        // The timer stops once raise returns, so only boxes shown during raise are caught.
        timer.Dispose();
        return texts;
    }

    /// <summary>
    /// OnClick is protected, so it is invoked by reflection to raise Click without a mouse.
    /// </summary>
    static void Click(Form form) => typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });

    [Fact]
    public void ClicksShowTheirMessageBoxesInOrder()
    {
        // 015_0509 has two click handlers and must show their boxes in this order. 029_05 shows
        // one.
        var twice = MessageBoxes(() => Click((Form)Activator.CreateInstance(Type("015_0509", "_05_09.Form_05_09"))));
        Assert.Equal(2, twice.Count);
        Assert.Contains("您在窗体上单击了鼠标!", twice[0]);
        Assert.Contains("这是Form_Click2的运行结果！", twice[1]);
        var once = MessageBoxes(() => Click((Form)Activator.CreateInstance(Type("029_05", "_05_08.Form_05_08"))));
        Assert.Single(once);
        Assert.Contains("您在窗体上单击了鼠标!", once[0]);
    }

    [Fact]
    public void AreaEventShowsItsMessageBoxBeforeTheAreaPrints()
    {
        var main = Type("074_0509", "_05_10.Class_05_10").GetMethod("Main");
        var output = new StringWriter();
        var console = Console.Out;
        Console.SetOut(output);
        List<string> boxes;
        // Main writes the area to Console.Out, which is redirected into a StringWriter and flushed
        // before being restored. The finally block restores the console even if Main throws.
        try { boxes = MessageBoxes(() => { main.Invoke(null, new object[] { new string[0] }); Console.Out.Flush(); }); }
        finally { Console.SetOut(console); }
        Assert.Single(boxes);
        Assert.Contains("正在计算面积", boxes[0]);
        Assert.Equal("Area of t: 10", output.ToString().Trim());
    }

    [Fact]
    public void FirstFormHasItsSizeAndTitle()
    {
        var form = (Form)Activator.CreateInstance(Type("059_06", "_05_04.Form_05_04"));
        Assert.Equal(new Size(500, 200), form.Size);
        Assert.Equal("我的第一个Windows Forms窗体！", form.Text);
    }

    [Fact]
    public void OkTogglesTheLabel()
    {
        var form = (Form)Activator.CreateInstance(Type("085_part", "_07_01.Class_07_01+Form_07_01"));
        // Showing the form creates its controls' handles and makes the button visible.
        // PerformClick does nothing on a button that cannot be selected.
        form.Show();
        var label = form.Controls.OfType<Label>().Single();
        var ok = form.Controls.OfType<Button>().Single(b => b.Text == "确定");
        Assert.True(label.Visible);
        ok.PerformClick();
        Assert.False(label.Visible);
        ok.PerformClick();
        Assert.True(label.Visible);
        form.Dispose();
    }

    [Fact]
    public void ClickDrawsTheCurvesOnTheForm()
    {
        var form = new Form { Width = 400, Height = 300, BackColor = Color.White, StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
        // FormClick is static, so CreateDelegate binds it with no target.
        form.Click += (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Type("103_12Curves", "_12_02.Class_12_02").GetMethod("FormClick"));
        form.Show();
        // Pumps messages for about a second so the window is mapped and painted before the click
        // draws on it.
        for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(50); }
        Click(form);
        var screen = new Bitmap(400, 300);
        // Copies the screen at the form's client origin, so the pixel checked is what the handler
        // drew on the window itself.
        using (var g = Graphics.FromImage(screen)) g.CopyFromScreen(form.PointToScreen(Point.Empty), Point.Empty, screen.Size);
        form.Dispose();
        Assert.Equal(Color.Black.ToArgb(), screen.GetPixel(80, 10).ToArgb());
    }
}
