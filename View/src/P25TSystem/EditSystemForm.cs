/*
 * A modal dialog that edits one P25 trunking system row through a hosted NewSystemControl. It
 * receives the row's index, the security, system, site and channel tables, and two RX frequency
 * maps. OK first asks the control to validate; a non-empty message is shown and the dialog stays
 * open, otherwise the control saves and the dialog closes with OK. The caller then reads back the
 * site and channel tables through the properties. Unlike ControlCHForm, no Load handler is wired.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;

namespace View.P25TSystem
{
    public class EditSystemForm : BaseHighContrastFormOnLoad
    {
        private DoubleBufferedPanel pnlBottom;
        private PPSButton btnCancel;
        private PPSButton btnOk;
        private FoucePanel panel1;
        private NewSystemControl newSystemControl1;
        private IContainer components = null;

        /// <summary>
        /// All set-up is handed to the control's init call, in the same order as these parameters.
        /// </summary>
        public EditSystemForm(int index, DataRow r, DataTable tabP25TrunkingSecurity, DataTable tabP25TrunkingSystem, DataTable tabP25TrunkingSite, DataTable tabP25TrunkingControlCH, DataTable tabP25TrunkingSiteControlCH, Dictionary<decimal, decimal> RxfreqMap1, Dictionary<decimal, decimal> RxfreqMap2, bool readOnly)
        {
            this.InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            newSystemControl1.init(index, r, tabP25TrunkingSecurity, tabP25TrunkingSystem, tabP25TrunkingSite, tabP25TrunkingControlCH, tabP25TrunkingSiteControlCH, RxfreqMap1, RxfreqMap2, readOnly);
        }
        //加入所有频点
        public void addFromHelp(Raldafen.SQLite.SQLiteDataBase profile)
        {      //访问数据库
            // The profile database must be set before addFromHelp, since that call adds
            // frequencies from it.
            newSystemControl1.setProfileDB(profile);
            //由数据库加入所有频点
            newSystemControl1.addFromHelp();
        }
        /// <summary>
        /// 站点表
        /// </summary>
        public DataTable TabP25TrunkingSite
        {
            get { return newSystemControl1.TabP25TrunkingSite; }
        }
        /// <summary>
        /// 控制信道列表
        /// </summary>
        public DataTable TabP25TrunkingControlCH
        {
            get { return newSystemControl1.TabP25TrunkingControlCH; }
        }
        /// <summary>
        /// 站点控制信道列表
        /// </summary>
        public DataTable TabP25TrunkingSiteControlCH
        {
            get { return newSystemControl1.TabP25TrunkingSiteControlCH; }
        }
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // checkData returns an error message; a null or empty result means the data is valid.
            string text = this.newSystemControl1.checkData();
            if (!string.IsNullOrEmpty(text))
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(text);
                // Returning here leaves DialogResult unset, so the dialog stays open and the user
                // can correct the input.
                return;
            }
            // Save runs only after validation passes, and before DialogResult is set, because
            // setting it closes the modal dialog.
            newSystemControl1.Save();
            DialogResult = DialogResult.OK;

        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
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
        /// The layout comes from resources, and ControlBox is false, so OK and Cancel are the only
        /// buttons that close the dialog.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(EditSystemForm));
            this.panel1 = new FoucePanel();
            this.newSystemControl1 = new NewSystemControl();
            this.pnlBottom = new DoubleBufferedPanel();
            this.btnCancel = new PPSButton();
            this.btnOk = new PPSButton();
            this.panel1.SuspendLayout();
            this.pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.newSystemControl1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // newSystemControl1
            // 
            this.newSystemControl1.BackColor = Color.Transparent;
            resources.ApplyResources(this.newSystemControl1, "newSystemControl1");
            this.newSystemControl1.Name = "newSystemControl1";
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
            // EditSystemForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnlBottom);
            this.Name = "EditSystemForm";
            this.panel1.ResumeLayout(false);
            this.pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
