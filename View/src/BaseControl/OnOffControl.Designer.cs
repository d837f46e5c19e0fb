namespace View.BaseControl
{
    partial class OnOffControl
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

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OnOffControl));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.radioButton_Off = new System.Windows.Forms.RadioButton();
            this.radioButton_On = new System.Windows.Forms.RadioButton();
            this.label_title = new System.Windows.Forms.Label();
            this.imageButton = new Raldafen.Controls.ImageButton();
            this.foucePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.radioButton_Off);
            this.foucePanel1.Controls.Add(this.radioButton_On);
            this.foucePanel1.Controls.Add(this.label_title);
            this.foucePanel1.Controls.Add(this.imageButton);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // radioButton_Off
            // 
            resources.ApplyResources(this.radioButton_Off, "radioButton_Off");
            this.radioButton_Off.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_Off.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton_Off.Name = "radioButton_Off";
            this.radioButton_Off.TabStop = true;
            this.radioButton_Off.UseVisualStyleBackColor = false;
            // 
            // radioButton_On
            // 
            resources.ApplyResources(this.radioButton_On, "radioButton_On");
            this.radioButton_On.BackColor = System.Drawing.Color.Transparent;
            this.radioButton_On.ForeColor = System.Drawing.SystemColors.ControlText;
            this.radioButton_On.Name = "radioButton_On";
            this.radioButton_On.TabStop = true;
            this.radioButton_On.UseVisualStyleBackColor = false;
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_title.Name = "label_title";
            // 
            // imageButton
            // 
            this.imageButton.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton.ActiveImage = global::View.Properties.Resources.BlackTriangle;
            this.imageButton.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton, "imageButton");
            this.imageButton.LanguageKey = null;
            this.imageButton.Name = "imageButton";
            this.imageButton.NormalImage = global::View.Properties.Resources.BlackDot;
            this.imageButton.SetLocation = false;
            this.imageButton.TabStop = false;
            this.imageButton.TextCenter = false;
            // 
            // OnOffControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.foucePanel1);
            this.Name = "OnOffControl";
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.FoucePanel foucePanel1;
        public System.Windows.Forms.Label label_title;
        public Raldafen.Controls.ImageButton imageButton;
        private System.Windows.Forms.RadioButton radioButton_On;
        private System.Windows.Forms.RadioButton radioButton_Off;
    }
}
