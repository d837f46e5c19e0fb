namespace View.GeneralSetting
{
    partial class DisplayFormatSettingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayFormatSettingControl));
            this.comboBoxControl_SystemIDDisplayFormat = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_CallIDDisplayFormat = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_DateFormat = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_HourFormat = new View.BaseControl.ParameterComboBoxControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.comboBox_StatusBarRSSi = new View.BaseControl.ParameterComboBoxControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.comboBox_StatusBarRSSi);
            this.panel_control.Controls.Add(this.comboBoxControl_HourFormat);
            this.panel_control.Controls.Add(this.comboBoxControl_DateFormat);
            this.panel_control.Controls.Add(this.comboBoxControl_CallIDDisplayFormat);
            this.panel_control.Controls.Add(this.comboBoxControl_SystemIDDisplayFormat);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_SystemIDDisplayFormat
            // 
            this.comboBoxControl_SystemIDDisplayFormat.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_SystemIDDisplayFormat, "comboBoxControl_SystemIDDisplayFormat");
            this.comboBoxControl_SystemIDDisplayFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_SystemIDDisplayFormat.FormatString = "";
            this.comboBoxControl_SystemIDDisplayFormat.FormattingEnabled = true;
            this.comboBoxControl_SystemIDDisplayFormat.isOdd = false;
            this.comboBoxControl_SystemIDDisplayFormat.isSecondParameter = false;
            this.comboBoxControl_SystemIDDisplayFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_SystemIDDisplayFormat.Items"),
            resources.GetString("comboBoxControl_SystemIDDisplayFormat.Items1")});
            this.comboBoxControl_SystemIDDisplayFormat.Name = "comboBoxControl_SystemIDDisplayFormat";
            // 
            // comboBoxControl_CallIDDisplayFormat
            // 
            this.comboBoxControl_CallIDDisplayFormat.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_CallIDDisplayFormat, "comboBoxControl_CallIDDisplayFormat");
            this.comboBoxControl_CallIDDisplayFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_CallIDDisplayFormat.FormatString = "";
            this.comboBoxControl_CallIDDisplayFormat.FormattingEnabled = true;
            this.comboBoxControl_CallIDDisplayFormat.isOdd = false;
            this.comboBoxControl_CallIDDisplayFormat.isSecondParameter = false;
            this.comboBoxControl_CallIDDisplayFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_CallIDDisplayFormat.Items"),
            resources.GetString("comboBoxControl_CallIDDisplayFormat.Items1")});
            this.comboBoxControl_CallIDDisplayFormat.Name = "comboBoxControl_CallIDDisplayFormat";
            // 
            // comboBoxControl_DateFormat
            // 
            this.comboBoxControl_DateFormat.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_DateFormat, "comboBoxControl_DateFormat");
            this.comboBoxControl_DateFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_DateFormat.FormatString = "";
            this.comboBoxControl_DateFormat.FormattingEnabled = true;
            this.comboBoxControl_DateFormat.isOdd = false;
            this.comboBoxControl_DateFormat.isSecondParameter = false;
            this.comboBoxControl_DateFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_DateFormat.Items"),
            resources.GetString("comboBoxControl_DateFormat.Items1"),
            resources.GetString("comboBoxControl_DateFormat.Items2")});
            this.comboBoxControl_DateFormat.Name = "comboBoxControl_DateFormat";
            // 
            // comboBoxControl_HourFormat
            // 
            this.comboBoxControl_HourFormat.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_HourFormat, "comboBoxControl_HourFormat");
            this.comboBoxControl_HourFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_HourFormat.FormatString = "";
            this.comboBoxControl_HourFormat.FormattingEnabled = true;
            this.comboBoxControl_HourFormat.isOdd = false;
            this.comboBoxControl_HourFormat.isSecondParameter = false;
            this.comboBoxControl_HourFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_HourFormat.Items"),
            resources.GetString("comboBoxControl_HourFormat.Items1")});
            this.comboBoxControl_HourFormat.Name = "comboBoxControl_HourFormat";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.SettingWidth = 198;
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // comboBox_StatusBarRSSi
            // 
            this.comboBox_StatusBarRSSi.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBox_StatusBarRSSi, "comboBox_StatusBarRSSi");
            this.comboBox_StatusBarRSSi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StatusBarRSSi.ForeColor = System.Drawing.SystemColors.WindowText;
            this.comboBox_StatusBarRSSi.FormatString = "";
            this.comboBox_StatusBarRSSi.FormattingEnabled = true;
            this.comboBox_StatusBarRSSi.isOdd = false;
            this.comboBox_StatusBarRSSi.isSecondParameter = false;
            this.comboBox_StatusBarRSSi.Items.AddRange(new object[] {
            resources.GetString("comboBox_StatusBarRSSi.Items"),
            resources.GetString("comboBox_StatusBarRSSi.Items1")});
            this.comboBox_StatusBarRSSi.Name = "comboBox_StatusBarRSSi";
            // 
            // DisplayFormatSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DisplayFormatSettingControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.ParameterComboBoxControl comboBoxControl_SystemIDDisplayFormat;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_HourFormat;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_DateFormat;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_CallIDDisplayFormat;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private View.BaseControl.ParameterComboBoxControl comboBox_StatusBarRSSi;
    }
}
