using View.BaseControl;

namespace View.GeneralSetting
{
    /// <summary>
    /// The "OOR Setting" step: the out-of-range alert settings.
    /// </summary>
    public class OORSettingWindow : BasePageControl
    {
        private OutOfRangeAlertSettingControl outOfRangeAlertSettingControl1;
        private System.ComponentModel.IContainer components = null;

        public OORSettingWindow()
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
        /// Lays out the inherited panels from resources and places the alert control in
        /// panel_control, with layout suspended until all are placed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OORSettingWindow));
            this.outOfRangeAlertSettingControl1 = new OutOfRangeAlertSettingControl();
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
            this.panel_control.Controls.Add(this.outOfRangeAlertSettingControl1);
            // 
            // outOfRangeAlertSettingControl1
            // 
            this.outOfRangeAlertSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.outOfRangeAlertSettingControl1, "outOfRangeAlertSettingControl1");
            this.outOfRangeAlertSettingControl1.Name = "outOfRangeAlertSettingControl1";
            // 
            // OORSettingWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "OORSettingWindow";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
