namespace View.Zone
{
    partial class ChangeRecvModeControl
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.ParameterComboBoxControl ComboBoxControl_SystemType;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_ReceiveMode;
        private View.BaseControl.ParameterBaseControl CurrentMode;
        private View.BaseControl.StepNoteControl stepNoteControl1;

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
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.ComboBoxControl_SystemType = new View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_ReceiveMode = new View.BaseControl.ParameterComboBoxControl();
            this.CurrentMode = new View.BaseControl.ParameterBaseControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            this.panel_all.Size = new System.Drawing.Size(693, 162);
            // 
            // panel_title
            // 
            this.panel_title.Size = new System.Drawing.Size(693, 25);
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.ComboBoxControl_SystemType);
            this.panel_control.Controls.Add(this.comboBoxControl_ReceiveMode);
            this.panel_control.Controls.Add(this.CurrentMode);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            this.panel_control.Size = new System.Drawing.Size(693, 137);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeaderControl1.DefaultText = "Default";
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(197)))), ((int)(((byte)(62)))));
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(180, 28);
            this.parameterHeaderControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeaderControl1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Location = new System.Drawing.Point(27, 25);
            this.parameterHeaderControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(170, 28);
            this.parameterHeaderControl1.ParameterText = "Parameter";
            this.parameterHeaderControl1.Setting = "Current Setting";
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(296, 28);
            this.parameterHeaderControl1.SettingWidth = 198;
            this.parameterHeaderControl1.Size = new System.Drawing.Size(646, 28);
            this.parameterHeaderControl1.TabIndex = 55;
            // 
            // ComboBoxControl_SystemType
            // 
            this.ComboBoxControl_SystemType.BackColor = System.Drawing.Color.Gainsboro;
            this.ComboBoxControl_SystemType.ComboBoxWidth = 190;
            this.ComboBoxControl_SystemType.DefaultText = "Conventional";
            this.ComboBoxControl_SystemType.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.ComboBoxControl_SystemType.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.ComboBoxControl_SystemType.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.ComboBoxControl_SystemType.DefaultTextSize = new System.Drawing.Size(180, 28);
            this.ComboBoxControl_SystemType.Dock = System.Windows.Forms.DockStyle.Top;
            this.ComboBoxControl_SystemType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxControl_SystemType.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.ComboBoxControl_SystemType.FormatString = "";
            this.ComboBoxControl_SystemType.FormattingEnabled = true;
            this.ComboBoxControl_SystemType.isOdd = true;
            this.ComboBoxControl_SystemType.isSecondParameter = false;
            this.ComboBoxControl_SystemType.Items.AddRange(new object[] {
            "Conventional",
            "Trunking"});
            this.ComboBoxControl_SystemType.Location = new System.Drawing.Point(27, 109);
            this.ComboBoxControl_SystemType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ComboBoxControl_SystemType.Name = "ComboBoxControl_SystemType";
            this.ComboBoxControl_SystemType.ParameterBackColor = System.Drawing.Color.Transparent;
            this.ComboBoxControl_SystemType.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.ComboBoxControl_SystemType.ParameterLocation = new System.Drawing.Point(18, 0);
            this.ComboBoxControl_SystemType.ParameterSize = new System.Drawing.Size(170, 28);
            this.ComboBoxControl_SystemType.ParameterText = "System Type";
            this.ComboBoxControl_SystemType.SettingAutoSize = false;
            this.ComboBoxControl_SystemType.SettingBackColor = System.Drawing.Color.Transparent;
            this.ComboBoxControl_SystemType.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.ComboBoxControl_SystemType.SettingLocation = new System.Drawing.Point(3, 0);
            this.ComboBoxControl_SystemType.SettingSize = new System.Drawing.Size(296, 28);
            this.ComboBoxControl_SystemType.Size = new System.Drawing.Size(646, 28);
            this.ComboBoxControl_SystemType.TabIndex = 57;
            this.ComboBoxControl_SystemType.Visible = false;
            // 
            // comboBoxControl_ReceiveMode
            // 
            this.comboBoxControl_ReceiveMode.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxControl_ReceiveMode.ComboBoxWidth = 190;
            this.comboBoxControl_ReceiveMode.DefaultText = "";
            this.comboBoxControl_ReceiveMode.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_ReceiveMode.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_ReceiveMode.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_ReceiveMode.DefaultTextSize = new System.Drawing.Size(180, 28);
            this.comboBoxControl_ReceiveMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.comboBoxControl_ReceiveMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_ReceiveMode.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.comboBoxControl_ReceiveMode.FormatString = "";
            this.comboBoxControl_ReceiveMode.FormattingEnabled = true;
            this.comboBoxControl_ReceiveMode.isOdd = true;
            this.comboBoxControl_ReceiveMode.isSecondParameter = false;
            this.comboBoxControl_ReceiveMode.Items.AddRange(new object[] {
            "Off",
            "Always On",
            "Timeout"});
            this.comboBoxControl_ReceiveMode.Location = new System.Drawing.Point(27, 81);
            this.comboBoxControl_ReceiveMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboBoxControl_ReceiveMode.Name = "comboBoxControl_ReceiveMode";
            this.comboBoxControl_ReceiveMode.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_ReceiveMode.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_ReceiveMode.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_ReceiveMode.ParameterSize = new System.Drawing.Size(170, 28);
            this.comboBoxControl_ReceiveMode.ParameterText = "New Receiving Mode";
            this.comboBoxControl_ReceiveMode.SettingAutoSize = false;
            this.comboBoxControl_ReceiveMode.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_ReceiveMode.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_ReceiveMode.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_ReceiveMode.SettingSize = new System.Drawing.Size(296, 28);
            this.comboBoxControl_ReceiveMode.Size = new System.Drawing.Size(646, 28);
            this.comboBoxControl_ReceiveMode.TabIndex = 56;
            // 
            // CurrentMode
            // 
            this.CurrentMode.BackColor = System.Drawing.Color.Transparent;
            this.CurrentMode.DefaultText = "";
            this.CurrentMode.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.CurrentMode.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.CurrentMode.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.CurrentMode.DefaultTextSize = new System.Drawing.Size(180, 28);
            this.CurrentMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.CurrentMode.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.CurrentMode.isOdd = false;
            this.CurrentMode.Location = new System.Drawing.Point(27, 53);
            this.CurrentMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.CurrentMode.Name = "CurrentMode";
            this.CurrentMode.ParameterBackColor = System.Drawing.Color.Transparent;
            this.CurrentMode.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.CurrentMode.ParameterLocation = new System.Drawing.Point(0, 0);
            this.CurrentMode.ParameterSize = new System.Drawing.Size(170, 28);
            this.CurrentMode.ParameterText = "Current Receiving Mode";
            this.CurrentMode.Setting = "Current Setting";
            this.CurrentMode.SettingBackColor = System.Drawing.Color.Transparent;
            this.CurrentMode.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.CurrentMode.SettingLocation = new System.Drawing.Point(3, 0);
            this.CurrentMode.SettingSize = new System.Drawing.Size(296, 28);
            this.CurrentMode.SettingWidth = 240;
            this.CurrentMode.Size = new System.Drawing.Size(646, 28);
            this.CurrentMode.TabIndex = 58;
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            this.stepNoteControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.stepNoteControl1.Font = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Location = new System.Drawing.Point(27, 0);
            this.stepNoteControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.stepNoteControl1.Name = "stepNoteControl1";
            this.stepNoteControl1.Note = "Zone Knob Information.";
            this.stepNoteControl1.Size = new System.Drawing.Size(646, 25);
            this.stepNoteControl1.TabIndex = 59;
            // 
            // ChangeRecvModeControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ChangeRecvModeControl";
            this.Note = "Zone Knob Information.";
            this.NoteVisible = true;
            this.Size = new System.Drawing.Size(693, 187);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
