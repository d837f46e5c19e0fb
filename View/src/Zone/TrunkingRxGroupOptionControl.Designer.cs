namespace View.Zone {
    partial class TrunkingRxGroupOptionControl {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置 Managed 資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrunkingRxGroupOptionControl));
            this.lableControl_PriorityTalkGroupOption = new View.BaseControl.ParameterBaseControl();
            this.checkBoxControl_CallSampling = new View.BaseControl.ParameterCheckBoxControl();
            this.numbericUpDownControl_sampling = new View.BaseControl.ParameterNumbericUpDownControl();
            this.digitAddrControl_GroupId = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.comboBoxControl_key = new View.BaseControl.ParameterComboBoxControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_key);
            this.panel_control.Controls.Add(this.digitAddrControl_GroupId);
            this.panel_control.Controls.Add(this.numbericUpDownControl_sampling);
            this.panel_control.Controls.Add(this.checkBoxControl_CallSampling);
            this.panel_control.Controls.Add(this.lableControl_PriorityTalkGroupOption);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // lableControl_PriorityTalkGroupOption
            // 
            this.lableControl_PriorityTalkGroupOption.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lableControl_PriorityTalkGroupOption, "lableControl_PriorityTalkGroupOption");
            this.lableControl_PriorityTalkGroupOption.isOdd = false;
            this.lableControl_PriorityTalkGroupOption.Name = "lableControl_PriorityTalkGroupOption";
            this.lableControl_PriorityTalkGroupOption.SettingWidth = 198;
            // 
            // checkBoxControl_CallSampling
            // 
            this.checkBoxControl_CallSampling.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_CallSampling, "checkBoxControl_CallSampling");
            this.checkBoxControl_CallSampling.isOdd = false;
            this.checkBoxControl_CallSampling.isSecondParameter = true;
            this.checkBoxControl_CallSampling.Name = "checkBoxControl_CallSampling";
            this.checkBoxControl_CallSampling.SettingChecked = false;
            // 
            // numbericUpDownControl_sampling
            // 
            this.numbericUpDownControl_sampling.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_sampling, "numbericUpDownControl_sampling");
            this.numbericUpDownControl_sampling.Hexadecimal = false;
            this.numbericUpDownControl_sampling.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_sampling.isOdd = false;
            this.numbericUpDownControl_sampling.isSecondParameter = true;
            this.numbericUpDownControl_sampling.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_sampling.Name = "numbericUpDownControl_sampling";
            this.numbericUpDownControl_sampling.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            // 
            // digitAddrControl_GroupId
            // 
            this.digitAddrControl_GroupId.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_GroupId, "digitAddrControl_GroupId");
            this.digitAddrControl_GroupId.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_GroupId.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_GroupId.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_GroupId.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_GroupId.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_GroupId.isOdd = false;
            this.digitAddrControl_GroupId.isSecondParameter = false;
            this.digitAddrControl_GroupId.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.digitAddrControl_GroupId.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_GroupId.Name = "digitAddrControl_GroupId";
            this.digitAddrControl_GroupId.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_GroupId.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_GroupId.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_GroupId.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_GroupId.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_GroupId.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_GroupId.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_GroupId.SettingSize = new System.Drawing.Size(367, 28);
            this.digitAddrControl_GroupId.SettingVisible = true;
            this.digitAddrControl_GroupId.Unit = "-";
            this.digitAddrControl_GroupId.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_GroupId.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // comboBoxControl_key
            // 
            this.comboBoxControl_key.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_key, "comboBoxControl_key");
            this.comboBoxControl_key.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_key.FormatString = "";
            this.comboBoxControl_key.FormattingEnabled = true;
            this.comboBoxControl_key.isOdd = false;
            this.comboBoxControl_key.isSecondParameter = true;
            this.comboBoxControl_key.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_key.Items"),
            resources.GetString("comboBoxControl_key.Items1"),
            resources.GetString("comboBoxControl_key.Items2")});
            this.comboBoxControl_key.Name = "comboBoxControl_key";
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
            // TrunkingRxGroupOptionControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TrunkingRxGroupOptionControl";
            this.Load += new System.EventHandler(this.TrunkingRxGroupOptionControl_Load);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.ParameterBaseControl lableControl_PriorityTalkGroupOption;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_CallSampling;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_sampling;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_GroupId;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_key;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
