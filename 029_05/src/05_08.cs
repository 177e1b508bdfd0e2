/*
 * Opens a window that shows a message box whenever the form's own surface is clicked; the
 * constructor subscribes the handler before Main starts the message loop.
 */
using System;
using System.Windows.Forms;
namespace _05_08
{
    //响应单击事件的窗体类
    public class Form_05_08 : Form
    {
        public Form_05_08()
        {
            this.Click += new EventHandler(Form_Click);
        }
        //窗体单击事件的处理方法
        public void Form_Click(object sender, EventArgs e)
        {
            MessageBox.Show("您在窗体上单击了鼠标!");
        }
    }
    //主类
    public class Class_05_08
    {
        public static void Main(string[] args)
        {
            // Run blocks until this form closes, and then Main returns.
            Application.Run(new Form_05_08());//显示窗体
        }
    }
}
