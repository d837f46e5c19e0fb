using View.BaseControl;

namespace View.Zone
{
    partial class ScanListControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanListControl));
            this.foucePanel_ScanList = new Raldafen.Controls.FoucePanel();
            this.parameterBaseControl1 = new View.BaseControl.ParameterBaseControl();
            this.lblMemberCount = new System.Windows.Forms.Label();
            this.button_Down = new System.Windows.Forms.Button();
            this.button_Up = new System.Windows.Forms.Button();
            this.button_Remove = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.ppsListBox_SelectCh = new Raldafen.Controls.PPSListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.ppsListBox_AllCh = new Raldafen.Controls.PPSListBox();
            this.comboBoxControl_PriorityCh = new View.BaseControl.ParameterComboBoxControl();
            this.checkBoxControl_PrioritySampling = new View.BaseControl.ParameterCheckBoxControl();
            this.numbericUpDownControl_PriorityChCheckInterval = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_StayTime = new View.BaseControl.ParameterNumbericUpDownControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.foucePanel_ScanList.SuspendLayout();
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
            this.panel_control.Controls.Add(this.numbericUpDownControl_StayTime);
            this.panel_control.Controls.Add(this.numbericUpDownControl_PriorityChCheckInterval);
            this.panel_control.Controls.Add(this.checkBoxControl_PrioritySampling);
            this.panel_control.Controls.Add(this.comboBoxControl_PriorityCh);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.foucePanel_ScanList);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // foucePanel_ScanList
            // 
            this.foucePanel_ScanList.Controls.Add(this.parameterBaseControl1);
            this.foucePanel_ScanList.Controls.Add(this.lblMemberCount);
            this.foucePanel_ScanList.Controls.Add(this.button_Down);
            this.foucePanel_ScanList.Controls.Add(this.button_Up);
            this.foucePanel_ScanList.Controls.Add(this.button_Remove);
            this.foucePanel_ScanList.Controls.Add(this.button_Add);
            this.foucePanel_ScanList.Controls.Add(this.ppsListBox_SelectCh);
            this.foucePanel_ScanList.Controls.Add(this.label1);
            this.foucePanel_ScanList.Controls.Add(this.ppsListBox_AllCh);
            resources.ApplyResources(this.foucePanel_ScanList, "foucePanel_ScanList");
            this.foucePanel_ScanList.Name = "foucePanel_ScanList";
            // 
            // parameterBaseControl1
            // 
            this.parameterBaseControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterBaseControl1, "parameterBaseControl1");
            this.parameterBaseControl1.isOdd = false;
            this.parameterBaseControl1.Name = "parameterBaseControl1";
            // 
            // lblMemberCount
            // 
            resources.ApplyResources(this.lblMemberCount, "lblMemberCount");
            this.lblMemberCount.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lblMemberCount.Name = "lblMemberCount";
            // 
            // button_Down
            // 
            this.button_Down.BackColor = System.Drawing.SystemColors.Control;
            this.button_Down.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Down, "button_Down");
            this.button_Down.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Down.Name = "button_Down";
            this.button_Down.UseVisualStyleBackColor = false;
            this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
            // 
            // button_Up
            // 
            this.button_Up.BackColor = System.Drawing.SystemColors.Control;
            this.button_Up.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Up, "button_Up");
            this.button_Up.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Up.Name = "button_Up";
            this.button_Up.UseVisualStyleBackColor = false;
            this.button_Up.Click += new System.EventHandler(this.button_Up_Click);
            // 
            // button_Remove
            // 
            this.button_Remove.BackColor = System.Drawing.SystemColors.Control;
            this.button_Remove.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Remove, "button_Remove");
            this.button_Remove.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Remove.Name = "button_Remove";
            this.button_Remove.UseVisualStyleBackColor = false;
            this.button_Remove.Click += new System.EventHandler(this.button_Remove_Click);
            // 
            // button_Add
            // 
            this.button_Add.BackColor = System.Drawing.SystemColors.Control;
            this.button_Add.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_Add, "button_Add");
            this.button_Add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Add.Name = "button_Add";
            this.button_Add.UseVisualStyleBackColor = false;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // ppsListBox_SelectCh
            // 
            this.ppsListBox_SelectCh.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ppsListBox_SelectCh, "ppsListBox_SelectCh");
            this.ppsListBox_SelectCh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ppsListBox_SelectCh.FormattingEnabled = true;
            this.ppsListBox_SelectCh.LanguageKey = null;
            this.ppsListBox_SelectCh.Name = "ppsListBox_SelectCh";
            this.ppsListBox_SelectCh.SetLocation = false;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Name = "label1";
            // 
            // ppsListBox_AllCh
            // 
            this.ppsListBox_AllCh.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.ppsListBox_AllCh, "ppsListBox_AllCh");
            this.ppsListBox_AllCh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ppsListBox_AllCh.FormattingEnabled = true;
            this.ppsListBox_AllCh.LanguageKey = null;
            this.ppsListBox_AllCh.Name = "ppsListBox_AllCh";
            this.ppsListBox_AllCh.SetLocation = false;
            // 
            // comboBoxControl_PriorityCh
            // 
            this.comboBoxControl_PriorityCh.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.comboBoxControl_PriorityCh, "comboBoxControl_PriorityCh");
            this.comboBoxControl_PriorityCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_PriorityCh.FormatString = "";
            this.comboBoxControl_PriorityCh.FormattingEnabled = true;
            this.comboBoxControl_PriorityCh.isOdd = false;
            this.comboBoxControl_PriorityCh.isSecondParameter = false;
            this.comboBoxControl_PriorityCh.Name = "comboBoxControl_PriorityCh";
            // 
            // checkBoxControl_PrioritySampling
            // 
            this.checkBoxControl_PrioritySampling.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_PrioritySampling, "checkBoxControl_PrioritySampling");
            this.checkBoxControl_PrioritySampling.isOdd = false;
            this.checkBoxControl_PrioritySampling.isSecondParameter = false;
            this.checkBoxControl_PrioritySampling.Name = "checkBoxControl_PrioritySampling";
            this.checkBoxControl_PrioritySampling.SettingChecked = false;
            // 
            // numbericUpDownControl_PriorityChCheckInterval
            // 
            this.numbericUpDownControl_PriorityChCheckInterval.BackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_PriorityChCheckInterval.DecimalPlaces = 1;
            resources.ApplyResources(this.numbericUpDownControl_PriorityChCheckInterval, "numbericUpDownControl_PriorityChCheckInterval");
            this.numbericUpDownControl_PriorityChCheckInterval.Hexadecimal = false;
            this.numbericUpDownControl_PriorityChCheckInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_PriorityChCheckInterval.isOdd = false;
            this.numbericUpDownControl_PriorityChCheckInterval.isSecondParameter = false;
            this.numbericUpDownControl_PriorityChCheckInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numbericUpDownControl_PriorityChCheckInterval.Name = "numbericUpDownControl_PriorityChCheckInterval";
            this.numbericUpDownControl_PriorityChCheckInterval.Value = new decimal(new int[] {
            6,
            0,
            0,
            65536});
            // 
            // numbericUpDownControl_StayTime
            // 
            this.numbericUpDownControl_StayTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_StayTime, "numbericUpDownControl_StayTime");
            this.numbericUpDownControl_StayTime.Hexadecimal = false;
            this.numbericUpDownControl_StayTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_StayTime.isOdd = false;
            this.numbericUpDownControl_StayTime.isSecondParameter = false;
            this.numbericUpDownControl_StayTime.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numbericUpDownControl_StayTime.Name = "numbericUpDownControl_StayTime";
            this.numbericUpDownControl_StayTime.Value = new decimal(new int[] {
            200,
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
            // 
            // ScanListControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ScanListControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel_ScanList.ResumeLayout(false);
            this.foucePanel_ScanList.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private Raldafen.Controls.FoucePanel foucePanel_ScanList;
        private System.Windows.Forms.Button button_Down;
        private System.Windows.Forms.Button button_Up;
        private System.Windows.Forms.Button button_Remove;
        private System.Windows.Forms.Button button_Add;
        private Raldafen.Controls.PPSListBox ppsListBox_SelectCh;
        private System.Windows.Forms.Label label1;
        private Raldafen.Controls.PPSListBox ppsListBox_AllCh;
        private System.Windows.Forms.Label lblMemberCount;
        private ParameterComboBoxControl comboBoxControl_PriorityCh;
        private ParameterCheckBoxControl checkBoxControl_PrioritySampling;
        private ParameterNumbericUpDownControl numbericUpDownControl_PriorityChCheckInterval;
        private ParameterNumbericUpDownControl numbericUpDownControl_StayTime;
        private StepNoteControl stepNoteControl1;
        private ParameterHeaderControl parameterHeaderControl1;
        private ParameterBaseControl parameterBaseControl1;

    }
}
