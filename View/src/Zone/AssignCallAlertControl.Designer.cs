namespace View.Zone
{
    partial class AssignCallAlertControl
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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignCallAlertControl));
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.digitAddrControl_SUID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.panel_selectEdit = new Raldafen.Controls.FoucePanel();
            this.label_Selected = new System.Windows.Forms.Label();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.label_total = new System.Windows.Forms.Label();
            this.numbericUpDownControl_CallAlertTimeout = new View.BaseControl.ParameterNumbericUpDownControl();
            this.callAlertTalkGroupHeaderControl1 = new View.Zone.CallAlertTalkGroupHeaderControl();
            this.foucePanel_group = new Raldafen.Controls.FoucePanel();
            this.callAlertGroupOptionControl1 = new View.Zone.CallAlertGroupOptionControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_selectEdit.SuspendLayout();
            this.foucePanel_group.SuspendLayout();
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
            this.panel_control.Controls.Add(this.foucePanel_group);
            this.panel_control.Controls.Add(this.callAlertTalkGroupHeaderControl1);
            this.panel_control.Controls.Add(this.panel_selectEdit);
            this.panel_control.Controls.Add(this.numbericUpDownControl_CallAlertTimeout);
            this.panel_control.Controls.Add(this.digitAddrControl_SUID);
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
            // digitAddrControl_SUID
            // 
            this.digitAddrControl_SUID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.digitAddrControl_SUID, "digitAddrControl_SUID");
            this.digitAddrControl_SUID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SUID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_SUID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SUID.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.digitAddrControl_SUID.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_SUID.isOdd = false;
            this.digitAddrControl_SUID.isSecondParameter = false;
            this.digitAddrControl_SUID.Maximum = new decimal(new int[] {
            -1133618176,
            23280,
            0,
            0});
            this.digitAddrControl_SUID.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_SUID.Name = "digitAddrControl_SUID";
            this.digitAddrControl_SUID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SUID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_SUID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SUID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_SUID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SUID.SettingEnabled = false;
            this.digitAddrControl_SUID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_SUID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_SUID.SettingSize = new System.Drawing.Size(262, 28);
            this.digitAddrControl_SUID.SettingVisible = true;
            this.digitAddrControl_SUID.Unit = "-";
            this.digitAddrControl_SUID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_SUID.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // panel_selectEdit
            // 
            this.panel_selectEdit.Controls.Add(this.label_Selected);
            this.panel_selectEdit.Controls.Add(this.button_selectAll);
            this.panel_selectEdit.Controls.Add(this.button_unSelectAll);
            this.panel_selectEdit.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_selectEdit, "panel_selectEdit");
            this.panel_selectEdit.Name = "panel_selectEdit";
            // 
            // label_Selected
            // 
            resources.ApplyResources(this.label_Selected, "label_Selected");
            this.label_Selected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Selected.Name = "label_Selected";
            // 
            // button_selectAll
            // 
            resources.ApplyResources(this.button_selectAll, "button_selectAll");
            this.button_selectAll.BackColor = System.Drawing.SystemColors.Control;
            this.button_selectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_selectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_selectAll.Name = "button_selectAll";
            this.button_selectAll.UseVisualStyleBackColor = false;
            this.button_selectAll.Click += new System.EventHandler(this.button_selectAll_Click);
            // 
            // button_unSelectAll
            // 
            resources.ApplyResources(this.button_unSelectAll, "button_unSelectAll");
            this.button_unSelectAll.BackColor = System.Drawing.SystemColors.Control;
            this.button_unSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_unSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_unSelectAll.Name = "button_unSelectAll";
            this.button_unSelectAll.UseVisualStyleBackColor = false;
            this.button_unSelectAll.Click += new System.EventHandler(this.button_unSelectAll_Click);
            // 
            // label_total
            // 
            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_total.Name = "label_total";
            // 
            // numbericUpDownControl_CallAlertTimeout
            // 
            this.numbericUpDownControl_CallAlertTimeout.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.numbericUpDownControl_CallAlertTimeout, "numbericUpDownControl_CallAlertTimeout");
            this.numbericUpDownControl_CallAlertTimeout.Hexadecimal = false;
            this.numbericUpDownControl_CallAlertTimeout.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_CallAlertTimeout.isOdd = true;
            this.numbericUpDownControl_CallAlertTimeout.isSecondParameter = false;
            this.numbericUpDownControl_CallAlertTimeout.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_CallAlertTimeout.Name = "numbericUpDownControl_CallAlertTimeout";
            this.numbericUpDownControl_CallAlertTimeout.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // callAlertTalkGroupHeaderControl1
            // 
            resources.ApplyResources(this.callAlertTalkGroupHeaderControl1, "callAlertTalkGroupHeaderControl1");
            this.callAlertTalkGroupHeaderControl1.Name = "callAlertTalkGroupHeaderControl1";
            this.callAlertTalkGroupHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.callAlertTalkGroupHeaderControl1.ParameterSize = new System.Drawing.Size(350, 28);
            this.callAlertTalkGroupHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            // 
            // foucePanel_group
            // 
            this.foucePanel_group.Controls.Add(this.callAlertGroupOptionControl1);
            resources.ApplyResources(this.foucePanel_group, "foucePanel_group");
            this.foucePanel_group.Name = "foucePanel_group";
            // 
            // callAlertGroupOptionControl1
            // 
            this.callAlertGroupOptionControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.callAlertGroupOptionControl1, "callAlertGroupOptionControl1");
            this.callAlertGroupOptionControl1.isOdd = false;
            this.callAlertGroupOptionControl1.Name = "callAlertGroupOptionControl1";
            // 
            // AssignCallAlertControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AssignCallAlertControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_selectEdit.ResumeLayout(false);
            this.panel_selectEdit.PerformLayout();
            this.foucePanel_group.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
