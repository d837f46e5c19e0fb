namespace View.GeneralSetting
{
    partial class ScreenTimeoutSettingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScreenTimeoutSettingControl));
            this.numbericUpDownControl_DefaultTimeout = new View.BaseControl.ParameterNumbericUpDownControl();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.label1 = new System.Windows.Forms.Label();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.foucePanel1.SuspendLayout();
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
            this.panel_control.Controls.Add(this.foucePanel1);
            this.panel_control.Controls.Add(this.numbericUpDownControl_DefaultTimeout);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // numbericUpDownControl_DefaultTimeout
            // 
            this.numbericUpDownControl_DefaultTimeout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_DefaultTimeout, "numbericUpDownControl_DefaultTimeout");
            this.numbericUpDownControl_DefaultTimeout.Hexadecimal = false;
            this.numbericUpDownControl_DefaultTimeout.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_DefaultTimeout.isOdd = false;
            this.numbericUpDownControl_DefaultTimeout.isSecondParameter = false;
            this.numbericUpDownControl_DefaultTimeout.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_DefaultTimeout.Name = "numbericUpDownControl_DefaultTimeout";
            this.numbericUpDownControl_DefaultTimeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.label1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Name = "label1";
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
            // ScreenTimeoutSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ScreenTimeoutSettingControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_DefaultTimeout;
        private Raldafen.Controls.FoucePanel foucePanel1;
        public System.Windows.Forms.Label label1;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
