namespace RadioReference
{
    partial class RadioReferenceLoginForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_userName = new System.Windows.Forms.Label();
            this.textBox_userName = new System.Windows.Forms.TextBox();
            this.label_password = new System.Windows.Forms.Label();
            this.textBox_password = new System.Windows.Forms.TextBox();
            this.checkBox_remember = new System.Windows.Forms.CheckBox();
            this.label_message = new System.Windows.Forms.Label();
            this.button_login = new System.Windows.Forms.Button();
            this.button_offline = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_userName
            // 
            this.label_userName.AutoSize = true;
            this.label_userName.Location = new System.Drawing.Point(20, 23);
            this.label_userName.Name = "label_userName";
            this.label_userName.Text = "User Name:";
            // 
            // textBox_userName
            // 
            this.textBox_userName.Location = new System.Drawing.Point(120, 20);
            this.textBox_userName.Name = "textBox_userName";
            this.textBox_userName.Size = new System.Drawing.Size(220, 25);
            this.textBox_userName.TabIndex = 0;
            // 
            // label_password
            // 
            this.label_password.AutoSize = true;
            this.label_password.Location = new System.Drawing.Point(20, 58);
            this.label_password.Name = "label_password";
            this.label_password.Text = "Password:";
            // 
            // textBox_password
            // 
            this.textBox_password.Location = new System.Drawing.Point(120, 55);
            this.textBox_password.Name = "textBox_password";
            this.textBox_password.Size = new System.Drawing.Size(220, 25);
            this.textBox_password.TabIndex = 1;
            this.textBox_password.UseSystemPasswordChar = true;
            // 
            // checkBox_remember
            // 
            this.checkBox_remember.AutoSize = true;
            this.checkBox_remember.Location = new System.Drawing.Point(120, 90);
            this.checkBox_remember.Name = "checkBox_remember";
            this.checkBox_remember.TabIndex = 2;
            this.checkBox_remember.Text = "Remember me";
            // 
            // label_message
            // 
            this.label_message.ForeColor = System.Drawing.Color.Red;
            this.label_message.Location = new System.Drawing.Point(20, 120);
            this.label_message.Name = "label_message";
            this.label_message.Size = new System.Drawing.Size(320, 40);
            // 
            // button_login
            // 
            this.button_login.Location = new System.Drawing.Point(20, 170);
            this.button_login.Name = "button_login";
            this.button_login.Size = new System.Drawing.Size(100, 30);
            this.button_login.TabIndex = 3;
            this.button_login.Text = "Login";
            this.button_login.Click += new System.EventHandler(this.button_login_Click);
            // 
            // button_offline
            // 
            this.button_offline.DialogResult = System.Windows.Forms.DialogResult.No;
            this.button_offline.Location = new System.Drawing.Point(130, 170);
            this.button_offline.Name = "button_offline";
            this.button_offline.Size = new System.Drawing.Size(100, 30);
            this.button_offline.TabIndex = 4;
            this.button_offline.Text = "Offline";
            // 
            // button_cancel
            // 
            this.button_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel.Location = new System.Drawing.Point(240, 170);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(100, 30);
            this.button_cancel.TabIndex = 5;
            this.button_cancel.Text = "Cancel";
            // 
            // RadioReferenceLoginForm
            // 
            this.AcceptButton = this.button_login;
            this.CancelButton = this.button_cancel;
            this.ClientSize = new System.Drawing.Size(360, 215);
            this.Controls.Add(this.label_userName);
            this.Controls.Add(this.textBox_userName);
            this.Controls.Add(this.label_password);
            this.Controls.Add(this.textBox_password);
            this.Controls.Add(this.checkBox_remember);
            this.Controls.Add(this.label_message);
            this.Controls.Add(this.button_login);
            this.Controls.Add(this.button_offline);
            this.Controls.Add(this.button_cancel);
            this.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RadioReferenceLoginForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Radio Reference Login";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label_userName;
        private System.Windows.Forms.TextBox textBox_userName;
        private System.Windows.Forms.Label label_password;
        private System.Windows.Forms.TextBox textBox_password;
        private System.Windows.Forms.CheckBox checkBox_remember;
        private System.Windows.Forms.Label label_message;
        private System.Windows.Forms.Button button_login;
        private System.Windows.Forms.Button button_offline;
        private System.Windows.Forms.Button button_cancel;
    }
}
