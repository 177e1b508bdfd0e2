/*
 * Shows a 400 by 300 white window; every repaint loads tiger.jpg, cuts a 140 by 150 pixel region
 * starting at x 50, and draws it skewed into a parallelogram.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _12_11 {
  public class Class_12_11 {
    public static void DrawImages (Graphics g) {
      Image imageTiger = Image.FromFile ("tiger.jpg");
      // The three points are where the region's upper-left, upper-right and lower-left corners
      // land; the fourth corner follows as upper-right plus lower-left minus upper-left, here
      // (160, 210).
      Point[] points = { new Point(100, 20), new Point(10, 200), new Point(250, 30) };
      Rectangle rectSrc = new Rectangle(50, 0, 140, 150);

      g.DrawImage(imageTiger, points, rectSrc, GraphicsUnit.Pixel);
      // The image is reloaded on each paint, so it is disposed here to release it.
      imageTiger.Dispose();
    } // DrawImages

    public static void FormPaint(object sender, PaintEventArgs e) {
      DrawImages(e.Graphics);
    } // FormPaint

    public static void Main (string[] args) {
      Form frm = new Form();
      frm.Width = 400;
      frm.Height = 300;
      frm.BackColor = Color.White;
      frm.Paint += new PaintEventHandler(FormPaint);
      Application.Run(frm);
    } // Main
  } // class Class_12_11
} // namespace _12_11
