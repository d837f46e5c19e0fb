namespace View.UserSetting
{
    partial class User_Add
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(User_Add));
            this.ppsLabel3 = new Raldafen.Controls.PPSLabel();
            this.ConPassword = new Raldafen.Controls.PPSLabel();
            this.lab_LoginUserName = new Raldafen.Controls.PPSLabel();
            this.txtNewPassword = new Raldafen.Controls.PPSTextBox();
            this.txtConPassword = new Raldafen.Controls.PPSTextBox();
            this.ppsLabel2 = new Raldafen.Controls.PPSLabel();
            this.btnSave = new Raldafen.Controls.PPSButton();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.txt_LoginUserName = new Raldafen.Controls.PPSTextBox();
            this.imageButton3 = new Raldafen.Controls.ImageButton();
            this.imageButton2 = new Raldafen.Controls.ImageButton();
            this.imageButton1 = new Raldafen.Controls.ImageButton();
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
            // ConPassword
            // 
            resources.ApplyResources(this.ConPassword, "ConPassword");
            this.ConPassword.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ConPassword.HelpKey = null;
            this.ConPassword.LanguageKey = null;
            this.ConPassword.Name = "ConPassword";
            this.ConPassword.SetLocation = false;
            // 
            // lab_LoginUserName
            // 
            resources.ApplyResources(this.lab_LoginUserName, "lab_LoginUserName");
            this.lab_LoginUserName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lab_LoginUserName.HelpKey = null;
            this.lab_LoginUserName.LanguageKey = null;
            this.lab_LoginUserName.Name = "lab_LoginUserName";
            this.lab_LoginUserName.SetLocation = false;
            // 
            // txtNewPassword
            // 
            this.txtNewPassword.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtNewPassword, "txtNewPassword");
            this.txtNewPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtNewPassword.HelpKey = null;
            this.txtNewPassword.Name = "txtNewPassword";
            this.txtNewPassword.SetLocation = false;
            this.txtNewPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            // 
            // txtConPassword
            // 
            this.txtConPassword.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txtConPassword, "txtConPassword");
            this.txtConPassword.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txtConPassword.HelpKey = null;
            this.txtConPassword.Name = "txtConPassword";
            this.txtConPassword.SetLocation = false;
            this.txtConPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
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
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.BorderColor = System.Drawing.Color.Black;
            this.btnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSave.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.HightColor = System.Drawing.Color.White;
            this.btnSave.LanguageKey = null;
            this.btnSave.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnSave.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnSave.Name = "btnSave";
            this.btnSave.SetLocation = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            // txt_LoginUserName
            // 
            this.txt_LoginUserName.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.txt_LoginUserName, "txt_LoginUserName");
            this.txt_LoginUserName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.txt_LoginUserName.HelpKey = null;
            this.txt_LoginUserName.Name = "txt_LoginUserName";
            this.txt_LoginUserName.SetLocation = false;
            // 
            // imageButton3
            // 
            this.imageButton3.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton3.ActiveImage = global::View.Properties.Resources.BlackDot;
            this.imageButton3.BackColor = System.Drawing.Color.Transparent;
            this.imageButton3.LanguageKey = null;
            resources.ApplyResources(this.imageButton3, "imageButton3");
            this.imageButton3.Name = "imageButton3";
            this.imageButton3.NormalImage = global::View.Properties.Resources.BlackDot;
            this.imageButton3.SetLocation = false;
            this.imageButton3.TextCenter = false;
            // 
            // imageButton2
            // 
            this.imageButton2.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton2.ActiveImage = global::View.Properties.Resources.BlackDot;
            this.imageButton2.BackColor = System.Drawing.Color.Transparent;
            this.imageButton2.LanguageKey = null;
            resources.ApplyResources(this.imageButton2, "imageButton2");
            this.imageButton2.Name = "imageButton2";
            this.imageButton2.NormalImage = global::View.Properties.Resources.BlackDot;
            this.imageButton2.SetLocation = false;
            this.imageButton2.TextCenter = false;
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
            // User_Add
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.imageButton3);
            this.Controls.Add(this.imageButton2);
            this.Controls.Add(this.imageButton1);
            this.Controls.Add(this.txt_LoginUserName);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.ppsLabel2);
            this.Controls.Add(this.txtConPassword);
            this.Controls.Add(this.txtNewPassword);
            this.Controls.Add(this.lab_LoginUserName);
            this.Controls.Add(this.ConPassword);
            this.Controls.Add(this.ppsLabel3);
            this.Name = "User_Add";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Raldafen.Controls.PPSLabel ppsLabel3;
        private Raldafen.Controls.PPSLabel ConPassword;
        private Raldafen.Controls.PPSLabel lab_LoginUserName;
        private Raldafen.Controls.PPSTextBox txtNewPassword;
        private Raldafen.Controls.PPSTextBox txtConPassword;
        private Raldafen.Controls.PPSLabel ppsLabel2;
        private Raldafen.Controls.PPSButton btnSave;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.PPSTextBox txt_LoginUserName;
        private Raldafen.Controls.ImageButton imageButton3;
        private Raldafen.Controls.ImageButton imageButton2;
        private Raldafen.Controls.ImageButton imageButton1;
        private View.BaseControl.BaseErrorProvider ErrorP = new View.BaseControl.BaseErrorProvider();
    }
}
