namespace View.PSAndDRTSetting
{
    partial class StatusChangeAckSettingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StatusChangeAckSettingControl));
            this.checkBoxControl_DutyStatusChangeACK = new View.BaseControl.ParameterCheckBoxControl();
            this.checkBoxControl_InOutRangeStatusChangeACK = new View.BaseControl.ParameterCheckBoxControl();
            this.checkBoxControl_PowerOffACK = new View.BaseControl.ParameterCheckBoxControl();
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
            this.panel_control.Controls.Add(this.checkBoxControl_PowerOffACK);
            this.panel_control.Controls.Add(this.checkBoxControl_InOutRangeStatusChangeACK);
            this.panel_control.Controls.Add(this.checkBoxControl_DutyStatusChangeACK);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // checkBoxControl_DutyStatusChangeACK
            // 
            this.checkBoxControl_DutyStatusChangeACK.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_DutyStatusChangeACK, "checkBoxControl_DutyStatusChangeACK");
            this.checkBoxControl_DutyStatusChangeACK.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_DutyStatusChangeACK.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_DutyStatusChangeACK.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_DutyStatusChangeACK.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.checkBoxControl_DutyStatusChangeACK.isOdd = false;
            this.checkBoxControl_DutyStatusChangeACK.isSecondParameter = false;
            this.checkBoxControl_DutyStatusChangeACK.Name = "checkBoxControl_DutyStatusChangeACK";
            this.checkBoxControl_DutyStatusChangeACK.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_DutyStatusChangeACK.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_DutyStatusChangeACK.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_DutyStatusChangeACK.ParameterSize = new System.Drawing.Size(200, 28);
            this.checkBoxControl_DutyStatusChangeACK.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_DutyStatusChangeACK.SettingChecked = false;
            this.checkBoxControl_DutyStatusChangeACK.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_DutyStatusChangeACK.SettingLocation = new System.Drawing.Point(3, 2);
            this.checkBoxControl_DutyStatusChangeACK.SettingSize = new System.Drawing.Size(209, 28);
            // 
            // checkBoxControl_InOutRangeStatusChangeACK
            // 
            this.checkBoxControl_InOutRangeStatusChangeACK.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_InOutRangeStatusChangeACK, "checkBoxControl_InOutRangeStatusChangeACK");
            this.checkBoxControl_InOutRangeStatusChangeACK.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_InOutRangeStatusChangeACK.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_InOutRangeStatusChangeACK.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_InOutRangeStatusChangeACK.DefaultTextSize = new System.Drawing.Size(150, 44);
            this.checkBoxControl_InOutRangeStatusChangeACK.isOdd = false;
            this.checkBoxControl_InOutRangeStatusChangeACK.isSecondParameter = false;
            this.checkBoxControl_InOutRangeStatusChangeACK.Name = "checkBoxControl_InOutRangeStatusChangeACK";
            this.checkBoxControl_InOutRangeStatusChangeACK.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_InOutRangeStatusChangeACK.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_InOutRangeStatusChangeACK.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_InOutRangeStatusChangeACK.ParameterSize = new System.Drawing.Size(200, 44);
            this.checkBoxControl_InOutRangeStatusChangeACK.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_InOutRangeStatusChangeACK.SettingChecked = false;
            this.checkBoxControl_InOutRangeStatusChangeACK.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_InOutRangeStatusChangeACK.SettingLocation = new System.Drawing.Point(3, 10);
            this.checkBoxControl_InOutRangeStatusChangeACK.SettingSize = new System.Drawing.Size(209, 44);
            // 
            // checkBoxControl_PowerOffACK
            // 
            this.checkBoxControl_PowerOffACK.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_PowerOffACK, "checkBoxControl_PowerOffACK");
            this.checkBoxControl_PowerOffACK.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_PowerOffACK.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_PowerOffACK.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_PowerOffACK.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.checkBoxControl_PowerOffACK.isOdd = false;
            this.checkBoxControl_PowerOffACK.isSecondParameter = false;
            this.checkBoxControl_PowerOffACK.Name = "checkBoxControl_PowerOffACK";
            this.checkBoxControl_PowerOffACK.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_PowerOffACK.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_PowerOffACK.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_PowerOffACK.ParameterSize = new System.Drawing.Size(200, 28);
            this.checkBoxControl_PowerOffACK.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_PowerOffACK.SettingChecked = false;
            this.checkBoxControl_PowerOffACK.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_PowerOffACK.SettingLocation = new System.Drawing.Point(3, 2);
            this.checkBoxControl_PowerOffACK.SettingSize = new System.Drawing.Size(209, 28);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(147, 197, 62);
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(235, 193, 59);
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(112, 190, 212);
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(209, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // StatusChangeAckSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "StatusChangeAckSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_PowerOffACK;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_InOutRangeStatusChangeACK;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_DutyStatusChangeACK;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
