namespace View.GeneralSetting
{
    partial class ReceiveBackgroundSettingControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器
        /// 修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceiveBackgroundSettingControl));
            this.numbericUpDownControl_FlashOnTime = new View.BaseControl.ParameterNumbericUpDownControl();
            this.numbericUpDownControl_FlashOffTime = new View.BaseControl.ParameterNumbericUpDownControl();
            this.comboBoxControl_FlashDuration = new View.BaseControl.ParameterComboBoxControl();
            this.numbericUpDownControl_DurationTime = new View.BaseControl.ParameterNumbericUpDownControl();
            this.onOffControl_VoiceMessage = new View.BaseControl.ParameterOnOffControl();
            this.onOffControl_TextMessage = new View.BaseControl.ParameterOnOffControl();
            this.onOffControl_ImageMessage = new View.BaseControl.ParameterOnOffControl();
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
            this.panel_control.Controls.Add(this.onOffControl_ImageMessage);
            this.panel_control.Controls.Add(this.onOffControl_TextMessage);
            this.panel_control.Controls.Add(this.onOffControl_VoiceMessage);
            this.panel_control.Controls.Add(this.numbericUpDownControl_DurationTime);
            this.panel_control.Controls.Add(this.comboBoxControl_FlashDuration);
            this.panel_control.Controls.Add(this.numbericUpDownControl_FlashOffTime);
            this.panel_control.Controls.Add(this.numbericUpDownControl_FlashOnTime);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // numbericUpDownControl_FlashOnTime
            // 
            this.numbericUpDownControl_FlashOnTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_FlashOnTime, "numbericUpDownControl_FlashOnTime");
            this.numbericUpDownControl_FlashOnTime.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_FlashOnTime.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_FlashOnTime.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_FlashOnTime.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_FlashOnTime.Hexadecimal = false;
            this.numbericUpDownControl_FlashOnTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_FlashOnTime.isOdd = false;
            this.numbericUpDownControl_FlashOnTime.isSecondParameter = false;
            this.numbericUpDownControl_FlashOnTime.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numbericUpDownControl_FlashOnTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_FlashOnTime.Name = "numbericUpDownControl_FlashOnTime";
            this.numbericUpDownControl_FlashOnTime.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_FlashOnTime.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_FlashOnTime.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_FlashOnTime.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_FlashOnTime.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_FlashOnTime.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_FlashOnTime.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_FlashOnTime.SettingSize = new System.Drawing.Size(229, 28);
            this.numbericUpDownControl_FlashOnTime.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_FlashOnTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numbericUpDownControl_FlashOffTime
            // 
            this.numbericUpDownControl_FlashOffTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_FlashOffTime, "numbericUpDownControl_FlashOffTime");
            this.numbericUpDownControl_FlashOffTime.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_FlashOffTime.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_FlashOffTime.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_FlashOffTime.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_FlashOffTime.Hexadecimal = false;
            this.numbericUpDownControl_FlashOffTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_FlashOffTime.isOdd = false;
            this.numbericUpDownControl_FlashOffTime.isSecondParameter = false;
            this.numbericUpDownControl_FlashOffTime.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numbericUpDownControl_FlashOffTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_FlashOffTime.Name = "numbericUpDownControl_FlashOffTime";
            this.numbericUpDownControl_FlashOffTime.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_FlashOffTime.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.numbericUpDownControl_FlashOffTime.ParameterLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_FlashOffTime.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_FlashOffTime.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_FlashOffTime.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_FlashOffTime.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_FlashOffTime.SettingSize = new System.Drawing.Size(229, 28);
            this.numbericUpDownControl_FlashOffTime.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_FlashOffTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // comboBoxControl_FlashDuration
            // 
            this.comboBoxControl_FlashDuration.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_FlashDuration.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_FlashDuration, "comboBoxControl_FlashDuration");
            this.comboBoxControl_FlashDuration.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_FlashDuration.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_FlashDuration.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_FlashDuration.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_FlashDuration.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_FlashDuration.FormatString = "";
            this.comboBoxControl_FlashDuration.FormattingEnabled = true;
            this.comboBoxControl_FlashDuration.isOdd = false;
            this.comboBoxControl_FlashDuration.isSecondParameter = false;
            this.comboBoxControl_FlashDuration.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_FlashDuration.Items"),
            resources.GetString("comboBoxControl_FlashDuration.Items1")});
            this.comboBoxControl_FlashDuration.Name = "comboBoxControl_FlashDuration";
            this.comboBoxControl_FlashDuration.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_FlashDuration.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_FlashDuration.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_FlashDuration.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_FlashDuration.SettingAutoSize = false;
            this.comboBoxControl_FlashDuration.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_FlashDuration.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_FlashDuration.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_FlashDuration.SettingSize = new System.Drawing.Size(229, 28);
            // 
            // numbericUpDownControl_DurationTime
            // 
            this.numbericUpDownControl_DurationTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.numbericUpDownControl_DurationTime, "numbericUpDownControl_DurationTime");
            this.numbericUpDownControl_DurationTime.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_DurationTime.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.numbericUpDownControl_DurationTime.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.numbericUpDownControl_DurationTime.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.numbericUpDownControl_DurationTime.Hexadecimal = false;
            this.numbericUpDownControl_DurationTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numbericUpDownControl_DurationTime.isOdd = false;
            this.numbericUpDownControl_DurationTime.isSecondParameter = true;
            this.numbericUpDownControl_DurationTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numbericUpDownControl_DurationTime.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numbericUpDownControl_DurationTime.Name = "numbericUpDownControl_DurationTime";
            this.numbericUpDownControl_DurationTime.ParameterBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_DurationTime.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numbericUpDownControl_DurationTime.ParameterLocation = new System.Drawing.Point(18, 0);
            this.numbericUpDownControl_DurationTime.ParameterSize = new System.Drawing.Size(200, 28);
            this.numbericUpDownControl_DurationTime.SettingBackColor = System.Drawing.Color.Transparent;
            this.numbericUpDownControl_DurationTime.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.numbericUpDownControl_DurationTime.SettingLocation = new System.Drawing.Point(3, 1);
            this.numbericUpDownControl_DurationTime.SettingSize = new System.Drawing.Size(229, 28);
            this.numbericUpDownControl_DurationTime.UnitLocation = new System.Drawing.Point(175, 4);
            this.numbericUpDownControl_DurationTime.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // onOffControl_VoiceMessage
            // 
            this.onOffControl_VoiceMessage.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.onOffControl_VoiceMessage, "onOffControl_VoiceMessage");
            this.onOffControl_VoiceMessage.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_VoiceMessage.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.onOffControl_VoiceMessage.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.onOffControl_VoiceMessage.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.onOffControl_VoiceMessage.isOdd = false;
            this.onOffControl_VoiceMessage.Name = "onOffControl_VoiceMessage";
            this.onOffControl_VoiceMessage.ParameterBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_VoiceMessage.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.onOffControl_VoiceMessage.ParameterLocation = new System.Drawing.Point(0, 0);
            this.onOffControl_VoiceMessage.ParameterSize = new System.Drawing.Size(200, 28);
            this.onOffControl_VoiceMessage.SettingBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_VoiceMessage.SettingLocationY = 2;
            this.onOffControl_VoiceMessage.SettingSize = new System.Drawing.Size(229, 28);
            this.onOffControl_VoiceMessage.Value = false;
            // 
            // onOffControl_TextMessage
            // 
            this.onOffControl_TextMessage.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.onOffControl_TextMessage, "onOffControl_TextMessage");
            this.onOffControl_TextMessage.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_TextMessage.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.onOffControl_TextMessage.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.onOffControl_TextMessage.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.onOffControl_TextMessage.isOdd = false;
            this.onOffControl_TextMessage.Name = "onOffControl_TextMessage";
            this.onOffControl_TextMessage.ParameterBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_TextMessage.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.onOffControl_TextMessage.ParameterLocation = new System.Drawing.Point(0, 0);
            this.onOffControl_TextMessage.ParameterSize = new System.Drawing.Size(200, 28);
            this.onOffControl_TextMessage.SettingBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_TextMessage.SettingLocationY = 2;
            this.onOffControl_TextMessage.SettingSize = new System.Drawing.Size(229, 28);
            this.onOffControl_TextMessage.Value = false;
            // 
            // onOffControl_ImageMessage
            // 
            this.onOffControl_ImageMessage.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.onOffControl_ImageMessage, "onOffControl_ImageMessage");
            this.onOffControl_ImageMessage.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_ImageMessage.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.onOffControl_ImageMessage.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.onOffControl_ImageMessage.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.onOffControl_ImageMessage.isOdd = false;
            this.onOffControl_ImageMessage.Name = "onOffControl_ImageMessage";
            this.onOffControl_ImageMessage.ParameterBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_ImageMessage.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.onOffControl_ImageMessage.ParameterLocation = new System.Drawing.Point(0, 0);
            this.onOffControl_ImageMessage.ParameterSize = new System.Drawing.Size(200, 28);
            this.onOffControl_ImageMessage.SettingBackColor = System.Drawing.Color.Transparent;
            this.onOffControl_ImageMessage.SettingLocationY = 2;
            this.onOffControl_ImageMessage.SettingSize = new System.Drawing.Size(229, 28);
            this.onOffControl_ImageMessage.Value = false;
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
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(229, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // ReceiveBackgroundSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ReceiveBackgroundSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
