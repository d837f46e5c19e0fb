namespace View.P25TSystem
{
    partial class NewP25IndividualCallControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewP25IndividualCallControl));
            this.digitAddrControl_P25Addr = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.checkBoxControl_P25 = new View.BaseControl.ParameterCheckBoxControl();
            this.comboBoxControl_KeyAlias = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_BackgroundColor = new View.BaseControl.ParameterComboBoxControl();
            this.numbericUpDownControl_relayOnTime = new View.BaseControl.ParameterNumbericUpDownControl();
            this.comboBoxControl_RelayControl = new View.BaseControl.ParameterComboBoxControl();
            this.checkBoxControl_VoiceStorage = new View.BaseControl.ParameterCheckBoxControl();
            this.comboBoxControl_AlertTone = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_alertMode = new View.BaseControl.ParameterComboBoxControl();
            this.textBoxControl_GroupAlias = new View.BaseControl.ParameterTextBoxControl();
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
            this.panel_control.Controls.Add(this.digitAddrControl_P25Addr);
            this.panel_control.Controls.Add(this.checkBoxControl_P25);
            this.panel_control.Controls.Add(this.comboBoxControl_KeyAlias);
            this.panel_control.Controls.Add(this.comboBoxControl_BackgroundColor);
            this.panel_control.Controls.Add(this.numbericUpDownControl_relayOnTime);
            this.panel_control.Controls.Add(this.comboBoxControl_RelayControl);
            this.panel_control.Controls.Add(this.checkBoxControl_VoiceStorage);
            this.panel_control.Controls.Add(this.comboBoxControl_AlertTone);
            this.panel_control.Controls.Add(this.comboBoxControl_alertMode);
            this.panel_control.Controls.Add(this.textBoxControl_GroupAlias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // digitAddrControl_P25Addr
            // 
            this.digitAddrControl_P25Addr.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_P25Addr, "digitAddrControl_P25Addr");
            this.digitAddrControl_P25Addr.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Addr.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_P25Addr.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_P25Addr.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_P25Addr.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.digitAddrControl_P25Addr.isOdd = false;
            this.digitAddrControl_P25Addr.isSecondParameter = false;
            this.digitAddrControl_P25Addr.Maximum = new decimal(new int[] { 16777215, 0, 0, 0 });
            this.digitAddrControl_P25Addr.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.digitAddrControl_P25Addr.Name = "digitAddrControl_P25Addr";
            this.digitAddrControl_P25Addr.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Addr.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_P25Addr.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_P25Addr.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_P25Addr.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Addr.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_P25Addr.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_P25Addr.SettingSize = new System.Drawing.Size(417, 28);
            this.digitAddrControl_P25Addr.SettingVisible = true;
            this.digitAddrControl_P25Addr.Unit = "-";
            this.digitAddrControl_P25Addr.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_P25Addr.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // checkBoxControl_P25
            // 
            this.checkBoxControl_P25.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_P25, "checkBoxControl_P25");
            this.checkBoxControl_P25.isOdd = false;
            this.checkBoxControl_P25.isSecondParameter = false;
            this.checkBoxControl_P25.Name = "checkBoxControl_P25";
            this.checkBoxControl_P25.SettingChecked = false;
            // 
            // comboBoxControl_KeyAlias
            // 
            this.comboBoxControl_KeyAlias.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_KeyAlias, "comboBoxControl_KeyAlias");
            this.comboBoxControl_KeyAlias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_KeyAlias.FormatString = "";
            this.comboBoxControl_KeyAlias.FormattingEnabled = true;
            this.comboBoxControl_KeyAlias.isOdd = true;
            this.comboBoxControl_KeyAlias.isSecondParameter = false;
            this.comboBoxControl_KeyAlias.Name = "comboBoxControl_KeyAlias";
            // 
            // comboBoxControl_BackgroundColor
            // 
            this.comboBoxControl_BackgroundColor.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_BackgroundColor, "comboBoxControl_BackgroundColor");
            this.comboBoxControl_BackgroundColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_BackgroundColor.FormatString = "";
            this.comboBoxControl_BackgroundColor.FormattingEnabled = true;
            this.comboBoxControl_BackgroundColor.isOdd = false;
            this.comboBoxControl_BackgroundColor.isSecondParameter = false;
            this.comboBoxControl_BackgroundColor.Name = "comboBoxControl_BackgroundColor";
            // 
            // numbericUpDownControl_relayOnTime
            // 
            this.numbericUpDownControl_relayOnTime.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_relayOnTime, "numbericUpDownControl_relayOnTime");
            this.numbericUpDownControl_relayOnTime.Hexadecimal = false;
            this.numbericUpDownControl_relayOnTime.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numbericUpDownControl_relayOnTime.isOdd = true;
            this.numbericUpDownControl_relayOnTime.isSecondParameter = true;
            this.numbericUpDownControl_relayOnTime.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numbericUpDownControl_relayOnTime.Name = "numbericUpDownControl_relayOnTime";
            this.numbericUpDownControl_relayOnTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // comboBoxControl_RelayControl
            // 
            this.comboBoxControl_RelayControl.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_RelayControl, "comboBoxControl_RelayControl");
            this.comboBoxControl_RelayControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_RelayControl.FormatString = "";
            this.comboBoxControl_RelayControl.FormattingEnabled = true;
            this.comboBoxControl_RelayControl.isOdd = true;
            this.comboBoxControl_RelayControl.isSecondParameter = false;
            this.comboBoxControl_RelayControl.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_RelayControl.Items"),
            resources.GetString("comboBoxControl_RelayControl.Items1"),
            resources.GetString("comboBoxControl_RelayControl.Items2")});
            this.comboBoxControl_RelayControl.Name = "comboBoxControl_RelayControl";
            // 
            // checkBoxControl_VoiceStorage
            // 
            this.checkBoxControl_VoiceStorage.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_VoiceStorage, "checkBoxControl_VoiceStorage");
            this.checkBoxControl_VoiceStorage.isOdd = false;
            this.checkBoxControl_VoiceStorage.isSecondParameter = false;
            this.checkBoxControl_VoiceStorage.Name = "checkBoxControl_VoiceStorage";
            this.checkBoxControl_VoiceStorage.SettingChecked = false;
            // 
            // comboBoxControl_AlertTone
            // 
            this.comboBoxControl_AlertTone.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_AlertTone, "comboBoxControl_AlertTone");
            this.comboBoxControl_AlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_AlertTone.FormatString = "";
            this.comboBoxControl_AlertTone.FormattingEnabled = true;
            this.comboBoxControl_AlertTone.isOdd = true;
            this.comboBoxControl_AlertTone.isSecondParameter = false;
            this.comboBoxControl_AlertTone.Name = "comboBoxControl_AlertTone";
            // 
            // comboBoxControl_alertMode
            // 
            this.comboBoxControl_alertMode.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_alertMode, "comboBoxControl_alertMode");
            this.comboBoxControl_alertMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_alertMode.FormatString = "";
            this.comboBoxControl_alertMode.FormattingEnabled = true;
            this.comboBoxControl_alertMode.isOdd = true;
            this.comboBoxControl_alertMode.isSecondParameter = false;
            this.comboBoxControl_alertMode.Name = "comboBoxControl_alertMode";
            // 
            // textBoxControl_GroupAlias
            // 
            this.textBoxControl_GroupAlias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_GroupAlias, "textBoxControl_GroupAlias");
            this.textBoxControl_GroupAlias.isOdd = false;
            this.textBoxControl_GroupAlias.isSecondParameter = false;
            this.textBoxControl_GroupAlias.Name = "textBoxControl_GroupAlias";
            this.textBoxControl_GroupAlias.PasswordChar = '\0';
            this.textBoxControl_GroupAlias.SettingTextBoxSize = new System.Drawing.Size(170, 23);
            this.textBoxControl_GroupAlias.SettingTextMaxLength = 14;
            this.textBoxControl_GroupAlias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_GroupAlias.Settingwidth = 170;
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
            // NewP25IndividualCallControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NewP25IndividualCallControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_P25Addr;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_P25;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_KeyAlias;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_BackgroundColor;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_relayOnTime;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_RelayControl;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_VoiceStorage;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_AlertTone;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_alertMode;
        private View.BaseControl.ParameterTextBoxControl textBoxControl_GroupAlias;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
