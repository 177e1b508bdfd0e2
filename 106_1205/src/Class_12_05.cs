/*
 * Opens a 400 by 300 white window whose paint handler draws the same bold 80-point string twice,
 * once with grayscale anti-aliasing and once with ClearType, so the two text rendering hints can
 * be compared.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _12_05
{
    public class Class_12_05
    {
        // drawing with LCD Render Hint

        public static void DrawShapes(Graphics g)
        {
            FontFamily fontFamily = new FontFamily("宋体");
            Font font = new Font(fontFamily, 80, FontStyle.Bold);
            PointF pt1 = new PointF(30, 10);
            // The second line starts 110 units below the first so the two renderings of the large
            // text do not overlap.
            PointF pt2 = new PointF(30, 120);

            SolidBrush brush = new SolidBrush(Color.FromArgb(255, 0, 0, 255));
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAliasGridFit;
            g.DrawString("你好！", font, brush, pt1);

            // The hint applies only to text drawn after it is set.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            g.DrawString("你好！", font, brush, pt2);
            brush.Dispose();
            font.Dispose();
            fontFamily.Dispose();
            
        }

        public static void FormPaint(object sender, PaintEventArgs e)
        {
            DrawShapes(e.Graphics);
        }

        public static void Main(string[] args)
        {
            Form form = new Form();
            form.Width = 400;
            form.Height = 300;
            form.BackColor = Color.White;
            // Each repaint recreates and disposes the font and brush.
            form.Paint += new PaintEventHandler(FormPaint);
            Application.Run(form);
        }
    }
}
