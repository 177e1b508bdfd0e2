/*
 * Opens a window with two Click handlers, so one click shows both message boxes in subscription
 * order, the second only after the first is closed.
 */
using System;
using System.Windows.Forms;

namespace _05_09
{
public class Form_05_09: Form 
{
	public Form_05_09()
	{
		this.Click+=new EventHandler(Form_Click);
		this.Click+=new EventHandler(Form_Click2);
	}

	public void Form_Click(object sender,EventArgs e)
	{
		MessageBox.Show("您在窗体上单击了鼠标!");
	}
	
	public void Form_Click2(object sender,EventArgs e)
	{
		MessageBox.Show("这是Form_Click2的运行结果！");
	}
}

public class Class_05_09
{
	public static void Main(string[] args)
	{
		// Run blocks on the message loop until this form closes.
		Application.Run(new Form_05_09());
	}
}
}
