namespace View.LogLevelSetting
{
    partial class LogLevelSettingControl
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.cboLogLevel = new View.BaseControl.ParameterComboBoxControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.panel_control.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.panel_dgv);
            // 
            // panel_dgv
            // 
            this.panel_dgv.Controls.Add(this.cboLogLevel);
            this.panel_dgv.Controls.Add(this.parameterHeaderControl1);
            this.panel_dgv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_dgv.Name = "panel_dgv";
            // 
            // cboLogLevel
            // 
            this.cboLogLevel.BackColor = System.Drawing.Color.Transparent;
            this.cboLogLevel.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboLogLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboLogLevel.isOdd = false;
            this.cboLogLevel.isSecondParameter = false;
            this.cboLogLevel.Name = "cboLogLevel";
            this.cboLogLevel.ParameterText = "Log Level";
            this.cboLogLevel.Size = new System.Drawing.Size(600, 30);
            this.cboLogLevel.TabIndex = 1;
            this.cboLogLevel.DefaultText = "Error";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            this.parameterHeaderControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.Size = new System.Drawing.Size(600, 30);
            this.parameterHeaderControl1.TabIndex = 0;
            this.parameterHeaderControl1.ParameterText = "Parameter";
            this.parameterHeaderControl1.DefaultText = "Default";
            this.parameterHeaderControl1.Setting = "Current Setting";
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            // 
            // LogLevelSettingControl
            // 
            this.Name = "LogLevelSettingControl";
            this.Size = new System.Drawing.Size(600, 90);
            this.StepNoteVisible = false;
            this.Title = "Trace Log";
            this.panel_control.ResumeLayout(false);
            this.panel_dgv.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected Raldafen.Controls.FoucePanel panel_dgv;
        private View.BaseControl.ParameterComboBoxControl cboLogLevel;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
    }
}
