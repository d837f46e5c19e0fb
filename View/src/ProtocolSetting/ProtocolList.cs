/*
 * Shows the protocol settings of a profile as a grid page and keeps a set of per-type detail
 * tables (two-tone, five/six-tone, MDC/DVOA, DMR, P25 conventional and trunked) in step with it.
 * Each main row and its detail rows share one ID string. Both init overloads are needed before
 * editing: the ten-table overload hands in the detail tables, and the parameterless one loads the
 * main table, adds the display-only Flag and Select columns and binds the grid. Adding, deleting,
 * copying and pasting each branch on the protocol type and touch the detail tables of that type. A
 * static helper flattens everything into a report table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldafen.PPSLog;
using Raldafen.Controls;
using View.Common;
using View.Profile;

namespace View.ProtocolSetting {
    /// <summary>
    /// Page control holding the protocol list, capped at MaxCount rows, with a toolbar, a per-type
    /// add menu and clipboard support for rows together with their detail rows.
    /// </summary>
    public class ProtocolList : View.BaseControl.BasePageControl {
        /// <summary>
        /// 通道页面刷新代理事件
        /// </summary>
        public delegate void ProtocolHandler(object sender, EventArgs e);
        /// <summary>
        /// 通道页面刷新代理
        /// </summary>
        private ProtocolHandler protocolChangedHandler;

        /// <summary>
        /// Knob tables are read lazily from m_profileDB by CheckIfCanDelete on first use and then
        /// cached for later calls.
        /// </summary>
        DataTable m_tabSingleConvCHKnob = null;
        DataTable m_tabAdvancedConvCHKnob = null;
        DataTable m_tabP25TrunkingSystemKnob = null;
        /// <summary>
        /// Upper bound on the number of protocol rows; both updateDgvToolBar (add button state) and
        /// the paste loop stop at this count, so no path here goes past 16.
        /// </summary>
        private int MaxCount = 16;

        /// <summary>
        /// Main table bound to the grid; its ID column is the key that every detail table row
        /// repeats, and init adds the Flag and Select columns to it.
        /// </summary>
        private DataTable m_tabProtocolSetting = null;
        /// <summary>
        /// Detail tables handed in by init(...) and never loaded here; each holds at most the rows
        /// whose ID equals a main row ID of the matching type.
        /// </summary>
        private DataTable m_tabTwoToneSignaling = null;
        private DataTable m_tabFiveToneSignaling = null;
        private DataTable m_tabFiveToneRepeaterSetting = null;
        private DataTable m_tabFiveToneFreqSets = null;
        private DataTable m_tabMDCUDCSignaling = null;
        private DataTable m_tabMDCRepeaterSetting = null;
        private DataTable m_tabDMRSignaling = null;
        private DataTable m_tabDMRRepeaterSetting = null;
        private DataTable m_tabP25Signaling = null;

        /// <summary>
        /// P25 trunked detail table, kept apart from m_tabP25Signaling, which serves P25
        /// conventional.
        /// </summary>
        private DataTable m_tabP25TSignaling = null;

        private System.ComponentModel.IContainer components = null;
        protected FoucePanel panel_dgv_toolbar;
        protected System.Windows.Forms.Button button_multi;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Button button_add;
        protected System.Windows.Forms.Button button_delete;
        protected System.Windows.Forms.Label label_total;
        protected FoucePanel panel_dgv;
        /// <summary>
        /// Grid bound to m_tabProtocolSetting; also exposed through the Dgv property.
        /// </summary>
        public PPSDataGridView dgv;

        /// <summary>
        /// Add menu filled once, on the first press of the add button, with one item per protocol
        /// type the profile's model allows.
        /// </summary>
        private ContextMenuStrip contextMenuStrip1;
        private DataGridViewCheckBoxColumn Column_Select;
        private DataGridViewImageColumn Column_Flag;
        private DataGridViewTextBoxColumn Column_Alias;
        private DataGridViewComboBoxColumn Column_ProtocolType;
        private DataGridViewTextBoxColumn Column_ID;
        private DataGridViewTextBoxColumn Column_ProtocolNo;
        private View.BaseControl.StepNoteControl stepNoteControl1;

        /// <summary>
        /// Event wrapper over protocolChangedHandler whose add and remove use a compare-and-swap
        /// loop so that concurrent subscriptions are not lost.
        /// </summary>
        public event ProtocolHandler ProtocolChangedEventHandler
        {
            add
            {
                ProtocolHandler handler2;
                ProtocolHandler protocolChangedEventHandler = this.protocolChangedHandler;
                // Read the current delegate, build the combined one, and store it only if the
                // field still holds what was read; if another thread changed it first,
                // CompareExchange returns the newer value and the loop retries with it.
                do
                {
                    handler2 = protocolChangedEventHandler;
                    ProtocolHandler handler3 = (ProtocolHandler)System.Delegate.Combine(handler2, value);
                    protocolChangedEventHandler = System.Threading.Interlocked.CompareExchange<ProtocolHandler>(ref this.protocolChangedHandler, handler3, handler2);
                }
                while (protocolChangedEventHandler != handler2);
            }
            remove
            {
                ProtocolHandler handler2;
                ProtocolHandler protocolChangedEventHandler = this.protocolChangedHandler;
                // Same compare-and-swap loop as add; Delegate.Remove returns the list unchanged
                // when value is not subscribed, so removing an unknown handler is harmless.
                do
                {
                    handler2 = protocolChangedEventHandler;
                    ProtocolHandler handler3 = (ProtocolHandler)System.Delegate.Remove(handler2, value);
                    protocolChangedEventHandler = System.Threading.Interlocked.CompareExchange<ProtocolHandler>(ref this.protocolChangedHandler, handler3, handler2);
                }
                while (protocolChangedEventHandler != handler2);
            }
        }



        /// <summary>
        /// Sets up the grid behaviour and swaps in this class's own menu handlers;
        /// InitializeComponent must run first because every line after it uses the designer-created
        /// controls.
        /// </summary>
        public ProtocolList() {
            InitializeComponent();

            dgv.Style1();

            SetDgvHeaderStyle();

            // Only the alias and protocol type columns are registered for sorting.
            dgv.SortColumnIndexList.Add(Column_Alias.Index);
            dgv.SortColumnIndexList.Add(Column_ProtocolType.Index);

            dgv.AllowDrop = true;
            // The hidden ID column is the grid's primary key, matching the ID key of the main and
            // detail tables.
            dgv.PrimaryKeyColumnIndex = Column_ID.Index;

            // The alias column is placed under the grid's character management.
            dgv.CharacterManageColumnIndexList.Add(Column_Alias.Index);

            // Creates the grid's context menu items so the Click handlers below have items to
            // attach to.
            dgv.initContextMenu(true, true);
            dgv.AddMenuItem.Click += new EventHandler(addMenuItem_Click);
            // The grid's built-in copy handler is detached before this class's one is attached, so
            // a copy runs only CopyMenuItem_Click and takes detail rows along.
            dgv.CopyMenuItem.Click -= dgv.copyMenuItem_Click;
            dgv.CopyMenuItem.Click += new EventHandler(CopyMenuItem_Click);
            dgv.DeleteMenuItem.Click += new EventHandler(deleteMenuItem_Click);
            dgv.PasteMenuItem.Click += new EventHandler(pasteMenuItem_Click);

            // Positions the toolbar panel through the base page helper.
            BaseControl.BasePageControl.UpdateControlPosition(this.panel_dgv_toolbar, false);
        }



        /// <summary>
        /// Resource mode: the grid becomes read-only with an applied-menu instead of
        /// add/copy/delete, and the toolbar is hidden, so rows can be picked but not edited.
        /// </summary>
        public override void setForResource() {
            dgv.initContextMenu(false, false);
            dgv.initAppliedMenu(true);
            this.panel_dgv_toolbar.Visible = false;
            this.dgv.ReadOnly = true;
            this.BindResourceDataGridViewApplyEvent(dgv);
        }

        /// <summary>
        /// Gives callers the grid itself, the same object as the public dgv field.
        /// </summary>
        public PPSDataGridView Dgv {
            get {
                return this.dgv;
            }
        }



        /// <summary>
        /// Returns the ID cell of the current grid row, or an empty string when there is no current
        /// row.
        /// </summary>
        public string getCurrentID() {
            if (dgv.CurrentRow != null && dgv.CurrentRow.Index > -1)
                return dgv.CurrentRow.Cells[Column_ID.Index].Value.ToString();
            return string.Empty;
        }

        /// <summary>
        /// Reads the current row's ProtocolType cell as an int; returns ProtocolType.None when no
        /// row is current.
        /// </summary>
        public Profile.ProtocolType getCurrentProtocoType() {
            if (dgv.CurrentRow != null && dgv.CurrentRow.Index > -1)
                return (Profile.ProtocolType)Convert.ToInt32(dgv.CurrentRow.Cells[Column_ProtocolType.Index].Value);
            return ProtocolType.None;
        }

        /// <summary>
        /// Copies the selected rows and, for each one, the first detail row of every detail table
        /// of its type, then puts them on the shared clipboard under the main table's name.
        /// </summary>
        private void CopyMenuItem_Click(object sender, EventArgs e) {
            //Copy to other profile
            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0) {
                // Listeners of BeforeEventHandler are told a copy is about to happen before any
                // data is read.
                if (BeforeEventHandler != null) {
                    BeforeEventHandler("Copy", "");
                }

                DataTable dt = dgv.DataSource as DataTable;
                // Clone copies columns and table name but no rows, so the copy starts empty with
                // the same schema, Flag and Select included.
                DataTable tabProtocolSetting = dt.Clone();

                DataTable tabTwoToneSignaling = null;
                DataTable tabFiveToneSignaling = null;
                DataTable tabFiveToneRepeaterSetting = null;
                DataTable tabFiveToneFreqSets = null;
                DataTable tabMDCUDCSignaling = null;
                DataTable tabMDCRepeaterSetting = null;
                DataTable tabDMRSignaling = null;
                DataTable tabDMRRepeaterSetting = null;
                DataTable tabP25Signaling = null;
                DataTable tabP25TSignaling = null;

                DataRow row;
                string ID;
                ProtocolType pType;
                // Selected rows are sorted by grid index so the clipboard keeps grid order
                // whatever order they were selected in; dt.Rows[r.Index] reads the data row at the
                // same index, which relies on grid rows lining up with table rows.
                foreach (DataGridViewRow r in from DataGridViewRow rr in dgv.SelectedRows orderby rr.Index select rr) {
                    row = tabProtocolSetting.NewRow();
                    // The row is attached before its ItemArray is overwritten, so every value, the
                    // ID included, comes from the source row.
                    tabProtocolSetting.Rows.Add(row);
                    row.ItemArray = dt.Rows[r.Index].ItemArray;
                    ID = row["ID"].ToString();
                    pType = (Profile.ProtocolType)Convert.ToInt32(row["ProtocolType"]);
                    // MDC1200 and DVOA share the MDC tables; a type not listed here copies only
                    // its main row.
                    if (pType == Profile.ProtocolType.TwoTone) {
                        addCopyTable(m_tabTwoToneSignaling, ID, ref tabTwoToneSignaling);
                    } else if (pType == Profile.ProtocolType.FiveSixTone) {
                        addCopyTable(m_tabFiveToneSignaling, ID, ref tabFiveToneSignaling);
                        addCopyTable(m_tabFiveToneRepeaterSetting, ID, ref tabFiveToneRepeaterSetting);
                        addCopyTable(m_tabFiveToneFreqSets, ID, ref tabFiveToneFreqSets);
                    } else if (pType == Profile.ProtocolType.MDC1200 || pType == Profile.ProtocolType.DVOA) {
                        addCopyTable(m_tabMDCUDCSignaling, ID, ref tabMDCUDCSignaling);
                        addCopyTable(m_tabMDCRepeaterSetting, ID, ref tabMDCRepeaterSetting);
                    } else if (pType == Profile.ProtocolType.DMR) {
                        addCopyTable(m_tabDMRSignaling, ID, ref tabDMRSignaling);
                        addCopyTable(m_tabDMRRepeaterSetting, ID, ref tabDMRRepeaterSetting);
                    } else if (pType == Profile.ProtocolType.P25C) {
                        addCopyTable(m_tabP25Signaling, ID, ref tabP25Signaling);
                    } else if (pType == Profile.ProtocolType.P25T) {
                        addCopyTable(m_tabP25TSignaling, ID, ref tabP25TSignaling);
                    }
                }

                // The main table goes first; pasteMenuItem_Click relies on tabList[0] being the
                // main rows and finds the detail tables by name. A detail table stays out of the
                // list when no selected row had a matching detail row.
                List<DataTable> tabList = new List<DataTable>();
                tabList.Add(tabProtocolSetting);
                if (tabTwoToneSignaling != null) tabList.Add(tabTwoToneSignaling);
                if (tabFiveToneSignaling != null) {
                    tabList.Add(tabFiveToneSignaling);
                    tabList.Add(tabFiveToneRepeaterSetting);
                    tabList.Add(tabFiveToneFreqSets);
                }
                if (tabMDCUDCSignaling != null) {
                    tabList.Add(tabMDCUDCSignaling);
                    tabList.Add(tabMDCRepeaterSetting);
                }
                if (tabDMRSignaling != null) {
                    tabList.Add(tabDMRSignaling);
                    tabList.Add(tabDMRRepeaterSetting);
                }
                if (tabP25Signaling != null) tabList.Add(tabP25Signaling);
                if (tabP25TSignaling != null) tabList.Add(tabP25TSignaling);

                // The clipboard entry is keyed by the source table's name, which is the same name
                // pasteMenuItem_Click asks for through m_tabProtocolSetting.TableName.
                Raldafen.Controls.CopyPasteFunction.setBoardData(dt.TableName, tabList);
            }
        }

        /// <summary>
        /// Adds the first row of tab whose ID matches to copyTab, creating copyTab as a schema
        /// clone (same TableName) on the first match; with no match copyTab stays as it was,
        /// possibly null.
        /// </summary>
        private void addCopyTable(DataTable tab, string ID, ref DataTable copyTab) {
            DataRow[] rows = tab.Select(string.Format("ID='{0}'", ID));
            if (rows == null || rows.Length < 1) {
                return;
            }

            if (copyTab == null) copyTab = tab.Clone();
            DataRow newRow = copyTab.NewRow();
            copyTab.Rows.Add(newRow);
            newRow.ItemArray = rows[0].ItemArray;
        }

        private void pasteMenuItem_Click(object sender, EventArgs e) {
            // Paste runs only when the clipboard holds an entry under this main table's name and
            // its first table has rows.
            if (Raldafen.Controls.CopyPasteFunction.hadBoardData(m_tabProtocolSetting.TableName)) {
                List<DataTable> tabList = Raldafen.Controls.CopyPasteFunction.getBoardDataList(m_tabProtocolSetting.TableName);
                if (tabList != null && tabList.Count > 0 && tabList[0].Rows.Count > 0) {
                    // Detail tables are found by the names they carried as clones of the source
                    // tables; any name not found leaves that variable null.
                    DataTable tabTwoToneSignaling = tabList.Find(delegate(DataTable t) { return t.TableName == "tabTwoToneSignaling"; });
                    DataTable tabFiveToneSignaling = tabList.Find(delegate(DataTable t) { return t.TableName == "tabFiveToneSignaling"; });
                    DataTable tabFiveToneRepeaterSetting = tabList.Find(delegate(DataTable t) { return t.TableName == "tabFiveToneRepeaterSetting"; });
                    DataTable tabFiveToneFreqSets = tabList.Find(delegate(DataTable t) { return t.TableName == "tabFiveToneFreqSets"; });
                    DataTable tabMDCUDCSignaling = tabList.Find(delegate(DataTable t) { return t.TableName == "tabMDCUDCSignaling"; });
                    DataTable tabMDCRepeaterSetting = tabList.Find(delegate(DataTable t) { return t.TableName == "tabMDCRepeaterSetting"; });
                    DataTable tabDMRSignaling = tabList.Find(delegate(DataTable t) { return t.TableName == "tabDMRSignaling"; });
                    DataTable tabDMRRepeaterSetting = tabList.Find(delegate(DataTable t) { return t.TableName == "tabDMRRepeaterSetting"; });
                    DataTable tabP25Signaling = tabList.Find(delegate(DataTable t) { return t.TableName == "tabP25Signaling"; });
                    DataTable tabP25TSignaling = tabList.Find(delegate(DataTable t) { return t.TableName == "tabP25TSignaling"; });

                    // Allowed types come from the model of the profile that owns m_profileDB; an
                    // empty list makes every row be skipped.
                    List<Profile.ProtocolType> types = this.getEnableProtocolList();

                    DataRow protocolRow;
                    DataRow row1;
                    DataRow row2;
                    DataRow row3;
                    string ID;
                    string newID;
                    ProtocolType pType;
                    // Stops at MaxCount as well as at the end of the copied rows. Example: 14 rows
                    // present and 5 copied, all allowed: after two rows the count reaches 16 and
                    // the last three are dropped. Skipped rows are never added, so they do not
                    // count.
                    for (int j = 0; j < tabList[0].Rows.Count &&
                            m_tabProtocolSetting.Rows.Count < MaxCount; j++) {
                        protocolRow = m_tabProtocolSetting.NewRow();
                        // The old ID is kept in ID to look up the copied detail rows, and the row
                        // gets a new GUID, so pasted rows never share an ID with existing ones.
                        protocolRow.ItemArray = tabList[0].Rows[j].ItemArray;
                        ID = protocolRow["ID"].ToString();
                        newID = Guid.NewGuid().ToString();
                        protocolRow["ID"] = newID;
                        // When the pasted alias already exists, GetNextName builds a new
                        // "Protocol" based alias from the names in the table.
                        int index = CommonFunction.FindRowIndexWithSameName(protocolRow["ProtocolName"].ToString(), m_tabProtocolSetting, "ProtocolName", -1);
                        if (index > -1)
                            protocolRow["ProtocolName"] = CommonFunction.GetNextName("Protocol", m_tabProtocolSetting, "ProtocolName", false);
                        pType = (ProtocolType)Convert.ToInt32(protocolRow["ProtocolType"]);

                        //判断是否支持粘贴
                        if (!types.Contains(pType)) { 
                            //若不支持粘贴，则略过当前协议配置，不进行粘贴
                            continue;
                        }
                        

                        // pasteTab copies the detail rows under the new ID, and the set_default
                        // call of each setting class then gets those new rows to adjust; what it
                        // changes is defined in those classes.
                        if (pType == ProtocolType.TwoTone) {
                            row1 = pasteTab(m_tabTwoToneSignaling, newID, tabTwoToneSignaling, ID);
                            TwoToneSetting.set_default(row1);
                        } else if (pType == ProtocolType.FiveSixTone) {
                            row1 = pasteTab(m_tabFiveToneSignaling, newID, tabFiveToneSignaling, ID);
                            row2 = pasteTab(m_tabFiveToneRepeaterSetting, newID, tabFiveToneRepeaterSetting, ID);
                            row3 = pasteTab(m_tabFiveToneFreqSets, newID, tabFiveToneFreqSets, ID);
                            FiveToneSetting.set_default(row1, row2);
                        } else if (pType == ProtocolType.MDC1200 || pType == ProtocolType.DVOA) {
                            row1 = pasteTab(m_tabMDCUDCSignaling, newID, tabMDCUDCSignaling, ID);
                            row2 = pasteTab(m_tabMDCRepeaterSetting, newID, tabMDCRepeaterSetting, ID);
                            MDCSetting.set_default(row1, row2);
                        } else if (pType == ProtocolType.DMR) {
                            row1 = pasteTab(m_tabDMRSignaling, newID, tabDMRSignaling, ID);
                            row2 = pasteTab(m_tabDMRRepeaterSetting, newID, tabDMRRepeaterSetting, ID);
                            DMRSetting.set_default(row1, row2);
                        } else if (pType == ProtocolType.P25C) {
                            row1 = pasteTab(m_tabP25Signaling, newID, tabP25Signaling, ID);
                            P25CSetting.setP25C_Default(row1);
                        } else if (pType == ProtocolType.P25T) {
                            row1 = pasteTab(m_tabP25TSignaling, newID, tabP25TSignaling, ID);
                            P25CSetting.setP25T_Default(row1);
                        }

                        // The main row is added only after its detail rows exist, so the grid
                        // never shows a pasted protocol without its details.
                        m_tabProtocolSetting.Rows.Add(protocolRow);
                    }
                    // The last row becomes current and the toolbar is recalculated for the new
                    // count.
                    dgv.setCurrentRow(m_tabProtocolSetting.Rows.Count - 1);
                    updateDgvToolBar();
                }
            }
        }

        /// <summary>
        /// Copies the first row of oldTable with ID oldId into newTab under newId and returns it,
        /// or returns null when the source has no such row; assigning ItemArray needs both tables
        /// to have the same column layout.
        /// </summary>
        private DataRow pasteTab(DataTable newTab, string newId, DataTable oldTable, string oldId) {
            DataRow[] rows = oldTable.Select(string.Format("ID='{0}'", oldId));
            if (rows == null || rows.Length < 1)
                return null;
            DataRow row = newTab.NewRow();
            newTab.Rows.Add(row);
            row.ItemArray = rows[0].ItemArray;
            row["ID"] = newId;
            return row;
        }

        /// <summary>
        /// The menu item reuses the toolbar delete logic; the null arguments are not read there.
        /// </summary>
        private void deleteMenuItem_Click(object sender, EventArgs e) {
            this.button_delete_Click(null, null);
        }

        /// <summary>
        /// The menu item reuses the toolbar add logic, including the type menu.
        /// </summary>
        private void addMenuItem_Click(object sender, EventArgs e) {
            button_add_Click(null, null);
        }

        /// <summary>
        /// 创建右键菜单
        /// </summary>
        protected virtual void button_multi_Click(object sender, EventArgs e) {
            // Delegates the multi-select button behaviour on this grid to the shared base helper.
            BaseControl.BaseControlDefine.button_multi_Click(this.button_multi, this.dgv);
        }

        /// <summary>
        /// 增加行事件[当前显示到右边菜单	若没有右边菜单显示空菜单]
        /// </summary>
        protected virtual void button_add_Click(object sender, EventArgs e) {
            // The menu is built only while empty, so the allowed types are read once and kept for
            // the life of the control.
            if (contextMenuStrip1.Items.Count == 0) {
                List<NameValueVModel> showList = GetEnableProtocolTypeDataSource();
                contextMenuStrip1.Items.Clear();
                foreach (NameValueVModel col in showList) {
                    // Each item's Tag holds the protocol type as an int string, which
                    // protocaltype_Click parses back.
                    ToolStripMenuItem tItem = new ToolStripMenuItem(col.Name, null, new EventHandler(protocaltype_Click));
                    tItem.ForeColor = System.Drawing.SystemColors.WindowText;
                    tItem.Tag = col.Value;
                    contextMenuStrip1.Items.Add(tItem);
                    tItem.Visible = true;
                }
            }
            // Converts the cursor to button coordinates so the menu opens where the user clicked.
            Point point = this.button_add.PointToClient(Cursor.Position);
            contextMenuStrip1.Show(this.button_add, point);
        }

        /// <summary>
        /// Finds the profile whose database path equals m_profileDB's connection string, then its
        /// model, and returns that model's protocol list; any missing step yields an empty list.
        /// </summary>
        private List<Profile.ProtocolType> getEnableProtocolList() {
            List<Profile.ProtocolType> list = new List<ProtocolType>();
            if (m_profileDB == null) return list;

            ProfileInfo info = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
            if (info == null) return list;

            ModelNumberInfo mInfo = InitSet.FindModelInfoInAllModel(info.Model);
            if (mInfo == null) return list;

            list = mInfo.GetProtocolList(false);
            return list;
        }

        /// <summary>
        /// Turns the allowed types into Name/Value pairs; Value is the int as a string, which is
        /// what the combo column and the menu Tags use.
        /// </summary>
        private List<NameValueVModel> GetEnableProtocolTypeDataSource() {
            List<NameValueVModel> ret = new List<NameValueVModel>();
            List<Profile.ProtocolType> types = getEnableProtocolList();

            foreach (Profile.ProtocolType pType in types) {
                ret.Add(new NameValueVModel() { 
                    Name=Common.Common.GetProtocol((int)pType),
                    Value=((int)pType).ToString()
                });
            }

            return ret;
        }

        /// <summary>
        /// Adds one protocol of the menu item's type: new GUID, next free alias and number, then
        /// the default detail rows through addProtocol before the main row itself is added.
        /// </summary>
        private void protocaltype_Click(object sender, EventArgs e) {
            int ptype = Convert.ToInt32(((ToolStripMenuItem)sender).Tag);

            DataRow row = m_tabProtocolSetting.NewRow();
            row["ID"] = Guid.NewGuid().ToString();
            row["ProtocolName"] = CommonFunction.GetNextName("Protocol", m_tabProtocolSetting, "ProtocolName", false);
            // ProtocolNo comes from GetNextName with an empty prefix and the numeric flag set.
            row["ProtocolNo"] = CommonFunction.GetNextName("", m_tabProtocolSetting, "ProtocolNo", true);
            row["ProtocolType"] = ptype.ToString();
            // Flag and Select get the same values init gives to loaded rows.
            row["Flag"] = PPSDataGridView.Bitmap_Empty;
            row["Select"] = false;

            addProtocol(row["ID"].ToString(), (ProtocolType)ptype);
            m_tabProtocolSetting.Rows.Add(row);

            dgv.setCurrentRow(m_tabProtocolSetting.Rows.Count - 1);
            updateDgvToolBar();
        }

        /// <summary>
        /// Writes one default row to each detail table of the given type under Id, all values set
        /// as strings; five/six-tone writes three rows, MDC/DVOA and DMR two, P25C and P25T one,
        /// and any other type writes none.
        /// </summary>
        private void addProtocol(string Id, Profile.ProtocolType pType) {
            DataRow row;
            if (pType == ProtocolType.TwoTone) {
                row = m_tabTwoToneSignaling.NewRow();
                row["ID"] = Id;
                row["FreqSetID"] = "1";
                row["Pretime"] = "600";
                row["Tone1TxDuration"] = "1000";
                row["Gap1TxDuration"] = "0";
                row["Tone2TxDuration"] = "3000";
                row["Gap2TxDuration"] = "0";
                row["LongToneDuration"] = "8000";
                row["LongToneTxGap"] = "0";
                row["LongToneRxTmout"] = "5000";
                row["SignallingActivityTimeout"] = "200";
                row["RxTimeout"] = "3500";
                row["MinToneDuration"] = "400";
                m_tabTwoToneSignaling.Rows.Add(row);
            } else if (pType == ProtocolType.FiveSixTone) {
                row = m_tabFiveToneSignaling.NewRow();
                row["ID"] = Id;
                row["FreqSetID"] = "1";
                row["SrcIdTxFlag"] = "0";
                row["Link2TxType"] = "0";
                row["AckTxType"] = "0";
                row["NormalDigitTxDur"] = "100";
                row["FirstSrcIdTxDur"] = "100";
                row["FirstDestIdTxDur"] = "100";
                row["LinkrTxDur"] = "290";
                row["Link2TxDur"] = "290";
                row["LinkaTxDur"] = "0";
                row["LeadOutTxDur"] = "290";
                row["NoSigActTimeout"] = "890";
                row["ACKWaitTimeout"] = "0";
                row["RxToneGap"] = "50";
                row["RxTimeout"] = "50";
                row["ACKWaitFlag"] = "0";
                m_tabFiveToneSignaling.Rows.Add(row);

                // Five/six-tone repeater defaults under the same Id.
                DataRow row1 = m_tabFiveToneRepeaterSetting.NewRow();
                row1["ID"] = Id;
                row1["DigitNum"] = "5";
                row1["ToneDigit1"] = "0";
                row1["ToneDigit2"] = "0";
                row1["ToneDigit3"] = "0";
                row1["ToneDigit4"] = "0";
                row1["ToneDigit5"] = "0";
                row1["ToneDigit6"] = "0";
                row1["ToneDigit7"] = "0";
                row1["RepeaterAccessTxType"] = "0"; 
                row1["FirstRepeaterIdTxDuration"] = "100";
                row1["Tonelink1TxDuration"] = "290";
                m_tabFiveToneRepeaterSetting.Rows.Add(row1);

                // Default five/six-tone frequency set named "CCIR" under the same Id, with its
                // Freq0 to Freq15 values and tone index fields.
                DataRow row2 = m_tabFiveToneFreqSets.NewRow();
                row2["ID"] = Id;
                row2["Name"] = "CCIR";
                row2["Freq0"] = "19810";
                row2["Freq1"] = "11240";
                row2["Freq2"] = "11970";
                row2["Freq3"] = "12750";
                row2["Freq4"] = "13580";
                row2["Freq5"] = "14460";
                row2["Freq6"] = "15400";
                row2["Freq7"] = "16400";
                row2["Freq8"] = "17470";
                row2["Freq9"] = "18600";
                row2["Freq10"] = "24000";
                row2["Freq11"] = "9300";
                row2["Freq12"] = "22470";
                row2["Freq13"] = "9910";
                row2["Freq14"] = "21100";
                row2["Freq15"] = "10550";
                row2["RepeatToneIdx"] = "14";
                row2["GroupToneIdx"] = "10";
                row2["AckToneIdx"] = "12";
                row2["Link2ToneIdx"] = "15";
                m_tabFiveToneFreqSets.Rows.Add(row2);
            } else if (pType == ProtocolType.MDC1200 || pType == ProtocolType.DVOA) {
                // MDC1200 and DVOA receive identical defaults.
                row = m_tabMDCUDCSignaling.NewRow();
                row["ID"] = Id;
                row["BasicTxPreTime"] = "60";
                row["PmbBitSync"] = "48";
                row["PTTIDType"] = "0";
                row["InbnMsgRxEnable"] = "1";
                row["SignallingActivityTimeout"] = "2550";
                row["ACKWaitTimeout"] = "2000";
                m_tabMDCUDCSignaling.Rows.Add(row);

                DataRow row1 = m_tabMDCRepeaterSetting.NewRow();
                row1["ID"] = Id;
                row1["MdcPretime"] = "60";
                row1["MdcMsgId"] = "0";
                row1["MdcAutoRepeaterTxType"] = "0"; 

                m_tabMDCRepeaterSetting.Rows.Add(row1);
            } else if (pType == ProtocolType.DMR) {
                // DMR signalling defaults followed by its repeater row under the same Id.
                row = m_tabDMRSignaling.NewRow();
                row["ID"] = Id;
                row["TXPreFrames"] = "4";
                row["RCRxEnable"] = "0";
                row["NoSigActTimeout"] = "600";
                row["ACKWaitTimeout"] = "5000";
                row["MFID"] = "0";
                row["SAP4NRS"] = "4";
                row["SAP4RS"] = "5";
                row["DMRCompatibility"] = "2";
                m_tabDMRSignaling.Rows.Add(row);

                DataRow row1 = m_tabDMRRepeaterSetting.NewRow();
                row1["ID"] = Id;
                row1["TimeSlot"] = "0";
                row1["TimingAlign"] = "0";
                m_tabDMRRepeaterSetting.Rows.Add(row1);
                
            } else if (pType == ProtocolType.P25C) {
                // P25 conventional defaults.
                row = m_tabP25Signaling.NewRow();
                row["ID"] = Id;
                row["TXPreTime"] = "20";
                row["NoSigActTimeout"] = "600";
                row["ACKWaitTimeout"] = "5000";
                row["MFID"] = "0";
                row["AlgId"] = "133";
                row["MinShortDigitalToneDuration"] = "200";
                row["MinLongDigitalToneDuration"] = "2500";
                row["MinToneAddrGap"] = "1000";
                row["OTAToneFlag"] = "1";
                row["ShortDigitalToneATxDuration"] = "1000";
                row["ShortDigitalToneBTxDuration"] = "2000";
                row["LongDigitalToneTxDuration"] = "5000";
                row["TxToneAddrGap"] = "1500";
                m_tabP25Signaling.Rows.Add(row);
            } else if (pType == ProtocolType.P25T) {
                // P25 trunked defaults, sharing the tone fields with P25 conventional but with
                // RfssRspWaitTimeout and without TXPreTime or NoSigActTimeout.
                row = m_tabP25TSignaling.NewRow();
                row["ID"] = Id;
                row["ACKWaitTimeout"] = "5000";
                row["RfssRspWaitTimeout"] = "2000";
                row["MFID"] = "0";
                row["AlgId"] = "133";
                row["MinShortDigitalToneDuration"] = "200";
                row["MinLongDigitalToneDuration"] = "2500";
                row["MinToneAddrGap"] = "1000";
                row["OTAToneFlag"] = "1";
                row["ShortDigitalToneATxDuration"] = "1000";
                row["ShortDigitalToneBTxDuration"] = "2000";
                row["LongDigitalToneTxDuration"] = "5000";
                row["TxToneAddrGap"] = "1500";
                m_tabP25TSignaling.Rows.Add(row);
            }
        }

        /// <summary>
        /// Deletes the selected rows and their detail rows after the shared confirmation step; a
        /// false result from that step cancels the delete.
        /// </summary>
        protected virtual void button_delete_Click(object sender, EventArgs e) {
            try {
                if (dgv.SelectedRows.Count <= 0)
                    return;

                if (!BaseControl.BaseControlDefine.button_delete_Click(null, null))
                    return;

                //确定选中行
                List<DataGridViewRow> deleteRowList = new List<DataGridViewRow>();
                Dictionary<string, List<string>> groupChannlesList = new Dictionary<string, List<string>>();
                // Rows are gathered into a list first because SelectedRows changes once rows are
                // removed.
                foreach (DataGridViewRow r in dgv.SelectedRows) {
                    deleteRowList.Add(r);
                }

                // Detail rows are removed first because deleteProtocol reads ID and type from grid
                // cells that DeleteRows takes away.
                deleteProtocol(deleteRowList);
                dgv.DeleteRows(deleteRowList);

                updateDgvToolBar();

                // Listeners are told only when the list becomes empty, and with null sender and
                // args.
                if (dgv.Rows.Count <= 0) {
                    protocolChangedHandler(null, null);
                }
            } catch (Exception ex) {
                Log.exceptionToLog(ex);
            }
        }

        /// <summary>
        /// Reads ID and type from each grid row and removes the matching detail rows, using the
        /// same type branches as add, copy and paste.
        /// </summary>
        private void deleteProtocol(List<DataGridViewRow> deleteList) {
            string ID;
            Profile.ProtocolType pType;
            foreach (DataGridViewRow r in deleteList) {
                ID = r.Cells[Column_ID.Index].Value.ToString();
                pType = (Profile.ProtocolType)Convert.ToInt32(r.Cells[Column_ProtocolType.Index].Value);
                if (pType == ProtocolType.TwoTone) {
                    deleteProtocolTable(m_tabTwoToneSignaling, ID);
                } else if (pType == ProtocolType.FiveSixTone) {
                    deleteProtocolTable(m_tabFiveToneSignaling, ID);
                    deleteProtocolTable(m_tabFiveToneRepeaterSetting, ID);
                    deleteProtocolTable(m_tabFiveToneFreqSets, ID);
                } else if (pType == ProtocolType.MDC1200 || pType == ProtocolType.DVOA) {
                    deleteProtocolTable(m_tabMDCUDCSignaling, ID);
                    deleteProtocolTable(m_tabMDCRepeaterSetting, ID);
                } else if (pType == ProtocolType.DMR) {
                    deleteProtocolTable(m_tabDMRSignaling, ID);
                    deleteProtocolTable(m_tabDMRRepeaterSetting, ID);
                } else if (pType == ProtocolType.P25C) {
                    deleteProtocolTable(m_tabP25Signaling, ID);
                } else if (pType == ProtocolType.P25T) {
                    deleteProtocolTable(m_tabP25TSignaling, ID);
                }
            }
        }

        /// <summary>
        /// Removes the first row with this ID; Rows.Remove drops it outright rather than marking it
        /// Deleted, and AcceptChanges then also resets every other row in the table to Unchanged.
        /// </summary>
        private void deleteProtocolTable(DataTable tab, string ID) {
            DataRow[] rows = tab.Select(string.Format("ID='{0}'", ID));
            if (rows != null && rows.Length > 0) {
                tab.Rows.Remove(rows[0]);
                tab.AcceptChanges();
            }
        }

        /// <summary>
        /// 检查数据是否被通道使用
        /// </summary>
        /// <remarks>
        /// 在SingleConvCH表中查找数据是否被使用
        /// 在AdvancedConvCH表中查找数据是否被使用
        /// 检查非输入键的下拉选项是否被使用
        /// </remarks>
        private bool CheckIfCanDelete(string freqID, Profile.ProtocolType pType, ref List<string> zoneKnobList) {
            // Collects "ZoneID_KnobIndex" strings of knob rows that point at this protocol and
            // returns true only when the list ends empty. Example: a knob row with ZoneID 2 and
            // KnobIndex 5 adds "2_5". The list is not cleared, so entries from an earlier call
            // also make the result false.
            if (zoneKnobList == null) zoneKnobList = new List<string>();

            DataRow[] rows = null;
            // P25 trunked protocols are checked only in the trunking system knob table.
            if (pType == ProtocolType.P25T) {
                if (m_tabP25TrunkingSystemKnob == null) m_tabP25TrunkingSystemKnob = m_profileDB.GetTableByName("tabP25TrunkingSystemKnob");
                rows = CommonFunction.DataTableSelect(m_tabP25TrunkingSystemKnob, "ProtocolSettingID = '{0}'", freqID);
            } else {
                if (m_tabSingleConvCHKnob == null) m_tabSingleConvCHKnob = m_profileDB.GetTableByName("tabSingleConvCHKnob");
                // Single conventional channel knobs are added here; rows is then filled from the
                // advanced table and added below, so both sources count.
                var scRows = CommonFunction.DataTableSelect(m_tabSingleConvCHKnob, "ProtocolSettingID = '{0}'", freqID);
                if (scRows != null && scRows.Length > 0) {
                    foreach (var row in scRows) {
                        zoneKnobList.Add(string.Format("{0}_{1}", row["ZoneID"], row["KnobIndex"]));
                    }
                }

                if (m_tabAdvancedConvCHKnob == null) m_tabAdvancedConvCHKnob = m_profileDB.GetTableByName("tabAdvancedConvCHKnob");
                // The advanced knob column depends on type: tone types use ToneProtocolSettingID,
                // MDC/DVOA use MDCProtocolSettingID, P25C and DMR use DigitalProtocolSettingID;
                // for other types rows stays null.
                if (pType == ProtocolType.TwoTone || pType == ProtocolType.FiveSixTone) {
                    rows = CommonFunction.DataTableSelect(m_tabAdvancedConvCHKnob, "ToneProtocolSettingID = '{0}'", freqID);
                } else if (pType == ProtocolType.MDC1200 || pType == ProtocolType.DVOA) {
                    rows = CommonFunction.DataTableSelect(m_tabAdvancedConvCHKnob, "MDCProtocolSettingID = '{0}'", freqID);
                } else if (pType == ProtocolType.P25C || pType == ProtocolType.DMR) {
                    rows = CommonFunction.DataTableSelect(m_tabAdvancedConvCHKnob, "DigitalProtocolSettingID = '{0}'", freqID);
                }
            }

            if (rows != null && rows.Length > 0) {
                foreach (var row in rows) {
                    zoneKnobList.Add(string.Format("{0}_{1}", row["ZoneID"], row["KnobIndex"]));
                }
            }

            return zoneKnobList.Count == 0;
        }


        /// <summary>
        /// 刷新页面控件
        /// </summary>
        protected virtual void updateDgvToolBar() {
            //新增按纽
            button_add.Enabled = dgv.RowCount < MaxCount;
            //删除按纽
            button_delete.Enabled = dgv.RowCount > 0;
            // Menu items follow the buttons. Example: with 16 rows, add is disabled and the label
            // reads "Total: 16"; with 0 rows, delete is disabled.
            this.dgv.AddMenuItem.Enabled = this.button_add.Enabled;
            this.dgv.DeleteMenuItem.Enabled = this.button_delete.Enabled;
            //最大数量
            label_max.Text = string.Format("Max: {0}", MaxCount);
            //当前数量
            label_total.Text = string.Format("Total: {0}", dgv.RowCount);
        }


        /// <summary>
        /// The help page is the same fixed name for this page whatever the selection.
        /// </summary>
        public override string HelpPage {
            get {
                return "4_0_None.html";
            }
        }

        /// <summary>
        /// Help keys are tied to the alias and type columns only.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey() {
            return new Dictionary<object, string>() {
                { Column_Alias , "lblProtocolAlias"},
                { Column_ProtocolType, "lblProtocolType"}
            };
        }

        /// <summary>
        /// Stores references to the detail tables, not copies; add, delete, copy and paste all work
        /// on these fields, so this must be called before any of them.
        /// </summary>
        public void init(DataTable tabTwoToneSignaling, DataTable tabFiveToneSignaling, DataTable tabFiveToneRepeaterSetting, DataTable tabFiveToneFreqSets,
            DataTable tabMDCUDCSignaling, DataTable tabMDCRepeaterSetting, DataTable tabDMRSignaling, DataTable tabDMRRepeaterSetting,
            DataTable tabP25Signaling, DataTable tabP25TSignaling) {
            m_tabTwoToneSignaling = tabTwoToneSignaling;
            m_tabFiveToneSignaling = tabFiveToneSignaling;
            m_tabFiveToneRepeaterSetting = tabFiveToneRepeaterSetting;
            m_tabFiveToneFreqSets = tabFiveToneFreqSets;
            m_tabMDCUDCSignaling = tabMDCUDCSignaling;
            m_tabMDCRepeaterSetting = tabMDCRepeaterSetting;
            m_tabDMRSignaling = tabDMRSignaling;
            m_tabDMRRepeaterSetting = tabDMRRepeaterSetting;
            m_tabP25Signaling = tabP25Signaling;
            this.m_tabP25TSignaling = tabP25TSignaling;
        }


        /// <summary>
        /// 初始化
        /// </summary>
        public override void init() {
            // The type column lists only the allowed types, with the int string as value so it
            // matches the ProtocolType cells.
            Column_ProtocolType.DataSource = GetEnableProtocolTypeDataSource();
            Column_ProtocolType.DisplayMember = "Name";
            Column_ProtocolType.ValueMember = "Value";
            // Without a profile database, or when the table is not found, an empty table with the
            // four base columns is used instead.
            if (m_profileDB != null) {
                m_tabProtocolSetting = m_profileDB.GetTableByName("tabProtocolSetting");
            }
            if (m_tabProtocolSetting == null) {
                m_tabProtocolSetting = new DataTable();
                m_tabProtocolSetting.Columns.Add("ID");
                m_tabProtocolSetting.Columns.Add("ProtocolNo");
                m_tabProtocolSetting.Columns.Add("ProtocolName");
                m_tabProtocolSetting.Columns.Add("ProtocolType");
            }
            // Flag and Select are added unconditionally, so calling init twice on the same table
            // would hit a duplicate column name.
            m_tabProtocolSetting.Columns.Add("Flag", typeof(Image));
            m_tabProtocolSetting.Columns.Add("Select");

            try {
                //绑定ProtoColName
                if (m_tabProtocolSetting.Rows.Count > 0) {
                    foreach (DataRow row in m_tabProtocolSetting.Rows) {
                        row["Flag"] = PPSDataGridView.Bitmap_Empty;
                        row["Select"] = false;
                    }
                }
                // Binding happens after Flag and Select are filled, so every loaded row shows an
                // empty flag and an unchecked box.
                dgv.DataSource = m_tabProtocolSetting;

                if (dgv.RowCount > 0)
                    dgv.setCurrentRow(0);
            } catch (Exception ex) {
                Log.exceptionToLog(ex);
            }
            updateDgvToolBar();
        }

        /// <summary>
        /// 检查参数有效性
        /// </summary>
        public override List<string> checkParam() {
            // Commits any open cell edit, then stops at the first blank or repeated alias,
            // selecting that row and returning one message. Example: aliases "A","B","A" give "The
            // Protocol Alias exist!" with row 2 current.
            dgv.EndEdit();
            List<string> err = new List<string>();
            Dictionary<string, int> names = new Dictionary<string, int>();
            for (int i = 0; i < m_tabProtocolSetting.Rows.Count; i++) {
                string alias = m_tabProtocolSetting.Rows[i]["ProtocolName"].ToString();

                if (string.IsNullOrEmpty(alias)) {
                    err.Add("The Protocol Alias can not be left blank!");
                    dgv.setCurrentRow(i);
                    break;
                }

                if (names.ContainsKey(alias)) {
                    err.Add("The Protocol Alias exist!");
                    dgv.setCurrentRow(i);
                    break;
                }
                names[alias] = i;
            }
            return err;
        }

        /// <summary>
        /// Commits the open edit and saves only the main table through SaveDataTableEx; the detail
        /// tables are not written here, and the result is always true.
        /// </summary>
        public override bool Save() {
            dgv.EndEdit();
            m_profileDB.SaveDataTableEx(m_tabProtocolSetting, false);
            return true;
        }

        /// <summary>
        /// Appends addRowCount placeholder rows that share ID, name, SigType and No; the parameter
        /// cells are filled afterwards by a setting class starting at the row index the caller
        /// recorded.
        /// </summary>
        private static void tabProtocolSetting_DetailReport_AddRow(DataTable tabProtocolSetting, int addRowCount, string ID, string ProtocolName, string SigType, int num) {
            for (int i = 0; i < addRowCount; i++) {
                DataRow dr5 = tabProtocolSetting.NewRow();
                tabProtocolSetting.Rows.Add(dr5);
                dr5["ID"] = ID;
                dr5["ProtocolName"] = ProtocolName;
                dr5["SigType"] = SigType;
                dr5["No"] = num;
            }
        }

        /// <summary>
        /// 生成协议配置的Detail Report的数据
        /// </summary>
        public static DataTable tabProtocolSetting_DetailReport(DataTable tabProtocolSetting, DataTable tabTwoToneSignaling, DataTable tabFiveToneFreqSets,
           DataTable tabFiveToneRepeaterSetting, DataTable tabFiveToneSignaling, DataTable tabMDCUDCSignaling, DataTable tabDMRRepeaterSetting, DataTable tabDMRSignaling, DataTable tabP25Signaling, DataTable tabP25TSignaling) {
            // Builds one report table from all protocols. Each main row reserves a fixed number of
            // rows by type code (1: 11, 2: 29, 5 or 7: 1, 4: 4, 8 or 9: 7), and the matching
            // setting class fills them. Example: a two-tone first row takes rows 0 to 10 with No
            // 1; a DMR row after it takes rows 11 to 14 with No 2.
            DataTable retTab = new DataTable();
            retTab.Columns.Add("ID");
            retTab.Columns.Add("ProtocolName");
            retTab.Columns.Add("SigType");
            retTab.Columns.Add("ParameterName");
            retTab.Columns.Add("ParameterValue");
            retTab.Columns.Add("No", typeof(int));//用于准确排序
            int num = 0;
            foreach (DataRow dr in tabProtocolSetting.Rows) {
                // No grows for every main row, so a protocol skipped for missing detail rows
                // leaves a gap in the numbering.
                ++num;
                // Captured before the placeholders are added, so it points at the first reserved
                // row.
                int rowIndex = retTab.Rows.Count;
                int protocolType = Convert.ToInt32(dr["ProtocolType"]);
                string sigType = View.Common.Common.GetDetailProtocol(Convert.ToInt32(dr["ProtocolType"]));
                if (protocolType == 1) {
                    DataRow[] two = tabTwoToneSignaling.Select(string.Format("ID = '{0}'", dr["ID"]));
                    if (two == null || two.Length == 0) {
                        continue;
                    }
                    tabProtocolSetting_DetailReport_AddRow(retTab, 11, dr["ID"].ToString(), dr["ProtocolName"].ToString(), sigType, num);
                    TwoToneSetting twoTone = new TwoToneSetting();
                    twoTone.tabProtocolSetting_DetailReport(retTab, two[0], rowIndex);
                } else if (protocolType == 2) {
                    // Five/six-tone needs all three detail rows; if any is missing the protocol
                    // adds nothing to the report.
                    DataRow[] fg = tabFiveToneFreqSets.Select(string.Format("ID = '{0}'", dr["ID"]));
                    if (fg == null || fg.Length == 0) {
                        continue;
                    }
                    DataRow[] rr = tabFiveToneRepeaterSetting.Select(string.Format("ID = '{0}'", dr["ID"]));
                    if (rr == null || rr.Length == 0) {
                        continue;
                    }
                    DataRow[] ss = tabFiveToneSignaling.Select(string.Format("ID = '{0}'", dr["ID"]));
                    if (ss == null || ss.Length == 0) {
                        continue;
                    }
                    tabProtocolSetting_DetailReport_AddRow(retTab, 29, dr["ID"].ToString(), dr["ProtocolName"].ToString(), sigType, num);
                    FiveToneSetting fiveTone = new FiveToneSetting();
                    fiveTone.tabProtocolSetting_DetailReport(retTab, fg[0], rr[0], ss[0], rowIndex);
                } else if (protocolType == 5 || protocolType == 7) {
                    DataRow[] ms = tabMDCUDCSignaling.Select(string.Format("ID = '{0}'", dr["ID"]));
                    if (ms == null || ms.Length == 0) {
                        continue;
                    }
                    tabProtocolSetting_DetailReport_AddRow(retTab, 1, dr["ID"].ToString(), dr["ProtocolName"].ToString(), sigType, num);
                    MDCSetting mdc = new MDCSetting();
                    mdc.tabProtocolSetting_DetailReport(retTab, ms[0], rowIndex);
                } else if (protocolType == 4) {
                    DataRow[] rrd = tabDMRRepeaterSetting.Select(string.Format("ID = '{0}'", dr["ID"]));
                    if (rrd == null || rrd.Length == 0) {
                        continue;
                    }
                    DataRow[] drs = tabDMRSignaling.Select(string.Format("ID = '{0}'", dr["ID"]));
                    if (drs == null || drs.Length == 0) {
                        continue;
                    }
                    tabProtocolSetting_DetailReport_AddRow(retTab, 4, dr["ID"].ToString(), dr["ProtocolName"].ToString(), sigType, num);
                    DMRSetting dmr = new DMRSetting();
                    dmr.tabProtocolSetting_DetailReport(retTab, rrd[0], drs[0], rowIndex);
                } else if (protocolType == 8 || protocolType == 9) {
                    // Code 8 reads the P25 conventional table and code 9 the trunked one; both
                    // reserve seven rows.
                    DataRow[] ps = (protocolType == 8 ? tabP25Signaling : tabP25TSignaling).Select(string.Format("ID = '{0}'", dr["ID"]));
                    if (ps == null || ps.Length == 0) {
                        continue;
                    }
                    tabProtocolSetting_DetailReport_AddRow(retTab, 7, dr["ID"].ToString(), dr["ProtocolName"].ToString(), sigType, num);
                    // The setting object is built with the type so it can report either P25
                    // variant.
                    P25CSetting p25 = new P25CSetting((ProtocolType)protocolType);
                    p25.tabProtocolSetting_DetailReport(retTab, ps[0], rowIndex);
                }
            }
            return retTab;
        }

        /// <summary>
        /// 只是Dgv的头，用于HighContrast,对正常显示会有影响
        /// </summary>
        private void SetDgvHeaderStyle() {
            // In high contrast mode the header colors are left to the system.
            if(System.Windows.Forms.SystemInformation.HighContrast) {
                return;
            }
            
            Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
            Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
            Column_Alias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
            // The type column header gets a different color from the other three headers.
            Column_ProtocolType.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor3;
        }	

        /// <summary>
        /// Re-applies the header colors after the base class switches contrast handling.
        /// </summary>
        public override void SetHighContrast() {
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProtocolList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_dgv_toolbar = new Raldafen.Controls.FoucePanel();
            this.button_multi = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.button_add = new System.Windows.Forms.Button();
            this.button_delete = new System.Windows.Forms.Button();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Alias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ProtocolType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ProtocolNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_dgv_toolbar.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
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
            this.panel_control.Controls.Add(this.panel_dgv);
            this.panel_control.Controls.Add(this.panel_dgv_toolbar);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // panel_dgv_toolbar
            // 
            this.panel_dgv_toolbar.Controls.Add(this.label_max);
            this.panel_dgv_toolbar.Controls.Add(this.button_delete);
            this.panel_dgv_toolbar.Controls.Add(this.button_add);
            this.panel_dgv_toolbar.Controls.Add(this.button_multi);
            this.panel_dgv_toolbar.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_dgv_toolbar, "panel_dgv_toolbar");
            this.panel_dgv_toolbar.Name = "panel_dgv_toolbar";
            // 
            // button_multi
            // 
            resources.ApplyResources(this.button_multi, "button_multi");
            this.button_multi.BackColor = System.Drawing.SystemColors.Control;
            this.button_multi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_multi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_multi.Name = "button_multi";
            this.button_multi.Tag = "Multi";
            this.button_multi.UseVisualStyleBackColor = false;
            this.button_multi.Click += new System.EventHandler(this.button_multi_Click);
            // 
            // label_max
            // 
            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_max.Name = "label_max";
            // 
            // button_add
            // 
            resources.ApplyResources(this.button_add, "button_add");
            this.button_add.BackColor = System.Drawing.SystemColors.Control;
            this.button_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_add.Name = "button_add";
            this.button_add.UseVisualStyleBackColor = false;
            this.button_add.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_add_Click);
            // 
            // button_delete
            // 
            resources.ApplyResources(this.button_delete, "button_delete");
            this.button_delete.BackColor = System.Drawing.SystemColors.Control;
            this.button_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_delete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_delete.Name = "button_delete";
            this.button_delete.UseVisualStyleBackColor = false;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // label_total
            // 
            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_total.Name = "label_total";
            // 
            // panel_dgv
            // 
            this.panel_dgv.Controls.Add(this.dgv);
            resources.ApplyResources(this.panel_dgv, "panel_dgv");
            this.panel_dgv.Name = "panel_dgv";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BackgroundColor = System.Drawing.Color.FromArgb(((int) (((byte) (240)))), ((int) (((byte) (240)))), ((int) (((byte) (240)))));
            this.dgv.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.Column_Flag,
            this.Column_Alias,
            this.Column_ProtocolType,
            this.Column_ID,
            this.Column_ProtocolNo});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.GridColor = System.Drawing.Color.Black;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 30;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            // 
            // Column_Select
            // 
            this.Column_Select.DataPropertyName = "Select";
            this.Column_Select.FalseValue = "false";
            this.Column_Select.FillWeight = 40F;
            resources.ApplyResources(this.Column_Select, "Column_Select");
            this.Column_Select.Name = "Column_Select";
            this.Column_Select.TrueValue = "true";
            // 
            // Column_Flag
            // 
            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            resources.ApplyResources(this.Column_Flag, "Column_Flag");
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_Alias
            // 
            this.Column_Alias.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_Alias.DataPropertyName = "ProtocolName";
            resources.ApplyResources(this.Column_Alias, "Column_Alias");
            this.Column_Alias.MaxInputLength = 14;
            this.Column_Alias.Name = "Column_Alias";
            this.Column_Alias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ProtocolType
            // 
            this.Column_ProtocolType.DataPropertyName = "ProtocolType";
            this.Column_ProtocolType.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            resources.ApplyResources(this.Column_ProtocolType, "Column_ProtocolType");
            this.Column_ProtocolType.MaxDropDownItems = 10;
            this.Column_ProtocolType.Name = "Column_ProtocolType";
            this.Column_ProtocolType.ReadOnly = true;
            this.Column_ProtocolType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "ID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            // 
            // Column_ProtocolNo
            // 
            this.Column_ProtocolNo.DataPropertyName = "ProtocolNo";
            resources.ApplyResources(this.Column_ProtocolNo, "Column_ProtocolNo");
            this.Column_ProtocolNo.Name = "Column_ProtocolNo";
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // stepNoteControl1
            // 
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ProtocolList";
            this.Controls.SetChildIndex(this.panel_all, 0);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_dgv_toolbar.ResumeLayout(false);
            this.panel_dgv_toolbar.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Disposes the designer container, which owns the context menu strip, before the base
        /// class cleans up.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }





    }
}
