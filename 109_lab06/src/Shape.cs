/*
 * Models drawable plane figures over a shared base that holds position, color, line width and
 * name. Each subclass computes its own area and draws itself onto a System.Drawing Graphics.
 * Ellipse and Rectangle take their size from two overridable dimension properties. Circle and
 * Square override both of those properties so that setting either one writes both backing fields,
 * which keeps the figure regular. Triangle uses Position as its first vertex and adds two more
 * points.
 */
using System;
using System.Drawing;

namespace _05_Base
{/// <summary>
 /// Абстрактный класс Shape
 /// </summary>
    public abstract class Shape
    {
        protected Point position;
        protected Color color;
        protected float lineWidth;
        protected string name;

        public string Name
        {
            set { name = value; }
            get { return name; }
        }
        public Point Position
        {
            get { return position; }
            set { position = value; }
        }
        public Color Color
        {
            get { return color; }
            set { color = value; }
        }
        public float LineWidth
        {
            get { return lineWidth; }
            set { lineWidth = value; }
        }

        public abstract double Area
        {
            get;
        }

        /// <summary>
        /// Each implementation creates a Pen from Color and LineWidth, draws the outline, then
        /// disposes the pen.
        /// </summary>
        public abstract void Draw(Graphics g);
    }

    public class Ellipse : Shape
    {
        protected int semiMajorAxis;
        protected int semiMinorAxis;

        public virtual int SemiMajorAxis {
            get { return semiMajorAxis; }
            set { semiMajorAxis = value; }
        }

        public virtual int SemiMinorAxis
        {
            get { return semiMinorAxis; }
            set { semiMinorAxis = value; }
        }
        /// <summary>
        /// Reads through the overridable getters, so Circle's area follows its single radius; for
        /// example, axes 3 and 2 give about 18.85.
        /// </summary>
        public override double Area
        {
            get { return Math.PI * SemiMajorAxis * SemiMinorAxis; }
        }      

        public override void Draw(Graphics g)
        {
            Pen P = new Pen(Color, LineWidth);
            // Position is the top-left corner of the bounding box, not the centre; the box is
            // twice each semi-axis, so axes 3 and 2 give a 6 by 4 box.
            g.DrawEllipse(P, Position.X, Position.Y, 2 * SemiMajorAxis, 2 * SemiMinorAxis);
            P.Dispose();
        }
    }

    public class Rectangle : Shape
    {
        protected int height;
        protected int width;

        public virtual int Height
        {
            get { return height; }
            set { height = value; }
        }
        public virtual int Width 
        {
            get { return width; }
            set { width = value; }
        }
        public override double Area
        {
            // The product of the two getters; for example, width 4 and height 3 give 12.
            get { return Height * Width; }
        }

        public override void Draw(Graphics g)
        {
            Pen P = new Pen (Color, LineWidth);
            g.DrawRectangle(P, Position.X, Position.Y, Width, Height);
            P.Dispose();
        }
    }

    public class Triangle : Shape
    {
        protected Point point1;
        protected Point point2;

        public Point Point1
        {
            set { point1 = value; }
            get { return point1; }
        }
        public Point Point2
        {
            set { point2 = value; }
            get { return point2; }
        }

        /// <summary>
        /// Returns lengths in the order Position to Point1, Point1 to Point2, Point2 to Position,
        /// computed into a new array on each read.
        /// </summary>
        public double[] Sides
        {
            get
            {
                var sides = new double[3];
                sides[0] = Math.Sqrt((Point1.X-Position.X)*(Point1.X - Position.X) + (Point1.Y - Position.Y) * (Point1.Y - Position.Y));
                sides[1] = Math.Sqrt((Point2.X - Point1.X) * (Point2.X - Point1.X) + (Point2.Y - Point1.Y) * (Point2.Y - Point1.Y));
                sides[2] = Math.Sqrt((Position.X - Point2.X) * (Position.X - Point2.X) + (Position.Y - Point2.Y) * (Position.Y - Point2.Y));
                return sides;
            }
        }

        public override double Area
        {
            // Shoelace formula over Position, Point1 and Point2; Abs makes the result independent
            // of vertex winding, for example (0,0),(4,0),(0,3) gives |0+12+0|/2 = 6.
            get { return Math.Abs((Position.X*Point1.Y-Point1.X*Position.Y)+ (Point1.X * Point2.Y - Point2.X * Point1.Y)+ (Point2.X * Position.Y - Position.X*Point2.Y))/2d; }
        }

        public override void Draw(Graphics g)
        {
            Pen P = new Pen(Color, LineWidth);
            // DrawPolygon closes the outline from Point2 back to Position.
            Point[] points = { Position,Point1,Point2};
            g.DrawPolygon(P, points);
            P.Dispose();
        }
    }

    public class Circle : Ellipse
    {
        /// <summary>
        /// The setter writes both backing fields directly, so the circle stays round whichever axis
        /// property is assigned.
        /// </summary>
        public override int SemiMajorAxis
        {
            get
            {
                return semiMajorAxis;
            }
            set
            {
                semiMinorAxis = value;
                semiMajorAxis = value;
            }
        }
        /// <summary>
        /// Radius is the semi-axis, so Draw's bounding box is 2*Radius on each side.
        /// </summary>
        public int Radius
        {
            set
            {
                SemiMajorAxis = value;
            }
            get
            {
                return SemiMajorAxis;
            }
        }
        /// <summary>
        /// Both accessors route through SemiMajorAxis, so a read returns the shared value and a
        /// write updates both fields.
        /// </summary>
        public override int SemiMinorAxis
        {
            get
            {
                return SemiMajorAxis;
            }
            set
            {
                SemiMajorAxis = value;
            }
        }
    }

    public class Square : Rectangle
    {
        public override int Height
        {
            get
            {
                return height;
            }
            // Writes both fields, so width always equals height after any assignment.
            set
            {
                height = value;
                width = value;
            }
        }
        /// <summary>
        /// Delegates to Height in both directions, so Area becomes Side squared.
        /// </summary>
        public override int Width
        {
            get
            {
                return Height;
            }
            set
            {
                Height = value;
            }
        }
        public int Side
        {
            set
            {
                Height = value;
            }
            get
            {
                return Height;
            }
        }        
    }
}
