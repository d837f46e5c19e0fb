namespace View.Zone
{
    partial class ConventionalReceiveOptionControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConventionalReceiveOptionControl));
            this.comboBoxControl_SquelchOption = new View.BaseControl.ParameterComboBoxControl();
            this.checkBoxControl_RepeaterMode = new View.BaseControl.ParameterCheckBoxControl();
            this.comboBoxControl_AudioSquelcj = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_Compandor = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_emphasis = new View.BaseControl.ParameterComboBoxControl();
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
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.comboBoxControl_SquelchOption);
            this.panel_control.Controls.Add(this.checkBoxControl_RepeaterMode);
            this.panel_control.Controls.Add(this.comboBoxControl_AudioSquelcj);
            this.panel_control.Controls.Add(this.comboBoxControl_Compandor);
            this.panel_control.Controls.Add(this.comboBoxControl_emphasis);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // comboBoxControl_SquelchOption
            // 
            resources.ApplyResources(this.comboBoxControl_SquelchOption, "comboBoxControl_SquelchOption");
            this.comboBoxControl_SquelchOption.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_SquelchOption.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_SquelchOption.FormatString = "";
            this.comboBoxControl_SquelchOption.FormattingEnabled = true;
            this.comboBoxControl_SquelchOption.isOdd = false;
            this.comboBoxControl_SquelchOption.isSecondParameter = false;
            this.comboBoxControl_SquelchOption.Name = "comboBoxControl_SquelchOption";
            // 
            // checkBoxControl_RepeaterMode
            // 
            resources.ApplyResources(this.checkBoxControl_RepeaterMode, "checkBoxControl_RepeaterMode");
            this.checkBoxControl_RepeaterMode.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_RepeaterMode.isOdd = false;
            this.checkBoxControl_RepeaterMode.isSecondParameter = false;
            this.checkBoxControl_RepeaterMode.Name = "checkBoxControl_RepeaterMode";
            this.checkBoxControl_RepeaterMode.SettingChecked = false;
            // 
            // comboBoxControl_AudioSquelcj
            // 
            resources.ApplyResources(this.comboBoxControl_AudioSquelcj, "comboBoxControl_AudioSquelcj");
            this.comboBoxControl_AudioSquelcj.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_AudioSquelcj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_AudioSquelcj.FormatString = "";
            this.comboBoxControl_AudioSquelcj.FormattingEnabled = true;
            this.comboBoxControl_AudioSquelcj.isOdd = false;
            this.comboBoxControl_AudioSquelcj.isSecondParameter = false;
            this.comboBoxControl_AudioSquelcj.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_AudioSquelcj.Items"),
            resources.GetString("comboBoxControl_AudioSquelcj.Items1"),
            resources.GetString("comboBoxControl_AudioSquelcj.Items2")});
            this.comboBoxControl_AudioSquelcj.Name = "comboBoxControl_AudioSquelcj";
            // 
            // comboBoxControl_Compandor
            // 
            resources.ApplyResources(this.comboBoxControl_Compandor, "comboBoxControl_Compandor");
            this.comboBoxControl_Compandor.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_Compandor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_Compandor.FormatString = "";
            this.comboBoxControl_Compandor.FormattingEnabled = true;
            this.comboBoxControl_Compandor.isOdd = false;
            this.comboBoxControl_Compandor.isSecondParameter = false;
            this.comboBoxControl_Compandor.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_Compandor.Items"),
            resources.GetString("comboBoxControl_Compandor.Items1")});
            this.comboBoxControl_Compandor.Name = "comboBoxControl_Compandor";
            // 
            // comboBoxControl_emphasis
            // 
            resources.ApplyResources(this.comboBoxControl_emphasis, "comboBoxControl_emphasis");
            this.comboBoxControl_emphasis.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_emphasis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_emphasis.FormatString = "";
            this.comboBoxControl_emphasis.FormattingEnabled = true;
            this.comboBoxControl_emphasis.isOdd = false;
            this.comboBoxControl_emphasis.isSecondParameter = false;
            this.comboBoxControl_emphasis.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_emphasis.Items"),
            resources.GetString("comboBoxControl_emphasis.Items1")});
            this.comboBoxControl_emphasis.Name = "comboBoxControl_emphasis";
            // 
            // parameterHeaderControl1
            // 
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // ConventionalReceiveOptionControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ConventionalReceiveOptionControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private View.BaseControl.ParameterComboBoxControl comboBoxControl_SquelchOption;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_RepeaterMode;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_AudioSquelcj;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_Compandor;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_emphasis;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
