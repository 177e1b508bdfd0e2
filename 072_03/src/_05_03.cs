using System;
using System.Drawing;
using Rectangle = _05_Base.Rectangle;
using _05_Base;

namespace _05_03 {

    public class Class_05_03 {
        /// <summary>
        /// Accepts any Shape and prints its Name and Area into the {0} and {1} placeholders.
        /// </summary>
        public static void PrintArea( Shape shape ) => Console.WriteLine( "Area of {0} is : {1}",
            shape.Name, shape.Area);

        public static void Main(string[] args) {
            Point position = new Point( 0, 0 );

            // Rectangle resolves to _05_Base.Rectangle through the alias, not to the
            // System.Drawing type of the same name.
            var rectangle = new Rectangle {Name = "Rectangle r", Width = 10, Height = 20};

            var square = new Square {Name = "Square s", Side = 15};
            var ellipse = new Ellipse {Name = "Ellipse e", SemiMajorAxis = 10, SemiMinorAxis = 5};
            var circle = new Circle {Name = "Circle c", Radius = 6};

            var triangle = new Triangle {
                Name = "Triangle t",
                Point1 = new Point
                    ( 3, 3 ),
                Point2 = new Point( 3, 0 )
            };

            /* Create an array. */
            Shape[] shapes = new Shape[5];
            // The array has exactly five slots, one per shape; an unfilled slot would stay null
            // and make shape.Position throw in the loop.
            shapes[0] = rectangle;
            shapes[1] = square;
            shapes[2] = ellipse;
            shapes[3] = circle;
            shapes[4] = triangle;

            foreach (var shape in shapes) {
                // Every shape gets the same position (0, 0) before its area is printed.
                shape.Position = position;
                PrintArea(shape);
             }
        }
    }
}
