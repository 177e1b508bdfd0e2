/*
 * Opens a white window that repaints, on each Paint, one path: a line joined to an arc plus a
 * separate ellipse, outlined blue then filled black.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace _12_06
{
    public class Class_12_06
    {
        public static void DrawShapes(Graphics g)
        {
            GraphicsPath graphicsPath = new GraphicsPath();
            
            graphicsPath.AddLine(150, 30, 300, 70);
            // The path links the line's end to the arc's start with a straight segment.
            graphicsPath.AddArc(150, 0, 150, 120, 30, 120);
            // Begins its own closed figure.
            graphicsPath.AddEllipse(50, 50, 50, 100);
            
            Pen pen = new Pen(Color.FromArgb(255, 0, 128, 255), 5f);
            SolidBrush solidBrush = new SolidBrush(Color.Black);
            
            g.DrawPath(pen, graphicsPath);
            // Filling after drawing covers the inner half of the 5-pixel outline.
            g.FillPath(solidBrush, graphicsPath);
            solidBrush.Dispose();
            pen.Dispose();
            graphicsPath.Dispose();
        }

        public static void FormPaint(object sender, PaintEventArgs e) => DrawShapes(e.Graphics);

        public static void Main(string[] args)
        {
            Form form = new Form
            {
                Width = 400,
                Height = 300,
                BackColor = Color.White
            };
            form.Paint += new PaintEventHandler(FormPaint);
            Application.Run(form);
        }
    }
}
