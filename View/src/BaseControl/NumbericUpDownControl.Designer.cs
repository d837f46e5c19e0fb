namespace View.BaseControl
{
    partial class NumbericUpDownControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NumbericUpDownControl));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.label_unit = new System.Windows.Forms.Label();
            this.NumericUpDown_Value = new Raldafen.Controls.PPSNumericUpDown();
            this.label_default = new System.Windows.Forms.Label();
            this.label_title = new System.Windows.Forms.Label();
            this.imageButton = new Raldafen.Controls.ImageButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_Value)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label_unit);
            this.panel1.Controls.Add(this.NumericUpDown_Value);
            this.panel1.Controls.Add(this.label_default);
            this.panel1.Controls.Add(this.label_title);
            this.panel1.Controls.Add(this.imageButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // label_unit
            // 
            resources.ApplyResources(this.label_unit, "label_unit");
            this.label_unit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_unit.Name = "label_unit";
            // 
            // NumericUpDown_Value
            // 
            this.NumericUpDown_Value.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NumericUpDown_Value, "NumericUpDown_Value");
            this.NumericUpDown_Value.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NumericUpDown_Value.HelpKey = null;
            this.NumericUpDown_Value.MultiRange = false;
            this.NumericUpDown_Value.Name = "NumericUpDown_Value";
            this.NumericUpDown_Value.SetLocation = false;
            this.NumericUpDown_Value.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            this.imageButton.ActiveImage = global::View.Properties.Resources.BlackDot;
            this.imageButton.BackColor = System.Drawing.Color.Transparent;
            this.imageButton.BackgroundImage = global::View.Properties.Resources.BlackDot;
            resources.ApplyResources(this.imageButton, "imageButton");
            this.imageButton.LanguageKey = null;
            this.imageButton.Name = "imageButton";
            this.imageButton.NormalImage = global::View.Properties.Resources.BlackDot;
            this.imageButton.SetLocation = false;
            this.imageButton.TabStop = false;
            this.imageButton.TextCenter = false;
            // 
            // NumbericUpDownControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "NumbericUpDownControl";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_Value)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.FoucePanel panel1;
        public System.Windows.Forms.Label label_title;
        public Raldafen.Controls.ImageButton imageButton;
        public System.Windows.Forms.Label label_default;
        private Raldafen.Controls.PPSNumericUpDown NumericUpDown_Value;
        public System.Windows.Forms.Label label_unit;
    }
}
