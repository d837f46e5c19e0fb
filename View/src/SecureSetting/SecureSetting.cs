/*
 * Builds a page whose panel_control holds three child controls: the general settings, the key list
 * and the KMF system list. Their layout and text come from the page's resource file.
 */
using View.BaseControl;

namespace View.SecureSetting
{
    /// <summary>
    /// The "Secure Setting" step: the general secure settings, the encryption key list (with EKF import)
    /// and the KMF systems for over-the-air rekeying.
    /// </summary>
    public class SecureSetting : BasePageControl
    {
        private SecureGeneralSettingControl secureGeneralSettingControl1;
        private EncryptionKeyControl encryptionKeyControl1;
        private KMFSystemList kmfSystemList1;
        private System.ComponentModel.IContainer components = null;

        public SecureSetting()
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
        /// Layout is suspended on the page and its inherited panels while the children are added,
        /// then resumed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SecureSetting));
            this.secureGeneralSettingControl1 = new SecureGeneralSettingControl();
            this.encryptionKeyControl1 = new EncryptionKeyControl();
            this.kmfSystemList1 = new KMFSystemList();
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
            this.panel_control.Controls.Add(this.kmfSystemList1);
            this.panel_control.Controls.Add(this.encryptionKeyControl1);
            this.panel_control.Controls.Add(this.secureGeneralSettingControl1);
            // 
            // secureGeneralSettingControl1
            // 
            this.secureGeneralSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.secureGeneralSettingControl1, "secureGeneralSettingControl1");
            this.secureGeneralSettingControl1.Name = "secureGeneralSettingControl1";
            // 
            // encryptionKeyControl1
            // 
            this.encryptionKeyControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.encryptionKeyControl1, "encryptionKeyControl1");
            this.encryptionKeyControl1.Name = "encryptionKeyControl1";
            // 
            // kmfSystemList1
            // 
            this.kmfSystemList1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.kmfSystemList1, "kmfSystemList1");
            this.kmfSystemList1.Name = "kmfSystemList1";
            // 
            // SecureSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "SecureSetting";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
