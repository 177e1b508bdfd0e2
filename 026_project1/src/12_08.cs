/*
 * Shows a white 400 by 300 window whose Paint handler loads a metafile and draws it with its
 * top-left corner at (60,10) on every repaint.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace _12_08
{
    public class Class_12_08
    {
        public static void DrawImages(Graphics g)
        {
            Metafile mf;
            // The relative path resolves against the current directory, and the file is reloaded
            // on each repaint.
            mf=new Metafile("tiger.wmf");
            g.DrawImage(mf,60,10);
            mf.Dispose();
        }
        public static void FormPaint(object sender,
                                      PaintEventArgs e)
        {
            DrawImages(e.Graphics);
        }

        public static void Main(string[] args)
        {
            Form f;
            f=new Form();
            f.Width=400;
            f.Height=300;
            f.BackColor=Color.White;
            f.Paint+=new PaintEventHandler(FormPaint);
            Application.Run(f);
        }
    }
}
