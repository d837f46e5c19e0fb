/*
 * Places the four alert setting controls inside the inherited panel_control of the base page.
 * Their layout and text come from the form's resources, looked up by each control's name.
 */
using View.BaseControl;

namespace View.GeneralSetting
{
    /// <summary>
    /// The "Alert Tone Setting" step: receive alert mode, priority alert tone, out-of-range alert and
    /// Bluetooth headset notification.
    /// </summary>
    public class AlertToneSettingWindow : BasePageControl
    {
        private RecvAlertModeSettingControl recvAlertModeSettingControl1;
        private PriorityAlertSettingControl priorityAlertSettingControl1;
        private OutOfRangeAlertSettingControl outOfRangeAlertSettingControl1;
        private BtHeadsetControl btHeadsetControl1;
        private System.ComponentModel.IContainer components = null;

        public AlertToneSettingWindow()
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
        /// ApplyResources finds its values by these names, so renaming a control means renaming its
        /// resource keys as well.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlertToneSettingWindow));
            this.recvAlertModeSettingControl1 = new RecvAlertModeSettingControl();
            this.priorityAlertSettingControl1 = new PriorityAlertSettingControl();
            this.outOfRangeAlertSettingControl1 = new OutOfRangeAlertSettingControl();
            this.btHeadsetControl1 = new BtHeadsetControl();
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
            this.panel_control.Controls.Add(this.btHeadsetControl1);
            this.panel_control.Controls.Add(this.outOfRangeAlertSettingControl1);
            this.panel_control.Controls.Add(this.priorityAlertSettingControl1);
            this.panel_control.Controls.Add(this.recvAlertModeSettingControl1);
            // 
            // recvAlertModeSettingControl1
            // 
            this.recvAlertModeSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.recvAlertModeSettingControl1, "recvAlertModeSettingControl1");
            this.recvAlertModeSettingControl1.Name = "recvAlertModeSettingControl1";
            // 
            // priorityAlertSettingControl1
            // 
            this.priorityAlertSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.priorityAlertSettingControl1, "priorityAlertSettingControl1");
            this.priorityAlertSettingControl1.Name = "priorityAlertSettingControl1";
            // 
            // outOfRangeAlertSettingControl1
            // 
            this.outOfRangeAlertSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.outOfRangeAlertSettingControl1, "outOfRangeAlertSettingControl1");
            this.outOfRangeAlertSettingControl1.Name = "outOfRangeAlertSettingControl1";
            // 
            // btHeadsetControl1
            // 
            this.btHeadsetControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btHeadsetControl1, "btHeadsetControl1");
            this.btHeadsetControl1.Name = "btHeadsetControl1";
            // 
            // AlertToneSettingWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "AlertToneSettingWindow";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
