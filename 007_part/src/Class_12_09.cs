using System.Drawing;
using System.Windows.Forms;

namespace _12_09
{
   public class Class_12_09
   {
      // manipulate bitmap without flipping
      public static void DrawImages( Graphics g )
      {
         // create Image object from file
         Image image = Image.FromFile( "tiger.jpg" );

         // create rectangle for upper-left image
         Rectangle upperLeftRect = new Rectangle( 10, 10, 350, 150 );

         // create rectangle for bitmap's upper half
         Rectangle upperHalfRect = new Rectangle( 50, 0, 140, 150 );

         // draw upper half of image in upper-left corner
         g.DrawImage( 
            image, upperLeftRect, upperHalfRect, GraphicsUnit.Pixel );
         // FromFile keeps the file open until Dispose. This runs on every repaint, so the file is
         // reopened each time.
         image.Dispose();
      } // end method DrawImages

      // display Bitmap examples
      public static void FormPaint( object sender, PaintEventArgs e )
      {
         Graphics g = e.Graphics; // get graphics

         // The 140 by 150 source strip is drawn into 350 by 150, stretching its width 2.5 times.
         DrawImages( g ); // show our manipulated images on Form1
      } // end method FormPaint

      // main method
      public static void Main( string[] args )
      {
         // create new Form
         Form form1 = new Form();

         // 400 by 300 fits the drawn area, which ends at x 360 and y 160.
         form1.Width = 400;
         form1.Height = 300;
         form1.BackColor = Color.White;
         form1.Paint += new PaintEventHandler( FormPaint );

         Application.Run( form1 );
      } // end method Main
   } // end class Class_12_09
}
