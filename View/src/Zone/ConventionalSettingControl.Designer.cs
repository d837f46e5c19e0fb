namespace View.Zone
{
    partial class ConventionalSettingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConventionalSettingControl));
            this.comboBoxControl_Frequency = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_protocolType = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_protocolAlias = new View.BaseControl.ParameterComboBoxControl();
            this.digitAddrControl_P25Nac = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.digitAddrControl_dmrColorCode = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.Panel_RxSa = new Raldafen.Controls.FoucePanel();
            this.saControl_5 = new View.Zone.SaControl();
            this.saControl_4 = new View.Zone.SaControl();
            this.saControl_3 = new View.Zone.SaControl();
            this.saControl_2 = new View.Zone.SaControl();
            this.saControl_1 = new View.Zone.SaControl();
            this.numbericUpDownControl_RxSaCount = new View.BaseControl.ParameterNumbericUpDownControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.Panel_RxSa.SuspendLayout();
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
            this.panel_control.Controls.Add(this.Panel_RxSa);
            this.panel_control.Controls.Add(this.digitAddrControl_dmrColorCode);
            this.panel_control.Controls.Add(this.digitAddrControl_P25Nac);
            this.panel_control.Controls.Add(this.comboBoxControl_protocolAlias);
            this.panel_control.Controls.Add(this.comboBoxControl_protocolType);
            this.panel_control.Controls.Add(this.comboBoxControl_Frequency);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_Frequency
            // 
            this.comboBoxControl_Frequency.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_Frequency, "comboBoxControl_Frequency");
            this.comboBoxControl_Frequency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_Frequency.FormatString = "";
            this.comboBoxControl_Frequency.FormattingEnabled = true;
            this.comboBoxControl_Frequency.isOdd = false;
            this.comboBoxControl_Frequency.isSecondParameter = false;
            this.comboBoxControl_Frequency.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_Frequency.Items"),
            resources.GetString("comboBoxControl_Frequency.Items1"),
            resources.GetString("comboBoxControl_Frequency.Items2")});
            this.comboBoxControl_Frequency.Name = "comboBoxControl_Frequency";
            // 
            // comboBoxControl_protocolType
            // 
            this.comboBoxControl_protocolType.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_protocolType, "comboBoxControl_protocolType");
            this.comboBoxControl_protocolType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_protocolType.FormatString = "";
            this.comboBoxControl_protocolType.FormattingEnabled = true;
            this.comboBoxControl_protocolType.isOdd = true;
            this.comboBoxControl_protocolType.isSecondParameter = false;
            this.comboBoxControl_protocolType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_protocolType.Items"),
            resources.GetString("comboBoxControl_protocolType.Items1"),
            resources.GetString("comboBoxControl_protocolType.Items2")});
            this.comboBoxControl_protocolType.Name = "comboBoxControl_protocolType";
            // 
            // comboBoxControl_protocolAlias
            // 
            this.comboBoxControl_protocolAlias.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.comboBoxControl_protocolAlias, "comboBoxControl_protocolAlias");
            this.comboBoxControl_protocolAlias.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_protocolAlias.FormatString = "";
            this.comboBoxControl_protocolAlias.FormattingEnabled = true;
            this.comboBoxControl_protocolAlias.isOdd = true;
            this.comboBoxControl_protocolAlias.isSecondParameter = true;
            this.comboBoxControl_protocolAlias.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_protocolAlias.Items"),
            resources.GetString("comboBoxControl_protocolAlias.Items1"),
            resources.GetString("comboBoxControl_protocolAlias.Items2")});
            this.comboBoxControl_protocolAlias.Name = "comboBoxControl_protocolAlias";
            // 
            // digitAddrControl_P25Nac
            // 
            this.digitAddrControl_P25Nac.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_P25Nac, "digitAddrControl_P25Nac");
            this.digitAddrControl_P25Nac.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Nac.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_P25Nac.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_P25Nac.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_P25Nac.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_P25Nac.isOdd = false;
            this.digitAddrControl_P25Nac.isSecondParameter = false;
            this.digitAddrControl_P25Nac.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.digitAddrControl_P25Nac.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_P25Nac.Name = "digitAddrControl_P25Nac";
            this.digitAddrControl_P25Nac.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Nac.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_P25Nac.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_P25Nac.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_P25Nac.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_P25Nac.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_P25Nac.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_P25Nac.SettingSize = new System.Drawing.Size(396, 28);
            this.digitAddrControl_P25Nac.SettingVisible = true;
            this.digitAddrControl_P25Nac.Unit = "-";
            this.digitAddrControl_P25Nac.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_P25Nac.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // digitAddrControl_dmrColorCode
            // 
            this.digitAddrControl_dmrColorCode.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_dmrColorCode, "digitAddrControl_dmrColorCode");
            this.digitAddrControl_dmrColorCode.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_dmrColorCode.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_dmrColorCode.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_dmrColorCode.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_dmrColorCode.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_dmrColorCode.isOdd = false;
            this.digitAddrControl_dmrColorCode.isSecondParameter = false;
            this.digitAddrControl_dmrColorCode.Maximum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.digitAddrControl_dmrColorCode.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_dmrColorCode.Name = "digitAddrControl_dmrColorCode";
            this.digitAddrControl_dmrColorCode.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_dmrColorCode.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_dmrColorCode.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_dmrColorCode.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_dmrColorCode.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_dmrColorCode.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_dmrColorCode.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_dmrColorCode.SettingSize = new System.Drawing.Size(396, 28);
            this.digitAddrControl_dmrColorCode.SettingVisible = true;
            this.digitAddrControl_dmrColorCode.Unit = "-";
            this.digitAddrControl_dmrColorCode.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_dmrColorCode.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // Panel_RxSa
            // 
            this.Panel_RxSa.Controls.Add(this.saControl_5);
            this.Panel_RxSa.Controls.Add(this.saControl_4);
            this.Panel_RxSa.Controls.Add(this.saControl_3);
            this.Panel_RxSa.Controls.Add(this.saControl_2);
            this.Panel_RxSa.Controls.Add(this.saControl_1);
            this.Panel_RxSa.Controls.Add(this.numbericUpDownControl_RxSaCount);
            resources.ApplyResources(this.Panel_RxSa, "Panel_RxSa");
            this.Panel_RxSa.Name = "Panel_RxSa";
            // 
            // saControl_5
            // 
            this.saControl_5.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.saControl_5, "saControl_5");
            this.saControl_5.isOdd = false;
            this.saControl_5.Name = "saControl_5";
            this.saControl_5.SaIndex = "5";
            // 
            // saControl_4
            // 
            this.saControl_4.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.saControl_4, "saControl_4");
            this.saControl_4.isOdd = true;
            this.saControl_4.Name = "saControl_4";
            this.saControl_4.SaIndex = "4";
            // 
            // saControl_3
            // 
            this.saControl_3.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.saControl_3, "saControl_3");
            this.saControl_3.isOdd = false;
            this.saControl_3.Name = "saControl_3";
            this.saControl_3.SaIndex = "3";
            // 
            // saControl_2
            // 
            this.saControl_2.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.saControl_2, "saControl_2");
            this.saControl_2.isOdd = true;
            this.saControl_2.Name = "saControl_2";
            this.saControl_2.SaIndex = "2";
            // 
            // saControl_1
            // 
            this.saControl_1.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.saControl_1, "saControl_1");
            this.saControl_1.isOdd = false;
            this.saControl_1.Name = "saControl_1";
            // 
            // numbericUpDownControl_RxSaCount
            // 
            this.numbericUpDownControl_RxSaCount.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_RxSaCount, "numbericUpDownControl_RxSaCount");
            this.numbericUpDownControl_RxSaCount.Hexadecimal = false;
            this.numbericUpDownControl_RxSaCount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_RxSaCount.isOdd = false;
            this.numbericUpDownControl_RxSaCount.isSecondParameter = false;
            this.numbericUpDownControl_RxSaCount.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_RxSaCount.Name = "numbericUpDownControl_RxSaCount";
            this.numbericUpDownControl_RxSaCount.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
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
            // ConventionalSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ConventionalSettingControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.Panel_RxSa.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.ParameterComboBoxControl comboBoxControl_Frequency;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_protocolType;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_protocolAlias;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_dmrColorCode;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_P25Nac;
        private Raldafen.Controls.FoucePanel Panel_RxSa;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_RxSaCount;
        private SaControl saControl_1;
        private SaControl saControl_2;
        private SaControl saControl_5;
        private SaControl saControl_4;
        private SaControl saControl_3;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
    }
}
