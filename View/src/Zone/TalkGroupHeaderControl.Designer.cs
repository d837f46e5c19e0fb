namespace View.Zone
{
    partial class TalkGroupHeaderControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TalkGroupHeaderControl));
            this.panelBase = new Raldafen.Controls.FoucePanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelHead3 = new Raldafen.Controls.FoucePanel();
            this.label_Priority = new System.Windows.Forms.Label();
            this.label_OffDuty = new System.Windows.Forms.Label();
            this.label_None = new System.Windows.Forms.Label();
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
            this.panelHead3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.panelHead3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead3.Controls.Add(this.label_Priority);
            this.panelHead3.Controls.Add(this.label_OffDuty);
            this.panelHead3.Controls.Add(this.label_None);
            resources.ApplyResources(this.panelHead3, "panelHead3");
            this.panelHead3.Name = "panelHead3";
            // 
            // label_Priority
            // 
            resources.ApplyResources(this.label_Priority, "label_Priority");
            this.label_Priority.BackColor = System.Drawing.Color.Transparent;
            this.label_Priority.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Priority.Name = "label_Priority";
            // 
            // label_OffDuty
            // 
            resources.ApplyResources(this.label_OffDuty, "label_OffDuty");
            this.label_OffDuty.BackColor = System.Drawing.Color.Transparent;
            this.label_OffDuty.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_OffDuty.Name = "label_OffDuty";
            // 
            // label_None
            // 
            resources.ApplyResources(this.label_None, "label_None");
            this.label_None.BackColor = System.Drawing.Color.Transparent;
            this.label_None.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_None.Name = "label_None";
            // 
            // panelHead1
            // 
            this.panelHead1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.panelHead1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelHead1.Controls.Add(this.label1);
            resources.ApplyResources(this.panelHead1, "panelHead1");
            this.panelHead1.Name = "panelHead1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label1.Name = "label1";
            // 
            // TalkGroupHeaderControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelBase);
            this.Name = "TalkGroupHeaderControl";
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
        private System.Windows.Forms.Label label_Priority;
        private System.Windows.Forms.Label label_OffDuty;
        private System.Windows.Forms.Label label_None;
    }
}
