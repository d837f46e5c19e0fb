using View.BaseControl;

namespace View.GeneralSetting
{
    /// <summary>
    /// The "Recv Backlight Setting" step: backlight flashing on receive, screen timeout and LCD
    /// brightness.
    /// </summary>
    public class RecvBacklightSettingWindow : BasePageControl
    {
        private ReceiveBackgroundSettingControl receiveBackgroundSettingControl1;
        private ScreenTimeoutSettingControl screenTimeoutSettingControl1;
        private LCDBrightnessSettingControl lcdBrightnessSettingControl1;
        private System.ComponentModel.IContainer components = null;

        public RecvBacklightSettingWindow()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Places the three setting controls in the inherited panel_control. Their sizes and
        /// positions come from the resource file, looked up by each control's name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RecvBacklightSettingWindow));
            this.receiveBackgroundSettingControl1 = new ReceiveBackgroundSettingControl();
            this.screenTimeoutSettingControl1 = new ScreenTimeoutSettingControl();
            this.lcdBrightnessSettingControl1 = new LCDBrightnessSettingControl();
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
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.lcdBrightnessSettingControl1);
            this.panel_control.Controls.Add(this.screenTimeoutSettingControl1);
            this.panel_control.Controls.Add(this.receiveBackgroundSettingControl1);
            // 
            // receiveBackgroundSettingControl1
            // 
            this.receiveBackgroundSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.receiveBackgroundSettingControl1, "receiveBackgroundSettingControl1");
            this.receiveBackgroundSettingControl1.Name = "receiveBackgroundSettingControl1";
            // 
            // screenTimeoutSettingControl1
            // 
            this.screenTimeoutSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.screenTimeoutSettingControl1, "screenTimeoutSettingControl1");
            this.screenTimeoutSettingControl1.Name = "screenTimeoutSettingControl1";
            // 
            // lcdBrightnessSettingControl1
            // 
            this.lcdBrightnessSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.lcdBrightnessSettingControl1, "lcdBrightnessSettingControl1");
            this.lcdBrightnessSettingControl1.Name = "lcdBrightnessSettingControl1";
            // 
            // RecvBacklightSettingWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "RecvBacklightSettingWindow";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
