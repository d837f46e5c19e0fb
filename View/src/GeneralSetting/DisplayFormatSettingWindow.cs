/*
 * Places the display format control inside the inherited panel_control. Its layout and text come
 * from the form's resources, keyed by the control's name.
 */
using View.BaseControl;

namespace View.GeneralSetting
{
    /// <summary>
    /// The "Format Setting" step: display formats.
    /// </summary>
    public class DisplayFormatSettingWindow : BasePageControl
    {
        private DisplayFormatSettingControl displayFormatSettingControl1;
        private System.ComponentModel.IContainer components = null;

        public DisplayFormatSettingWindow()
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
        /// Each ApplyResources call looks up values under the name it is given, so the resource
        /// keys must match these names.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DisplayFormatSettingWindow));
            this.displayFormatSettingControl1 = new DisplayFormatSettingControl();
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
            this.panel_control.Controls.Add(this.displayFormatSettingControl1);
            // 
            // displayFormatSettingControl1
            // 
            this.displayFormatSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.displayFormatSettingControl1, "displayFormatSettingControl1");
            this.displayFormatSettingControl1.Name = "displayFormatSettingControl1";
            // 
            // DisplayFormatSettingWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "DisplayFormatSettingWindow";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
