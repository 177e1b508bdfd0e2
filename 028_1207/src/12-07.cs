/*
 * Shows a 400 by 300 white window whose paint handler loads lotus.jpg and draws it at (50, 10)
 * each time the window repaints.
 */
using System.Drawing;
using System.Windows.Forms;

namespace _12_07 {
	public class Class_12_07 {
		public static void DrawImages(Graphics g) {
			// The relative path is resolved against the current working directory, and the file is
			// reloaded on every paint.
			Bitmap bp = new Bitmap("lotus.jpg");
			g.DrawImage(bp, 50, 10);
			bp.Dispose();
		}
		public static void FormPaint(object sender, PaintEventArgs e) {
			DrawImages(e.Graphics);
		}
		public static void Main(string[] args) {
			Form frm = new Form();
			frm.Width = 400;
			frm.Height = 300;
			frm.BackColor = Color.White;
			// The image is drawn only from this handler.
			frm.Paint += new PaintEventHandler(FormPaint);
			Application.Run(frm);
		}
	}
}
