namespace View.GeneralSetting
{
    partial class PlayKeySettingControl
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlayKeySettingControl));
            this.comboBoxControl_PlayKeyPressType = new View.BaseControl.ParameterComboBoxControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_PlayKeyPressType);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_PlayKeyPressType
            // 
            this.comboBoxControl_PlayKeyPressType.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PlayKeyPressType.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_PlayKeyPressType, "comboBoxControl_PlayKeyPressType");
            this.comboBoxControl_PlayKeyPressType.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PlayKeyPressType.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_PlayKeyPressType.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_PlayKeyPressType.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_PlayKeyPressType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_PlayKeyPressType.FormatString = "";
            this.comboBoxControl_PlayKeyPressType.FormattingEnabled = true;
            this.comboBoxControl_PlayKeyPressType.isOdd = false;
            this.comboBoxControl_PlayKeyPressType.isSecondParameter = false;
            this.comboBoxControl_PlayKeyPressType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_PlayKeyPressType.Items"),
            resources.GetString("comboBoxControl_PlayKeyPressType.Items1")});
            this.comboBoxControl_PlayKeyPressType.Name = "comboBoxControl_PlayKeyPressType";
            this.comboBoxControl_PlayKeyPressType.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PlayKeyPressType.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_PlayKeyPressType.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_PlayKeyPressType.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_PlayKeyPressType.SettingAutoSize = false;
            this.comboBoxControl_PlayKeyPressType.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PlayKeyPressType.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_PlayKeyPressType.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_PlayKeyPressType.SettingSize = new System.Drawing.Size(248, 28);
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
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(248, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // PlayKeySettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PlayKeySettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private View.BaseControl.ParameterComboBoxControl comboBoxControl_PlayKeyPressType;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
