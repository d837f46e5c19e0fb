namespace View.LogLevelSetting
{
    partial class LogLevelSettingWindow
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

        private void InitializeComponent()
        {
            this.logLevelSetting = new View.LogLevelSetting.LogLevelSettingControl();
            this.panel_step.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_step
            // 
            this.panel_step.Controls.Add(this.logLevelSetting);
            // 
            // logLevelSetting
            // 
            this.logLevelSetting.BackColor = System.Drawing.Color.Transparent;
            this.logLevelSetting.Dock = System.Windows.Forms.DockStyle.Top;
            this.logLevelSetting.Name = "logLevelSetting";
            // 
            // LogLevelSettingWindow
            // 
            this.Name = "LogLevelSettingWindow";
            this.panel_step.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private LogLevelSettingControl logLevelSetting;
    }
}
