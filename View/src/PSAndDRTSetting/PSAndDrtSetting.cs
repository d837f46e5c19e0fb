/*
 * Page for the status change acknowledgement settings. init loads the profile's
 * tabGPRSAckSettingPPS once and passes it to StatusChangeAckSettingControl, which edits that
 * table. Save writes the same table back, but only after the base page's Save succeeds.
 */
using View.BaseControl;

namespace View.PSAndDRTSetting
{
    /// <summary>
    /// The "PS&DRT Setting" step: the status change acknowledgements.
    /// </summary>
    public class PSAndDrtSetting : BasePageControl
    {
        private StatusChangeAckSettingControl statusChangeAckSettingControl1;
        private System.ComponentModel.IContainer components = null;

        public PSAndDrtSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The status change ACK control edits the table it is given, so the page hands it the
        /// profile's tabGPRSAckSettingPPS and saves that table after the control has written to it.
        /// </summary>
        private System.Data.DataTable m_tabGPRSAckSettingPPS = null;

        public override void init()
        {
            // Loaded only on the first init. Later calls give the control the same table instance,
            // so edits made since the last save stay in it.
            if (m_tabGPRSAckSettingPPS == null)
                m_tabGPRSAckSettingPPS = m_profileDB.GetTableByName("tabGPRSAckSettingPPS");
            statusChangeAckSettingControl1.init(m_tabGPRSAckSettingPPS);
        }

        public override bool Save()
        {
            // When the base Save fails, nothing is written and the page reports false.
            if (!base.Save())
                return false;
            m_profileDB.SaveDataTableEx(m_tabGPRSAckSettingPPS, false);
            return true;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PSAndDrtSetting));
            this.statusChangeAckSettingControl1 = new StatusChangeAckSettingControl();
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
            this.panel_control.Controls.Add(this.statusChangeAckSettingControl1);
            // 
            // statusChangeAckSettingControl1
            // 
            this.statusChangeAckSettingControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.statusChangeAckSettingControl1, "statusChangeAckSettingControl1");
            this.statusChangeAckSettingControl1.Name = "statusChangeAckSettingControl1";
            // 
            // PSAndDrtSetting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "PSAndDrtSetting";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
