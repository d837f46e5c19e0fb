/*
 * Edits one P25 trunking system on a settings page. The arguments-taking init must run first: it
 * loads the system row and its site, control channel and system tables into the inputs and the
 * table fields. After that, the Site, Control CH and Full Spectrum buttons open dialogs that work
 * on those tables. checkData validates the entries, and Save writes them back both to the passed
 * row and to Rows[0] of the system table. Whether the alias box is enabled decides throughout
 * whether edits are kept, checked and saved.
 */
using View.BaseControl;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;

namespace View.P25TSystem
{
    public class NewSystemControl : BasePageControl
    {
        private BaseControl.ParameterTextBoxControl textBoxControl_Alias;
        private AddrBaseControl.ParameterDigitAddrControl digitAddrControl_WacnID;
        private AddrBaseControl.ParameterDigitAddrControl digitAddrControl_SystemId;
        private BaseControl.ParameterCheckBoxControl checkBoxControl_siteTrunking;
        private View.BaseControl.ParameterButtonControl buttonControl_FullSpectrum;
        /// <summary>
        /// Row position of this system, passed to the duplicate-alias lookup. It stays -1 until
        /// init runs.
        /// </summary>
        private int m_index = -1;
        /// <summary>
        /// The caller's row that init reads and Save writes. Save also derives the display columns
        /// on it.
        /// </summary>
        private DataRow m_r = null;
        private DataTable m_tabP25TrunkingSecurity = null;
        private DataTable m_tabP25TrunkingSystem = null;
        private DataTable m_tabP25TrunkingSite = null;
        private DataTable m_tabP25TrunkingControlCH = null;
        private DataTable m_tabP25TrunkingSiteControlCH = null;
        /// <summary>
        /// Union of both receive-frequency maps, built in init and handed to the site and control
        /// channel dialogs. The scan dialog gets the two separate maps instead.
        /// </summary>
        private Dictionary<decimal, decimal> m_AllRxfreqMap = null;
        private Dictionary<decimal, decimal> m_RxfreqMap1 = null;
        private Dictionary<decimal, decimal> m_RxfreqMap2 = null;
        /// <summary>
        /// Cleared at the start of each checkData call, so only marks from the latest check remain.
        /// </summary>
        private View.BaseControl.BaseErrorProvider m_ErrorProvider = new View.BaseControl.BaseErrorProvider();
        private View.BaseControl.ParameterButtonControl buttonControl_SiteList;
        private View.BaseControl.ParameterButtonControl buttonControl_ControlList;
        private View.BaseControl.ParameterCheckBoxControl checkBoxControl_SUID;
        private View.AddrBaseControl.ParameterDigitAddrControl digitAddrControl_SUID;
        private View.BaseControl.StepNoteControl stepNoteControl1;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private System.ComponentModel.IContainer components = null;

        public NewSystemControl()
        {
            // Handlers are attached only after InitializeComponent, because the controls they hang
            // on are created there.
            InitializeComponent();
            #region Event

            checkBoxControl_SUID.SettingCheckBox.CheckedChanged += new EventHandler(ValueCheckBox_CheckedChanged);

            buttonControl_SiteList.SettingButton.Click += new EventHandler(Site_Click);
            buttonControl_ControlList.SettingButton.Click += new EventHandler(Ch_Click);
            buttonControl_FullSpectrum.SettingButton.Click += new EventHandler(Scan_Click);
            #endregion
        }

        #region event With [Site/CH]Button
        /// <summary>
        /// Opens the site list dialog seeded with the current alias, WACN ID and System ID. On OK
        /// it replaces all three site and channel table fields with the dialog's tables.
        /// </summary>
        private void Site_Click(object sender, EventArgs e)
        {
            // Site and channel tables go in as copies, so cancelling the dialog leaves this page's
            // tables untouched. The last argument puts the dialog in read-only mode when the alias
            // box is disabled.
            SiteListForm siteListForm = new SiteListForm(textBoxControl_Alias.Setting,
                Convert.ToInt32(digitAddrControl_WacnID.NumericUpDown.Value), Convert.ToInt32(digitAddrControl_SystemId.NumericUpDown.Value),
                m_tabP25TrunkingSite.Copy(), m_tabP25TrunkingControlCH.Copy(), m_tabP25TrunkingSiteControlCH.Copy(), m_AllRxfreqMap, !textBoxControl_Alias.SettingTextBox.Enabled);
            siteListForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            siteListForm.addFromHelp(m_profileDB);
            // The edited tables are adopted only on OK and only when the page is editable. The
            // alias box's enabled state serves as the page's editable flag, because init disables
            // it in read-only mode.
            if (siteListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK&&textBoxControl_Alias.SettingTextBox.Enabled)
            {
                // These assignments swap the references rather than merging rows. From here on,
                // the table properties return the dialog's tables, not the ones given to init.
                m_tabP25TrunkingSite = siteListForm.TabP25TrunkingSite;
                m_tabP25TrunkingControlCH = siteListForm.TabP25TrunkingControlCH;
                m_tabP25TrunkingSiteControlCH = siteListForm.TabP25TrunkingSiteControlCH;
                // The site dialog can change the control channel tables too, so both button
                // captions are refreshed.
                buttonControl_SiteList.SettingButton.Text = SiteStr();
                buttonControl_ControlList.SettingButton.Text = CHStr();
            }
            siteListForm.Dispose();
        }
        /// <summary>
        /// Works like Site_Click but touches only the two control channel tables, so the site table
        /// and its caption stay as they were.
        /// </summary>
        private void Ch_Click(object sender, EventArgs e)
        {
            // The channel tables go in as copies for the same reason as the site dialog, so a
            // cancel discards the edits.
            ControlCHForm controlCHForm = new ControlCHForm(textBoxControl_Alias.Setting,
                Convert.ToInt32(digitAddrControl_WacnID.NumericUpDown.Value), Convert.ToInt32(digitAddrControl_SystemId.NumericUpDown.Value),
                m_tabP25TrunkingControlCH.Copy(), m_tabP25TrunkingSiteControlCH.Copy(), m_AllRxfreqMap, !textBoxControl_Alias.SettingTextBox.Enabled);
            controlCHForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            controlCHForm.addFromHelp(m_profileDB);
            // This test reads SettingEnabled, while Site_Click reads SettingTextBox.Enabled. Both
            // are tied to read-only mode through init.
            if(controlCHForm.ShowDialog()==System.Windows.Forms.DialogResult.OK&&textBoxControl_Alias.SettingEnabled)
            {
                m_tabP25TrunkingControlCH = controlCHForm.tabP25TrunkingControlCH;
                m_tabP25TrunkingSiteControlCH = controlCHForm.tabP25TrunkingSiteControlCH;
                buttonControl_ControlList.SettingButton.Text = CHStr();
            }
            controlCHForm.Dispose();
        }
        /// <summary>
        /// No dialog result is checked here, and no table field is replaced. Only the caption is
        /// updated from the system row afterwards.
        /// </summary>
        private void Scan_Click(object sender, EventArgs e)
        {
            // Unlike the other dialogs, this one gets the live system row rather than a copy.
            FullSpectrumScanForm fullSpectrumForm = new FullSpectrumScanForm(textBoxControl_Alias.Setting,
                Convert.ToInt32(digitAddrControl_WacnID.NumericUpDown.Value), Convert.ToInt32(digitAddrControl_SystemId.NumericUpDown.Value),
                m_tabP25TrunkingSystem.Rows[0], m_RxfreqMap1, m_RxfreqMap2, !textBoxControl_Alias.SettingEnabled);
            fullSpectrumForm.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            fullSpectrumForm.addFromHelp(m_profileDB);
            fullSpectrumForm.ShowDialog();
            // The caption is refreshed after every close, whatever the dialog result, because it
            // is read back from that shared row.
            buttonControl_FullSpectrum.SettingButton.Text = ScanStr();
            fullSpectrumForm.Dispose();
        }
        #endregion

        #region event with SUID
        private void ValueCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The SUID field is shown only when its checkbox is both visible and checked.
            digitAddrControl_SUID.Visible = checkBoxControl_SUID.Visible ? checkBoxControl_SUID.SettingCheckBox.Checked : false;
        }
        #endregion

        public override string HelpPage
        {
            get
            {
                return "2_P25TrunkingSystem.html";
            }
        }
        protected override Dictionary<object, string> createHelpKey()
        {
            // Both SUID controls map to the same help key, so either one opens the same help
            // topic.
            return new Dictionary<object, string>() {
                {textBoxControl_Alias,"SystemAlias"},
                {digitAddrControl_WacnID,"WacnID"},
                {digitAddrControl_SystemId,"SystemID"},
                {checkBoxControl_siteTrunking,"SiteTrunking"},
                {buttonControl_SiteList,"SiteList"},
                {buttonControl_ControlList,"ControlChannel"},
                {buttonControl_FullSpectrum,"FullSpectrumScan"},
                {checkBoxControl_SUID,"SUID"},
                {digitAddrControl_SUID,"SUID"},
            };
        }

        /// <summary>
        /// Callers should read the tables through these properties after editing. Site_Click and
        /// Ch_Click may have swapped in new DataTable objects, so references taken before a dialog
        /// can be stale.
        /// </summary>
        public DataTable TabP25TrunkingSystem
        {
            get { return m_tabP25TrunkingSystem; }
        }
        public DataTable TabP25TrunkingSite
        {
            get { return m_tabP25TrunkingSite; }
        }
        public DataTable TabP25TrunkingControlCH
        {
            get { return m_tabP25TrunkingControlCH; }
        }
        public DataTable TabP25TrunkingSiteControlCH
        {
            get { return m_tabP25TrunkingSiteControlCH; }
        }

        /// <summary>
        /// The system table must hold at least one row, and Rows[0] is read here and in several
        /// other methods. RxfreqMap1 must not be null, because the dictionary copy constructor
        /// throws on null. RxfreqMap2 may be null.
        /// </summary>
        public void init(int index, DataRow r, DataTable tabP25TrunkingSecurity, DataTable tabP25TrunkingSystem,DataTable tabP25TrunkingSite,
            DataTable tabP25TrunkingControlCH, DataTable tabP25TrunkingSiteControlCH, Dictionary<decimal, decimal> RxfreqMap1, Dictionary<decimal, decimal> RxfreqMap2, bool readOnly)
        {
            // Read-only mode only disables the inputs. The values are still loaded below, so the
            // page can display them.
            if (readOnly)
            {
                textBoxControl_Alias.SettingEnabled = false;
                digitAddrControl_WacnID.SettingEnabled = false;
                digitAddrControl_SystemId.SettingEnabled = false;
                checkBoxControl_siteTrunking.SettingEnabled = false;
                checkBoxControl_SUID.SettingEnabled = false;
                digitAddrControl_SUID.SettingEnabled = false;
            }
            // Every table must be assigned before the caption calls at the end of init. SiteStr,
            // CHStr and ScanStr read these fields.
            m_index = index;
            m_r = r;
            m_tabP25TrunkingSecurity = tabP25TrunkingSecurity;
            m_RxfreqMap1 = RxfreqMap1;
            m_RxfreqMap2 = RxfreqMap2;
            // The merged map starts from RxfreqMap1, and entries from RxfreqMap2 are added only
            // for new keys. On a duplicate key the value from RxfreqMap1 is kept. For example,
            // {100:5} merged with {100:7, 200:9} gives {100:5, 200:9}.
            m_AllRxfreqMap = new Dictionary<decimal, decimal>(RxfreqMap1);
            if(RxfreqMap2!=null)
            {
                foreach(var de in RxfreqMap2)
                {
                    if (!m_AllRxfreqMap.ContainsKey(de.Key))
                    {
                        m_AllRxfreqMap.Add(de.Key, de.Value);
                    }
                }
            }
            m_tabP25TrunkingSystem = tabP25TrunkingSystem;
            m_tabP25TrunkingSite = tabP25TrunkingSite;
            m_tabP25TrunkingControlCH = tabP25TrunkingControlCH;
            m_tabP25TrunkingSiteControlCH = tabP25TrunkingSiteControlCH;
            // Alias, WACN ID and System ID are read from the passed row r. The site trunking flag
            // below is read from the system table instead.
            textBoxControl_Alias.Setting = r["SystemName"].ToString();
            digitAddrControl_WacnID.Value = Convert.ToInt32(r["WacnID"]);
            digitAddrControl_SystemId.Value = Convert.ToInt32(r["SystemID"]);

            DataRow dr = m_tabP25TrunkingSystem.Rows[0];
            checkBoxControl_siteTrunking.SettingCheckBox.Checked =dr["SiteTrunkingFlag"].ToString()=="1";
            // An empty SUID means none is set, so the checkbox starts unchecked.
            checkBoxControl_SUID.SettingCheckBox.Checked = !string.IsNullOrEmpty(r["SUID"].ToString());
            // Setting Checked raises CheckedChanged only when the value changes. This line sets
            // the visibility directly, so it is also right when the box was already in the loaded
            // state.
            digitAddrControl_SUID.Visible = checkBoxControl_SUID.Visible ? checkBoxControl_SUID.SettingCheckBox.Checked : false;
            // With no stored SUID, the field falls back to 1 so it has a value if the user ticks
            // the box.
            digitAddrControl_SUID.Value = string.IsNullOrEmpty(r["SUID"].ToString()) ? 1 : Convert.ToInt32(r["SUID"]);

            buttonControl_SiteList.SettingButton.Text = SiteStr();
            buttonControl_ControlList.SettingButton.Text = CHStr();
            buttonControl_FullSpectrum.SettingButton.Text = ScanStr();

        }
        /// <summary>
        /// Caption for the site button. It is called from init and again after the site dialog
        /// returns OK.
        /// </summary>
        private string SiteStr()
        {
            // A null table counts as zero rows, so the caption reads "0 Site(s)".
            return string.Format("{0} Site(s)", m_tabP25TrunkingSite != null?m_tabP25TrunkingSite.Rows.Count:0);
        }
        /// <summary>
        /// Same pattern as SiteStr, counting control channel rows. For example, three rows give "3
        /// Control CH(s)".
        /// </summary>
        private string CHStr()
        {
            return string.Format("{0} Control CH(s)", m_tabP25TrunkingControlCH != null?m_tabP25TrunkingControlCH.Rows.Count:0);
        }
        /// <summary>
        /// Any flag text other than "1" shows "Disable". That includes a DBNull value, whose
        /// ToString() is an empty string.
        /// </summary>
        private string ScanStr()
        {
            DataRow tempR = m_tabP25TrunkingSystem.Rows[0];
            return tempR["FullSpectrumScanFlag"].ToString() == "1"?"Enable":"Disable";
        }
        /// <summary>
        /// Empty override. The setup work happens in the init overload that takes the row and
        /// tables.
        /// </summary>
        public override void init()
        { }
        /// <summary>
        /// Returns an empty string when the entries are valid. Otherwise it returns the last error
        /// found, and the offending control is marked.
        /// </summary>
        public string checkData()
        {
            String error = String.Empty;
            m_ErrorProvider.ErrorProviderClear();
            // IsNullOrWhiteSpace also rejects an alias made only of spaces, for example "   ".
            if (String.IsNullOrWhiteSpace(textBoxControl_Alias.SettingTextBox.Text))
            {
                error = "Alias can't be left blank.";
                m_ErrorProvider.ErrorProviderAddError(textBoxControl_Alias.SettingTextBox, error);
                // A blank alias stops further checks, so only this error is reported.
                return error;
            }
            // The duplicate-alias check runs only when a security table was supplied. The control
            // channel rule below applies either way.
            if (m_tabP25TrunkingSecurity != null)
            {
                int sameIndex = View.Common.CommonFunction.FindRowIndexWithSameName(textBoxControl_Alias.SettingTextBox.Text, m_tabP25TrunkingSecurity, "SystemName", m_index);
                // Any index above -1 counts as a clash. The error is recorded but checking
                // continues, so a later error can replace it.
                if (sameIndex > -1)
                {
                    error = PpsLanguage.Properties.LKeyU4.P_84_AliasExist;
                    m_ErrorProvider.ErrorProviderAddError(textBoxControl_Alias.SettingTextBox, error);
                }
            }
            // A control channel is required only when full-spectrum scanning is off, and not in
            // read-only mode, where nothing is saved. The error is shown on the scan button,
            // because enabling the scan also clears it.
            if(textBoxControl_Alias.SettingEnabled && m_tabP25TrunkingSystem.Rows[0]["FullSpectrumScanFlag"].ToString() != "1")
            {
                // Unlike CHStr, this line has no null check on the control channel table. Worked
                // case: a duplicate alias, scan off and zero channels gives two marked controls,
                // and the channel message is the one returned.
                if (m_tabP25TrunkingControlCH.Rows.Count == 0)
                {
                    error = PpsLanguage.Properties.LKeyU4.frmConventionalTrunking_M_NotSetControlChannel;
                    m_ErrorProvider.ErrorProviderAddError(buttonControl_FullSpectrum.SettingButton, error);
                }
            }
            return error;
        }
        /// <summary>
        /// Returns null rather than a list, so callers of this override receive no parameter
        /// messages from this page.
        /// </summary>
        public override System.Collections.Generic.List<string> checkParam()
        {
            return null;
        }
        /// <summary>
        /// Call checkData first. Save itself does no validation, and it writes whatever the
        /// controls currently hold.
        /// </summary>
        public override bool Save()
        {
            // In read-only mode nothing is written, but the save still reports success.
            if (!textBoxControl_Alias.SettingEnabled) return true;
            m_r["SystemName"] = textBoxControl_Alias.SettingTextBox.Text;
            // The spin ranges are 0 to 1048575 for WACN ID, 0 to 4095 for System ID and 0 to
            // 16777215 for SUID. All of these fit in an int.
            m_r["WacnID"] = Convert.ToInt32(digitAddrControl_WacnID.NumericUpDown.Value);
            m_r["SystemID"] = Convert.ToInt32(digitAddrControl_SystemId.NumericUpDown.Value);
            // Counts are taken from the current table fields, so sites and channels adopted from a
            // dialog OK are reflected here.
            m_r["SiteCount"] = m_tabP25TrunkingSite.Rows.Count;
            m_r["ControlCHCount"] = m_tabP25TrunkingControlCH.Rows.Count;
            // SUID is stored as text, and an empty string marks it as off. init reads it back the
            // same way.
            m_r["SUID"] = checkBoxControl_SUID.SettingCheckBox.Checked ? Convert.ToInt32(digitAddrControl_SUID.NumericUpDown.Value).ToString() : "";

            // Detail is built from the counts written just above, so those two assignments must
            // come first.
            m_r["Detail"] = P25TSyetemTotal.SystemDetail(m_r["SiteCount"], m_r["ControlCHCount"], m_tabP25TrunkingSystem.Rows[0]["FullSpectrumScanFlag"].ToString() == "1");

            //防止用戶只用Setting，沒有用資料庫
            m_r["TGIDDisplay"] = P25TSyetemTotal.TGIDStr(m_r["TGIDCount"]);
            // These display strings are rebuilt from count columns already on m_r. This page does
            // not change those columns, so they keep whatever values the row held.
            m_r["SubGroupDisplay"] = P25TSyetemTotal.SubGroupStr(m_r["SubGroupCount"]);
            m_r["IndividualDisplay"] = P25TSyetemTotal.IndividualStr(m_r["IndividualCount"]);
            // This display column is filled from the SUID written above, so it also follows the
            // checkbox.
            m_r["SUIDDisplay"] = P25TSyetemTotal.addrToString(m_r["SUID"]);
            // Band display is derived from BandTypeCode already on the row. This page has no
            // control for it.
            m_r["Band"] = P25TSyetemTotal.getBandTypeDisplayStr(m_r["BandTypeCode"].ToString());

            // The system row mirrors values from m_r, so m_r has to be filled before this block
            // runs.
            DataRow dr = m_tabP25TrunkingSystem.Rows[0];
            // The system row receives the name under the column "Name", while m_r uses
            // "SystemName".
            dr["Name"] = m_r["SystemName"];
            dr["WacnID"] = m_r["WacnID"];
            dr["SystemID"] = m_r["SystemID"];
            // The site trunking flag is stored as 1 or 0, matching the "1" test used in init.
            dr["SiteTrunkingFlag"] = checkBoxControl_siteTrunking.SettingCheckBox.Checked ? 1 : 0;
            // FullSpectrumScanFlag is not written here. Save only reads it for Detail, so its
            // value comes from whatever set it on the system row.
            dr["SUID"] = m_r["SUID"];
            return true;
        }
        /// <summary>
        /// Fills five consecutive rows starting at startIndex, so tab needs rows up to startIndex +
        /// 4. Values come from org_Row, not from the controls, and labels come from the controls'
        /// parameter text.
        /// </summary>
        public void tab_DetailReport(DataTable tab, DataRow org_Row, int startIndex)
        {
            // Worked case: with startIndex 3, rows 3 through 7 get WACN ID, System ID, site
            // trunking, SUID and full spectrum scan, in that order. The alias is not reported.
            tab.Rows[startIndex]["P25TParamName"] = digitAddrControl_WacnID.ParameterText;
            tab.Rows[startIndex]["P25TParamValue"] = GroupSetting.GroupList.ToDecAndHexString(org_Row["WacnID"], false);
            startIndex++;
            tab.Rows[startIndex]["P25TParamName"] = digitAddrControl_SystemId.ParameterText;
            tab.Rows[startIndex]["P25TParamValue"] = GroupSetting.GroupList.ToDecAndHexString(org_Row["SystemID"], false);
            startIndex++;
            tab.Rows[startIndex]["P25TParamName"] = checkBoxControl_siteTrunking.ParameterText;
            // The two Enable/Disable rows take their flag straight from org_Row. A different
            // formatter is used here than for the numeric IDs.
            tab.Rows[startIndex]["P25TParamValue"] = GroupSetting.GroupList.ToEnableAndDisableString(org_Row["SiteTrunkingFlag"]);
            startIndex++;
            tab.Rows[startIndex]["P25TParamName"] = checkBoxControl_SUID.ParameterText;
            tab.Rows[startIndex]["P25TParamValue"] = GroupSetting.GroupList.ToDecAndHexString(org_Row["SUID"], false);
            startIndex++;
            tab.Rows[startIndex]["P25TParamName"] = buttonControl_FullSpectrum.ParameterText;
            tab.Rows[startIndex]["P25TParamValue"] = GroupSetting.GroupList.ToEnableAndDisableString(org_Row["FullSpectrumScanFlag"]);
        }

        /// <summary>
        /// Releases the designer's component container, if one was created, before the base class
        /// disposal.
        /// </summary>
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
        /// Builds every child control and adds it to panel_control, with layout suspended until the
        /// end. It sets the spin ranges that Save relies on, an alias limit of 14 characters, and a
        /// SUID default of 1 that matches init's fallback. Event handlers are attached afterwards
        /// by the constructor, not here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewSystemControl));
            this.textBoxControl_Alias = new View.BaseControl.ParameterTextBoxControl();
            this.digitAddrControl_WacnID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.digitAddrControl_SystemId = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.checkBoxControl_siteTrunking = new View.BaseControl.ParameterCheckBoxControl();
            this.buttonControl_SiteList = new View.BaseControl.ParameterButtonControl();
            this.buttonControl_ControlList = new View.BaseControl.ParameterButtonControl();
            this.buttonControl_FullSpectrum = new View.BaseControl.ParameterButtonControl();
            this.checkBoxControl_SUID = new View.BaseControl.ParameterCheckBoxControl();
            this.digitAddrControl_SUID = new View.AddrBaseControl.ParameterDigitAddrControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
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
            this.panel_control.Controls.Add(this.digitAddrControl_SUID);
            this.panel_control.Controls.Add(this.checkBoxControl_SUID);
            this.panel_control.Controls.Add(this.buttonControl_FullSpectrum);
            this.panel_control.Controls.Add(this.buttonControl_ControlList);
            this.panel_control.Controls.Add(this.buttonControl_SiteList);
            this.panel_control.Controls.Add(this.checkBoxControl_siteTrunking);
            this.panel_control.Controls.Add(this.digitAddrControl_SystemId);
            this.panel_control.Controls.Add(this.digitAddrControl_WacnID);
            this.panel_control.Controls.Add(this.textBoxControl_Alias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // textBoxControl_Alias
            // 
            this.textBoxControl_Alias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_Alias, "textBoxControl_Alias");
            this.textBoxControl_Alias.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.textBoxControl_Alias.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.textBoxControl_Alias.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.textBoxControl_Alias.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.textBoxControl_Alias.isOdd = false;
            this.textBoxControl_Alias.isSecondParameter = false;
            this.textBoxControl_Alias.Name = "textBoxControl_Alias";
            this.textBoxControl_Alias.ParameterBackColor = System.Drawing.Color.Transparent;
            this.textBoxControl_Alias.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.textBoxControl_Alias.ParameterLocation = new System.Drawing.Point(0, 0);
            this.textBoxControl_Alias.ParameterSize = new System.Drawing.Size(200, 28);
            this.textBoxControl_Alias.Setting = "";
            this.textBoxControl_Alias.SettingAutoSize = true;
            this.textBoxControl_Alias.SettingBackColor = System.Drawing.Color.Transparent;
            this.textBoxControl_Alias.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.textBoxControl_Alias.SettingLocation = new System.Drawing.Point(3, 1);
            this.textBoxControl_Alias.SettingSize = new System.Drawing.Size(393, 28);
            this.textBoxControl_Alias.SettingTextBoxSize = new System.Drawing.Size(170, 23);
            this.textBoxControl_Alias.SettingTextMaxLength = 14;
            this.textBoxControl_Alias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // digitAddrControl_WacnID
            // 
            this.digitAddrControl_WacnID.BackColor = System.Drawing.Color.Gainsboro;
            this.digitAddrControl_WacnID.DefaultText = "1";
            this.digitAddrControl_WacnID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_WacnID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.DefaultTextSize = new System.Drawing.Size(150, 28);
            resources.ApplyResources(this.digitAddrControl_WacnID, "digitAddrControl_WacnID");
            this.digitAddrControl_WacnID.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.isOdd = true;
            this.digitAddrControl_WacnID.isSecondParameter = false;
            this.digitAddrControl_WacnID.Maximum = new decimal(new int[] {
            1048575,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_WacnID.Name = "digitAddrControl_WacnID";
            this.digitAddrControl_WacnID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_WacnID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_WacnID.ParameterText = "WACN ID";
            this.digitAddrControl_WacnID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_WacnID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_WacnID.SettingSize = new System.Drawing.Size(393, 28);
            this.digitAddrControl_WacnID.SettingVisible = true;
            this.digitAddrControl_WacnID.Unit = "-";
            this.digitAddrControl_WacnID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_WacnID.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // digitAddrControl_SystemId
            // 
            this.digitAddrControl_SystemId.BackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.DefaultText = "1";
            this.digitAddrControl_SystemId.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_SystemId.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.DefaultTextSize = new System.Drawing.Size(150, 28);
            resources.ApplyResources(this.digitAddrControl_SystemId, "digitAddrControl_SystemId");
            this.digitAddrControl_SystemId.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.isOdd = false;
            this.digitAddrControl_SystemId.isSecondParameter = false;
            this.digitAddrControl_SystemId.Maximum = new decimal(new int[] {
            4095,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_SystemId.Name = "digitAddrControl_SystemId";
            this.digitAddrControl_SystemId.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.digitAddrControl_SystemId.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_SystemId.ParameterText = "System ID";
            this.digitAddrControl_SystemId.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_SystemId.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_SystemId.SettingSize = new System.Drawing.Size(393, 28);
            this.digitAddrControl_SystemId.SettingVisible = true;
            this.digitAddrControl_SystemId.Unit = "-";
            this.digitAddrControl_SystemId.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_SystemId.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // checkBoxControl_siteTrunking
            // 
            this.checkBoxControl_siteTrunking.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.checkBoxControl_siteTrunking, "checkBoxControl_siteTrunking");
            this.checkBoxControl_siteTrunking.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_siteTrunking.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_siteTrunking.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_siteTrunking.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.checkBoxControl_siteTrunking.isOdd = true;
            this.checkBoxControl_siteTrunking.isSecondParameter = false;
            this.checkBoxControl_siteTrunking.Name = "checkBoxControl_siteTrunking";
            this.checkBoxControl_siteTrunking.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_siteTrunking.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_siteTrunking.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_siteTrunking.ParameterSize = new System.Drawing.Size(200, 28);
            this.checkBoxControl_siteTrunking.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_siteTrunking.SettingChecked = false;
            this.checkBoxControl_siteTrunking.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_siteTrunking.SettingLocation = new System.Drawing.Point(10, 2);
            this.checkBoxControl_siteTrunking.SettingSize = new System.Drawing.Size(393, 28);
            // 
            // buttonControl_SiteList
            // 
            this.buttonControl_SiteList.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonControl_SiteList, "buttonControl_SiteList");
            this.buttonControl_SiteList.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_SiteList.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_SiteList.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.buttonControl_SiteList.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.buttonControl_SiteList.isOdd = false;
            this.buttonControl_SiteList.Name = "buttonControl_SiteList";
            this.buttonControl_SiteList.ParameterBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_SiteList.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.buttonControl_SiteList.ParameterLocation = new System.Drawing.Point(0, 0);
            this.buttonControl_SiteList.ParameterSize = new System.Drawing.Size(200, 28);
            this.buttonControl_SiteList.SettingAutoSize = false;
            this.buttonControl_SiteList.SettingBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_SiteList.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_SiteList.SettingLocation = new System.Drawing.Point(3, 0);
            this.buttonControl_SiteList.SettingSize = new System.Drawing.Size(393, 28);
            this.buttonControl_SiteList.SettingWidth = 170;
            // 
            // buttonControl_ControlList
            // 
            this.buttonControl_ControlList.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.buttonControl_ControlList, "buttonControl_ControlList");
            this.buttonControl_ControlList.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_ControlList.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_ControlList.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.buttonControl_ControlList.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.buttonControl_ControlList.isOdd = true;
            this.buttonControl_ControlList.Name = "buttonControl_ControlList";
            this.buttonControl_ControlList.ParameterBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_ControlList.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.buttonControl_ControlList.ParameterLocation = new System.Drawing.Point(0, 0);
            this.buttonControl_ControlList.ParameterSize = new System.Drawing.Size(200, 28);
            this.buttonControl_ControlList.SettingAutoSize = false;
            this.buttonControl_ControlList.SettingBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_ControlList.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_ControlList.SettingLocation = new System.Drawing.Point(3, 0);
            this.buttonControl_ControlList.SettingSize = new System.Drawing.Size(393, 28);
            this.buttonControl_ControlList.SettingWidth = 170;
            // 
            // buttonControl_FullSpectrum
            // 
            this.buttonControl_FullSpectrum.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonControl_FullSpectrum, "buttonControl_FullSpectrum");
            this.buttonControl_FullSpectrum.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_FullSpectrum.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_FullSpectrum.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.buttonControl_FullSpectrum.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.buttonControl_FullSpectrum.isOdd = false;
            this.buttonControl_FullSpectrum.Name = "buttonControl_FullSpectrum";
            this.buttonControl_FullSpectrum.ParameterBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_FullSpectrum.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.buttonControl_FullSpectrum.ParameterLocation = new System.Drawing.Point(0, 0);
            this.buttonControl_FullSpectrum.ParameterSize = new System.Drawing.Size(200, 28);
            this.buttonControl_FullSpectrum.SettingAutoSize = false;
            this.buttonControl_FullSpectrum.SettingBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_FullSpectrum.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_FullSpectrum.SettingLocation = new System.Drawing.Point(3, 0);
            this.buttonControl_FullSpectrum.SettingSize = new System.Drawing.Size(393, 28);
            this.buttonControl_FullSpectrum.SettingWidth = 170;
            // 
            // checkBoxControl_SUID
            // 
            this.checkBoxControl_SUID.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.checkBoxControl_SUID, "checkBoxControl_SUID");
            this.checkBoxControl_SUID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_SUID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.checkBoxControl_SUID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_SUID.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.checkBoxControl_SUID.isOdd = false;
            this.checkBoxControl_SUID.isSecondParameter = false;
            this.checkBoxControl_SUID.Name = "checkBoxControl_SUID";
            this.checkBoxControl_SUID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_SUID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.checkBoxControl_SUID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.checkBoxControl_SUID.ParameterSize = new System.Drawing.Size(200, 28);
            this.checkBoxControl_SUID.SettingBackColor = System.Drawing.Color.Transparent;
            this.checkBoxControl_SUID.SettingChecked = false;
            this.checkBoxControl_SUID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.checkBoxControl_SUID.SettingLocation = new System.Drawing.Point(10, 2);
            this.checkBoxControl_SUID.SettingSize = new System.Drawing.Size(393, 28);
            // 
            // digitAddrControl_SUID
            // 
            this.digitAddrControl_SUID.BackColor = System.Drawing.Color.Gainsboro;
            this.digitAddrControl_SUID.DefaultText = "1";
            this.digitAddrControl_SUID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SUID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_SUID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SUID.DefaultTextSize = new System.Drawing.Size(150, 28);
            resources.ApplyResources(this.digitAddrControl_SUID, "digitAddrControl_SUID");
            this.digitAddrControl_SUID.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.digitAddrControl_SUID.isOdd = true;
            this.digitAddrControl_SUID.isSecondParameter = false;
            this.digitAddrControl_SUID.Maximum = new decimal(new int[] {
            16777215,
            0,
            0,
            0});
            this.digitAddrControl_SUID.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.digitAddrControl_SUID.Name = "digitAddrControl_SUID";
            this.digitAddrControl_SUID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SUID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_SUID.ParameterLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SUID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_SUID.ParameterText = "SUID";
            this.digitAddrControl_SUID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SUID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_SUID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_SUID.SettingSize = new System.Drawing.Size(393, 28);
            this.digitAddrControl_SUID.SettingVisible = true;
            this.digitAddrControl_SUID.Unit = "-";
            this.digitAddrControl_SUID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_SUID.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(147)))), ((int)(((byte)(197)))), ((int)(((byte)(62)))));
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(193)))), ((int)(((byte)(59)))));
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(112)))), ((int)(((byte)(190)))), ((int)(((byte)(212)))));
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(393, 28);
            // 
            // NewSystemControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NewSystemControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
