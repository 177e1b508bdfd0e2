/*
 * Opens a white 400 by 300 window whose Paint handler passes the event's Graphics to DrawShapes,
 * which fills a red polygon, a blue closed curve and a gradient ellipse in that order, so later
 * fills cover earlier ones where they overlap.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace _12_03
{
	public class Class_12_03
	{
		public static void DrawShapes(Graphics g)
		{
			SolidBrush brush = new SolidBrush(Color.FromArgb(255, 255, 0, 0));
			
			Point[] point_array = new Point[5];
			point_array[0] = new Point(30, 10);
			point_array[1] = new Point(140, 10);
			point_array[2] = new Point(200, 100);
			point_array[3] = new Point(120, 150);
			point_array[4] = new Point(10, 80);
			g.FillPolygon(brush, point_array);
			
			// Recoloring and reusing the same brush avoids a second one, so it is disposed only
			// after its last fill.
			brush.Color = Color.Blue;
			Point[] point_array2 = new Point[6];
			point_array2[0] = new Point (10, 200);
			point_array2[1] = new Point (50, 150);
			point_array2[2] = new Point (80, 250);
			point_array2[3] = new Point (150, 100);
			point_array2[4] = new Point (300, 50);
			point_array2[5] = new Point (220, 200);
			g.FillClosedCurve(brush, point_array2);
			
			LinearGradientBrush brush2 = new LinearGradientBrush (new Point (0, 10),
				new Point (200, 10), Color.FromArgb (255, 255, 0, 0),
				Color.FromArgb (255, 0, 0, 255));
			// Under the default tiling the red-to-blue gradient repeats every 200 pixels, so this
			// ellipse from x 200 to 350 restarts at red and ends three quarters of the way toward
			// blue.
			g.FillEllipse (brush2, 200, 180, 150, 80);
			brush2.Dispose ();
			brush.Dispose ();
		}
		
		public static void FormPaint (
			Object sender, PaintEventArgs e)
		{
			DrawShapes (e.Graphics);
		}
		
		public static void Main(string[] args)
		{
			Form form = new Form();
			form.Width = 400;
			form.Height = 300;
			form.BackColor = Color.White;
			form.Paint += new PaintEventHandler (FormPaint);
			Application.Run(form);
		}
	}
}
