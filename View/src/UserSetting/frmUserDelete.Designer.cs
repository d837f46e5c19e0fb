namespace View.UserSetting
{
    partial class frmUserDelete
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
            this.btnDelete = new Raldafen.Controls.PPSButton();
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
            this.txt_LoginUserName.Name = "txt_LoginUserName";
            this.txt_LoginUserName.ReadOnly = true;
            this.txt_LoginUserName.Size = new System.Drawing.Size(210, 23);
            this.txt_LoginUserName.TabIndex = 1;
            this.txt_LoginUserName.TabStop = false;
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
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.Color.Transparent;
            this.btnDelete.BorderColor = System.Drawing.Color.Black;
            this.btnDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDelete.DeepColor = System.Drawing.Color.FromArgb(200, 200, 200);
            this.btnDelete.ForeColor = System.Drawing.Color.Black;
            this.btnDelete.HightColor = System.Drawing.Color.White;
            this.btnDelete.LightColor = System.Drawing.Color.FromArgb(253, 253, 253);
            this.btnDelete.Location = new System.Drawing.Point(140, 125);
            this.btnDelete.MiddleColor = System.Drawing.Color.FromArgb(214, 214, 214);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(100, 30);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.btn_Delete_Click);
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
            this.btnCancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // frmUserDelete
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(390, 180);
            this.ControlBox = false;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.txt_Password);
            this.Controls.Add(this.lab_Password);
            this.Controls.Add(this.txt_LoginUserName);
            this.Controls.Add(this.lab_LoginUserName);
            this.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "frmUserDelete";
            this.Text = "Delete User";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Raldafen.Controls.PPSLabel lab_LoginUserName;
        private Raldafen.Controls.PPSTextBox txt_LoginUserName;
        private Raldafen.Controls.PPSLabel lab_Password;
        private Raldafen.Controls.PPSTextBox txt_Password;
        private Raldafen.Controls.PPSButton btnDelete;
        private Raldafen.Controls.PPSButton btnCancel;
    }
}
