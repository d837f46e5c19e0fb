namespace View.P25TSystem
{
    partial class P25TrunkingSystemWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(P25TrunkingSystemWindow));
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.p25TSyetemTotal1 = new View.P25TSystem.P25TSyetemTotal();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.label1 = new System.Windows.Forms.Label();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.foucePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_control
            // 
            resources.ApplyResources(this.panel_control, "panel_control");
            this.panel_control.Controls.Add(this.foucePanel1);
            this.panel_control.Controls.Add(this.p25TSyetemTotal1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = true;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // p25TSyetemTotal1
            // 
            this.p25TSyetemTotal1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.p25TSyetemTotal1, "p25TSyetemTotal1");
            this.p25TSyetemTotal1.Name = "p25TSyetemTotal1";
            this.p25TSyetemTotal1.toolBarVisible = true;
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.label1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.ForeColor = System.Drawing.Color.Gray;
            this.foucePanel1.Name = "foucePanel1";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.GrayText;
            this.label1.Name = "label1";
            // 
            // P25TrunkingSystemWindow
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "P25TrunkingSystemWindow";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.foucePanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private View.BaseControl.StepNoteControl stepNoteControl1;
        private P25TSyetemTotal p25TSyetemTotal1;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private System.Windows.Forms.Label label1;
    }
}
