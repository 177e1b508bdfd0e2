/*
 * Shows a white 400 by 300 window and, on each repaint, loads tiger.wmf from the working directory
 * and draws it stretched into a 350 by 150 box at (10, 10).
 */
using System.Drawing;
using System.Windows.Forms;
namespace _12_09 {
    public class Class_12_09 {
        public static void DrawImages(Graphics g) {
            Image i = Image.FromFile("tiger.wmf");
            // The Rectangle converts implicitly to RectangleF, and DrawImage scales the image to
            // fill it without keeping its aspect ratio.
            RectangleF r = new Rectangle(10, 10, 350, 150);
            g.DrawImage(i, r);
            i.Dispose();
        }
        public static void FormPaint(object sender, PaintEventArgs e) {
            DrawImages(e.Graphics);
        }
        public static void Main(string[] args) {
            Form f = new Form();
            f.Width = 400;
            f.Height = 300;
            f.BackColor = Color.White;
            f.Paint += new PaintEventHandler(FormPaint);
            Application.Run(f);
        }
    }
}
