/*
 * Shows talk groups in a grid and runs in one of two modes. In edit mode, editModeInit binds the
 * caller's group table itself and adds display-only columns whose text is derived from the stored
 * address columns. Users can then add, delete, paste, import, export and edit protocol addresses
 * through dialogs, and Save writes the table to the profile database. In select mode,
 * SelectModeInit binds a filtered, sorted copy with checkboxes, and Save rewrites the
 * grouping-of-group link rows for one grouping ID after rejecting duplicate addresses. Static
 * helpers convert between stored address strings, grid display text and import text, and
 * updateOneItemsCellsEnaled keeps the alert-tone and key cells' read-only state in step with each
 * row's values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


using System.Data;
using View.BaseControl;
using Raldafen.SQLite;
using View.Common;
using System.Drawing;
using Raldafen.Controls;
using View.AddrBaseControl;
using View.Profile;

using PpsLanguage.Properties;
using PPSDataGridView = Raldafen.Controls.PPSDataGridView;
using System.IO;
using System.Text.RegularExpressions;
using Raldafen.PPSLog;
using View.VoicePlay;
using View.ResourcesDefine;

namespace View.GroupSetting
{
    public partial class GroupList : BasePageControl
    {
        /// <summary>
        /// Link rows that pair a GroupingID with a GroupID. The table is passed in by the caller
        /// and mutated in place by Save, both deleteGrouping overloads and import, so the caller
        /// sees every change.
        /// </summary>
        DataTable m_tabGroupingOfGroup;
        /// <summary>
        /// Starts as an empty clone of the link table in CheckRedTab. After a successful import,
        /// button_Import_Click appends its rows to m_tabGroupingOfGroup.
        /// </summary>
        DataTable m_tabGroupingOfGroup_Copy;

        #region rcl

        /// <summary>
        /// Makes init run once per instance. Both mode initialisers call init, and loading the
        /// combo lists twice would replace their data sources.
        /// </summary>
        bool m_init = false;
        /// <summary>
        /// Row cap used by add, paste, import and the add-button state. addNewGroup refuses at
        /// exactly this count, and paste and import stop adding once the table reaches it.
        /// </summary>
        int MaxCount = 8192;

        /// <summary>
        /// In edit mode this is the caller's own table, so grid edits land in it directly. In
        /// select mode it is a fresh table built from a filtered copy, so checkbox changes never
        /// touch the caller's group table.
        /// </summary>
        DataTable m_tabGroup_New = null;
        /// <summary>
        /// Grouping table whose Type column deleteGrouping(int, ProtocolType) and EditGrouping
        /// compare against a protocol type. It is only set by editModeInit.
        /// </summary>
        DataTable m_tabGroupGrouping = null;
        /// <summary>
        /// True only after editModeInit. It decides which toolbar labels updateDgvToolBar fills,
        /// whether cell clicks open address dialogs, and whether enabled alert-tone and key cells
        /// stay editable.
        /// </summary>
        bool m_EditMode = false;

        /// <summary>
        /// Called by addNewGroup with the new row after the row has been added. A select-mode
        /// instance subscribes here on the edit-mode instance so that it can copy the row into its
        /// own list.
        /// </summary>
        public AddNewGroupHandler AddNewGroupEvent = null;

        public delegate void AddNewGroupHandler(DataRow r);

        #endregion

        #region grouping_rcl

        /// <summary>
        /// Grouping whose link rows Save replaces in select mode. It is set by SelectModeInit.
        /// </summary>
        string m_GroupingID = string.Empty;
        /// <summary>
        /// Checkbox limit passed to the grid in select mode. It keeps 8192 unless SelectModeInit
        /// picks a smaller cap for the protocol type.
        /// </summary>
        int SelectMaxCount = 8192;
        /// <summary>
        /// Edit-mode instance that button_Select_add_Click asks to create a new group. It is null
        /// unless SelectModeInit received one.
        /// </summary>
        GroupList m_GroupEditMainControl = null;
        /// <summary>
        /// Protocol chosen in SelectModeInit. It filters which rows are listed, which address Save
        /// checks for duplicates, and which address columns are shown. None shows every row and
        /// every address column.
        /// </summary>
        ProtocolType m_selectType = ProtocolType.None;

        #endregion

        /// <summary>
        /// Lets dgv_Paint run the full cell-state pass only on the grid's first paint.
        /// </summary>
        bool m_firstPaint = false;

        /// <summary>
        /// Maps each GroupID to its link rows. CheckRedTab rebuilds it from a copy of the link
        /// table before an import, and EditGrouping reads from it.
        /// </summary>
        Dictionary<string, List<DataRow>> GroupingOfGroupMap = new Dictionary<string, List<DataRow>>();

        /// <summary>
        /// Sets up grid styling, sort rules, the context menu, cursor columns and the selection
        /// event. Data is bound later by editModeInit or SelectModeInit, so no rows exist yet.
        /// </summary>
        public GroupList()
        {
            InitializeComponent();
            dgv.Style1();
            SetDgvHeaderStyle();
            dgv.ColumnHeadersHeight = 45;
            dgv.RowTemplate.Height = 56;

            // Registers the checkbox, name and protocol display columns as sortable through the
            // grid's own sort lists.
            dgv.SortColumnIndexList.Add(Column_Select.Index);
            dgv.SortColumnIndexList.Add(Column_GroupAlias.Index);
            dgv.SortColumnIndexList.Add(Column_5Tone.Index);
            dgv.SortColumnIndexList.Add(Column_MDC.Index);
            dgv.SortColumnIndexList.Add(Column_UDC.Index);
            dgv.SortColumnIndexList.Add(Column_DMR.Index);
            dgv.SortColumnIndexList.Add(Column_P25.Index);

            // The MDC, DMR and P25 display cells hold multi-line "DEC/HEX" text. They are
            // registered for integer sorting, and each is mapped to its raw address column.
            dgv.SortColumnIndexConvertToIntList.Add(Column_MDC.Index);
            dgv.SortColumnIndexConvertToIntList.Add(Column_DMR.Index);
            dgv.SortColumnIndexConvertToIntList.Add(Column_P25.Index);
            dgv.SortColumnIndexsConvertMap.Add(Column_MDC.Index, Column_MDCAddr.Index);
            dgv.SortColumnIndexsConvertMap.Add(Column_DMR.Index, Column_DMRAddr.Index);
            dgv.SortColumnIndexsConvertMap.Add(Column_P25.Index, Column_P25Addr.Index);

            dgv.AllowDrop = true;
            // GroupID holds a GUID for each row, so it is the key column the grid uses to identify
            // rows.
            dgv.PrimaryKeyColumnIndex = Column_ID.Index;

            // The Add and Delete menu items call the toolbar button handlers, so both paths apply
            // the same caps and checks.
            dgv.initContextMenu(true, true);
            dgv.AddMenuItem.Click += AddMenuItem_Click;
            dgv.DeleteMenuItem.Click += DeleteMenuItem_Click;
            dgv.PasteMenuItem.Click += PasteMenuItem_Click;

            dgv.CharacterManageColumnIndexList.Add(Column_GroupAlias.Index);
            dgv.OnlyCheckChracterEmpty = true;
            // The range relies on the column order given to Columns.AddRange in
            // InitializeComponent. Every column from Column_2Tone through Column_P25Sub3Addr gets
            // a hand cursor and a tooltip, so reordering those columns changes which ones are
            // covered.
            for (int i = Column_2Tone.Index; i <= Column_P25Sub3Addr.Index; i++)
            {
                dgv.CursorHandColumnIndexList.Add(i);
                dgv.CursorHandNeedToolTipColumnIndexList.Add(i);
            }

            dgv.selectEvent += new System.Windows.Forms.DataGridViewCellEventHandler(this.selectEventHandler);
        }

        /// <summary>
        /// Raised by the grid when a selection changes. It refreshes the counters and cell states.
        /// </summary>
        private void selectEventHandler(object sender, DataGridViewCellEventArgs e) {
            this.updateDgvToolBar(true);
        }


        /// <summary>
        /// Passes null sender and args. button_add_Click ignores both.
        /// </summary>
        private void AddMenuItem_Click(object sender, EventArgs e)
        {
            button_add_Click(null, null);
        }

        /// <summary>
        /// Passes null arguments. The delete handler reads the grid's SelectedRows itself.
        /// </summary>
        private void DeleteMenuItem_Click(object sender, EventArgs e)
        {
            button_delete_Click(null, null);
        }

        /// <summary>
        /// Clipboard data is keyed by this table's name, so only rows copied from a table with the
        /// same name can be pasted. Each pasted row is copied by column name. Its display columns
        /// are rebuilt from the addresses, it gets a new GUID and GroupNo, it is renamed if the
        /// name is taken, and combo values outside the current lists are replaced. Only the first
        /// clipboard table is used.
        /// </summary>
        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            if (Raldafen.Controls.CopyPasteFunction.hadBoardData(m_tabGroup_New.TableName))
            {
                List<DataTable> lis = Raldafen.Controls.CopyPasteFunction.getBoardDataList(m_tabGroup_New.TableName);
                // These casts give null if init has not loaded the combo columns. The list
                // overload of setDefault then returns without touching the column.
                List<NameValueVModel> v1 = this.Column_AlertMode.DataSource as List<NameValueVModel>;
                List<NameValueVModel> v2 = this.Column_AlertTone.DataSource as List<NameValueVModel>;
                List<NameValueVModel> v3 = this.Column_BackgroundColor.DataSource as List<NameValueVModel>;
                List<NameValueVModel> v4 = this.Column_EncryptionKey.DataSource as List<NameValueVModel>;

                if (lis != null && lis.Count > 0 && lis[0].Rows.Count > 0)
                {
                    // Stops once the table reaches MaxCount. For example, with 8190 rows and 5
                    // clipboard rows, only 2 rows are added and the rest are dropped without a
                    // message.
                    for (int i = 0; i < lis[0].Rows.Count && m_tabGroup_New.Rows.Count < this.MaxCount; i++)
                    {
                        DataRow dest = m_tabGroup_New.NewRow();
                        CopyRow(dest, lis[0].Rows[i]);

                        // recover other colum
                        dest["TwoTone"] = addrToString(ProtocolType.TwoTone, dest["TwoToneAddr"], true);
                        dest["FiveTone"] = addrToString(ProtocolType.FiveSixTone, dest["FiveToneAddr"], true);
                        dest["MDC"] = addrToString(ProtocolType.MDC1200, dest["MDCAddr"], true);
                        dest["UDC"] = string.IsNullOrEmpty( dest["UDCAddr"].ToString() ) ? 0 : 1;

                        dest["DMR"] = addrToString(ProtocolType.DMR, dest["DMRAddr"], true);
                        dest["P25"] = addrToString(ProtocolType.P25C, dest["P25Addr"], true);
                        dest["P25Sub1"] = addrToString(ProtocolType.P25CSubGroup_TwoToneType1, dest["P25Sub1Addr"], true);
                        dest["P25Sub2"] = addrToString(ProtocolType.P25CSubGroup_TwoToneType2, dest["P25Sub2Addr"], true);
                        dest["P25Sub3"] = addrToString(ProtocolType.P25CSubGroup_UniAddr, dest["P25Sub3Addr"], true);

                        // A fresh GUID keeps the pasted row from sharing a primary key with the
                        // row it was copied from.
                        dest["GroupID"] = Guid.NewGuid().ToString();
                        dest["Flag"] = PPSDataGridView.Bitmap_Empty;
                        dest["Select"] = false;

                        // A pasted name that already exists in the table is replaced by the next
                        // generated "Group" name instead of being kept twice.
                        if (CommonFunction.FindRowIndexWithSameName(dest["GroupName"].ToString(), m_tabGroup_New, "GroupName", -1) > -1)
                            dest["GroupName"] = CommonFunction.GetNextName("Group", m_tabGroup_New, "GroupName", false);

                        // GroupNo is always regenerated, so a copied number is never reused.
                        dest["GroupNo"] = CommonFunction.GetNextName("", m_tabGroup_New, "GroupNo", true);

                        // These defaults fill only empty values. A value carried over from the
                        // clipboard row is kept, except for Type, Priority, DutyStatus and
                        // KeyStrapOption, which are overwritten.
                        GroupList.setDefault(dest, "RecordFlag", 1);
                        dest["Type"] = "0";
                        GroupList.setDefault(dest, "Relay", "0");
                        GroupList.setDefault(dest, "RelayDisplay", relayToDisplay("0"));
                        dest["Priority"] = "0";
                        dest["DutyStatus"] = "0";

                        GroupList.setDefault(dest, "AlertMode", v1);
                        GroupList.setDefault(dest, "AlertToneID", v2);
                        GroupList.setDefault(dest, "BackgroundColor", v3);
                        dest["KeyStrapOption"] = 2;
                        GroupList.setDefault(dest, "EncryptionKeyID", v4);

                        m_tabGroup_New.Rows.Add(dest);
                    }
                    // Moves the grid to the last row, where the last pasted row ends up after the
                    // Rows.Add calls.
                    dgv.setCurrentRow(m_tabGroup_New.Rows.Count - 1);
                    this.updateDgvToolBar(true);
                }
            }
        }

        /// <summary>
        /// Copies each value whose column name exists in both tables, so tables with different
        /// layouts can exchange rows. Columns that only dest has keep their current values, and
        /// each copied value is written to the log.
        /// </summary>
        public static void CopyRow(DataRow dest, DataRow source)
        {
            foreach (DataColumn col in dest.Table.Columns)
            {
                if (source.Table.Columns.Contains(col.ColumnName))
                {
                    Log.error("col [{0}]  {1}", col.ColumnName, source[col.ColumnName].ToString());
                    dest[col.ColumnName] = source[col.ColumnName];
                }
            }
        }

        /// <summary>
        /// Keeps a combo value valid for its list. An empty value or a value not present in vList
        /// becomes the first entry's value, stored as text. For example, with values "0", "1", "2",
        /// a stored "7" becomes "0" and a stored "2" is kept. A null or empty list leaves the row
        /// unchanged.
        /// </summary>
        public static void setDefault(DataRow dest, string colName, List<NameValueVModel> vList)
        {
            if (vList == null || vList.Count == 0)
                return;

            if (string.IsNullOrEmpty(dest[colName].ToString()))
                dest[colName] = vList[0].Value.ToString();

            if (vList.FindIndex(p => p.Value.ToString() == dest[colName].ToString()) < 0)
                dest[colName] = vList[0].Value.ToString();
        }

        /// <summary>
        /// Writes def only when the current value's text is empty, which includes DBNull because
        /// its ToString is empty.
        /// </summary>
        public static void setDefault(DataRow dest, string colName, object def)
        {
            if (string.IsNullOrEmpty(dest[colName].ToString()))
                dest[colName] = def;
        }


        /// <summary>
        /// Help page name used by the base page for this list.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                return "6_1_TalkGroupList.html";
            }
        }

        /// <summary>
        /// Maps grid columns to help keys. Columns not listed here have no help entry.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                { this.Column_GroupAlias, "colGroupName"}, 
                { this.Column_AlertMode, "colAlertMode"}, 
                { this.Column_AlertTone, "colAlertTone"}, 
                { this.Column_VoiceStorage, "colRecordFlag"}, 
                { this.Column_Relay, "colRelay"}, 
                { this.Column_BackgroundColor, "colBgColor"}, 
                { this.Column_EncryptionKey, "colEncrytionKey"}, 
                
                { this.Column_2Tone, "colTwoTone"}, 
                { this.Column_5Tone, "colFiveTone"}, 
                { this.Column_MDC, "colMDC1200"}, 
                { this.Column_UDC, "colDVOA"}, 
                { this.Column_DMR, "colDMR"}, 
                { this.Column_P25, "colP25C"}, 
                { this.Column_P25Sub1, "colP25TPhaseI"}, 
                { this.Column_P25Sub2, "colP25TPhaseII"}, 
                { this.Column_P25Sub3, "colP25TUniAddr"}, 
            };
        }


        /// <summary>
        /// Loads the combo column data once. It needs m_profileDB, which SelectModeInit assigns
        /// just before calling it. editModeInit relies on it already being set.
        /// </summary>
        public override void init()
        {
            if (m_init)
                return;
            m_init = true;

            this.initComboBoxColumnData();
        }

        /// <summary>
        /// Alert tones and key aliases are read from the profile database, while the other lists
        /// come from NameValueVModel's own data. Every column binds Name as the displayed text and
        /// Value as the stored value.
        /// </summary>
        private void initComboBoxColumnData()
        {
            List<NameValueVModel> listAlertMode = NameValueVModel.AlertModeData();
            Column_AlertMode.DisplayMember = "Name";
            Column_AlertMode.ValueMember = "Value";
            Column_AlertMode.DataSource = listAlertMode;

            Column_AlertTone.DisplayMember = "Name";
            Column_AlertTone.ValueMember = "Value";
            Column_AlertTone.DataSource = NameValueVModel.AlertToneData(m_profileDB.ConnectionString);

            List<NameValueVModel> listBackground = NameValueVModel.BackgroundColorData();
            Column_BackgroundColor.DisplayMember = "Name";
            Column_BackgroundColor.ValueMember = "Value";
            Column_BackgroundColor.DataSource = listBackground;

            List<NameValueVModel> keyStrapOptionList = NameValueVModel.KeyOptionData();
            Column_keyStrapOption.DataSource = keyStrapOptionList;
            Column_keyStrapOption.DisplayMember = "Name";
            Column_keyStrapOption.ValueMember = "Value";

            Column_EncryptionKey.DataSource = NameValueVModel.keyAliasData(m_profileDB);
            Column_EncryptionKey.DisplayMember = "Name";
            Column_EncryptionKey.ValueMember = "Value";
        }

        /// <summary>
        /// Turns a stored address into grid text. An empty address gives the "unset" resource text.
        /// Numeric protocols show decimal and hex, and two-tone and sub-group types use the
        /// CommonFunction formatters. branch selects the line-break layout. Any protocol type not
        /// listed also gives the unset text.
        /// </summary>
        public static string addrToString( ProtocolType pType, object addr, bool branch = true )
        {
            if (addr == null || string.IsNullOrEmpty(addr.ToString()))
                return LKeyU4.P_15_UnSetting;
            else if (pType == ProtocolType.TwoTone)
                return CommonFunction.Format2ToneDisplay(addr.ToString(), branch);
            else if (pType == ProtocolType.FiveSixTone)
                return addr.ToString();
            else if (pType == ProtocolType.MDC1200
                || pType == ProtocolType.DVOA
                || pType == ProtocolType.DMR
                || pType == ProtocolType.P25C
                || pType == ProtocolType.P25CSubGroup_UniAddr
                || pType == ProtocolType.P25T
                || pType == ProtocolType.P25TSubGroup_UniAddr)
            {
                return ToDecAndHexString(addr, branch);
            }
            else if (pType == ProtocolType.P25CSubGroup_TwoToneType1
                || pType == ProtocolType.P25CSubGroup_TwoToneType2
                || pType == ProtocolType.P25TSubGroup_TwoToneType1
                || pType == ProtocolType.P25TSubGroup_TwoToneType2)
            {
                return CommonFunction.FormatP25SubGroupTwoToneDisplay_New(pType, addr.ToString(), branch);
            }
            else
                return LKeyU4.P_15_UnSetting;
        }

        /// <summary>
        /// Shows an integer address in decimal and hex. For example, "57344" with branch true gives
        /// "57344 (DEC)", a newline, then "E000 (HEX)". Non-numeric text makes Convert.ToInt32
        /// throw, because only empty input is handled here.
        /// </summary>
        public static string ToDecAndHexString(object addr, bool branch)
        {
            if (addr == null || string.IsNullOrEmpty(addr.ToString()))
            {
                return LKeyU4.P_15_UnSetting;
            }
            else
            {
                if (branch)
                {
                    return string.Format("{0} (DEC)\n{1} (HEX)", addr, (Convert.ToInt32(addr)).ToString("X"));
                }
                else
                {
                    return string.Format("{0} (DEC) {1} (HEX)", addr, (Convert.ToInt32(addr)).ToString("X"));
                }
            }
        }

        /// <summary>
        /// Returns "Enable" only when the value converts to 1. Empty input gives "Disable", and
        /// non-numeric text throws.
        /// </summary>
        public static string ToEnableAndDisableString(object vInt)
        {
            if (vInt == null || string.IsNullOrEmpty(vInt.ToString()))
                return "Disable";
            else
                return Convert.ToInt32(vInt) == 1 ? "Enable" : "Disable";
        }

        /// <summary>
        /// Relay seconds to grid text: "0" gives "Off", "65535" gives "Always" and "On" on two
        /// lines, and any other value such as "30" gives "30 sec". RecoverRelay parses these
        /// strings back.
        /// </summary>
        public static string relayToDisplay(string value)
        {
            if (value == "0") return "Off";
            else if (value == "65535") return "Always\nOn";

            return string.Format("{0} sec", value);
        }

        /// <summary>
        /// Parses relay display text back to seconds. "Off" gives 0 and "Always On" gives 65535,
        /// matched case-insensitively.
        /// </summary>
        public static int RecoverRelay(string value)
        {
            if (string.IsNullOrWhiteSpace(value))
                return 0;
            // relayToDisplay breaks "Always On" over two lines.
            string strData = value.Trim().Replace("\n", " ");
            int relay = 0;
            if (strData.Equals("Off", StringComparison.OrdinalIgnoreCase) 
                || strData.Equals("Always On", StringComparison.OrdinalIgnoreCase))
            {
                relay = strData.Equals("Off", StringComparison.OrdinalIgnoreCase) ? 0 : 65535;
            }
            else
            {
                try
                {
                    // Everything before the first 's' is parsed, so "30 sec" gives 30. Results
                    // outside 1 to 600, such as "700 sec", and unparseable text such as "abc" all
                    // end up as 0.
                    relay = Convert.ToInt32(value.Split('s')[0].Trim());
                    if (relay <= 0 || relay > 600)
                    {
                        relay = 0;
                    }
                }
                catch { }
            }
            return relay;
        }

        /// <summary>
        /// Returns null rather than a list of messages. The select-mode checks are done in Save.
        /// </summary>
        public override List<string> checkParam()
        {
            return null;
        }


        /// <summary>
        /// In select mode (selection panel visible), validates the checked rows and rewrites this
        /// grouping's link rows in memory. Otherwise it writes the group table to the profile
        /// database. It returns false when validation fails, leaving the link table unchanged.
        /// </summary>
        public override bool Save()
        {
            if (panel_selet.Visible)
            {
                #region Get Selected

                // At least one row must be checked, or the grid gets an error and Save stops.
                bool isSelected = false;
                DataRow row;
                foreach (object oo in m_tabGroup_New.Rows)
                {
                    row = (DataRow)oo;
                    bool b = Convert.ToBoolean(row["Select"]);
                    if (b)
                    {
                        isSelected = true;
                    }
                }
                if (!isSelected)
                {
                    string msg = "Please select at least one TGID into the grouping list.";
                    ErrorProviderAddError(this.dgv, msg);
                    PPSMessageBox.PromptInfo(msg);
                    return false;
                }
                #endregion

                // Column that receives the duplicate-address cell errors. It is set inside the
                // switch for the protocol being checked.
                int single_column = -1;
                Dictionary<string, List<string>> dict = new Dictionary<string, List<string>>();
                // Only checked rows take part in the duplicate check, and with m_selectType None
                // the check is skipped entirely.
                DataRow[] rows = this.m_tabGroup_New.Select("Select = True");
                if (rows != null && rows.Count() > 0 && m_selectType != ProtocolType.None)
                {
                    foreach (DataRow drRow in rows)
                    {
                        string rowID = "";
                        // Reads the address for the selected protocol. Protocol types without a
                        // case leave rowID empty, so their rows are skipped below.
                        switch (m_selectType)
                        {
                            case ProtocolType.TwoTone:
                                rowID = drRow["TwoToneAddr"].ToString();
                                single_column = Column_2Tone.Index;
                                break;
                            case ProtocolType.FiveSixTone:
                                rowID = drRow["FiveToneAddr"].ToString();
                                single_column = Column_5Tone.Index;
                                break;
                            case ProtocolType.MDC1200:
                                rowID = drRow["MDCAddr"].ToString();
                                single_column = Column_MDC.Index;
                                break;
                            case ProtocolType.DVOA:
                                rowID = drRow["UDCAddr"].ToString();
                                single_column = Column_MDC.Index;
                                break;
                            case ProtocolType.DMR:
                                rowID = drRow["DMRAddr"].ToString();
                                single_column = Column_DMR.Index;
                                break;
                            case ProtocolType.P25C:
                                rowID = drRow["P25Addr"].ToString();
                                single_column = Column_P25.Index;
                                break;
                        }
                        if (string.IsNullOrEmpty(rowID))
                            continue;

                        string rowName = drRow["GroupName"].ToString();
                        // Groups row names by address. For example, two checked rows named A and B
                        // that both have DMRAddr "100" give "100" mapped to [A, B], which is
                        // reported as a duplicate below.
                        if (!dict.ContainsKey(rowID))
                        {
                            List<string> lisRowName = new List<string>();
                            lisRowName.Add(rowName);
                            dict[rowID] = lisRowName;
                        }
                        else
                        {
                            List<string> lisRowName = new List<string>(dict[rowID]);
                            lisRowName.Add(rowName);
                            dict[rowID] = lisRowName;
                        }
                    }
                }
                // Stops at the first address shared by more than one checked row. Each of those
                // rows gets a cell error, a message lists their names, and nothing is saved.
                foreach (KeyValuePair<string, List<string>> p in dict)
                {
                    string rowID = p.Key;
                    List<string> lisRowName = p.Value;

                    if (lisRowName.Count() > 1)
                    {
                        string names = string.Join(", ", lisRowName.ToArray());

                        string error = string.Format(LKeyU4.frmGroupMember_hasSameGroupAddress, Common.Common.GetProtocol(m_selectType)) + " " + names;

                        foreach (string name in lisRowName)
                        {
                            // Finds the row by its displayed name, so the error lands on the first
                            // row that carries that name.
                            int rIndex = dgv.FindRowIndex(Column_GroupAlias.Index, name);
                            dgv.CellErrorText(rIndex, single_column, error);
                        }
                        PPSMessageBox.PromptInfo(error);
                        return false;
                    }
                }
                #region Save into Memory
                // All link rows for this grouping are removed before the checked rows are added
                // back. Without the delete, unchecked groups would stay linked and re-checked
                // groups would be linked twice.
                CommonFunction.deleteTable(m_tabGroupingOfGroup, string.Format("GroupingID = '{0}'", m_GroupingID));

                foreach (object oo in m_tabGroup_New.Rows)
                {
                    row = (DataRow)oo;
                    if (Convert.ToBoolean(row["Select"]))
                    {
                        DataRow newRow = m_tabGroupingOfGroup.NewRow();
                        newRow["GroupingID"] = m_GroupingID;
                        newRow["GroupID"] = row["GroupID"];
                        m_tabGroupingOfGroup.Rows.Add(newRow);
                    }
                }
                #endregion
            }
            else
            {
                // Edit mode writes the whole table to the profile database, then reapplies the
                // per-cell states.
                m_profileDB.SaveDataTableEx(m_tabGroup_New, false);
                updateItemsCellsEnaled();
            }
            return true;
        }

        /// <summary>
        /// In edit mode, Add is enabled only below MaxCount and Delete only when more than one row
        /// exists, so the list can never be emptied. The context menu items follow the buttons. In
        /// select mode, it updates the total and checked counts instead.
        /// </summary>
        protected virtual void updateDgvToolBar(bool updateCells = true)
        {
            if (m_EditMode)
            {
                button_add.Enabled = this.dgv.RowCount < MaxCount;
                button_delete.Enabled = this.dgv.RowCount > 1;
                this.dgv.AddMenuItem.Enabled = this.button_add.Enabled;
                this.dgv.DeleteMenuItem.Enabled = this.button_delete.Enabled;
                label_max.Text = string.Format("Max: {0}", MaxCount);
                label_total.Text = string.Format("Total: {0}", this.dgv.RowCount);
            }
            else
            {
                label_select_total.Text = string.Format("Total: {0}", this.dgv.RowCount);
                int selectCount = dgv.getCheckSelectRowCount();
                label_Selected.Text = string.Format("Selected: {0}", selectCount);
            }
            if(updateCells)
                this.updateItemsCellsEnaled();
        }

        /// <summary>
        /// True when the filter expression matches at least one row.
        /// </summary>
        public static bool hadRow(DataTable tab, string where)
        {
            DataRow[] rs = tab.Select(where);
            return rs != null && rs.Length > 0;
        }

        /// <summary>
        /// Puts the control into editing mode on the caller's tables without copying them. The grid
        /// therefore edits tabGroup directly, and deleteGrouping changes tabGroupingOfGroup, which
        /// the caller sees.
        /// </summary>
        public void editModeInit(DataTable tabGroup, DataTable tabGroupingOfGroup, DataTable tabGroupGrouping)
        {
            m_EditMode = true;
            panel_edit.Visible = true;
            panel_CustomTone.Visible = true;
            panel_selet.Visible = false;

            // Gives every column from alert mode to the last P25 sub-group column a hand cursor,
            // and the name column an I-beam, because those cells are edited in place.
            for(int i =Column_AlertMode.Index; i<= Column_P25Sub3.Index; i++)
                dgv.CursorHandColumnIndexList.Add(i);

            dgv.CursorIBeamColumnIndexList.Add(Column_GroupAlias.Index);
            // Runs before binding so the combo columns already have their data sources when rows
            // appear.
            this.init();
            m_tabGroup_New = tabGroup;
            m_tabGroupingOfGroup = tabGroupingOfGroup;
            m_tabGroupGrouping = tabGroupGrouping;

            // A protocol column is shown only when tabProtocolSetting has a row for that protocol
            // type. A missing or empty table hides every protocol column.
            DataTable tabProtocol = m_profileDB.GetTableByName("tabProtocolSetting");
            bool has2Tone = false;
            bool hasFiveTone = false;
            bool hasMDC = false;
            bool hasUDC = false;
            bool hasDMR = false;
            bool hasP25 = false;
            if (tabProtocol != null && tabProtocol.Rows.Count > 0)
            {
                has2Tone = hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.TwoTone));
                hasFiveTone = hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.FiveSixTone));
                hasMDC = hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.MDC1200));
                hasUDC = hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.DVOA));
                hasDMR = hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.DMR));
                hasP25 = hadRow(tabProtocol, string.Format("ProtocolType = '{0}'", (int)ProtocolType.P25C));
            }

            Column_2Tone.Visible = has2Tone;
            Column_5Tone.Visible = hasFiveTone;
            // MDC is shown when MDC1200 or DVOA is configured, because the MDC dialog writes both
            // the MDC and UDC addresses, and the separate UDC column stays hidden.
            Column_MDC.Visible = hasMDC || hasUDC;
            Column_UDC.Visible = false;
            Column_DMR.Visible = hasDMR;
            Column_P25.Visible = hasP25;
            Column_P25Sub1.Visible = hasP25;
            Column_P25Sub2.Visible = false;
            Column_P25Sub3.Visible = false;
            // The key column appears only with MDC, DMR or P25, the protocols that
            // updateOneItemsCellsEnaled checks for a key.
            Column_EncryptionKey.Visible = Column_MDC.Visible || Column_DMR.Visible || Column_P25.Visible;


            // "Flag" serves as a marker that the derived display columns have already been added,
            // so the same table can be passed in again without duplicate columns.
            if (!m_tabGroup_New.Columns.Contains("Flag"))
            {
                m_tabGroup_New.Columns.Add("Flag", typeof(Image));
                m_tabGroup_New.Columns.Add("Select");
                m_tabGroup_New.Columns.Add("RelayDisplay");
                m_tabGroup_New.Columns.Add("TwoTone");
                m_tabGroup_New.Columns.Add("FiveTone");
                m_tabGroup_New.Columns.Add("MDC");
                m_tabGroup_New.Columns.Add("UDC");
                m_tabGroup_New.Columns.Add("DMR");
                m_tabGroup_New.Columns.Add("P25");
                m_tabGroup_New.Columns.Add("P25Sub1");
                m_tabGroup_New.Columns.Add("P25Sub2");
                m_tabGroup_New.Columns.Add("P25Sub3");
            }

            // Used to replace key IDs that are missing from the alias list. Indexing element 0
            // expects the list to have at least one entry.
            List<NameValueVModel> listKeyAlias = NameValueVModel.keyAliasData(m_profileDB);
            foreach (DataRow row in m_tabGroup_New.Rows)
            {
                row["Flag"] = PPSDataGridView.Bitmap_Empty;
                row["Select"] = false;

                // Normalises RecordFlag to an integer before the voice-storage checkbox column
                // reads it.
                row["RecordFlag"] = Convert.ToInt32(row["RecordFlag"]);

                // Display columns are rebuilt from the raw values on every call, so they always
                // reflect the stored addresses and relay value.
                row["RelayDisplay"] = relayToDisplay(row["Relay"].ToString());
                row["TwoTone"] = addrToString(ProtocolType.TwoTone, row["TwoToneAddr"], true);
                row["FiveTone"] = addrToString(ProtocolType.FiveSixTone, row["FiveToneAddr"], true);
                row["MDC"] = addrToString(ProtocolType.MDC1200, row["MDCAddr"], true);
                row["UDC"] = string.IsNullOrEmpty(row["UDCAddr"].ToString()) ? 0 : 1;
                row["DMR"] = addrToString(ProtocolType.DMR, row["DMRAddr"]);
                row["P25"] = addrToString(ProtocolType.P25C, row["P25Addr"], true);
                row["P25Sub1"] = addrToString(ProtocolType.P25CSubGroup_TwoToneType1, row["P25Sub1Addr"], true);
                row["P25Sub2"] = addrToString(ProtocolType.P25CSubGroup_TwoToneType2, row["P25Sub2Addr"], true);
                row["P25Sub3"] = addrToString(ProtocolType.P25CSubGroup_UniAddr, row["P25Sub3Addr"], true);
                string keyID = row["EncryptionKeyID"].ToString();
                int idx = listKeyAlias.FindIndex(k => k.Value.ToString() == keyID);
                if (idx < 0)
                {
                    row["EncryptionKeyID"] = listKeyAlias[0].Value;
                }
            }
            // Binding happens after every row has its display values, so the grid's first draw
            // shows the finished text.
            dgv.DataSource = m_tabGroup_New;
            updateDgvToolBar(true);
            // Places the edit toolbar panel through the base page's layout helper.
            UpdateControlPosition(this.panel_edit, true);
        }

        /// <summary>
        /// Delegates multi-row handling to the shared BaseControlDefine routine, which receives
        /// this button and the grid.
        /// </summary>
        private void button_multi_Click(object sender, System.EventArgs e)
        {
            BaseControlDefine.button_multi_Click(this.button_multi, this.dgv);
        }

        /// <summary>
        /// Offers only the protocols whose columns are visible, and passes true as canNotSetAddr
        /// for the normal add path.
        /// </summary>
        private void button_add_Click(object sender, System.EventArgs e)
        {
            addNewGroup(Column_2Tone.Visible,
                Column_5Tone.Visible,
                Column_MDC.Visible,
                Column_UDC.Visible,
                Column_DMR.Visible,
                Column_P25.Visible,
                Column_P25Sub1.Visible,
                Column_P25Sub2.Visible,
                Column_P25Sub3.Visible,
                true);
        }

        /// <summary>
        /// Creates a row with default values and lets NewGroupForm edit it. The row is added to the
        /// table and AddNewGroupEvent raised only when the dialog returns OK. A cancelled row is
        /// never added, because NewRow alone does not insert it.
        /// </summary>
        public void addNewGroup(bool _2ToneEnable,
                                bool _5ToneEnable,
                                bool MDCEnable,
                                bool UDCEnable,
                                bool DMREnable,
                                bool P25Enable,
                                bool P25Sub1Enable,
                                bool P25Sub2Enable,
                                bool P25Sub3Enable,
                                bool canNotSetAddr = true)
        {
            // Equality works as the cap check because every add path stops at MaxCount.
            if (this.dgv.RowCount == MaxCount)
            {
                PPSMessageBox.PromptInfo("The maximum limit has been reached, unable to add.");
                return;
            }
            DataRow dest = m_tabGroup_New.NewRow();
            dest["Flag"] = PPSDataGridView.Bitmap_Empty;
            dest["Select"] = false;
            dest["GroupID"] = Guid.NewGuid().ToString();
            // Gets a name built on the "Group" prefix and the next GroupNo from the existing rows,
            // so new rows do not reuse either.
            dest["GroupName"] = CommonFunction.GetNextName("Group", m_tabGroup_New, "GroupName", false);
            dest["GroupNo"] = CommonFunction.GetNextName("", m_tabGroup_New, "GroupNo", true);
            dest["Note"] = "";
            dest["RecordFlag"] = 1;
            dest["Type"] = "0";
            dest["Relay"] = "0";
            dest["Priority"] = "0";
            dest["DutyStatus"] = "0";
            dest["AlertMode"] = "1";
            dest["AlertToneID"] = "9999";
            dest["BackgroundColor"] = "0";
            List<NameValueVModel> list = NameValueVModel.keyAliasData(m_profileDB);
            // The first key alias is the default key, which expects the alias list to have at
            // least one entry.
            dest["EncryptionKeyID"] = list[0].Value;
            dest["KeyStrapOption"] = "2";
            // Every address starts empty, so the new row shows as unset for each protocol until
            // the dialog fills one.
            dest["TwoToneAddr"] = "";
            dest["FiveToneAddr"] = "";
            dest["MDCAddr"] = "";
            dest["UDCAddr"] = "";
            dest["DMRAddr"] = "";
            dest["P25Addr"] = "";
            dest["P25Sub1Addr"] = "";
            dest["P25Sub2Addr"] = "";
            dest["P25Sub3Addr"] = "";
            NewGroupForm form = new NewGroupForm();
            form.StartPosition = FormStartPosition.CenterParent;
            form.addFromHelp(m_profileDB);
            form.init(-1, dest, m_tabGroup_New, Column_AlertMode.DataSource as List<NameValueVModel>,
                    Column_AlertTone.DataSource as List<NameValueVModel>,
                    Column_BackgroundColor.DataSource as List<NameValueVModel>,
                    Column_EncryptionKey.DataSource as List<NameValueVModel>,
                    _2ToneEnable, _5ToneEnable, MDCEnable, UDCEnable, DMREnable,
                    P25Enable, P25Sub1Enable, P25Sub2Enable, P25Sub3Enable,
                    canNotSetAddr);
            // The dialog receives dest and the table, so the values it sets are already in dest
            // when OK is returned.
            if (form.ShowDialog() == DialogResult.OK)
            {
                m_tabGroup_New.Rows.Add(dest);
                this.dgv.setCurrentRow(m_tabGroup_New.Rows.Count - 1);
                updateDgvToolBar(true);
                if (null != AddNewGroupEvent)
                    AddNewGroupEvent(dest);
            }
            // Disposed on both OK and cancel, after any values have been read.
            form.Dispose();
        }

        /// <summary>
        /// Deletes the selected rows after confirmation but always keeps at least one row. For
        /// example, with 5 rows all selected, count becomes 4, and the last row reached in
        /// SelectedRows order survives. A single-row table is never reduced.
        /// </summary>
        private void button_delete_Click(object sender, System.EventArgs e)
        {
            if (dgv.SelectedRows.Count <= 0)
                return;
            if (!BaseControlDefine.button_delete_Click(null, null))
            {
                return;
            }
            if (this.dgv.RowCount == 1)
            {
                return;
            }
            int count = dgv.SelectedRows.Count;
            if (this.dgv.RowCount == dgv.SelectedRows.Count)
            {
                count = count - 1;
            }
            List<DataGridViewRow> deleteList = new List<DataGridViewRow>();

            foreach (DataGridViewRow row in this.dgv.SelectedRows)
            {
                if (count == 0)
                {
                    break;
                }
                deleteList.Add(row);
                count--;
            }
            // Link rows are removed first, because deleteGrouping reads each GroupID from grid
            // cells that DeleteRows removes.
            deleteGrouping(deleteList);
            this.dgv.DeleteRows(deleteList);
            updateDgvToolBar(true);
        }

        private bool CheckIfCanDeleteGroup(string strGroupId, ref string errorMsg)
        {
            return true;
        }

        /// <summary>
        /// Removes every link row that points at each deleted group, whatever grouping it belongs
        /// to.
        /// </summary>
        private void deleteGrouping(List<DataGridViewRow> deleteList)
        {
            foreach (DataGridViewRow row in deleteList)
            {
                string where = string.Format("GroupID = '{0}'", row.Cells[Column_ID.Index].Value.ToString());
                CommonFunction.deleteTable(m_tabGroupingOfGroup, where);
            }
        }

        /// <summary>
        /// Called after an address dialog. When the row's address for pType is now empty, its links
        /// to groupings of that same type are removed. Other types are kept. For example, clearing
        /// DMRAddr removes DMR grouping links but leaves MDC grouping links.
        /// </summary>
        private void deleteGrouping(int rowIndex, ProtocolType pType)
        {
            int column = -1;
            if (pType == ProtocolType.TwoTone)
                column = Column_2ToneAddr.Index;
            else if (pType == ProtocolType.FiveSixTone)
                column = Column_5ToneAddr.Index;
            else if (pType == ProtocolType.MDC1200)
                column = Column_MDCAddr.Index;
            else if (pType == ProtocolType.DVOA)
                column = Column_UDCAddr.Index;
            else if (pType == ProtocolType.DMR)
                column = Column_DMRAddr.Index;
            else if (pType == ProtocolType.P25C)
                column = Column_P25Addr.Index;

            // Protocol types outside the six listed have no address column here and cause no
            // change.
            if (column == -1)
                return;

            // A row that still has an address keeps all its links.
            if (!string.IsNullOrEmpty(dgv.Rows[rowIndex].Cells[column].Value.ToString()))
                return;

            string GroupID = dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString();

            DataRow[] rows = this.m_tabGroupingOfGroup.Select(string.Format("GroupID = '{0}'", GroupID));

            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    // Only the first grouping row found is used to read the grouping's Type.
                    DataRow[] rs = this.m_tabGroupGrouping.Select(string.Format("GroupingID = '{0}'", row["GroupingID"]));
                    if (rs != null && rs.Length > 0 && Convert.ToInt32(rs[0]["Type"]) == (int)pType)
                    {
                        m_tabGroupingOfGroup.Rows.Remove(row);
                    }
                }
            }
        }


        /// <summary>
        /// Reapplies the alert-tone and key cell states to every grid row. The lists are read once
        /// here and passed down, so they are not looked up again for each row.
        /// </summary>
        public void updateItemsCellsEnaled()
        {
            List<NameValueVModel> listAlertToneData = this.Column_AlertTone.DataSource as List<NameValueVModel>;
            List<NameValueVModel> listKeyData = this.Column_EncryptionKey.DataSource as List<NameValueVModel>;

            foreach (DataGridViewRow row in this.dgv.Rows)
            {
                updateOneItemsCellsEnaled(row.Index, listAlertToneData, listKeyData);
            }
        }

        /// <summary>
        /// After a sort, rows sit at new indexes, so the per-cell read-only flags and colours are
        /// applied again.
        /// </summary>
        private void dgv_Sorted(object sender, EventArgs e)
        {
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// A drop reorders rows, so the per-cell states are applied again, as after sorting.
        /// </summary>
        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// Reads the name from the grid cell, so it reflects edits that have not been saved.
        /// </summary>
        private string getGroupName(int rowIndex)
        {
            return this.dgv.Rows[rowIndex].Cells[Column_GroupAlias.Index].Value.ToString();
        }

        /// <summary>
        /// Attached to CellClick in InitializeComponent, so it runs on a single click. It is active
        /// only in edit mode with an editable grid. Each branch reads the raw value, opens a
        /// dialog, and on OK writes the raw value, then the display text, then drops grouping links
        /// if needed.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (m_EditMode && e.RowIndex > -1 && !this.dgv.ReadOnly)
            {
                string value;
                if (e.ColumnIndex == Column_Relay.Index)
                {
                    // The relay dialog edits the raw seconds in RelayOrg, and the visible Relay
                    // column is refreshed from it with relayToDisplay.
                    value = this.dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value.ToString();
                    RelayControlForm form = new RelayControlForm(getGroupName(e.RowIndex), value);
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value = form.getData();
                        this.dgv.Rows[e.RowIndex].Cells[Column_Relay.Index].Value = relayToDisplay(this.dgv.Rows[e.RowIndex].Cells[Column_RelayOrg.Index].Value.ToString());
                    }
                    form.Dispose();
                }
                else if (e.ColumnIndex == Column_2Tone.Index)
                {
                    value = this.dgv.Rows[e.RowIndex].Cells[Column_2ToneAddr.Index].Value.ToString();
                    // The dialog receives the row index and the table, presumably so it can
                    // compare with other rows' addresses.
                    TwoToneForm form = new TwoToneForm(getGroupName(e.RowIndex), value, e.RowIndex, this.m_tabGroup_New,false);
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.dgv.Rows[e.RowIndex].Cells[Column_2ToneAddr.Index].Value = form.getAddr();
                        this.dgv.Rows[e.RowIndex].Cells[Column_2Tone.Index].Value = addrToString(ProtocolType.TwoTone, this.dgv.Rows[e.RowIndex].Cells[Column_2ToneAddr.Index].Value, true);
                        // Links to two-tone groupings are dropped only if the dialog left the
                        // address empty.
                        this.deleteGrouping(e.RowIndex, ProtocolType.TwoTone);
                    }
                    form.Dispose();
                }
                else if (e.ColumnIndex == Column_5Tone.Index)
                {
                    value = this.dgv.Rows[e.RowIndex].Cells[Column_5ToneAddr.Index].Value.ToString();
                    FiveToneForm form = new FiveToneForm(getGroupName(e.RowIndex), value, e.RowIndex, this.m_tabGroup_New,false);
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.dgv.Rows[e.RowIndex].Cells[Column_5ToneAddr.Index].Value = form.getAddr();
                        this.dgv.Rows[e.RowIndex].Cells[Column_5Tone.Index].Value = addrToString(ProtocolType.FiveSixTone, this.dgv.Rows[e.RowIndex].Cells[Column_5ToneAddr.Index].Value, true);
                        this.deleteGrouping(e.RowIndex, ProtocolType.FiveSixTone);
                    }
                    form.Dispose();
                }
                else if (e.ColumnIndex == Column_MDC.Index)
                {
                    value = this.dgv.Rows[e.RowIndex].Cells[Column_MDCAddr.Index].Value.ToString();
                    DigitAddrForm form = new DigitAddrForm(ProtocolType.MDC1200,
                        getGroupName(e.RowIndex), value, e.RowIndex, this.m_tabGroup_New);
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.addFromHelp(m_profileDB.ConnectionString);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.dgv.Rows[e.RowIndex].Cells[Column_MDCAddr.Index].Value = form.getAddr();
                        // MDC and UDC share one address: the MDC dialog copies its result into
                        // UDCAddr, and links of both grouping types are checked.
                        this.dgv.Rows[e.RowIndex].Cells[Column_UDCAddr.Index].Value = this.dgv.Rows[e.RowIndex].Cells[Column_MDCAddr.Index].Value;
                        this.dgv.Rows[e.RowIndex].Cells[Column_MDC.Index].Value = addrToString(ProtocolType.MDC1200, this.dgv.Rows[e.RowIndex].Cells[Column_MDCAddr.Index].Value, true);
                        this.deleteGrouping(e.RowIndex, ProtocolType.MDC1200);
                        this.deleteGrouping(e.RowIndex, ProtocolType.DVOA);
                        // The key cell's state depends on the MDC and P25 addresses, so it is
                        // refreshed after either one changes.
                        this.updateOneItemsCellsEnaled(e.RowIndex, null, null);
                    }
                    form.Dispose();
                }
                else if (e.ColumnIndex == Column_DMR.Index)
                {
                    value = this.dgv.Rows[e.RowIndex].Cells[Column_DMRAddr.Index].Value.ToString();
                    DigitAddrForm form = new DigitAddrForm(ProtocolType.DMR,
                        getGroupName(e.RowIndex), value, e.RowIndex, this.m_tabGroup_New);
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.addFromHelp(m_profileDB.ConnectionString);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.dgv.Rows[e.RowIndex].Cells[Column_DMRAddr.Index].Value = form.getAddr();
                        this.dgv.Rows[e.RowIndex].Cells[Column_DMR.Index].Value = addrToString(ProtocolType.DMR, this.dgv.Rows[e.RowIndex].Cells[Column_DMRAddr.Index].Value, true);
                        this.deleteGrouping(e.RowIndex, ProtocolType.DMR);
                        this.updateOneItemsCellsEnaled(e.RowIndex, null, null);
                    }
                    form.Dispose();
                }
                else if (e.ColumnIndex == Column_P25.Index)
                {
                    value = this.dgv.Rows[e.RowIndex].Cells[Column_P25Addr.Index].Value.ToString();
                    DigitAddrForm form = new DigitAddrForm(ProtocolType.P25C,
                        getGroupName(e.RowIndex), value, e.RowIndex, this.m_tabGroup_New);
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.addFromHelp(m_profileDB.ConnectionString);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.dgv.Rows[e.RowIndex].Cells[Column_P25Addr.Index].Value = form.getAddr();
                        this.dgv.Rows[e.RowIndex].Cells[Column_P25.Index].Value = addrToString(ProtocolType.P25C, this.dgv.Rows[e.RowIndex].Cells[Column_P25Addr.Index].Value, true);
                        this.deleteGrouping(e.RowIndex, ProtocolType.P25C);
                        this.updateOneItemsCellsEnaled(e.RowIndex, null, null);
                    }
                    form.Dispose();
                }
                else if (e.ColumnIndex == Column_P25Sub3.Index)
                {
                    // The unit address sub-group uses the numeric address dialog. No grouping
                    // links are checked in this branch.
                    value = this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub3Addr.Index].Value.ToString();
                    DigitAddrForm form = new DigitAddrForm(ProtocolType.P25CSubGroup_UniAddr,
                        getGroupName(e.RowIndex), value, e.RowIndex, this.m_tabGroup_New);
                    form.StartPosition = FormStartPosition.CenterParent;
                    form.addFromHelp(m_profileDB.ConnectionString);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub3Addr.Index].Value = form.getAddr();
                        this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub3.Index].Value = addrToString(ProtocolType.P25CSubGroup_UniAddr, this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub3Addr.Index].Value, true);
                    }
                    form.Dispose();
                }
                else if (e.ColumnIndex == Column_P25Sub1.Index)
                {
                    value = this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub1Addr.Index].Value.ToString();
                    // Both sub-group types use SubToneAddrForm with the phase type. Neither branch
                    // removes grouping links.
                    SubToneAddrForm form = new SubToneAddrForm(getGroupName(e.RowIndex), ProtocolType.P25CSubGroup_TwoToneType1, value);
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub1Addr.Index].Value = form.getAddr();
                        this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub1.Index].Value = addrToString(ProtocolType.P25CSubGroup_TwoToneType1, this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub1Addr.Index].Value, true);
                    }
                    form.Dispose();
                }
                else if (e.ColumnIndex == Column_P25Sub2.Index)
                {
                    value = this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub2Addr.Index].Value.ToString();
                    SubToneAddrForm form = new SubToneAddrForm(getGroupName(e.RowIndex), ProtocolType.P25CSubGroup_TwoToneType2, value);
                    form.StartPosition = FormStartPosition.CenterParent;
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub2Addr.Index].Value = form.getAddr();
                        this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub2.Index].Value = addrToString(ProtocolType.P25CSubGroup_TwoToneType2, this.dgv.Rows[e.RowIndex].Cells[Column_P25Sub2Addr.Index].Value, true);
                    }
                    form.Dispose();
                }
            }
        }

        /// <summary>
        /// Shows the list read-only with no context menu and all toolbar panels hidden.
        /// </summary>
        public override void setForResource()
        {
            this.dgv.initContextMenu(false, false);
            panel_edit.Visible = false;
            panel_CustomTone.Visible = false;
            panel_selet.Visible = false;
            dgv.ReadOnly = true;
        }

        /// <summary>
        /// Sets up checkbox selection of groups for one grouping. Rows without an address for pType
        /// are left out, existing links are pre-checked, and checked rows are sorted first. The
        /// grid binds a new table, so the caller's group table only gets the derived columns and
        /// display values written into its rows.
        /// </summary>
        public void SelectModeInit(string groupingID, ProtocolType pType, DataTable tabGroupingOfGroup, DataTable tabGroup,
            Raldafen.SQLite.SQLiteDataBase profileDB,
            GroupList GroupEditMainControl)
        {
            // Assigned before init, which reads the profile database for the combo lists.
            this.m_profileDB = profileDB;
            this.m_GroupEditMainControl = GroupEditMainControl;
            panel_edit.Visible = false;
            panel_CustomTone.Visible = false;
            panel_selet.Visible = true;

            this.dgv.initContextMenu(false, false);

            this.dgv.setSelectCheckColumn(Column_Select);

            // Only the checkbox column gets a hand cursor, and tooltips are turned off, because
            // every other column is made read-only below.
            this.dgv.CursorHandColumnIndexList.Clear();
            this.dgv.CursorHandColumnIndexList.Add(Column_Select.Index);
            this.dgv.CursorHandNeedToolTipColumnIndexList.Clear();
            dgv.MultiSelect = true;
            this.dgv.AllowDrop = false;

            this.init();

            m_GroupingID = groupingID;
            m_tabGroupingOfGroup = tabGroupingOfGroup;
            m_selectType = pType;
            Column_Select.Visible = true;
            // Relies on column order: every column from name to the last sub-group column becomes
            // read-only, leaving only the checkbox editable.
            for (int i = Column_GroupAlias.Index; i <= Column_P25Sub3.Index; i++)
            {
                dgv.Columns[i].ReadOnly = true;
            }

            Column_Flag.Visible = true;

            // With pType None, every main protocol column is shown. Otherwise only the column for
            // that protocol is shown, with MDC standing in for DVOA.
            Column_2Tone.Visible = this.m_selectType == ProtocolType.TwoTone || this.m_selectType == ProtocolType.None;
            Column_5Tone.Visible = this.m_selectType == ProtocolType.FiveSixTone || this.m_selectType == ProtocolType.None;
            Column_MDC.Visible = this.m_selectType == ProtocolType.MDC1200 || this.m_selectType == ProtocolType.DVOA || this.m_selectType == ProtocolType.None;
            Column_UDC.Visible = false;
            Column_DMR.Visible = this.m_selectType == ProtocolType.DMR || this.m_selectType == ProtocolType.None;
            Column_P25.Visible = this.m_selectType == ProtocolType.P25C || this.m_selectType == ProtocolType.None;
            Column_P25Sub1.Visible = false;
            Column_P25Sub2.Visible = false;
            Column_P25Sub3.Visible = false;
            Column_EncryptionKey.Visible = Column_MDC.Visible || Column_DMR.Visible || Column_P25.Visible;

            // TwoTone, FiveSixTone, DMR, MDC1200 and DVOA cap the selection at 16, and P25C at 20.
            // Any other type keeps the current SelectMaxCount, which starts at 8192.
            if (m_selectType == ProtocolType.TwoTone
                || m_selectType == ProtocolType.FiveSixTone
                || m_selectType == ProtocolType.DMR
                || m_selectType == ProtocolType.MDC1200
                || m_selectType == ProtocolType.DVOA
                )
                SelectMaxCount = 16;
            else if (m_selectType == ProtocolType.DMR)
                SelectMaxCount = 15;
            else if (m_selectType == ProtocolType.P25C)
                SelectMaxCount = 20;

            dgv.MaxSelectedCount = SelectMaxCount;
            label_allowSelect.Text = string.Format("Max Select:{0}", SelectMaxCount);

            // The set of GroupIDs already linked to this grouping, used to pre-check rows. The int
            // values are not read.
            DataRow[] rows = tabGroupingOfGroup.Select(string.Format("GroupingID = '{0}'", groupingID));
            Dictionary<string, int> dict = new Dictionary<string, int>();
            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    if (!dict.ContainsKey(row["GroupID"].ToString()))
                        dict.Add(row["GroupID"].ToString(), 0);
                }
            }
            // These columns are added to the caller's tabGroup, so its rows can hold the derived
            // values before being copied.
            if (!tabGroup.Columns.Contains("Flag"))
            {
                tabGroup.Columns.Add("Flag", typeof(Image));
                tabGroup.Columns.Add("Select");
                tabGroup.Columns.Add("RelayDisplay");
                tabGroup.Columns.Add("TwoTone");
                tabGroup.Columns.Add("FiveTone");
                tabGroup.Columns.Add("MDC");
                tabGroup.Columns.Add("UDC");
                tabGroup.Columns.Add("DMR");
                tabGroup.Columns.Add("P25");
                tabGroup.Columns.Add("P25Sub1");
                tabGroup.Columns.Add("P25Sub2");
                tabGroup.Columns.Add("P25Sub3");
            }
            // Clone copies only the structure. Rows are added below one by one after filtering.
            m_tabGroup_New = tabGroup.Clone();
            foreach (object oo in tabGroup.Rows)
            {
                DataRow row = (DataRow)oo;

                // A row with no address for the selected protocol cannot join that grouping, so it
                // is not listed. With None, every row is listed.
                if (this.m_selectType == ProtocolType.TwoTone && string.IsNullOrEmpty(row["TwoToneAddr"].ToString()))
                    continue;
                else if (this.m_selectType == ProtocolType.FiveSixTone && string.IsNullOrEmpty(row["FiveToneAddr"].ToString()))
                    continue;
                else if (this.m_selectType == ProtocolType.MDC1200 && string.IsNullOrEmpty(row["MDCAddr"].ToString()))
                    continue;
                else if (this.m_selectType == ProtocolType.DVOA && string.IsNullOrEmpty(row["UDCAddr"].ToString()))
                    continue;
                else if (this.m_selectType == ProtocolType.DMR && string.IsNullOrEmpty(row["DMRAddr"].ToString()))
                    continue;
                else if (this.m_selectType == ProtocolType.P25C && string.IsNullOrEmpty(row["P25Addr"].ToString()))
                    continue;

                // These values are written into the caller's rows first, then copied into the new
                // table through ItemArray.
                row["Flag"] = PPSDataGridView.Bitmap_Empty;
                if (dict.ContainsKey(row["GroupID"].ToString()))
                    row["Select"] = true;
                else
                    row["Select"] = false;

                row["RecordFlag"] = Convert.ToInt32(row["RecordFlag"]);

                row["RelayDisplay"] = relayToDisplay(row["Relay"].ToString());
                row["TwoTone"] = addrToString(ProtocolType.TwoTone, row["TwoToneAddr"], true);
                row["FiveTone"] = addrToString(ProtocolType.FiveSixTone, row["FiveToneAddr"], true);
                row["MDC"] = addrToString(ProtocolType.MDC1200, row["MDCAddr"], true);
                row["UDC"] = string.IsNullOrEmpty(row["UDCAddr"].ToString()) ? 0 : 1;
                row["DMR"] = addrToString(ProtocolType.DMR, row["DMRAddr"], true);
                row["P25"] = addrToString(ProtocolType.P25C, row["P25Addr"], true);
                row["P25Sub1"] = addrToString(ProtocolType.P25CSubGroup_TwoToneType1, row["P25Sub1Addr"], true);
                row["P25Sub2"] = addrToString(ProtocolType.P25CSubGroup_TwoToneType2, row["P25Sub2Addr"], true);
                row["P25Sub3"] = addrToString(ProtocolType.P25CSubGroup_UniAddr, row["P25Sub3Addr"], true);

                DataRow r = m_tabGroup_New.NewRow();
                r.ItemArray = row.ItemArray;
                m_tabGroup_New.Rows.Add(r);
            }

            // "Select" was added as a text column, so true is stored as "True". A descending sort
            // puts "True" before "False" and lists checked rows first. ToTable then gives a new,
            // already-sorted table to bind.
            m_tabGroup_New.DefaultView.Sort = "Select DESC";
            m_tabGroup_New = m_tabGroup_New.DefaultView.ToTable();

            dgv.DataSource = m_tabGroup_New;
            // Passing false skips the cell pass here. dgv_Paint runs it on the first paint.
            updateDgvToolBar(false);
            UpdateControlPosition(this.panel_selet, false);
        }

        /// <summary>
        /// Applies one row's cell rules. Null lists are read from the combo columns. The alert-tone
        /// cell is editable only for alert modes "1" and "4", and is read-only and grey otherwise.
        /// A tone ID that is no longer in the list is reset to "0".
        /// </summary>
        private void updateOneItemsCellsEnaled(
            int rowIndex,
            List<NameValueVModel> listAlertToneData,
            List<NameValueVModel> listKeyData)
        {
            if (listAlertToneData == null)
                listAlertToneData = this.Column_AlertTone.DataSource as List<NameValueVModel>;
            if (listKeyData == null)
                listKeyData = this.Column_EncryptionKey.DataSource as List<NameValueVModel>;

            string alertMode = this.dgv.Rows[rowIndex].Cells[Column_AlertMode.Index].Value.ToString();
            DataGridViewCell alert_cell = this.dgv.Rows[rowIndex].Cells[Column_AlertTone.Index];
            if (alertMode == "1" || alertMode == "4")
            {
                alert_cell.Style.ForeColor = SystemColors.WindowText;
                alert_cell.Style.SelectionForeColor = SystemInformation.HighContrast ? SystemColors.HighlightText : Color.Black;
                // Even an enabled cell stays read-only outside edit mode, so select mode never
                // edits alert tones.
                alert_cell.ReadOnly = !m_EditMode;
            }
            else
            {
                this.dgv.Rows[rowIndex].Cells[Column_AlertTone.Index].Style.ForeColor = SystemColors.GrayText;
                this.dgv.Rows[rowIndex].Cells[Column_AlertTone.Index].Style.SelectionForeColor = SystemColors.GrayText;
                this.dgv.Rows[rowIndex].Cells[Column_AlertTone.Index].ReadOnly = true;
            }
            string alertToneID = alert_cell.Value.ToString();
            if (!listAlertToneData.Exists(v => v.Value.ToString() == alertToneID))
            {
                alert_cell.Value = "0";
            }

            // The key rules apply only when the key column is visible.
            if (Column_EncryptionKey.Visible)
            {
                DataGridViewCell key_cell = this.dgv.Rows[rowIndex].Cells[Column_EncryptionKey.Index];
                DataGridViewCell keyStatsstrapOption_cell = this.dgv.Rows[rowIndex].Cells[Column_keyStrapOption.Index];
                // The key cells are greyed only when both the P25 and MDC columns are visible and
                // both addresses are empty. For example, with P25 visible but MDC hidden, the
                // condition is false and the key stays editable.
                if (Column_P25.Visible && string.IsNullOrEmpty(this.dgv.Rows[rowIndex].Cells[Column_P25Addr.Index].Value.ToString()) &&
                    Column_MDC.Visible && string.IsNullOrEmpty(this.dgv.Rows[rowIndex].Cells[Column_MDCAddr.Index].Value.ToString()))
                {
                    if (Column_keyStrapOption.Visible)
                    {
                        keyStatsstrapOption_cell.ReadOnly = true;
                        keyStatsstrapOption_cell.Style.ForeColor = SystemColors.GrayText;
                        keyStatsstrapOption_cell.Style.SelectionForeColor = SystemColors.GrayText;
                    }
                    key_cell.ReadOnly = true;
                    key_cell.Style.ForeColor = SystemColors.GrayText;
                    key_cell.Style.SelectionForeColor = SystemColors.GrayText;
                }
                else
                {
                    if (Column_keyStrapOption.Visible)
                    {
                        keyStatsstrapOption_cell.ReadOnly = !m_EditMode;
                        keyStatsstrapOption_cell.Style.ForeColor = SystemColors.WindowText;
                        keyStatsstrapOption_cell.Style.SelectionForeColor = SystemInformation.HighContrast ? SystemColors.HighlightText : Color.Black;
                    }
                    key_cell.ReadOnly = !m_EditMode;
                    key_cell.Style.ForeColor = SystemColors.WindowText;
                    key_cell.Style.SelectionForeColor = SystemInformation.HighContrast ? SystemColors.HighlightText : Color.Black;
                }
                // A key ID that is missing from the alias list is replaced by the first alias, as
                // editModeInit does when loading.
                string keyID = key_cell.Value != null ? key_cell.Value.ToString() : "";
                if (!listKeyData.Exists(v => v.Value.ToString() == keyID))
                {
                    key_cell.Value = listKeyData[0].Value.ToString();
                }
            }
        }

        /// <summary>
        /// A new alert mode can enable or disable the alert-tone cell, so that row is re-checked
        /// once the edit is committed.
        /// </summary>
        private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == Column_AlertMode.Index && e.RowIndex > -1)
            {
                List<NameValueVModel> listAlertToneData = null;
                List<NameValueVModel> listKeyData = null;
                updateOneItemsCellsEnaled(e.RowIndex, listAlertToneData, listKeyData);
            }
        }

        /// <summary>
        /// Cell styles can only be applied once the grid has rows, so the first paint runs the pass
        /// once. Later paints return at once.
        /// </summary>
        private void dgv_Paint(object sender, PaintEventArgs e)
        {
            if (m_firstPaint)
                return;
            m_firstPaint = true;
            updateItemsCellsEnaled();
        }

        /// <summary>
        /// Checks all rows through the grid's own routine, which receives the limit set as
        /// MaxSelectedCount.
        /// </summary>
        private void button_selectAll_Click(object sender, EventArgs e)
        {
            dgv.SelectCheck(true);
        }

        private void button_unSelectAll_Click(object sender, EventArgs e)
        {
            dgv.SelectCheck(false);
        }

        /// <summary>
        /// Creates a group through the edit-mode control, so it is added to the main table and,
        /// through the event, to this list. Removing the handler before adding it keeps one
        /// subscription across repeated clicks. false is passed for canNotSetAddr.
        /// </summary>
        private void button_Select_add_Click(object sender, EventArgs e)
        {
            if (null != m_GroupEditMainControl)
            {
                m_GroupEditMainControl.AddNewGroupEvent -= new AddNewGroupHandler(SelectAddNewGroupHandler);
                m_GroupEditMainControl.AddNewGroupEvent += new AddNewGroupHandler(SelectAddNewGroupHandler);
                m_GroupEditMainControl.addNewGroup(Column_2Tone.Visible,
                    Column_5Tone.Visible,
                    Column_MDC.Visible, 
                    Column_UDC.Visible,
                    Column_DMR.Visible,
                    Column_P25.Visible,
                    Column_P25Sub1.Visible, 
                    Column_P25Sub2.Visible,
                    Column_P25Sub3.Visible,
                    false);
            }
        }

        /// <summary>
        /// Copies the new main-table row by ItemArray, which assumes both tables have the same
        /// column layout. It is pre-checked only while the checked count is below the grid's
        /// MaxSelectedCount.
        /// </summary>
        private void SelectAddNewGroupHandler(DataRow r)
        {
            DataRow newRow = m_tabGroup_New.NewRow();
            newRow.ItemArray = r.ItemArray;
            if( dgv.enableSelectCheck())
                newRow["Select"] = (dgv.getCheckSelectRowCount() >= dgv.MaxSelectedCount) ? false : true;
            m_tabGroup_New.Rows.Add(newRow);
            dgv.setCurrentRow(m_tabGroup_New.Rows.Count - 1);
            updateDgvToolBar(true);
        }

		/// <summary>
		/// When the custom alert tone table changes, the tone list is reloaded, and every row is
		/// re-checked so that tone IDs no longer in the list fall back to "0".
		/// </summary>
		public override void notifyResourceChanged (string ResourceDataTableName)
		{
            if (ResourceDataTableName == "tabCustomAlertTone")
            {
                this.Column_AlertTone.DataSource = NameValueVModel.AlertToneData(m_profileDB.ConnectionString);
                updateItemsCellsEnaled();
            }
		}

        /// <summary>
        /// Colours header groups by column category. In high-contrast mode the colours are left as
        /// they are, so the system colours apply.
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            if (!SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_GroupAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;

                Column_AlertMode.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_AlertTone.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_VoiceStorage.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Relay.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_BackgroundColor.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_EncryptionKey.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;

                Column_2Tone.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_5Tone.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_MDC.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_DMR.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_P25.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_P25Sub1.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_P25Sub2.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
                Column_P25Sub3.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
            }
        }

        /// <summary>
        /// Runs after the base class update so the header colours set here are reapplied.
        /// </summary>
        public override void SetHighContrast()
        {
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }

        /// <summary>
        /// Runs the shared import dialog and checks. On success, the bound table is cleared and
        /// refilled from the checked copy, keeping the same table object. Link rows are cleared
        /// only for a full replace, and the rows collected in m_tabGroupingOfGroup_Copy are
        /// appended.
        /// </summary>
        private void button_Import_Click(object sender, EventArgs e)
        {
            Dictionary<int, List<string>> Dic_Name = new Dictionary<int, List<string>>();
            Dic_Name.Add(1, new List<string>() { Column_GroupAlias.HeaderText });
            Dictionary<DataGridViewColumn, List<string>> Dic_ComboBox = new Dictionary<DataGridViewColumn, List<string>>();
            Dic_ComboBox.Add(Column_EncryptionKey, new List<string>() { Column_EncryptionKey.HeaderText, "Key Alias" });
            BaseImport Import = new BaseImport(this, this.dgv, Dic_Name, Dic_ComboBox);
            if (Import.ShowImportForm(true))
            {
                bool Start = Import.StartImportCheck();
                if (Start)
                {
                    // Clear keeps the same DataTable instance, so the caller holding this table
                    // sees the imported rows.
                    m_tabGroup_New.Clear();
                    foreach (DataRow o in Import.DgvCopy_Tab.Rows)
                    {
                        DataRow dest = m_tabGroup_New.NewRow();
                        dest.ItemArray = o.ItemArray;
                        m_tabGroup_New.Rows.Add(dest);
                    }
                    if (Import.DeleteAll)
                    {
                        m_tabGroupingOfGroup.Clear();
                    }
                    foreach (DataRow o in m_tabGroupingOfGroup_Copy.Rows)
                    {
                        DataRow dest = m_tabGroupingOfGroup.NewRow();
                        dest.ItemArray = o.ItemArray;
                        m_tabGroupingOfGroup.Rows.Add(dest);
                    }
                    dgv.DataSource = m_tabGroup_New;//将导入数据拉回当前表
                    dgv.setCurrentRow(m_tabGroup_New.Rows.Count - 1);
                    // AcceptChanges marks every imported row as unchanged.
                    m_tabGroup_New.AcceptChanges();
                    updateDgvToolBar();
                }
            }
        }
        /// <summary>
        /// Copies the link rows of one group whose grouping Type equals pType into the import link
        /// copy. It does nothing for a GroupID that is not in the map.
        /// </summary>
        private void EditGrouping(ProtocolType pType, string GroupID)
        {
            if (!GroupingOfGroupMap.ContainsKey(GroupID))
                return;
            List<DataRow> lisRows = GroupingOfGroupMap[GroupID];
            if (lisRows != null && lisRows.Count > 0)
            {
                foreach (DataRow row in lisRows)
                {
                    DataRow[] rs = this.m_tabGroupGrouping.Select(string.Format("GroupingID = '{0}'", row["GroupingID"]));
                    if (rs != null && rs.Length > 0 && Convert.ToInt32(rs[0]["Type"]) == (int)pType)
                    {
                        DataRow dest = m_tabGroupingOfGroup_Copy.NewRow();
                        dest.ItemArray = row.ItemArray;
                        m_tabGroupingOfGroup_Copy.Rows.Add(dest);
                    }
                }
            }
        }

        /// <summary>
        /// Converts each raw imported row in RedTab into a grid row in DgvCopy_Tab. A row that
        /// fails any check adds a message with its item number to ErrorList and is skipped.
        /// ImportCount counts the accepted rows, and the method returns true in every case.
        /// </summary>
        public bool CheckRedTab(BaseImport BaseI, ref List<string> ErrorList, ref int ImportCount)
        {
            BaseI.ChangeAndAddColumanName();
            Dictionary<DataGridViewColumn, string> Dic_ComboBox = new Dictionary<DataGridViewColumn, string>();
            Dic_ComboBox.Add(Column_AlertTone, "9999");
            //处理关联表
            #region 处理Grouping of Group
            GroupingOfGroupMap.Clear();
            // Iterates a copy, so the map's rows are detached copies of the current link rows.
            foreach (DataRow row in m_tabGroupingOfGroup.Copy().Rows)
            {
                string id = row["GroupID"].ToString();
                if (GroupingOfGroupMap.ContainsKey(id))
                {
                    GroupingOfGroupMap[id].Add(row);
                }
                else
                {
                    List<DataRow> l = new List<DataRow>() { row };
                    GroupingOfGroupMap.Add(id, l); 
                }
            }
            // Clone gives an empty table with the link layout, filled later by EditGrouping.
            m_tabGroupingOfGroup_Copy = m_tabGroupingOfGroup.Clone();
            #endregion
            // New numbers continue after the highest existing GroupNo below 65535. For example,
            // existing 3, 7 and 70000 give a start of 7, so imported rows get 8, 9 and so on. A
            // full replace resets the start to 1, so the first imported row gets 2.
            int GroupNo = 1;
            foreach (DataRow r1 in BaseI.DgvCopy_Tab.Rows)
            {
                int _GroupNo = Convert.ToInt32(r1["GroupNo"]);
                if (GroupNo < _GroupNo && _GroupNo < 65535)
                {
                    GroupNo = _GroupNo;
                }
            }
            if (BaseI.DeleteAll)
            {
                GroupNo = 1;
                BaseI.DgvCopy_Tab.Clear();
            }
            // Incremented before each row is checked, so the first imported row is reported as
            // item 2.
            int ItemCount = 1;
            foreach (DataRow r in BaseI.RedTab.Rows)
            {
                ItemCount = ItemCount + 1;
                // Import stops once the target table holds MaxCount rows, and the rows after that
                // are ignored without a message.
                if (BaseI.DgvCopy_Tab.Rows.Count >= MaxCount)
                {
                    break;
                }
                DataRow dest = BaseI.DgvCopy_Tab.NewRow();
                #region Base
                string GroupName = r["GroupName"].ToString();
                // The 14-character limit matches the name column's MaxInputLength.
                if (string.IsNullOrWhiteSpace(GroupName) || GroupName.Length > 14)
                {
                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_GroupAlias.HeaderText, ItemCount));
                    continue;
                }
                string GroupID = "";
                GroupID = Guid.NewGuid().ToString();
                dest["GroupID"] = GroupID;
                dest["GroupName"] = GroupName;
                // A row whose combo values cannot be mapped is skipped.
                if (!BaseI.ChangeBindListValue(r, dest, ItemCount, ErrorList, Dic_ComboBox))
                {
                    continue;
                }
                dest["Flag"] = PPSDataGridView.Bitmap_Empty;
                dest["Select"] = false;
                dest["GroupNo"] = ++GroupNo;
                // RecoverRelay never returns a negative value, so unreadable relay text is stored
                // as 0, "Off".
                int relay = RecoverRelay(r["RelayDisplay"].ToString());
                if (relay < 0)
                {
                    ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_Relay.HeaderText, ItemCount));
                    continue;
                }
                dest["RelayDisplay"] = relayToDisplay(relay.ToString());
                dest["Relay"] = relay;
                dest["Priority"] = "0";
                dest["DutyStatus"] = "0";
                dest["Type"] = "0";
                dest["KeyStrapOption"] = "2";
                #endregion
                // Each protocol block starts from an empty address, so a hidden protocol column
                // imports as an empty address. A visible one must parse, or the row is skipped.
                string addr = "";
                #region TwoTone
                        if (Column_2Tone.Visible)
                        {
                            // Export writes two-tone as tenth-Hz frequencies, so Parse2ToneValue
                            // reads that form back.
                            string _addr = r["TwoTone"].ToString();
                            addr = RecoverProtocolAddrToString(ProtocolType.TwoTone, _addr, false);
                            if(addr == null)
                            {
                                ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_2Tone.HeaderText, ItemCount));
                                continue;
                            }
                        }
                dest["TwoToneAddr"] = addr;
                dest["TwoTone"] = addrToString(ProtocolType.TwoTone, addr, true);
                #endregion
                addr = "";
                #region FiveTone
                if (Column_5Tone.Visible)
                        {
                            string _addr = r["FiveTone"].ToString();
                            addr = RecoverProtocolAddrToString(ProtocolType.FiveSixTone, _addr, false);
                            if (addr == null)
                            {
                                ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_5Tone.HeaderText, ItemCount));
                                continue;
                            }
                        }
                dest["FiveToneAddr"] = addr;
                dest["FiveTone"] = addrToString(ProtocolType.FiveSixTone, addr, true);
                #endregion
                // addr starts as null here, so with the MDC column hidden the UDC flag comes out 0
                // through IsNullOrEmpty.
                addr = null;
                #region MDC
                if (Column_MDC.Visible)
                        {
                            string _addr = r["MDC"].ToString();
                            addr = RecoverProtocolAddrToString(ProtocolType.MDC1200, _addr, false);
                            if (addr == null)
                            {
                                ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_MDC.HeaderText, ItemCount));
                                continue;
                            }
                        }
                        // As in the MDC address dialog, the same value is written to the UDC and
                        // MDC address fields.
                        dest["UDC"] = string.IsNullOrEmpty(addr) ? 0 : 1;
                        dest["UDCAddr"] = addr;
                        dest["MDCAddr"] = addr;
                        dest["MDC"] = addrToString(ProtocolType.MDC1200, addr, true);
                #endregion
                addr = "";
                #region DMR
                if (Column_DMR.Visible)
                {
                    string _addr = r["DMR"].ToString();
                    addr = RecoverProtocolAddrToString(ProtocolType.DMR, _addr, false);
                    if (addr == null)
                    {
                        ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_DMR.HeaderText, ItemCount));
                        continue;
                    }
                }
                dest["DMRAddr"] = addr;
                dest["DMR"] = addrToString(ProtocolType.DMR, addr);
                #endregion
                addr = "";
                #region P25
                if (Column_P25.Visible)
                        {
                            string _addr = r["P25"].ToString();
                            addr = RecoverProtocolAddrToString(ProtocolType.P25C, _addr, false);
                            if (addr == null)
                            {
                                ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_P25.HeaderText, ItemCount));
                                continue;
                            }
                        }
                dest["P25Addr"] = addr;
                dest["P25"] = addrToString(ProtocolType.P25C, addr, true);
                #endregion
                addr = "";
                #region P25Sub1
                if (Column_P25Sub1.Visible)
                {
                    string _addr = r["P25Sub1"].ToString();
                    addr = RecoverProtocolAddrToString(ProtocolType.P25CSubGroup_TwoToneType1, _addr, false);
                    if (addr == null)
                    {
                        ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_P25Sub1.HeaderText, ItemCount));
                        continue;
                    }
                }
                dest["P25Sub1Addr"] = addr;
                dest["P25Sub1"] = addrToString(ProtocolType.P25CSubGroup_TwoToneType1, addr, true);
                #endregion
                addr = "";
                #region P25Sub2
                if (Column_P25Sub2.Visible)
                        {
                            string _addr = r["P25Sub2"].ToString();
                            addr = RecoverProtocolAddrToString(ProtocolType.P25CSubGroup_TwoToneType2, _addr, false);
                            if (addr == null)
                            {
                                ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_P25Sub2.HeaderText, ItemCount));
                                continue;
                            }
                        }
                dest["P25Sub2Addr"] = addr;
                dest["P25Sub2"] = addrToString(ProtocolType.P25CSubGroup_TwoToneType2, addr, true);
                #endregion
                addr = "";
                #region P25Sub3
                if (Column_P25Sub3.Visible)
                        {
                            string _addr = r["P25Sub3"].ToString();
                            addr = RecoverProtocolAddrToString(ProtocolType.P25CSubGroup_UniAddr, _addr, false);
                            if (addr == null)
                            {
                                ErrorList.Add(string.Format(BaseImport.GetErrorText(1), Column_P25Sub3.HeaderText, ItemCount));
                                continue;
                            }
                        }
                dest["P25Sub3Addr"] = addr;
                dest["P25Sub3"] = addrToString(ProtocolType.P25CSubGroup_UniAddr, addr, true);
                #endregion
                // Only rows that passed every check reach this point and are counted.
                BaseI.DgvCopy_Tab.Rows.Add(dest);
                ImportCount = ImportCount + 1;
            }

            return true;
        }
        /// <summary>
        /// Exports the grid's display table after replacing protocol text with import-ready values.
        /// Columns are created when missing and moved to fixed positions from ordinal 6. Two-tone
        /// is written as frequencies, MDC, DMR and P25 as plain decimals, and P25 sub-group 1 as
        /// the tone indexes.
        /// </summary>
        private void button_Export_Click(object sender, EventArgs e)
        {
            BaseExport Export = new BaseExport(this.dgv);
            DataTable TempTable = Export.GetDisplayDataTable();//防止触碰到主表，
            int Ordinal = 6;
            if (!TempTable.Columns.Contains(Column_EncryptionKey.HeaderText))
            {
                TempTable.Columns.Add(Column_EncryptionKey.HeaderText);
            }
            TempTable.Columns[Column_EncryptionKey.HeaderText].SetOrdinal(Ordinal++);
            if (!TempTable.Columns.Contains(Column_2Tone.HeaderText))
            {
                TempTable.Columns.Add(Column_2Tone.HeaderText);
            }
            TempTable.Columns[Column_2Tone.HeaderText].SetOrdinal(Ordinal++);
            if (!TempTable.Columns.Contains(Column_5Tone.HeaderText))
            {
                TempTable.Columns.Add(Column_5Tone.HeaderText);
            }
            TempTable.Columns[Column_5Tone.HeaderText].SetOrdinal(Ordinal++);
            if (!TempTable.Columns.Contains(Column_MDC.HeaderText))
            {
                TempTable.Columns.Add(Column_MDC.HeaderText);
            }
            TempTable.Columns[Column_MDC.HeaderText].SetOrdinal(Ordinal++);
            if (!TempTable.Columns.Contains(Column_DMR.HeaderText))
            {
                TempTable.Columns.Add(Column_DMR.HeaderText);
            }
            TempTable.Columns[Column_DMR.HeaderText].SetOrdinal(Ordinal++);
            if (!TempTable.Columns.Contains(Column_P25.HeaderText))
            {
                TempTable.Columns.Add(Column_P25.HeaderText);
            }
            TempTable.Columns[Column_P25.HeaderText].SetOrdinal(Ordinal++);
            if (!TempTable.Columns.Contains(Column_P25Sub1.HeaderText))
            {
                TempTable.Columns.Add(Column_P25Sub1.HeaderText);
            }
            TempTable.Columns[Column_P25Sub1.HeaderText].SetOrdinal(Ordinal++);
            // Display rows are paired with m_tabGroup_New rows by index, so both tables must have
            // the same row order.
            for (int RowR = 0; RowR < m_tabGroup_New.Rows.Count; RowR++)
            {
                object TwoToneAddr = m_tabGroup_New.Rows[RowR][Column_2ToneAddr.DataPropertyName];
                TempTable.Rows[RowR][Column_2Tone.HeaderText] = Get2ToneValue(TwoToneAddr);
                object MDCAddr = m_tabGroup_New.Rows[RowR][Column_MDCAddr.DataPropertyName];
                // The raw decimal address replaces the multi-line DEC/HEX text, so
                // ParseProtocolToDec can read it back on import.
                TempTable.Rows[RowR][Column_MDC.HeaderText] = MDCAddr;
                object DMRAddr = m_tabGroup_New.Rows[RowR][Column_DMRAddr.DataPropertyName];
                TempTable.Rows[RowR][Column_DMR.HeaderText] = DMRAddr;
                object P25Addr = m_tabGroup_New.Rows[RowR][Column_P25Addr.DataPropertyName];
                TempTable.Rows[RowR][Column_P25.HeaderText] = P25Addr;
                object P25Sub1Addr = m_tabGroup_New.Rows[RowR][Column_P25Sub1Addr.DataPropertyName];
                TempTable.Rows[RowR][Column_P25Sub1.HeaderText] = GetP25SubValue(P25Sub1Addr);
            }
            Export.Export(TempTable, "Conventional_TGID_List", "csv");
        }

        /// <summary>
        /// Drops the mode prefix before the first comma. For example, "0,12,15" gives "12,15" and
        /// "1,12" gives "12". Text without a comma gives IndexOf -1, so nothing is removed.
        /// </summary>
        public static string GetP25SubValue(object addr)
        {
            if (addr == null || string.IsNullOrEmpty(addr.ToString()))
                return "";
            int pos = addr.ToString().IndexOf(",");
            string v = addr.ToString().Remove(0,pos+1);
            return v;
        }

        /// <summary>
        /// Parses import text into the stored form. It returns "" for empty input, null when the
        /// text is invalid for the protocol, and otherwise the stored string. isMember selects the
        /// second set of numeric ranges in CheckProtocolRange.
        /// </summary>
        public static string RecoverProtocolAddrToString(ProtocolType pType, object addr,bool isMember = false)
        {
            if (addr == null || string.IsNullOrEmpty(addr.ToString()))
                return "";
            else if (pType == ProtocolType.TwoTone)
                return Parse2ToneValue(addr.ToString());
            else if (pType == ProtocolType.FiveSixTone)
            {
                // Five-tone text must be exactly five hex digits after trimming, and is returned
                // in upper case. For example, "1a2b3" gives "1A2B3" and "1234" gives null.
                if (Regex.IsMatch(addr.ToString().Trim(), "^[0-9A-Fa-f]+$") && addr.ToString().Trim().Length == 5)
                    return addr.ToString().Trim().ToUpper();
                else
                    return null;
            }
            else if (pType == ProtocolType.MDC1200
                || pType == ProtocolType.DVOA
                || pType == ProtocolType.DMR
                || pType == ProtocolType.P25C
                || pType == ProtocolType.P25CSubGroup_UniAddr
                || pType == ProtocolType.P25T
                || pType == ProtocolType.P25TSubGroup_UniAddr)
            {
                return ParseProtocolToDec(addr, pType,isMember);
            }
            else if (pType == ProtocolType.P25CSubGroup_TwoToneType1
                || pType == ProtocolType.P25CSubGroup_TwoToneType2
                || pType == ProtocolType.P25TSubGroup_TwoToneType1
                || pType == ProtocolType.P25TSubGroup_TwoToneType2)
            {
                return ParseP25SubValue(addr, pType);
            }
            else
                return null;
        }

        /// <summary>
        /// Accepts integer text within the protocol's range. For example, a non-member MDC1200
        /// "57344" passes while "57343" gives null. Text that is not an integer throws inside the
        /// try and also gives null.
        /// </summary>
        public static string ParseProtocolToDec(object address, ProtocolType pType,bool isMember)
        {
            try
            {
                int addr = Convert.ToInt32(address.ToString().Trim());
                if (CheckProtocolRange(pType, addr, isMember))
                    return addr.ToString();
                else
                    return null;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Gives inclusive ranges per protocol and member flag. A type with no branch keeps min and
        /// max at 0, so only the value 0 passes for it.
        /// </summary>
        private static bool CheckProtocolRange(ProtocolType pType, int value,bool IsMember)
        {
            int min = 0;
            int max = 0;
            if (!IsMember)
            { 
            if (pType == ProtocolType.MDC1200)
            {
                min = 57344; // 0xE000
                max = 65535;
            }
            else if (pType == ProtocolType.DMR)
            {
                min = 1;
                max = 16776415; // 0xFFFF5F
            }
            else if (pType == ProtocolType.P25C || pType == ProtocolType.P25T)
            {
                min = 1;
                max = 65535;
            }

            else if (pType == ProtocolType.P25CSubGroup_UniAddr || pType == ProtocolType.P25TSubGroup_UniAddr) 
            {
                min = 0;
                max = 4095; // 0x0FFF
                }
            }
            else 
            {
                if (pType == ProtocolType.MDC1200 || pType == ProtocolType.DVOA)
                {
                    min = 0;
                    max = 57343; // 0xDFFF
                }
                else if (pType == ProtocolType.DMR)
                {
                    min = 0;
                    max = 16776415; // 0xFFFF5F
                }
                else if (pType == ProtocolType.P25T)
                {
                    min = 0;
                    max = 16777215;
                }
                else if (pType == ProtocolType.P25C)
                {
                    min = 0;
                    max = 9999999;
                }
            }

            if (min <= value && max >= value)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Turns a stored two-tone value back into frequencies by dividing by 10. For example,
        /// "0,1005,1500" gives "100.5 , 150" and "1,1005" gives "100.5". Any other mode prefix
        /// gives "".
        /// </summary>
        public static string Get2ToneValue(object address)
        {
            if (string.IsNullOrEmpty(address.ToString()))
                return "";
            string[] list = address.ToString().Split(',');
            if (list.Length > 0)
            {
                if (list[0] == "0")
                {
                    return ((Convert.ToDecimal(list[1]) / 10) + " , " + (Convert.ToDecimal(list[2]) / 10));
                }
                else if (list[0] == "1")
                {
                    return (Convert.ToDecimal(list[1]) / 10).ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Reverses Get2ToneValue. Each frequency is multiplied by 10 and must then be whole and
        /// within 2800 to 36000, and a pair must also pass Check2ToneFrequencyValue. For example,
        /// "100.5 , 150" gives "0,1005,1500". Invalid or unparseable input gives null.
        /// </summary>
        public static string Parse2ToneValue(object address)
        {
            if (string.IsNullOrEmpty(address.ToString()))
                return "";
            string[] list = address.ToString().Split(',');
            if (list.Length > 0)
            {
                try
                {
                    if (list.Length >= 2)
                    {
                        decimal val1 = Convert.ToDecimal(list[0]) * 10;
                        decimal val2 = Convert.ToDecimal(list[1]) * 10;
                        int dian1 = val1.ToString().IndexOf(".");

                        int dian2 = val2.ToString().IndexOf(".");
                        // Counts the digits after the point in the scaled value, minus one. For
                        // example, "100.5" scales to "1005.0" and gives 0, which is accepted,
                        // while "100.55" scales to "1005.50" and gives 1, which is rejected. Whole
                        // numbers have no point, so dian1 < 0 accepts them.
                        int val1yu = val1.ToString().Substring(val1.ToString().IndexOf(".") + 1).Length - 1;
                        int val2yu = val2.ToString().Substring(val2.ToString().IndexOf(".") + 1).Length - 1;
                        bool rightFrequencies = CommonFunction.Check2ToneFrequencyValue((double)val1, (double)val2, false);
                        if ((val1yu <= 0 || dian1 < 0) &&
                        (val1 >= 2800 && val1 <= 36000) &&
                        (val2yu <= 0 || dian2 < 0) &&
                        (val2 >= 2800 && val2 <= 36000) &&
                        rightFrequencies
                        )
                        {
                            return "0," + (int)val1 + "," + (int)val2;
                        }
                    }
                    else 
                    {
                        decimal val1 = Convert.ToDecimal(list[0]) * 10;
                        int dian1 = val1.ToString().IndexOf(".");
                        int val1yu = val1.ToString().Substring(val1.ToString().IndexOf(".") + 1).Length - 1;
                        if ((val1yu <= 0 || dian1 < 0) &&
                        (val1 >= 2800 && val1 <= 36000))
                        {
                            return "1," + (int)val1;
                        }
                    }
                }
                catch
                {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the two-tone warning text when a frequency pair fails Check2ToneFrequencyValue,
        /// and "" otherwise. Single values are not checked.
        /// </summary>
        public static string ImportCheck2ToneValue(object address)
        {
            if (string.IsNullOrEmpty(address.ToString()))
                return "";
            string[] list = address.ToString().Split(',');
            if (list.Length > 0)
            {
                if (list.Length >= 2)
                {
                    decimal val1 = Convert.ToDecimal(list[0]) * 10;
                    decimal val2 = Convert.ToDecimal(list[1]) * 10;
                    bool rightFrequencies = CommonFunction.Check2ToneFrequencyValue((double)val1, (double)val2, false);
                    if (!rightFrequencies)
                    {
                        return LKeyU4.CodeSet_M_SetTwoTone;
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Parses sub-group tone indexes using the bounds of the phase's tone list, taken from its
        /// first and last ToneIndex. Two distinct indexes give "0,a,b" and one index gives "1,a".
        /// With bounds 1 to 30, "3,7" gives "0,3,7" while "3,3" and "31" give null.
        /// </summary>
        public static string ParseP25SubValue(object address, ProtocolType pType)
        {
            if (string.IsNullOrEmpty(address.ToString()))
                return "";
            bool isPhaseI = (pType == ProtocolType.P25TSubGroup_TwoToneType1 || pType == ProtocolType.P25CSubGroup_TwoToneType1) ? true : false;
            BaseDataRepository tab2toneMode = new BaseDataRepository();
            List<P25TSubGroup> listSDG = tab2toneMode.getP25TSubGroupToneInfoList(isPhaseI);
            int DEC_START = listSDG[0].ToneIndex;
            int DEC_END = listSDG[listSDG.Count - 1].ToneIndex;
            string[] list = address.ToString().Split(',');
            if (list.Length > 0)
            {
                if (list.Length >= 2)
                {
                    try
                    {
                        int addr1 = Convert.ToInt32(list[0].Trim());
                        int addr2 = Convert.ToInt32(list[1].Trim());
                        if (addr1 != addr2 && (DEC_START <= addr1 && DEC_END >= addr1) && (DEC_START <= addr2 && DEC_END >= addr2))
                        {
                            return "0," + addr1 + "," + addr2;
                        }
                    }
                    catch
                    {
                    }
                }
                else
                {
                    try
                    {
                        int addr1 = Convert.ToInt32(list[0].Trim());
                        if ((DEC_START <= addr1 && DEC_END >= addr1) )
                        {
                            return "1," + addr1;
                        }
                    }
                    catch 
                    {
                    
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Opens the group alert tone dialog modally on the profile database connection.
        /// </summary>
        private void button_ToneSetting_Click(object sender, EventArgs e)
        {
            AlertTone.GroupAlertToneForm frm = new View.AlertTone.GroupAlertToneForm(this.m_profileDB.ConnectionString);
            if (frm.ShowDialog() == DialogResult.OK)
            { 
            }
        }

        /// <summary>
        /// Plays the alert tone of the first selected row. An empty tone or "0" plays nothing. A
        /// missing file is only logged, and its path is still passed to the player.
        /// </summary>
        private void button_Play_Click(object sender, EventArgs e)
        {
            if (this.dgv.SelectedRows == null || this.dgv.SelectedRows.Count < 1) return;
            string alertTone = this.dgv.SelectedRows[0].Cells[this.Column_AlertTone.Index].Value.ToString();
            if (string.IsNullOrEmpty(alertTone) || alertTone == "0")
            {
                return;
            }
            string path = PathsManagement.AlertTonePath(alertTone, m_profileDB.ConnectionString);
            if (!System.IO.File.Exists(path))
            {
                Log.debug("file no Exist {0}", path);
            }
            VoicePlayer.Instance().start(path);
        }
    }
}
