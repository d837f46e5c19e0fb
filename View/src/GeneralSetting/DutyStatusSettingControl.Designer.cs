namespace View.GeneralSetting
{
    partial class DutyStatusSettingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DutyStatusSettingControl));
            this.comboBoxControl_dutyStatus = new View.BaseControl.ParameterComboBoxControl();
            this.timeControl_Start = new View.GeneralSetting.TimeControl();
            this.timeControl_End = new View.GeneralSetting.TimeControl();
            this.weekControl_Cyde = new View.GeneralSetting.WeekControl();
            this.comboBoxControl_NotRecordOffDutyMsg = new View.BaseControl.ParameterComboBoxControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_NotRecordOffDutyMsg);
            this.panel_control.Controls.Add(this.weekControl_Cyde);
            this.panel_control.Controls.Add(this.timeControl_End);
            this.panel_control.Controls.Add(this.timeControl_Start);
            this.panel_control.Controls.Add(this.comboBoxControl_dutyStatus);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_dutyStatus
            // 
            this.comboBoxControl_dutyStatus.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_dutyStatus.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_dutyStatus, "comboBoxControl_dutyStatus");
            this.comboBoxControl_dutyStatus.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_dutyStatus.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_dutyStatus.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_dutyStatus.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_dutyStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_dutyStatus.FormatString = "";
            this.comboBoxControl_dutyStatus.FormattingEnabled = true;
            this.comboBoxControl_dutyStatus.isOdd = false;
            this.comboBoxControl_dutyStatus.isSecondParameter = false;
            this.comboBoxControl_dutyStatus.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_dutyStatus.Items"),
            resources.GetString("comboBoxControl_dutyStatus.Items1"),
            resources.GetString("comboBoxControl_dutyStatus.Items2")});
            this.comboBoxControl_dutyStatus.Name = "comboBoxControl_dutyStatus";
            this.comboBoxControl_dutyStatus.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_dutyStatus.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_dutyStatus.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_dutyStatus.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_dutyStatus.SettingAutoSize = false;
            this.comboBoxControl_dutyStatus.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_dutyStatus.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_dutyStatus.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_dutyStatus.SettingSize = new System.Drawing.Size(434, 28);
            // 
            // timeControl_Start
            // 
            this.timeControl_Start.BackColor = System.Drawing.Color.Transparent;
            this.timeControl_Start.DefaultText = "9:00";
            this.timeControl_Start.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.timeControl_Start.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.timeControl_Start.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.timeControl_Start.DefaultTextSize = new System.Drawing.Size(150, 28);
            resources.ApplyResources(this.timeControl_Start, "timeControl_Start");
            this.timeControl_Start.isOdd = false;
            this.timeControl_Start.Name = "timeControl_Start";
            this.timeControl_Start.ParameterBackColor = System.Drawing.Color.Transparent;
            this.timeControl_Start.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.timeControl_Start.ParameterLocation = new System.Drawing.Point(18, 0);
            this.timeControl_Start.ParameterSize = new System.Drawing.Size(200, 28);
            this.timeControl_Start.ParameterText = "Start Time";
            this.timeControl_Start.SettingBackColor = System.Drawing.Color.Transparent;
            this.timeControl_Start.SettingLocation = new System.Drawing.Point(3, 1);
            this.timeControl_Start.SettingSize = new System.Drawing.Size(434, 28);
            // 
            // timeControl_End
            // 
            this.timeControl_End.BackColor = System.Drawing.Color.Transparent;
            this.timeControl_End.DefaultText = "18:00";
            this.timeControl_End.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.timeControl_End.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.timeControl_End.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.timeControl_End.DefaultTextSize = new System.Drawing.Size(150, 28);
            resources.ApplyResources(this.timeControl_End, "timeControl_End");
            this.timeControl_End.isOdd = false;
            this.timeControl_End.Name = "timeControl_End";
            this.timeControl_End.ParameterBackColor = System.Drawing.Color.Transparent;
            this.timeControl_End.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.timeControl_End.ParameterLocation = new System.Drawing.Point(18, 0);
            this.timeControl_End.ParameterSize = new System.Drawing.Size(200, 28);
            this.timeControl_End.ParameterText = "End Time";
            this.timeControl_End.SettingBackColor = System.Drawing.Color.Transparent;
            this.timeControl_End.SettingLocation = new System.Drawing.Point(3, 1);
            this.timeControl_End.SettingSize = new System.Drawing.Size(434, 28);
            // 
            // weekControl_Cyde
            // 
            this.weekControl_Cyde.BackColor = System.Drawing.Color.Transparent;
            this.weekControl_Cyde.DefaultText = "";
            this.weekControl_Cyde.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.weekControl_Cyde.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.weekControl_Cyde.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.weekControl_Cyde.DefaultTextSize = new System.Drawing.Size(150, 28);
            resources.ApplyResources(this.weekControl_Cyde, "weekControl_Cyde");
            this.weekControl_Cyde.isOdd = false;
            this.weekControl_Cyde.Name = "weekControl_Cyde";
            this.weekControl_Cyde.ParameterBackColor = System.Drawing.Color.Transparent;
            this.weekControl_Cyde.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.weekControl_Cyde.ParameterLocation = new System.Drawing.Point(18, 0);
            this.weekControl_Cyde.ParameterSize = new System.Drawing.Size(200, 28);
            this.weekControl_Cyde.ParameterText = "Duty Cycle";
            this.weekControl_Cyde.SettingBackColor = System.Drawing.Color.Transparent;
            this.weekControl_Cyde.SettingSize = new System.Drawing.Size(434, 28);
            this.weekControl_Cyde.Value = 0;
            // 
            // comboBoxControl_NotRecordOffDutyMsg
            // 
            this.comboBoxControl_NotRecordOffDutyMsg.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_NotRecordOffDutyMsg.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_NotRecordOffDutyMsg, "comboBoxControl_NotRecordOffDutyMsg");
            this.comboBoxControl_NotRecordOffDutyMsg.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_NotRecordOffDutyMsg.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_NotRecordOffDutyMsg.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_NotRecordOffDutyMsg.DefaultTextSize = new System.Drawing.Size(150, 44);
            this.comboBoxControl_NotRecordOffDutyMsg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_NotRecordOffDutyMsg.FormatString = "";
            this.comboBoxControl_NotRecordOffDutyMsg.FormattingEnabled = true;
            this.comboBoxControl_NotRecordOffDutyMsg.isOdd = false;
            this.comboBoxControl_NotRecordOffDutyMsg.isSecondParameter = false;
            this.comboBoxControl_NotRecordOffDutyMsg.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_NotRecordOffDutyMsg.Items"),
            resources.GetString("comboBoxControl_NotRecordOffDutyMsg.Items1")});
            this.comboBoxControl_NotRecordOffDutyMsg.Name = "comboBoxControl_NotRecordOffDutyMsg";
            this.comboBoxControl_NotRecordOffDutyMsg.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_NotRecordOffDutyMsg.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_NotRecordOffDutyMsg.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_NotRecordOffDutyMsg.ParameterSize = new System.Drawing.Size(200, 44);
            this.comboBoxControl_NotRecordOffDutyMsg.SettingAutoSize = false;
            this.comboBoxControl_NotRecordOffDutyMsg.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_NotRecordOffDutyMsg.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_NotRecordOffDutyMsg.SettingLocation = new System.Drawing.Point(3, 9);
            this.comboBoxControl_NotRecordOffDutyMsg.SettingSize = new System.Drawing.Size(434, 44);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(197)))), ((int)(((byte)(62)))));
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(434, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // DutyStatusSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DutyStatusSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.ParameterComboBoxControl comboBoxControl_dutyStatus;
        private TimeControl timeControl_Start;
        private TimeControl timeControl_End;
        private WeekControl weekControl_Cyde;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_NotRecordOffDutyMsg;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
