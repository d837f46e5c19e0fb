namespace View.ProtocolSetting
{
    partial class MDCSetting
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">有受控資源應該移除則為 true，否則為 false。</param>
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
        /// 此為設計工具支援所必須的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDCSetting));
            this.numbericUpDownControl_signalingActivityTimeout_MDC = new View.BaseControl.ParameterNumbericUpDownControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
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
            this.panel_control.Controls.Add(this.numbericUpDownControl_signalingActivityTimeout_MDC);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // numbericUpDownControl_signalingActivityTimeout_MDC
            // 
            this.numbericUpDownControl_signalingActivityTimeout_MDC.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_signalingActivityTimeout_MDC, "numbericUpDownControl_signalingActivityTimeout_MDC");
            this.numbericUpDownControl_signalingActivityTimeout_MDC.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_signalingActivityTimeout_MDC.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_signalingActivityTimeout_MDC.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_signalingActivityTimeout_MDC.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_signalingActivityTimeout_MDC.Hexadecimal = false;
            this.numbericUpDownControl_signalingActivityTimeout_MDC.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_signalingActivityTimeout_MDC.isOdd = false;
            this.numbericUpDownControl_signalingActivityTimeout_MDC.isSecondParameter = false;
            this.numbericUpDownControl_signalingActivityTimeout_MDC.Maximum = new decimal(new int[] {
            2550,
            0,
            0,
            0});
            this.numbericUpDownControl_signalingActivityTimeout_MDC.Minimum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numbericUpDownControl_signalingActivityTimeout_MDC.Name = "numbericUpDownControl_signalingActivityTimeout_MDC";
            this.numbericUpDownControl_signalingActivityTimeout_MDC.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_signalingActivityTimeout_MDC.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_signalingActivityTimeout_MDC.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_signalingActivityTimeout_MDC.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_signalingActivityTimeout_MDC.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_signalingActivityTimeout_MDC.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_signalingActivityTimeout_MDC.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_signalingActivityTimeout_MDC.SettingSize = new System.Drawing.Size(237, 28);
            this.numbericUpDownControl_signalingActivityTimeout_MDC.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_signalingActivityTimeout_MDC.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(197)))), ((int)(((byte)(62)))));
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(237, 28);
            // 
            // MDCSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "MDCSetting";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_signalingActivityTimeout_MDC;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
    }
}
