using System;
using System.Windows.Forms;
using Raldafen.Controls;

namespace View.ProgramVersion
{
	partial class ProgramQuestion
	{
		private Raldafen.Controls.PPSLabel ppsLabel1;
		private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel1;
		private Raldafen.Controls.DoubleBufferedPanel dbp_BT;
		private Raldafen.Controls.PPSLabel ppsLabel2;
		private Raldafen.Controls.DoubleBufferedPanel dbp_protocol;
		private Raldafen.Controls.PPSLabel lb_protocol;
		private Raldafen.Controls.DoubleBufferedPanel doubleBufferedPanel4;
		private Raldafen.Controls.PPSLabel ppsLabel4;
		private Raldafen.Controls.PPSButton btnCancel;
		private Raldafen.Controls.PPSButton ppsButton1;

		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgramQuestion));
            this.ppsLabel1 = new Raldafen.Controls.PPSLabel();
            this.doubleBufferedPanel1 = new Raldafen.Controls.DoubleBufferedPanel();
            this.dbp_BT = new Raldafen.Controls.DoubleBufferedPanel();
            this.ppsLabel2 = new Raldafen.Controls.PPSLabel();
            this.dbp_protocol = new Raldafen.Controls.DoubleBufferedPanel();
            this.lb_protocol = new Raldafen.Controls.PPSLabel();
            this.doubleBufferedPanel4 = new Raldafen.Controls.DoubleBufferedPanel();
            this.ppsLabel4 = new Raldafen.Controls.PPSLabel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.ppsButton1 = new Raldafen.Controls.PPSButton();
            this.doubleBufferedPanel1.SuspendLayout();
            this.dbp_BT.SuspendLayout();
            this.dbp_protocol.SuspendLayout();
            this.doubleBufferedPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // ppsLabel1
            // 
            resources.ApplyResources(this.ppsLabel1, "ppsLabel1");
            this.ppsLabel1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel1.HelpKey = null;
            this.ppsLabel1.LanguageKey = null;
            this.ppsLabel1.Name = "ppsLabel1";
            this.ppsLabel1.SetLocation = true;
            // 
            // doubleBufferedPanel1
            // 
            this.doubleBufferedPanel1.Controls.Add(this.ppsLabel1);
            resources.ApplyResources(this.doubleBufferedPanel1, "doubleBufferedPanel1");
            this.doubleBufferedPanel1.Name = "doubleBufferedPanel1";
            // 
            // dbp_BT
            // 
            this.dbp_BT.Controls.Add(this.ppsLabel2);
            resources.ApplyResources(this.dbp_BT, "dbp_BT");
            this.dbp_BT.Name = "dbp_BT";
            // 
            // ppsLabel2
            // 
            resources.ApplyResources(this.ppsLabel2, "ppsLabel2");
            this.ppsLabel2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel2.HelpKey = null;
            this.ppsLabel2.LanguageKey = null;
            this.ppsLabel2.Name = "ppsLabel2";
            this.ppsLabel2.SetLocation = true;
            // 
            // dbp_protocol
            // 
            this.dbp_protocol.Controls.Add(this.lb_protocol);
            resources.ApplyResources(this.dbp_protocol, "dbp_protocol");
            this.dbp_protocol.Name = "dbp_protocol";
            // 
            // lb_protocol
            // 
            resources.ApplyResources(this.lb_protocol, "lb_protocol");
            this.lb_protocol.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lb_protocol.HelpKey = null;
            this.lb_protocol.LanguageKey = null;
            this.lb_protocol.Name = "lb_protocol";
            this.lb_protocol.SetLocation = true;
            // 
            // doubleBufferedPanel4
            // 
            this.doubleBufferedPanel4.Controls.Add(this.ppsLabel4);
            resources.ApplyResources(this.doubleBufferedPanel4, "doubleBufferedPanel4");
            this.doubleBufferedPanel4.Name = "doubleBufferedPanel4";
            // 
            // ppsLabel4
            // 
            resources.ApplyResources(this.ppsLabel4, "ppsLabel4");
            this.ppsLabel4.ForeColor = System.Drawing.SystemColors.WindowText;
            this.ppsLabel4.HelpKey = null;
            this.ppsLabel4.LanguageKey = null;
            this.ppsLabel4.Name = "ppsLabel4";
            this.ppsLabel4.SetLocation = true;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(155)))), ((int)(((byte)(30)))));
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.HightColor = System.Drawing.Color.White;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.btnCancel.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SetLocation = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ppsButton1
            // 
            this.ppsButton1.BackColor = System.Drawing.Color.Transparent;
            this.ppsButton1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(155)))), ((int)(((byte)(30)))));
            this.ppsButton1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ppsButton1.DeepColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(200)))), ((int)(((byte)(200)))));
            resources.ApplyResources(this.ppsButton1, "ppsButton1");
            this.ppsButton1.ForeColor = System.Drawing.Color.Black;
            this.ppsButton1.HightColor = System.Drawing.Color.White;
            this.ppsButton1.LanguageKey = null;
            this.ppsButton1.LightColor = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(253)))));
            this.ppsButton1.MiddleColor = System.Drawing.Color.FromArgb(((int)(((byte)(214)))), ((int)(((byte)(214)))), ((int)(((byte)(214)))));
            this.ppsButton1.Name = "ppsButton1";
            this.ppsButton1.SetLocation = false;
            this.ppsButton1.Click += new System.EventHandler(this.ppsButton1_Click);
            // 
            // ProgramQuestion
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this, "$this");
            this.ClosedBox = false;
            this.Controls.Add(this.ppsButton1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.doubleBufferedPanel4);
            this.Controls.Add(this.dbp_protocol);
            this.Controls.Add(this.dbp_BT);
            this.Controls.Add(this.doubleBufferedPanel1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramQuestion";
            this.ShowInTaskbar = false;
            this.doubleBufferedPanel1.ResumeLayout(false);
            this.doubleBufferedPanel1.PerformLayout();
            this.dbp_BT.ResumeLayout(false);
            this.dbp_BT.PerformLayout();
            this.dbp_protocol.ResumeLayout(false);
            this.doubleBufferedPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
