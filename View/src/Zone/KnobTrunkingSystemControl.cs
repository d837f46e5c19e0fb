/*
 * Lets a channel choose a P25 trunking system and a protocol alias, shows read-only details of the
 * chosen system, and writes both choices back to a knob row. init fills the system combo from the
 * security table, selects the stored or first entry, then runs the selection handler. That handler
 * copies WACN ID, system ID and counts from the matching security row, loads three tables and the
 * SUID from a per-system SQLite file beside the profile database, and raises
 * TrunkingSystemChangedEvebtHandler. checkError must pass before Save, which dereferences both
 * selected values. DetailReport rebuilds the same display text from table rows.
 */
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.AddrBaseControl;
using View.BaseControl;
using View.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
namespace View.Zone
{
    /// <summary>P25 Trunking System Control.</summary> 
    public class KnobTrunkingSystemControl : BasePageControl
    {
        /// <summary>Handler for the trunking system changed event.</summary>
        public delegate void TrunkingSystemChangedHandler(string trunkingId, DataTable tabGroup_New, DataTable tabSubGroup, int SUID);

        ///<summary>process the changed event.</summary> 
        public event TrunkingSystemChangedHandler TrunkingSystemChangedEvebtHandler;

        #region private field

        /// <summary>suid,get from tabP25TrunkingSystem's SUID field.</summary> 
        private int SUID = -1;
        /// <summary>p25 trunking system(for tips).</summary> 
        private DataTable tabP25TrunkingSystem = null;
        /// <summary>sub group info.</summary> 
        private DataTable tabSubGroup = null;
        /// <summary>new talk group.</summary> 
        private DataTable tabGroup_New = null;

        /// <summary>Channel ID.</summary>
        private string m_channelID = "";
        /// <summary>P25TrunkingSystemKnob table row.</summary>
        private DataRow m_Row_tabP25TrunkingSystemKnob = null;
        /// <summary>tabP25TrunkingSecurity.</summary>
        private DataTable tabP25TrunkingSecurity = null;

        #endregion

        /// <summary>Constructor.</summary>
        public KnobTrunkingSystemControl()
        {
            // InitializeComponent must run before the subscriptions below, since both dereference
            // designer-created controls.
            InitializeComponent();
            // Selection changes in the system combo drive the whole refresh path; init also calls
            // this handler directly once.
            this.comboBoxControl_System.SettingComboBox.SelectedValueChanged += new EventHandler(System_SelectedValueChanged);
            this.comboBoxControl_System.TriangleChangedEventHandler += new EventHandler(comboBoxControl_System_TriangleChangedEventHandler);
        }

        /// <summary>
        /// trangle changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void comboBoxControl_System_TriangleChangedEventHandler(object sender, EventArgs e)
        {
            // The detail panel is visible only while the system combo reports its items as shown.
            this.panel_trunking.Visible = this.comboBoxControl_System.IsShowItems();
            this.upHeight();
        }
        /// <summary>Get Help Page</summary> 
        public override string HelpPage
        {
            get { return "7_4_TrunkingTGScan.html"; }
        }
        /// <summary>Initialize Help Key.</summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            // Maps each of the two combos to its help key.
            return new Dictionary<object, string>
            {            
                {this.comboBoxControl_System, "lblP25TrunkingSystem"}, 
                {this.comboBoxControl_ProtocolAlias, "lblProtocol"}
            };
        }

        #region Event

        /// <summary>system selected value changed.</summary> 
        private void System_SelectedValueChanged(object sender, EventArgs e)
        {
            // Ignores events raised before init has stored the security table; init stores it
            // before binding the combo, so later events pass this check.
            if (this.tabP25TrunkingSecurity == null) return;
            if (this.comboBoxControl_System.SettingComboBox.SelectedValue == null) return;
            string id = this.comboBoxControl_System.SettingComboBox.SelectedValue.ToString();
            // The id is quoted into a DataTable filter and only the first match is used. An id
            // with no row leaves the displays, cached tables and SUID unchanged and raises no
            // event.
            DataRow[] row = this.tabP25TrunkingSecurity.Select(string.Format("P25TrunkingID = '{0}'", id));
            if (row == null || row.Length == 0) return;
            // Convert.ToInt32 throws if WacnID or SystemID is DBNull or not numeric.
            this.digitAddrControl_WacnID.Value = Convert.ToInt32(row[0]["WacnID"]);
            this.digitAddrControl_SystemId.Value = Convert.ToInt32(row[0]["SystemID"]);
            // For example, a SiteCount of 3 is shown as "3 Site(s)".
            this.buttonControl_SiteList.Setting = string.Format("{0} Site(s)", row[0]["SiteCount"]);
            this.buttonControl_ControlList.Setting = string.Format("{0} Control CH(s)", row[0]["ControlCHCount"]);
            // Reloads tabP25TrunkingSystem, tabSubGroup, tabGroup_New and SUID from the per-system
            // file before they are read below and passed to subscribers.
            this.getP25TSystemTable(id);
            if (this.tabP25TrunkingSystem != null && this.tabP25TrunkingSystem.Rows.Count > 0)
                this.buttonControl_FullSpectrum.Setting = (this.tabP25TrunkingSystem.Rows[0]["FullSpectrumScanFlag"].ToString() == "1" ? "Enable" : "Disable");
            // Subscribers receive the freshly loaded tables, and a SUID of -1 when the system row
            // has no SUID value.
            if (this.TrunkingSystemChangedEvebtHandler != null)
                this.TrunkingSystemChangedEvebtHandler(id, this.tabGroup_New, this.tabSubGroup, this.SUID);
        }

        /// <summary> Get the sigle trunking db file path.</summary>
        /// <param name="id">trunking id</param>
        private string getTrunkingDBPath(string id)
        {
            // Treats the profile connection string as a file path, removes every ".db" from it and
            // uses the result as a folder holding one file per id; e.g. "C:\p\prof.db" with id "7"
            // gives "C:\p\prof\7.db".
            string dbFile = base.m_profileDB.ConnectionString.Replace(".db", "");
            return string.Format("{0}\\{1}.db", dbFile, id);
        }

        /// <summary> Get the tab about P25 Trunking.</summary> 
        private void getP25TSystemTable(string id)
        {
            SQLiteDataBase dbsql = new SQLiteDataBase(this.getTrunkingDBPath(id));
            List<string> tablist = new List<string>();
            tablist.Add("tabP25TrunkingSystem");
            tablist.Add("tabSubGroup");
            tablist.Add("tabGroup_New");
            // The returned list is read by position, so the order of names in tablist decides
            // which DataTable lands in which field.
            List<DataTable> temptablist = dbsql.ExcDataTableByTableName(tablist);
            this.tabP25TrunkingSystem = temptablist[0];
            this.tabSubGroup = temptablist[1];
            this.tabGroup_New = temptablist[2];
            // Expects at least one system row; an empty or DBNull SUID (DBNull.ToString() gives an
            // empty string) becomes -1.
            if (!string.IsNullOrEmpty(this.tabP25TrunkingSystem.Rows[0]["SUID"].ToString()))
                this.SUID = Convert.ToInt32(this.tabP25TrunkingSystem.Rows[0]["SUID"]);
            else
                this.SUID = -1;
        }
        #endregion

        #region KnobCreate
        /// <summary>Initialize knob data for ComboBox and Text.</summary> 
        public void init(string ChannelID, DataRow tabP25TrunkingSystemKnob, DataTable tabProtocolSetting, DataTable tabP25TrunkingSecurity)
        {
            // Keeps the knob row so Save writes back to it, and the security table so the
            // selection handler can look up details.
            m_channelID = ChannelID;
            m_Row_tabP25TrunkingSystemKnob = tabP25TrunkingSystemKnob;
            this.tabP25TrunkingSecurity = tabP25TrunkingSecurity;

            List<NameValueVModel> dataSourceList = new List<NameValueVModel>();
            // Each security row becomes one entry whose Value is its P25TrunkingID and whose text
            // uses the localized format with WACN ID and system ID in uppercase hex, e.g. 1048575
            // shows as FFFFF and 4095 as FFF.
            foreach (DataRow row in tabP25TrunkingSecurity.Rows)
            {
                dataSourceList.Add(new NameValueVModel()
                {
                    Name = string.Format(LKeyU4.ucTrunkingTGScan_cboP25TrunkingSysDataSource, row["SystemName"].ToString(),
                        Convert.ToInt32(row["WacnID"].ToString()).ToString("X"),
                        Convert.ToInt32(row["SystemID"].ToString()).ToString("X"),
                        row["ControlCHCount"], row["SiteCount"]),
                    Value = row["P25TrunkingID"].ToString()
                });
            }
            // Member names are set before binding so SelectedValue yields the id string rather
            // than the whole model.
            this.comboBoxControl_System.SettingComboBox.ValueMember = "Value";
            this.comboBoxControl_System.SettingComboBox.DisplayMember = "Name";
            CommonFunction.setComboBoxData(dataSourceList, this.comboBoxControl_System.SettingComboBox
                , new EventHandler(this.System_SelectedValueChanged));
            // With no stored id the first entry is chosen if the list has any; otherwise the
            // stored id is selected by value.
            if (string.IsNullOrEmpty(this.m_Row_tabP25TrunkingSystemKnob["P25TrunkingID"].ToString()))
            {
                if (dataSourceList.Count > 0)
                    this.comboBoxControl_System.SettingComboBox.SelectedIndex = 0;
            }
            else
            {
                this.comboBoxControl_System.SettingComboBox.SelectedValue
                    = this.m_Row_tabP25TrunkingSystemKnob["P25TrunkingID"].ToString();
            }
            // Called explicitly so details, tables and the event are refreshed even when the
            // selection above raised no change event.
            this.System_SelectedValueChanged(null, null);

            List<NameValueVModel> protocolDataSourceList = new List<NameValueVModel>();
            foreach (DataRow row in tabProtocolSetting.Rows)
            {
                int duplexmode = Convert.ToInt32(row["ProtocolType"]);
                // Only protocol rows with ProtocolType 9 are offered, which the code marks as P25
                // trunking.
                if (duplexmode == 9/*P25Trunking*/)
                {
                    protocolDataSourceList.Add(new NameValueVModel()
                    {
                        Value = row["ID"].ToString(),
                        Name = row["ProtocolName"].ToString()
                    });
                }
            }
            this.comboBoxControl_ProtocolAlias.SettingComboBox.ValueMember = "Value";
            this.comboBoxControl_ProtocolAlias.SettingComboBox.DisplayMember = "Name";
            // Bound directly, with no handler attached to this combo's changes.
            this.comboBoxControl_ProtocolAlias.SettingComboBox.DataSource = protocolDataSourceList;
            // Same stored-or-first rule as the system combo, keyed on ProtocolSettingID.
            if (string.IsNullOrEmpty(this.m_Row_tabP25TrunkingSystemKnob["ProtocolSettingID"].ToString()))
            {
                if (protocolDataSourceList.Count > 0)
                    this.comboBoxControl_ProtocolAlias.SettingComboBox.SelectedIndex = 0;
            }
            else
            {
                this.comboBoxControl_ProtocolAlias.SettingComboBox.SelectedValue
                    = this.m_Row_tabP25TrunkingSystemKnob["ProtocolSettingID"].ToString();
            }
        }
        #endregion

        /// <summary>Notify the row has changed.</summary>
        /// <param name="tabName">table name.</param>
        /// <param name="PrimaryKey">primary key.</param>
        public override void NotifyApplyRowChange(string tabName, string PrimaryKey)
        {
            // Only changes from these two source tables affect this page; any other table name is
            // ignored.
            if (tabName == "tabP25TrunkingSecurity")
            {
                this.ApplyComboBoxControlValue(this.comboBoxControl_System.SettingComboBox, PrimaryKey);
            }
            else if (tabName == "tabProtocolSetting")
            {
                this.ApplyComboBoxControlValue(this.comboBoxControl_ProtocolAlias.SettingComboBox, PrimaryKey);
            }
        }

        #region overrite
        /// <summary>overwrite: Check Error</summary> 
        public override bool checkError()
        {
            string errorInfo = string.Empty;
            // The system combo is checked first, so each call shows at most one message.
            if (this.comboBoxControl_System.SettingComboBox.SelectedValue == null)
            {
                errorInfo = "Please select P25 Trunking System. P25 Trunking System can be set in the pervious step \"P25 Trunking System Setting\".";
                this.ErrorProviderAddError(this.comboBoxControl_System.SettingComboBox, errorInfo);
                PPSMessageBox.PromptInfo(errorInfo);
                return false;
            }
            else if (this.comboBoxControl_ProtocolAlias.SettingComboBox.SelectedValue == null)
            {
                errorInfo = "Please select P25 Trunking Protocol Alias. P25 Trunking Protocol can be set in the pervious step \"Protocol Parameter Setting\".";
                this.ErrorProviderAddError(this.comboBoxControl_ProtocolAlias.SettingComboBox, errorInfo);
                PPSMessageBox.PromptInfo(errorInfo);
                return false;
            }
            return true;
        }

        /// <summary>Check Warning</summary> 
        public string checkWarning()
        {
            // Always empty; this page raises no warnings.
            return string.Empty;
        }

        /// <summary>Save Handler</summary>
        public override bool Save()
        {
            // Needs a selection in both combos, which checkError verifies; a null SelectedValue
            // here throws.
            this.m_Row_tabP25TrunkingSystemKnob["P25TrunkingID"]
                = this.comboBoxControl_System.SettingComboBox.SelectedValue.ToString();
            this.m_Row_tabP25TrunkingSystemKnob["ProtocolSettingID"]
                = this.comboBoxControl_ProtocolAlias.SettingComboBox.SelectedValue.ToString();
            return true;
        }
        #endregion

        /// <summary>Set the default value.</summary>
        /// <param name="row"></param>
        public static void setDefaut(DataRow row)
        {
            // Empty ids make init fall back to the first available system and protocol.
            row["P25TrunkingID"] = "";
            row["ProtocolSettingID"] = "";
        }

        #region output excel
        /// <summary>Detail Report.</summary>
        /// <param name="tab"></param>
        /// <param name="ChannelID"></param>
        /// <param name="tabSingleConvCHKnobRow"></param>
        public void DetailReport(DataTable tab, string ChannelID, DataRow tabSingleConvCHKnobRow, DataTable tabProtocolSetting
            , DataTable tabP25TrunkingSecurity)
        {
            //P25 Trunking System
            int index = tab.Rows.Count;
            // index holds the row count before AddTableRow, and that position is then written as
            // the new row.
            Common.Common.AddTableRow(tab, 1);
            tab.Rows[index]["ParamName"] = this.comboBoxControl_System.ParameterText;
            // Uses the stored id from the passed knob row, not the control's selection; the value
            // stays empty when no security row matches, and otherwise matches the combo entry
            // text.
            DataRow[] drs = tabP25TrunkingSecurity.Select(string.Format("P25TrunkingID = '{0}'"
                , tabSingleConvCHKnobRow["P25TrunkingID"]));
            string paramValue = "";
            if (drs != null && drs.Length > 0)
            {
                paramValue = string.Format(LKeyU4.ucTrunkingTGScan_cboP25TrunkingSysDataSource
                    , drs[0]["SystemName"].ToString(),
                        Convert.ToInt32(drs[0]["WacnID"].ToString()).ToString("X"),
                        Convert.ToInt32(drs[0]["SystemID"].ToString()).ToString("X"),
                        drs[0]["ControlCHCount"], drs[0]["SiteCount"]);
            }
            tab.Rows[index]["ParamValue"] = paramValue;
            //Protocol - Alias
            index++;
            Common.Common.AddTableRow(tab, 1);
            tab.Rows[index]["ParamName"] = this.comboBoxControl_ProtocolAlias.ParameterText;
            paramValue = "";
            // Resolves ProtocolSettingID against the ID column and reports ProtocolName, or an
            // empty value when nothing matches.
            DataRow[] drs2 = tabProtocolSetting.Select(string.Format("ID = '{0}'"
                , tabSingleConvCHKnobRow["ProtocolSettingID"]));
            if (drs2 != null && drs2.Length > 0)
            {
                paramValue = drs2[0]["ProtocolName"].ToString();
            }
            tab.Rows[index]["ParamValue"] = paramValue;
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// The five read-only detail controls sit inside panel_trunking, which the combo's triangle
        /// toggle shows or hides.
        /// </summary>
        private ParameterComboBoxControl comboBoxControl_System;
        private ParameterDigitAddrControl digitAddrControl_SystemId;
        private ParameterDigitAddrControl digitAddrControl_WacnID;
        private ParameterBaseControl buttonControl_FullSpectrum;
        private ParameterBaseControl buttonControl_ControlList;
        private ParameterBaseControl buttonControl_SiteList;
        private ParameterComboBoxControl comboBoxControl_ProtocolAlias;
        private ParameterHeaderControl parameterHeaderControl1;
        private StepNoteControl stepNoteControl1;
        private FoucePanel panel_trunking;

        /// <summary>Required designer variable.</summary>
        private IContainer components = null;

        /// <summary>Clean up any resources being used.</summary>
        /// <param name="disposing">true if managed resources should be disposed.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container, then lets the base class release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>Required method for Designer support.</summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(KnobTrunkingSystemControl));
            this.comboBoxControl_System = new ParameterComboBoxControl();
            this.digitAddrControl_SystemId = new ParameterDigitAddrControl();
            this.digitAddrControl_WacnID = new ParameterDigitAddrControl();
            this.buttonControl_FullSpectrum = new ParameterBaseControl();
            this.buttonControl_ControlList = new ParameterBaseControl();
            this.buttonControl_SiteList = new ParameterBaseControl();
            this.comboBoxControl_ProtocolAlias = new ParameterComboBoxControl();
            this.parameterHeaderControl1 = new ParameterHeaderControl();
            this.stepNoteControl1 = new StepNoteControl();
            this.panel_trunking = new FoucePanel();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_trunking.SuspendLayout();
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
            this.panel_control.Controls.Add(this.comboBoxControl_ProtocolAlias);
            this.panel_control.Controls.Add(this.panel_trunking);
            this.panel_control.Controls.Add(this.comboBoxControl_System);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // comboBoxControl_System
            // 
            this.comboBoxControl_System.BackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_System.ComboBoxWidth = 350;
            resources.ApplyResources(this.comboBoxControl_System, "comboBoxControl_System");
            this.comboBoxControl_System.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_System.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_System.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_System.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_System.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_System.FormatString = "";
            this.comboBoxControl_System.FormattingEnabled = true;
            this.comboBoxControl_System.isOdd = false;
            this.comboBoxControl_System.isSecondParameter = false;
            this.comboBoxControl_System.Items.AddRange(new object[] {
                resources.GetString("comboBoxControl_System.Items"),
                resources.GetString("comboBoxControl_System.Items1"),
                resources.GetString("comboBoxControl_System.Items2")});
            this.comboBoxControl_System.Name = "comboBoxControl_System";
            this.comboBoxControl_System.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_System.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_System.ParameterLocation = new System.Drawing.Point(18, 0);
            this.comboBoxControl_System.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_System.SettingAutoSize = false;
            this.comboBoxControl_System.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_System.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_System.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_System.SettingSize = new System.Drawing.Size(375, 28);
            this.comboBoxControl_System.TriangleVisible = true;
            // 
            // digitAddrControl_SystemId
            // 
            this.digitAddrControl_SystemId.BackColor = System.Drawing.Color.Gainsboro;
            this.digitAddrControl_SystemId.DefaultText = "";
            this.digitAddrControl_SystemId.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_SystemId.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_SystemId.DefaultTextSize = new System.Drawing.Size(150, 28);
            resources.ApplyResources(this.digitAddrControl_SystemId, "digitAddrControl_SystemId");
            this.digitAddrControl_SystemId.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.digitAddrControl_SystemId.isOdd = true;
            this.digitAddrControl_SystemId.isSecondParameter = true;
            this.digitAddrControl_SystemId.Maximum = new decimal(new int[] { 4095, 0, 0, 0 });
            this.digitAddrControl_SystemId.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.digitAddrControl_SystemId.Name = "digitAddrControl_SystemId";
            this.digitAddrControl_SystemId.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.digitAddrControl_SystemId.ParameterLocation = new System.Drawing.Point(18, 0);
            this.digitAddrControl_SystemId.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_SystemId.ParameterText = "System ID";
            this.digitAddrControl_SystemId.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_SystemId.SettingEnabled = false;
            this.digitAddrControl_SystemId.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_SystemId.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_SystemId.SettingSize = new System.Drawing.Size(375, 28);
            this.digitAddrControl_SystemId.SettingVisible = true;
            this.digitAddrControl_SystemId.Unit = "-";
            this.digitAddrControl_SystemId.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_SystemId.Value = new decimal(new int[] { 0, 0, 0, 0 });
            // 
            // digitAddrControl_WacnID
            // 
            this.digitAddrControl_WacnID.BackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.DefaultText = "";
            this.digitAddrControl_WacnID.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.digitAddrControl_WacnID.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.digitAddrControl_WacnID.DefaultTextSize = new System.Drawing.Size(150, 28);
            resources.ApplyResources(this.digitAddrControl_WacnID, "digitAddrControl_WacnID");
            this.digitAddrControl_WacnID.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.digitAddrControl_WacnID.isOdd = false;
            this.digitAddrControl_WacnID.isSecondParameter = true;
            this.digitAddrControl_WacnID.Maximum = new decimal(new int[] { 1048575, 0, 0, 0 });
            this.digitAddrControl_WacnID.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.digitAddrControl_WacnID.Name = "digitAddrControl_WacnID";
            this.digitAddrControl_WacnID.ParameterBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.digitAddrControl_WacnID.ParameterLocation = new System.Drawing.Point(18, 0);
            this.digitAddrControl_WacnID.ParameterSize = new System.Drawing.Size(200, 28);
            this.digitAddrControl_WacnID.ParameterText = "WACN ID";
            this.digitAddrControl_WacnID.SettingBackColor = System.Drawing.Color.Transparent;
            this.digitAddrControl_WacnID.SettingEnabled = false;
            this.digitAddrControl_WacnID.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.digitAddrControl_WacnID.SettingLocation = new System.Drawing.Point(3, 1);
            this.digitAddrControl_WacnID.SettingSize = new System.Drawing.Size(375, 28);
            this.digitAddrControl_WacnID.SettingVisible = true;
            this.digitAddrControl_WacnID.Unit = "-";
            this.digitAddrControl_WacnID.UnitLocation = new System.Drawing.Point(155, 4);
            this.digitAddrControl_WacnID.Value = new decimal(new int[] { 0, 0, 0, 0 });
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
            this.buttonControl_FullSpectrum.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_FullSpectrum.ParameterLocation = new System.Drawing.Point(18, 0);
            this.buttonControl_FullSpectrum.ParameterSize = new System.Drawing.Size(200, 28);
            this.buttonControl_FullSpectrum.SettingBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_FullSpectrum.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_FullSpectrum.SettingLocation = new System.Drawing.Point(0, 0);
            this.buttonControl_FullSpectrum.SettingSize = new System.Drawing.Size(375, 28);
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
            this.buttonControl_ControlList.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_ControlList.ParameterLocation = new System.Drawing.Point(18, 0);
            this.buttonControl_ControlList.ParameterSize = new System.Drawing.Size(200, 28);
            this.buttonControl_ControlList.SettingBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_ControlList.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_ControlList.SettingLocation = new System.Drawing.Point(0, 0);
            this.buttonControl_ControlList.SettingSize = new System.Drawing.Size(375, 28);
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
            this.buttonControl_SiteList.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_SiteList.ParameterLocation = new System.Drawing.Point(18, 0);
            this.buttonControl_SiteList.ParameterSize = new System.Drawing.Size(200, 28);
            this.buttonControl_SiteList.SettingBackColor = System.Drawing.Color.Transparent;
            this.buttonControl_SiteList.SettingFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.buttonControl_SiteList.SettingLocation = new System.Drawing.Point(0, 0);
            this.buttonControl_SiteList.SettingSize = new System.Drawing.Size(375, 28);
            // 
            // comboBoxControl_ProtocolAlias
            // 
            this.comboBoxControl_ProtocolAlias.BackColor = System.Drawing.Color.Gainsboro;
            this.comboBoxControl_ProtocolAlias.ComboBoxWidth = 190;
            resources.ApplyResources(this.comboBoxControl_ProtocolAlias, "comboBoxControl_ProtocolAlias");
            this.comboBoxControl_ProtocolAlias.DefaultTextBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_ProtocolAlias.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 10F);
            this.comboBoxControl_ProtocolAlias.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_ProtocolAlias.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.comboBoxControl_ProtocolAlias.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxControl_ProtocolAlias.FormatString = "";
            this.comboBoxControl_ProtocolAlias.FormattingEnabled = true;
            this.comboBoxControl_ProtocolAlias.isOdd = true;
            this.comboBoxControl_ProtocolAlias.isSecondParameter = false;
            this.comboBoxControl_ProtocolAlias.Items.AddRange(new object[] {
                resources.GetString("comboBoxControl_ProtocolAlias.Items"),
                resources.GetString("comboBoxControl_ProtocolAlias.Items1"),
                resources.GetString("comboBoxControl_ProtocolAlias.Items2")});
            this.comboBoxControl_ProtocolAlias.Name = "comboBoxControl_ProtocolAlias";
            this.comboBoxControl_ProtocolAlias.ParameterBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_ProtocolAlias.ParameterFont = new System.Drawing.Font("Trebuchet MS", 10F, System.Drawing.FontStyle.Bold);
            this.comboBoxControl_ProtocolAlias.ParameterLocation = new System.Drawing.Point(0, 0);
            this.comboBoxControl_ProtocolAlias.ParameterSize = new System.Drawing.Size(200, 28);
            this.comboBoxControl_ProtocolAlias.SettingAutoSize = false;
            this.comboBoxControl_ProtocolAlias.SettingBackColor = System.Drawing.Color.Transparent;
            this.comboBoxControl_ProtocolAlias.SettingFont = new System.Drawing.Font("Trebuchet MS", 10.5F);
            this.comboBoxControl_ProtocolAlias.SettingLocation = new System.Drawing.Point(3, 0);
            this.comboBoxControl_ProtocolAlias.SettingSize = new System.Drawing.Size(375, 28);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.DefaultTextBackColor = System.Drawing.Color.FromArgb(147, 197, 62);
            this.parameterHeaderControl1.DefaultTextFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.DefaultTextLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.DefaultTextSize = new System.Drawing.Size(150, 28);
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            this.parameterHeaderControl1.ParameterBackColor = System.Drawing.Color.FromArgb(235, 193, 59);
            this.parameterHeaderControl1.ParameterFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.ParameterLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.ParameterSize = new System.Drawing.Size(200, 28);
            this.parameterHeaderControl1.SettingBackColor = System.Drawing.Color.FromArgb(112, 190, 212);
            this.parameterHeaderControl1.SettingFont = new System.Drawing.Font("Trebuchet MS", 12F, System.Drawing.FontStyle.Bold);
            this.parameterHeaderControl1.SettingLocation = new System.Drawing.Point(0, 0);
            this.parameterHeaderControl1.SettingSize = new System.Drawing.Size(375, 28);
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // panel_trunking
            // 
            this.panel_trunking.Controls.Add(this.buttonControl_FullSpectrum);
            this.panel_trunking.Controls.Add(this.buttonControl_ControlList);
            this.panel_trunking.Controls.Add(this.buttonControl_SiteList);
            this.panel_trunking.Controls.Add(this.digitAddrControl_SystemId);
            this.panel_trunking.Controls.Add(this.digitAddrControl_WacnID);
            resources.ApplyResources(this.panel_trunking, "panel_trunking");
            this.panel_trunking.Name = "panel_trunking";
            // 
            // KnobTrunkingSystemControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "KnobTrunkingSystemControl";
            this.NoteVisible = true;
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_trunking.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
