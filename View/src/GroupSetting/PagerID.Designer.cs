namespace View.GroupSetting
{
    partial class PagerID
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagerID));
            this.textBoxControl_PagerAlias = new View.BaseControl.ParameterTextBoxControl();
            this.comboBoxControl_alertMode = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_AlertTone = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_BackgroundColor = new View.BaseControl.ParameterComboBoxControl();
            this.buttonControl_2Tone = new View.BaseControl.ParameterButtonControl();
            this.buttonControl_5Tone = new View.BaseControl.ParameterButtonControl();
            this.buttonControl_MDC = new View.BaseControl.ParameterButtonControl();
            this.buttonControl_UDC = new View.BaseControl.ParameterButtonControl();
            this.buttonControl_DMR = new View.BaseControl.ParameterButtonControl();
            this.buttonControl_P25 = new View.BaseControl.ParameterButtonControl();
            this.buttonControl_P25T = new View.BaseControl.ParameterButtonControl();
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
            this.panel_control.Controls.Add(this.buttonControl_P25T);
            this.panel_control.Controls.Add(this.buttonControl_P25);
            this.panel_control.Controls.Add(this.buttonControl_DMR);
            this.panel_control.Controls.Add(this.buttonControl_UDC);
            this.panel_control.Controls.Add(this.buttonControl_MDC);
            this.panel_control.Controls.Add(this.buttonControl_5Tone);
            this.panel_control.Controls.Add(this.buttonControl_2Tone);
            this.panel_control.Controls.Add(this.comboBoxControl_BackgroundColor);
            this.panel_control.Controls.Add(this.comboBoxControl_AlertTone);
            this.panel_control.Controls.Add(this.comboBoxControl_alertMode);
            this.panel_control.Controls.Add(this.textBoxControl_PagerAlias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // textBoxControl_PagerAlias
            // 
            this.textBoxControl_PagerAlias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_PagerAlias, "textBoxControl_PagerAlias");
            this.textBoxControl_PagerAlias.isOdd = false;
            this.textBoxControl_PagerAlias.isSecondParameter = false;
            this.textBoxControl_PagerAlias.Name = "textBoxControl_PagerAlias";
            this.textBoxControl_PagerAlias.PasswordChar = '\0';
            this.textBoxControl_PagerAlias.SettingTextBoxSize = new System.Drawing.Size(170, 23);
            this.textBoxControl_PagerAlias.SettingTextMaxLength = 16;
            this.textBoxControl_PagerAlias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_PagerAlias.Settingwidth = 170;
            // 
            // comboBoxControl_alertMode
            // 
            this.comboBoxControl_alertMode.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_alertMode, "comboBoxControl_alertMode");
            this.comboBoxControl_alertMode.isOdd = true;
            this.comboBoxControl_alertMode.isSecondParameter = false;
            this.comboBoxControl_alertMode.Name = "comboBoxControl_alertMode";
            this.comboBoxControl_alertMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_alertMode.FormattingEnabled = true;
            // 
            // comboBoxControl_AlertTone
            // 
            this.comboBoxControl_AlertTone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_AlertTone, "comboBoxControl_AlertTone");
            this.comboBoxControl_AlertTone.isOdd = false;
            this.comboBoxControl_AlertTone.isSecondParameter = false;
            this.comboBoxControl_AlertTone.Name = "comboBoxControl_AlertTone";
            this.comboBoxControl_AlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_AlertTone.FormattingEnabled = true;
            // 
            // comboBoxControl_BackgroundColor
            // 
            this.comboBoxControl_BackgroundColor.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_BackgroundColor, "comboBoxControl_BackgroundColor");
            this.comboBoxControl_BackgroundColor.isOdd = true;
            this.comboBoxControl_BackgroundColor.isSecondParameter = false;
            this.comboBoxControl_BackgroundColor.Name = "comboBoxControl_BackgroundColor";
            this.comboBoxControl_BackgroundColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_BackgroundColor.FormattingEnabled = true;
            // 
            // buttonControl_2Tone
            // 
            this.buttonControl_2Tone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonControl_2Tone, "buttonControl_2Tone");
            this.buttonControl_2Tone.isOdd = false;
            this.buttonControl_2Tone.Name = "buttonControl_2Tone";
            // 
            // buttonControl_5Tone
            // 
            this.buttonControl_5Tone.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.buttonControl_5Tone, "buttonControl_5Tone");
            this.buttonControl_5Tone.isOdd = true;
            this.buttonControl_5Tone.Name = "buttonControl_5Tone";
            // 
            // buttonControl_MDC
            // 
            this.buttonControl_MDC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonControl_MDC, "buttonControl_MDC");
            this.buttonControl_MDC.isOdd = false;
            this.buttonControl_MDC.Name = "buttonControl_MDC";
            // 
            // buttonControl_UDC
            // 
            this.buttonControl_UDC.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.buttonControl_UDC, "buttonControl_UDC");
            this.buttonControl_UDC.isOdd = true;
            this.buttonControl_UDC.Name = "buttonControl_UDC";
            // 
            // buttonControl_DMR
            // 
            this.buttonControl_DMR.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonControl_DMR, "buttonControl_DMR");
            this.buttonControl_DMR.isOdd = false;
            this.buttonControl_DMR.Name = "buttonControl_DMR";
            // 
            // buttonControl_P25
            // 
            this.buttonControl_P25.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.buttonControl_P25, "buttonControl_P25");
            this.buttonControl_P25.isOdd = true;
            this.buttonControl_P25.Name = "buttonControl_P25";
            // 
            // buttonControl_P25T
            // 
            this.buttonControl_P25T.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonControl_P25T, "buttonControl_P25T");
            this.buttonControl_P25T.isOdd = false;
            this.buttonControl_P25T.Name = "buttonControl_P25T";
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
            // PagerID
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PagerID";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private View.BaseControl.ParameterTextBoxControl textBoxControl_PagerAlias;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_alertMode;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_AlertTone;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_BackgroundColor;
        private View.BaseControl.ParameterButtonControl buttonControl_2Tone;
        private View.BaseControl.ParameterButtonControl buttonControl_5Tone;
        private View.BaseControl.ParameterButtonControl buttonControl_MDC;
        private View.BaseControl.ParameterButtonControl buttonControl_UDC;
        private View.BaseControl.ParameterButtonControl buttonControl_DMR;
        private View.BaseControl.ParameterButtonControl buttonControl_P25;
        private View.BaseControl.ParameterButtonControl buttonControl_P25T;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
