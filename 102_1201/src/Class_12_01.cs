/*
 * Opens a white 400 by 300 window whose repaints pass their Graphics through FormPaint to
 * DrawShapes, which strokes five outlines with one recolored pen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace _12_01
{
    public class Class_12_01
    {
        public static void DrawShapes(Graphics g)
        {
            Pen p = new Pen(Color.FromArgb(255, 0, 0, 0), 5);
            g.DrawLine(p, 10, 10, 300, 200);
            g.DrawRectangle(p, 10, 10, 300, 150);

            // Alpha 128 makes this ellipse half transparent over the earlier black strokes.
            p.Color = Color.FromArgb(128, 255, 0, 0);
            g.DrawEllipse(p, 20, 20, 300, 150);

            p.Color = Color.FromArgb(255, 255, 255, 0);
            // Draws half the ellipse, sweeping 180 degrees clockwise from 30.
            g.DrawArc(p, 50, 50, 300, 150, 30, 180);

            p.Color = Color.Gray;
            g.DrawPie(p, 80, 100, 300, 150, 45, 260);
            p.Dispose();
        }

        public static void FormPaint(Object sender, PaintEventArgs e)
        {
            DrawShapes(e.Graphics);
        }

        public static void Main(string[] args)
        {
            Form f = new Form();
            f.Width = 400;
            f.Height= 300;
            f.BackColor = Color.White;
            // Shapes are redrawn on every Paint, not stored.
            f.Paint += new PaintEventHandler(FormPaint);
            Application.Run(f);
        }
    }
}
