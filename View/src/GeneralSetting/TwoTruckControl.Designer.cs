namespace View.GeneralSetting
{
    partial class TwoTruckControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TwoTruckControl));
            this.comboBoxControl_CradleType = new View.BaseControl.ParameterComboBoxControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.comboBoxControl_PowerControl = new View.BaseControl.ParameterComboBoxControl();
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
            this.panel_control.Controls.Add(this.comboBoxControl_PowerControl);
            this.panel_control.Controls.Add(this.comboBoxControl_CradleType);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_CradleType
            // 
            this.comboBoxControl_CradleType.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_CradleType.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_CradleType, "comboBoxControl_CradleType");
            this.comboBoxControl_CradleType.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_CradleType.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_CradleType.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_CradleType.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_CradleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_CradleType.FormatString = "";
            this.comboBoxControl_CradleType.FormattingEnabled = true;
            this.comboBoxControl_CradleType.isOdd = false;
            this.comboBoxControl_CradleType.isSecondParameter = false;
            this.comboBoxControl_CradleType.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_CradleType.Items"),
            resources.GetString("comboBoxControl_CradleType.Items1")});
            this.comboBoxControl_CradleType.Name = "comboBoxControl_CradleType";
            this.comboBoxControl_CradleType.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_CradleType.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_CradleType.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_CradleType.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_CradleType.SettingAutoSize = false;
            this.comboBoxControl_CradleType.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_CradleType.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_CradleType.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_CradleType.SettingSize = new System.Drawing.Size(220, 28);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(147, 197, 62);
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(235, 193, 59);
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(112, 190, 212);
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(220, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // comboBoxControl_PowerControl
            // 
            this.comboBoxControl_PowerControl.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PowerControl.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_PowerControl, "comboBoxControl_PowerControl");
            this.comboBoxControl_PowerControl.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PowerControl.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_PowerControl.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_PowerControl.DefaultTextSize = new System.Drawing.Size(150, 44);
            this.comboBoxControl_PowerControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxControl_PowerControl.FormatString = "";
            this.comboBoxControl_PowerControl.FormattingEnabled = true;
            this.comboBoxControl_PowerControl.isOdd = false;
            this.comboBoxControl_PowerControl.isSecondParameter = false;
            this.comboBoxControl_PowerControl.Items.AddRange(new object[] {
            resources.GetString("comboBoxControl_PowerControl.Items"),
            resources.GetString("comboBoxControl_PowerControl.Items1")});
            this.comboBoxControl_PowerControl.Name = "comboBoxControl_PowerControl";
            this.comboBoxControl_PowerControl.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PowerControl.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_PowerControl.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_PowerControl.ParameterSize = new System.Drawing.Size(200, 44);
            this.comboBoxControl_PowerControl.SettingAutoSize = false;
            this.comboBoxControl_PowerControl.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_PowerControl.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_PowerControl.SettingLocation = new System.Drawing.Point(3, 9);
            this.comboBoxControl_PowerControl.SettingSize = new System.Drawing.Size(220, 44);
            // 
            // TwoTruckControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TwoTruckControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private View.BaseControl.ParameterComboBoxControl comboBoxControl_CradleType;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private View.BaseControl.ParameterComboBoxControl comboBoxControl_PowerControl;
    }
}
