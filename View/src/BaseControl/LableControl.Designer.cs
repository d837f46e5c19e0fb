namespace View.BaseControl
{
    partial class LableControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LableControl));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.label_title = new System.Windows.Forms.Label();
            this.imageButton = new Raldafen.Controls.ImageButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_title);
            this.panel1.Controls.Add(this.imageButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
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
            this.imageButton.ActiveImage = global::View.Properties.Resources.BlackDot;
            this.imageButton.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton, "imageButton");
            this.imageButton.LanguageKey = null;
            this.imageButton.Name = "imageButton";
            this.imageButton.NormalImage = global::View.Properties.Resources.BlackDot;
            this.imageButton.SetLocation = false;
            this.imageButton.TabStop = false;
            this.imageButton.TextCenter = false;
            // 
            // LableControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "LableControl";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.FoucePanel panel1;
        public System.Windows.Forms.Label label_title;
        public Raldafen.Controls.ImageButton imageButton;
    }
}
