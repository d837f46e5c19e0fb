namespace View.UserSetting
{
    partial class UserPwd_Edit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserPwd_Edit));
            this.ppsLabel3 = new Raldafen.Controls.PPSLabel();
            this.txt_ConPassword = new Raldafen.Controls.PPSTextBox();
            this.ppsLabel2 = new Raldafen.Controls.PPSLabel();
            this.txt_LoginUserName = new Raldafen.Controls.PPSTextBox();
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.txt_NewPassword = new Raldafen.Controls.PPSTextBox();
            this.txt_OldPassword = new Raldafen.Controls.PPSTextBox();
            this.ppsLabel5 = new Raldafen.Controls.PPSLabel();
            this.ppsLabel6 = new Raldafen.Controls.PPSLabel();
            this.btnEditSave = new Raldafen.Controls.PPSButton();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.ppsPictureBox1 = new Raldafen.Controls.PPSPictureBox();
            this.imageButton1 = new Raldafen.Controls.ImageButton();
            this.ppsPictureBox2 = new Raldafen.Controls.PPSPictureBox();
            this.ppsPictureBox3 = new Raldafen.Controls.PPSPictureBox();
            this.ppsPictureBox4 = new Raldafen.Controls.PPSPictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox4)).BeginInit();
            this.SuspendLayout();
            // 
            // ppsLabel3
            // 
            resources.ApplyResources(this.ppsLabel3, "ppsLabel3");
            this.ppsLabel3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel3.HelpKey = null;
            this.ppsLabel3.LanguageKey = null;
            this.ppsLabel3.Name = "ppsLabel3";
            this.ppsLabel3.SetLocation = true;
            // 
            // txt_ConPassword
            // 
            this.txt_ConPassword.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txt_ConPassword, "txt_ConPassword");
            this.txt_ConPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_ConPassword.HelpKey = null;
            this.txt_ConPassword.Name = "txt_ConPassword";
            this.txt_ConPassword.SetLocation = false;
            this.txt_ConPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // ppsLabel2
            // 
            resources.ApplyResources(this.ppsLabel2, "ppsLabel2");
            this.ppsLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel2.HelpKey = null;
            this.ppsLabel2.LanguageKey = null;
            this.ppsLabel2.Name = "ppsLabel2";
            this.ppsLabel2.SetLocation = false;
            // 
            // txt_LoginUserName
            // 
            this.txt_LoginUserName.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txt_LoginUserName, "txt_LoginUserName");
            this.txt_LoginUserName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_LoginUserName.HelpKey = null;
            this.txt_LoginUserName.Name = "txt_LoginUserName";
            this.txt_LoginUserName.SetLocation = false;
            // 
            // ppsLabel1
            // 
            resources.ApplyResources(this.ppsLabel1, "ppsLabel1");
            this.ppsLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = false;
            // 
            // txt_NewPassword
            // 
            this.txt_NewPassword.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txt_NewPassword, "txt_NewPassword");
            this.txt_NewPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_NewPassword.HelpKey = null;
            this.txt_NewPassword.Name = "txt_NewPassword";
            this.txt_NewPassword.SetLocation = false;
            this.txt_NewPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // txt_OldPassword
            // 
            this.txt_OldPassword.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txt_OldPassword, "txt_OldPassword");
            this.txt_OldPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_OldPassword.HelpKey = null;
            this.txt_OldPassword.Name = "txt_OldPassword";
            this.txt_OldPassword.SetLocation = false;
            this.txt_OldPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // ppsLabel5
            // 
            resources.ApplyResources(this.ppsLabel5, "ppsLabel5");
            this.ppsLabel5.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel5.HelpKey = null;
            this.ppsLabel5.LanguageKey = null;
            this.ppsLabel5.Name = "ppsLabel5";
            this.ppsLabel5.SetLocation = false;
            // 
            // ppsLabel6
            // 
            resources.ApplyResources(this.ppsLabel6, "ppsLabel6");
            this.ppsLabel6.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel6.HelpKey = null;
            this.ppsLabel6.LanguageKey = null;
            this.ppsLabel6.Name = "ppsLabel6";
            this.ppsLabel6.SetLocation = false;
            // 
            // btnEditSave
            // 
            this.btnEditSave.BackColor = System.Drawing.Color.Transparent;
            this.btnEditSave.BorderColor = System.Drawing.Color.Black;
            this.btnEditSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnEditSave.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnEditSave, "btnEditSave");
            this.btnEditSave.ForeColor = System.Drawing.Color.Black;
            this.btnEditSave.HightColor = System.Drawing.Color.White;
            this.btnEditSave.LanguageKey = null;
            this.btnEditSave.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnEditSave.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnEditSave.Name = "btnEditSave";
            this.btnEditSave.SetLocation = false;
            this.btnEditSave.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.Color.Black;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.HightColor = System.Drawing.Color.White;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnCancel.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SetLocation = false;
            this.btnCancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // ppsPictureBox1
            // 
            this.ppsPictureBox1.Image = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox1, "ppsPictureBox1");
            this.ppsPictureBox1.Name = "ppsPictureBox1";
            this.ppsPictureBox1.SetLocation = false;
            this.ppsPictureBox1.TabStop = false;
            // 
            // imageButton1
            // 
            this.imageButton1.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton1.ActiveImage = global::View.Properties.Resources.BlackDot;
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.LanguageKey = null;
            resources.ApplyResources(this.imageButton1, "imageButton1");
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.NormalImage = global::View.Properties.Resources.BlackDot;
            this.imageButton1.SetLocation = false;
            this.imageButton1.TextCenter = false;
            // 
            // ppsPictureBox2
            // 
            this.ppsPictureBox2.Image = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox2, "ppsPictureBox2");
            this.ppsPictureBox2.Name = "ppsPictureBox2";
            this.ppsPictureBox2.SetLocation = false;
            this.ppsPictureBox2.TabStop = false;
            // 
            // ppsPictureBox3
            // 
            this.ppsPictureBox3.Image = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox3, "ppsPictureBox3");
            this.ppsPictureBox3.Name = "ppsPictureBox3";
            this.ppsPictureBox3.SetLocation = false;
            this.ppsPictureBox3.TabStop = false;
            // 
            // ppsPictureBox4
            // 
            this.ppsPictureBox4.Image = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.ppsPictureBox4, "ppsPictureBox4");
            this.ppsPictureBox4.Name = "ppsPictureBox4";
            this.ppsPictureBox4.SetLocation = false;
            this.ppsPictureBox4.TabStop = false;
            // 
            // UserPwd_Edit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.ppsPictureBox4);
            this.Controls.Add(this.ppsPictureBox3);
            this.Controls.Add(this.ppsPictureBox2);
            this.Controls.Add(this.imageButton1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEditSave);
            this.Controls.Add(this.ppsLabel5);
            this.Controls.Add(this.ppsLabel6);
            this.Controls.Add(this.txt_NewPassword);
            this.Controls.Add(this.txt_OldPassword);
            this.Controls.Add(this.ppsPictureBox1);
            this.Controls.Add(this.txt_LoginUserName);
            this.Controls.Add(this.ppsLabel1);
            this.Controls.Add(this.txt_ConPassword);
            this.Controls.Add(this.ppsLabel2);
            this.Controls.Add(this.ppsLabel3);
            this.Name = "UserPwd_Edit";
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppsPictureBox4)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Raldafen.Controls.PPSLabel ppsLabel3;
        private Raldafen.Controls.PPSTextBox txt_ConPassword;
        private Raldafen.Controls.PPSLabel ppsLabel2;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox1;
        private Raldafen.Controls.PPSTextBox txt_LoginUserName;
        private Raldafen.Controls.PPSLabel ppsLabel1;
        private Raldafen.Controls.PPSTextBox txt_NewPassword;
        private Raldafen.Controls.PPSTextBox txt_OldPassword;
        private Raldafen.Controls.PPSLabel ppsLabel5;
        private Raldafen.Controls.PPSLabel ppsLabel6;
        private Raldafen.Controls.PPSButton btnEditSave;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.ImageButton imageButton1;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox2;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox3;
        private Raldafen.Controls.PPSPictureBox ppsPictureBox4;
    }
}
