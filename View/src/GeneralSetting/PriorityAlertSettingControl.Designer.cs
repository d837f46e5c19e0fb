namespace View.GeneralSetting
{
    partial class PriorityAlertSettingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PriorityAlertSettingControl));
            this.comboBoxControl_PriorityAlertTone = new View.BaseControl.ParameterComboBoxControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.button_VoiceSetting = new System.Windows.Forms.Button();
            this.button_Play = new System.Windows.Forms.Button();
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
            this.panel_control.Controls.Add(this.button_VoiceSetting);
            this.panel_control.Controls.Add(this.button_Play);
            this.panel_control.Controls.Add(this.comboBoxControl_PriorityAlertTone);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_PriorityAlertTone
            // 
            this.comboBoxControl_PriorityAlertTone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_PriorityAlertTone, "comboBoxControl_PriorityAlertTone");
            this.comboBoxControl_PriorityAlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_PriorityAlertTone.FormatString = "";
            this.comboBoxControl_PriorityAlertTone.FormattingEnabled = true;
            this.comboBoxControl_PriorityAlertTone.isOdd = false;
            this.comboBoxControl_PriorityAlertTone.isSecondParameter = false;
            this.comboBoxControl_PriorityAlertTone.Name = "comboBoxControl_PriorityAlertTone";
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
            // button_VoiceSetting
            // 
            this.button_VoiceSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_VoiceSetting.Image = View.Properties.Resources.icon_view_setting_24;
            resources.ApplyResources(this.button_VoiceSetting, "button_VoiceSetting");
            this.button_VoiceSetting.Name = "button_VoiceSetting";
            this.button_VoiceSetting.UseVisualStyleBackColor = true;
            this.button_VoiceSetting.Click += new System.EventHandler(this.button_VoiceSetting_Click);
            // 
            // button_Play
            // 
            this.button_Play.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Play.Image = View.Properties.Resources.playing3;
            resources.ApplyResources(this.button_Play, "button_Play");
            this.button_Play.Name = "button_Play";
            this.button_Play.UseVisualStyleBackColor = true;
            this.button_Play.Click += new System.EventHandler(this.button_Play_Click);
            // 
            // PriorityAlertSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PriorityAlertSettingControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private View.BaseControl.ParameterComboBoxControl comboBoxControl_PriorityAlertTone;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private System.Windows.Forms.Button button_VoiceSetting;
        private System.Windows.Forms.Button button_Play;
    }
}
