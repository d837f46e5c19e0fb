/*
 * Places the duty status control inside the inherited panel_control. Its layout and text come from
 * the form's resources, keyed by the control's name.
 */
using View.BaseControl;

namespace View.GeneralSetting
{
    /// <summary>
    /// The "Duty Status Setting" step.
    /// </summary>
    public class DutyStatusSettingWindow : BasePageControl
    {
        private DutyStatusSettingControl dutyStatusSettingControl1;
        private System.ComponentModel.IContainer components = null;

        public DutyStatusSettingWindow()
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
        /// Each ApplyResources call reads values under the name it is given, so renaming a control
        /// needs matching resource keys.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DutyStatusSettingWindow));
            this.dutyStatusSettingControl1 = new DutyStatusSettingControl();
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
            this.panel_control.Controls.Add(this.dutyStatusSettingControl1);
            // 
            // dutyStatusSettingControl1
            // 
            this.dutyStatusSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.dutyStatusSettingControl1, "dutyStatusSettingControl1");
            this.dutyStatusSettingControl1.Name = "dutyStatusSettingControl1";
            // 
            // DutyStatusSettingWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DutyStatusSettingWindow";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
