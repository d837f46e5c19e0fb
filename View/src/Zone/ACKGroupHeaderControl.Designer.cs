namespace View.Zone
{
    partial class ACKGroupHeaderControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ACKGroupHeaderControl));
            this.panelBase = new Raldafen.Controls.FoucePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelHead3 = new Raldafen.Controls.FoucePanel();
            this.label_image = new System.Windows.Forms.Label();
            this.label_text = new System.Windows.Forms.Label();
            this.label_Voice = new System.Windows.Forms.Label();
            this.panelHead1 = new Raldafen.Controls.FoucePanel();
            this.label1 = new System.Windows.Forms.Label();
            this.panelBase.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelHead3.SuspendLayout();
            this.panelHead1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBase
            // 
            this.panelBase.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.panelBase, "panelBase");
            this.panelBase.Name = "panelBase";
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
            this.panelHead3.BackColor = System.Drawing.Color.FromArgb(112, 190, 212);
            this.panelHead3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead3.Controls.Add(this.label_image);
            this.panelHead3.Controls.Add(this.label_text);
            this.panelHead3.Controls.Add(this.label_Voice);
            resources.ApplyResources(this.panelHead3, "panelHead3");
            this.panelHead3.Name = "panelHead3";
            // 
            // label_image
            // 
            resources.ApplyResources(this.label_image, "label_image");
            this.label_image.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_image.Name = "label_image";
            // 
            // label_text
            // 
            resources.ApplyResources(this.label_text, "label_text");
            this.label_text.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_text.Name = "label_text";
            // 
            // label_Voice
            // 
            resources.ApplyResources(this.label_Voice, "label_Voice");
            this.label_Voice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Voice.Name = "label_Voice";
            // 
            // panelHead1
            // 
            this.panelHead1.BackColor = System.Drawing.Color.FromArgb(235, 193, 59);
            this.panelHead1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead1.Controls.Add(this.label1);
            resources.ApplyResources(this.panelHead1, "panelHead1");
            this.panelHead1.Name = "panelHead1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Name = "label1";
            // 
            // ACKGroupHeaderControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBase);
            this.Name = "ACKGroupHeaderControl";
            this.panelBase.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panelHead3.ResumeLayout(false);
            this.panelHead3.PerformLayout();
            this.panelHead1.ResumeLayout(false);
            this.panelHead1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Raldafen.Controls.FoucePanel panelBase;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Raldafen.Controls.FoucePanel panelHead1;
        private Raldafen.Controls.FoucePanel panelHead3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_text;
        private System.Windows.Forms.Label label_Voice;
        private System.Windows.Forms.Label label_image;
    }
}
