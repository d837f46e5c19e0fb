namespace View.GeneralSetting
{
    partial class LEDSettingControl
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LEDSettingControl));
            this.checkBoxControl_StandbyLED = new global::View.BaseControl.ParameterCheckBoxControl();
            this.numbericUpDownControl_BlinkingInterval = new global::View.BaseControl.ParameterNumbericUpDownControl();
            this.parameterHeaderControl1 = new global::View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new global::View.BaseControl.StepNoteControl();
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
            this.panel_control.Controls.Add(this.numbericUpDownControl_BlinkingInterval);
            this.panel_control.Controls.Add(this.checkBoxControl_StandbyLED);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // checkBoxControl_StandbyLED
            // 
            this.checkBoxControl_StandbyLED.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_StandbyLED, "checkBoxControl_StandbyLED");
            this.checkBoxControl_StandbyLED.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_StandbyLED.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_StandbyLED.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_StandbyLED.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.checkBoxControl_StandbyLED.isOdd = false;
            this.checkBoxControl_StandbyLED.isSecondParameter = false;
            this.checkBoxControl_StandbyLED.Name = "checkBoxControl_StandbyLED";
            this.checkBoxControl_StandbyLED.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_StandbyLED.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_StandbyLED.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_StandbyLED.ParameterSize = new System.Drawing.Size(200, 28);
            this.checkBoxControl_StandbyLED.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_StandbyLED.SettingChecked = false;
            this.checkBoxControl_StandbyLED.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_StandbyLED.SettingLocation = new System.Drawing.Point(3, 2);
            this.checkBoxControl_StandbyLED.SettingSize = new System.Drawing.Size(248, 28);
            // 
            // numbericUpDownControl_BlinkingInterval
            // 
            this.numbericUpDownControl_BlinkingInterval.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_BlinkingInterval, "numbericUpDownControl_BlinkingInterval");
            this.numbericUpDownControl_BlinkingInterval.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_BlinkingInterval.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_BlinkingInterval.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_BlinkingInterval.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_BlinkingInterval.Hexadecimal = false;
            this.numbericUpDownControl_BlinkingInterval.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_BlinkingInterval.isOdd = false;
            this.numbericUpDownControl_BlinkingInterval.isSecondParameter = false;
            this.numbericUpDownControl_BlinkingInterval.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numbericUpDownControl_BlinkingInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_BlinkingInterval.Name = "numbericUpDownControl_BlinkingInterval";
            this.numbericUpDownControl_BlinkingInterval.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_BlinkingInterval.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_BlinkingInterval.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_BlinkingInterval.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_BlinkingInterval.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_BlinkingInterval.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_BlinkingInterval.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_BlinkingInterval.SettingSize = new System.Drawing.Size(248, 28);
            this.numbericUpDownControl_BlinkingInterval.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_BlinkingInterval.Value = new decimal(new int[] {
            120,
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
            // LEDSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LEDSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private global::View.BaseControl.ParameterCheckBoxControl checkBoxControl_StandbyLED;
        private global::View.BaseControl.ParameterNumbericUpDownControl numbericUpDownControl_BlinkingInterval;
        private global::View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private global::View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
