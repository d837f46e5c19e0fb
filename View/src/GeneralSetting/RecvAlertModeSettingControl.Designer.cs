namespace View.GeneralSetting
{
    partial class RecvAlertModeSettingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecvAlertModeSettingControl));
            this.comboBoxControl_2ToneAlertDurationType = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_2ToneAlertFixedDuration = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_AnologAlertDuration = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_DigitalAlertDuration = new View.BaseControl.ParameterComboBoxControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_DigitalAlertDuration);
            this.panel_control.Controls.Add(this.comboBoxControl_AnologAlertDuration);
            this.panel_control.Controls.Add(this.comboBoxControl_2ToneAlertFixedDuration);
            this.panel_control.Controls.Add(this.comboBoxControl_2ToneAlertDurationType);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_2ToneAlertDurationType
            // 
            this.comboBoxControl_2ToneAlertDurationType.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneAlertDurationType.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_2ToneAlertDurationType, "comboBoxControl_2ToneAlertDurationType");
            this.comboBoxControl_2ToneAlertDurationType.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneAlertDurationType.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_2ToneAlertDurationType.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_2ToneAlertDurationType.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_2ToneAlertDurationType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_2ToneAlertDurationType.FormatString = "";
            this.comboBoxControl_2ToneAlertDurationType.FormattingEnabled = true;
            this.comboBoxControl_2ToneAlertDurationType.isOdd = false;
            this.comboBoxControl_2ToneAlertDurationType.isSecondParameter = false;
            this.comboBoxControl_2ToneAlertDurationType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_2ToneAlertDurationType.Items"),
            resources.GetString("comboBoxControl_2ToneAlertDurationType.Items1")});
            this.comboBoxControl_2ToneAlertDurationType.Name = "comboBoxControl_2ToneAlertDurationType";
            this.comboBoxControl_2ToneAlertDurationType.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneAlertDurationType.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_2ToneAlertDurationType.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_2ToneAlertDurationType.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_2ToneAlertDurationType.SettingAutoSize = false;
            this.comboBoxControl_2ToneAlertDurationType.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneAlertDurationType.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_2ToneAlertDurationType.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_2ToneAlertDurationType.SettingSize = new System.Drawing.Size(223, 28);
            // 
            // comboBoxControl_2ToneAlertFixedDuration
            // 
            this.comboBoxControl_2ToneAlertFixedDuration.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneAlertFixedDuration.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_2ToneAlertFixedDuration, "comboBoxControl_2ToneAlertFixedDuration");
            this.comboBoxControl_2ToneAlertFixedDuration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneAlertFixedDuration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_2ToneAlertFixedDuration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_2ToneAlertFixedDuration.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_2ToneAlertFixedDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_2ToneAlertFixedDuration.FormatString = "";
            this.comboBoxControl_2ToneAlertFixedDuration.FormattingEnabled = true;
            this.comboBoxControl_2ToneAlertFixedDuration.isOdd = false;
            this.comboBoxControl_2ToneAlertFixedDuration.isSecondParameter = false;
            this.comboBoxControl_2ToneAlertFixedDuration.Name = "comboBoxControl_2ToneAlertFixedDuration";
            this.comboBoxControl_2ToneAlertFixedDuration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneAlertFixedDuration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_2ToneAlertFixedDuration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_2ToneAlertFixedDuration.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_2ToneAlertFixedDuration.SettingAutoSize = false;
            this.comboBoxControl_2ToneAlertFixedDuration.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_2ToneAlertFixedDuration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_2ToneAlertFixedDuration.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_2ToneAlertFixedDuration.SettingSize = new System.Drawing.Size(223, 28);
            // 
            // comboBoxControl_AnologAlertDuration
            // 
            this.comboBoxControl_AnologAlertDuration.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_AnologAlertDuration.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_AnologAlertDuration, "comboBoxControl_AnologAlertDuration");
            this.comboBoxControl_AnologAlertDuration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_AnologAlertDuration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_AnologAlertDuration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_AnologAlertDuration.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_AnologAlertDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_AnologAlertDuration.FormatString = "";
            this.comboBoxControl_AnologAlertDuration.FormattingEnabled = true;
            this.comboBoxControl_AnologAlertDuration.isOdd = false;
            this.comboBoxControl_AnologAlertDuration.isSecondParameter = false;
            this.comboBoxControl_AnologAlertDuration.Name = "comboBoxControl_AnologAlertDuration";
            this.comboBoxControl_AnologAlertDuration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_AnologAlertDuration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_AnologAlertDuration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_AnologAlertDuration.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_AnologAlertDuration.SettingAutoSize = false;
            this.comboBoxControl_AnologAlertDuration.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_AnologAlertDuration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_AnologAlertDuration.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_AnologAlertDuration.SettingSize = new System.Drawing.Size(223, 28);
            // 
            // comboBoxControl_DigitalAlertDuration
            // 
            this.comboBoxControl_DigitalAlertDuration.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DigitalAlertDuration.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_DigitalAlertDuration, "comboBoxControl_DigitalAlertDuration");
            this.comboBoxControl_DigitalAlertDuration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DigitalAlertDuration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_DigitalAlertDuration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_DigitalAlertDuration.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_DigitalAlertDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_DigitalAlertDuration.FormatString = "";
            this.comboBoxControl_DigitalAlertDuration.FormattingEnabled = true;
            this.comboBoxControl_DigitalAlertDuration.isOdd = false;
            this.comboBoxControl_DigitalAlertDuration.isSecondParameter = false;
            this.comboBoxControl_DigitalAlertDuration.Name = "comboBoxControl_DigitalAlertDuration";
            this.comboBoxControl_DigitalAlertDuration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DigitalAlertDuration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_DigitalAlertDuration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_DigitalAlertDuration.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_DigitalAlertDuration.SettingAutoSize = false;
            this.comboBoxControl_DigitalAlertDuration.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_DigitalAlertDuration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_DigitalAlertDuration.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_DigitalAlertDuration.SettingSize = new System.Drawing.Size(223, 28);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(197)))), ((int)(((byte)(62)))));
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(223, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // RecvAlertModeSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ReceivingAlertModeSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.ParameterComboBoxControl comboBoxControl_DigitalAlertDuration;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_AnologAlertDuration;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_2ToneAlertFixedDuration;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_2ToneAlertDurationType;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
