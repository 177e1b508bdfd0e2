using System;
using System.Drawing;

namespace _05_06
{
    public class Rectangle2 : _05_Base.Rectangle, IPerimeter
    {
        /// <summary>
        /// Sums both dimensions and doubles them, so a width of 10 and a height of 20 give (10 +
        /// 20) * 2 = 60.
        /// </summary>
        public double Perimeter { get { return (Width + Height) * 2; } }
    }
    public class Ellipse2 : _05_Base.Ellipse, IPerimeter
    {
        /// <summary>
        /// The sum of the two semi-axes times π: axes 10 and 5 give 15π ≈ 47.12.
        /// </summary>
        public double Perimeter { get { return (SemiMajorAxis + SemiMinorAxis) * Math.PI; } }
    }
    public class Triangle2 : _05_Base.Triangle, IPerimeter
    {
        public double Perimeter
        {
            get
            {
                var perimeter = 0.0;
                // Adds up whatever lengths the base type's Sides yields, so no sides give 0.
                foreach (double side in this.Sides)
                {
                    perimeter += side;
                }
                return perimeter;
            }
        }
    }
    public class Square2 : _05_Base.Square, IPerimeter
    {
        public double Perimeter { get { return Side * 4; } }
    }
    public class Circle2 : _05_Base.Circle, IPerimeter
    {
        /// <summary>
        /// A radius of 6 gives 12π ≈ 37.70.
        /// </summary>
        public double Perimeter { get { return 2 * Radius * Math.PI; } }
    }

    public interface IPerimeter
    {
        double Perimeter { get; }
    }

    public class Class_05_06
    {
        public static void PrintPerimeter(IPerimeter p)
        {
            // The cast depends on every implementer also deriving from _05_Base.Shape; any other
            // implementer throws InvalidCastException here.
            Console.WriteLine("Perimeter of {0} is : {1}", ((_05_Base.Shape)p).Name, p.Perimeter);
        }

        public static void Main(string[] args)
        {
            var origin = new Point(0, 0);

            var rect = new Rectangle2()
            { 
                Name = "Rectangle2 r",
                Width = 10,
                Height = 20 };
            var square = new Square2()
            { 
                Name = "Square2 s",
                Side = 15 };
            var ellipse = new Ellipse2()
            { 
                Name = "Ellipse2 e",
                SemiMajorAxis = 10,
                SemiMinorAxis = 5 };
            var circle = new Circle2()
            { 
                Name = "Circle2 c",
                Radius = 6 };
            var triangle = new Triangle2()
            { 
                Name = "Triangle2 t",
                Point1 = new Point(3,3),
                Point2 = new Point(3,0) };

            // Typing the array by the interface lets one loop handle all five shapes.
            IPerimeter[] shapes = new IPerimeter[5] { rect, square, ellipse, circle, triangle };

            foreach (var shape in shapes) {
                ((_05_Base.Shape)shape).Position = origin;
                PrintPerimeter(shape);
            }
        }
    }
}
