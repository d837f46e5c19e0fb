namespace View.AddrBaseControl {
    partial class DigitAddrControl {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitAddrControl));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.NumericUpDown_valueHex = new Raldafen.Controls.PPSNumericUpDown();
            this.label_unit = new System.Windows.Forms.Label();
            this.NumericUpDown_ValueDec = new Raldafen.Controls.PPSNumericUpDown();
            this.label_title = new System.Windows.Forms.Label();
            this.imageButton = new Raldafen.Controls.ImageButton();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_valueHex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_ValueDec)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.NumericUpDown_valueHex);
            this.panel1.Controls.Add(this.label_unit);
            this.panel1.Controls.Add(this.NumericUpDown_ValueDec);
            this.panel1.Controls.Add(this.label_title);
            this.panel1.Controls.Add(this.imageButton);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // NumericUpDown_valueHex
            // 
            this.NumericUpDown_valueHex.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NumericUpDown_valueHex, "NumericUpDown_valueHex");
            this.NumericUpDown_valueHex.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NumericUpDown_valueHex.HelpKey = null;
            this.NumericUpDown_valueHex.Hexadecimal = true;
            this.NumericUpDown_valueHex.MultiRange = false;
            this.NumericUpDown_valueHex.Name = "NumericUpDown_valueHex";
            this.NumericUpDown_valueHex.SetLocation = false;
            this.NumericUpDown_valueHex.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // label_unit
            // 
            resources.ApplyResources(this.label_unit, "label_unit");
            this.label_unit.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_unit.Name = "label_unit";
            // 
            // NumericUpDown_ValueDec
            // 
            this.NumericUpDown_ValueDec.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.NumericUpDown_ValueDec, "NumericUpDown_ValueDec");
            this.NumericUpDown_ValueDec.ForeColor = System.Drawing.SystemColors.ControlText;
            this.NumericUpDown_ValueDec.HelpKey = null;
            this.NumericUpDown_ValueDec.MultiRange = false;
            this.NumericUpDown_ValueDec.Name = "NumericUpDown_ValueDec";
            this.NumericUpDown_ValueDec.SetLocation = false;
            this.NumericUpDown_ValueDec.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            // DigitAddrControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "DigitAddrControl";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_valueHex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumericUpDown_ValueDec)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.FoucePanel panel1;
        public System.Windows.Forms.Label label_unit;
        private Raldafen.Controls.PPSNumericUpDown NumericUpDown_ValueDec;
        public System.Windows.Forms.Label label_title;
        public Raldafen.Controls.ImageButton imageButton;
        private Raldafen.Controls.PPSNumericUpDown NumericUpDown_valueHex;
    }
}
