/*
 * Shows one 500 by 200 pixel window with a fixed title and keeps the program running until it
 * closes.
 */
using System.Windows.Forms;
namespace _05_04
{
    public class Form_05_04 :Form
    {
        public Form_05_04()
        {
            this.Height = 200;
            this.Width = 500;
            this.Text = "我的第一个Windows Forms窗体！";
        }
    }
    public class Class_05_04
    {
        public static void Main(string[] args)
        {
            Form form = new Form_05_04();
            // Run blocks here processing window messages and returns only once this form closes,
            // so Main then ends.
            Application.Run(form);
        }
    }
}
