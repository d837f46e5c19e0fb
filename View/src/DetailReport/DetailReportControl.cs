/*
 * Builds a printable detail report of a radio profile in a ReportViewer by turning rows from the
 * profile's SQLite tables into display tables that are bound as named report data sources. init
 * loads the raw tables and the name/value lookup lists into fields, the Load handler then builds
 * every top-level data source in a fixed order, and the SubreportProcessing handler fills
 * subreports on demand while the report renders. Several builders share state:
 * tabProtocolSettingList fills m_protocolList for tabGroup and tabPagerID, tabGroup fills
 * m_GroupMap for tabGrouping and the knob details, and tabZone fills m_recvModeMap for the
 * per-knob subreport. Each P25 trunking system is read from its own database file, found in a
 * folder derived from the profile's connection string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Raldafen.SQLite;
using Microsoft.Reporting.WinForms;
using View.Common;
using System.IO;
using View.GroupSetting;

namespace View.DetailReport
{
    public partial class DetailReportControl : BaseControl.BasePageControl
    {
        //需要编辑的信道摇杆控件
        private P25TSystem.NewSystemControl TrunkingSystemCtrl = null;
        /// <summary>
        /// Formatting controls are created lazily on first use and kept in these fields, so each
        /// one is built once and reused for every knob of its kind in the report.
        /// </summary>
        private Zone.SelectiveCallControl selectiveCallCtrl = null;
        private Zone.MultiSelectiveCallControl multiSelectiveCallCtrl = null;
        private Zone.TrunkingKnobControl trunkingTGScanCtrl = null;
        /// <summary>
        /// Group rows per P25 trunking system ID, each inner map keyed by GroupID; filled by
        /// getTrunkingGroup so a system's database file is opened at most once for the life of this
        /// control.
        /// </summary>
        private Dictionary<string, Dictionary<string, DataRow>> m_TrunkingGroupMap = new Dictionary<string, Dictionary<string, DataRow>>();
        private Zone.ScanKnobControl multiScanCtrl = null;
        private Zone.FreeScanKnobControl freeScanCtrl = null;

        /// <summary>
        /// Holds the distinct protocol types of the profile, sorted with DMR moved; filled by
        /// tabProtocolSettingList and read by TGIDStr and tabPagerID, so it must be filled before
        /// either runs.
        /// </summary>
        private List<Profile.ProtocolType> m_protocolList = new List<Profile.ProtocolType>();  //协议列表
        /// <summary>
        /// Profile group rows keyed by GroupID, rebuilt by tabGroup; for a repeated GroupID the
        /// first row wins.
        /// </summary>
        private Dictionary<string, DataRow> m_GroupMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// Receiving-mode rows keyed "ZoneID_KnobIndex", for example "5_2", built by tabZone from
        /// rows whose CurrentMode is not "0" and looked up by tabZoneKnob.
        /// </summary>
        private Dictionary<string, DataRow> m_recvModeMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// Name/value lookup lists loaded by init; the builders use them to turn stored codes into
        /// display names.
        /// </summary>
        private List<NameValueVModel> m_alertModeList = null;
        private List<NameValueVModel> m_alertToneList = null;
        private List<NameValueVModel> m_keyAliasList = null;
        private List<NameValueVModel> m_bgColorList = null;
        private List<NameValueVModel> m_recvModeList = null;
        private List<NameValueVModel> m_voicePromptList = null;

        /// <summary>
        /// Raw profile tables loaded in one batch by init; they stay null until init has run, so
        /// every builder below depends on init being called first.
        /// </summary>
        private System.Data.DataTable tabZone_New = null;
        private System.Data.DataTable tabReceivingMode_NewG4 = null;
        private System.Data.DataTable tabSingleConvCHKnob = null;
        private System.Data.DataTable tabChannelGroup = null;
        private System.Data.DataTable tabRecvSaList = null;
        private System.Data.DataTable tabP25TSubGroupEnable = null;
        private System.Data.DataTable tabP25TChannelSubGroup = null;
        private System.Data.DataTable tabChannelRevertGroup = null;
        private System.Data.DataTable tabP25TChannelRevertSubGroup = null;

        private System.Data.DataTable tabProtocolSetting = null;
        private System.Data.DataTable tabP25TrunkingSecurity = null;
        private System.Data.DataTable tabP25TrunkingSystemKnob = null;
        private System.Data.DataTable tabP25TCallAlertEnable = null;
        private System.Data.DataTable tabP25TCallAlertSUID = null;
        private System.Data.DataTable tabP25TCallAlertSUIDGroup = null;

        private System.Data.DataTable tabMultiChannelScan = null;
        private System.Data.DataTable tabMultiCHScanList = null;

        private System.Data.DataTable tabAllBandScanCHKnob = null;
        private System.Data.DataTable tabAllBandScanBandParam = null;
        private System.Data.DataTable tabAllBandScanProtocolParam = null;

        private System.Data.DataTable tabGroup_New = null;
        private System.Data.DataTable tabConvFreqList = null;
        private System.Data.DataTable tabChannelGroupList = null;
        private System.Data.DataTable tabGroupGrouping = null;
        private System.Data.DataTable tabGroupingOfGroup = null;
        private System.Data.DataTable tabAdvancedConvCHKnob = null;

        //创建一个类型为DataTable的数据表变量 
        private System.Data.DataTable tabP25T(string systemId)
        {
            //创建一个类型为DataTable的数据表
            System.Data.DataTable dt = new System.Data.DataTable();

            //为dt添加一些列 
            dt.Columns.Add("SystemAlias");
            //为dt添加一行,返回类型为DataRow 
            System.Data.DataRow dr = dt.NewRow();

            //将该行添加到表dt中 
            dt.Rows.Add(dr);

            // The alias is the ID with "Alias" appended, so a system ID of "3" gives "3Alias"; the
            // value lands in the table because the row was already added and is the same object.
            dr["SystemAlias"] = systemId + "Alias";

            return dt;
        }

        private string getTrunkingDBPath(string id)
        {
            // Every ".db" in the connection string is removed to form a folder, so a profile at
            // C:\data\radio.db with system ID 2 maps to C:\data\radio\2.db.
            string databaseFolder = m_profileDB.ConnectionString.Replace(".db", "");
            return string.Format("{0}\\{1}.db", databaseFolder, id);
        }

        /// <summary>
        /// Fills the P25 trunking subreport for the system named by the SystemID parameter; the
        /// seven display tables are bound whatever happens, and they stay empty when that system's
        /// database file does not exist.
        /// </summary>
        private void tabP25TSubreport(SubreportProcessingEventArgs e)
        {
            // The system control is created once and reused; it writes the system's base
            // parameters into the rows prepared below.
            if (TrunkingSystemCtrl == null)
                TrunkingSystemCtrl = new P25TSystem.NewSystemControl();

            System.Data.DataTable tabP25TBaseData = new System.Data.DataTable();
            tabP25TBaseData.Columns.Add("P25TParamName");
            tabP25TBaseData.Columns.Add("P25TParamValue");

            System.Data.DataTable tabP25TSite = new System.Data.DataTable();
            tabP25TSite.Columns.Add("SiteNo");
            tabP25TSite.Columns.Add("SiteAlias");
            tabP25TSite.Columns.Add("RFSSID");
            tabP25TSite.Columns.Add("SiteID");

            System.Data.DataTable tabP25TFreq = new System.Data.DataTable();
            tabP25TFreq.Columns.Add("FreqNo");
            tabP25TFreq.Columns.Add("RxFreq");
            tabP25TFreq.Columns.Add("Note");

            System.Data.DataTable tabP25TFullSpectrumScan = new System.Data.DataTable();
            tabP25TFullSpectrumScan.Columns.Add("StartFreq");
            tabP25TFullSpectrumScan.Columns.Add("EndFreq");
            tabP25TFullSpectrumScan.Columns.Add("Step");

            System.Data.DataTable tabP25TGroup = new System.Data.DataTable();
            tabP25TGroup.Columns.Add("GroupNo");
            tabP25TGroup.Columns.Add("GroupAlias");
            tabP25TGroup.Columns.Add("AlertMode");
            tabP25TGroup.Columns.Add("AlertTone");
            tabP25TGroup.Columns.Add("VoiceStorage");
            tabP25TGroup.Columns.Add("RelayControl");
            tabP25TGroup.Columns.Add("BackgroundColor");
            tabP25TGroup.Columns.Add("KeyAlias");
            tabP25TGroup.Columns.Add("P25TTGID");

            System.Data.DataTable tabP25TSubGroup = new System.Data.DataTable();
            tabP25TSubGroup.Columns.Add("GroupNo");
            tabP25TSubGroup.Columns.Add("GroupAlias");
            tabP25TSubGroup.Columns.Add("Sub1");
            tabP25TSubGroup.Columns.Add("Sub2");
            tabP25TSubGroup.Columns.Add("Sub3");

            System.Data.DataTable tabP25TCall = new System.Data.DataTable();
            tabP25TCall.Columns.Add("CallNo");
            tabP25TCall.Columns.Add("CallAlias");
            tabP25TCall.Columns.Add("PID");


            // Only the first value of the SystemID parameter is used to locate the system's
            // database.
            string tabP25TrunkingID = e.Parameters["SystemID"].Values[0];
            string databasePath = getTrunkingDBPath(tabP25TrunkingID);
            if (File.Exists(databasePath))
            {
                var trunkingDB = new SQLiteDataBase(databasePath);

                List<string> paraList = new List<string>();
                paraList.Add("tabP25TrunkingSystem");
                paraList.Add("tabP25TrunkingSite");
                paraList.Add("tabP25TrunkingControlCH");
                paraList.Add("tabGroup_New");
                paraList.Add("tabSubGroup");
                paraList.Add("tabMember_New");

                // Tables come back in the order of paraList, so tabs[0] through tabs[5] below must
                // follow that list exactly.
                var tabs = trunkingDB.ExcDataTableByTableName(paraList);

                var tabP25TrunkingSystem = tabs[0];
                if (tabP25TrunkingSystem.Rows.Count > 0)
                {
                    // Five blank name/value rows are added before tab_DetailReport receives the
                    // table together with the first system row and the index 0.
                    Common.Common.AddTableRow(tabP25TBaseData, 5);

                    // Only the first row of the system table is reported; later rows are ignored.
                    var r = tabP25TrunkingSystem.Rows[0];
                    TrunkingSystemCtrl.tab_DetailReport(tabP25TBaseData, r, 0);
                    // Scan ranges are listed only when the flag is positive, and the range count
                    // decides which numbered columns are read: range 2 reads StartFreqOfRange2,
                    // EndFreqOfRange2 and StepSizeOfRange2. A count of zero or less adds no rows.
                    if (Convert.ToInt32(r["FullSpectrumScanFlag"]) > 0)
                    {
                        int maxRanges = Convert.ToInt32(r["FullSpectrumScanRanges"]);
                        for (int i = 1; i <= maxRanges; i++)
                        {
                            string startCol = string.Format("StartFreqOfRange{0}", i);
                            string endCol = string.Format("EndFreqOfRange{0}", i);
                            string stepCol = string.Format("StepSizeOfRange{0}", i);


                            var row2 = tabP25TFullSpectrumScan.NewRow();
                            tabP25TFullSpectrumScan.Rows.Add(row2);
                            // The stored value is divided by 1,000,000 and shown with three
                            // integer and five decimal digits, so 851012500 becomes "851.01250";
                            // the step is copied as stored, without scaling.
                            row2["StartFreq"] = string.Format("{0:000.00000}", Convert.ToDecimal(r[startCol]) / 1000000);
                            row2["EndFreq"] = string.Format("{0:000.00000}", Convert.ToDecimal(r[endCol]) / 1000000);
                            row2["Step"] = r[stepCol];
                        }

                    }
                }

                var tabP25TrunkingSite = tabs[1];
                foreach (DataRow r in tabP25TrunkingSite.Rows)
                {
                    var row2 = tabP25TSite.NewRow();
                    tabP25TSite.Rows.Add(row2);
                    row2["SiteNo"] = r["ID"];
                    row2["SiteAlias"] = r["Name"];
                    // IDs are shown as uppercase hexadecimal with no padding: an RFSSID of 10
                    // shows as "A" and 255 as "FF".
                    row2["RFSSID"] = Convert.ToInt32(r["RFSSID"]).ToString("X");
                    row2["SiteID"] = Convert.ToInt32(r["SiteID"]).ToString("X");
                }

                var tabP25TrunkingControlCH = tabs[2];
                foreach (DataRow r in tabP25TrunkingControlCH.Rows)
                {
                    var row2 = tabP25TFreq.NewRow();
                    tabP25TFreq.Rows.Add(row2);
                    row2["FreqNo"] = r["ID"];
                    // Same scaling as the scan ranges: a stored 460125000 shows as "460.12500".
                    // The value passes through ToString, so text and numeric storage are both
                    // converted.
                    row2["RxFreq"] = string.Format("{0:000.00000}", Convert.ToDecimal(r["RxFreq"].ToString()) / 1000000);
                    row2["Note"] = r["Note"];
                }

                var tabGroup_New = tabs[3];
                foreach (DataRow r in tabGroup_New.Rows)
                {
                    var row = tabP25TGroup.NewRow();
                    tabP25TGroup.Rows.Add(row);
                    row["GroupNo"] = r["GroupID"];
                    row["GroupAlias"] = r["GroupName"];
                    // alertString returns "mode \ntone" or only the mode name; splitting on "\n"
                    // gives one or two parts, the mode part keeps a trailing space, and with one
                    // part the mode name is repeated in the AlertTone column.
                    string alertModeToneStr = alertString(m_alertModeList, m_alertToneList, r["AlertMode"].ToString(), r["AlertToneID"].ToString());
                    string[] alertArr = alertModeToneStr.Split(new string[] { "\n" }, StringSplitOptions.None);
                    row["AlertMode"] = alertArr[0];
                    if (alertArr.Length > 1)
                    {
                        row["AlertTone"] = alertArr[1];
                    }
                    else
                    {
                        row["AlertTone"] = alertArr[0];
                    }
                    row["VoiceStorage"] = GroupList.ToEnableAndDisableString(r["RecordFlag"]);

                    row["RelayControl"] = GroupList.relayToDisplay(r["Relay"].ToString());
                    row["BackgroundColor"] = Common.Common.comboBoxString(m_bgColorList, r["BackgroundColor"].ToString());
                    row["KeyAlias"] = Common.Common.comboBoxString(m_keyAliasList, r["EncryptionKeyID"].ToString());
                    row["P25TTGID"] = GroupList.addrToString(Profile.ProtocolType.P25T, r["P25TAddr"], true);
                }

                var tabSubGroup = tabs[4];
                foreach (DataRow r in tabSubGroup.Rows)
                {
                    var tabP25TSubGroup_row = tabP25TSubGroup.NewRow();
                    tabP25TSubGroup.Rows.Add(tabP25TSubGroup_row);
                    tabP25TSubGroup_row["GroupNo"] = r["GroupID"];
                    tabP25TSubGroup_row["GroupAlias"] = r["GroupName"];
                    // Each subgroup address is formatted with its own protocol type, so the three
                    // columns can render their addresses differently.
                    tabP25TSubGroup_row["Sub1"] = GroupList.addrToString(Profile.ProtocolType.P25TSubGroup_TwoToneType1, r["P25TSub1Addr"], true);
                    tabP25TSubGroup_row["Sub2"] = GroupList.addrToString(Profile.ProtocolType.P25TSubGroup_TwoToneType2, r["P25TSub2Addr"], true);
                    tabP25TSubGroup_row["Sub3"] = GroupList.addrToString(Profile.ProtocolType.P25TSubGroup_UniAddr, r["P25TSub3Addr"], true);
                }

                var tabMember_New = tabs[5];
                foreach (DataRow r in tabMember_New.Rows)
                {
                    var row = tabP25TCall.NewRow();
                    tabP25TCall.Rows.Add(row);
                    row["CallNo"] = r["MemberID"];
                    row["CallAlias"] = r["MemberName"];
                    row["PID"] = GroupList.addrToString(Profile.ProtocolType.P25T, r["P25TAddr"], true);
                }
            }

            // Existing sources are cleared first so that only these seven are bound; their names
            // must match the dataset names the subreport declares.
            e.DataSources.Clear();
            e.DataSources.Add(new ReportDataSource("tabP25TBaseData", tabP25TBaseData));
            e.DataSources.Add(new ReportDataSource("tabP25TSite", tabP25TSite));
            e.DataSources.Add(new ReportDataSource("tabP25TFreq", tabP25TFreq));
            e.DataSources.Add(new ReportDataSource("tabP25TFullSpectrumScan", tabP25TFullSpectrumScan));
            e.DataSources.Add(new ReportDataSource("tabP25TGroup", tabP25TGroup));
            e.DataSources.Add(new ReportDataSource("tabP25TSubGroup", tabP25TSubGroup));
            e.DataSources.Add(new ReportDataSource("tabP25TCall", tabP25TCall));
        }

        /// <summary>
        /// Looks up the mode by value and falls back to the entry valued "1"; for modes other than
        /// "2" and "3" it also looks up the tone by ID and falls back to the entry valued "9999".
        /// Example: mode "4" with unknown tone "17" returns mode 4's name, a space, a newline, then
        /// the name of tone 9999.
        /// </summary>
        private string alertString(List<NameValueVModel> alertModeList, List<NameValueVModel> alertToneList, string AlertMode, string AlertToneID)
        {
            var mode = alertModeList.Find(t => t.Value.ToString() == AlertMode);
            if (mode == null)
            {
                mode = alertModeList.Find(t => t.Value.ToString() == "1"); //无警报
            }
            if (AlertMode != "2" && AlertMode != "3")//群组警报和ID有关，区域摇杆没有单呼警报铃声，群组警报没有组呼警报铃声
            {
                var tone = alertToneList.Find(t => t.Value.ToString() == AlertToneID);

                if (tone == null)
                {
                    tone = alertToneList.Find(t => t.Value.ToString() == "9999"); //无铃声
                }
                return string.Format("{0} \n{1}", mode.Name, tone.Name);
            }
            else
            {
                return mode.Name;
            }

        }

        /// <summary>
        /// ReportViewer raises this for each subreport instance; the reportName parameter selects
        /// the filler, and any other name leaves e.DataSources untouched.
        /// </summary>
        void LocalReport_SubreportProcessing(object sender, SubreportProcessingEventArgs e)
        {
            // 处理子报表
            string reportName = e.Parameters["reportName"].Values[0];
            if (reportName == "tabP25T")
            {
                tabP25TSubreport(e);
            }
            else if (reportName == "tabZoneKnob")
            {
                tabZoneKnob(e);
            }
        }

        /// <summary>
        /// Fills the tabZoneKnobDetail source for one zone knob. The lookup key is built in the
        /// same "ZoneID_KnobIndex" form as m_recvModeMap, so tabZone must already have run.
        /// </summary>
        private void tabZoneKnob(SubreportProcessingEventArgs e)
        {
            string zoneID = e.Parameters["ZoneID"].Values[0];
            string knobIndex = e.Parameters["KnobIndex"].Values[0];

            System.Data.DataTable tab = new System.Data.DataTable();
            tab.Columns.Add("ParamName");
            tab.Columns.Add("ParamValue");

            string key = string.Format("{0}_{1}", zoneID, knobIndex);
            // A knob with no receiving-mode entry, or a mode with no case below, still gets the
            // empty two-column table bound.
            if (m_recvModeMap.ContainsKey(key))
            {

                // CurrentMode is cast to the enum; related modes share one formatter, which is
                // passed the exact mode so it can tell them apart.
                var receMode = (Profile.ReceivingModeType)Convert.ToInt32(m_recvModeMap[key]["CurrentMode"]);
                switch (receMode)
                {
                    case Profile.ReceivingModeType.SelectiveCall:
                    case Profile.ReceivingModeType.MonitorMode:
                    case Profile.ReceivingModeType.RadioCompatibleMode:
                        selectiveCall(tab, receMode, zoneID, knobIndex);
                        break;
                    case Profile.ReceivingModeType.MultiSelectiveCall:
                    case Profile.ReceivingModeType.MultiMonitorMode:
                        multiSelectiveCall(tab, receMode, zoneID, knobIndex);
                        break;
                    case Profile.ReceivingModeType.TrunkingTGScan:
                    case Profile.ReceivingModeType.TrunkingTGMonitor:
                    case Profile.ReceivingModeType.RadioCompatibleTrunkingMode:
                        trunkingTGScan(tab, receMode, zoneID, knobIndex);
                        break;
                    case Profile.ReceivingModeType.SilentScan:
                    case Profile.ReceivingModeType.PriorityScan:
                    case Profile.ReceivingModeType.NormalScan:
                        multiScan(tab, receMode, zoneID, knobIndex);
                        break;
                    case Profile.ReceivingModeType.FreeScan:
                        freeScan(tab, receMode, zoneID, knobIndex);
                        break;
                    default: break;

                }
            }

            // Clearing first leaves exactly one source, whether or not a formatter added rows.
            e.DataSources.Clear();
            e.DataSources.Add(new ReportDataSource("tabZoneKnobDetail", tab));
        }

        /// <summary>
        /// Finds the knob's row in tabSingleConvCHKnob and hands it, with the shared conventional
        /// tables and m_GroupMap, to the selective-call control; with no matching row the table is
        /// left unchanged.
        /// </summary>
        private void selectiveCall(System.Data.DataTable tab, Profile.ReceivingModeType receMode, string zoneId, string knobIndex)
        {
            if (selectiveCallCtrl == null)
                selectiveCallCtrl = new Zone.SelectiveCallControl();

            // Values are quoted as strings in the filter, for example "ZoneID = '5' and KnobIndex
            // = '2'", and only the first matching row is used.
            var rows = CommonFunction.getRow(tabSingleConvCHKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (rows != null && rows.Length > 0)
            {
                selectiveCallCtrl.DetailReport(rows[0]["ChannelID"].ToString(), receMode, tab, rows[0],
                    tabConvFreqList, tabProtocolSetting, tabRecvSaList,
                    tabP25TSubGroupEnable, tabP25TCallAlertEnable,
                    tabChannelGroupList, tabChannelGroup, tabGroupGrouping,
                    tabGroupingOfGroup, m_GroupMap, tabP25TChannelSubGroup,
                    tabChannelRevertGroup, tabP25TChannelRevertSubGroup, m_keyAliasList);
            }
        }

        /// <summary>
        /// Same pattern as selectiveCall, but the knob row comes from tabAdvancedConvCHKnob and
        /// tabChannelRevertGroup is not passed.
        /// </summary>
        private void multiSelectiveCall(System.Data.DataTable tab, Profile.ReceivingModeType receMode, string zoneId, string knobIndex)
        {
            if (multiSelectiveCallCtrl == null)
                multiSelectiveCallCtrl = new Zone.MultiSelectiveCallControl();

            var rows = CommonFunction.getRow(tabAdvancedConvCHKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (rows != null && rows.Length > 0)
            {
                multiSelectiveCallCtrl.DetailReport(rows[0]["ChannelID"].ToString(), receMode, tab, rows[0],
                    tabConvFreqList, tabProtocolSetting, tabRecvSaList,
                    tabP25TSubGroupEnable, tabP25TCallAlertEnable,
                    tabChannelGroupList, tabChannelGroup, tabGroupGrouping,
                    tabGroupingOfGroup, m_GroupMap, tabP25TChannelSubGroup,
                    tabP25TChannelRevertSubGroup, m_keyAliasList);
            }
        }

        /// <summary>
        /// Trunking knobs read their row from tabP25TrunkingSystemKnob; group names come from the
        /// knob's own trunking system database through getTrunkingGroup rather than from
        /// m_GroupMap.
        /// </summary>
        private void trunkingTGScan(System.Data.DataTable tab, Profile.ReceivingModeType receMode, string zoneId, string knobIndex)
        {
            if (trunkingTGScanCtrl == null)
                trunkingTGScanCtrl = new Zone.TrunkingKnobControl();

            var rows = CommonFunction.getRow(tabP25TrunkingSystemKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));

            if (rows != null && rows.Length > 0)
            {
                trunkingTGScanCtrl.DetailReport(rows[0]["ChannelID"].ToString(), receMode, tab, rows[0],
                    tabP25TrunkingSecurity, tabProtocolSetting, 
                    tabP25TSubGroupEnable, tabP25TCallAlertEnable,
                    tabChannelGroup, getTrunkingGroup(rows[0]["P25TrunkingID"].ToString()), 
                    tabP25TChannelSubGroup, tabChannelRevertGroup,
                    tabP25TChannelRevertSubGroup, m_keyAliasList);
            }
        }

        /// <summary>
        /// Returns the cached GroupID-to-row map for one trunking system, reading that system's
        /// tabGroup_New on the first request only.
        /// </summary>
        private Dictionary<string, DataRow> getTrunkingGroup(string P25TrunkingID)
        {
            if (!m_TrunkingGroupMap.ContainsKey(P25TrunkingID))
            {
                Dictionary<string, DataRow> dic = new Dictionary<string, DataRow>();
                string databasePath = getTrunkingDBPath(P25TrunkingID);
                // When the file is missing an empty map is still cached, so later calls for the
                // same ID return it without checking the disk again.
                if (File.Exists(databasePath))
                {
                    var trunkingDB = new SQLiteDataBase(databasePath);
                    System.Data.DataTable tabGroup_New = trunkingDB.GetTableByName("tabGroup_New");
                    foreach (System.Data.DataRow r in tabGroup_New.Rows)
                    {
                        // For a repeated GroupID only the first row is kept, which also keeps
                        // Dictionary.Add from throwing on duplicate keys.
                        if (!dic.ContainsKey(r["GroupID"].ToString()))
                            dic.Add(r["GroupID"].ToString(), r);
                    }
                }
                m_TrunkingGroupMap.Add(P25TrunkingID, dic);
            }
            return m_TrunkingGroupMap[P25TrunkingID];
        }

        /// <summary>
        /// 多重扫描区域摇杆明细
        /// </summary>
        private void multiScan(System.Data.DataTable tab, Profile.ReceivingModeType receMode, string zoneId, string knobIndex)
        {
            // The scan-knob control receives the knob row, the scan list and the zone,
            // receiving-mode and both conventional knob tables; with no matching row nothing is
            // added.
            if (multiScanCtrl == null)
                multiScanCtrl = new Zone.ScanKnobControl();

            var rows = CommonFunction.getRow(tabMultiChannelScan, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));

            if (rows != null && rows.Length > 0)
            {
                multiScanCtrl.DetailReport(tab, receMode,
                    rows[0], tabMultiCHScanList,
                    tabZone_New, tabReceivingMode_NewG4,
                    tabSingleConvCHKnob, tabAdvancedConvCHKnob);
            }
        }

        /// <summary>
        /// 自由扫描区域摇杆明细
        /// </summary>
        private void freeScan(System.Data.DataTable tab, Profile.ReceivingModeType receMode, string zoneId, string knobIndex)
        {
            // The free-scan control receives the knob row with the band and protocol parameter
            // tables; with no matching row nothing is added.
            if (freeScanCtrl == null)
                freeScanCtrl = new Zone.FreeScanKnobControl();

            var rows = CommonFunction.getRow(tabAllBandScanCHKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (rows != null && rows.Length > 0)
            {
                freeScanCtrl.DetailReport(tab, rows[0]["ChannelID"].ToString(), rows[0],
                    tabAllBandScanBandParam, tabAllBandScanProtocolParam);
            }
        }


        /// <summary>
        /// The conventional frequency list is converted by the frequency-setting control's own
        /// report helper.
        /// </summary>
        private System.Data.DataTable tabConvFreqList_tab()
        {
            return FrequencySetting.FreqSettingControl.tabConvFreqList_DetailReport(tabConvFreqList);
        }

        /// <summary>
        /// 协议设置数据转换
        /// </summary>
        private System.Data.DataTable tabProtocolSettingList()
        {
            // Nine signaling tables are read in this order; tables[0] to tables[8] at the return
            // must keep the same order.
            List<string> paraList = new List<string>();
            paraList.Add("tabTwoToneSignaling");
            paraList.Add("tabFiveToneFreqSets");
            paraList.Add("tabFiveToneRepeaterSetting");
            paraList.Add("tabFiveToneSignaling");
            paraList.Add("tabMDCUDCSignaling");
            paraList.Add("tabDMRRepeaterSetting");
            paraList.Add("tabDMRSignaling");
            paraList.Add("tabP25Signaling");
            paraList.Add("tabP25TSignaling");

            var tables = m_profileDB.ExcDataTableByTableName(paraList);

            // Collects each protocol type used in tabProtocolSetting once; the list is a field
            // that is not cleared here, so a repeated call keeps earlier entries but adds no
            // duplicates.
            foreach (DataRow r in tabProtocolSetting.Rows)
            {
                Profile.ProtocolType p = (Profile.ProtocolType)Convert.ToInt32(r["ProtocolType"]);
                if (!m_protocolList.Contains(p))
                    m_protocolList.Add(p);
            }
            // Sorted by enum value before the DMR move below.
            m_protocolList = m_protocolList.OrderBy(t => t).ToList();
            //把DMR放在最后    
            if (m_protocolList.Contains(Profile.ProtocolType.DMR))
            {
                // DMR is moved to the slot of the last protocol whose value is 5, 6 or 7. After
                // the Remove, that puts it just after that protocol. With no such protocol, DMR
                // keeps its sorted place.
                int lastMdcDtmfDvoaIndex = m_protocolList.FindLastIndex(t => t < Profile.ProtocolType.P25C && t > Profile.ProtocolType.DMR);

                // FindLastIndex returns -1 when no protocol matches, and then DMR stays where the
                // sort put it.
                if (lastMdcDtmfDvoaIndex > -1)
                {
                    m_protocolList.Remove(Profile.ProtocolType.DMR);
                    m_protocolList.Insert(lastMdcDtmfDvoaIndex, Profile.ProtocolType.DMR);
                }
            }

            // The display table is built by the protocol-setting list from the raw setting rows
            // and the nine signaling tables.
            return ProtocolSetting.ProtocolList.tabProtocolSetting_DetailReport(tabProtocolSetting, tables[0], tables[1], tables[2], tables[3], tables[4], tables[5], tables[6], tables[7], tables[8]);
        }

        /// <summary>
        /// One row per trunking system in tabP25TrunkingSecurity, used by the main report to list
        /// systems and by the subreport's SystemID parameter.
        /// </summary>
        private System.Data.DataTable tabP25TSystem()
        {
            System.Data.DataTable tab = new System.Data.DataTable();
            tab.Columns.Add("P25TrunkingID");
            tab.Columns.Add("SystemNo", typeof(int));
            tab.Columns.Add("SystemAlias");
            foreach (DataRow r in tabP25TrunkingSecurity.Rows)
            {
                var row = tab.NewRow();
                tab.Rows.Add(row);
                row["P25TrunkingID"] = r["P25TrunkingID"];
                row["SystemAlias"] = r["SystemName"];
                // The row is added before Rows.Count is read, so numbers are 1-based: the first
                // system gets 1 and the third gets 3.
                row["SystemNo"] = tab.Rows.Count;
            }
            return tab;
        }

        /// <summary>
        /// 加密设置_常规设置项数据转换
        /// </summary>
        private System.Data.DataTable tabSecureGerenal()
        {
            System.Data.DataTable tab = new System.Data.DataTable();
            tab.Columns.Add("ParamName");
            tab.Columns.Add("ParamValue");
            // Two blank rows are added before the general-security control receives the table, the
            // encryption setting rows and the index 0.
            Common.Common.AddTableRow(tab, 2);

            var secureGeneral = new SecureSetting.SecureGeneralSettingControl();
            secureGeneral.tab_DetailReport(tab, m_profileDB.GetTableByName("tabEncryptionSetting"), 0);
            return tab;
        }

        /// <summary>
        /// 加密设置_加密密钥列表设置项数据转换
        /// </summary>
        private System.Data.DataTable tabSecureKey()
        {
            // One row per key in tabEncryptionKeyList.
            System.Data.DataTable tab = new System.Data.DataTable();
            tab.Columns.Add("KeyID");
            tab.Columns.Add("KeyAlias");
            tab.Columns.Add("CKR");

            var tabEncryptionKeyList = m_profileDB.GetTableByName("tabEncryptionKeyList");
            foreach (DataRow r in tabEncryptionKeyList.Rows)
            {
                var row = tab.NewRow();
                tab.Rows.Add(row);
                row["KeyID"] = r["ID"];
                row["KeyAlias"] = r["KeyAlias"];
                // CKR goes through Convert.ToInt32, so a stored "012" shows as "12"; a non-numeric
                // or null value throws here.
                row["CKR"] = Convert.ToInt32(r["CKR"]).ToString();
            }
            return tab;
        }

        //（群组别名，静音，优先级，铃声，接收方式，输出接口）数据转换
        private System.Data.DataTable tabGroup()
        {
            // Builds the profile group list and, as a side effect, the m_GroupMap used later by
            // tabGrouping and the knob detail formatters.
            System.Data.DataTable tab = new System.Data.DataTable();

            tab.Columns.Add("GroupNo");
            tab.Columns.Add("GroupAlias");
            tab.Columns.Add("AlertMode");
            tab.Columns.Add("AlertTone");
            tab.Columns.Add("VoiceStorage");
            tab.Columns.Add("RelayControl");
            tab.Columns.Add("BackgroundColor");
            tab.Columns.Add("KeyAlias");
            tab.Columns.Add("TGID");


            // Clearing keeps the map in step with the current rows when the report is built again.
            m_GroupMap.Clear();
            foreach (DataRow rowTemp in tabGroup_New.Rows)
            {
                string groupID = rowTemp["GroupID"].ToString();
                if (!m_GroupMap.ContainsKey(groupID))
                    m_GroupMap.Add(groupID, rowTemp);
                DataRow rowNew = tab.NewRow();
                tab.Rows.Add(rowNew);
                rowNew["GroupNo"] = rowTemp["GroupID"];
                rowNew["GroupAlias"] = rowTemp["GroupName"];
                // Alert mode and tone are split into two columns the same way as for trunking
                // groups.
                string alertModeToneStr = alertString(m_alertModeList, m_alertToneList, rowTemp["AlertMode"].ToString(), rowTemp["AlertToneID"].ToString());
                string[] alertArr = alertModeToneStr.Split(new string[] { "\n" }, StringSplitOptions.None);
                rowNew["AlertMode"] = alertArr[0];
                if (alertArr.Length > 1)
                {
                    rowNew["AlertTone"] = alertArr[1];
                }
                else
                {
                    rowNew["AlertTone"] = alertArr[0];
                }
                rowNew["VoiceStorage"] = GroupSetting.GroupList.ToEnableAndDisableString(rowTemp["RecordFlag"]);

                rowNew["RelayControl"] = GroupSetting.GroupList.relayToDisplay(rowTemp["Relay"].ToString());
                rowNew["BackgroundColor"] = Common.Common.comboBoxString(m_bgColorList, rowTemp["BackgroundColor"].ToString());
                rowNew["KeyAlias"] = Common.Common.comboBoxString(m_keyAliasList, rowTemp["EncryptionKeyID"].ToString());
                // The TGID column lists one address per protocol in use, taken from
                // m_protocolList.
                rowNew["TGID"] = TGIDStr(rowTemp, m_protocolList);
            }

            return tab;
        }


        /// <summary>
        /// Joins one "short name : address" line per protocol, with P25T removed and the P25
        /// subgroup 1 address appended when P25C is present. Example: with TwoTone and P25C in use
        /// this gives three lines, for two-tone, P25C and P25 subgroup 1; an empty list gives "".
        /// </summary>
        private string TGIDStr(DataRow r, List<Profile.ProtocolType> ppList)
        {
            string tgStr = "";
            List<Profile.ProtocolType> list = new List<Profile.ProtocolType>();
            list.AddRange(ppList);
            list.RemoveAll(t => t == Profile.ProtocolType.P25T);
            if (list.Contains(Profile.ProtocolType.P25C))
                list.Add(Profile.ProtocolType.P25CSubGroup_TwoToneType1);
            foreach (Profile.ProtocolType p in list)
            {
                tgStr += string.Format("{0} : {1}\n", Common.Common.GetProtocolShortName((int)p), GroupSetting.GroupList.addrToString(p, r[GroupAddrColName(p)], false));
            }
            // Each line ends in "\n", so only the final newline is trimmed away.
            return tgStr.TrimEnd(new char[] { '\n' });
        }

        /// <summary>
        /// Maps a protocol type to its address column in group and member rows; types not listed
        /// here, P25T among them, get an empty name.
        /// </summary>
        private string GroupAddrColName(Profile.ProtocolType pType)
        {
            if (pType == Profile.ProtocolType.TwoTone) return "TwoToneAddr";
            else if (pType == Profile.ProtocolType.FiveSixTone) return "FiveToneAddr";
            else if (pType == Profile.ProtocolType.MDC1200) return "MDCAddr";
            else if (pType == Profile.ProtocolType.DVOA) return "UDCAddr";
            else if (pType == Profile.ProtocolType.DMR) return "DMRAddr";
            else if (pType == Profile.ProtocolType.P25C) return "P25Addr";
            else if (pType == Profile.ProtocolType.P25CSubGroup_TwoToneType1) return "P25Sub1Addr";
            else if (pType == Profile.ProtocolType.P25CSubGroup_TwoToneType2) return "P25Sub2Addr";
            else if (pType == Profile.ProtocolType.P25CSubGroup_UniAddr) return "P25Sub3Addr";
            else return "";
        }


        //（组合呼叫，分组名称，组合列表）数据转换
        private System.Data.DataTable tabGrouping()
        {
            // Builds one row per grouping with its member group names, resolved through
            // m_GroupMap, so tabGroup must run first.
            System.Data.DataTable tab = new System.Data.DataTable();
            tab.Columns.Add("ID");
            tab.Columns.Add("GroupingAlias");
            tab.Columns.Add("SigType");
            tab.Columns.Add("GroupList");

            Dictionary<string, List<string>> map = new Dictionary<string, List<string>>();
            // Groups each grouping's member group names under its GroupingID, in the order the
            // link rows appear.
            foreach (System.Data.DataRow r in tabGroupingOfGroup.Rows)
            {
                string groupingID = r["GroupingID"].ToString();
                string groupID = r["GroupID"].ToString();

                if (!map.ContainsKey(groupingID))
                    map.Add(groupingID, new List<string>());
                if (m_GroupMap.ContainsKey(groupID)) //添加该判断，是因为当用户把通道删除后，记录动作仍然存在
                    map[groupingID].Add(m_GroupMap[groupID]["GroupName"].ToString());
            }

            // A grouping with no linked groups still gets a row, with an empty group list.
            foreach (System.Data.DataRow r in tabGroupGrouping.Rows)
            {
                var row = tab.NewRow();
                tab.Rows.Add(row);

                string groupingId = r["GroupingID"].ToString();
                row["ID"] = groupingId;
                row["GroupingAlias"] = r["GroupingAlias"];
                // The signaling type is stored as a number and shown by its protocol name.
                row["SigType"] = Common.Common.GetProtocol(Convert.ToInt32(r["Type"])); ;
                string cName = "";
                if (map.ContainsKey(groupingId))
                {
                    foreach (var name in map[groupingId])
                    {
                        string groupName = name;

                        cName += string.Format("{0}, ", groupName);
                    }
                }
                // Names are joined as "A, B, "; Trim removes the final space and TrimEnd the final
                // comma, giving "A, B".
                row["GroupList"] = cName.Trim().TrimEnd(new char[] { ',' });
            }
            return tab;
        }

        /// <summary>
        /// 单呼数据转换
        /// </summary>
        private System.Data.DataTable tabCall()
        {
            // One row per member, with the address formatted for each protocol column.
            System.Data.DataTable tab = new System.Data.DataTable();
            tab.Columns.Add("CallNo");

            tab.Columns.Add("CallAlias");
            tab.Columns.Add("FiveTone");
            tab.Columns.Add("MDC");
            tab.Columns.Add("UDC");
            tab.Columns.Add("DMR");
            tab.Columns.Add("P25");

            var tabMember_New = m_profileDB.GetTableByName("tabMember_New");

            foreach (DataRow rowTemp in tabMember_New.Rows)
            {
                // The member with RadioNo "99999" is the pager entry; it is left out here and
                // shown by tabPagerID.
                if (rowTemp["RadioNo"].ToString() == "99999")
                    continue;
                DataRow rowNew = tab.NewRow();
                tab.Rows.Add(rowNew);
                rowNew["CallNo"] = rowTemp["MemberID"];

                rowNew["CallAlias"] = rowTemp["MemberName"];
                rowNew["FiveTone"] = GroupSetting.GroupList.addrToString(Profile.ProtocolType.FiveSixTone, rowTemp["FiveToneAddr"], true);
                rowNew["MDC"] = GroupSetting.GroupList.addrToString(Profile.ProtocolType.MDC1200, rowTemp["MDCAddr"], true);
                rowNew["UDC"] = GroupSetting.GroupList.addrToString(Profile.ProtocolType.DVOA, rowTemp["UDCAddr"], true);
                rowNew["DMR"] = GroupSetting.GroupList.addrToString(Profile.ProtocolType.DMR, rowTemp["DMRAddr"], true);
                rowNew["P25"] = GroupSetting.GroupList.addrToString(Profile.ProtocolType.P25C, rowTemp["P25Addr"], true);
            }
            return tab;
        }

        /// <summary>
        /// Pager数据转换
        /// </summary>
        private System.Data.DataTable tabPagerID()
        {
            // Builds the pager name/value table from the member row whose RadioNo is "99999"; with
            // no such row the table has columns but no rows.
            System.Data.DataTable tab = new System.Data.DataTable();
            tab.Columns.Add("ParamName");
            tab.Columns.Add("ParamValue");

            var tabMember_New = m_profileDB.GetTableByName("tabMember_New");

            var pageRow = tabMember_New.Select("RadioNo = '99999'");
            if (pageRow != null && pageRow.Length > 0)
            {
                var r = pageRow[0];

                // Four fixed rows come first: alias, alert mode, alert tone and background color.
                Common.Common.AddTableRow(tab, 4);
                tab.Rows[0]["ParamName"] = "Pager Alias";
                tab.Rows[0]["ParamValue"] = r["MemberName"];
                tab.Rows[1]["ParamName"] = "Alert Mode";
                tab.Rows[2]["ParamName"] = "Alert Tone";
                string alertModeToneStr = alertString(m_alertModeList, m_alertToneList, r["AlertMode"].ToString(), r["AlertToneID"].ToString());
                string[] alertArr = alertModeToneStr.Split(new string[] { "\n" }, StringSplitOptions.None);
                tab.Rows[1]["ParamValue"] = alertArr[0];
                if (alertArr.Length > 1)
                {
                    tab.Rows[2]["ParamValue"] = alertArr[1];
                }
                else
                {
                    tab.Rows[2]["ParamValue"] = alertArr[0];
                }

                tab.Rows[3]["ParamName"] = "Background Color";
                tab.Rows[3]["ParamValue"] = Common.Common.comboBoxString(m_bgColorList, r["BackgroundColor"].ToString());

                // rowIndex starts at 3 and is incremented before each new row, so the first
                // protocol fills row 4, matching the single row added per loop.
                int rowIndex = 3;
                foreach (Profile.ProtocolType protocalType in m_protocolList)
                {
                    rowIndex++;
                    Common.Common.AddTableRow(tab, 1);
                    string name = "";
                    // Each protocol in m_protocolList gets a label; types without a case here get
                    // an empty label.
                    switch (protocalType)
                    {
                        case Profile.ProtocolType.TwoTone:
                            name = Common.Common.GetProtocol((int)protocalType);
                            break;
                        case Profile.ProtocolType.FiveSixTone:
                            name = Common.Common.GetProtocol((int)protocalType) + " Individual ID";
                            break;
                        case Profile.ProtocolType.MDC1200:
                            name = Common.Common.GetProtocolShortName((int)protocalType) + " Individual ID";
                            break;
                        case Profile.ProtocolType.DVOA:
                            name = Common.Common.GetProtocolShortName((int)protocalType) + " Individual ID";
                            break;
                        case Profile.ProtocolType.DMR:
                            name = Common.Common.GetProtocolShortName((int)protocalType) + " Individual ID";
                            break;
                        case Profile.ProtocolType.P25C:
                            name = "P25C Individual ID";
                            break;
                        case Profile.ProtocolType.P25T:
                            name = Common.Common.GetProtocolShortName((int)protocalType) + " SUID";
                            break;
                    }
                    tab.Rows[rowIndex]["ParamName"] = name;
                    // The P25T SUID comes from the first row of tabPagerSUID, and an empty string
                    // is formatted when that table is empty or the value is blank.
                    if (protocalType == Profile.ProtocolType.P25T)
                    {
                        var tabPagerSUID = m_profileDB.GetTableByName("tabPagerSUID");
                        string p25trunkAddr = "";
                        if (tabPagerSUID.Rows.Count > 0 && !string.IsNullOrEmpty(tabPagerSUID.Rows[0]["P25TAddr"].ToString()))
                        {
                            p25trunkAddr = tabPagerSUID.Rows[0]["P25TAddr"].ToString();
                        }
                        tab.Rows[rowIndex]["ParamValue"] = GroupList.addrToString(protocalType, p25trunkAddr, false);
                    }
                    else
                    {
                        // Other protocols read their address from the pager member row, using the
                        // column named by GroupAddrColName.
                        DataRow pageIDRow = pageRow[0];
                        tab.Rows[rowIndex]["ParamValue"] = GroupList.addrToString(protocalType, pageIDRow[GroupAddrColName(protocalType)], false);
                    }
                }
            }
            return tab;
        }


        /// <summary>
        /// 通道数据转换
        /// </summary>
        private System.Data.DataTable tabZone()
        {
            // Builds one row per configured knob of each zone and fills m_recvModeMap, which
            // tabZoneKnob later needs.
            System.Data.DataTable tab = new System.Data.DataTable();
            tab.Columns.Add("ZoneID");
            tab.Columns.Add("ZoneAlias");

            tab.Columns.Add("ZoneNo");
            tab.Columns.Add("KnobIndex");
            tab.Columns.Add("KnobAlias");
            tab.Columns.Add("KnonTone");
            tab.Columns.Add("RecvMode");

            m_recvModeMap.Clear();
            foreach (DataRow rowTemp in tabReceivingMode_NewG4.Rows)
            {
                // Rows with CurrentMode "0" are skipped, so such knobs never appear in the report
                // or the map.
                if (rowTemp["CurrentMode"].ToString() == "0") continue;
                string zoneId_knobIdx = string.Format("{0}_{1}", rowTemp["ZoneID"], rowTemp["KnobIndex"]);
                // Dictionary.Add throws if two rows share the same zone and knob index.
                m_recvModeMap.Add(zoneId_knobIdx, rowTemp);
            }
            // ZoneNo is the zone's 1-based position in tabZone_New, not its ID.
            int index = 0;
            foreach (DataRow rowZone in tabZone_New.Rows)
            {
                index++;
                string zoneId = rowZone["ID"].ToString();
                string zoneAlias = rowZone["Name"].ToString();

                int count = 0;
                // Only knob indexes 1 to 8 are checked for each zone; higher indexes are not
                // listed.
                for (int i = 1; i <= 8; i++)
                {
                    string key = string.Format("{0}_{1}", zoneId, i);
                    if (!m_recvModeMap.ContainsKey(key))
                        continue;
                    DataRow rowNew = tab.NewRow();
                    tab.Rows.Add(rowNew);
                    rowNew["ZoneID"] = zoneId;
                    rowNew["ZoneAlias"] = zoneAlias;
                    rowNew["ZoneNo"] = index;
                    rowNew["KnobIndex"] = i;
                    rowNew["KnobAlias"] = m_recvModeMap[key]["ChannelName"];

                    var alertModeDic = NameValueVModel.ReceivingModeVoicePromtMap();
                    // The tone name is looked up first in the profile's voice prompt list and then
                    // in the default list; if neither has the ID, KnonTone stays empty.
                    NameValueVModel promptName = m_voicePromptList.Find(t => t.Value.ToString() == m_recvModeMap[key]["AlertToneID"].ToString());
                    if (promptName != null)
                    {
                        rowNew["KnonTone"] = promptName.Name;//整个区域摇杆的警报
                    }
                    else
                    {
                        promptName = VoicePrompt.DefaultVoicePromptListControl.ListDefaultVoicePrompt.Find(t => t.Value.ToString() == m_recvModeMap[key]["AlertToneID"].ToString());
                        if (promptName != null)
                        {
                            rowNew["KnonTone"] = promptName.Name;
                        }
                    }

                    // Mode 129 is shown with the label of mode 128 in the receiving-mode list;
                    // every other mode uses its own value.
                    if(m_recvModeMap[key]["CurrentMode"].ToString()=="129")
                        rowNew["RecvMode"] = Common.Common.comboBoxString(m_recvModeList, "128");
                    else
                        rowNew["RecvMode"] = Common.Common.comboBoxString(m_recvModeList, m_recvModeMap[key]["CurrentMode"].ToString());
                    count++;
                }
                // A zone with no listed knob still gets one row with KnobIndex 0 and empty knob
                // fields, so it appears in the report.
                if (count == 0)
                {
                    DataRow rowNew = tab.NewRow();
                    tab.Rows.Add(rowNew);
                    rowNew["ZoneID"] = zoneId;
                    rowNew["ZoneAlias"] = zoneAlias;
                    rowNew["ZoneNo"] = index;
                    rowNew["KnobIndex"] = 0;
                    rowNew["KnobAlias"] = "";
                    rowNew["KnonTone"] = "";
                    rowNew["RecvMode"] = "";
                }
            }

            return tab;
        }


        /// <summary>
        /// 读取ProfileBase数据
        /// </summary>
        /// <returns></returns>
        private System.Data.DataTable tabProfileBase()
        {
            // The model-number control and then the organization control append their name/value
            // rows to one table, in that order.
            System.Data.DataTable tab = new System.Data.DataTable();
            tab.Columns.Add("ParamName");
            tab.Columns.Add("ParamValue");

            var ctrlMode = new UserGroupInformationSetting.ModelNumberControl();
            ctrlMode.DetailReport(tab, m_profileDB.ConnectionString);

            var ctrlUG = new UserGroupInformationSetting.UserGroupInformationControl();
            var tabOrganization_New = m_profileDB.GetTableByName("tabOrganization_New");
            ctrlUG.DetailReport(tab, tabOrganization_New);

            return tab;
        }

        /// <summary>
        /// The sources are built in an order that sets up shared state: tabProtocolSettingList
        /// fills m_protocolList before tabGroup and tabPagerID, tabGroup fills m_GroupMap before
        /// tabGrouping, and tabZone fills m_recvModeMap before rendering raises subreport events.
        /// </summary>
        private void DetailReportControl_Load(object sender, EventArgs e)
        {
            // Clearing first keeps sources from piling up if Load runs again.
            reportViewer1.LocalReport.DataSources.Clear();
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabProfileBase", tabProfileBase()));

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabConvFreqList", tabConvFreqList_tab()));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabProtocolSetting", tabProtocolSettingList()));

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabP25TSystem", tabP25TSystem()));

            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabSecureGerenal", tabSecureGerenal()));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabSecureKey", tabSecureKey()));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabGroup", tabGroup()));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabCall", tabCall()));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabPagerID", tabPagerID()));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabGrouping", tabGrouping()));
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("tabZone", tabZone()));

            // Rendering starts here, and the subreport handler runs during it, so every field it
            // reads must be set before this call.
            reportViewer1.RefreshReport();
            // The profile check runs only after the report has been bound and refreshed.
            View.ProgramVersion.ProgramController.CheckProfile(m_profileDB.ConnectionString, this);
        }

        /// <summary>
        /// InitializeComponent must come first, since reportViewer1 is created there.
        /// </summary>
        public DetailReportControl()
        {
            InitializeComponent();

            // The handler is attached once here, so every subreport of this viewer is filled by
            // LocalReport_SubreportProcessing.
            reportViewer1.LocalReport.SubreportProcessing += new SubreportProcessingEventHandler(LocalReport_SubreportProcessing);

            // Printer margins are in hundredths of an inch, so 39 gives about 0.39 inch on each
            // side.
            reportViewer1.PrinterSettings.DefaultPageSettings.Margins.Top = 39;
            reportViewer1.PrinterSettings.DefaultPageSettings.Margins.Bottom = 39;
            reportViewer1.PrinterSettings.DefaultPageSettings.Margins.Left = 39;
            reportViewer1.PrinterSettings.DefaultPageSettings.Margins.Right = 39;

        }

        /// <summary>
        /// Loads the raw tables and lookup lists that the Load handler and the subreport fillers
        /// read; it must run before Load.
        /// </summary>
        public override void init()
        {
            List<string> paraList = new List<string>();
            paraList.Add("tabZone_New");
            paraList.Add("tabReceivingMode_NewG4");
            paraList.Add("tabSingleConvCHKnob");
            paraList.Add("tabChannelGroup");
            paraList.Add("tabRecvSaList");
            paraList.Add("tabP25TSubGroupEnable");
            paraList.Add("tabP25TChannelSubGroup");
            paraList.Add("tabChannelRevertGroup");
            paraList.Add("tabP25TChannelRevertSubGroup");
            paraList.Add("tabProtocolSetting");
            paraList.Add("tabP25TrunkingSecurity");
            paraList.Add("tabP25TrunkingSystemKnob");
            paraList.Add("tabP25TCallAlertEnable");
            paraList.Add("tabP25TCallAlertSUID");
            paraList.Add("tabP25TCallAlertSUIDGroup");
            paraList.Add("tabMultiChannelScan");
            paraList.Add("tabMultiCHScanList");
            paraList.Add("tabAllBandScanCHKnob");
            paraList.Add("tabAllBandScanBandParam");
            paraList.Add("tabAllBandScanProtocolParam");
            paraList.Add("tabGroup_New");
            paraList.Add("tabConvFreqList");
            paraList.Add("tabChannelGroupList");
            paraList.Add("tabGroupGrouping");
            paraList.Add("tabGroupingOfGroup");
            paraList.Add("tabAdvancedConvCHKnob");

            // Tables come back in paraList order, so tables[0] to tables[25] below must keep the
            // same order as the names above.
            var tables = m_profileDB.ExcDataTableByTableName(paraList);

            tabZone_New = tables[0];
            tabReceivingMode_NewG4 = tables[1];
            tabSingleConvCHKnob = tables[2];
            tabChannelGroup = tables[3];
            tabRecvSaList = tables[4];
            tabP25TSubGroupEnable = tables[5];
            tabP25TChannelSubGroup = tables[6];
            tabChannelRevertGroup = tables[7];
            tabP25TChannelRevertSubGroup = tables[8];
            tabProtocolSetting = tables[9];
            tabP25TrunkingSecurity = tables[10];
            tabP25TrunkingSystemKnob = tables[11];
            tabP25TCallAlertEnable = tables[12];
            tabP25TCallAlertSUID = tables[13];
            tabP25TCallAlertSUIDGroup = tables[14];
            tabMultiChannelScan = tables[15];
            tabMultiCHScanList = tables[16];
            tabAllBandScanCHKnob = tables[17];
            tabAllBandScanBandParam = tables[18];
            tabAllBandScanProtocolParam = tables[19];
            tabGroup_New = tables[20];
            tabConvFreqList = tables[21];
            tabChannelGroupList = tables[22];
            tabGroupGrouping = tables[23];
            tabGroupingOfGroup = tables[24];
            tabAdvancedConvCHKnob = tables[25];

            // The lookup lists turn stored codes into display names; some read the profile
            // database and some need no source.
            m_alertModeList = NameValueVModel.AlertModeData();
            m_alertToneList = NameValueVModel.AlertToneData(m_profileDB.ConnectionString);
            m_keyAliasList = NameValueVModel.keyAliasData(m_profileDB);
            m_bgColorList = NameValueVModel.BackgroundColorData();
            m_recvModeList = NameValueVModel.ReceiveModeData("");
            m_voicePromptList = NameValueVModel.VoicePromptData(m_profileDB);
        }
    }
}
