/*
 * Wraps a base triangle so reading its area first raises a parameterless event, then returns the
 * base result. Main sets three points, subscribes a message-box handler and prints the area, so
 * the modal box must close before the line prints.
 */
namespace _05_10
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using _05_Base;

    public delegate void evtCalculatingArea();

    public class Triangle2: Triangle
    {
        private evtCalculatingArea calcEvt;

        /// <summary>
        /// Custom accessors keep handlers in the private field so Area can invoke them directly.
        /// </summary>
        public event evtCalculatingArea CalculatingArea
        {
            add
            {
                this.calcEvt += value;
            }

            remove
            {
                this.calcEvt -= value;
            }
        }

        public override double Area
        {
            get
            {
                // With no subscribers the field is null, and invoking it would throw.
                if (this.calcEvt != null)
                { 
                    this.calcEvt();
                }

                return base.Area;
            }
        }
    }

    public class Class_05_10
    {
        public static void Triangle_CalculatingArea()
        {
            MessageBox.Show("正在计算面积");    
        }

        public static void Main(string[] args)
        {
            Triangle2 t = new Triangle2();
            t.Position = new Point(1, 1);
            t.Point1 = new Point(5, 5);
            t.Point2 = new Point(5, 0);

            // Subscribing before reading Area is what makes the message appear.
            t.CalculatingArea += new evtCalculatingArea(Triangle_CalculatingArea); 

            Console.WriteLine("Area of t: {0}", t.Area);
        }
    }
}
