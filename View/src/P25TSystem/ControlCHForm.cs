/*
 * A modal dialog that hosts one ControlCHControl for editing control channel lists and hands the
 * edited tables back to its caller. Each constructor sets up the control in a different mode: one
 * for a system (wacn and system ids) and one for a site (site SUID, RFSS and site ids). On Load,
 * the control's note is filled with the allowed RX frequency ranges. OK saves through the control,
 * Cancel only closes, and the caller then reads the two table properties.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;

namespace View.P25TSystem
{
    public class ControlCHForm : BaseHighContrastFormOnLoad
    {
        private DoubleBufferedPanel pnlBottom;
        private PPSButton btnCancel;
        private PPSButton btnOk;
        private FoucePanel panel1;
        private ControlCHControl controlCHControl1;
        private IContainer components = null;

        /// <summary>
        /// System-level entry point: the control is set up through editInit with the system
        /// identity, both channel tables and the RX range map; readOnly defaults to false.
        /// </summary>
        public ControlCHForm(string systemAlias, int wacnId, int systemId, DataTable tabP25TrunkingControlCH, DataTable tabP25TrunkingSiteControlCH, Dictionary<decimal, decimal> RxFreqRange, bool readOnly = false)
        {
            this.InitializeComponent();
            // This is a static setting, so it turns off the cross-thread check for every control
            // in the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            controlCHControl1.editInit(systemAlias, wacnId, systemId, tabP25TrunkingControlCH, tabP25TrunkingSiteControlCH, RxFreqRange, readOnly);

        }
        /// <summary>
        /// Site-level entry point: it takes the same tables and range map as the system
        /// constructor, but sets up the control through selectAndEditInit.
        /// </summary>
        public ControlCHForm(string siteSUID, string siteAlias, int RfssId, int siteId, DataTable tabP25TrunkingControlCH, DataTable tabP25TrunkingSiteControlCH, Dictionary<decimal, decimal> RxFreqRange, bool readOnly = false)
        {
            this.InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;

            controlCHControl1.selectAndEditInit(siteSUID, siteAlias, RfssId, siteId, tabP25TrunkingControlCH, tabP25TrunkingSiteControlCH, RxFreqRange, readOnly);

        }
        //加入所有频点
        public void addFromHelp(Raldafen.SQLite.SQLiteDataBase profile)
        {      //访问数据库
            // The profile database is set first because the next call adds frequencies from that
            // database.
            controlCHControl1.setProfileDB(profile);
            //由数据库加入所有频点
            controlCHControl1.addFromHelp();
        }
        /// <summary>
        /// Passes through to the hosted control's table, so it shows whatever state the control
        /// holds when the caller reads it.
        /// </summary>
        public DataTable tabP25TrunkingControlCH
        {
            get { return this.controlCHControl1.tabP25TrunkingControlCH; }
        }
        public DataTable tabP25TrunkingSiteControlCH
        {
            get { return this.controlCHControl1.tabP25TrunkingSiteControlCH; }
        }
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Save runs before DialogResult is set, because setting it closes the modal dialog and
            // the caller then reads the table properties.
            this.controlCHControl1.Save();
            this.DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void ControlCHForm_Load(object sender, System.EventArgs e)
        {
            // Runs on Load, after the constructor's init call has run, so RangeMap is read only
            // after the control has been set up.
            string strRangeMapDisplay = CommonFunction.getMultiRangeMapDisplay(this.controlCHControl1.RangeMap);
            this.controlCHControl1.Note = string.Format("Please set the Control Channel List parameters. The range of RX frequency is: {0} MHz.", strRangeMapDisplay);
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
        /// ControlBox is false, so the only ways to close the form on screen are OK and Cancel; the
        /// Load handler is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ControlCHForm));
            this.panel1 = new FoucePanel();
            this.controlCHControl1 = new ControlCHControl();
            this.pnlBottom = new DoubleBufferedPanel();
            this.btnCancel = new PPSButton();
            this.btnOk = new PPSButton();
            this.panel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.controlCHControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // controlCHControl1
            // 
            this.controlCHControl1.BackColor = Color.Transparent;
            resources.ApplyResources(this.controlCHControl1, "controlCHControl1");
            this.controlCHControl1.Name = "controlCHControl1";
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
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.BorderColor = Color.Black;
            this.btnCancel.Cursor = Cursors.Hand;
            this.btnCancel.DeepColor = Color.FromArgb(200, 200, 200);
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.HightColor = Color.White;
            this.btnCancel.LanguageKey = null;
            this.btnCancel.LightColor = Color.FromArgb(253, 253, 253);
            this.btnCancel.MiddleColor = Color.FromArgb(214, 214, 214);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.SetLocation = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.Transparent;
            this.btnOk.BorderColor = Color.Black;
            this.btnOk.Cursor = Cursors.Hand;
            this.btnOk.DeepColor = Color.FromArgb(200, 200, 200);
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.ForeColor = Color.Black;
            this.btnOk.HightColor = Color.White;
            this.btnOk.LanguageKey = null;
            this.btnOk.LightColor = Color.FromArgb(253, 253, 253);
            this.btnOk.MiddleColor = Color.FromArgb(214, 214, 214);
            this.btnOk.Name = "btnOk";
            this.btnOk.SetLocation = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // ControlCHForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "ControlCHForm";
            this.Load += new System.EventHandler(this.ControlCHForm_Load);
            this.panel1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
