namespace View.SecureSetting
{
    partial class SecureGeneralSettingControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecureGeneralSettingControl));
            this.checkBoxControl_PeriodicKeyfailAlertTone = new View.BaseControl.ParameterCheckBoxControl();
            this.comboBoxControl_DisplayOnChannelChange = new View.BaseControl.ParameterComboBoxControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_DisplayOnChannelChange);
            this.panel_control.Controls.Add(this.checkBoxControl_PeriodicKeyfailAlertTone);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // checkBoxControl_PeriodicKeyfailAlertTone
            // 
            this.checkBoxControl_PeriodicKeyfailAlertTone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_PeriodicKeyfailAlertTone, "checkBoxControl_PeriodicKeyfailAlertTone");
            this.checkBoxControl_PeriodicKeyfailAlertTone.isOdd = false;
            this.checkBoxControl_PeriodicKeyfailAlertTone.isSecondParameter = false;
            this.checkBoxControl_PeriodicKeyfailAlertTone.Name = "checkBoxControl_PeriodicKeyfailAlertTone";
            this.checkBoxControl_PeriodicKeyfailAlertTone.SettingChecked = false;
            // 
            // comboBoxControl_DisplayOnChannelChange
            // 
            this.comboBoxControl_DisplayOnChannelChange.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_DisplayOnChannelChange, "comboBoxControl_DisplayOnChannelChange");
            this.comboBoxControl_DisplayOnChannelChange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_DisplayOnChannelChange.FormatString = "";
            this.comboBoxControl_DisplayOnChannelChange.FormattingEnabled = true;
            this.comboBoxControl_DisplayOnChannelChange.isOdd = false;
            this.comboBoxControl_DisplayOnChannelChange.isSecondParameter = false;
            this.comboBoxControl_DisplayOnChannelChange.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_DisplayOnChannelChange.Items"),
            resources.GetString("comboBoxControl_DisplayOnChannelChange.Items1")});
            this.comboBoxControl_DisplayOnChannelChange.Name = "comboBoxControl_DisplayOnChannelChange";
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
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // SecureGeneralSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SecureGeneralSettingControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControl.ParameterCheckBoxControl checkBoxControl_PeriodicKeyfailAlertTone;
        private BaseControl.ParameterComboBoxControl comboBoxControl_DisplayOnChannelChange;
        private BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private BaseControl.StepNoteControl stepNoteControl1;
    }
}
