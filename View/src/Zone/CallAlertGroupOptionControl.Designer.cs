namespace View.Zone
{
    partial class CallAlertGroupOptionControl
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CallAlertGroupOptionControl));
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelHead3 = new Raldafen.Controls.FoucePanel();
            this.foucePanel2 = new Raldafen.Controls.FoucePanel();
            this.ppsCheckBox_alt = new Raldafen.Controls.PPSCheckBox();
            this.ppsCheckBox_Enable = new Raldafen.Controls.PPSCheckBox();
            this.panelHead1 = new Raldafen.Controls.FoucePanel();
            this.label_Address = new System.Windows.Forms.Label();
            this.label_GroupAlias = new System.Windows.Forms.Label();
            this.foucePanel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelHead3.SuspendLayout();
            this.foucePanel2.SuspendLayout();
            this.panelHead1.SuspendLayout();
            this.SuspendLayout();
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panelHead3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelHead1, 0, 0);
            this.tableLayoutPanel1.GrowStyle = System.Windows.Forms.TableLayoutPanelGrowStyle.FixedSize;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panelHead3
            // 
            this.panelHead3.BackColor = System.Drawing.Color.Transparent;
            this.panelHead3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead3.Controls.Add(this.foucePanel2);
            resources.ApplyResources(this.panelHead3, "panelHead3");
            this.panelHead3.Name = "panelHead3";
            // 
            // foucePanel2
            // 
            this.foucePanel2.Controls.Add(this.ppsCheckBox_alt);
            this.foucePanel2.Controls.Add(this.ppsCheckBox_Enable);
            resources.ApplyResources(this.foucePanel2, "foucePanel2");
            this.foucePanel2.Name = "foucePanel2";
            // 
            // ppsCheckBox_alt
            // 
            resources.ApplyResources(this.ppsCheckBox_alt, "ppsCheckBox_alt");
            this.ppsCheckBox_alt.BackColor = System.Drawing.Color.Transparent;
            this.ppsCheckBox_alt.HelpKey = null;
            this.ppsCheckBox_alt.LanguageKey = null;
            this.ppsCheckBox_alt.Name = "ppsCheckBox_alt";
            this.ppsCheckBox_alt.SetLocation = false;
            this.ppsCheckBox_alt.UseVisualStyleBackColor = false;
            // 
            // ppsCheckBox_Enable
            // 
            resources.ApplyResources(this.ppsCheckBox_Enable, "ppsCheckBox_Enable");
            this.ppsCheckBox_Enable.BackColor = System.Drawing.Color.Transparent;
            this.ppsCheckBox_Enable.HelpKey = null;
            this.ppsCheckBox_Enable.LanguageKey = null;
            this.ppsCheckBox_Enable.Name = "ppsCheckBox_Enable";
            this.ppsCheckBox_Enable.SetLocation = false;
            this.ppsCheckBox_Enable.UseVisualStyleBackColor = false;
            this.ppsCheckBox_Enable.CheckedChanged += new System.EventHandler(this.ppsCheckBox_Enable_CheckedChanged);
            // 
            // panelHead1
            // 
            this.panelHead1.BackColor = System.Drawing.Color.Transparent;
            this.panelHead1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead1.Controls.Add(this.label_Address);
            this.panelHead1.Controls.Add(this.label_GroupAlias);
            resources.ApplyResources(this.panelHead1, "panelHead1");
            this.panelHead1.Name = "panelHead1";
            // 
            // label_Address
            // 
            resources.ApplyResources(this.label_Address, "label_Address");
            this.label_Address.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Address.Name = "label_Address";
            // 
            // label_GroupAlias
            // 
            resources.ApplyResources(this.label_GroupAlias, "label_GroupAlias");
            this.label_GroupAlias.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_GroupAlias.Name = "label_GroupAlias";
            // 
            // CallAlertGroupOptionControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.foucePanel1);
            this.Name = "CallAlertGroupOptionControl";
            this.foucePanel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelHead3.ResumeLayout(false);
            this.foucePanel2.ResumeLayout(false);
            this.foucePanel2.PerformLayout();
            this.panelHead1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label_GroupAlias;
        private System.Windows.Forms.Label label_Address;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private Raldafen.Controls.FoucePanel foucePanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Raldafen.Controls.FoucePanel panelHead3;
        private Raldafen.Controls.FoucePanel panelHead1;
        private Raldafen.Controls.PPSCheckBox ppsCheckBox_Enable;
        private Raldafen.Controls.PPSCheckBox ppsCheckBox_alt;
    }
}
