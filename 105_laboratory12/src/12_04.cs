/*
 * Opens a 400 by 300 white window whose Paint handler draws a red-and-blue hatched pie slice and a
 * five-point polygon tiled with the image in eye.jpg. Each repaint loads the image again and
 * disposes the brushes and bitmap.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace _12_04
{
    public class Class_12_04
    {
        public static void DrawShapes(Graphics g)
        { 
            HatchBrush hb = new HatchBrush(HatchStyle.BackwardDiagonal,
Color.Red, Color.Blue);
            // The slice sits in the 150 by 80 box at (200,180), starting at 30 degrees and
            // sweeping 240 degrees clockwise.
            g.FillPie(hb,200,180,150,80,30,240);
            Bitmap eye = new Bitmap("eye.jpg");
            TextureBrush tb = new TextureBrush(eye);
            g.FillPolygon(tb, 
new Point[]{new Point(30,10), new Point(140,10),new Point(200,100),
 new Point(120,150), new Point(10,80)});
            tb.Dispose();
            eye.Dispose();
            hb.Dispose();

        }
        public static void FormPaint(object sender, PaintEventArgs e)
        {
            DrawShapes(e.Graphics); 
        }
        public static void Main(string[] args)
        {
            Form f=new Form();
            f.Width=400; f.Height=300; f.BackColor=Color.White;
            // Drawing in Paint makes the shapes reappear whenever the window repaints.
            f.Paint+=new PaintEventHandler(FormPaint);
            Application.Run(f);
        }
    }
}
