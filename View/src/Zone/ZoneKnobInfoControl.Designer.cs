namespace View.Zone
{
    partial class ZoneKnobInfoControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ZoneKnobInfoControl));
            this.textBoxControl_ZoneAlias = new View.BaseControl.ParameterTextBoxControl();
            this.textBoxControl_KnobAlias = new View.BaseControl.ParameterTextBoxControl();
            this.comboBoxControl_ReceiveMode = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_VoicePrompt = new View.BaseControl.ParameterComboBoxControl();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.button_Knob_Right = new System.Windows.Forms.Button();
            this.button_Knob_Left = new System.Windows.Forms.Button();
            this.button_ZoneUp = new System.Windows.Forms.Button();
            this.button_Zone_Down = new System.Windows.Forms.Button();
            this.label_Knob = new System.Windows.Forms.Label();
            this.lblZoneAlias = new System.Windows.Forms.Label();
            this.label_Zone = new System.Windows.Forms.Label();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.ComboBoxControl_SystemType = new View.BaseControl.ParameterComboBoxControl();
            this.CurrentMode = new View.BaseControl.ParameterBaseControl();
            this.button_recvMode = new System.Windows.Forms.Button();
            this.button_Play = new System.Windows.Forms.Button();
            this.button_VoiceSetting = new System.Windows.Forms.Button();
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
            this.panel_control.Controls.Add(this.button_VoiceSetting);
            this.panel_control.Controls.Add(this.button_Play);
            this.panel_control.Controls.Add(this.button_recvMode);
            this.panel_control.Controls.Add(this.comboBoxControl_VoicePrompt);
            this.panel_control.Controls.Add(this.textBoxControl_KnobAlias);
            this.panel_control.Controls.Add(this.ComboBoxControl_SystemType);
            this.panel_control.Controls.Add(this.comboBoxControl_ReceiveMode);
            this.panel_control.Controls.Add(this.CurrentMode);
            this.panel_control.Controls.Add(this.textBoxControl_ZoneAlias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.foucePanel1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // textBoxControl_ZoneAlias
            // 
            this.textBoxControl_ZoneAlias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_ZoneAlias, "textBoxControl_ZoneAlias");
            this.textBoxControl_ZoneAlias.isOdd = false;
            this.textBoxControl_ZoneAlias.isSecondParameter = false;
            this.textBoxControl_ZoneAlias.Name = "textBoxControl_ZoneAlias";
            this.textBoxControl_ZoneAlias.PasswordChar = '\0';
            this.textBoxControl_ZoneAlias.SettingEnabled = false;
            this.textBoxControl_ZoneAlias.SettingTextBoxSize = new System.Drawing.Size(188, 23);
            this.textBoxControl_ZoneAlias.SettingTextMaxLength = 14;
            this.textBoxControl_ZoneAlias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_ZoneAlias.Settingwidth = 188;
            // 
            // textBoxControl_KnobAlias
            // 
            this.textBoxControl_KnobAlias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_KnobAlias, "textBoxControl_KnobAlias");
            this.textBoxControl_KnobAlias.isOdd = false;
            this.textBoxControl_KnobAlias.isSecondParameter = false;
            this.textBoxControl_KnobAlias.Name = "textBoxControl_KnobAlias";
            this.textBoxControl_KnobAlias.PasswordChar = '\0';
            this.textBoxControl_KnobAlias.SettingTextBoxSize = new System.Drawing.Size(188, 23);
            this.textBoxControl_KnobAlias.SettingTextMaxLength = 14;
            this.textBoxControl_KnobAlias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_KnobAlias.Settingwidth = 188;
            // 
            // comboBoxControl_ReceiveMode
            // 
            this.comboBoxControl_ReceiveMode.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_ReceiveMode, "comboBoxControl_ReceiveMode");
            this.comboBoxControl_ReceiveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_ReceiveMode.FormatString = "";
            this.comboBoxControl_ReceiveMode.FormattingEnabled = true;
            this.comboBoxControl_ReceiveMode.isOdd = true;
            this.comboBoxControl_ReceiveMode.isSecondParameter = false;
            this.comboBoxControl_ReceiveMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_ReceiveMode.Items"),
            resources.GetString("comboBoxControl_ReceiveMode.Items1"),
            resources.GetString("comboBoxControl_ReceiveMode.Items2")});
            this.comboBoxControl_ReceiveMode.Name = "comboBoxControl_ReceiveMode";
            // 
            // comboBoxControl_VoicePrompt
            // 
            this.comboBoxControl_VoicePrompt.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_VoicePrompt, "comboBoxControl_VoicePrompt");
            this.comboBoxControl_VoicePrompt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_VoicePrompt.FormatString = "";
            this.comboBoxControl_VoicePrompt.FormattingEnabled = true;
            this.comboBoxControl_VoicePrompt.isOdd = true;
            this.comboBoxControl_VoicePrompt.isSecondParameter = false;
            this.comboBoxControl_VoicePrompt.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_VoicePrompt.Items"),
            resources.GetString("comboBoxControl_VoicePrompt.Items1"),
            resources.GetString("comboBoxControl_VoicePrompt.Items2")});
            this.comboBoxControl_VoicePrompt.Name = "comboBoxControl_VoicePrompt";
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.button_Knob_Right);
            this.foucePanel1.Controls.Add(this.button_Knob_Left);
            this.foucePanel1.Controls.Add(this.button_ZoneUp);
            this.foucePanel1.Controls.Add(this.button_Zone_Down);
            this.foucePanel1.Controls.Add(this.label_Knob);
            this.foucePanel1.Controls.Add(this.lblZoneAlias);
            this.foucePanel1.Controls.Add(this.label_Zone);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // button_Knob_Right
            // 
            this.button_Knob_Right.BackColor = System.Drawing.SystemColors.Control;
            this.button_Knob_Right.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Knob_Right, "button_Knob_Right");
            this.button_Knob_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Knob_Right.Name = "button_Knob_Right";
            this.button_Knob_Right.UseVisualStyleBackColor = false;
            this.button_Knob_Right.Click += new System.EventHandler(this.button_Knob_Right_Click);
            // 
            // button_Knob_Left
            // 
            this.button_Knob_Left.BackColor = System.Drawing.SystemColors.Control;
            this.button_Knob_Left.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Knob_Left, "button_Knob_Left");
            this.button_Knob_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Knob_Left.Name = "button_Knob_Left";
            this.button_Knob_Left.UseVisualStyleBackColor = false;
            this.button_Knob_Left.Click += new System.EventHandler(this.button_Knob_Left_Click);
            // 
            // button_ZoneUp
            // 
            this.button_ZoneUp.BackColor = System.Drawing.SystemColors.Control;
            this.button_ZoneUp.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_ZoneUp, "button_ZoneUp");
            this.button_ZoneUp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_ZoneUp.Name = "button_ZoneUp";
            this.button_ZoneUp.UseVisualStyleBackColor = false;
            this.button_ZoneUp.Click += new System.EventHandler(this.button_ZoneUp_Click);
            // 
            // button_Zone_Down
            // 
            this.button_Zone_Down.BackColor = System.Drawing.SystemColors.Control;
            this.button_Zone_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Zone_Down, "button_Zone_Down");
            this.button_Zone_Down.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Zone_Down.Name = "button_Zone_Down";
            this.button_Zone_Down.UseVisualStyleBackColor = false;
            this.button_Zone_Down.Click += new System.EventHandler(this.button_Zone_Down_Click);
            // 
            // label_Knob
            // 
            resources.ApplyResources(this.label_Knob, "label_Knob");
            this.label_Knob.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Knob.Name = "label_Knob";
            // 
            // lblZoneAlias
            // 
            resources.ApplyResources(this.lblZoneAlias, "lblZoneAlias");
            this.lblZoneAlias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblZoneAlias.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblZoneAlias.Name = "lblZoneAlias";
            // 
            // label_Zone
            // 
            resources.ApplyResources(this.label_Zone, "label_Zone");
            this.label_Zone.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Zone.Name = "label_Zone";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.SettingWidth = 198;
            // 
            // ComboBoxControl_SystemType
            // 
            this.ComboBoxControl_SystemType.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.ComboBoxControl_SystemType, "ComboBoxControl_SystemType");
            this.ComboBoxControl_SystemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxControl_SystemType.FormatString = "";
            this.ComboBoxControl_SystemType.FormattingEnabled = true;
            this.ComboBoxControl_SystemType.isOdd = true;
            this.ComboBoxControl_SystemType.isSecondParameter = false;
            this.ComboBoxControl_SystemType.Items.AddRange(new object[] {
            resources.GetString("ComboBoxControl_SystemType.Items"),
            resources.GetString("ComboBoxControl_SystemType.Items1")});
            this.ComboBoxControl_SystemType.Name = "ComboBoxControl_SystemType";
            // 
            // CurrentMode
            // 
            this.CurrentMode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.CurrentMode, "CurrentMode");
            this.CurrentMode.isOdd = false;
            this.CurrentMode.Name = "CurrentMode";
            this.CurrentMode.SettingWidth = 240;
            // 
            // button_recvMode
            // 
            this.button_recvMode.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_recvMode.Image = global::View.Properties.Resources.icon_view_setting_24;
            resources.ApplyResources(this.button_recvMode, "button_recvMode");
            this.button_recvMode.Name = "button_recvMode";
            this.button_recvMode.UseVisualStyleBackColor = true;
            this.button_recvMode.Click += new System.EventHandler(this.button_recvMode_Click);
            // 
            // button_Play
            // 
            this.button_Play.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Play.Image = global::View.Properties.Resources.playing3;
            resources.ApplyResources(this.button_Play, "button_Play");
            this.button_Play.Name = "button_Play";
            this.button_Play.UseVisualStyleBackColor = true;
            this.button_Play.Click += new System.EventHandler(this.button_Play_Click);
            // 
            // button_VoiceSetting
            // 
            this.button_VoiceSetting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_VoiceSetting.Image = global::View.Properties.Resources.icon_view_setting_24;
            resources.ApplyResources(this.button_VoiceSetting, "button_VoiceSetting");
            this.button_VoiceSetting.Name = "button_VoiceSetting";
            this.button_VoiceSetting.UseVisualStyleBackColor = true;
            this.button_VoiceSetting.Click += new System.EventHandler(this.button_VoiceSetting_Click);
            // 
            // ZoneKnobInfoControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ZoneKnobInfoControl";
            this.Resize += new System.EventHandler(this.ZoneKnobInfoControl_Resize);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.ParameterTextBoxControl textBoxControl_ZoneAlias;
        private View.BaseControl.ParameterTextBoxControl textBoxControl_KnobAlias;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_ReceiveMode;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_VoicePrompt;
        private Raldafen.Controls.FoucePanel foucePanel1;
        public System.Windows.Forms.Label label_Zone;
        public System.Windows.Forms.Label label_Knob;
        private System.Windows.Forms.Button button_Zone_Down;
        private System.Windows.Forms.Button button_ZoneUp;
        private System.Windows.Forms.Button button_Knob_Right;
        private System.Windows.Forms.Button button_Knob_Left;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        public System.Windows.Forms.Label lblZoneAlias;
        private View.BaseControl.ParameterComboBoxControl ComboBoxControl_SystemType;
        private View.BaseControl.ParameterBaseControl CurrentMode;
        private System.Windows.Forms.Button button_recvMode;
        private System.Windows.Forms.Button button_Play;
        private System.Windows.Forms.Button button_VoiceSetting;
    }
}
