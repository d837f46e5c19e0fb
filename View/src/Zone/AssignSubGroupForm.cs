/*
 * A modal dialog hosts a sub-group assignment control and hands it all the group, sub-group and
 * acknowledgement data at construction. It closes with OK only after the control's check returns
 * no message and its Save has run. The caller then reads the edited sub-group list, alternatives
 * count and acknowledgement map back through read-only properties that forward to the control.
 */
namespace View.Zone
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Raldafen.Controls;
    using View.BaseControl;
    using View.Profile;

    public class AssignSubGroupForm : BaseHighContrastFormOnLoad
    {
        private PPSButton btnCancel;
        private PPSButton btnOk;
        private AssignSubGroupControl assignSubGroupControl1;
        private IContainer components = null;
        private DoubleBufferedPanel pnlBottom;
        private FoucePanel foucePanel1;

        public AssignSubGroupForm(string channelID, ProtocolType pType, string GroupId, string GroupAlias, int TGID, int Alternatives, int remaining, Dictionary<string, DataRow> GroupMap, List<string> subGroupLsit, Dictionary<string, DataRow> P25TSubGroupMap, bool enableAck, Dictionary<string, AckStruct> SubGroupACKMap, int maxCount, string ProfilePath)
        {
            this.InitializeComponent();
            this.Text = string.Format("Assign {0} Sub-Group", global::View.Common.Common.GetProtocolShortName(pType));
            // The property is static, so this turns off the cross-thread call check for every form
            // in the process, not just this dialog.
            Form.CheckForIllegalCrossThreadCalls = false;
            this.assignSubGroupControl1.init(channelID, pType, GroupId, GroupAlias, TGID, Alternatives, remaining, GroupMap, subGroupLsit, P25TSubGroupMap, enableAck, SubGroupACKMap, maxCount, ProfilePath);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modally shown dialog; Save is never called on this
            // path.
            base.DialogResult = DialogResult.Cancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A non-empty message means validation failed: it is shown and the dialog stays open
            // for correction.
            string text = this.assignSubGroupControl1.checkData();
            if (!string.IsNullOrEmpty(text))
            {
                PPSMessageBox.PromptInfo(text);
            }
            else
            {
                // Save runs before DialogResult is set, since setting it closes a modally shown
                // dialog.
                this.assignSubGroupControl1.Save();
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssignSubGroupForm));
            this.pnlBottom = new Raldafen.Controls.DoubleBufferedPanel();
            this.btnCancel = new Raldafen.Controls.PPSButton();
            this.btnOk = new Raldafen.Controls.PPSButton();
            this.foucePanel1 = new Raldafen.Controls.FoucePanel();
            this.assignSubGroupControl1 = new global::View.Zone.AssignSubGroupControl();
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
            this.foucePanel1.Controls.Add(this.assignSubGroupControl1);
            resources.ApplyResources(this.foucePanel1, "foucePanel1");
            this.foucePanel1.Name = "foucePanel1";
            // 
            // assignSubGroupControl1
            // 
            this.assignSubGroupControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.assignSubGroupControl1, "assignSubGroupControl1");
            this.assignSubGroupControl1.Name = "assignSubGroupControl1";
            // 
            // AssignSubGroupForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.foucePanel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "AssignSubGroupForm";
            this.pnlBottom.ResumeLayout(false);
            this.foucePanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// These getters read the hosted control at call time, so they return whatever it holds
        /// after Save, not the constructor arguments.
        /// </summary>
        public List<string> subGroupList
        {
            get
            {
                return this.assignSubGroupControl1.subGroupList;
            }
        }

        public int Alternatives
        {
            get
            {
                return this.assignSubGroupControl1.Alternatives;
            }
        }

        public Dictionary<string, AckStruct> subGroupAckMap
        {
            get { return this.assignSubGroupControl1.SubGroupACKMap; }
        }
    }
}
