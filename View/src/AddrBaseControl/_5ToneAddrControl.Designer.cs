namespace View.AddrBaseControl
{
    partial class _5ToneAddrControl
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(_5ToneAddrControl));
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.comboBoxControl_tone5 = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_tone4 = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_tone3 = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_tone2 = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_tone1 = new View.BaseControl.ParameterComboBoxControl();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.comboBoxControl_tone5);
            this.panel1.Controls.Add(this.comboBoxControl_tone4);
            this.panel1.Controls.Add(this.comboBoxControl_tone3);
            this.panel1.Controls.Add(this.comboBoxControl_tone2);
            this.panel1.Controls.Add(this.comboBoxControl_tone1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // comboBoxControl_tone5
            // 
            this.comboBoxControl_tone5.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_tone5, "comboBoxControl_tone5");
            this.comboBoxControl_tone5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_tone5.FormatString = "";
            this.comboBoxControl_tone5.FormattingEnabled = true;
            this.comboBoxControl_tone5.isOdd = false;
            this.comboBoxControl_tone5.isSecondParameter = false;
            this.comboBoxControl_tone5.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_tone5.Items"),
            resources.GetString("comboBoxControl_tone5.Items1"),
            resources.GetString("comboBoxControl_tone5.Items2"),
            resources.GetString("comboBoxControl_tone5.Items3"),
            resources.GetString("comboBoxControl_tone5.Items4"),
            resources.GetString("comboBoxControl_tone5.Items5"),
            resources.GetString("comboBoxControl_tone5.Items6"),
            resources.GetString("comboBoxControl_tone5.Items7"),
            resources.GetString("comboBoxControl_tone5.Items8"),
            resources.GetString("comboBoxControl_tone5.Items9"),
            resources.GetString("comboBoxControl_tone5.Items10"),
            resources.GetString("comboBoxControl_tone5.Items11"),
            resources.GetString("comboBoxControl_tone5.Items12"),
            resources.GetString("comboBoxControl_tone5.Items13"),
            resources.GetString("comboBoxControl_tone5.Items14"),
            resources.GetString("comboBoxControl_tone5.Items15")});
            this.comboBoxControl_tone5.Name = "comboBoxControl_tone5";
            // 
            // comboBoxControl_tone4
            // 
            this.comboBoxControl_tone4.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_tone4, "comboBoxControl_tone4");
            this.comboBoxControl_tone4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_tone4.FormatString = "";
            this.comboBoxControl_tone4.FormattingEnabled = true;
            this.comboBoxControl_tone4.isOdd = false;
            this.comboBoxControl_tone4.isSecondParameter = false;
            this.comboBoxControl_tone4.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_tone4.Items"),
            resources.GetString("comboBoxControl_tone4.Items1"),
            resources.GetString("comboBoxControl_tone4.Items2"),
            resources.GetString("comboBoxControl_tone4.Items3"),
            resources.GetString("comboBoxControl_tone4.Items4"),
            resources.GetString("comboBoxControl_tone4.Items5"),
            resources.GetString("comboBoxControl_tone4.Items6"),
            resources.GetString("comboBoxControl_tone4.Items7"),
            resources.GetString("comboBoxControl_tone4.Items8"),
            resources.GetString("comboBoxControl_tone4.Items9"),
            resources.GetString("comboBoxControl_tone4.Items10"),
            resources.GetString("comboBoxControl_tone4.Items11"),
            resources.GetString("comboBoxControl_tone4.Items12"),
            resources.GetString("comboBoxControl_tone4.Items13"),
            resources.GetString("comboBoxControl_tone4.Items14"),
            resources.GetString("comboBoxControl_tone4.Items15")});
            this.comboBoxControl_tone4.Name = "comboBoxControl_tone4";
            // 
            // comboBoxControl_tone3
            // 
            this.comboBoxControl_tone3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_tone3, "comboBoxControl_tone3");
            this.comboBoxControl_tone3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_tone3.FormatString = "";
            this.comboBoxControl_tone3.FormattingEnabled = true;
            this.comboBoxControl_tone3.isOdd = false;
            this.comboBoxControl_tone3.isSecondParameter = false;
            this.comboBoxControl_tone3.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_tone3.Items"),
            resources.GetString("comboBoxControl_tone3.Items1"),
            resources.GetString("comboBoxControl_tone3.Items2"),
            resources.GetString("comboBoxControl_tone3.Items3"),
            resources.GetString("comboBoxControl_tone3.Items4"),
            resources.GetString("comboBoxControl_tone3.Items5"),
            resources.GetString("comboBoxControl_tone3.Items6"),
            resources.GetString("comboBoxControl_tone3.Items7"),
            resources.GetString("comboBoxControl_tone3.Items8"),
            resources.GetString("comboBoxControl_tone3.Items9"),
            resources.GetString("comboBoxControl_tone3.Items10"),
            resources.GetString("comboBoxControl_tone3.Items11"),
            resources.GetString("comboBoxControl_tone3.Items12"),
            resources.GetString("comboBoxControl_tone3.Items13"),
            resources.GetString("comboBoxControl_tone3.Items14"),
            resources.GetString("comboBoxControl_tone3.Items15")});
            this.comboBoxControl_tone3.Name = "comboBoxControl_tone3";
            // 
            // comboBoxControl_tone2
            // 
            this.comboBoxControl_tone2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_tone2, "comboBoxControl_tone2");
            this.comboBoxControl_tone2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_tone2.FormatString = "";
            this.comboBoxControl_tone2.FormattingEnabled = true;
            this.comboBoxControl_tone2.isOdd = false;
            this.comboBoxControl_tone2.isSecondParameter = false;
            this.comboBoxControl_tone2.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_tone2.Items"),
            resources.GetString("comboBoxControl_tone2.Items1"),
            resources.GetString("comboBoxControl_tone2.Items2"),
            resources.GetString("comboBoxControl_tone2.Items3"),
            resources.GetString("comboBoxControl_tone2.Items4"),
            resources.GetString("comboBoxControl_tone2.Items5"),
            resources.GetString("comboBoxControl_tone2.Items6"),
            resources.GetString("comboBoxControl_tone2.Items7"),
            resources.GetString("comboBoxControl_tone2.Items8"),
            resources.GetString("comboBoxControl_tone2.Items9"),
            resources.GetString("comboBoxControl_tone2.Items10"),
            resources.GetString("comboBoxControl_tone2.Items11"),
            resources.GetString("comboBoxControl_tone2.Items12"),
            resources.GetString("comboBoxControl_tone2.Items13"),
            resources.GetString("comboBoxControl_tone2.Items14"),
            resources.GetString("comboBoxControl_tone2.Items15")});
            this.comboBoxControl_tone2.Name = "comboBoxControl_tone2";
            // 
            // comboBoxControl_tone1
            // 
            this.comboBoxControl_tone1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_tone1, "comboBoxControl_tone1");
            this.comboBoxControl_tone1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_tone1.FormatString = "";
            this.comboBoxControl_tone1.FormattingEnabled = true;
            this.comboBoxControl_tone1.isOdd = false;
            this.comboBoxControl_tone1.isSecondParameter = false;
            this.comboBoxControl_tone1.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_tone1.Items"),
            resources.GetString("comboBoxControl_tone1.Items1"),
            resources.GetString("comboBoxControl_tone1.Items2"),
            resources.GetString("comboBoxControl_tone1.Items3"),
            resources.GetString("comboBoxControl_tone1.Items4"),
            resources.GetString("comboBoxControl_tone1.Items5"),
            resources.GetString("comboBoxControl_tone1.Items6"),
            resources.GetString("comboBoxControl_tone1.Items7"),
            resources.GetString("comboBoxControl_tone1.Items8"),
            resources.GetString("comboBoxControl_tone1.Items9"),
            resources.GetString("comboBoxControl_tone1.Items10"),
            resources.GetString("comboBoxControl_tone1.Items11"),
            resources.GetString("comboBoxControl_tone1.Items12"),
            resources.GetString("comboBoxControl_tone1.Items13"),
            resources.GetString("comboBoxControl_tone1.Items14"),
            resources.GetString("comboBoxControl_tone1.Items15")});
            this.comboBoxControl_tone1.Name = "comboBoxControl_tone1";
            // 
            // _5ToneAddrControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "_5ToneAddrControl";
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Raldafen.Controls.FoucePanel panel1;
        public View.BaseControl.ParameterComboBoxControl comboBoxControl_tone5;
        public View.BaseControl.ParameterComboBoxControl comboBoxControl_tone4;
        public View.BaseControl.ParameterComboBoxControl comboBoxControl_tone3;
        public View.BaseControl.ParameterComboBoxControl comboBoxControl_tone2;
        public View.BaseControl.ParameterComboBoxControl comboBoxControl_tone1;
    }
}
