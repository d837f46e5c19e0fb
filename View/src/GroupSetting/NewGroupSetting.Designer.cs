namespace View.GroupSetting
{
    partial class NewGroupSetting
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewGroupSetting));
            this.textBoxControl_GroupAlias = new View.BaseControl.ParameterTextBoxControl();
            this.comboBoxControl_alertMode = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_AlertTone = new View.BaseControl.ParameterComboBoxControl();
            this.checkBoxControl_VoiceStorage = new View.BaseControl.ParameterCheckBoxControl();
            this.comboBoxControl_RelayControl = new View.BaseControl.ParameterComboBoxControl();
            this.numbericUpDownControl_relayOnTime = new View.BaseControl.ParameterNumbericUpDownControl();
            this.comboBoxControl_BackgroundColor = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_KeyAlias = new View.BaseControl.ParameterComboBoxControl();
            this.checkBoxControl_2Tone = new View.BaseControl.ParameterCheckBoxControl();
            this._2ToneAddrControl_2ToneAddr = new View.AddrBaseControl._2ToneAddrControl();
            this.checkBoxControl_5Tone = new View.BaseControl.ParameterCheckBoxControl();
            this._5ToneAddrControl_5ToneAddr = new View.AddrBaseControl._5ToneAddrControl();
            this.checkBoxControl_MDC = new View.BaseControl.ParameterCheckBoxControl();
            this.digitAddrControl_MDCAddr = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.checkBoxControl_UDC = new View.BaseControl.ParameterCheckBoxControl();
            this.checkBoxControl_DMR = new View.BaseControl.ParameterCheckBoxControl();
            this.digitAddrControl_DMRAddr = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.checkBoxControl_P25 = new View.BaseControl.ParameterCheckBoxControl();
            this.digitAddrControl_P25Addr = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.checkBoxControl_P25Sub1 = new View.BaseControl.ParameterCheckBoxControl();
            this.subToneAddrControl_P25Sub1Addr = new View.AddrBaseControl.SubToneAddrControl();
            this.checkBoxControl_P25Sub2 = new View.BaseControl.ParameterCheckBoxControl();
            this.subToneAddrControl_P25Sub2Addr = new View.AddrBaseControl.SubToneAddrControl();
            this.checkBoxControl_P25Sub3 = new View.BaseControl.ParameterCheckBoxControl();
            this.digitAddrControl_P25Sub3Addr = new View.AddrBaseControl.ParameterDigitAddrControl();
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
            this.panel_control.Controls.Add(this.digitAddrControl_P25Sub3Addr);
            this.panel_control.Controls.Add(this.checkBoxControl_P25Sub3);
            this.panel_control.Controls.Add(this.subToneAddrControl_P25Sub2Addr);
            this.panel_control.Controls.Add(this.checkBoxControl_P25Sub2);
            this.panel_control.Controls.Add(this.subToneAddrControl_P25Sub1Addr);
            this.panel_control.Controls.Add(this.checkBoxControl_P25Sub1);
            this.panel_control.Controls.Add(this.digitAddrControl_P25Addr);
            this.panel_control.Controls.Add(this.checkBoxControl_P25);
            this.panel_control.Controls.Add(this.digitAddrControl_DMRAddr);
            this.panel_control.Controls.Add(this.checkBoxControl_DMR);
            this.panel_control.Controls.Add(this.digitAddrControl_MDCAddr);
            this.panel_control.Controls.Add(this.checkBoxControl_UDC);
            this.panel_control.Controls.Add(this.checkBoxControl_MDC);
            this.panel_control.Controls.Add(this._5ToneAddrControl_5ToneAddr);
            this.panel_control.Controls.Add(this.checkBoxControl_5Tone);
            this.panel_control.Controls.Add(this._2ToneAddrControl_2ToneAddr);
            this.panel_control.Controls.Add(this.checkBoxControl_2Tone);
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
            // comboBoxControl_AlertTone
            // 
            this.comboBoxControl_AlertTone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_AlertTone, "comboBoxControl_AlertTone");
            this.comboBoxControl_AlertTone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_AlertTone.FormatString = "";
            this.comboBoxControl_AlertTone.FormattingEnabled = true;
            this.comboBoxControl_AlertTone.isOdd = false;
            this.comboBoxControl_AlertTone.isSecondParameter = false;
            this.comboBoxControl_AlertTone.Name = "comboBoxControl_AlertTone";
            // 
            // checkBoxControl_VoiceStorage
            // 
            this.checkBoxControl_VoiceStorage.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.checkBoxControl_VoiceStorage, "checkBoxControl_VoiceStorage");
            this.checkBoxControl_VoiceStorage.isOdd = true;
            this.checkBoxControl_VoiceStorage.isSecondParameter = false;
            this.checkBoxControl_VoiceStorage.Name = "checkBoxControl_VoiceStorage";
            this.checkBoxControl_VoiceStorage.SettingChecked = false;
            // 
            // comboBoxControl_RelayControl
            // 
            this.comboBoxControl_RelayControl.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_RelayControl, "comboBoxControl_RelayControl");
            this.comboBoxControl_RelayControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_RelayControl.FormatString = "";
            this.comboBoxControl_RelayControl.FormattingEnabled = true;
            this.comboBoxControl_RelayControl.isOdd = false;
            this.comboBoxControl_RelayControl.isSecondParameter = false;
            this.comboBoxControl_RelayControl.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_RelayControl.Items"),
            resources.GetString("comboBoxControl_RelayControl.Items1"),
            resources.GetString("comboBoxControl_RelayControl.Items2")});
            this.comboBoxControl_RelayControl.Name = "comboBoxControl_RelayControl";
            // 
            // numbericUpDownControl_relayOnTime
            // 
            this.numbericUpDownControl_relayOnTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_relayOnTime, "numbericUpDownControl_relayOnTime");
            this.numbericUpDownControl_relayOnTime.Hexadecimal = false;
            this.numbericUpDownControl_relayOnTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_relayOnTime.isOdd = false;
            this.numbericUpDownControl_relayOnTime.isSecondParameter = true;
            this.numbericUpDownControl_relayOnTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_relayOnTime.Name = "numbericUpDownControl_relayOnTime";
            this.numbericUpDownControl_relayOnTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxControl_BackgroundColor
            // 
            this.comboBoxControl_BackgroundColor.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_BackgroundColor, "comboBoxControl_BackgroundColor");
            this.comboBoxControl_BackgroundColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_BackgroundColor.FormatString = "";
            this.comboBoxControl_BackgroundColor.FormattingEnabled = true;
            this.comboBoxControl_BackgroundColor.isOdd = true;
            this.comboBoxControl_BackgroundColor.isSecondParameter = false;
            this.comboBoxControl_BackgroundColor.Name = "comboBoxControl_BackgroundColor";
            // 
            // comboBoxControl_KeyAlias
            // 
            this.comboBoxControl_KeyAlias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_KeyAlias, "comboBoxControl_KeyAlias");
            this.comboBoxControl_KeyAlias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_KeyAlias.FormatString = "";
            this.comboBoxControl_KeyAlias.FormattingEnabled = true;
            this.comboBoxControl_KeyAlias.isOdd = false;
            this.comboBoxControl_KeyAlias.isSecondParameter = false;
            this.comboBoxControl_KeyAlias.Name = "comboBoxControl_KeyAlias";
            // 
            // checkBoxControl_2Tone
            // 
            this.checkBoxControl_2Tone.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.checkBoxControl_2Tone, "checkBoxControl_2Tone");
            this.checkBoxControl_2Tone.isOdd = true;
            this.checkBoxControl_2Tone.isSecondParameter = false;
            this.checkBoxControl_2Tone.Name = "checkBoxControl_2Tone";
            this.checkBoxControl_2Tone.SettingChecked = false;
            // 
            // _2ToneAddrControl_2ToneAddr
            // 
            this._2ToneAddrControl_2ToneAddr.DefaultTextWidth = 150;
            resources.ApplyResources(this._2ToneAddrControl_2ToneAddr, "_2ToneAddrControl_2ToneAddr");
            this._2ToneAddrControl_2ToneAddr.isOdd = true;
            this._2ToneAddrControl_2ToneAddr.isSecondParameter = true;
            this._2ToneAddrControl_2ToneAddr.Name = "_2ToneAddrControl_2ToneAddr";
            this._2ToneAddrControl_2ToneAddr.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // checkBoxControl_5Tone
            // 
            this.checkBoxControl_5Tone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_5Tone, "checkBoxControl_5Tone");
            this.checkBoxControl_5Tone.isOdd = false;
            this.checkBoxControl_5Tone.isSecondParameter = false;
            this.checkBoxControl_5Tone.Name = "checkBoxControl_5Tone";
            this.checkBoxControl_5Tone.SettingChecked = false;
            // 
            // _5ToneAddrControl_5ToneAddr
            // 
            this._5ToneAddrControl_5ToneAddr.DefaultTextWidth = 150;
            resources.ApplyResources(this._5ToneAddrControl_5ToneAddr, "_5ToneAddrControl_5ToneAddr");
            this._5ToneAddrControl_5ToneAddr.isOdd = false;
            this._5ToneAddrControl_5ToneAddr.isSecondParameter = true;
            this._5ToneAddrControl_5ToneAddr.Name = "_5ToneAddrControl_5ToneAddr";
            this._5ToneAddrControl_5ToneAddr.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // checkBoxControl_MDC
            // 
            this.checkBoxControl_MDC.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.checkBoxControl_MDC, "checkBoxControl_MDC");
            this.checkBoxControl_MDC.isOdd = true;
            this.checkBoxControl_MDC.isSecondParameter = false;
            this.checkBoxControl_MDC.Name = "checkBoxControl_MDC";
            this.checkBoxControl_MDC.SettingChecked = false;
            // 
            // digitAddrControl_MDCAddr
            // 
            this.digitAddrControl_MDCAddr.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.digitAddrControl_MDCAddr, "digitAddrControl_MDCAddr");
            this.digitAddrControl_MDCAddr.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_MDCAddr.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_MDCAddr.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_MDCAddr.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_MDCAddr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_MDCAddr.isOdd = true;
            this.digitAddrControl_MDCAddr.isSecondParameter = true;
            this.digitAddrControl_MDCAddr.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.digitAddrControl_MDCAddr.Minimum = new decimal(new int[] {
            57344,
            0,
            0,
            0});
            this.digitAddrControl_MDCAddr.Name = "digitAddrControl_MDCAddr";
            this.digitAddrControl_MDCAddr.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_MDCAddr.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.digitAddrControl_MDCAddr.ParameterLocation = new System.Drawing.Point(18, 0);
            this.digitAddrControl_MDCAddr.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_MDCAddr.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_MDCAddr.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_MDCAddr.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_MDCAddr.SettingSize = new System.Drawing.Size(383, 28);
            this.digitAddrControl_MDCAddr.SettingVisible = true;
            this.digitAddrControl_MDCAddr.Unit = "-";
            this.digitAddrControl_MDCAddr.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_MDCAddr.Value = new decimal(new int[] {
            57344,
            0,
            0,
            0});
            // 
            // checkBoxControl_UDC
            // 
            this.checkBoxControl_UDC.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.checkBoxControl_UDC, "checkBoxControl_UDC");
            this.checkBoxControl_UDC.isOdd = true;
            this.checkBoxControl_UDC.isSecondParameter = false;
            this.checkBoxControl_UDC.Name = "checkBoxControl_UDC";
            this.checkBoxControl_UDC.SettingChecked = false;
            // 
            // checkBoxControl_DMR
            // 
            this.checkBoxControl_DMR.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_DMR, "checkBoxControl_DMR");
            this.checkBoxControl_DMR.isOdd = false;
            this.checkBoxControl_DMR.isSecondParameter = false;
            this.checkBoxControl_DMR.Name = "checkBoxControl_DMR";
            this.checkBoxControl_DMR.SettingChecked = false;
            // 
            // digitAddrControl_DMRAddr
            // 
            this.digitAddrControl_DMRAddr.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_DMRAddr, "digitAddrControl_DMRAddr");
            this.digitAddrControl_DMRAddr.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_DMRAddr.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_DMRAddr.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_DMRAddr.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_DMRAddr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_DMRAddr.isOdd = false;
            this.digitAddrControl_DMRAddr.isSecondParameter = true;
            this.digitAddrControl_DMRAddr.Maximum = new decimal(new int[] {
            16776415,
            0,
            0,
            0});
            this.digitAddrControl_DMRAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_DMRAddr.Name = "digitAddrControl_DMRAddr";
            this.digitAddrControl_DMRAddr.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_DMRAddr.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.digitAddrControl_DMRAddr.ParameterLocation = new System.Drawing.Point(18, 0);
            this.digitAddrControl_DMRAddr.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_DMRAddr.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_DMRAddr.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_DMRAddr.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_DMRAddr.SettingSize = new System.Drawing.Size(383, 28);
            this.digitAddrControl_DMRAddr.SettingVisible = true;
            this.digitAddrControl_DMRAddr.Unit = "-";
            this.digitAddrControl_DMRAddr.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_DMRAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxControl_P25
            // 
            this.checkBoxControl_P25.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.checkBoxControl_P25, "checkBoxControl_P25");
            this.checkBoxControl_P25.isOdd = true;
            this.checkBoxControl_P25.isSecondParameter = false;
            this.checkBoxControl_P25.Name = "checkBoxControl_P25";
            this.checkBoxControl_P25.SettingChecked = false;
            // 
            // digitAddrControl_P25Addr
            // 
            this.digitAddrControl_P25Addr.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.digitAddrControl_P25Addr, "digitAddrControl_P25Addr");
            this.digitAddrControl_P25Addr.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Addr.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_P25Addr.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_P25Addr.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_P25Addr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_P25Addr.isOdd = true;
            this.digitAddrControl_P25Addr.isSecondParameter = true;
            this.digitAddrControl_P25Addr.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.digitAddrControl_P25Addr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_P25Addr.Name = "digitAddrControl_P25Addr";
            this.digitAddrControl_P25Addr.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Addr.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.digitAddrControl_P25Addr.ParameterLocation = new System.Drawing.Point(18, 0);
            this.digitAddrControl_P25Addr.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_P25Addr.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Addr.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_P25Addr.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_P25Addr.SettingSize = new System.Drawing.Size(383, 28);
            this.digitAddrControl_P25Addr.SettingVisible = true;
            this.digitAddrControl_P25Addr.Unit = "-";
            this.digitAddrControl_P25Addr.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_P25Addr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxControl_P25Sub1
            // 
            this.checkBoxControl_P25Sub1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_P25Sub1, "checkBoxControl_P25Sub1");
            this.checkBoxControl_P25Sub1.isOdd = false;
            this.checkBoxControl_P25Sub1.isSecondParameter = false;
            this.checkBoxControl_P25Sub1.Name = "checkBoxControl_P25Sub1";
            this.checkBoxControl_P25Sub1.SettingChecked = false;
            // 
            // subToneAddrControl_P25Sub1Addr
            // 
            this.subToneAddrControl_P25Sub1Addr.DefaultTextWidth = 150;
            resources.ApplyResources(this.subToneAddrControl_P25Sub1Addr, "subToneAddrControl_P25Sub1Addr");
            this.subToneAddrControl_P25Sub1Addr.isOdd = false;
            this.subToneAddrControl_P25Sub1Addr.isSecondParameter = true;
            this.subToneAddrControl_P25Sub1Addr.Name = "subToneAddrControl_P25Sub1Addr";
            this.subToneAddrControl_P25Sub1Addr.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // checkBoxControl_P25Sub2
            // 
            this.checkBoxControl_P25Sub2.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.checkBoxControl_P25Sub2, "checkBoxControl_P25Sub2");
            this.checkBoxControl_P25Sub2.isOdd = true;
            this.checkBoxControl_P25Sub2.isSecondParameter = false;
            this.checkBoxControl_P25Sub2.Name = "checkBoxControl_P25Sub2";
            this.checkBoxControl_P25Sub2.SettingChecked = false;
            // 
            // subToneAddrControl_P25Sub2Addr
            // 
            this.subToneAddrControl_P25Sub2Addr.DefaultTextWidth = 150;
            resources.ApplyResources(this.subToneAddrControl_P25Sub2Addr, "subToneAddrControl_P25Sub2Addr");
            this.subToneAddrControl_P25Sub2Addr.isOdd = true;
            this.subToneAddrControl_P25Sub2Addr.isSecondParameter = true;
            this.subToneAddrControl_P25Sub2Addr.Name = "subToneAddrControl_P25Sub2Addr";
            this.subToneAddrControl_P25Sub2Addr.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            // 
            // checkBoxControl_P25Sub3
            // 
            this.checkBoxControl_P25Sub3.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_P25Sub3, "checkBoxControl_P25Sub3");
            this.checkBoxControl_P25Sub3.isOdd = false;
            this.checkBoxControl_P25Sub3.isSecondParameter = false;
            this.checkBoxControl_P25Sub3.Name = "checkBoxControl_P25Sub3";
            this.checkBoxControl_P25Sub3.SettingChecked = false;
            // 
            // digitAddrControl_P25Sub3Addr
            // 
            this.digitAddrControl_P25Sub3Addr.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_P25Sub3Addr, "digitAddrControl_P25Sub3Addr");
            this.digitAddrControl_P25Sub3Addr.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Sub3Addr.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_P25Sub3Addr.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_P25Sub3Addr.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_P25Sub3Addr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_P25Sub3Addr.isOdd = false;
            this.digitAddrControl_P25Sub3Addr.isSecondParameter = true;
            this.digitAddrControl_P25Sub3Addr.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.digitAddrControl_P25Sub3Addr.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_P25Sub3Addr.Name = "digitAddrControl_P25Sub3Addr";
            this.digitAddrControl_P25Sub3Addr.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Sub3Addr.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.digitAddrControl_P25Sub3Addr.ParameterLocation = new System.Drawing.Point(18, 0);
            this.digitAddrControl_P25Sub3Addr.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_P25Sub3Addr.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Sub3Addr.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_P25Sub3Addr.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_P25Sub3Addr.SettingSize = new System.Drawing.Size(383, 28);
            this.digitAddrControl_P25Sub3Addr.SettingVisible = true;
            this.digitAddrControl_P25Sub3Addr.Unit = "-";
            this.digitAddrControl_P25Sub3Addr.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_P25Sub3Addr.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            // NewGroupSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NewGroupSetting";
            this.Load += new System.EventHandler(this.NewGroupSetting_Load);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private View.BaseControl.ParameterTextBoxControl textBoxControl_GroupAlias;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_AlertTone;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_alertMode;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_VoiceStorage;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_RelayControl;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_relayOnTime;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_BackgroundColor;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_KeyAlias;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_2Tone;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_5Tone;
        private View.AddrBaseControl._2ToneAddrControl _2ToneAddrControl_2ToneAddr;
        private View.AddrBaseControl._5ToneAddrControl _5ToneAddrControl_5ToneAddr;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_MDC;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_MDCAddr;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_UDC;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_DMRAddr;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_DMR;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_P25;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_P25Addr;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_P25Sub1;
        private View.AddrBaseControl.SubToneAddrControl subToneAddrControl_P25Sub1Addr;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_P25Sub3;
        private View.AddrBaseControl.SubToneAddrControl subToneAddrControl_P25Sub2Addr;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_P25Sub2;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_P25Sub3Addr;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
