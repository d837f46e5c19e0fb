namespace View.Login
{
    partial class Login
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lab_LoginUserName = new Raldafen.Controls.PPSLabel();
            this.txt_LoginUserName = new Raldafen.Controls.PPSTextBox();
            this.lab_Password = new Raldafen.Controls.PPSLabel();
            this.txt_Password = new Raldafen.Controls.PPSTextBox();
            this.btnLogin = new Raldafen.Controls.PPSButton();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.SuspendLayout();
            // 
            // lab_LoginUserName
            // 
            this.lab_LoginUserName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lab_LoginUserName.Location = new System.Drawing.Point(30, 32);
            this.lab_LoginUserName.Name = "lab_LoginUserName";
            this.lab_LoginUserName.Size = new System.Drawing.Size(100, 20);
            this.lab_LoginUserName.TabIndex = 0;
            this.lab_LoginUserName.Text = "User Name:";
            // 
            // txt_LoginUserName
            // 
            this.txt_LoginUserName.Location = new System.Drawing.Point(140, 30);
            this.txt_LoginUserName.MaxLength = 32;
            this.txt_LoginUserName.Name = "txt_LoginUserName";
            this.txt_LoginUserName.Size = new System.Drawing.Size(210, 23);
            this.txt_LoginUserName.TabIndex = 1;
            // 
            // lab_Password
            // 
            this.lab_Password.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lab_Password.Location = new System.Drawing.Point(30, 77);
            this.lab_Password.Name = "lab_Password";
            this.lab_Password.Size = new System.Drawing.Size(100, 20);
            this.lab_Password.TabIndex = 2;
            this.lab_Password.Text = "Password:";
            // 
            // txt_Password
            // 
            this.txt_Password.Location = new System.Drawing.Point(140, 75);
            this.txt_Password.MaxLength = 16;
            this.txt_Password.Name = "txt_Password";
            this.txt_Password.PasswordChar = '*';
            this.txt_Password.Size = new System.Drawing.Size(210, 23);
            this.txt_Password.TabIndex = 3;
            // 
            // btnLogin
            // 
            this.btnLogin.BackColor = System.Drawing.Color.Transparent;
            this.btnLogin.BorderColor = System.Drawing.Color.Black;
            this.btnLogin.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnLogin.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.btnLogin.ForeColor = System.Drawing.Color.Black;
            this.btnLogin.HightColor = System.Drawing.Color.White;
            this.btnLogin.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnLogin.Location = new System.Drawing.Point(140, 125);
            this.btnLogin.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Size = new System.Drawing.Size(100, 30);
            this.btnLogin.TabIndex = 4;
            this.btnLogin.Text = "Login";
            this.btnLogin.Click += new System.EventHandler(this.btnLogin_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.Color.Black;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.HightColor = System.Drawing.Color.White;
            this.btnCancel.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnCancel.Location = new System.Drawing.Point(250, 125);
            this.btnCancel.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 30);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // Login
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(390, 180);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLogin);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.lab_Password);
            this.Controls.Add(this.txt_LoginUserName);
            this.Controls.Add(this.lab_LoginUserName);
            this.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Raldafen.Controls.PPSLabel lab_LoginUserName;
        private Raldafen.Controls.PPSTextBox txt_LoginUserName;
        private Raldafen.Controls.PPSLabel lab_Password;
        private Raldafen.Controls.PPSTextBox txt_Password;
        private Raldafen.Controls.PPSButton btnLogin;
        private Raldafen.Controls.PPSButton btnCancel;
    }
}
