using View.BaseControl;

namespace View.GeneralSetting
{
    /// <summary>
    /// The "Talk Group Hold & Remove Setting" step.
    /// </summary>
    public class TGHoldAndRemoveSettingWindow : BasePageControl
    {
        private TGHoldAndRemoveSettingControl tgHoldAndRemoveSettingControl1;
        private System.ComponentModel.IContainer components = null;

        public TGHoldAndRemoveSettingWindow()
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
        /// Places the single setting control in the inherited panel_control. Its size and position
        /// come from the resource file.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TGHoldAndRemoveSettingWindow));
            this.tgHoldAndRemoveSettingControl1 = new TGHoldAndRemoveSettingControl();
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
            this.panel_control.Controls.Add(this.tgHoldAndRemoveSettingControl1);
            // 
            // tgHoldAndRemoveSettingControl1
            // 
            this.tgHoldAndRemoveSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tgHoldAndRemoveSettingControl1, "tgHoldAndRemoveSettingControl1");
            this.tgHoldAndRemoveSettingControl1.Name = "tgHoldAndRemoveSettingControl1";
            // 
            // TGHoldAndRemoveSettingWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TGHoldAndRemoveSettingWindow";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
