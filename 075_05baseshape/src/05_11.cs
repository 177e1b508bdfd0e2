/*
 * Builds five shapes of different kinds and draws them through the Shape type whenever the window
 * repaints. The constructor hooks Form_Paint to the Paint event, so drawing happens only when
 * Windows asks for a repaint; Main sizes the form to 400 by 400 and runs the message loop.
 */
using System.Windows.Forms;
using System.Drawing;
using _05_Base;
using Rectangle = _05_Base.Rectangle;

namespace _05_11
{
    public class Form_05_11 : Form
    {
        /// <summary>
        /// Draws in array order, so a later shape paints over an earlier one where they overlap.
        /// </summary>
        public void DrawShapes(Shape[] shapes, Graphics g)
        {
            foreach (Shape s in shapes)
                s.Draw(g);
        }

        public Shape[] InitShapes()
        {   // Инициализация  массива  фигур
            Rectangle R = new Rectangle ();
            R.Position = new Point (10,10);
            R.Width = 100;
            R.Height = 40;
            R.Color = Color.Blue ;
            R.LineWidth = 3;

            Square sq = new Square();
            sq.Position = new Point(100, 100);
            sq.Side = 150;
            sq.Color = Color.Red;
            sq.LineWidth = 1;

            Ellipse E = new Ellipse();
            E.Position = new Point(50,10);
            E.SemiMajorAxis = 100;
            E.SemiMinorAxis = 55;
            E.Color = Color.Black;
            E.LineWidth = 2.5f;

            Circle C = new Circle();
            C.Position = new Point(200,200);
            C.Radius = 80;
            C.Color = Color.Green;
            C.LineWidth = 5;

            Triangle T = new Triangle();
            T.Position = new Point(150,300);
            T.Point1 = new Point (20,100);
            T.Point2 = new Point (50,50);
            T.Color = Color.Gray;
            T.LineWidth = 4;

            Shape[] shapes = new Shape[5];
            shapes[0] = R;
            shapes[1] = sq;
            shapes[2] = E;
            shapes[3] = C;
            shapes[4] = T;

            return shapes;
        }
        public void Form_Paint(object sender, PaintEventArgs e)
        {
            // A fresh set of shapes is built on every paint, so no shape state carries over
            // between repaints.
            DrawShapes( InitShapes(), e.Graphics);
        }
        public Form_05_11()
        {
            this.Paint += new PaintEventHandler(Form_Paint);
        }

        public static void Main(string[] args)
        {
            Form form = new Form_05_11();
            form.Height = 400;
            form.Width = 400;
            Application.Run(form);
        }
    }
}
