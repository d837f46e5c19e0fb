namespace View.BaseControl
{
    partial class TextBoxControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TextBoxControl));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.TextBox_value = new Raldafen.Controls.PPSTextBox();
            this.imageButton_point = new Raldafen.Controls.ImageButton();
            this.label_default = new System.Windows.Forms.Label();
            this.label_title = new System.Windows.Forms.Label();
            this.imageButton = new Raldafen.Controls.ImageButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.TextBox_value);
            this.panel1.Controls.Add(this.imageButton_point);
            this.panel1.Controls.Add(this.label_default);
            this.panel1.Controls.Add(this.label_title);
            this.panel1.Controls.Add(this.imageButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // TextBox_value
            // 
            this.TextBox_value.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.TextBox_value, "TextBox_value");
            this.TextBox_value.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TextBox_value.HelpKey = null;
            this.TextBox_value.Name = "TextBox_value";
            this.TextBox_value.SetLocation = false;
            // 
            // imageButton_point
            // 
            this.imageButton_point.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_point.BackColor = System.Drawing.Color.Transparent;
            this.imageButton_point.BackgroundImage = global::View.Properties.Resources.BlackTriangle;
            resources.ApplyResources(this.imageButton_point, "imageButton_point");
            this.imageButton_point.Cursor = System.Windows.Forms.Cursors.Hand;
            this.imageButton_point.LanguageKey = null;
            this.imageButton_point.Name = "imageButton_point";
            this.imageButton_point.SetLocation = false;
            this.imageButton_point.TabStop = false;
            this.imageButton_point.Tag = "1";
            this.imageButton_point.TextCenter = false;
            this.imageButton_point.Click += new System.EventHandler(this.imageButton_point_Click);
            // 
            // label_default
            // 
            resources.ApplyResources(this.label_default, "label_default");
            this.label_default.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_default.Name = "label_default";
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
            this.imageButton.BackColor = System.Drawing.Color.Transparent;
            this.imageButton.BackgroundImage = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.imageButton, "imageButton");
            this.imageButton.LanguageKey = null;
            this.imageButton.Name = "imageButton";
            this.imageButton.SetLocation = false;
            this.imageButton.TabStop = false;
            this.imageButton.TextCenter = false;
            // 
            // TextBoxControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "TextBoxControl";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.FoucePanel panel1;
        private Raldafen.Controls.ImageButton imageButton_point;
        public System.Windows.Forms.Label label_default;
        public System.Windows.Forms.Label label_title;
        public Raldafen.Controls.ImageButton imageButton;
        private Raldafen.Controls.PPSTextBox TextBox_value;
    }
}
