/*
 * Shows one HomeScreenControl inside the inherited page panels, taking its layout and text from
 * this type's resources.
 */
using View.BaseControl;

namespace View.HomeScreen
{
    /// <summary>
    /// The "Home Screen Setting" step: the home screen style and its custom banner.
    /// </summary>
    public class HomeScreenSetting : BasePageControl
    {
        private HomeScreenControl homeScreenControl1;
        private System.ComponentModel.IContainer components = null;

        public HomeScreenSetting()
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
        /// Layout on the inherited panels stays suspended while resources are applied, then resumes
        /// without forcing an immediate relayout.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HomeScreenSetting));
            this.homeScreenControl1 = new HomeScreenControl();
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
            this.panel_control.Controls.Add(this.homeScreenControl1);
            // 
            // homeScreenControl1
            // 
            this.homeScreenControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.homeScreenControl1, "homeScreenControl1");
            this.homeScreenControl1.Name = "homeScreenControl1";
            // 
            // HomeScreenSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "HomeScreenSetting";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
