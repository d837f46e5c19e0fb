namespace View.GeneralSetting
{
    partial class OutOfRangeAlertSettingControl
    {
        private System.ComponentModel.IContainer components = null;


        private View.BaseControl.ParameterBaseControl lableControl1;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_outOfRangeTimer;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_inRangeTimer;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_InOutRangeAlert;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_AlertTimeout;
        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_AlertInterval;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_AlertRepeatedly;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        /// <summary> 
        /// 清理所有正在使用的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼
        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutOfRangeAlertSettingControl));
            this.lableControl1 = new View.BaseControl.ParameterBaseControl();
            this.numbericUpDownControl_outOfRangeTimer = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_inRangeTimer = new View.BaseControl.ParameterNumbericUpDownControl();
            this.checkBoxControl_InOutRangeAlert = new View.BaseControl.ParameterCheckBoxControl();
            this.checkBoxControl_AlertRepeatedly = new View.BaseControl.ParameterCheckBoxControl();
            this.numbericUpDownControl_AlertInterval = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_AlertTimeout = new View.BaseControl.ParameterNumbericUpDownControl();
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
            this.panel_control.Controls.Add(this.numbericUpDownControl_AlertTimeout);
            this.panel_control.Controls.Add(this.numbericUpDownControl_AlertInterval);
            this.panel_control.Controls.Add(this.checkBoxControl_AlertRepeatedly);
            this.panel_control.Controls.Add(this.checkBoxControl_InOutRangeAlert);
            this.panel_control.Controls.Add(this.numbericUpDownControl_inRangeTimer);
            this.panel_control.Controls.Add(this.numbericUpDownControl_outOfRangeTimer);
            this.panel_control.Controls.Add(this.lableControl1);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // lableControl1
            // 
            this.lableControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lableControl1, "lableControl1");
            this.lableControl1.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.lableControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lableControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.lableControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.lableControl1.isOdd = false;
            this.lableControl1.Name = "lableControl1";
            this.lableControl1.ParameterBackColor = System.Drawing.Color.Transparent;
            this.lableControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.lableControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.lableControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.lableControl1.SettingBackColor = System.Drawing.Color.Transparent;
            this.lableControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.lableControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.lableControl1.SettingSize = new System.Drawing.Size(248, 28);
            // 
            // numbericUpDownControl_outOfRangeTimer
            // 
            this.numbericUpDownControl_outOfRangeTimer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_outOfRangeTimer, "numbericUpDownControl_outOfRangeTimer");
            this.numbericUpDownControl_outOfRangeTimer.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_outOfRangeTimer.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_outOfRangeTimer.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_outOfRangeTimer.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_outOfRangeTimer.Hexadecimal = false;
            this.numbericUpDownControl_outOfRangeTimer.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_outOfRangeTimer.isOdd = false;
            this.numbericUpDownControl_outOfRangeTimer.isSecondParameter = true;
            this.numbericUpDownControl_outOfRangeTimer.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numbericUpDownControl_outOfRangeTimer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_outOfRangeTimer.Name = "numbericUpDownControl_outOfRangeTimer";
            this.numbericUpDownControl_outOfRangeTimer.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_outOfRangeTimer.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_outOfRangeTimer.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_outOfRangeTimer.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_outOfRangeTimer.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_outOfRangeTimer.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_outOfRangeTimer.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_outOfRangeTimer.SettingSize = new System.Drawing.Size(248, 28);
            this.numbericUpDownControl_outOfRangeTimer.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_outOfRangeTimer.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_inRangeTimer
            // 
            this.numbericUpDownControl_inRangeTimer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_inRangeTimer, "numbericUpDownControl_inRangeTimer");
            this.numbericUpDownControl_inRangeTimer.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_inRangeTimer.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_inRangeTimer.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_inRangeTimer.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_inRangeTimer.Hexadecimal = false;
            this.numbericUpDownControl_inRangeTimer.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_inRangeTimer.isOdd = false;
            this.numbericUpDownControl_inRangeTimer.isSecondParameter = true;
            this.numbericUpDownControl_inRangeTimer.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numbericUpDownControl_inRangeTimer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numbericUpDownControl_inRangeTimer.Name = "numbericUpDownControl_inRangeTimer";
            this.numbericUpDownControl_inRangeTimer.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_inRangeTimer.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_inRangeTimer.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_inRangeTimer.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_inRangeTimer.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_inRangeTimer.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_inRangeTimer.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_inRangeTimer.SettingSize = new System.Drawing.Size(248, 28);
            this.numbericUpDownControl_inRangeTimer.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_inRangeTimer.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // checkBoxControl_InOutRangeAlert
            // 
            this.checkBoxControl_InOutRangeAlert.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_InOutRangeAlert, "checkBoxControl_InOutRangeAlert");
            this.checkBoxControl_InOutRangeAlert.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_InOutRangeAlert.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_InOutRangeAlert.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_InOutRangeAlert.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.checkBoxControl_InOutRangeAlert.isOdd = false;
            this.checkBoxControl_InOutRangeAlert.isSecondParameter = true;
            this.checkBoxControl_InOutRangeAlert.Name = "checkBoxControl_InOutRangeAlert";
            this.checkBoxControl_InOutRangeAlert.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_InOutRangeAlert.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBoxControl_InOutRangeAlert.ParameterLocation = new System.Drawing.Point(18, 0);
            this.checkBoxControl_InOutRangeAlert.ParameterSize = new System.Drawing.Size(200, 28);
            this.checkBoxControl_InOutRangeAlert.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_InOutRangeAlert.SettingChecked = false;
            this.checkBoxControl_InOutRangeAlert.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_InOutRangeAlert.SettingLocation = new System.Drawing.Point(10, 2);
            this.checkBoxControl_InOutRangeAlert.SettingSize = new System.Drawing.Size(248, 28);
            // 
            // checkBoxControl_AlertRepeatedly
            // 
            this.checkBoxControl_AlertRepeatedly.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_AlertRepeatedly, "checkBoxControl_AlertRepeatedly");
            this.checkBoxControl_AlertRepeatedly.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_AlertRepeatedly.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_AlertRepeatedly.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_AlertRepeatedly.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.checkBoxControl_AlertRepeatedly.isOdd = false;
            this.checkBoxControl_AlertRepeatedly.isSecondParameter = false;
            this.checkBoxControl_AlertRepeatedly.Name = "checkBoxControl_AlertRepeatedly";
            this.checkBoxControl_AlertRepeatedly.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_AlertRepeatedly.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_AlertRepeatedly.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_AlertRepeatedly.ParameterSize = new System.Drawing.Size(200, 28);
            this.checkBoxControl_AlertRepeatedly.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_AlertRepeatedly.SettingChecked = false;
            this.checkBoxControl_AlertRepeatedly.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_AlertRepeatedly.SettingLocation = new System.Drawing.Point(10, 2);
            this.checkBoxControl_AlertRepeatedly.SettingSize = new System.Drawing.Size(248, 28);
            // 
            // numbericUpDownControl_AlertInterval
            // 
            this.numbericUpDownControl_AlertInterval.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_AlertInterval, "numbericUpDownControl_AlertInterval");
            this.numbericUpDownControl_AlertInterval.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_AlertInterval.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_AlertInterval.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_AlertInterval.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_AlertInterval.Hexadecimal = false;
            this.numbericUpDownControl_AlertInterval.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numbericUpDownControl_AlertInterval.isOdd = false;
            this.numbericUpDownControl_AlertInterval.isSecondParameter = true;
            this.numbericUpDownControl_AlertInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numbericUpDownControl_AlertInterval.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numbericUpDownControl_AlertInterval.Name = "numbericUpDownControl_AlertInterval";
            this.numbericUpDownControl_AlertInterval.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_AlertInterval.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_AlertInterval.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_AlertInterval.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_AlertInterval.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_AlertInterval.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_AlertInterval.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_AlertInterval.SettingSize = new System.Drawing.Size(248, 28);
            this.numbericUpDownControl_AlertInterval.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_AlertInterval.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_AlertTimeout
            // 
            this.numbericUpDownControl_AlertTimeout.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_AlertTimeout, "numbericUpDownControl_AlertTimeout");
            this.numbericUpDownControl_AlertTimeout.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_AlertTimeout.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_AlertTimeout.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_AlertTimeout.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_AlertTimeout.Hexadecimal = false;
            this.numbericUpDownControl_AlertTimeout.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numbericUpDownControl_AlertTimeout.isOdd = false;
            this.numbericUpDownControl_AlertTimeout.isSecondParameter = true;
            this.numbericUpDownControl_AlertTimeout.Maximum = new decimal(new int[] {
            28800,
            0,
            0,
            0});
            this.numbericUpDownControl_AlertTimeout.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numbericUpDownControl_AlertTimeout.Name = "numbericUpDownControl_AlertTimeout";
            this.numbericUpDownControl_AlertTimeout.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_AlertTimeout.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_AlertTimeout.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_AlertTimeout.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_AlertTimeout.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_AlertTimeout.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_AlertTimeout.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_AlertTimeout.SettingSize = new System.Drawing.Size(248, 28);
            this.numbericUpDownControl_AlertTimeout.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_AlertTimeout.Value = new decimal(new int[] {
            900,
            0,
            0,
            0});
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
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(248, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // OutOfRangeAlertSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OutOfRangeAlertSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
