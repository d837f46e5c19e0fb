namespace View.SecureSetting
{
    partial class NewKMFSystemControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewKMFSystemControl));
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.numbericUpDownControl_IndividualRSI = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_SubOTARPort = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_KMFUDPPort = new View.BaseControl.ParameterNumbericUpDownControl();
            this.textBoxControl_KMFIPAddress = new View.BaseControl.ParameterTextBoxControl();
            this.comboBoxControl_NetworkAddressType = new View.BaseControl.ParameterComboBoxControl();
            this.TextBoxControl_SUIPAddress = new View.BaseControl.ParameterTextBoxControl();
            this.comboBoxControl_PacketDataRegistration = new View.BaseControl.ParameterComboBoxControl();
            this.numbericUpDownControl_DAC = new View.BaseControl.ParameterNumbericUpDownControl();
            this.comboBoxControl_KMMResponseKind = new View.BaseControl.ParameterComboBoxControl();
            this.textBoxControl_BTMac = new View.BaseControl.ParameterTextBoxControl();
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
            this.panel_control.Controls.Add(this.textBoxControl_BTMac);
            this.panel_control.Controls.Add(this.comboBoxControl_KMMResponseKind);
            this.panel_control.Controls.Add(this.numbericUpDownControl_DAC);
            this.panel_control.Controls.Add(this.comboBoxControl_PacketDataRegistration);
            this.panel_control.Controls.Add(this.TextBoxControl_SUIPAddress);
            this.panel_control.Controls.Add(this.comboBoxControl_NetworkAddressType);
            this.panel_control.Controls.Add(this.numbericUpDownControl_IndividualRSI);
            this.panel_control.Controls.Add(this.numbericUpDownControl_SubOTARPort);
            this.panel_control.Controls.Add(this.numbericUpDownControl_KMFUDPPort);
            this.panel_control.Controls.Add(this.textBoxControl_KMFIPAddress);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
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
            // numbericUpDownControl_IndividualRSI
            // 
            this.numbericUpDownControl_IndividualRSI.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_IndividualRSI, "numbericUpDownControl_IndividualRSI");
            this.numbericUpDownControl_IndividualRSI.Hexadecimal = false;
            this.numbericUpDownControl_IndividualRSI.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_IndividualRSI.isOdd = false;
            this.numbericUpDownControl_IndividualRSI.isSecondParameter = false;
            this.numbericUpDownControl_IndividualRSI.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_IndividualRSI.Name = "numbericUpDownControl_IndividualRSI";
            this.numbericUpDownControl_IndividualRSI.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_SubOTARPort
            // 
            this.numbericUpDownControl_SubOTARPort.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_SubOTARPort, "numbericUpDownControl_SubOTARPort");
            this.numbericUpDownControl_SubOTARPort.Hexadecimal = false;
            this.numbericUpDownControl_SubOTARPort.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_SubOTARPort.isOdd = false;
            this.numbericUpDownControl_SubOTARPort.isSecondParameter = false;
            this.numbericUpDownControl_SubOTARPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_SubOTARPort.Name = "numbericUpDownControl_SubOTARPort";
            this.numbericUpDownControl_SubOTARPort.Value = new decimal(new int[] {
            64414,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_KMFUDPPort
            // 
            this.numbericUpDownControl_KMFUDPPort.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_KMFUDPPort, "numbericUpDownControl_KMFUDPPort");
            this.numbericUpDownControl_KMFUDPPort.Hexadecimal = false;
            this.numbericUpDownControl_KMFUDPPort.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_KMFUDPPort.isOdd = false;
            this.numbericUpDownControl_KMFUDPPort.isSecondParameter = false;
            this.numbericUpDownControl_KMFUDPPort.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_KMFUDPPort.Name = "numbericUpDownControl_KMFUDPPort";
            this.numbericUpDownControl_KMFUDPPort.Value = new decimal(new int[] {
            64414,
            0,
            0,
            0});
            // 
            // textBoxControl_KMFIPAddress
            // 
            this.textBoxControl_KMFIPAddress.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_KMFIPAddress, "textBoxControl_KMFIPAddress");
            this.textBoxControl_KMFIPAddress.isOdd = false;
            this.textBoxControl_KMFIPAddress.isSecondParameter = false;
            this.textBoxControl_KMFIPAddress.Name = "textBoxControl_KMFIPAddress";
            this.textBoxControl_KMFIPAddress.PasswordChar = '\0';
            this.textBoxControl_KMFIPAddress.SettingTextBoxSize = new System.Drawing.Size(188, 23);
            this.textBoxControl_KMFIPAddress.SettingTextMaxLength = 40;
            this.textBoxControl_KMFIPAddress.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_KMFIPAddress.Settingwidth = 188;
            // 
            // comboBoxControl_NetworkAddressType
            // 
            this.comboBoxControl_NetworkAddressType.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_NetworkAddressType, "comboBoxControl_NetworkAddressType");
            this.comboBoxControl_NetworkAddressType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_NetworkAddressType.FormatString = "";
            this.comboBoxControl_NetworkAddressType.FormattingEnabled = true;
            this.comboBoxControl_NetworkAddressType.isOdd = false;
            this.comboBoxControl_NetworkAddressType.isSecondParameter = false;
            this.comboBoxControl_NetworkAddressType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_NetworkAddressType.Items"),
            resources.GetString("comboBoxControl_NetworkAddressType.Items1")});
            this.comboBoxControl_NetworkAddressType.Name = "comboBoxControl_NetworkAddressType";
            // 
            // TextBoxControl_SUIPAddress
            // 
            this.TextBoxControl_SUIPAddress.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.TextBoxControl_SUIPAddress, "TextBoxControl_SUIPAddress");
            this.TextBoxControl_SUIPAddress.isOdd = false;
            this.TextBoxControl_SUIPAddress.isSecondParameter = false;
            this.TextBoxControl_SUIPAddress.Name = "TextBoxControl_SUIPAddress";
            this.TextBoxControl_SUIPAddress.PasswordChar = '\0';
            this.TextBoxControl_SUIPAddress.SettingTextBoxSize = new System.Drawing.Size(188, 23);
            this.TextBoxControl_SUIPAddress.SettingTextMaxLength = 40;
            this.TextBoxControl_SUIPAddress.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.TextBoxControl_SUIPAddress.Settingwidth = 188;
            // 
            // comboBoxControl_PacketDataRegistration
            // 
            this.comboBoxControl_PacketDataRegistration.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_PacketDataRegistration, "comboBoxControl_PacketDataRegistration");
            this.comboBoxControl_PacketDataRegistration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_PacketDataRegistration.FormatString = "";
            this.comboBoxControl_PacketDataRegistration.FormattingEnabled = true;
            this.comboBoxControl_PacketDataRegistration.isOdd = false;
            this.comboBoxControl_PacketDataRegistration.isSecondParameter = false;
            this.comboBoxControl_PacketDataRegistration.Name = "comboBoxControl_PacketDataRegistration";
            // 
            // numbericUpDownControl_DAC
            // 
            this.numbericUpDownControl_DAC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_DAC, "numbericUpDownControl_DAC");
            this.numbericUpDownControl_DAC.Hexadecimal = false;
            this.numbericUpDownControl_DAC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_DAC.isOdd = false;
            this.numbericUpDownControl_DAC.isSecondParameter = false;
            this.numbericUpDownControl_DAC.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_DAC.Name = "numbericUpDownControl_DAC";
            this.numbericUpDownControl_DAC.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxControl_KMMResponseKind
            // 
            this.comboBoxControl_KMMResponseKind.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_KMMResponseKind, "comboBoxControl_KMMResponseKind");
            this.comboBoxControl_KMMResponseKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_KMMResponseKind.FormatString = "";
            this.comboBoxControl_KMMResponseKind.FormattingEnabled = true;
            this.comboBoxControl_KMMResponseKind.isOdd = false;
            this.comboBoxControl_KMMResponseKind.isSecondParameter = false;
            this.comboBoxControl_KMMResponseKind.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_KMMResponseKind.Items"),
            resources.GetString("comboBoxControl_KMMResponseKind.Items1")});
            this.comboBoxControl_KMMResponseKind.Name = "comboBoxControl_KMMResponseKind";
            // 
            // textBoxControl_BTMac
            // 
            this.textBoxControl_BTMac.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_BTMac, "textBoxControl_BTMac");
            this.textBoxControl_BTMac.isOdd = false;
            this.textBoxControl_BTMac.isSecondParameter = false;
            this.textBoxControl_BTMac.Name = "textBoxControl_BTMac";
            this.textBoxControl_BTMac.PasswordChar = '\0';
            this.textBoxControl_BTMac.SettingTextBoxSize = new System.Drawing.Size(188, 23);
            this.textBoxControl_BTMac.SettingTextMaxLength = 40;
            this.textBoxControl_BTMac.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_BTMac.Settingwidth = 188;
            // 
            // NewKMFSystemControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NewKMFSystemControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private BaseControl.StepNoteControl stepNoteControl1;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_IndividualRSI;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_SubOTARPort;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_KMFUDPPort;
        private BaseControl.ParameterTextBoxControl textBoxControl_KMFIPAddress;
        private BaseControl.ParameterComboBoxControl comboBoxControl_NetworkAddressType;
        private BaseControl.ParameterComboBoxControl comboBoxControl_PacketDataRegistration;
        private BaseControl.ParameterTextBoxControl TextBoxControl_SUIPAddress;
        private BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_DAC;
        private BaseControl.ParameterTextBoxControl textBoxControl_BTMac;
        private BaseControl.ParameterComboBoxControl comboBoxControl_KMMResponseKind;
    }
}
