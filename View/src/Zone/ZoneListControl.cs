/*
 * Lists every zone of the loaded profile as a grid row with eight knob cells, and keeps the zone
 * and knob tables behind that grid in step with user edits. reloadData pulls twenty-six tables
 * from m_profileDB into fields, init builds the display table m_tab from tabZone_New, and
 * KnobDetail with its per-mode helpers turns each knob's rows into the multi-line text shown in
 * its cell. Add, delete, copy, paste and move actions change the in-memory tables, redraw the
 * cells they touched and then call savePrivate, which writes the tables back in batches.
 * Double-clicking a knob opens a mode-specific editor in the second panel, and that editor's
 * callbacks redraw cells, save, undo or open another knob. Copied zone and knob references live in
 * m_copyZoneId and m_copyZoneKnob, and m_NewChannel remembers the one knob a Cancel should undo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.PPSLog;
using View.BaseControl;
using View.Common;
using View.Profile;

namespace View.Zone
{
    /// <summary>
    /// 区域列表
    /// </summary>
    public partial class ZoneListControl : BasePageControl
    {
        /// <summary>
        /// 详情行前缀
        /// </summary>
        private const string struct_flag = "●";

        /// <summary>
        /// 列表
        /// </summary>
        private DataTable m_tab = null;

        /// <summary>
        /// Zone表
        /// </summary>
        private DataTable tabZone_New = null;

        /// <summary>
        /// Zone按键表
        /// </summary>
        private DataTable tabReceivingMode_NewG4 = null;

        /// <summary>
        /// Zone单工按键表
        /// </summary>
        private DataTable tabSingleConvCHKnob = null;

        /// <summary>
        /// 普通组
        /// </summary>
        private DataTable tabChannelGroup = null;

        /// <summary>
        /// 接收禁止
        /// </summary>
        private DataTable tabRecvSaList = null;

        /// <summary>
        /// 子群组使能
        /// </summary>
        private DataTable tabP25TSubGroupEnable = null;

        /// <summary>
        /// TX子群组
        /// </summary>
        private DataTable tabP25TChannelSubGroup = null;

        /// <summary>
        /// Revert组
        /// </summary>
        private DataTable tabChannelRevertGroup = null;

        /// <summary>
        /// Revert子群组
        /// </summary>
        private DataTable tabP25TChannelRevertSubGroup = null;

        /// <summary>
        /// 协议设置
        /// </summary>
        private DataTable tabProtocolSetting = null;

        /// <summary>
        /// 集群系统安全
        /// </summary>
        private DataTable tabP25TrunkingSecurity = null;

        /// <summary>
        /// 集群系统Zone按键
        /// </summary>
        private DataTable tabP25TrunkingSystemKnob = null;

        /// <summary>
        /// 呼叫提醒Tone
        /// </summary>
        private DataTable tabP25TCallAlertEnable = null;

        /// <summary>
        /// 呼叫提醒SUID
        /// </summary>
        private DataTable tabP25TCallAlertSUID = null;

        /// <summary>
        /// 呼叫提醒SUID组
        /// </summary>
        private DataTable tabP25TCallAlertSUIDGroup = null;

        /// <summary>
        /// 集群模拟多工Zone按键
        /// </summary>
        private DataTable tabMultiChannelScan = null;

        /// <summary>
        /// 集群模拟多工扫描表
        /// </summary>
        private DataTable tabMultiCHScanList = null;

        /// <summary>
        /// 频点描Zone按键
        /// </summary>
        private DataTable tabAllBandScanCHKnob = null;

        /// <summary>
        /// 频段参数
        /// </summary>
        private DataTable tabAllBandScanBandParam = null;

        /// <summary>
        /// 频点扫描参数
        /// </summary>
        private DataTable tabAllBandScanProtocolParam = null;

        /// <summary>
        /// 组表
        /// </summary>
        private DataTable tabGroup_New = null;

        /// <summary>
        /// 共享频率表
        /// </summary>
        private DataTable tabConvFreqList = null;

        /// <summary>
        /// 普通Zone组对照表
        /// </summary>
        private DataTable tabChannelGroupList = null;

        /// <summary>
        /// 进阶模拟多工组
        /// </summary>
        private DataTable tabGroupGrouping = null;

        /// <summary>
        /// 进阶模拟多工组列表
        /// </summary>
        private DataTable tabGroupingOfGroup = null;

        /// <summary>
        /// 多工Zone按键
        /// </summary>
        private DataTable tabAdvancedConvCHKnob = null;

        /// <summary>
        /// 按键数
        /// </summary>
        private int KnobCount = 8;

        /// <summary>
        /// 一次绑定数据最大数量
        /// </summary>
        private int m_MaxSQLCount = 5000;

        /// <summary>
        /// 区域最大数量
        /// </summary>
        private int MaxCount = 64;

        /// <summary>
        /// 刷新详情数据用的
        /// </summary>
        private Dictionary<string, string> m_SubGroupMap = new Dictionary<string, string>();

        /// <summary>
        /// 刷新详情数据用的
        /// </summary>
        private Dictionary<string, List<DataTable>> m_TrunkingGroupTabMap = new Dictionary<string, List<DataTable>>();

        /// <summary>
        /// 复制的区域的ID
        /// </summary>
        private string m_copyZoneId = string.Empty;

        /// <summary>
        /// 复制的按键ZoneID|KnobIndex
        /// </summary>
        private string m_copyZoneKnob = string.Empty;

        /// <summary>
        /// 新建按键信息
        /// </summary>
        private string m_NewChannel = "";

        /// <summary>
        /// Restyles the grid after InitializeComponent, so the values set here replace the ones
        /// applied there: rows grow from 30 to 96 pixels to hold the multi-line knob summaries,
        /// selection changes from whole rows to single cells so one knob can be picked, and the
        /// zone cell styles replace the default ones. Moving these lines before InitializeComponent
        /// would let its values overwrite them.
        /// </summary>
        public ZoneListControl()
            : base()
        {
            InitializeComponent();

            //样式
            dgv.Style1();
            // Header colours are set here and again from SetHighContrast, so a change of contrast
            // mode re-runs the same rule.
            SetDgvHeaderStyle();

            //标题栏高度
            dgv.ColumnHeadersHeight = 45;
            //设置行高度
            dgv.RowTemplate.Height = 96;
            //选中单元格
            dgv.SelectionMode = DataGridViewSelectionMode.CellSelect;
            //设置默认行样式
            dgv.DefaultCellStyle = PPSDataGridView.CellStyle_Zone;
            dgv.RowsDefaultCellStyle = PPSDataGridView.RowsCellStyle_Zone;
            // Dropping is enabled on the grid; dgv_DragDrop then renumbers the Num column so the
            // shown sequence stays 1, 2, 3 in table order.
            dgv.AllowDrop = true;

            // The zone-ID column is registered as the grid's key column, and the alias column as
            // the one that takes typed characters, sorting and an I-beam cursor; these are
            // PPSDataGridView lists that this control only fills.
            dgv.PrimaryKeyColumnIndex = Column_zoneID.Index;
            dgv.CharacterManageColumnIndexList.Add(Column_ZoneAlias.Index);
            dgv.SortColumnIndexList.Add(Column_ZoneAlias.Index);
            dgv.CursorIBeamColumnIndexList.Add(Column_ZoneAlias.Index);
            // The knob columns sit next to each other in the order Knob1 to Knob8, so a knob
            // number is the column index minus Column_Knob1.Index plus one. With the column order
            // Select, Flag, Num, ZoneAlias, zoneID, Knob1 onward, Knob1 has index 5, so a click in
            // column 7 means knob 3; the cell, menu and move handlers in this class all rely on
            // that mapping.
            for (int i = Column_Knob1.Index; i <= Column_Knob8.Index; i++)
                dgv.CursorHandColumnIndexList.Add(i);
            UpdateControlPosition(panel_edit, false);
        }

        #region Help

        /// <summary>
        /// No help page is given for this list; the base class receives an empty name, and
        /// createHelpKey supplies no keys.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                return "";
            }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return null;
        }

        #endregion

        #region 业务

        /// <summary>
        /// 刷新数据
        /// </summary>
        private void reloadData()
        {
            // Loads twenty-six tables in one call and assigns them strictly by position, so the
            // name list and the index assignments below must change together: inserting a name in
            // the middle shifts every later field onto the wrong table. Each call replaces every
            // field with fresh tables, so any in-memory change not yet saved is dropped; Cancel
            // relies on this to undo a knob whose zone ID it did not record.
            List<string> tableNameList = new List<string>();
            tableNameList.Add("tabZone_New");                           //Zone表
            tableNameList.Add("tabReceivingMode_NewG4");                //Zone按键
            tableNameList.Add("tabSingleConvCHKnob");                   //Zone单工按键
            tableNameList.Add("tabChannelGroup");                       //普通组
            tableNameList.Add("tabRecvSaList");                         //接收禁止
            tableNameList.Add("tabP25TSubGroupEnable");                 //子群组使能
            tableNameList.Add("tabP25TChannelSubGroup");                //TX子群组
            tableNameList.Add("tabChannelRevertGroup");                 //Revert组
            tableNameList.Add("tabP25TChannelRevertSubGroup");          //Revert子群组
            tableNameList.Add("tabProtocolSetting");                    //协议设置
            tableNameList.Add("tabP25TrunkingSecurity");                //集群系统安全
            tableNameList.Add("tabP25TrunkingSystemKnob");              //集群系统Zone按键
            tableNameList.Add("tabP25TCallAlertEnable");                //呼叫提醒Tone
            tableNameList.Add("tabP25TCallAlertSUID");                  //呼叫提醒SUID
            tableNameList.Add("tabP25TCallAlertSUIDGroup");             //呼叫提醒SUID组
            tableNameList.Add("tabMultiChannelScan");                   //集群模拟多工Zone按键
            tableNameList.Add("tabMultiCHScanList");                    //集群模拟多工扫描表
            tableNameList.Add("tabAllBandScanCHKnob");                  //频点描Zone按键
            tableNameList.Add("tabAllBandScanBandParam");               //频段参数
            tableNameList.Add("tabAllBandScanProtocolParam");           //频点扫描参数
            tableNameList.Add("tabGroup_New");                          //组表
            tableNameList.Add("tabConvFreqList");                       //共享频率表
            tableNameList.Add("tabChannelGroupList");                   //普通Zone组对照表
            tableNameList.Add("tabGroupGrouping");                      //进阶模拟多工组
            tableNameList.Add("tabGroupingOfGroup");                    //进阶模拟多工组列表
            tableNameList.Add("tabAdvancedConvCHKnob");                 //多工Zone按键

            List<DataTable> tableList = m_profileDB.ExcDataTableByTableName(tableNameList);
            tabZone_New = tableList[0];
            tabReceivingMode_NewG4 = tableList[1];
            tabSingleConvCHKnob = tableList[2];
            tabChannelGroup = tableList[3];
            tabRecvSaList = tableList[4];
            tabP25TSubGroupEnable = tableList[5];
            tabP25TChannelSubGroup = tableList[6];
            tabChannelRevertGroup = tableList[7];
            tabP25TChannelRevertSubGroup = tableList[8];
            tabProtocolSetting = tableList[9];
            tabP25TrunkingSecurity = tableList[10];
            tabP25TrunkingSystemKnob = tableList[11];
            tabP25TCallAlertEnable = tableList[12];
            tabP25TCallAlertSUID = tableList[13];
            tabP25TCallAlertSUIDGroup = tableList[14];
            tabMultiChannelScan = tableList[15];
            tabMultiCHScanList = tableList[16];
            tabAllBandScanCHKnob = tableList[17];
            tabAllBandScanBandParam = tableList[18];
            tabAllBandScanProtocolParam = tableList[19];
            tabGroup_New = tableList[20];
            tabConvFreqList = tableList[21];
            tabChannelGroupList = tableList[22];
            tabGroupGrouping = tableList[23];
            tabGroupingOfGroup = tableList[24];
            tabAdvancedConvCHKnob = tableList[25];
        }

        /// <summary>
        /// 重载init
        /// </summary>
        public override void init()
        {
            // Builds m_tab, the table the grid binds to, with columns named after the grid
            // columns' DataPropertyName values. Only Flag is given a type, Image, so the flag
            // column can hold the empty bitmap; the other columns keep the default type. Knob
            // columns are added in a loop from 1 to KnobCount, giving Knob1 to Knob8 to match the
            // eight knob grid columns.
            m_tab = new DataTable();
            m_tab.Columns.Add("ZoneID");
            m_tab.Columns.Add("ZoneAlias");
            for (int j = 1; j <= KnobCount; j++)
            {
                m_tab.Columns.Add(string.Format("Knob{0}", j));
            }
            m_tab.Columns.Add("Flag", typeof(Image));
            m_tab.Columns.Add("Select");
            m_tab.Columns.Add("Num");

            // The tables must be loaded before the loop, since rows come from tabZone_New and each
            // knob cell is filled by KnobDetail from the knob tables.
            reloadData();

            DataRow row;
            foreach (DataRow r in tabZone_New.Rows)
            {
                row = m_tab.NewRow();
                m_tab.Rows.Add(row);
                // Num is set after the row is added, so Rows.Count already counts it and numbering
                // starts at 1: the first zone gets 1, the fourth gets 4, whatever its database ID
                // is.
                row["Num"] = m_tab.Rows.Count;  //原来是当前数据库表的id+1。2024.1.11调整为序号
                row["ZoneID"] = r["ID"];
                row["ZoneAlias"] = r["Name"];

                for (int i = 1; i <= KnobCount; i++)
                {
                    // Each zone makes KnobCount calls to KnobDetail, each running one or more
                    // Select filters, so 64 zones mean 512 summaries built on load.
                    row[string.Format("Knob{0}", i)] = KnobDetail(row["ZoneID"].ToString(), i);
                }
                row["Flag"] = PPSDataGridView.Bitmap_Empty;
                row["Select"] = false;
            }

            // updateDgvToolBar runs after binding because it reads dgv.RowCount, which equals the
            // zone count only once the data source is set.
            dgv.DataSource = m_tab;
            updateDgvToolBar();
        }

        /// <summary>
        /// 重载checkError
        /// </summary>
        /// <returns></returns>
        public override bool checkError()
        {
            //左侧有编辑界面
            if (getSecondPanelVisible())
            {
                // Only the open detail editor is validated; the list has no check of its own, so
                // with no editor shown, or no control in the panel, this returns true.
                BasePageControl control = getSecondPanelControl();
                if (control != null)
                    return control.checkError();
            }
            return true;
        }

        /// <summary>
        /// 重载取消操作
        /// </summary>
        public override void Cancel()
        {
            // m_NewChannel records the knob changed in this session and not yet saved, in one of
            // two forms set in this class: "row:zoneId:knob" after a mode was picked for an empty
            // knob in dgv_CellDoubleClick, or "row:knob" after an open editor changed the mode in
            // RecvModeChanged. It is cleared before use, so a second Cancel does nothing here.
            if (getSecondPanelVisible() && !string.IsNullOrEmpty(m_NewChannel))
            {
                string[] temp = m_NewChannel.Split(new char[] { ':' });
                m_NewChannel = "";

                //__添加按键
                if (temp.Length == 3)
                {
                    // Three parts mean the knob was created in this session, so deleteKnob strips
                    // its mode and its mode-specific rows and the cell is redrawn. For "2:abc:5"
                    // this clears knob 5 of zone abc and rewrites the third grid row's cell at
                    // Column_Knob1.Index + 4.
                    int KnobIndex = Convert.ToInt32(temp[2]);
                    deleteKnob(temp[1], KnobIndex);
                    int zoneNoIndex = Convert.ToInt32(temp[0]);
                    dgv.Rows[zoneNoIndex].Cells[Column_Knob1.Index + KnobIndex - 1].Value = KnobDetail(temp[1], KnobIndex);
                }
                else if (temp.Length == 2)
                {
                    // Two parts carry no zone ID, so every table is reloaded from the database,
                    // discarding all unsaved in-memory edits and not just this knob's; the zone ID
                    // is then read back from the grid row and the cell redrawn from the fresh
                    // tables.
                    reloadData();

                    int KnobIndex = Convert.ToInt32(temp[1]);
                    int zoneNo = Convert.ToInt32(temp[0]);
                    dgv.Rows[zoneNo].Cells[Column_Knob1.Index + KnobIndex - 1].Value = KnobDetail(ZoneID(zoneNo), KnobIndex);
                }
            }
            base.Cancel();
        }

        private bool savePrivate()
        {
            // EndEdit commits a cell still being typed, so a new alias reaches tabZone_New through
            // dgv_CellValueChanged before anything is written.
            dgv.EndEdit();

            // Zone rows are rewritten in grid-table order so the saved order follows adds, deletes
            // and drops; the rebuilt table also replaces the field for later use.
            tabZone_New = GetTabZoneOrder();//更新排序

            // Twenty tables are written. tabProtocolSetting, tabP25TrunkingSecurity, tabGroup_New,
            // tabConvFreqList, tabGroupGrouping and tabGroupingOfGroup are loaded by reloadData
            // for display and editor setup but are not in this list, so this method does not write
            // them.
            List<DataTable> tableList = new List<DataTable>();
            tableList.Add(tabZone_New);
            tableList.Add(tabReceivingMode_NewG4);
            tableList.Add(tabSingleConvCHKnob);
            tableList.Add(tabChannelGroup);
            tableList.Add(tabRecvSaList);
            tableList.Add(tabP25TSubGroupEnable);
            tableList.Add(tabP25TChannelSubGroup);
            tableList.Add(tabChannelRevertGroup);
            tableList.Add(tabP25TChannelRevertSubGroup);
            tableList.Add(tabP25TrunkingSystemKnob);
            tableList.Add(tabP25TCallAlertEnable);
            tableList.Add(tabP25TCallAlertSUID);
            tableList.Add(tabP25TCallAlertSUIDGroup);
            tableList.Add(tabMultiChannelScan);
            tableList.Add(tabMultiCHScanList);
            tableList.Add(tabAllBandScanCHKnob);
            tableList.Add(tabAllBandScanBandParam);
            tableList.Add(tabAllBandScanProtocolParam);
            tableList.Add(tabChannelGroupList);
            tableList.Add(tabAdvancedConvCHKnob);

            // A failed write is retried once with a smaller batch size: from 5000 the retry uses
            // 1000, from 1000 or 300 it uses 300. For example, 5000 fails and the retry runs at
            // 1000; a failure at 1000 retries at 300.
            bool success = m_profileDB.SaveDataTableEx(tableList, true, m_MaxSQLCount);
            if (!success)
            {
                if (m_MaxSQLCount == 5000)
                {
                    m_MaxSQLCount = 1000;
                }
                else
                {
                    m_MaxSQLCount = 300;
                }

                success = m_profileDB.SaveDataTableEx(tableList, true, m_MaxSQLCount);
            }
            // The next save starts from a size set by this outcome: success after a 300 retry
            // steps up to 1000, any other success returns to 5000, and failing both tries leaves
            // 300. Sizes therefore recover one step per successful save: 300, then 1000, then
            // 5000.
            if (success)
            {
                if (m_MaxSQLCount == 300)
                {
                    m_MaxSQLCount = 1000;
                }
                else
                {
                    m_MaxSQLCount = 5000;
                }
            }
            else
            {
                m_MaxSQLCount = 300;
            }
            return success;
        }

        /// <summary>
        /// 重载save
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // An open editor saves first; if it refuses, nothing in the list is written and false
            // is returned. m_NewChannel is cleared before that attempt, so after any Save call
            // Cancel no longer undoes the session's knob, even when the editor's save failed.
            if (getSecondPanelVisible())
            {
                m_NewChannel = "";
                BasePageControl control = getSecondPanelControl();
                if (control != null)
                {
                    if (!control.Save())
                    {
                        return false;
                    }
                }
            }
            return savePrivate();
        }

        /// <summary>
        /// Rebuilds the zone table in the order of m_tab rows. Each zone ID keeps only its first
        /// row from tabZone_New, and zone rows with no matching grid row are left out. Example:
        /// tabZone_New holds A, B, C and m_tab holds C, A; the result holds C then A with their
        /// original values, and B is gone. Clone copies only the schema, so the result starts
        /// empty.
        /// </summary>
        private DataTable GetTabZoneOrder()
        {
            Dictionary<string, DataRow> dict = new Dictionary<string, DataRow>();
            foreach (DataRow r in tabZone_New.Rows)
            {
                string id = r["ID"].ToString();
                if (!dict.ContainsKey(id))
                {
                    dict[id] = r;
                }
            }

            //固定往tabZone_New中写的话一直复制&粘贴之后数据反而会丢失,所以单独搞个表
            DataTable tabZone_New_Temp = tabZone_New.Clone();
            foreach (DataRow r in m_tab.Rows)
            {
                string id = r["ZoneID"].ToString();
                if (dict.ContainsKey(id))
                {
                    DataRow row = tabZone_New_Temp.NewRow();
                    row.ItemArray = dict[id].ItemArray;
                    tabZone_New_Temp.Rows.Add(row);
                }
            }
            return tabZone_New_Temp;
        }

        #endregion

        #region 界面-刷新显示数据

        /// <summary> 
        /// 刷新工具栏按键状态与统计数值
        /// </summary>
        protected virtual void updateDgvToolBar()
        {
            // Add is enabled below MaxCount and Delete only above one row, so these buttons keep
            // between 1 and 64 zones: at 64 rows Add turns off, at a single row Delete turns off.
            // The grid's own add and delete menu items follow the same state.
            button_add.Enabled = (dgv.RowCount < MaxCount);
            button_delete.Enabled = (dgv.RowCount > 1);
            dgv.AddMenuItem.Enabled = button_add.Enabled;
            dgv.DeleteMenuItem.Enabled = button_delete.Enabled;

            label_max.Text = string.Format("Max: {0}", MaxCount);
            label_total.Text = string.Format("Total: {0}", dgv.RowCount);
        }

        /// <summary>
        /// 按键详情
        /// </summary>
        /// <param name="ZoneId"></param>
        /// <param name="knobIndex"></param>
        /// <returns></returns>
        private string KnobDetail(string ZoneId, int knobIndex)
        {
            // Returns "None" when the knob has no receiving-mode row or its CurrentMode is None;
            // otherwise ChannelName becomes the first line and the mode picks one of five
            // formatters. A mode not listed in any branch also yields "None", and each formatter
            // may itself return just "None" when its own knob row is missing.
            DataRow[] rowList1 = tabReceivingMode_NewG4.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", ZoneId, knobIndex)); //Zone按键表
            string str = "None";
            if (rowList1 == null || rowList1.Length == 0)
                return str;

            // CurrentMode is stored as a number and cast to ReceivingModeType, so the cell must
            // hold a value Convert.ToInt32 accepts.
            ReceivingModeType recvMode = (ReceivingModeType)Convert.ToInt32(rowList1[0]["CurrentMode"]); //当前模式
            if (recvMode == ReceivingModeType.None) return str;
            str = rowList1[0]["ChannelName"].ToString(); //信道名字

            // The display name from ReceMode(mode, false) is printed by the formatters as the
            // second line; TrunkingStr also compares it with the name of TrunkingTGMonitor to
            // recognise that mode.
            string strRecvMode = Common.Common.ReceMode(recvMode, false); //模式名字
            //单工-------------------------------------------
            if (recvMode == ReceivingModeType.SelectiveCall //单工
                || recvMode == ReceivingModeType.MonitorMode //单工检视
                || recvMode == ReceivingModeType.RadioCompatibleMode //单工协议传输
                )
            {
                return selectiveCallStr(ZoneId, knobIndex, str, strRecvMode);
            }
            //模拟多工----------------------------------------
            if (recvMode == ReceivingModeType.NormalScan //模拟多工
                || recvMode == ReceivingModeType.PriorityScan //模拟多工优先
                || recvMode == ReceivingModeType.SilentScan //模拟多工静默
                )
            {
                // Only PriorityScan passes true, asking MultiScanStr for the priority channel;
                // NormalScan and SilentScan show the first scanned channel instead.
                return MultiScanStr(ZoneId, knobIndex, str, strRecvMode, recvMode == ReceivingModeType.PriorityScan);
            }

            //进阶模拟多工---------------------------
            else if (recvMode == ReceivingModeType.MultiSelectiveCall //进阶模拟多工
                || recvMode == ReceivingModeType.MultiMonitorMode //进阶模拟多工检视
                )
            {
                return MultiSelectiveCallStr(ZoneId, knobIndex, str, strRecvMode);
            }

            //freeScan--------------------------
            else if (recvMode == ReceivingModeType.FreeScan) //频点描
            {
                return FreeScanStr(ZoneId, knobIndex, str, strRecvMode);
            }

            //集群-------------------------------------------
            else if (recvMode == ReceivingModeType.TrunkingTGScan //集群模拟多工
                || recvMode == ReceivingModeType.TrunkingTGMonitor //集群模拟多工检视
                || recvMode == ReceivingModeType.RadioCompatibleTrunkingMode
                )
            {
                return TrunkingStr(ZoneId, knobIndex, str, strRecvMode);
            }

            return "None";
        }

        /// <summary>
        /// Builds the trunking summary: channel name, mode, system name, then either the talk-group
        /// lines or, if any later check failed, the error lines in their place. A missing system or
        /// protocol row stops early with only its one error after the first lines; the talk-group
        /// and revert checks instead collect into errorMsgList so more than one can be shown.
        /// </summary>
        private string TrunkingStr(string ZoneId, int knobIndex, string channelName, string recvMode)
        {
            DataRow[] rowList2 = tabP25TrunkingSystemKnob.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", ZoneId, knobIndex)); //集群系统Zone按键
            if (rowList2 == null || rowList2.Length == 0)
                return "None"; // "集群系统按键列表(数据库)错误!";

            List<string> strList = new List<string>();
            strList.Add(struct_flag + channelName);
            strList.Add(struct_flag + recvMode);

            List<string> errorMsgList = new List<string>();

            // These four values from the knob row tie it to the trunking system, to the
            // per-channel child tables through ChannelID, to the protocol row and to the revert
            // check.
            string p25TrunkingID = rowList2[0]["P25TrunkingID"].ToString(); //P25T中继ID字段
            string ChannelID = rowList2[0]["ChannelID"].ToString(); //区域按键ID字段
            string ProtocolSettingID = rowList2[0]["ProtocolSettingID"].ToString(); //出信率控制之协议设置ID字段
            // ResetMode must hold integer text; it decides below whether the revert group list is
            // checked.
            int ResetMode = Convert.ToInt32(rowList2[0]["ResetMode"].ToString()); //重选方式

            //P25T中继ID字段--------------------------------------
            DataRow[] rowList3 = tabP25TrunkingSecurity.Select(string.Format("P25TrunkingID = '{0}'", p25TrunkingID)); //集群系统安全
            if (rowList3 == null || rowList3.Length == 0)
            {
                strList.Add(struct_flag + "[System Error]");
                return string.Join(Environment.NewLine, strList); //"区域按键列表(数据库)错误!";
            }
            strList.Add(struct_flag + rowList3[0]["SystemName"].ToString());

            //ProtocolSettingID字段-------------------------------
            DataRow[] rowList4 = tabProtocolSetting.Select(string.Format("ID = '{0}'", ProtocolSettingID));//协议设置
            if (rowList4 == null || rowList4.Length == 0)
            {
                strList.Add(struct_flag + "[Protocol Error]");
                return string.Join(Environment.NewLine, strList); //"区域按键列表(数据库)错误!";
            }

            //EnableSubGroup--------------------------------------
            bool EnableSubGroup = false;

            // Sub-group enabling is skipped for TrunkingTGMonitor, detected by comparing display
            // names, so that mode reaches TrunkingGroupName with EnableSubGroup false and gets no
            // sub-group check.
            if (recvMode != Common.Common.ReceMode(ReceivingModeType.TrunkingTGMonitor, false))
            {
                // tabP25TSubGroupEnable may be null here, and a channel with no enable row counts
                // as disabled.
                DataRow[] rowList5 = tabP25TSubGroupEnable == null ? null : tabP25TSubGroupEnable.Select(string.Format("ChannelID = '{0}'", ChannelID));//子群组使能
                if (rowList5 != null && rowList5.Length > 0)
                {
                    EnableSubGroup = Convert.ToInt32(rowList5[0]["Enable2TSubGroup"]) > 0;
                }
            }

            //TGID List---------------------------------------

            List<string> groupStringList = new List<string>();
            // Talk groups come from tabChannelGroup rows with this ChannelID; their distinct
            // non-empty GroupIDs are gathered in row order, and having no rows at all is reported
            // as a TGID list error.
            DataRow[] rowList6 = tabChannelGroup.Select(string.Format("ChannelID = '{0}'", ChannelID)); //普通组
            if (rowList6 == null || rowList6.Length == 0)
            {
                errorMsgList.Add(struct_flag + "[TGID List Error]");
            }
            else
            {
                List<string> groupIdList = new List<string>();
                foreach (DataRow rowtGLt in rowList6)
                {
                    string groupId = rowtGLt["GroupID"].ToString(); //组ID
                    if (!string.IsNullOrEmpty(groupId) && !groupIdList.Contains(groupId))
                    {
                        groupIdList.Add(groupId);
                    }
                }

                // CheckP25TGroupAddr returns false only when the system file is missing or every
                // listed group found in it has an empty P25Taddr; groups absent from the file are
                // not counted. Example: IDs a and b, a not in the file, b found with an empty
                // address: one empty out of two, so it returns true.
                bool p25taddrEmpty = CheckP25TGroupAddr(p25TrunkingID, groupIdList);

                Dictionary<string, string> groupNameDict = new Dictionary<string, string>();
                // An empty ID list or a false address check makes the TGID list an error, and no
                // names are looked up.
                if (groupIdList.Count() == 0 || !p25taddrEmpty)
                {
                    errorMsgList.Add(struct_flag + "[TGID List Error]");
                }
                else
                {
                    // The name map keeps only groups found in the file with a non-empty P25Taddr.
                    // Continuing the example above, a is absent and b has no address, so the map
                    // is empty and the error is reported here instead.
                    groupNameDict = TrunkingGroupName(p25TrunkingID, groupIdList);

                    if (groupNameDict == null || groupNameDict.Count == 0)
                    {
                        errorMsgList.Add(struct_flag + "[TGID List Error]");
                    }
                    else if (groupNameDict.Count == 1)
                    {
                        // With one usable group its name follows "TG: ". When TrunkingGroupName
                        // returns the sub-group error text, that text is shown as it is,
                        // recognised by the word "Error" it contains.
                        string groupName = TrunkingGroupName(p25TrunkingID, groupNameDict.First().Key, EnableSubGroup, ChannelID, true);
                        groupStringList.Add(struct_flag + (groupName.Contains("Error") ? groupName : string.Format("TG: {0}", groupName)));
                    }
                    else
                    {
                        // With several groups the count is shown, then the name of the
                        // tabChannelGroup row with the lowest SeqNo, which must be numeric. That
                        // row's group is looked up again and may be one the map left out, in which
                        // case the name comes back empty.
                        groupStringList.Add(struct_flag + string.Format("Total TG: {0}", groupNameDict.Count));
                        DataRow row = rowList6.OrderBy(t => Convert.ToInt32(t["SeqNo"])).ToList()[0];
                        string groupName = TrunkingGroupName(p25TrunkingID, row["GroupID"].ToString(), EnableSubGroup, ChannelID, true);
                        groupStringList.Add(struct_flag + groupName);
                    }
                }
            }

            //Revert组, Tier3 Adit-------------------------------
            if (ResetMode == 6 || ResetMode == 7 || ResetMode == 10 || ResetMode == 11)
            {
                // Only ResetMode 6, 7, 10 or 11 checks the revert group list. Its groups go
                // through the same address and name checks as the talk groups, but only to report
                // errors; their names never appear in the summary.
                DataRow[] revertRows = tabChannelRevertGroup.Select(string.Format("ChannelID = '{0}'", ChannelID)); //Revert组
                if (revertRows == null || revertRows.Length == 0)
                {
                    errorMsgList.Add(struct_flag + "[TGID List Error]");
                }
                else
                {
                    List<string> groupIdList = new List<string>();
                    foreach (DataRow rowlf in revertRows)
                    {
                        string groupId = rowlf["GroupID"].ToString(); //
                        if (!string.IsNullOrEmpty(groupId) && !groupIdList.Contains(groupId))
                        {
                            groupIdList.Add(groupId);
                        }
                    }

                    bool p25taddrEmpty = CheckP25TGroupAddr(p25TrunkingID, groupIdList);

                    Dictionary<string, string> groupNameDict = new Dictionary<string, string>();
                    if (groupIdList.Count() == 0 || !p25taddrEmpty)
                    {
                        // Revert failures use their own text so they can be told apart from
                        // talk-group failures.
                        errorMsgList.Add(struct_flag + "[Revert TGID List Error]");
                    }
                    else
                    {
                        groupNameDict = TrunkingGroupName(p25TrunkingID, groupIdList);
                        if (groupNameDict == null || groupNameDict.Count() == 0)
                        {
                            errorMsgList.Add(struct_flag + "[Revert TGID List Error]");
                        }
                    }
                }
            }

            //Error----------------
            if (errorMsgList.Count() > 0)
            {
                // Any collected error replaces all group lines, so a valid talk-group list is
                // hidden when only the revert list fails.
                return string.Join(Environment.NewLine, strList.Concat(errorMsgList));
            }

            return string.Join(Environment.NewLine, strList.Concat(groupStringList));
        }

        /// <summary>
        /// Returns "None" when the free-scan knob row or its band row is missing; otherwise four
        /// lines: channel name, mode, start and end frequency. Only the first band row of the
        /// channel is shown.
        /// </summary>
        private string FreeScanStr(string ZoneId, int knobIndex, string channelName, string recvMode)
        {
            DataRow[] rowList6 = tabAllBandScanCHKnob.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", ZoneId, knobIndex)); //频点描按键
            if (rowList6 == null || rowList6.Length == 0)
                return "None"; // "集群系统按键列表(数据库)错误!";

            //FreeScanChannelStart--------------------------------------
            DataRow[] rowList7 = tabAllBandScanBandParam.Select(string.Format("ChannelID = '{0}'", rowList6[0]["ChannelID"]));//频段参数
            if (rowList7 == null || rowList7.Length == 0)
                return "None";

            // Stored frequencies are divided by 1,000,000 and printed with three integer and five
            // decimal digits: 136000000 becomes 136.00000 and 50000000 becomes 050.00000. The
            // value must parse as a decimal in the current culture.
            string StartFreq = string.Format("{0:000.00000}", Convert.ToDecimal(rowList7[0]["StartFreq"].ToString()) / 1000000);
            string EndFreq = string.Format("{0:000.00000}", Convert.ToDecimal(rowList7[0]["EndFreq"].ToString()) / 1000000);

            string str2 = struct_flag + "{0}" + Environment.NewLine
                + struct_flag + "{1}" + Environment.NewLine
                + struct_flag + 'S' + ": {2} MHz" + Environment.NewLine
                + struct_flag + 'E' + ": {3} MHz";

            return string.Format(str2, channelName, recvMode, StartFreq, EndFreq);
        }

        /// <summary>
        /// The scan list rows for this zone and knob give both the channel count and the channel
        /// shown; with none, the summary is just "None".
        /// </summary>
        private string MultiScanStr(string ZoneId, int knobIndex, string channelName, string recvMode, bool Priority)
        {
            DataRow[] rowList5 = tabMultiCHScanList.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", ZoneId, knobIndex)); //集群模拟多工扫描列表
            if (rowList5 == null || rowList5.Length == 0)
                return "None"; // "集群系统按键列表(数据库)错误!";

            string strTemp = string.Empty;
            if (Priority)
            {
                // For a priority scan the knob's FirstPriorityCH is shown; when the scan row is
                // missing, strTemp stays empty and the first scanned channel is used instead.
                DataRow[] rowList6 = tabMultiChannelScan.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", ZoneId, knobIndex));  //集群模拟多工Zone按键
                if (rowList6 != null && rowList6.Length > 0)
                    strTemp = string.Format("Priority " + 'C' + 'H' + ':' + Environment.NewLine
                    + "  {0}", SingleChannelName(rowList6[0]["FirstPriorityCH"].ToString()));
            }
            if (string.IsNullOrEmpty(strTemp))
            {
                // The first channel is the scan list row with the lowest ScanOrder, which must be
                // numeric. SingleChannelName returns an empty name when that channel is not a
                // single-mode knob, leaving the line blank after the label.
                strTemp = string.Format("First " + 'C' + 'H' + ':' + Environment.NewLine
                    + "  {0}", SingleChannelName(rowList5.OrderBy(t => Convert.ToInt32(t["ScanOrder"])).ToList()[0]["ChannelID"].ToString()));
            }

            string str2 = struct_flag + "{0}" + Environment.NewLine
                + struct_flag + "{1}" + Environment.NewLine
                + struct_flag + "Total" + ' ' + 'C' + "H:{2}" + Environment.NewLine
                + struct_flag + "{3}";

            // Example: three scan rows, no priority, lowest ScanOrder pointing at a channel named
            // A gives lines for name, mode, "Total CH:3" and "First CH:", with A indented on the
            // line after it.
            string returnStr = string.Format(str2, channelName, recvMode, rowList5.Length, strTemp);
            return returnStr;
        }

        /// <summary>
        /// Builds the single-channel summary: channel name, mode, an optional frequency error, the
        /// protocol name, then talk-group lines. A missing protocol row ends it with that error;
        /// talk-group failures are collected and replace the group lines at the end.
        /// </summary>
        private string selectiveCallStr(string ZoneId, int knobIndex, string channelName, string recvMode)
        {
            DataRow[] rowList2 = tabSingleConvCHKnob.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", ZoneId, knobIndex)); //单工按键列表
            if (rowList2 == null || rowList2.Length == 0)
                return "None"; // "集群系统按键列表(数据库)错误!";

            List<string> strList = new List<string>();
            strList.Add(struct_flag + channelName);
            strList.Add(struct_flag + recvMode);

            List<string> errorMsgList = new List<string>();

            //TxRxFrequency Start--------------------------------------
            string FreqID = rowList2[0]["ConvFreqID"].ToString(); //__信道频率ID字段
            string ChannelID = rowList2[0]["ChannelID"].ToString(); //区域按键列表ID字段
            string ProtocolSettingID = rowList2[0]["ProtocolSettingID"].ToString(); //__区域按键列表协议设置ID字段

            DataRow[] rowList3 = tabConvFreqList.Select(string.Format("FreqID = '{0}'", FreqID));  //共享频率列表
            // The CSQ protocol ID short-circuits: the summary ends with "CSQ", after a frequency
            // error if the frequency row is missing, and no protocol or group lines are built.
            if (ProtocolSettingID == ConventionalSettingControl.CSQ_ProtocolID)
            {
                if (rowList3 == null || rowList3.Length == 0)
                {
                    strList.Add(struct_flag + "[Frequency Error]");
                }
                strList.Add(struct_flag + "CSQ");
                return string.Join(Environment.NewLine, strList); // "集群系统按键列表(数据库)错误!";
            }

            // A missing frequency row is added to strList, not errorMsgList, so it is shown but
            // does not stop the protocol and group lines.
            if (rowList3 == null || rowList3.Length == 0)
            {
                strList.Add(struct_flag + "[Frequency Error]");
            }

            ProtocolType protocolType = ProtocolType.None;
            DataRow[] rowList4 = tabProtocolSetting.Select(string.Format("ID = '{0}'", ProtocolSettingID));//协议设置
            // ProtocolType stays None when the row is missing; further down it is compared with
            // P25C to decide the sub-group check.
            if (rowList4 == null || rowList4.Length == 0)
            {
                errorMsgList.Add(struct_flag + "[Protocol Error]");
            }
            else
            {
                protocolType = (ProtocolType)Convert.ToInt32(rowList4[0]["ProtocolType"].ToString());
                strList.Add(struct_flag + Common.Common.GetProtocol(protocolType));
            }
            //Error-----------
            if (errorMsgList.Count() > 0)
                return string.Join(Environment.NewLine, strList.Concat(errorMsgList)); // "集群系统按键列表(数据库)错误!";

            //--------------------
            List<string> groupStringList = new List<string>();
            // Each tabChannelGroupList row for this channel names a grouping; the grouping and its
            // member list must both exist, otherwise an error chosen by the revert flag is added
            // and the next row is checked.
            DataRow[] channelGroupRows = tabChannelGroupList.Select(string.Format("ChannelID = '{0}'", ChannelID));
            if (channelGroupRows == null || channelGroupRows.Length == 0)
            {
                errorMsgList.Add(struct_flag + "[TGID List Error]");
            }
            else
            {
                foreach (DataRow r in channelGroupRows)
                {
                    string groupingId = r["GroupingID"].ToString();  //对照列表组合ID字段
                    // A row counts as non-revert only when isRevert reads exactly "0"; revert rows
                    // are checked for existence but add no display lines.
                    bool isNotRevert = r["isRevert"].ToString() == "0";
                    DataRow[] rowList9 = tabGroupGrouping.Select(string.Format("GroupingID = '{0}'", groupingId));
                    //对照列表组合信息
                    DataRow[] rowList10 = tabGroupingOfGroup.Select(string.Format("GroupingID = '{0}'", groupingId));
                    //组合列表信息
                    if (rowList9 == null || rowList9.Length == 0 || rowList10 == null || rowList10.Length == 0)
                    {
                        string msg = isNotRevert ? "[TGID List Error]" : "[Revert TG Error]";
                        errorMsgList.Add(struct_flag + msg);
                        continue;
                    }

                    //isNotRevert----
                    if (isNotRevert)
                    {
                        bool EnableSubGroup = false;
                        bool isRevert2T = true;
                        // The sub-group check runs only for P25C channels whose enable row is
                        // above zero. isRevert2T starts true and turns false as soon as one of the
                        // channel's sub-groups, looked up in tabGroup_New, has any of its three
                        // sub addresses filled; if it stays true the sub-group error is shown.
                        if (protocolType == ProtocolType.P25C)
                        {
                            // A null or empty enable table counts as no rows, leaving
                            // EnableSubGroup false.
                            DataRow[] EnableSubGroupRows = tabP25TSubGroupEnable != null && tabP25TSubGroupEnable.Rows.Count > 0 ? tabP25TSubGroupEnable.Select($"ChannelID='{ChannelID}'") : null;
                            if (EnableSubGroupRows != null && EnableSubGroupRows.Count() > 0)
                            {
                                EnableSubGroup = Convert.ToInt32(EnableSubGroupRows[0]["Enable2TSubGroup"].ToString()) > 0;
                                if (EnableSubGroup)
                                {
                                    DataRow[] channelGroupRows1 = tabP25TChannelSubGroup.Select($"ChannelID='{ChannelID}'");
                                    foreach (DataRow channelGroupRow in channelGroupRows1)
                                    {
                                        string subGroupId = channelGroupRow["SubGroupID"].ToString();
                                        DataRow[] groupRows = tabGroup_New.Select($"GroupID='{subGroupId}'");
                                        if (groupRows == null || groupRows.Length <= 0) { continue; }
                                        if (!string.IsNullOrEmpty(groupRows[0]["P25Sub1Addr"].ToString())
                                            || !string.IsNullOrEmpty(groupRows[0]["P25Sub2Addr"].ToString())
                                            || !string.IsNullOrEmpty(groupRows[0]["P25Sub3Addr"].ToString()))
                                        {
                                            isRevert2T = false;
                                            break;
                                        }
                                    }
                                }
                            }
                        }

                        // One member group prints "TG: name" followed by the sub-group error when
                        // that check failed; several members print "Total TG: n" followed by
                        // either the error or the first member's name, so in the multi-group case
                        // the error takes the name's place.
                        if (rowList10.Length == 1)
                        {
                            groupStringList.Add(struct_flag + string.Format("TG: {0}", GroupName(rowList10[0]["GroupID"].ToString())));
                            if (EnableSubGroup && isRevert2T)
                            {
                                groupStringList.Add(struct_flag + "[Sub Group Error]");
                            }
                        }
                        else
                        {
                            groupStringList.Add(struct_flag + string.Format("Total TG: {0}", rowList10.Length));
                            if (EnableSubGroup && isRevert2T)
                            {
                                groupStringList.Add(struct_flag + "[Sub Group Error]");
                            }
                            else
                            {
                                groupStringList.Add(struct_flag + string.Format("{0}", GroupName(rowList10[0]["GroupID"].ToString())));
                            }
                        }
                    }
                }
            }

            //Error----------
            if (errorMsgList.Count() > 0)
                return string.Join(Environment.NewLine, strList.Concat(errorMsgList)); // "集群系统按键列表(数据库)错误!";
            return string.Join(Environment.NewLine, strList.Concat(groupStringList));
        }

        /// <summary>
        /// Returns None both for a missing row and for an empty ID, so callers that must tell the
        /// two apart test the ID string themselves.
        /// </summary>
        private ProtocolType getProtocol(string ProtocolSettingID, DataTable tabProtocolSetting)
        {
            DataRow[] rowList4 = tabProtocolSetting.Select(string.Format("ID = '{0}'", ProtocolSettingID));//协议设置
            if (rowList4 != null && rowList4.Length > 0)
                return (ProtocolType)Convert.ToInt32(rowList4[0]["ProtocolType"]);
            return ProtocolType.None;
        }

        /// <summary>
        /// Shows channel name, mode and a slash-joined list of protocols: "CSQ" when the CSQ
        /// setting matches ConventionalSettingControl.CSQ_ProtocolID, then the short names of the
        /// tone, MDC and digital protocols that resolve. The text ends with a line break, unlike
        /// the other formatters.
        /// </summary>
        private string MultiSelectiveCallStr(string ZoneId, int knobIndex, string channelName, string recvMode)
        {
            DataRow[] tabAdvancedConvCHKnobRows = tabAdvancedConvCHKnob.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", ZoneId, knobIndex)); //输入按键列表
            if (tabAdvancedConvCHKnobRows == null || tabAdvancedConvCHKnobRows.Length == 0)
                return "None";

            string CSQProtocolSettingID = tabAdvancedConvCHKnobRows[0]["CSQProtocolSettingID"].ToString();

            String str3 = "";

            //__4-1 CSQProtocolSettingID -------------------------------
            if (tabAdvancedConvCHKnobRows[0]["CSQProtocolSettingID"].ToString() == ConventionalSettingControl.CSQ_ProtocolID)
            {
                str3 = "CSQ";
            }

            bool error1 = false;

            //__4-2 ToneProtocolSettingID ------------------------------
            ProtocolType dtype = getProtocol(tabAdvancedConvCHKnobRows[0]["ToneProtocolSettingID"].ToString(), tabProtocolSetting);
            // An empty tone, MDC or digital ID adds nothing; a non-empty ID with no protocol row
            // replaces the whole text with "[Protocol Error]". A tone or MDC error sets error1 and
            // skips the later settings; the digital setting is the last step.
            if (dtype != ProtocolType.None)
            {
                str3 += string.Format("/{0}", Common.Common.GetProtocolShortName((int)dtype));
            }
            else if (!string.IsNullOrEmpty(tabAdvancedConvCHKnobRows[0]["ToneProtocolSettingID"].ToString()) && dtype == ProtocolType.None)
            {
                error1 = true;
                str3 = "[Protocol Error]";
            }

            //__4-3 MDCProtocolSettingID -------------------------------
            if (!error1)
            {
                dtype = getProtocol(tabAdvancedConvCHKnobRows[0]["MDCProtocolSettingID"].ToString(), tabProtocolSetting);
                if (dtype != ProtocolType.None)
                    str3 += string.Format("/{0}", Common.Common.GetProtocolShortName((int)dtype));
                else if (!string.IsNullOrEmpty(tabAdvancedConvCHKnobRows[0]["MDCProtocolSettingID"].ToString()) && dtype == ProtocolType.None)
                {
                    error1 = true;
                    str3 = "[Protocol Error]";
                }
            }

            //__4-4 DigitalProtocolSettingID -------------------------------
            if (!error1)
            {
                dtype = getProtocol(tabAdvancedConvCHKnobRows[0]["DigitalProtocolSettingID"].ToString(), tabProtocolSetting);
                if (dtype != ProtocolType.None)
                    str3 += string.Format("/{0}", Common.Common.GetProtocolShortName((int)dtype));
                else if (!string.IsNullOrEmpty(tabAdvancedConvCHKnobRows[0]["DigitalProtocolSettingID"].ToString()) && dtype == ProtocolType.None)
                {
                    str3 = "[Protocol Error]";
                }
            }

            // Nothing resolved at all, not even CSQ, is shown as a protocol error too.
            if (string.IsNullOrEmpty(str3)) str3 = "[Protocol Error]";

            string str2 = struct_flag + "{0}" + Environment.NewLine
                + struct_flag + "{1}" + Environment.NewLine
                + struct_flag + "{2}" + Environment.NewLine;

            // TrimStart removes the leading slash left when CSQ did not match: with short names A
            // and B the text is "/A/B" and prints as "A/B"; with CSQ it is "CSQ/A/B".
            string str4 = string.Format(str2, channelName, recvMode, str3.TrimStart('/'));
            return str4;
        }

        //__2-3-1
        private string SingleChannelName(string channelId)
        {
            // Finds the single-mode knob that owns this channel ID, then returns the ChannelName
            // from that knob's receiving-mode row; an empty string when either lookup fails.
            DataRow[] rowList = tabSingleConvCHKnob.Select(string.Format("ChannelID = '{0}'", channelId));

            if (rowList != null && rowList.Length > 0)
            {
                DataRow[] rowList2 = tabReceivingMode_NewG4.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", rowList[0]["ZoneID"], rowList[0]["KnobIndex"]));
                if (rowList2 != null && rowList2.Length > 0)
                    return rowList2[0]["ChannelName"].ToString();
            }
            return "";
        }

        /// <summary>
        /// 组名
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        private string GroupName(string groupId)
        {
            // Name of the first matching group, or an empty string when the ID is not in
            // tabGroup_New.
            DataRow[] rowList = tabGroup_New.Select(string.Format("GroupID = '{0}'", groupId));

            if (rowList != null && rowList.Length > 0)
                return rowList[0]["GroupName"].ToString();
            return "";
        }
        /// <summary>
        /// Looks up a group name in the system's own database file, opened on first use and kept in
        /// m_TrunkingGroupTabMap. The sub-group check runs before the name lookup, so its error
        /// text wins; an empty string comes back when the file is missing or the group is not in
        /// it.
        /// </summary>
        private string TrunkingGroupName(string systemId, string groupId, bool EnableSubGroup, string ChannelID, bool IsNotRevert)
        {
            // The file path is the profile's connection string with ".db" removed, a backslash,
            // the system ID and ".db": profile.db with system ID S1 gives profile\S1.db. Replace
            // removes every ".db" in the string, not only the last.
            string dbpath = m_profileDB.ConnectionString.Replace(".db", "");
            string trunkingDB = string.Format("{0}\\{1}.db", dbpath, systemId);
            if (m_TrunkingGroupTabMap.ContainsKey(trunkingDB))
            {
                string subGroupError = CheckSubGroupError(EnableSubGroup, ChannelID, IsNotRevert, m_TrunkingGroupTabMap[trunkingDB][1]);
                if (string.IsNullOrEmpty(subGroupError))
                {
                    DataTable tabGroup = m_TrunkingGroupTabMap[trunkingDB][0];
                    DataRow[] rowList = tabGroup.Select(string.Format("GroupID = '{0}'", groupId));

                    if (rowList != null && rowList.Length > 0)
                        return rowList[0]["GroupName"].ToString();
                }
                else
                {
                    return subGroupError;
                }
            }
            else
            {
                // When the file does not exist nothing is cached, so the next call checks the disk
                // again.
                if (File.Exists(trunkingDB))
                {
                    // Cached lists hold the group table at index 0 and the sub-group table at
                    // index 1; every reader of m_TrunkingGroupTabMap relies on this order. Nothing
                    // in this class removes entries, so a file read once is reused until the
                    // control is discarded.
                    Raldafen.SQLite.SQLiteDataBase trunkingSqlite = new Raldafen.SQLite.SQLiteDataBase(trunkingDB);
                    DataTable tabGroup = trunkingSqlite.GetTableByName("tabGroup_New");
                    DataTable tabSubGroup = trunkingSqlite.GetTableByName("tabSubGroup");
                    m_TrunkingGroupTabMap.Add(trunkingDB, new List<DataTable>() { tabGroup, tabSubGroup });
                    string subGroupError = CheckSubGroupError(EnableSubGroup, ChannelID, IsNotRevert, tabSubGroup);
                    if (string.IsNullOrEmpty(subGroupError))
                    {
                        DataRow[] rowList = tabGroup.Select(string.Format("GroupID = '{0}'", groupId));
                        if (rowList != null && rowList.Length > 0)
                            return rowList[0]["GroupName"].ToString();
                    }
                    else return subGroupError;
                }
            }
            return "";
        }

        /// <summary>
        /// Returns null when there is nothing to report. Only an enabled, non-revert channel is
        /// checked: it fails unless at least one of its tabP25TChannelSubGroup rows is found in the
        /// trunking file's tabSubGroup with a sub address filled, so a channel with no sub-group
        /// rows fails too.
        /// </summary>
        private string CheckSubGroupError(bool EnableSubGroup, string ChannelID, bool IsNotRevert, DataTable tabSubGroup)
        {
            //Revert不允许子群组
            if (EnableSubGroup && IsNotRevert)
            {
                bool isRevert2T = true;
                DataRow[] rowList3 = tabP25TChannelSubGroup.Select(string.Format("ChannelID='{0}'", ChannelID));
                foreach (DataRow r in rowList3)
                {
                    string subGroupId = r["SubGroupID"].ToString();
                    DataRow[] rowList4 = tabSubGroup.Select(string.Format("GroupID = '{0}'", subGroupId));
                    if (rowList4 != null && rowList4.Length > 0)
                    {
                        if (!string.IsNullOrEmpty(rowList4[0]["P25TSub1Addr"].ToString())
                            || !string.IsNullOrEmpty(rowList4[0]["P25TSub2Addr"].ToString())
                            || !string.IsNullOrEmpty(rowList4[0]["P25TSub3Addr"].ToString()))
                        {
                            isRevert2T = false;
                            break;
                        }
                    }
                }

                if (isRevert2T)
                {
                    return "[Sub Group Error]";
                }
            }
            return null;
        }

        /// <summary>
        /// Returns false for an empty list or a missing file; otherwise counts found groups whose
        /// P25Taddr is empty and returns false only when that count equals the list length.
        /// </summary>
        private bool CheckP25TGroupAddr(string systemId, List<string> groupIdList)
        {
            if (groupIdList.Count() <= 0) return false;
            string dbpath = m_profileDB.ConnectionString.Replace(".db", "");
            string trunkingDB = string.Format("{0}\\{1}.db", dbpath, systemId);
            if (!m_TrunkingGroupTabMap.ContainsKey(trunkingDB))
            {
                if (File.Exists(trunkingDB))
                {
                    Raldafen.SQLite.SQLiteDataBase trunkingSqlite = new Raldafen.SQLite.SQLiteDataBase(trunkingDB);
                    DataTable tabGroup = trunkingSqlite.GetTableByName("tabGroup_New");
                    DataTable tabSubGroup = trunkingSqlite.GetTableByName("tabSubGroup");
                    m_TrunkingGroupTabMap.Add(trunkingDB, new List<DataTable>() { tabGroup, tabSubGroup });
                }
                else return false;
            }

            int nullCount = 0;
            foreach (string groupId in groupIdList)
            {
                DataRow[] rowList = m_TrunkingGroupTabMap[trunkingDB][0].Select(string.Format("GroupID = '{0}'", groupId));
                if (rowList != null && rowList.Length > 0)
                {
                    string p25taddr = rowList[0]["P25Taddr"].ToString();
                    if (string.IsNullOrEmpty(p25taddr)) nullCount++;
                }
            }
            // Example: three IDs all found, one with an address: count 2 of 3, so true; all three
            // found without an address: 3 of 3, so false.
            if (nullCount == groupIdList.Count) return false;
            return true;
        }

        /// <summary>
        /// Maps each group ID found with a non-empty P25Taddr to its name, in list order and
        /// without duplicates; a missing file gives an empty map, which callers report as a list
        /// error.
        /// </summary>
        private Dictionary<string, string> TrunkingGroupName(string systemId, List<string> groupIdList)
        {
            string dbpath = m_profileDB.ConnectionString.Replace(".db", "");
            string trunkingDB = string.Format("{0}\\{1}.db", dbpath, systemId);
            Dictionary<string, string> groupNameDict = new Dictionary<string, string>();
            if (!m_TrunkingGroupTabMap.ContainsKey(trunkingDB))
            {
                if (File.Exists(trunkingDB))
                {
                    Raldafen.SQLite.SQLiteDataBase trunkingSqlite = new Raldafen.SQLite.SQLiteDataBase(trunkingDB);
                    DataTable tabGroup = trunkingSqlite.GetTableByName("tabGroup_New");
                    DataTable tabSubGroup = trunkingSqlite.GetTableByName("tabSubGroup");
                    m_TrunkingGroupTabMap.Add(trunkingDB, new List<DataTable>() { tabGroup, tabSubGroup });
                }
                else
                {
                    return groupNameDict;
                }
            }

            foreach (string groupId in groupIdList)
            {
                DataRow[] rowList = m_TrunkingGroupTabMap[trunkingDB][0].Select(string.Format("GroupID = '{0}'", groupId));
                if (rowList != null && rowList.Length > 0)
                {
                    string p25taddr = rowList[0]["P25Taddr"].ToString();
                    if (!string.IsNullOrEmpty(p25taddr))
                    {
                        if (!groupNameDict.ContainsKey(groupId))
                            groupNameDict.Add(groupId, rowList[0]["GroupName"].ToString());
                    }
                }
            }
            return groupNameDict;
        }

        //--添加于2024.1.11
        /// <summary>
        /// 按键当前模式
        /// </summary>
        /// <param name="zoneId"></param>
        /// <param name="knobIndex"></param>
        /// <returns></returns>
        private ReceivingModeType receiveMode(string zoneId, int knobIndex)
        {
            // Reads the knob's CurrentMode, starting from None; used for cell colours and for
            // choosing the editor on double-click.
            DataRow[] rowList = tabReceivingMode_NewG4.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            var receiveMode = ReceivingModeType.None;
            if (rowList == null || rowList.Length > 0)
                receiveMode = (ReceivingModeType)Convert.ToInt32(rowList[0]["CurrentMode"]);
            return receiveMode;
        }

        //--
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Runs for every painted cell, so each knob cell repaint does a Select on
            // tabReceivingMode_NewG4 to pick its colour from the current mode.
            if (e.RowIndex > -1 && e.ColumnIndex >= Column_Knob1.Index && e.ColumnIndex <= Column_Knob8.Index)
            {
                string zoneId = dgv.Rows[e.RowIndex].Cells[Column_zoneID.Index].Value.ToString();
                int knobIndex = e.ColumnIndex - Column_Knob1.Index + 1;

                //----
                ReceivingModeType recvMode = receiveMode(zoneId, knobIndex);

                e.CellStyle.BackColor = recvModeColor(recvMode);
            }

            if (e.RowIndex > -1 && e.ColumnIndex == Column_ZoneAlias.Index)
            {
                // High contrast keeps the system window colour; otherwise the editable alias
                // column is yellow.
                if (SystemInformation.HighContrast)
                {
                    e.CellStyle.BackColor = SystemColors.Window;
                }
                else
                {
                    e.CellStyle.BackColor = Color.Yellow;
                }
            }

            //--为了与views统一
            if (e.RowIndex > -1 && dgv.SelectedCells.Count > 0)
            {
                // The Num cell of the row holding the first selected cell gets the selection
                // colour and the Num cells of other rows the normal row colour; the colour is
                // written into the cell's own Style, so it stays until that row is formatted
                // again.
                if (e.RowIndex == dgv.SelectedCells[0].RowIndex)
                {
                    if (SystemInformation.HighContrast)
                    {
                        dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[Column_Num.Index].Style.BackColor = SystemColors.Highlight;
                    }
                    else
                    {
                        dgv.Rows[dgv.SelectedCells[0].RowIndex].Cells[Column_Num.Index].Style.BackColor = PPSDataGridView.RowsCellStyle.SelectionBackColor;
                    }
                }
                else
                {
                    dgv.Rows[e.RowIndex].Cells[Column_Num.Index].Style.BackColor = PPSDataGridView.RowsCellStyle.BackColor;
                }
            }
        }

        /// <summary>
        /// Maps each mode family to one background colour: single modes yellow, advanced multi
        /// modes sky blue, scan modes orange, free scan light green, trunking plum; None and
        /// unlisted modes use the normal row colour. High contrast overrides all of them with the
        /// window colour.
        /// </summary>
        private Color recvModeColor(ReceivingModeType recvMode)
        {
            if (SystemInformation.HighContrast)
            {
                return SystemColors.Window;
            }
            else
            {
                if (recvMode == ReceivingModeType.None) return PPSDataGridView.RowsCellStyle.BackColor;
                if (recvMode == ReceivingModeType.SelectiveCall //单工
                    || recvMode == ReceivingModeType.MonitorMode //单工检视
                    || recvMode == ReceivingModeType.RadioCompatibleMode //单工协议传输
                    )
                {
                    return Color.Yellow;
                }
                //模拟多工----------------------------------------
                else if (recvMode == ReceivingModeType.MultiSelectiveCall || recvMode == ReceivingModeType.MultiMonitorMode) //进阶模拟多工,进阶模拟多工检视
                {
                    return Color.SkyBlue;
                }
                else if (recvMode == ReceivingModeType.NormalScan //模拟多工
                    || recvMode == ReceivingModeType.PriorityScan //模拟多工优先
                    || recvMode == ReceivingModeType.SilentScan //模拟多工静默
                    )
                {
                    return Color.Orange;
                }
                else if (recvMode == ReceivingModeType.FreeScan) //频点描
                {
                    return Color.LightGreen;
                }
                //集群-------------------------------------------
                else if (recvMode == ReceivingModeType.TrunkingTGScan //集群模拟多工
                    || recvMode == ReceivingModeType.TrunkingTGMonitor //集群模拟多工检视
                    || recvMode == ReceivingModeType.RadioCompatibleTrunkingMode
                    )
                {
                    return Color.Plum;
                }
                else return PPSDataGridView.RowsCellStyle.BackColor;
            }
        }

        //--添加于2024.1.11
        private void button_add_Click(object sender, EventArgs e)
        {
            // Adds a zone with a fresh GUID and a name CommonFunction.GetNextName derives from
            // "Zone" and the aliases in m_tab, then saves at once, so the new zone is written even
            // if the user cancels afterwards.
            DataRow row_newZone = tabZone_New.NewRow();
            row_newZone["ID"] = Guid.NewGuid().ToString();
            row_newZone["Name"] = CommonFunction.GetNextName("Zone", m_tab, "ZoneAlias", false);
            tabZone_New.Rows.Add(row_newZone);//增加区域基本信息
            // Each zone created here gets exactly KnobCount receiving-mode rows with mode 0, so
            // later lookups by ZoneID and KnobIndex find a row for each of its knobs;
            // Row_tabReceivingMode and copyKnob expect that row.
            for (int i = 1; i <= KnobCount; i++)//添加8条zone序号1~8的按键
            {
                DataRow row = tabReceivingMode_NewG4.NewRow();
                tabReceivingMode_NewG4.Rows.Add(row);
                row["ZoneID"] = row_newZone["ID"];
                row["KnobIndex"] = i;
                row["CurrentMode"] = 0;
                row["AlertToneID"] = 0;
            }

            DataRow row_view = m_tab.NewRow();

            row_view["ZoneID"] = row_newZone["ID"];
            row_view["ZoneAlias"] = row_newZone["Name"];
            row_view["Flag"] = PPSDataGridView.Bitmap_Empty;
            row_view["Select"] = false;
            // The row is not yet in m_tab, so Count + 1 is its number, the same 1-based numbering
            // init produces.
            row_view["Num"] = m_tab.Rows.Count + 1;
            for (int i = 1; i <= KnobCount; i++)
            {
                row_view[string.Format("Knob{0}", i)] = KnobDetail(row_view["ZoneID"].ToString(), i);
            }
            m_tab.Rows.Add(row_view);


            // setCurrentRow moves the selection to the new last row before the toolbar is
            // refreshed.
            dgv.setCurrentRow(m_tab.Rows.Count - 1);

            updateDgvToolBar();

            savePrivate();
        }

        private string ZoneName(int rowIndex)
        {
            return dgv.Rows[rowIndex].Cells[Column_ZoneAlias.Index].Value.ToString();
        }

        private string ZoneID(int rowIndex)
        {
            return dgv.Rows[rowIndex].Cells[Column_zoneID.Index].Value.ToString();
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            // Deletes the zone holding the first selected cell, after confirmation; with no
            // selection nothing happens.
            if (dgv.SelectedCells == null || dgv.SelectedCells.Count == 0) return;
            int rowIndex = dgv.SelectedCells[0].RowIndex;

            if (PPSMessageBox.Question(string.Format(PpsLanguage.Properties.LKeyU4.frmZoneSettingList_WhetherDeleteZone, ZoneName(rowIndex))) != DialogResult.OK)
            {
                return;
            }

            // ZoneID is read from the grid before DeleteRow removes that row; deleteZone clears
            // the zone row, its knob rows and the child rows reached through their ChannelIDs.
            deleteZone(ZoneID(rowIndex), true);
            dgv.DeleteRow(rowIndex);
            updateDgvToolBar();

            // Numbers are rewritten 1..n in m_tab order after the removal, so deleting zone 2 of 4
            // leaves 1, 2, 3.
            int index = 0;
            foreach (DataRow r in m_tab.Rows)
            {
                r["Num"] = ++index;
            }
            savePrivate();
        }
        /// <summary>
        /// Rebuilds every knob summary of every row from the current tables, KnobCount calls per
        /// zone.
        /// </summary>
        private void updateDetail()
        {
            foreach (DataRow row in m_tab.Rows)
            {
                for (int i = 1; i <= KnobCount; i++)
                {
                    row[string.Format("Knob{0}", i)] = KnobDetail(row["ZoneID"].ToString(), i);
                }
            }
        }

        /// <summary>
        /// 删除Zone
        /// </summary>
        private void deleteZone(string ZoneId, bool deleteTabZone_New)
        {
            // A copied zone or knob reference to this zone is dropped first, so a later paste
            // cannot read rows that no longer exist. m_copyZoneKnob holds "zoneId|knob", so only
            // its first part is compared.
            if (m_copyZoneId == ZoneId)
                m_copyZoneId = string.Empty;
            if (!string.IsNullOrEmpty(m_copyZoneKnob))
            {
                string[] temp = m_copyZoneKnob.Split(new char[] { '|' });
                string zoneID = temp[0];
                if (zoneID == ZoneId)
                    m_copyZoneKnob = "";
            }

            //Zone表
            if (deleteTabZone_New)
                CommonFunction.deleteTable(tabZone_New, string.Format("ID = '{0}'", ZoneId));

            //单工按键
            DataRow[] rowList2 = tabSingleConvCHKnob.Select(string.Format("ZoneID = '{0}'", ZoneId));
            //集群系统列表
            DataRow[] rowList3 = tabP25TrunkingSystemKnob.Select(string.Format("ZoneID = '{0}'", ZoneId));
            //频点描
            DataRow[] rowList4 = tabAllBandScanCHKnob.Select(string.Format("ZoneID = '{0}'", ZoneId));
            //多工Zone按键
            DataRow[] rowList10 = tabAdvancedConvCHKnob.Select(string.Format("ZoneID = '{0}'", ZoneId));

            // ChannelIDs of the four channel-owning knob tables are collected before those rows
            // are deleted, because the child tables are then cleared by that list; reversing the
            // order would leave child rows behind. tabMultiCHScanList is cleared both by ZoneID
            // and by the collected channel IDs.
            List<string> errorMsgList = new List<string>();
            //ChannelID---------
            if (rowList2 != null)
                foreach (DataRow r in rowList2)
                {
                    errorMsgList.Add(r["ChannelID"].ToString());
                }
            if (rowList3 != null)
                foreach (DataRow r in rowList3)
                {
                    errorMsgList.Add(r["ChannelID"].ToString());
                }
            if (rowList4 != null)
                foreach (DataRow r in rowList4)
                {
                    errorMsgList.Add(r["ChannelID"].ToString());
                }
            if (rowList10 != null)
                foreach (DataRow r in rowList10)
                {
                    errorMsgList.Add(r["ChannelID"].ToString());
                }

            //Zone按键---
            CommonFunction.deleteTable(tabReceivingMode_NewG4, string.Format("ZoneID = '{0}'", ZoneId));
            //Zone单工按键-----
            CommonFunction.deleteTable(tabSingleConvCHKnob, string.Format("ZoneID = '{0}'", ZoneId));
            //集群系统Zone按键---
            CommonFunction.deleteTable(tabP25TrunkingSystemKnob, string.Format("ZoneID = '{0}'", ZoneId));
            //集群模拟多工Zone按键---
            CommonFunction.deleteTable(tabMultiChannelScan, string.Format("ZoneID = '{0}'", ZoneId));
            //tabMultiCHScanList集群模拟多工扫描表
            CommonFunction.deleteTable(tabMultiCHScanList, string.Format("ZoneID = '{0}'", ZoneId));
            //频点描按键---
            CommonFunction.deleteTable(tabAllBandScanCHKnob, string.Format("ZoneID = '{0}'", ZoneId));
            //多工组表---
            CommonFunction.deleteTable(tabAdvancedConvCHKnob, string.Format("ZoneID = '{0}'", ZoneId));
            //tabChannelGroup普通组
            CommonFunction.deleteTable(tabChannelGroup, "ChannelID", errorMsgList);
            //接收禁止-----
            CommonFunction.deleteTable(tabRecvSaList, "ChannelID", errorMsgList);
            //子群组使能
            CommonFunction.deleteTable(tabP25TSubGroupEnable, "ChannelID", errorMsgList);
            //TX子群组-----
            CommonFunction.deleteTable(tabP25TChannelSubGroup, "ChannelID", errorMsgList);
            //Revert组------
            CommonFunction.deleteTable(tabChannelRevertGroup, "ChannelID", errorMsgList);
            //呼叫提醒Tone------
            CommonFunction.deleteTable(tabP25TCallAlertEnable, "ChannelID", errorMsgList);
            //呼叫提醒SUID------
            CommonFunction.deleteTable(tabP25TCallAlertSUID, "ChannelID", errorMsgList);
            //呼叫提醒SUID组
            CommonFunction.deleteTable(tabP25TCallAlertSUIDGroup, "ChannelID", errorMsgList);
            //Revert子群组------
            CommonFunction.deleteTable(tabP25TChannelRevertSubGroup, "ChannelID", errorMsgList);
            //按键列表扫描表-----
            CommonFunction.deleteTable(tabMultiCHScanList, "ChannelID", errorMsgList);
            //频段参数------
            CommonFunction.deleteTable(tabAllBandScanBandParam, "ChannelID", errorMsgList);
            //频点扫描
            CommonFunction.deleteTable(tabAllBandScanProtocolParam, "ChannelID", errorMsgList);
            //Group
            CommonFunction.deleteTable(tabChannelGroupList, "ChannelID", errorMsgList);
        }

        /// <summary>
        /// 复制Zone
        /// </summary>
        private void copyZone(string sourceZoneId, string destZoneID)
        {
            // deleteZone runs with deleteTabZone_New false, so the destination keeps its zone row
            // and name while all of its knob data is replaced by the source's.
            deleteZone(destZoneID, false);

            //复制四个按键表
            DataRow[] rowSingleConvCHKnob = tabSingleConvCHKnob.Select(string.Format("ZoneID = '{0}'", sourceZoneId));//单工按键列表
            DataRow[] rowP25TrunkingSystemKnob = tabP25TrunkingSystemKnob.Select(string.Format("ZoneID = '{0}'", sourceZoneId));//集群系统按键列表
            DataRow[] rowAllBandScanCHKnob = tabAllBandScanCHKnob.Select(string.Format("ZoneID = '{0}'", sourceZoneId));//频点描按键列表
            DataRow[] rowAdvancedConvCHKnob = tabAdvancedConvCHKnob.Select(string.Format("ZoneID = '{0}'", sourceZoneId));//输入按键列表

            // Each source ChannelID is mapped to a new GUID so copied children attach to new
            // channels instead of sharing the source's. Dictionary.Add throws on a repeated key,
            // so a ChannelID must not appear twice across these four tables.
            Dictionary<string, string> dict = new Dictionary<string, string>();
            if (rowSingleConvCHKnob != null) foreach (DataRow rowCopy in rowSingleConvCHKnob) { dict.Add(rowCopy["ChannelID"].ToString(), Guid.NewGuid().ToString()); }
            if (rowP25TrunkingSystemKnob != null) foreach (DataRow rowCopy in rowP25TrunkingSystemKnob) { dict.Add(rowCopy["ChannelID"].ToString(), Guid.NewGuid().ToString()); }
            if (rowAllBandScanCHKnob != null) foreach (DataRow rowCopy in rowAllBandScanCHKnob) { dict.Add(rowCopy["ChannelID"].ToString(), Guid.NewGuid().ToString()); }
            // tabReceivingMode_NewG4, tabMultiChannelScan and tabMultiCHScanList are cloned by
            // ZoneID alone, without the channel map; the four channel-owning knob tables get both
            // the zone IDs and the map; the remaining tables are passed only the map.
            if (rowAdvancedConvCHKnob != null) foreach (DataRow rowCopy in rowAdvancedConvCHKnob) { dict.Add(rowCopy["ChannelID"].ToString(), Guid.NewGuid().ToString()); }

            //Zone按键表
            CommonFunction.cloneTableSelf(tabReceivingMode_NewG4, "ZoneID", sourceZoneId, destZoneID);
            //Zone单工按键表
            CommonFunction.cloneTableSelf(tabSingleConvCHKnob, "ZoneID", sourceZoneId, destZoneID, "ChannelID", dict);
            //集群系统Zone按键
            CommonFunction.cloneTableSelf(tabP25TrunkingSystemKnob, "ZoneID", sourceZoneId, destZoneID, "ChannelID", dict);
            //集群模拟多工Zone按键
            CommonFunction.cloneTableSelf(tabMultiChannelScan, "ZoneID", sourceZoneId, destZoneID);
            //集群模拟多工扫描表
            CommonFunction.cloneTableSelf(tabMultiCHScanList, "ZoneID", sourceZoneId, destZoneID);
            //频点描Zone按键
            CommonFunction.cloneTableSelf(tabAllBandScanCHKnob, "ZoneID", sourceZoneId, destZoneID, "ChannelID", dict);
            //多工Zone按键
            CommonFunction.cloneTableSelf(tabAdvancedConvCHKnob, "ZoneID", sourceZoneId, destZoneID, "ChannelID", dict);

            //按ChannelID复制

            //Zone组对照表
            CommonFunction.cloneTableSelf(tabChannelGroupList, "ChannelID", dict);
            //普通Zone组
            CommonFunction.cloneTableSelf(tabChannelGroup, "ChannelID", dict);
            //接受禁止列表
            CommonFunction.cloneTableSelf(tabRecvSaList, "ChannelID", dict);

            //集群禁止子群组
            CommonFunction.cloneTableSelf(tabP25TSubGroupEnable, "ChannelID", dict);
            //集群子群组
            CommonFunction.cloneTableSelf(tabP25TChannelSubGroup, "ChannelID", dict);

            //Revert组
            CommonFunction.cloneTableSelf(tabChannelRevertGroup, "ChannelID", dict);
            //Tone呼叫提醒
            CommonFunction.cloneTableSelf(tabP25TCallAlertEnable, "ChannelID", dict);
            //SUID呼叫提醒
            CommonFunction.cloneTableSelf(tabP25TCallAlertSUID, "ChannelID", dict);
            //SUID组呼叫警报
            CommonFunction.cloneTableSelf(tabP25TCallAlertSUIDGroup, "ChannelID", dict);
            //Revert子群组
            CommonFunction.cloneTableSelf(tabP25TChannelRevertSubGroup, "ChannelID", dict);

            //频点描频点列表表
            CommonFunction.cloneTableSelf(tabAllBandScanBandParam, "ChannelID", dict);
            //频点扫描
            CommonFunction.cloneTableSelf(tabAllBandScanProtocolParam, "ChannelID", dict);
        }

        /// <summary>
        /// 删除Knob
        /// </summary>
        private void deleteKnob(string zoneId, int knobIndex, bool clearChannelName = true)
        {
            // A copied reference to exactly this knob is dropped, since its rows are about to be
            // removed.
            string zoneKnob = string.Format("{0}|{1}", zoneId, knobIndex);
            if (m_copyZoneKnob == zoneKnob)
                m_copyZoneKnob = "";

            string where = string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex);

            // With clearChannelName true the receiving-mode row is reset to no mode with an empty
            // name; with false that row is kept and only the mode-specific rows are removed, which
            // RecvModeChanged uses when an editor switches modes. The early return applies only in
            // the true case.
            if (clearChannelName)
            {
                DataRow[] rowTmp = tabReceivingMode_NewG4.Select(where);
                if (rowTmp == null || rowTmp.Length == 0)
                    return;

                rowTmp[0]["CurrentMode"] = 0;//改成无模式
                rowTmp[0]["AlertToneID"] = 0;
                rowTmp[0]["ChannelName"] = "";
            }

            //单工按键列表
            DataRow[] rowList2 = tabSingleConvCHKnob.Select(where);
            //集群系统按键列表
            DataRow[] rowList3 = tabP25TrunkingSystemKnob.Select(where);
            //频点描按键列表
            DataRow[] rowList4 = tabAllBandScanCHKnob.Select(where);
            //输入按键列表
            DataRow[] rowList10 = tabAdvancedConvCHKnob.Select(where);

            // Same ordering as in deleteZone: channel IDs are gathered before the knob rows go,
            // and then drive the child-table deletes.
            List<string> errorMsgList = new List<string>();
            //ChannelID---------
            if (rowList2 != null)
                foreach (DataRow r in rowList2)
                {
                    errorMsgList.Add(r["ChannelID"].ToString());
                }
            if (rowList3 != null)
                foreach (DataRow r in rowList3)
                {
                    errorMsgList.Add(r["ChannelID"].ToString());
                }
            if (rowList4 != null)
                foreach (DataRow r in rowList4)
                {
                    errorMsgList.Add(r["ChannelID"].ToString());
                }
            if (rowList10 != null)
                foreach (DataRow r in rowList10)
                {
                    errorMsgList.Add(r["ChannelID"].ToString());
                }

            //单工按键列表-----
            CommonFunction.deleteTable(tabSingleConvCHKnob, where);
            //集群系统按键列表---
            CommonFunction.deleteTable(tabP25TrunkingSystemKnob, where);
            //集群模拟多工Zone按键---
            CommonFunction.deleteTable(tabMultiChannelScan, where);
            //集群模拟多工扫描列表---
            CommonFunction.deleteTable(tabMultiCHScanList, where);
            //频点描--按键列表---
            CommonFunction.deleteTable(tabAllBandScanCHKnob, where);
            //多工组按键列表---
            CommonFunction.deleteTable(tabAdvancedConvCHKnob, where);
            //普通组---
            CommonFunction.deleteTable(tabChannelGroup, "ChannelID", errorMsgList);
            //接收禁止-----
            CommonFunction.deleteTable(tabRecvSaList, "ChannelID", errorMsgList);
            //子群组使能-----
            CommonFunction.deleteTable(tabP25TSubGroupEnable, "ChannelID", errorMsgList);
            //TX子群组-----
            CommonFunction.deleteTable(tabP25TChannelSubGroup, "ChannelID", errorMsgList);
            //Revert组------
            CommonFunction.deleteTable(tabChannelRevertGroup, "ChannelID", errorMsgList);
            //呼叫提醒Tone------
            CommonFunction.deleteTable(tabP25TCallAlertEnable, "ChannelID", errorMsgList);
            //呼叫提醒SUID------
            CommonFunction.deleteTable(tabP25TCallAlertSUID, "ChannelID", errorMsgList);
            //呼叫提醒SUID组
            CommonFunction.deleteTable(tabP25TCallAlertSUIDGroup, "ChannelID", errorMsgList);
            //Revert子群组------
            CommonFunction.deleteTable(tabP25TChannelRevertSubGroup, "ChannelID", errorMsgList);
            //按键列表扫描表-----
            CommonFunction.deleteTable(tabMultiCHScanList, "ChannelID", errorMsgList);
            //频段参数------
            CommonFunction.deleteTable(tabAllBandScanBandParam, "ChannelID", errorMsgList);
            //频点扫描
            CommonFunction.deleteTable(tabAllBandScanProtocolParam, "ChannelID", errorMsgList);
            //Group
            CommonFunction.deleteTable(tabChannelGroupList, "ChannelID", errorMsgList);
        }

        /// <summary>
        /// Copies one knob onto another, possibly in another zone, giving the copy new channel IDs.
        /// </summary>
        private void copyKnob(string sourceZoneId, int sourceKnobIndex, string destZoneID, int destKnobIndex)
        {
            // The destination is emptied first, resetting its mode and removing its channel rows,
            // so none of its old children remain.
            deleteKnob(destZoneID, destKnobIndex);

            string sourceWhere = string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", sourceZoneId, sourceKnobIndex);
            string destWhere = string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", destZoneID, destKnobIndex);

            DataRow[] rowTmp1 = tabReceivingMode_NewG4.Select(sourceWhere);//__sourceWhere
            DataRow[] rowTmp2 = tabReceivingMode_NewG4.Select(destWhere);//__destWhere
            // Both receiving-mode rows must exist; if either is missing the destination stays
            // cleared by the step above.
            if (rowTmp1 == null || rowTmp1.Length == 0 || rowTmp2 == null || rowTmp2.Length == 0)
                return;

            // All values are copied from the source row, then ZoneID and KnobIndex are set back so
            // the destination row keeps its own keys while taking the mode, channel name and the
            // rest.
            rowTmp2[0].ItemArray = rowTmp1[0].ItemArray;
            //Zone按键
            rowTmp2[0]["ZoneID"] = destZoneID;
            rowTmp2[0]["KnobIndex"] = destKnobIndex;

            //单工按键列表
            DataRow[] rowSingleConvCHKnob = tabSingleConvCHKnob.Select(sourceWhere);
            //集群系统按键列表
            DataRow[] rowP25TrunkingSystemKnob = tabP25TrunkingSystemKnob.Select(sourceWhere);
            //频点描按键列表
            DataRow[] rowAllBandScanCHKnob = tabAllBandScanCHKnob.Select(sourceWhere);
            //输入按键列表
            DataRow[] rowAdvancedConvCHKnob = tabAdvancedConvCHKnob.Select(sourceWhere);

            // Source ChannelIDs map to new GUIDs, as in copyZone; Add throws on a repeated ID.
            Dictionary<string, string> channelDict = new Dictionary<string, string>();
            if (rowSingleConvCHKnob != null) foreach (DataRow rowCopy in rowSingleConvCHKnob) { channelDict.Add(rowCopy["ChannelID"].ToString(), Guid.NewGuid().ToString()); }
            if (rowP25TrunkingSystemKnob != null) foreach (DataRow rowCopy in rowP25TrunkingSystemKnob) { channelDict.Add(rowCopy["ChannelID"].ToString(), Guid.NewGuid().ToString()); }
            if (rowAllBandScanCHKnob != null) foreach (DataRow rowCopy in rowAllBandScanCHKnob) { channelDict.Add(rowCopy["ChannelID"].ToString(), Guid.NewGuid().ToString()); }
            if (rowAdvancedConvCHKnob != null) foreach (DataRow rowCopy in rowAdvancedConvCHKnob) { channelDict.Add(rowCopy["ChannelID"].ToString(), Guid.NewGuid().ToString()); }

            // Tables that carry ChannelID get a three-column rename map of zone, knob and channel;
            // the two scan tables get the two-column map of zone and knob. The knob numbers are
            // stored as strings in these maps.
            Dictionary<string, Dictionary<string, string>> columnThreeDict = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> dic1 = new Dictionary<string, string>();
            dic1.Add(sourceZoneId, destZoneID);
            Dictionary<string, string> dic2 = new Dictionary<string, string>();
            dic2.Add(sourceKnobIndex.ToString(), destKnobIndex.ToString());
            columnThreeDict.Add("ZoneID", dic1);
            columnThreeDict.Add("KnobIndex", dic2);
            columnThreeDict.Add("ChannelID", channelDict);

            Dictionary<string, Dictionary<string, string>> columnTwoDict = new Dictionary<string, Dictionary<string, string>>();
            columnTwoDict.Add("ZoneID", dic1);
            columnTwoDict.Add("KnobIndex", dic2);

            //四张按键复制
            //Zone单工按键表
            CommonFunction.cloneTableSelf(tabSingleConvCHKnob, sourceWhere, columnThreeDict);
            //Zone模式集群系统列表
            CommonFunction.cloneTableSelf(tabP25TrunkingSystemKnob, sourceWhere, columnThreeDict);
            //集群模拟多工Zone按键
            CommonFunction.cloneTableSelf(tabMultiChannelScan, sourceWhere, columnTwoDict);
            //集群模拟多工扫描表
            CommonFunction.cloneTableSelf(tabMultiCHScanList, sourceWhere, columnTwoDict);
            //频点描Zone按键
            CommonFunction.cloneTableSelf(tabAllBandScanCHKnob, sourceWhere, columnThreeDict);
            //多工Zone按键
            CommonFunction.cloneTableSelf(tabAdvancedConvCHKnob, sourceWhere, columnThreeDict);

            //ChannelGroup
            //按ChannelID复制
            CommonFunction.cloneTableSelf(tabChannelGroupList, "ChannelID", channelDict);

            //按ChannelID复制
            CommonFunction.cloneTableSelf(tabChannelGroup, "ChannelID", channelDict);
            //接受禁止列表
            CommonFunction.cloneTableSelf(tabRecvSaList, "ChannelID", channelDict);

            //集群子群组使能
            CommonFunction.cloneTableSelf(tabP25TSubGroupEnable, "ChannelID", channelDict);
            //集群子群组
            CommonFunction.cloneTableSelf(tabP25TChannelSubGroup, "ChannelID", channelDict);
            //Revert组
            CommonFunction.cloneTableSelf(tabChannelRevertGroup, "ChannelID", channelDict);
            //Tone呼叫提醒
            CommonFunction.cloneTableSelf(tabP25TCallAlertEnable, "ChannelID", channelDict);
            //SUID呼叫提醒
            CommonFunction.cloneTableSelf(tabP25TCallAlertSUID, "ChannelID", channelDict);
            //SUID组呼叫警报
            CommonFunction.cloneTableSelf(tabP25TCallAlertSUIDGroup, "ChannelID", channelDict);
            //Revert子群组
            CommonFunction.cloneTableSelf(tabP25TChannelRevertSubGroup, "ChannelID", channelDict);
            //频点描的频点列表表
            CommonFunction.cloneTableSelf(tabAllBandScanBandParam, "ChannelID", channelDict);
            //频点扫描
            CommonFunction.cloneTableSelf(tabAllBandScanProtocolParam, "ChannelID", channelDict);
            Log.debug("");
        }

        /// <summary>
        /// Renames the zone and knob keys of one knob's rows in place across seven tables keyed by
        /// zone and knob. ChannelIDs stay the same, so the channel-keyed child rows follow without
        /// being touched. The destination is expected to be empty, which is why the move handlers
        /// park one knob under a temporary zone ID first.
        /// </summary>
        private void moveKnob(string sourceZoneId, int sourceKnobIndex, string destZoneID, int destKnobIndex)
        {
            string sourceWhere = string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", sourceZoneId, sourceKnobIndex);
            Dictionary<string, string> dic1 = new Dictionary<string, string>();
            dic1.Add(sourceZoneId, destZoneID);
            Dictionary<string, string> dic2 = new Dictionary<string, string>();
            dic2.Add(sourceKnobIndex.ToString(), destKnobIndex.ToString());
            Dictionary<string, Dictionary<string, string>> columnTwoDict = new Dictionary<string, Dictionary<string, string>>();
            columnTwoDict.Add("ZoneID", dic1);
            columnTwoDict.Add("KnobIndex", dic2);

            //四张表移动
            CommonFunction.updateTableSelf(tabReceivingMode_NewG4, sourceWhere, columnTwoDict);
            CommonFunction.updateTableSelf(tabSingleConvCHKnob, sourceWhere, columnTwoDict);
            CommonFunction.updateTableSelf(tabP25TrunkingSystemKnob, sourceWhere, columnTwoDict);
            CommonFunction.updateTableSelf(tabMultiChannelScan, sourceWhere, columnTwoDict);
            CommonFunction.updateTableSelf(tabMultiCHScanList, sourceWhere, columnTwoDict);
            CommonFunction.updateTableSelf(tabAllBandScanCHKnob, sourceWhere, columnTwoDict);
            CommonFunction.updateTableSelf(tabAdvancedConvCHKnob, sourceWhere, columnTwoDict);
        }
        #endregion

        #region 菜单方法

        private void addZoneMenu_Click(object sender, EventArgs e)
        {
            // Runs the add button's handler; its sender and arguments are not read.
            button_add_Click(null, null);
        }

        private void deleteZoneMenu_Click(object sender, EventArgs e)
        {
            // The menu's Tag holds the zone ID set when the menu was opened; the row is found
            // again by that ID.
            string zoneId = (sender as ToolStripMenuItem).Tag.ToString();
            int rowIndex = getZoneRowIndex(zoneId);
            if (rowIndex < 0) return;

            if (PPSMessageBox.Question(string.Format(PpsLanguage.Properties.LKeyU4.frmZoneSettingList_WhetherDeleteZone, ZoneName(rowIndex))) != DialogResult.OK)
            {
                return;
            }

            deleteZone(zoneId, true);
            dgv.DeleteRow(rowIndex);
            updateDgvToolBar();
            // Saving before renumbering is harmless: Num lives only in m_tab and is not written,
            // and the saved zone order comes from m_tab row order.
            savePrivate();

            int index = 0;
            foreach (DataRow r in m_tab.Rows)
            {
                r["Num"] = ++index;
            }
        }

        /// <summary>
        /// 获取Zone所在行
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        private int getZoneRowIndex(string zoneId)
        {
            // Linear search of the bound table for the zone ID; -1 means not found, and the
            // callers then return. The "zoneID" lookup reaches the ZoneID column because DataTable
            // column names match case-insensitively when no exact name exists.
            int rowIndex = -1;
            DataTable temp = dgv.DataSource as DataTable;
            for (int i = 0; i < temp.Rows.Count; i++)
            {
                if (temp.Rows[i]["zoneID"].ToString() == zoneId)
                {
                    rowIndex = i;
                    break;
                }
            }
            return rowIndex;
        }

        private void copyZoneMenu_Click(object sender, EventArgs e)
        {
            // Only the zone ID is stored, so a paste copies the source's rows as they are at paste
            // time, not as they were when copied.
            m_copyZoneId = (sender as ToolStripMenuItem).Tag.ToString();
        }

        private void pasteZoneMenu_Click(object sender, EventArgs e)
        {
            // Pastes the copied zone's knobs onto this zone, asking first when any destination
            // knob has a mode.
            string zoneId = (sender as ToolStripMenuItem).Tag.ToString();

            int rowIndex = getZoneRowIndex(zoneId);
            if (rowIndex < 0) return;

            //检查已存在数据就提示

            bool isExist = false;
            // The first knob with a CurrentMode other than "0" is enough to ask; a zone with only
            // empty knobs is overwritten without a prompt.
            for (int i = 1; i <= KnobCount; i++)
            {
                DataRow[] row = tabReceivingMode_NewG4.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, i));
                if (row != null && row.Length > 0)
                {
                    isExist = row[0]["CurrentMode"].ToString() != "0";
                    if (isExist)
                    {
                        break;
                    }
                }
            }
            if (isExist)
            {
                if (PPSMessageBox.Question(string.Format("Are you sure you want to override the {0}?", ZoneName(rowIndex))) != DialogResult.OK)
                {
                    return;
                }
            }

            // The menu is enabled only when a zone was copied and it is not this one, so
            // m_copyZoneId is set and differs here.
            copyZone(m_copyZoneId, zoneId);
            // All eight cells are redrawn because every knob of the zone may have changed.
            for (int j = Column_Knob1.Index; j <= Column_Knob8.Index; j++)
            {
                dgv.Rows[rowIndex].Cells[j].Value = KnobDetail(zoneId, j - Column_Knob1.Index + 1);
            }
            savePrivate();
        }

        private void deleteKnobMenu_Click(object sender, EventArgs e)
        {
            // The Tag reads "zoneId|knob", split into the zone ID and the 1-based knob number.
            string[] temp = (sender as ToolStripMenuItem).Tag.ToString().Split(new char[] { '|' });
            int rowIndex = getZoneRowIndex(temp[0]);
            if (rowIndex < 0) return;

            string zoneId = temp[0];
            int knobIndex = Convert.ToInt32(temp[1]);

            bool isOver = false;
            DataRow[] row = tabReceivingMode_NewG4.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (row != null && row.Length > 0)
            {
                isOver = row[0]["CurrentMode"].ToString() != "0";
            }

            if (isOver)
            {
                // The prompt names the zone by 1-based grid row and the knob by number: row index
                // 2 and knob 5 read as Z3/P5. Empty knobs are cleared without asking.
                if (PPSMessageBox.Question(string.Format("Are you sure to delete this Z{0}/P{1}?", rowIndex + 1, knobIndex)) != DialogResult.OK)
                {
                    return;
                }
            }

            deleteKnob(zoneId, knobIndex);

            dgv.Rows[rowIndex].Cells[Column_Knob1.Index + knobIndex - 1].Value = KnobDetail(zoneId, knobIndex);
            savePrivate();
        }

        private void copyKnobMenu_Click(object sender, EventArgs e)
        {
            // Stores "zoneId|knob"; paste reads the source rows at paste time.
            m_copyZoneKnob = (sender as ToolStripMenuItem).Tag.ToString();
        }

        /// <summary>
        /// 复制按键到此按键
        /// </summary>
        private void pasteKnobMenu_Click(object sender, EventArgs e)
        {
            string[] temp = (sender as ToolStripMenuItem).Tag.ToString().Split(new char[] { '|' });
            int rowIndex = getZoneRowIndex(temp[0]);
            if (rowIndex < 0) return;
            string destZoneId = temp[0];//--目标区
            int destKnobIndex = Convert.ToInt32(temp[1]);//--目标按键

            // An empty m_copyZoneKnob splits into a single empty part whose zone is not found, so
            // this returns before the knob number is parsed.
            string[] temp2 = m_copyZoneKnob.Split(new char[] { '|' });
            int rowIndex2 = getZoneRowIndex(temp2[0]);
            if (rowIndex2 < 0) return;

            bool isOver = false;
            DataRow[] row = tabReceivingMode_NewG4.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", destZoneId, destKnobIndex));
            if (row != null && row.Length > 0)
            {
                isOver = row[0]["CurrentMode"].ToString() != "0";
            }

            if (isOver)
            {
                if (PPSMessageBox.Question(string.Format("Are you sure you want to override the  Z{0}/P{1}?", rowIndex + 1, destKnobIndex)) != DialogResult.OK)
                {
                    return;
                }
            }

            string sourceZoneId = temp2[0];
            int sourceknobIndex = Convert.ToInt32(temp2[1]);
            // copyKnob empties the destination, copies the receiving-mode values and clones the
            // channel rows under new IDs.
            copyKnob(sourceZoneId, sourceknobIndex, destZoneId, destKnobIndex);

            dgv.Rows[rowIndex].Cells[Column_Knob1.Index + destKnobIndex - 1].Value = KnobDetail(destZoneId, destKnobIndex);
            savePrivate();
        }

        /// <summary>
        /// 上移按键
        /// </summary>
        private void moveUpKnobMenu_Click(object sender, EventArgs e)
        {
            // Swaps this knob with the same knob of the zone in the row above; the menu is enabled
            // only below the first row.
            string[] temp = (sender as ToolStripMenuItem).Tag.ToString().Split(new char[] { '|' });
            int rowIndex = getZoneRowIndex(temp[0]);
            if (rowIndex < 0) return;

            int knobIndex = Convert.ToInt32(temp[1]);
            string sourceZoneId = temp[0];
            // The swap takes three renames: the upper zone's knob is parked under the temporary
            // zone ID, this zone's knob moves up, then the parked rows come down to this zone. For
            // knob 4 with zone U above zone S: U/4 to temp/4, S/4 to U/4, temp/4 to S/4. Without
            // parking, the second rename would merge both knobs' rows under U/4.
            string destZoneId = ZoneID(rowIndex - 1);

            //添加临时Zone
            moveKnob(destZoneId, knobIndex, "00000000000", knobIndex);
            //修改Zone
            moveKnob(sourceZoneId, knobIndex, destZoneId, knobIndex);
            //修改临时Zone为目标Zone
            moveKnob("00000000000", knobIndex, sourceZoneId, knobIndex);

            dgv.Rows[rowIndex].Cells[Column_Knob1.Index + knobIndex - 1].Value = KnobDetail(sourceZoneId, knobIndex);
            dgv.Rows[rowIndex - 1].Cells[Column_Knob1.Index + knobIndex - 1].Value = KnobDetail(destZoneId, knobIndex);

            savePrivate();

            // If the clipboard pointed at the moved knob, it now follows that knob to the upper
            // zone.
            if (m_copyZoneKnob == (sender as ToolStripMenuItem).Tag.ToString())
            {
                m_copyZoneKnob = string.Format("{0}|{1}", destZoneId, knobIndex);
            }
        }

        /// <summary>
        /// Mirror of the move-up handler using the row below; the menu is enabled only above the
        /// last row.
        /// </summary>
        private void moveDownKnobMenu_Click(object sender, EventArgs e)
        {
            string[] temp = (sender as ToolStripMenuItem).Tag.ToString().Split(new char[] { '|' });
            int rowIndex = getZoneRowIndex(temp[0]);
            if (rowIndex < 0) return;

            int knobIndex = Convert.ToInt32(temp[1]);
            string sourceZoneId = temp[0];
            string destZoneId = ZoneID(rowIndex + 1);

            moveKnob(destZoneId, knobIndex, "00000000000", knobIndex);
            moveKnob(sourceZoneId, knobIndex, destZoneId, knobIndex);
            moveKnob("00000000000", knobIndex, sourceZoneId, knobIndex);

            dgv.Rows[rowIndex].Cells[Column_Knob1.Index + knobIndex - 1].Value = KnobDetail(sourceZoneId, knobIndex);
            dgv.Rows[rowIndex + 1].Cells[Column_Knob1.Index + knobIndex - 1].Value = KnobDetail(destZoneId, knobIndex);

            savePrivate();

            if (m_copyZoneKnob == (sender as ToolStripMenuItem).Tag.ToString())
            {
                m_copyZoneKnob = string.Format("{0}|{1}", destZoneId, knobIndex);
            }
        }

        /// <summary>
        /// Swaps a knob with its left neighbour in the same zone through the same three-rename
        /// parking.
        /// </summary>
        private void moveLeftKnobMenu_Click(object sender, EventArgs e)
        {
            string[] temp = (sender as ToolStripMenuItem).Tag.ToString().Split(new char[] { '|' });
            int rowIndex = getZoneRowIndex(temp[0]);
            if (rowIndex < 0) return;

            int knobIndex = Convert.ToInt32(temp[1]);
            string sourceZoneId = temp[0];
            int destKnobIndex = knobIndex - 1;

            // For knob 3: knob 2 is parked as temp/3, knob 3 becomes knob 2, then temp/3 becomes
            // knob 3. The parked rows take the source knob number so the last rename can target it
            // directly.
            moveKnob(sourceZoneId, destKnobIndex, "00000000000", knobIndex);
            moveKnob(sourceZoneId, knobIndex, sourceZoneId, destKnobIndex);
            moveKnob("00000000000", knobIndex, sourceZoneId, knobIndex);

            dgv.Rows[rowIndex].Cells[Column_Knob1.Index + knobIndex - 1].Value = KnobDetail(sourceZoneId, knobIndex);
            dgv.Rows[rowIndex].Cells[Column_Knob1.Index + destKnobIndex - 1].Value = KnobDetail(sourceZoneId, destKnobIndex);

            savePrivate();

            if (m_copyZoneKnob == (sender as ToolStripMenuItem).Tag.ToString())
            {
                // The clipboard follows the moved knob to its new number, here one less.
                m_copyZoneKnob = string.Format("{0}|{1}", sourceZoneId, knobIndex - 1);
            }
        }

        /// <summary>
        /// Mirror of the left move; the menu is disabled on Knob8, so knob + 1 stays within
        /// KnobCount.
        /// </summary>
        private void moveRightKnobMenu_Click(object sender, EventArgs e)
        {
            string[] temp = (sender as ToolStripMenuItem).Tag.ToString().Split(new char[] { '|' });
            int rowIndex = getZoneRowIndex(temp[0]);
            if (rowIndex < 0) return;

            int knobIndex = Convert.ToInt32(temp[1]);
            string sourceZoneId = temp[0];
            int destKnobIndex = knobIndex + 1;

            moveKnob(sourceZoneId, destKnobIndex, "00000000000", knobIndex);
            moveKnob(sourceZoneId, knobIndex, sourceZoneId, destKnobIndex);
            moveKnob("00000000000", knobIndex, sourceZoneId, knobIndex);

            dgv.Rows[rowIndex].Cells[Column_Knob1.Index + knobIndex - 1].Value = KnobDetail(sourceZoneId, knobIndex);
            dgv.Rows[rowIndex].Cells[Column_Knob1.Index + destKnobIndex - 1].Value = KnobDetail(sourceZoneId, destKnobIndex);

            savePrivate();

            if (m_copyZoneKnob == (sender as ToolStripMenuItem).Tag.ToString())
            {
                m_copyZoneKnob = string.Format("{0}|{1}", sourceZoneId, knobIndex + 1);
            }
        }
        #endregion

        #region 二级界面

        /// <summary>
        /// 右键菜单
        /// </summary>
        private void dgv_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            // A right-click on the Num column shows zone actions, on a knob column knob actions;
            // other columns show no menu. Each item's Tag is set here and read back by its click
            // handler.
            if (e.RowIndex > -1 && e.Button == MouseButtons.Right)
            {
                if (e.ColumnIndex == Column_Num.Index)
                {
                    string ZoneId = ZoneID(e.RowIndex);
                    DataRow[] rowList = tabReceivingMode_NewG4.Select(string.Format("ZoneID = '{0}'", ZoneId));//Zone按键表
                    copyZoneMenu.Visible = true;
                    // Copy Zone is enabled, and its Tag set, only when some knob of the zone has a
                    // mode other than "0".
                    copyZoneMenu.Enabled = false;
                    if (rowList != null && rowList.Length > 0)
                    {
                        foreach (DataRow r in rowList)
                        {
                            if (r["CurrentMode"].ToString() != "0") //当前模式
                            {
                                copyZoneMenu.Enabled = true;
                                copyZoneMenu.Tag = ZoneId;
                                break;
                            }
                        }
                    }

                    pasteZoneMenu.Visible = true;
                    // Paste is allowed only onto another zone, and only once a zone was copied.
                    pasteZoneMenu.Enabled = (!string.IsNullOrEmpty(m_copyZoneId) && m_copyZoneId != ZoneId);
                    pasteZoneMenu.Tag = ZoneId;

                    deleteZoneMenu.Visible = true;
                    // Delete follows the delete button, so the last remaining zone cannot be
                    // removed from this menu either.
                    deleteZoneMenu.Enabled = button_delete.Enabled;
                    deleteZoneMenu.Tag = ZoneId;

                    deleteKnobMenu.Visible = false;
                    copyKnobMenu.Visible = false;
                    pasteKnobMenu.Visible = false;
                    moveDownKnobMenu.Visible = false;
                    moveUpKnobMenu.Visible = false;
                    moveLeftKnobMenu.Visible = false;
                    moveRightKnobMenu.Visible = false;

                    contextMenuStrip1.Show(dgv, dgv.PointToClient(Cursor.Position));
                }
                else if (e.ColumnIndex >= Column_Knob1.Index && e.ColumnIndex <= Column_Knob8.Index)//选中一个按键
                {
                    // The clicked knob becomes the current cell so the selection shows which knob
                    // the menu acts on.
                    dgv.CurrentCell = dgv.Rows[e.RowIndex].Cells[e.ColumnIndex];

                    string ZoneId = ZoneID(e.RowIndex);
                    int knobIndex = e.ColumnIndex - Column_Knob1.Index + 1;
                    string temp = string.Format("{0}|{1}", ZoneId, knobIndex);

                    copyZoneMenu.Visible = false;
                    pasteZoneMenu.Visible = false;
                    deleteZoneMenu.Visible = false;

                    DataRow[] rowList = tabReceivingMode_NewG4.Select(string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", ZoneId, knobIndex));//Zone按键表

                    bool isOver = false;
                    if (rowList != null && rowList.Length > 0)
                    {
                        isOver = rowList[0]["CurrentMode"].ToString() != "0";
                    }

                    deleteKnobMenu.Visible = true;
                    // Delete, copy and every move need a knob with a mode; paste needs a copied
                    // knob other than this one.
                    deleteKnobMenu.Enabled = isOver;
                    deleteKnobMenu.Tag = temp;

                    copyKnobMenu.Visible = true;
                    copyKnobMenu.Enabled = isOver;
                    copyKnobMenu.Tag = temp;

                    pasteKnobMenu.Visible = true;
                    pasteKnobMenu.Enabled = (temp != m_copyZoneKnob && !string.IsNullOrEmpty(m_copyZoneKnob));
                    pasteKnobMenu.Tag = temp;

                    moveDownKnobMenu.Visible = true;
                    // Moves are also bounded by the grid: up needs a row above, down a row below,
                    // left a column after Knob1, right a column before Knob8.
                    moveDownKnobMenu.Enabled = isOver && e.RowIndex < dgv.RowCount - 1;
                    moveDownKnobMenu.Tag = temp;

                    moveUpKnobMenu.Visible = true;
                    moveUpKnobMenu.Enabled = isOver && e.RowIndex > 0;
                    moveUpKnobMenu.Tag = temp;

                    moveLeftKnobMenu.Visible = true;
                    moveLeftKnobMenu.Enabled = isOver && e.ColumnIndex > Column_Knob1.Index;
                    moveLeftKnobMenu.Tag = temp;

                    moveRightKnobMenu.Visible = true;
                    moveRightKnobMenu.Enabled = isOver && e.ColumnIndex < Column_Knob8.Index;
                    moveRightKnobMenu.Tag = temp;

                    contextMenuStrip1.Show(dgv, dgv.PointToClient(Cursor.Position));
                }
            }
        }

        /// <summary>
        /// Opens the editor for a double-clicked knob. An empty knob first asks for a mode; the
        /// editor chosen by the resulting mode is placed in the second panel and wired to this
        /// list's callbacks.
        /// </summary>
        private void dgv_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex >= Column_Knob1.Index && e.ColumnIndex <= Column_Knob8.Index)
            {
                string zoneId = ZoneID(e.RowIndex);
                int knobIndex = e.ColumnIndex - Column_Knob1.Index + 1;

                ReceivingModeType recvMode = receiveMode(ZoneID(e.RowIndex), e.ColumnIndex - Column_Knob1.Index + 1);

                ReceivingModeType genModel = recvMode;
                //是否需要跳转模式选择列表?
                if (recvMode == ReceivingModeType.None) //当前模式
                {
                    // The open editor is hidden before the mode dialog so it does not stay shown
                    // for a different knob.
                    if (getSecondPanelVisible())
                    {
                        setSecondPanelVisible(false);
                    }
                    // The dialog gets the 1-based zone number, the zone's row from m_tab and the
                    // knob's receiving-mode row.
                    var selectKnobReceiveModeForm = new SelectKnobReceiveModeForm(m_profileDB, e.RowIndex + 1, Row_tabZone(zoneId), Row_tabReceivingMode(zoneId, knobIndex));
                    selectKnobReceiveModeForm.StartPosition = FormStartPosition.CenterParent;
                    if (selectKnobReceiveModeForm.ShowDialog() == DialogResult.OK)
                    {
                        // The three-part form of m_NewChannel lets Cancel remove a knob created
                        // here; the mode is read again because the dialog set it.
                        m_NewChannel = string.Format("{0}:{1}:{2}", e.RowIndex, zoneId, knobIndex);
                        genModel = receiveMode(ZoneID(e.RowIndex), e.ColumnIndex - Column_Knob1.Index + 1);//__2-8 这是页面跳转
                    }
                    else
                    {
                        // On any other result the dialog reports the zone and knob to go to next;
                        // ZoneKnobChangedEventHandler moves there only when neither is -1 and the
                        // zone number is within the grid. genModel stays None, so no editor opens
                        // here.
                        var zoneIndex = selectKnobReceiveModeForm.NextZoneNo;
                        var knobNo = selectKnobReceiveModeForm.NextKnobNo;
                        this.ZoneKnobChangedEventHandler(zoneIndex, knobNo);
                    }
                    selectKnobReceiveModeForm.Dispose();
                }
                // Each branch gets or creates the knob's mode-specific row, builds the editor and
                // subscribes the same three callbacks: data changes redraw a cell, knob changes
                // switch to another knob, and mode changes go to RecvModeChanged.
                BasePageControl control = null;
                if (genModel == ReceivingModeType.SelectiveCall //单工
                    || genModel == ReceivingModeType.MonitorMode //单工检视
                    || genModel == ReceivingModeType.RadioCompatibleMode //单工协议传输
                    )
                {
                    // Row_tabSingleConvCHKnob adds a default row when none exists, so channelRow
                    // is never null here.
                    DataRow channelRow = Row_tabSingleConvCHKnob(zoneId, knobIndex, genModel);

                    SelectiveCallControl sControl = new SelectiveCallControl();
                    sControl.ZoneKnobDataChangedHandler += new ZoneKnobChangedHandler(ZoneKnobDataChangedHandler);
                    sControl.zoneKnobInfoControl1.ZoneKnobChangedEventHandler += new ZoneKnobChangedHandler(ZoneKnobChangedEventHandler);
                    sControl.RecvModeChangedEventHandler += new RecvModeChangedHandler(RecvModeChanged);
                    sControl.setProfileDB(m_profileDB);
                    sControl.init(e.RowIndex + 1, channelRow["ChannelID"].ToString(), Row_tabZone(zoneId), Row_tabReceivingMode(zoneId, knobIndex), channelRow, tabConvFreqList, tabProtocolSetting, tabRecvSaList, tabP25TSubGroupEnable, tabP25TCallAlertEnable, tabChannelGroupList, tabChannelGroup, tabChannelRevertGroup, tabGroupGrouping, tabGroupingOfGroup, tabGroup_New, tabP25TChannelSubGroup, tabP25TChannelRevertSubGroup);
                    control = sControl;
                }
                else if (genModel == ReceivingModeType.MultiSelectiveCall || genModel == ReceivingModeType.MultiMonitorMode)//进阶模拟多工,进阶模拟多工检视
                {
                    // Advanced multi modes open only for the Engineer user type; other users get a
                    // message and no editor.
                    if (InitSet.Instance.LoginUserType == UserType.Engineer)
                    {
                        //__添加pps工程菜单判断

                        DataRow channelRow = Row_tabAdvancedConvCHKnob(zoneId, knobIndex, genModel);

                        MultiSelectiveCallControl mControl = new MultiSelectiveCallControl();
                        mControl.ZoneKnobDataChangedHandler += new ZoneKnobChangedHandler(ZoneKnobDataChangedHandler);
                        mControl.zoneKnobInfoControl1.ZoneKnobChangedEventHandler += new ZoneKnobChangedHandler(ZoneKnobChangedEventHandler);
                        mControl.RecvModeChangedEventHandler += new RecvModeChangedHandler(RecvModeChanged);
                        mControl.setProfileDB(m_profileDB);
                        mControl.init(e.RowIndex + 1, channelRow["ChannelID"].ToString(), Row_tabZone(zoneId), Row_tabReceivingMode(zoneId, knobIndex), channelRow, tabConvFreqList, tabProtocolSetting, tabRecvSaList, tabChannelGroupList, tabGroupGrouping, tabChannelGroup, tabGroupingOfGroup, tabGroup_New);
                        control = mControl;
                    }
                    else
                    {
                        PPSMessageBox.PromptInfo("Not supported yet.");
                    }
                }

                else if (genModel == ReceivingModeType.TrunkingTGScan //集群模拟多工
                    || genModel == ReceivingModeType.TrunkingTGMonitor //集群模拟多工检视
                    || genModel == ReceivingModeType.RadioCompatibleTrunkingMode//集群协议传输模式
                    )
                {
                    DataRow channelRow = Row_tabP25TrunkingSystemKnob(zoneId, knobIndex, genModel);

                    TrunkingKnobControl tControl = new TrunkingKnobControl();
                    tControl.ZoneKnobDataChangedHandler += new ZoneKnobChangedHandler(ZoneKnobDataChangedHandler);
                    tControl.zoneKnobInfoControl1.ZoneKnobChangedEventHandler += new ZoneKnobChangedHandler(ZoneKnobChangedEventHandler);
                    tControl.RecvModeChangedEventHandler += new RecvModeChangedHandler(RecvModeChanged);
                    tControl.setProfileDB(m_profileDB);
                    tControl.init(e.RowIndex + 1, channelRow["ChannelID"].ToString(), Row_tabZone(zoneId), Row_tabReceivingMode(zoneId, knobIndex), channelRow, tabP25TrunkingSecurity, tabProtocolSetting, tabP25TSubGroupEnable, tabP25TCallAlertEnable, tabP25TCallAlertSUID, tabP25TCallAlertSUIDGroup, tabChannelGroup, tabChannelRevertGroup, tabP25TChannelSubGroup, tabP25TChannelRevertSubGroup);
                    control = tControl;
                }

                else if (genModel == ReceivingModeType.NormalScan //__模拟多工
                    || genModel == ReceivingModeType.PriorityScan //__模拟多工优先
                    || genModel == ReceivingModeType.SilentScan //__模拟多工静默
                    )
                {
                    DataRow channelRow = Row_tabMultiChannelScan(zoneId, knobIndex, genModel);

                    ScanKnobControl scanControl = new ScanKnobControl();
                    scanControl.ZoneKnobDataChangedHandler += new ZoneKnobChangedHandler(ZoneKnobDataChangedHandler);
                    scanControl.zoneKnobInfoControl1.ZoneKnobChangedEventHandler += new ZoneKnobChangedHandler(ZoneKnobChangedEventHandler);
                    scanControl.RecvModeChangedEventHandler += new RecvModeChangedHandler(RecvModeChanged);
                    scanControl.setProfileDB(m_profileDB);
                    // The scan editor receives the same fixed string the move handlers park rows
                    // under, in place of a ChannelID; Row_tabMultiChannelScan sets no ChannelID on
                    // its rows.
                    scanControl.init(e.RowIndex + 1, "00000000000", Row_tabZone(zoneId), Row_tabReceivingMode(zoneId, knobIndex), channelRow, tabMultiCHScanList, tabZone_New, tabReceivingMode_NewG4, tabSingleConvCHKnob, tabAdvancedConvCHKnob, tabP25TSubGroupEnable, tabP25TCallAlertEnable);
                    control = scanControl;
                }

                else if (genModel == ReceivingModeType.FreeScan)//频点描
                {
                    DataRow channelRow = Row_tabAllBandScanCHKnob(zoneId, knobIndex, genModel);

                    FreeScanKnobControl freeControl = new FreeScanKnobControl();
                    freeControl.ZoneKnobDataChangedHandler += new ZoneKnobChangedHandler(ZoneKnobDataChangedHandler);
                    freeControl.zoneKnobInfoControl1.ZoneKnobChangedEventHandler += new ZoneKnobChangedHandler(ZoneKnobChangedEventHandler);
                    freeControl.RecvModeChangedEventHandler += new RecvModeChangedHandler(RecvModeChanged);
                    freeControl.setProfileDB(m_profileDB);
                    freeControl.init(e.RowIndex + 1, channelRow["ChannelID"].ToString(), Row_tabZone(zoneId), Row_tabReceivingMode(zoneId, knobIndex), channelRow, tabAllBandScanBandParam, tabAllBandScanProtocolParam);
                    control = freeControl;
                }


                // In high contrast the editor is switched to high-contrast styling before it is
                // shown.
                if (control != null)
                {
                    if (SystemInformation.HighContrast)
                    {
                        control.SetHighContrast();
                    }
                    setSecondPanelControl(control);
                    setSecondPanelVisible(true);
                }
            }
        }

        /// <summary>
        /// Redraws one knob cell after an editor changed its data; zone and knob are 1-based and
        /// anything out of range is ignored. Example: zone 1, knob 8 rewrites row 0 at
        /// Column_Knob1.Index + 7.
        /// </summary>
        private void ZoneKnobDataChangedHandler(int zoneNo, int knobNo)
        {
            if (zoneNo > 0 && zoneNo <= dgv.RowCount && knobNo > 0 && knobNo <= KnobCount)
            {
                int zoneRow = zoneNo - 1;
                string zoneId = dgv.Rows[zoneRow].Cells[Column_zoneID.Index].Value.ToString();
                dgv.Rows[zoneRow].Cells[Column_Knob1.Index + knobNo - 1].Value = KnobDetail(zoneId, knobNo);
            }
        }

        //__第三级-new
        private void RecvModeChanged(int zoneNo, int knobNo, RecvModeAction action, ReceivingModeType newType)
        {
            // Handles an editor's request to change the knob's mode: a slight change only calls
            // notifyControlPanelChanged, a delete clears the knob and saves, and any other action
            // drops the old mode's rows and reopens the knob through dgv_CellDoubleClick.
            if (action == RecvModeAction.RecvModeAction_None) return;

            dgv.CurrentCell = dgv.Rows[zoneNo - 1].Cells[Column_Knob1.Index + knobNo - 1];
            string zoneId = ZoneID(dgv.CurrentCell.RowIndex);
            // The two-part form is set only when the field is empty, so a three-part entry from a
            // freshly created knob is kept and Cancel still removes the whole knob.
            if (string.IsNullOrEmpty(m_NewChannel)) m_NewChannel = string.Format("{0}:{1}", zoneNo - 1, knobNo);

            //修改单工检视的PL
            if (action == RecvModeAction.RecvModeAction_SlightChange)
            {
                notifyControlPanelChanged();
            }
            else if (zoneNo != -1 && knobNo != -1 && zoneNo <= dgv.RowCount)
            {
                // The receiving-mode row is reset only for a delete; for a mode switch it stays in
                // place, and the reopened editor is chosen from whatever CurrentMode it then
                // holds.
                deleteKnob(zoneId, knobNo, action == RecvModeAction.RecvModeAction_Delete);
                if (action == RecvModeAction.RecvModeAction_Delete)
                {
                    dgv.CurrentCell.Value = KnobDetail(zoneId, knobNo);

                    // The base Cancel drops the panel's pending edits before the list is saved, so
                    // the deleted knob's editor values are not written back.
                    base.Cancel();//不保存面板信息
                    savePrivate();
                }
                else
                {
                    // DataGridViewCellEventArgs takes the column first and the row second; the
                    // built event reopens the knob with a null sender.
                    DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(Column_Knob1.Index + knobNo - 1, zoneNo - 1);
                    dgv_CellDoubleClick(null, e);
                }
            }
        }

        /// <summary>
        /// Switches the editor to another knob: the open editor must pass checkError or nothing
        /// happens, and a successful save persists the list and clears m_NewChannel. A failed save
        /// still switches, while zone -1, knob -1 or a zone past the last row leaves the current
        /// cell alone.
        /// </summary>
        private void ZoneKnobChangedEventHandler(int zoneNo, int knobNo)
        {
            if (getSecondPanelVisible())
            {
                BasePageControl control = getSecondPanelControl();
                if (control != null)
                {
                    if (!control.checkError())
                        return;

                    if (control.Save())
                    {
                        savePrivate();
                        m_NewChannel = "";
                    }
                }
            }
            if (zoneNo != -1 && knobNo != -1 && zoneNo <= dgv.RowCount)
            {
                dgv.CurrentCell = dgv.Rows[zoneNo - 1].Cells[Column_Knob1.Index + knobNo - 1];

                DataGridViewCellEventArgs e = new DataGridViewCellEventArgs(Column_Knob1.Index + knobNo - 1, zoneNo - 1);
                dgv_CellDoubleClick(null, e);
            }
        }

        //__第三级
        private DataRow Row_tabZone(string zoneId)
        {
            // Returns the zone's row from m_tab, with ZoneID and ZoneAlias columns, not the
            // tabZone_New row; the editors receive this display row. The zone must be in m_tab,
            // since the first match is indexed directly.
            DataRow[] rowList = View.Common.CommonFunction.getRow(m_tab, string.Format("ZoneID = '{0}'", zoneId));

            return rowList[0];
        }

        //__第三级
        private DataRow Row_tabReceivingMode(string zoneId, int knobIndex)
        {
            // Zones added by button_add_Click have a receiving-mode row for each knob, which this
            // direct indexing expects.
            DataRow[] rowList = View.Common.CommonFunction.getRow(tabReceivingMode_NewG4, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));

            return rowList[0];
        }

        //__第三级-sele
        private DataRow Row_tabSingleConvCHKnob(string zoneId, int knobIndex, ReceivingModeType recvMode)
        {
            // Returns the knob's single-mode row, creating one with defaults the first time the
            // knob gets such a mode.
            DataRow[] rowList = CommonFunction.getRow(tabSingleConvCHKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (rowList != null && rowList.Length > 0) return rowList[0];

            DataRow row = tabSingleConvCHKnob.NewRow();
            tabSingleConvCHKnob.Rows.Add(row);

            row["ZoneID"] = zoneId;
            row["KnobIndex"] = knobIndex;
            // A new GUID ChannelID links the row to the channel-keyed child tables.
            row["ChannelID"] = Guid.NewGuid().ToString();

            // Defaults come first from each settings control's default helper, then the fixed
            // values below fill the channel setting fields.
            ConventionalReceiveOptionControl.setDefault(row, recvMode);
            ConventionalSettingControl.setDefault(row, tabConvFreqList);
            BindingFeatureControl.setDefaut(row, recvMode);
            ChannelFunctionSettingControl.setDefaut(row);
            ChannelSecureSettingControl.setDefaut(row);

            //ConvSettingPanel_通道设置
            row["OpenSpeakerLogic"] = 0;
            row["HangTime"] = 50;
            row["TxPowerLevel"] = 2;
            row["DefaultGroupID"] = "";
            row["DispatchCHFlag"] = 0;
            row["RFPerformance"] = 0;
            row["DutyStatus"] = 0;
            row["KeyStrapOption"] = 0;
            row["KMFSystemID"] = "000000000000";
            row["PrivateKeyStrapOption"] = 0;
            row["UserSelectableKeyset"] = 0;
            row["UserSelectableKey"] = 0;

            row["EncryptedCallFlag"] = 0;
            return row;
        }

        //__第三级-mult
        private DataRow Row_tabAdvancedConvCHKnob(string zoneId, int knobIndex, ReceivingModeType recvMode)
        {
            // Same pattern for advanced multi modes, with protocol defaults from
            // MultiSelectiveCallProtocolSettingControl and no EncryptedCallFlag value.
            DataRow[] rowList = View.Common.CommonFunction.getRow(tabAdvancedConvCHKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));

            if (rowList != null && rowList.Length > 0)
            {
                return rowList[0];
            }
            else
            {
                DataRow row = tabAdvancedConvCHKnob.NewRow();
                tabAdvancedConvCHKnob.Rows.Add(row);

                row["ZoneID"] = zoneId;
                row["KnobIndex"] = knobIndex;
                row["ChannelID"] = Guid.NewGuid().ToString();

                ConventionalReceiveOptionControl.setDefault(row, recvMode);
                MultiSelectiveCallProtocolSettingControl.setDefault(row, tabConvFreqList);
                BindingFeatureControl.setDefaut(row, recvMode);
                ChannelFunctionSettingControl.setDefaut(row);
                ChannelSecureSettingControl.setDefaut(row);

                //ConvSettingPanel_通道设置
                row["OpenSpeakerLogic"] = 0;
                row["HangTime"] = 50;
                row["TxPowerLevel"] = 2;
                row["DefaultGroupID"] = "";
                row["DispatchCHFlag"] = 0;
                row["RFPerformance"] = 0;
                row["DutyStatus"] = 0;
                row["KeyStrapOption"] = 0;
                row["KMFSystemID"] = "000000000000";
                row["PrivateKeyStrapOption"] = 0;
                row["UserSelectableKeyset"] = 0;
                row["UserSelectableKey"] = 0;

                return row;
            }
        }

        //__第三级-P2
        private DataRow Row_tabP25TrunkingSystemKnob(string zoneId, int knobIndex, ReceivingModeType recvMode)
        {
            // Trunking knob row, created with trunking system and receive group defaults plus the
            // fixed channel settings.
            DataRow[] rowList = View.Common.CommonFunction.getRow(tabP25TrunkingSystemKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (rowList != null && rowList.Length > 0) return rowList[0];

            DataRow row = tabP25TrunkingSystemKnob.NewRow();
            tabP25TrunkingSystemKnob.Rows.Add(row);

            row["ZoneID"] = zoneId;
            row["KnobIndex"] = knobIndex;
            row["ChannelID"] = Guid.NewGuid().ToString();

            KnobTrunkingSystemControl.setDefaut(row);
            BindingFeatureControl.setDefaut(row, recvMode);
            ChannelFunctionSettingControl.setDefaut(row);
            ChannelSecureSettingControl.setDefaut(row);
            TrunkingRxGroupOptionControl.setDefaut(row);

            //ConvSettingPanel_通道设置
            row["OpenSpeakerLogic"] = 0;
            row["HangTime"] = 50;
            row["TxPowerLevel"] = 2;
            row["DispatchCHFlag"] = 0;
            row["RFPerformance"] = 0;
            row["DutyStatus"] = 0;
            row["KeyStrapOption"] = 0;
            row["KMFSystemID"] = "000000000000";
            row["PrivateKeyStrapOption"] = 0;
            row["ATGKeyStrapOption"] = 0;
            row["UserSelectableKeyset"] = 0;
            row["UserSelectableKey"] = 0;
            row["DynRegroupKeyStrapOption"] = 0;
            row["DynRegroupATGKeyStrapOption"] = 0;
            row["PriorityGroup"] = 1; //4.25default

            return row;
        }

        //__第三级-sc
        private DataRow Row_tabMultiChannelScan(string zoneId, int knobIndex, ReceivingModeType recvMode)
        {
            // Scan knob row, keyed by zone and knob only; no ChannelID is assigned, unlike the
            // other mode rows.
            DataRow[] rowList = View.Common.CommonFunction.getRow(tabMultiChannelScan, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (rowList != null && rowList.Length > 0)
                return rowList[0];

            DataRow row = tabMultiChannelScan.NewRow();
            tabMultiChannelScan.Rows.Add(row);

            row["ZoneID"] = zoneId;
            row["KnobIndex"] = knobIndex;

            //点击“添加扫描列表”后的默认值
            ScanListControl.setDefaut(row);
            BindingFeatureControl.setDefaut(row, recvMode);
            ChannelFunctionSettingControl.setDefaut(row);

            //模拟多工Zone按键详情数据库
            //ConvSettingPanel_通道设置
            row["OpenSpeaker"] = 0;
            row["DutyStatus"] = 0;
            row["MatchColorCode"] = 0;
            row["MatchNAC"] = 0;

            return row;
        }

        //__第三级-free
        private DataRow Row_tabAllBandScanCHKnob(string zoneId, int knobIndex, ReceivingModeType recvMode)
        {
            // Free-scan knob row; FreeScanSettingControl supplies every default after the keys and
            // the new ChannelID.
            DataRow[] rowList = View.Common.CommonFunction.getRow(tabAllBandScanCHKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (rowList != null && rowList.Length > 0) return rowList[0];

            DataRow row = tabAllBandScanCHKnob.NewRow();
            tabAllBandScanCHKnob.Rows.Add(row);

            row["ZoneID"] = zoneId;
            row["KnobIndex"] = knobIndex;
            row["ChannelID"] = Guid.NewGuid().ToString();

            FreeScanSettingControl.setDefaut(row);

            return row;
        }
        #endregion

        #region 四级页面

        /// <summary>
        /// Copies an edited alias into the Name of that zone's tabZone_New row, so savePrivate
        /// writes it; edits in other columns are not mirrored here.
        /// </summary>
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == Column_ZoneAlias.Index)
            {
                string ZoneId = ZoneID(e.RowIndex);
                //Zone表
                DataRow[] rowList = tabZone_New.Select(string.Format("ID = '{0}'", ZoneId));
                if (rowList != null && rowList.Length > 0)
                {
                    rowList[0]["Name"] = dgv.Rows[e.RowIndex].Cells[Column_ZoneAlias.Index].Value.ToString();
                }
            }
        }

        #endregion

        #region 界面样式

        private void ZoneListControl_Resize(object sender, EventArgs e)
        {
            // Knob columns are resized on every resize of the control.
            resizeDgv();
        }

        private void resizeDgv()
        {
            if (dgv.ColumnCount < 1) return;
            // The width left after the flag and alias columns is split evenly: a 1000-pixel grid
            // with a 40-pixel flag and a 160-pixel alias column gives 800 / 8 = 100 per knob
            // column; the remainder of the integer division is dropped.
            int width = dgv.Width - Column_Flag.Width - Column_ZoneAlias.Width;
            int knobColumnWidth = width / KnobCount;
            for (int j = Column_Knob1.Index; j <= Column_Knob8.Index; j++)
            {
                dgv.Columns[j].Width = knobColumnWidth;
            }
        }

        private void ZoneListControl_Load(object sender, EventArgs e)
        {
            // Knob widths are also set on load, once the control has its first size.
            resizeDgv();
        }

        private void SetDgvHeaderStyle()
        {
            // Header colours are set only outside high contrast, leaving the system colours in
            // that mode.
            if (!SystemInformation.HighContrast)
            {
                Column_Num.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_ZoneAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Knob1.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Knob2.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Knob3.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Knob4.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Knob5.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Knob6.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Knob7.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
                Column_Knob8.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
            }
        }

        public override void SetHighContrast()
        {
            // Re-applies the header colours after the base class switches contrast.
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }

        //__防止设定的新区域改变区域序号,sortedEvent,这里就把序号重置
        private void dgv_Sorted(object sender, EventArgs e)
        {
            // Rewrites Num as 1..n in m_tab row order so the numbers stay a plain sequence after
            // sorting.
            int index = 0;
            foreach (DataRow r in m_tab.Rows)
            {
                r["Num"] = ++index;
            }
        }

        private void dgv_DragDrop(object sender, DragEventArgs e)
        {
            // Same renumbering after a drop, for the same reason.
            int index = 0;
            foreach (DataRow r in m_tab.Rows)
            {
                r["Num"] = ++index;
            }
        }

        #endregion


    }
}
