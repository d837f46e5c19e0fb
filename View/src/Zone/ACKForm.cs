/*
 * Hosts an AckControl in a dialog: the constructor hands the protocol, groups, group maps and
 * profile database path to the control, OK saves through the control and closes with OK, and
 * Cancel closes without saving. Callers read the result back through GroupACKMap.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;

using View.BaseControl;
using View.Profile;


namespace View.Zone
{
    public class ACKForm : BaseHighContrastFormOnLoad
    {
        private Raldafen.Controls.DoubleBufferedPanel pnlBottom;
        private Raldafen.Controls.PPSButton btnCancel;
        private Raldafen.Controls.PPSButton btnOk;
        private Raldafen.Controls.FoucePanel foucePanel1;
        private AckControl ackControl1;
        private System.ComponentModel.IContainer components = null;

        public ACKForm(ProtocolType p,List<string> groupList, Dictionary<string, DataRow> GroupMap, Dictionary<string, AckStruct> GroupAckMap,string ProfileDbPath)
        {
            InitializeComponent();
            // This static flag disables cross-thread checks for every control in the process, not
            // only this form.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Must follow InitializeComponent, which creates ackControl1.
            ackControl1.init(p,groupList, GroupMap,GroupAckMap, ProfileDbPath);
        }
        public Dictionary<string,AckStruct> GroupACKMap
        {
            get{
                // Returns the control's current map on each read; nothing here copies it.
                return ackControl1.GroupACKMap;
            }
        }
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // If Save throws, DialogResult is never set and the dialog stays open.
            ackControl1.Save();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {

            this.DialogResult = DialogResult.Cancel;
        }



        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ACKForm));
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.ackControl1 = new View.Zone.AckControl();
            this.pnlBottom.SuspendLayout();
            this.foucePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.Controls.Add(this.btnCancel);
            this.pnlBottom.Controls.Add(this.btnOk);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DeepColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = System.Drawing.Color.Black;
            this.btnCancel.HightColor = System.Drawing.SystemColors.Control;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = System.Drawing.SystemColors.Control;
            this.btnCancel.MiddleColor = System.Drawing.SystemColors.Control;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SetLocation = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.Transparent;
            this.btnOk.BorderColor = System.Drawing.SystemColors.ControlText;
            this.btnOk.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnOk.DeepColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = System.Drawing.Color.Black;
            this.btnOk.HightColor = System.Drawing.SystemColors.Control;
            this.btnOk.LanguageKey = null;
            this.btnOk.LightColor = System.Drawing.SystemColors.Control;
            this.btnOk.MiddleColor = System.Drawing.SystemColors.Control;
            this.btnOk.Name = "btnOk";
            this.btnOk.SetLocation = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // foucePanel1
            // 
            this.foucePanel1.Controls.Add(this.ackControl1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // ackControl1
            // 
            this.ackControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.ackControl1, "ackControl1");
            this.ackControl1.Name = "ackControl1";
            // 
            // ACKForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.foucePanel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "ACKForm";
            this.pnlBottom.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
