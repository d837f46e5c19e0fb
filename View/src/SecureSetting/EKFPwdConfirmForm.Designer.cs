namespace View.SecureSetting
{
    partial class EKFPwdConfirmForm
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EKFPwdConfirmForm));
            this.labUserType = new Raldafen.Controls.PPSLabel();
            this.radioAdministritor = new Raldafen.Controls.PPSRadio();
            this.RadioOperator = new Raldafen.Controls.PPSRadio();
            this.labPassword = new Raldafen.Controls.PPSLabel();
            this.tbxPassword = new Raldafen.Controls.PPSTextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.imageButton1 = new Raldafen.Controls.ImageButton();
            this.SuspendLayout();
            // 
            // labUserType
            // 
            resources.ApplyResources(this.labUserType, "labUserType");
            this.labUserType.HelpKey = null;
            this.labUserType.LanguageKey = null;
            this.labUserType.Name = "labUserType";
            this.labUserType.SetLocation = true;
            // 
            // radioAdministritor
            // 
            resources.ApplyResources(this.radioAdministritor, "radioAdministritor");
            this.radioAdministritor.Checked = true;
            this.radioAdministritor.HelpKey = null;
            this.radioAdministritor.LanguageKey = null;
            this.radioAdministritor.Name = "radioAdministritor";
            this.radioAdministritor.SetLocation = false;
            this.radioAdministritor.TabStop = true;
            this.radioAdministritor.UseVisualStyleBackColor = true;
            // 
            // RadioOperator
            // 
            resources.ApplyResources(this.RadioOperator, "RadioOperator");
            this.RadioOperator.HelpKey = null;
            this.RadioOperator.LanguageKey = null;
            this.RadioOperator.Name = "RadioOperator";
            this.RadioOperator.SetLocation = false;
            this.RadioOperator.TabStop = true;
            this.RadioOperator.UseVisualStyleBackColor = true;
            // 
            // labPassword
            // 
            resources.ApplyResources(this.labPassword, "labPassword");
            this.labPassword.HelpKey = null;
            this.labPassword.LanguageKey = null;
            this.labPassword.Name = "labPassword";
            this.labPassword.SetLocation = true;
            // 
            // tbxPassword
            // 
            resources.ApplyResources(this.tbxPassword, "tbxPassword");
            this.tbxPassword.HelpKey = null;
            this.tbxPassword.Name = "tbxPassword";
            this.tbxPassword.SetLocation = false;
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // imageButton1
            // 
            resources.ApplyResources(this.imageButton1, "imageButton1");
            this.imageButton1.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton1.BackColor = System.Drawing.Color.Transparent;
            this.imageButton1.BackgroundImage = global::View.Properties.Resources.closeeye_small_2;
            this.imageButton1.LanguageKey = null;
            this.imageButton1.Name = "imageButton1";
            this.imageButton1.SetLocation = false;
            this.imageButton1.Click += new System.EventHandler(this.imageButton1_Click);
            // 
            // EKFPwdConfirmForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.imageButton1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tbxPassword);
            this.Controls.Add(this.labPassword);
            this.Controls.Add(this.RadioOperator);
            this.Controls.Add(this.radioAdministritor);
            this.Controls.Add(this.labUserType);
            this.Name = "EKFPwdConfirmForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Raldafen.Controls.PPSLabel labUserType;
        private Raldafen.Controls.PPSRadio radioAdministritor;
        private Raldafen.Controls.PPSRadio RadioOperator;
        private Raldafen.Controls.PPSLabel labPassword;
        private Raldafen.Controls.PPSTextBox tbxPassword;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private Raldafen.Controls.ImageButton imageButton1;
    }
}
