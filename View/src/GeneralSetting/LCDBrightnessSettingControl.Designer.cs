namespace View.GeneralSetting
{
    partial class LCDBrightnessSettingControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LCDBrightnessSettingControl));
            this.comboBoxControl_BrightnessMode = new global::View.BaseControl.ParameterComboBoxControl();
            this.comboBoxControl_Brightness = new global::View.BaseControl.ParameterComboBoxControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_Brightness);
            this.panel_control.Controls.Add(this.comboBoxControl_BrightnessMode);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_BrightnessMode
            // 
            this.comboBoxControl_BrightnessMode.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_BrightnessMode.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_BrightnessMode, "comboBoxControl_BrightnessMode");
            this.comboBoxControl_BrightnessMode.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_BrightnessMode.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_BrightnessMode.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_BrightnessMode.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_BrightnessMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_BrightnessMode.FormatString = "";
            this.comboBoxControl_BrightnessMode.FormattingEnabled = true;
            this.comboBoxControl_BrightnessMode.isOdd = false;
            this.comboBoxControl_BrightnessMode.isSecondParameter = false;
            this.comboBoxControl_BrightnessMode.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_BrightnessMode.Items"),
            resources.GetString("comboBoxControl_BrightnessMode.Items1")});
            this.comboBoxControl_BrightnessMode.Name = "comboBoxControl_BrightnessMode";
            this.comboBoxControl_BrightnessMode.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_BrightnessMode.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_BrightnessMode.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_BrightnessMode.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_BrightnessMode.SettingAutoSize = false;
            this.comboBoxControl_BrightnessMode.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_BrightnessMode.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_BrightnessMode.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_BrightnessMode.SettingSize = new System.Drawing.Size(216, 28);
            // 
            // comboBoxControl_Brightness
            // 
            this.comboBoxControl_Brightness.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_Brightness.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_Brightness, "comboBoxControl_Brightness");
            this.comboBoxControl_Brightness.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_Brightness.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_Brightness.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_Brightness.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_Brightness.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_Brightness.FormatString = "";
            this.comboBoxControl_Brightness.FormattingEnabled = true;
            this.comboBoxControl_Brightness.isOdd = false;
            this.comboBoxControl_Brightness.isSecondParameter = false;
            this.comboBoxControl_Brightness.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_Brightness.Items"),
            resources.GetString("comboBoxControl_Brightness.Items1"),
            resources.GetString("comboBoxControl_Brightness.Items2"),
            resources.GetString("comboBoxControl_Brightness.Items3"),
            resources.GetString("comboBoxControl_Brightness.Items4"),
            resources.GetString("comboBoxControl_Brightness.Items5"),
            resources.GetString("comboBoxControl_Brightness.Items6"),
            resources.GetString("comboBoxControl_Brightness.Items7"),
            resources.GetString("comboBoxControl_Brightness.Items8"),
            resources.GetString("comboBoxControl_Brightness.Items9")});
            this.comboBoxControl_Brightness.Name = "comboBoxControl_Brightness";
            this.comboBoxControl_Brightness.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_Brightness.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_Brightness.ParameterLocation = new System.Drawing.Point(18, 0);
            this.comboBoxControl_Brightness.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_Brightness.SettingAutoSize = false;
            this.comboBoxControl_Brightness.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_Brightness.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_Brightness.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_Brightness.SettingSize = new System.Drawing.Size(216, 28);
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
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(216, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // LCDBrightnessSettingControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "LCDBrightnessSettingControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private global::View.BaseControl.ParameterComboBoxControl comboBoxControl_BrightnessMode;
        private global::View.BaseControl.ParameterComboBoxControl comboBoxControl_Brightness;
        private global::View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private global::View.BaseControl.StepNoteControl stepNoteControl1;
    }
}
