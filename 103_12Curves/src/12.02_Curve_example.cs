using System;
using System.Drawing;
using System.Windows.Forms;

namespace _12_02
{
	public class Class_12_02
	{
		/// <summary>
		/// Draws on whatever Graphics it is given. One pen is reused for every shape by changing
		/// its color and width, and it is disposed at the end.
		/// </summary>
		public static void DrawShapes(Graphics g)
		{
			//  Create a pen
			Pen pen = new Pen(Color.FromArgb(255, 0, 0, 0), 3);
			//  Draw a polygon
			g.DrawPolygon(pen, new Point[]
							{  new Point(30, 10), new Point(140, 10),
							   new Point(200, 100), new Point(120, 150),
							   new Point(10, 80), });
			//  Draw a red curve with default tension
			pen.Color = Color.Red;
			pen.Width = 1;
			Point[] points =
			{
				new Point(10, 200), new Point(50, 150), new Point(80, 250),
				new Point(150, 100), new Point(300, 50), new Point(220, 200),
			};

			g.DrawCurve(pen, points);

			//  Draw a green curve with more tension
			pen.Color = Color.Green;
			// A tension of 2 bends the curve harder than the red one, which uses DrawCurve's
			// default of 0.5.
			g.DrawCurve(pen, points, 2);

			// Draw a gray Bezier curve
			pen.Color = Color.Gray;
			g.DrawBezier(pen, new Point(150,150), new Point(150,200), new Point(300,180), new Point (350,240));
			pen.Dispose();
		}

		//  Called when the form is clicked
		public static void FormClick(object sender, EventArgs e)
		{
			//  Get a Graphics object
			Form form = (Form)sender;
			// This drawing is not part of Paint, so the next repaint of the form clears it. The
			// Graphics is disposed as soon as the shapes are drawn.
			Graphics gr = form.CreateGraphics();

			//  Draw our shapes
			DrawShapes(gr);
			gr.Dispose();
		}

		//  The program's main entry point
		public static void Main(string[] args)
		{
			//  Make my form
			var form = new Form();
			form.Width = 400;
			form.Height = 300;
			form.BackColor = Color.White;
			form.Click += new EventHandler(FormClick);

			//  Run the application
			Application.Run(form);
		}
	}
}
