/*
 * Shows a Windows Forms window with a greeting label and two buttons, all placed at fixed pixel
 * coordinates in code. Main starts the message loop with this form, the first button toggles the
 * label, and the second ends the application.
 */
namespace _07_01 {
    public class Class_07_01 {
        public Class_07_01() {}
        
        public class Form_07_01 : System.Windows.Forms.Form {
            private System.Windows.Forms.Label lblOutput;
            private System.Windows.Forms.Button btnOk;
            private System.Windows.Forms.Button btnClose;
            
            public Form_07_01() {
                this.Text = "Hello World";
                lblOutput = new System.Windows.Forms.Label();
                btnOk = new System.Windows.Forms.Button();
                btnClose = new System.Windows.Forms.Button();
                
                lblOutput.Location = new System.Drawing.Point(16 , 24);
                lblOutput.Text = "Hello World!";
                lblOutput.Size = new System.Drawing.Size(216 , 24);
                
                // Both buttons sit at x=150 and are 32 pixels tall, so tops at 200 and 240 leave
                // an 8-pixel gap.
                btnOk.Location = new System.Drawing.Point(150 , 200);
                btnOk.Size = new System.Drawing.Size(112 , 32);
                btnOk.Text = "确定";
                btnOk.Click += new System.EventHandler(btnOk_Click);
                
                btnClose.Location = new System.Drawing.Point(150 , 240);
                btnClose.Size = new System.Drawing.Size(112 , 32);
                btnClose.Text = "关闭";
                btnClose.Click += new System.EventHandler(btnClose_Click);
                
                // ClientSize excludes the title bar and borders; the lower button ends at
                // 240+32=272, inside 300.
                this.ClientSize = new System.Drawing.Size(300 , 300);
                this.Controls.Add(btnOk);
                this.Controls.Add(btnClose);
                this.Controls.Add(lblOutput);
            }
            
            protected void btnOk_Click(object sender , System.EventArgs e) {
                // Each click flips Visible, so odd-numbered clicks hide the label and
                // even-numbered clicks show it again.
                lblOutput.Visible = ! lblOutput.Visible;
            }
            
            protected void btnClose_Click(object sender , System.EventArgs e) {
                System.Windows.Forms.Application.Exit();
            }
            
            public static void Main() {
                // Run blocks until the form closes or Exit is called.
                System.Windows.Forms.Application.Run(new Form_07_01());
            }
        }
    }
}
