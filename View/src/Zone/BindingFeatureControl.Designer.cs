namespace View.Zone
{
    partial class BindingFeatureControl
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BindingFeatureControl));
            this.comboBoxControl_BindingFeature = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_ResetMode = new View.BaseControl.ParameterComboBoxControl();
            this.numbericUpDownControl_ResetTimer = new View.BaseControl.ParameterNumbericUpDownControl();
            this.checkBoxControl_TGIDStay = new View.BaseControl.ParameterCheckBoxControl();
            this.numbericUpDownControl_TGIDStay = new View.BaseControl.ParameterNumbericUpDownControl();
            this.checkBoxControl_DelayN = new View.BaseControl.ParameterCheckBoxControl();
            this.numbericUpDownControl_DelayN = new View.BaseControl.ParameterNumbericUpDownControl();
            this.checkBoxControl_RecordDelay = new View.BaseControl.ParameterCheckBoxControl();
            this.numbericUpDownControl_RecordDelay = new View.BaseControl.ParameterNumbericUpDownControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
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
            this.panel_control.Controls.Add(this.numbericUpDownControl_RecordDelay);
            this.panel_control.Controls.Add(this.checkBoxControl_RecordDelay);
            this.panel_control.Controls.Add(this.numbericUpDownControl_DelayN);
            this.panel_control.Controls.Add(this.checkBoxControl_DelayN);
            this.panel_control.Controls.Add(this.numbericUpDownControl_TGIDStay);
            this.panel_control.Controls.Add(this.checkBoxControl_TGIDStay);
            this.panel_control.Controls.Add(this.numbericUpDownControl_ResetTimer);
            this.panel_control.Controls.Add(this.comboBoxControl_ResetMode);
            this.panel_control.Controls.Add(this.comboBoxControl_BindingFeature);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_BindingFeature
            // 
            this.comboBoxControl_BindingFeature.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_BindingFeature, "comboBoxControl_BindingFeature");
            this.comboBoxControl_BindingFeature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_BindingFeature.FormatString = "";
            this.comboBoxControl_BindingFeature.FormattingEnabled = true;
            this.comboBoxControl_BindingFeature.isOdd = false;
            this.comboBoxControl_BindingFeature.isSecondParameter = false;
            this.comboBoxControl_BindingFeature.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_BindingFeature.Items"),
            resources.GetString("comboBoxControl_BindingFeature.Items1")});
            this.comboBoxControl_BindingFeature.Name = "comboBoxControl_BindingFeature";
            // 
            // comboBoxControl_ResetMode
            // 
            this.comboBoxControl_ResetMode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_ResetMode, "comboBoxControl_ResetMode");
            this.comboBoxControl_ResetMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_ResetMode.FormatString = "";
            this.comboBoxControl_ResetMode.FormattingEnabled = true;
            this.comboBoxControl_ResetMode.isOdd = false;
            this.comboBoxControl_ResetMode.isSecondParameter = false;
            this.comboBoxControl_ResetMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_ResetMode.Items"),
            resources.GetString("comboBoxControl_ResetMode.Items1"),
            resources.GetString("comboBoxControl_ResetMode.Items2")});
            this.comboBoxControl_ResetMode.Name = "comboBoxControl_ResetMode";
            // 
            // numbericUpDownControl_ResetTimer
            // 
            this.numbericUpDownControl_ResetTimer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_ResetTimer, "numbericUpDownControl_ResetTimer");
            this.numbericUpDownControl_ResetTimer.Hexadecimal = false;
            this.numbericUpDownControl_ResetTimer.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_ResetTimer.isOdd = false;
            this.numbericUpDownControl_ResetTimer.isSecondParameter = false;
            this.numbericUpDownControl_ResetTimer.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_ResetTimer.Name = "numbericUpDownControl_ResetTimer";
            this.numbericUpDownControl_ResetTimer.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // checkBoxControl_TGIDStay
            // 
            this.checkBoxControl_TGIDStay.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_TGIDStay, "checkBoxControl_TGIDStay");
            this.checkBoxControl_TGIDStay.isOdd = false;
            this.checkBoxControl_TGIDStay.isSecondParameter = false;
            this.checkBoxControl_TGIDStay.Name = "checkBoxControl_TGIDStay";
            this.checkBoxControl_TGIDStay.SettingChecked = false;
            // 
            // numbericUpDownControl_TGIDStay
            // 
            this.numbericUpDownControl_TGIDStay.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_TGIDStay, "numbericUpDownControl_TGIDStay");
            this.numbericUpDownControl_TGIDStay.Hexadecimal = false;
            this.numbericUpDownControl_TGIDStay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_TGIDStay.isOdd = false;
            this.numbericUpDownControl_TGIDStay.isSecondParameter = false;
            this.numbericUpDownControl_TGIDStay.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_TGIDStay.Name = "numbericUpDownControl_TGIDStay";
            this.numbericUpDownControl_TGIDStay.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // checkBoxControl_DelayN
            // 
            this.checkBoxControl_DelayN.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_DelayN, "checkBoxControl_DelayN");
            this.checkBoxControl_DelayN.isOdd = false;
            this.checkBoxControl_DelayN.isSecondParameter = false;
            this.checkBoxControl_DelayN.Name = "checkBoxControl_DelayN";
            this.checkBoxControl_DelayN.SettingChecked = false;
            // 
            // numbericUpDownControl_DelayN
            // 
            this.numbericUpDownControl_DelayN.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_DelayN, "numbericUpDownControl_DelayN");
            this.numbericUpDownControl_DelayN.Hexadecimal = false;
            this.numbericUpDownControl_DelayN.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_DelayN.isOdd = false;
            this.numbericUpDownControl_DelayN.isSecondParameter = false;
            this.numbericUpDownControl_DelayN.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_DelayN.Name = "numbericUpDownControl_DelayN";
            this.numbericUpDownControl_DelayN.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // checkBoxControl_RecordDelay
            // 
            this.checkBoxControl_RecordDelay.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_RecordDelay, "checkBoxControl_RecordDelay");
            this.checkBoxControl_RecordDelay.isOdd = false;
            this.checkBoxControl_RecordDelay.isSecondParameter = false;
            this.checkBoxControl_RecordDelay.Name = "checkBoxControl_RecordDelay";
            this.checkBoxControl_RecordDelay.SettingChecked = false;
            // 
            // numbericUpDownControl_RecordDelay
            // 
            this.numbericUpDownControl_RecordDelay.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_RecordDelay, "numbericUpDownControl_RecordDelay");
            this.numbericUpDownControl_RecordDelay.Hexadecimal = false;
            this.numbericUpDownControl_RecordDelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_RecordDelay.isOdd = false;
            this.numbericUpDownControl_RecordDelay.isSecondParameter = false;
            this.numbericUpDownControl_RecordDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_RecordDelay.Name = "numbericUpDownControl_RecordDelay";
            this.numbericUpDownControl_RecordDelay.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // BindingFeatureControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BindingFeatureControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.ParameterComboBoxControl comboBoxControl_BindingFeature;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_ResetMode;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_ResetTimer;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_TGIDStay;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_RecordDelay;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_RecordDelay;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_DelayN;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_DelayN;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_TGIDStay;

        private BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private BaseControl.StepNoteControl stepNoteControl1;
    }
}
