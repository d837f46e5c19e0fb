using System.Data;

namespace View.ProtocolSetting
{
    partial class ProtocolControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtocolControl));
            this.protocolList1 = new View.ProtocolSetting.ProtocolList();
            this.twoToneSetting1 = new View.ProtocolSetting.TwoToneSetting();
            this.fiveToneSetting1 = new View.ProtocolSetting.FiveToneSetting();
            this.mdcSetting1 = new View.ProtocolSetting.MDCSetting();
            this.dmrSetting1 = new View.ProtocolSetting.DMRSetting();
            this.p25CSetting1 = new View.ProtocolSetting.P25CSetting();
            this.panel1 = new Raldafen.Controls.FoucePanel();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.basePageControl1 = new View.BaseControl.BasePageControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel1.SuspendLayout();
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
            this.panel_control.Controls.Add(this.panel1);
            this.panel_control.Controls.Add(this.basePageControl1);
            this.panel_control.Controls.Add(this.protocolList1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            this.panel_control.TabStop = true;
            // 
            // protocolList1
            // 
            this.protocolList1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.protocolList1, "protocolList1");
            this.protocolList1.Name = "protocolList1";
            // 
            // twoToneSetting1
            // 
            this.twoToneSetting1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.twoToneSetting1, "twoToneSetting1");
            this.twoToneSetting1.Name = "twoToneSetting1";
            // 
            // fiveToneSetting1
            // 
            this.fiveToneSetting1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.fiveToneSetting1, "fiveToneSetting1");
            this.fiveToneSetting1.Name = "fiveToneSetting1";
            // 
            // mdcSetting1
            // 
            this.mdcSetting1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.mdcSetting1, "mdcSetting1");
            this.mdcSetting1.Name = "mdcSetting1";
            // 
            // dmrSetting1
            // 
            this.dmrSetting1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.dmrSetting1, "dmrSetting1");
            this.dmrSetting1.Name = "dmrSetting1";
            // 
            // p25CSetting1
            // 
            this.p25CSetting1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.p25CSetting1, "p25CSetting1");
            this.p25CSetting1.Name = "p25CSetting1";
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.fiveToneSetting1);
            this.panel1.Controls.Add(this.mdcSetting1);
            this.panel1.Controls.Add(this.dmrSetting1);
            this.panel1.Controls.Add(this.p25CSetting1);
            this.panel1.Controls.Add(this.twoToneSetting1);
            this.panel1.Name = "panel1";
            this.panel1.TabStop = true;
            this.panel1.Tag = "upHeight";
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = true;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // basePageControl1
            // 
            this.basePageControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.basePageControl1, "basePageControl1");
            this.basePageControl1.Name = "basePageControl1";
            // 
            // ProtocolControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ProtocolControl";
            resources.ApplyResources(this, "$this");
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private ProtocolList protocolList1;
        private P25CSetting p25CSetting1;
        private DMRSetting dmrSetting1;
        private MDCSetting mdcSetting1;
        private FiveToneSetting fiveToneSetting1;
        private TwoToneSetting twoToneSetting1;
        private Raldafen.Controls.FoucePanel panel1;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private View.BaseControl.BasePageControl basePageControl1;
        private string currentId="";
        private DataTable m_tabTwoToneSignaling = null;
        private DataTable m_tabFiveToneSignaling = null;
        private DataTable m_tabFiveToneRepeaterSetting = null;
        private DataTable m_tabFiveToneFreqSets = null;
        private DataTable m_tabMDCUDCSignaling = null;
        private DataTable m_tabMDCRepeaterSetting = null;
        private DataTable m_tabDMRSignaling = null;
        private DataTable m_tabDMRRepeaterSetting = null;
        private DataTable m_tabP25Signaling = null;
        private DataTable m_tabP25TSignaling = null;
    }
}
