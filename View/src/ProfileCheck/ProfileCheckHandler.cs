/*
 * Checks a radio profile database for configuration errors and returns them as a list of
 * ErrorParamerStruct entries, one per problem found. CheckProfileData loads the profile tables
 * through init and builds shared lookup maps in initBase. It then walks every zone's knobs 1 to 8
 * and hands each active knob to a checker chosen by its receiving mode. The checkers read the same
 * maps. m_recvModeMap and m_zoneNoMap supply the zone/knob labels in messages, m_groupMap and
 * m_SubGroupMap resolve conventional groups, and m_scanChMap decides which channels a scan list
 * may hold. P25 trunking groups come from separate per-system database files and are cached in
 * m_TrunkingGroupMap. The order init, then initBase, then the checkers is required, since each
 * step reads what the previous one filled.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using PpsLanguage.Properties;
using View.Zone;
using System.IO;
using Raldafen.SQLite;
using View.MenuBar;

namespace View.ProfileCheck
{
    public class ProfileCheckHandler
    {
        /// <summary>
        /// Does no setup; every table and map is filled when CheckProfileData runs.
        /// </summary>
        public ProfileCheckHandler()
        {

        }

        #region 初始化

        /// <summary>
        /// Each table is assigned by init from the list returned for its name, and stays null until
        /// a profile has been loaded.
        /// </summary>
        private DataTable tabZone_New = null;
        private DataTable tabReceivingMode_NewG4 = null;
        private DataTable tabSingleConvCHKnob = null;
        private DataTable tabChannelGroup = null;
        private DataTable tabRecvSaList = null;
        private DataTable tabP25TSubGroupEnable = null;
        private DataTable tabP25TChannelSubGroup = null;
        private DataTable tabChannelRevertGroup = null;
        private DataTable tabP25TChannelRevertSubGroup = null;
        private DataTable tabProtocolSetting = null;
        private DataTable tabP25TrunkingSecurity = null;
        private DataTable tabP25TrunkingSystemKnob = null;
        private DataTable tabP25TCallAlertEnable = null;
        private DataTable tabP25TCallAlertSUID = null;
        private DataTable tabP25TCallAlertSUIDGroup = null;
        private DataTable tabMultiChannelScan = null;
        private DataTable tabMultiCHScanList = null;
        private DataTable tabAllBandScanCHKnob = null;
        private DataTable tabAllBandScanBandParam = null;
        private DataTable tabAllBandScanProtocolParam = null;
        private DataTable tabGroup_New = null;
        private DataTable tabConvFreqList = null;
        private DataTable tabChannelGroupList = null;
        private DataTable tabGroupGrouping = null;
        private DataTable tabGroupingOfGroup = null;
        private DataTable tabAdvancedConvCHKnob = null;

        /// <summary>
        /// Keyed by "ZoneID_KnobIndex", for example "7_3" for zone ID 7 knob 3. Holds only
        /// receiving-mode rows whose CurrentMode is not "0", so presence in this map is what marks
        /// a knob as active everywhere below.
        /// </summary>
        private Dictionary<string, DataRow> m_recvModeMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// GroupID to the first tabGroup_New row seen with that ID; checkProtocolGroup resolves
        /// conventional group members through it.
        /// </summary>
        private Dictionary<string, DataRow> m_groupMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// ChannelID to the receiving-mode row of the conventional knob that holds the channel; a
        /// scan-list member counts as valid only if its ChannelID is a key here.
        /// </summary>
        private Dictionary<string, DataRow> m_scanChMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// Zone ID to its 1-based position in tabZone_New row order, used as the "Z" number in
        /// messages.
        /// </summary>
        private Dictionary<string, int> m_zoneNoMap = new Dictionary<string, int>();
        /// <summary>
        /// Used as a set (value equals key) of group IDs that have at least one non-empty P25
        /// sub-address.
        /// </summary>
        private Dictionary<string, string> m_SubGroupMap = new Dictionary<string, string>();
        /// <summary>
        /// P25TrunkingID to a two-entry list: index 0 maps GroupID to group rows, index 1 maps
        /// GroupID to rows that have sub-addresses, both read from that system's own database file.
        /// </summary>
        private Dictionary<string, List<Dictionary<string, DataRow>>> m_TrunkingGroupMap = new Dictionary<string, List<Dictionary<string, DataRow>>>();
        private void init(string profilePath)
        {
            // The index comments give the position each table takes in the list; the assignments
            // after the query read the result by these same indices, so adding or reordering a
            // name means changing both places.
            List<string> nameList = new List<string>();
            nameList.Add("tabZone_New");// 0
            nameList.Add("tabReceivingMode_NewG4");// 1
            nameList.Add("tabSingleConvCHKnob");// 2
            nameList.Add("tabChannelGroup");// 3
            nameList.Add("tabRecvSaList");// 4
            nameList.Add("tabP25TSubGroupEnable");// 5
            nameList.Add("tabP25TChannelSubGroup");// 6
            nameList.Add("tabChannelRevertGroup");// 7
            nameList.Add("tabP25TChannelRevertSubGroup");// 8
            nameList.Add("tabProtocolSetting");// 9

            nameList.Add("tabP25TrunkingSecurity");// 10
            nameList.Add("tabP25TrunkingSystemKnob"); // 11
            nameList.Add("tabP25TCallAlertEnable"); // 12
            nameList.Add("tabP25TCallAlertSUID");// 13
            nameList.Add("tabP25TCallAlertSUIDGroup");// 14
            nameList.Add("tabMultiChannelScan");// 15
            nameList.Add("tabMultiCHScanList");// 16
            nameList.Add("tabAllBandScanCHKnob");// 17
            nameList.Add("tabAllBandScanBandParam");// 18
            nameList.Add("tabAllBandScanProtocolParam");// 19

            nameList.Add("tabGroup_New");// 20
            nameList.Add("tabConvFreqList"); // 21
            nameList.Add("tabChannelGroupList");// 22
            nameList.Add("tabGroupGrouping"); // 23
            nameList.Add("tabGroupingOfGroup");// 24
            nameList.Add("tabAdvancedConvCHKnob");// 25

            // Any exception from opening or reading the database propagates to CheckProfileData,
            // which turns it into a single "Profile Error" entry.
            SQLiteDataBase db = new SQLiteDataBase(profilePath);
            // The returned list is read purely by position, so the code relies on it coming back
            // in nameList order with one entry per name.
            List<DataTable> tableList = db.ExcDataTableByTableName(nameList);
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
        /// Returns the 1-based zone number, or 0 when the zone ID was not among the tabZone_New
        /// rows.
        /// </summary>
        private int zoneNo(string ZoneID)
        {
            if (m_zoneNoMap.ContainsKey(ZoneID))
                return m_zoneNoMap[ZoneID];
            else
                return 0;
        }
        /// <summary>
        /// Looks up the active knob's receiving-mode row; returns "NA" when the knob is not in
        /// m_recvModeMap.
        /// </summary>
        private string channelName(string ZoneID, int knobIndex)
        {
            string key = string.Format("{0}_{1}", ZoneID, knobIndex);
            if (m_recvModeMap.ContainsKey(key))
                return m_recvModeMap[key]["ChannelName"].ToString();
            else
                return "NA";
        }
        /// <summary>
        /// Builds a label such as "Z2/P5 Ops" for a row whose zone is the second zone row, knob 5,
        /// channel name "Ops"; an unknown zone gives "Z0".
        /// </summary>
        private string channelName(DataRow tabReceivingMode_NewG4_Row)
        {
            return string.Format("Z{0}/P{1} {2}", zoneNo(tabReceivingMode_NewG4_Row["ZoneID"].ToString()), tabReceivingMode_NewG4_Row["KnobIndex"], tabReceivingMode_NewG4_Row["ChannelName"]);
        }
        private void initBase()
        {
            // Only this map is reset here; the other maps are filled with existence checks or Add
            // calls further down.
            m_recvModeMap.Clear();
            DataRow row;
            string key;
            foreach (object obj in tabReceivingMode_NewG4.Rows)
            {
                row = (DataRow)obj;
                // A CurrentMode of "0" marks an unused knob; skipping it keeps such knobs out of
                // every later check and out of the channel count.
                if (row["CurrentMode"].ToString() == "0")
                    continue;
                key = string.Format("{0}_{1}", row["ZoneID"], row["KnobIndex"]);
                // Add throws on a repeated key, so each zone/knob pair is expected to appear once
                // among the rows with a nonzero mode.
                m_recvModeMap.Add(key, row);
            }
            foreach (object obj in tabGroup_New.Rows)
            {
                row = (DataRow)obj;
                key = row["GroupID"].ToString();
                // When a GroupID repeats, the first row wins for both the group map and the
                // sub-group set.
                if (!m_groupMap.ContainsKey(key))
                    m_groupMap.Add(key, row);
                // A group qualifies as having sub-groups if any of its three sub-address columns
                // holds text; DBNull.ToString() gives an empty string, so null columns count as
                // empty.
                if (!string.IsNullOrEmpty(row["P25Sub1Addr"].ToString()) || !string.IsNullOrEmpty(row["P25Sub2Addr"].ToString()) || !string.IsNullOrEmpty(row["P25Sub3Addr"].ToString()))
                {
                    if (!m_SubGroupMap.ContainsKey(key))
                        m_SubGroupMap.Add(key, key);
                }
            }
            // Only the keys are consulted, as a set of zone IDs that exist in tabZone_New; the
            // values stay 0.
            Dictionary<string, int> ZoneKnobMap = new Dictionary<string, int>();
            int zoneNo = 0;
            string ZoneID;
            foreach (object obj in tabZone_New.Rows)
            {
                row = (DataRow)obj;
                ZoneID = row["ID"].ToString();
                if (!ZoneKnobMap.ContainsKey(ZoneID))
                    ZoneKnobMap.Add(ZoneID, 0);
                // Zones are numbered by row order, so the third zone row gets number 3 regardless
                // of its ID.
                zoneNo++;
                m_zoneNoMap.Add(ZoneID, zoneNo);
            }

            int KnobIndex;
            // Registers channels of single conventional knobs as scannable, but only when the zone
            // exists, the knob is 1 to 8, and the knob is active with a nonzero mode.
            foreach (object obj in tabSingleConvCHKnob.Rows)
            {
                row = (DataRow)obj;
                ZoneID = row["ZoneID"].ToString();
                if (!ZoneKnobMap.ContainsKey(ZoneID))
                    continue;
                KnobIndex = Convert.ToInt32(row["KnobIndex"]);
                if (KnobIndex > 8 || KnobIndex < 1)//最多8个Knob
                    continue;
                key = string.Format("{0}_{1}", ZoneID, KnobIndex);
                if (!m_recvModeMap.ContainsKey(key))//舍弃无效通道
                    continue;
                var ChannelID = row["ChannelID"].ToString();
                // If two knobs hold the same ChannelID, the first one registered keeps the entry.
                if(!m_scanChMap.ContainsKey(ChannelID)) m_scanChMap.Add(ChannelID, m_recvModeMap[key]);//Add成功则为准，否则舍弃
            }

            // Same rules for advanced conventional knobs. Because this loop runs second, a
            // ChannelID already taken by a single conventional knob keeps that mapping. Trunking
            // and scan knobs are never added, so only conventional channels can be scan members.
            foreach (object obj in tabAdvancedConvCHKnob.Rows)
            {
                row  = (DataRow)obj;
                ZoneID = row["ZoneID"].ToString();
                if (!ZoneKnobMap.ContainsKey(ZoneID))
                    continue;
                KnobIndex = Convert.ToInt32(row["KnobIndex"]);
                if (KnobIndex > 8 || KnobIndex < 1)//最多8个Knob
                    continue;
                key = string.Format("{0}_{1}", ZoneID, KnobIndex);
                if (!m_recvModeMap.ContainsKey(key))//舍弃无效通道
                    continue;
                var ChannelID = row["ChannelID"].ToString();
                if(!m_scanChMap.ContainsKey(ChannelID)) m_scanChMap.Add(ChannelID, m_recvModeMap[key]);//Add成功则为准，否则舍弃
            }
        }

        #endregion

        #region 总入口
        public List<ErrorParamerStruct> CheckProfileData(string profilePath)
        {
            List<ErrorParamerStruct> errorList = new List<ErrorParamerStruct>();

            // A missing file yields one "P" error and no further checks.
            if (!File.Exists(profilePath))
            {
                errorList.Add(new ErrorParamerStruct("P", 1, "Profile Data", "Profile", "Profile not exists", null));
                return errorList;
            }
            try
            {
                // A failure while loading tables is caught and reported as one "P" error. initBase
                // below sits outside this try, so exceptions raised there reach the caller.
                init(profilePath);
            }
            catch (Exception)
            {
                errorList.Add(new ErrorParamerStruct("P", 1, "Profile Data", "Profile Data", "Profile Error", ""));
                return errorList;
            }
            initBase();


            // Counts active knobs over all zones; if it stays 0, the whole profile gets an "A1"
            // error.
            int ZoneChannelCount = 0;

            string ZoneId;
            int knobIndex;
            string key;
            Profile.ReceivingModeType currentMode;
            foreach (DataRow row in tabZone_New.Rows)
            {
                ZoneId = row["ID"].ToString();
                // Knob positions run from 1 to 8; positions without an active receiving-mode row
                // are skipped and not counted.
                for (knobIndex = 1; knobIndex <= 8; knobIndex++)
                {
                    key = string.Format("{0}_{1}", ZoneId, knobIndex);
                    if (!m_recvModeMap.ContainsKey(key))
                        continue;
                    ZoneChannelCount++;
                    // The stored numeric CurrentMode is cast directly to the enum; values outside
                    // the listed cases fall to default and are only counted.
                    currentMode = (Profile.ReceivingModeType)(Convert.ToInt32(m_recvModeMap[key]["CurrentMode"]));
                    switch (currentMode)
                    {
                        case Profile.ReceivingModeType.SelectiveCall:
                        case Profile.ReceivingModeType.MonitorMode:
                        case Profile.ReceivingModeType.RadioCompatibleMode:
                            // These three modes share the single conventional knob table, so one
                            // checker handles them.
                            checkSelectiveCall(ref errorList, currentMode, ZoneId, knobIndex);
                            break;
                        case Profile.ReceivingModeType.MultiSelectiveCall:
                        case Profile.ReceivingModeType.MultiMonitorMode:
                            checkMultiSelectiveCall(ref errorList, currentMode, ZoneId, knobIndex);
                            break;
                        case Profile.ReceivingModeType.TrunkingTGScan:
                        case Profile.ReceivingModeType.TrunkingTGMonitor:
                        case Profile.ReceivingModeType.RadioCompatibleTrunkingMode:
                            // The profile path is passed on because trunking group data lives in
                            // separate database files derived from it.
                            checkTrunkingScan(ref errorList, currentMode, ZoneId, knobIndex, profilePath);
                            break;
                        case Profile.ReceivingModeType.SilentScan:
                        case Profile.ReceivingModeType.PriorityScan:
                        case Profile.ReceivingModeType.NormalScan:
                            checkMultiScan(ref errorList, currentMode, ZoneId, knobIndex);
                            break;
                        // FreeScan knobs are counted but have no checks of their own.
                        case Profile.ReceivingModeType.FreeScan:
                            break;
                        default:
                            break;
                    }
                }
            }
            if (ZoneChannelCount == 0)
            {
                errorList.Add(new ErrorParamerStruct("A", 1, LKeyU4.CheckErrorStruct_M_Zone_ChannelSetting, LKeyU4.CheckErrorStruct_M_Zone, LKeyU4.CheckErrorStruct_M_A1, StepMenuhandler.ZoneChannelStepText));
            }
            return errorList;
        }
        #endregion

        #region 工具

        /// <summary>
        /// Resolves a protocol setting ID to its ProtocolType from the first matching
        /// tabProtocolSetting row; an empty or unmatched ID gives ProtocolType.None.
        /// </summary>
        private Profile.ProtocolType protocolType(object ProtocolSettingID)
        {
            Profile.ProtocolType protocolType = Profile.ProtocolType.None;
            var pr = View.Common.CommonFunction.getRow(tabProtocolSetting, string.Format("ID = '{0}'", ProtocolSettingID));
            if (pr != null && pr.Length > 0)
            {
                protocolType = (Profile.ProtocolType)Convert.ToInt32(pr[0]["ProtocolType"]);
            }
            return protocolType;
        }

        /// <summary>
        /// If the protocol list contains DMR or P25C, the receive bandwidth code must be exactly 1,
        /// otherwise "D1" is added. For any other list only code 0 is rejected, with "D2". Example:
        /// [Tone, DMR] with code 2 gives D1; [CSQ] with code 0 gives D2; [CSQ] with code 2 passes.
        /// </summary>
        private void checkProtocolAndBandWidth(ref List<ErrorParamerStruct> errorList, string zoneId, int knobIndex, object BandWidth, List<Profile.ProtocolType> pList)
        {
            int BandWidthType = Convert.ToInt32(BandWidth);
            if (pList.Contains(Profile.ProtocolType.DMR) || pList.Contains(Profile.ProtocolType.P25C))
            {
                if (BandWidthType != 1)
                    errorList.Add(new ErrorParamerStruct("D1", 2, LKeyU4.CheckErrorStruct_M_ConventionalFreq, LKeyU4.CheckErrorStruct_M_BandWidth,
                        string.Format(LKeyU4.CheckErrorStruct_M_D1, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
            }
            else
            {
                if (BandWidthType == 0)
                    errorList.Add(new ErrorParamerStruct("D2", 2, LKeyU4.CheckErrorStruct_M_ConventionalFreq, LKeyU4.CheckErrorStruct_M_BandWidth,
                        string.Format(LKeyU4.CheckErrorStruct_M_D2, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
            }
        }

        /// <summary>
        /// Maps a receiving mode to the localized category shown with an error;
        /// RadioCompatibleMode, FreeScan and any other mode give an empty string.
        /// </summary>
        private string errorParameterTypeByRecvMode(Profile.ReceivingModeType receMode)
        {
            if (receMode == Profile.ReceivingModeType.SelectiveCall)
                return LKeyU4.CheckErrorStruct_M_SelectiveCallCH;
            else if (receMode == Profile.ReceivingModeType.MonitorMode)
                return LKeyU4.CheckErrorStruct_M_MonitorModeCH;
            else if (receMode == Profile.ReceivingModeType.MultiSelectiveCall || receMode == Profile.ReceivingModeType.MultiMonitorMode)
                return LKeyU4.CheckErrorStruct_M_AdvancedConventionalCH;
            else if (receMode == Profile.ReceivingModeType.TrunkingTGScan || receMode == Profile.ReceivingModeType.TrunkingTGMonitor || receMode == Profile.ReceivingModeType.RadioCompatibleTrunkingMode)
                return LKeyU4.CheckErrorStruct_M_SingleTrunkingSystem;
            else if (receMode == Profile.ReceivingModeType.NormalScan)
                return LKeyU4.CheckErrorStruct_M_NormalScan;
            else if (receMode == Profile.ReceivingModeType.PriorityScan)
                return LKeyU4.CheckErrorStruct_M_PriorityScan;
            else if (receMode == Profile.ReceivingModeType.SilentScan)
                return LKeyU4.CheckErrorStruct_M_SilentScan;
            else
                return "";
        }

        /// <summary>
        /// Checks one conventional channel's talk-group list for protocol p. It reports an empty
        /// non-revert list, repeated group addresses within the list, and P25 sub-groups that are
        /// enabled but not used. isRevert selects the revert list by its 1/0 flag.
        /// </summary>
        private void checkProtocolGroup(ref List<ErrorParamerStruct> errorList, Profile.ReceivingModeType receMode, string zoneId, int knobIndex, object ChannelID, Profile.ProtocolType p, bool isRevert = false)
        {
            int TalkGroupCount = 0;
            Dictionary<string, string> map = new Dictionary<string, string>();
            bool hasSameGroupAddress = false;
            // A channel may have several grouping lists, one per protocol; they are filtered here
            // by channel and revert flag.
            var rows = View.Common.CommonFunction.getRow(tabChannelGroupList, string.Format("ChannelID = '{0}' and isRevert = '{1}'", ChannelID, isRevert ? 1 : 0));
            if (rows != null && rows.Length > 0)
            {
                string GroupingID = "";
                // The first grouping whose type equals p is used. If none matches, GroupingID
                // stays empty and the member lookup below is run with an empty ID.
                foreach (DataRow r in rows)
                {
                    var groupingOfGroupRow = View.Common.CommonFunction.getRow(tabGroupGrouping, string.Format("GroupingID = '{0}'", r["GroupingID"]));
                    if (groupingOfGroupRow == null || groupingOfGroupRow.Length == 0)
                        continue;
                    var groupingType = (Profile.ProtocolType)Convert.ToInt32(groupingOfGroupRow[0]["Type"]);
                    if (groupingType == p)
                    {
                        GroupingID = r["GroupingID"].ToString();
                        break;
                    }
                }
                var ggRows = View.Common.CommonFunction.getRow(tabGroupingOfGroup, string.Format("GroupingID = '{0}'", GroupingID));
                if (ggRows != null && ggRows.Length > 0)
                {
                    string groupContentId, GroupAddrColName;
                    // Which column holds the group address depends on the protocol, so the same
                    // group row can have an address for one protocol and none for another.
                    GroupAddrColName = ConventionalRxGroupListControl.ProtocolGroupAddrColName(p);
                    // Members missing from m_groupMap or with a null address are skipped and not
                    // counted. Repeated addresses are still counted but set the duplicate flag.
                    // Example: members with addresses 100, 200, 100 give a count of 3 and
                    // hasSameGroupAddress true.
                    foreach (DataRow r in ggRows)
                    {
                        groupContentId = r["GroupID"].ToString();
                        if (!m_groupMap.ContainsKey(groupContentId))
                            continue;
                        if (m_groupMap[groupContentId].IsNull(GroupAddrColName))
                            continue;
                        TalkGroupCount++;
                        string groupAddr =  m_groupMap[groupContentId][GroupAddrColName].ToString();
                        if (map.ContainsKey(groupAddr))
                        {
                            hasSameGroupAddress = true;
                        }
                        else
                        {
                            map.Add(groupAddr, m_groupMap[groupContentId]["GroupName"].ToString());
                        }
                    }
                }
                
            }

            //p25子组检测
            bool EnableSubGroup = false;// 1|0 是否开启子组
            bool SubGroupNoUsed = true;// 子组未被使用
            // Sub-groups apply only to conventional P25 and only to the normal, non-revert list.
            if (p == Profile.ProtocolType.P25C && !isRevert)
            {
                // Only the first enable row for the channel decides; a value above 0 turns the
                // sub-group check on.
                DataRow[] EnableRows = (tabP25TSubGroupEnable != null && tabP25TSubGroupEnable.Rows.Count > 0) ? tabP25TSubGroupEnable.Select(string.Format("ChannelID='{0}'", ChannelID)) : null;
                if (EnableRows != null && EnableRows.Count() > 0)
                {
                    EnableSubGroup = Convert.ToInt32(EnableRows[0]["Enable2TSubGroup"].ToString()) > 0;
                }
                if (EnableSubGroup)
                {
                    DataRow[] SubGroupList = EnableSubGroup ? tabP25TChannelSubGroup.Select(string.Format("ChannelID='{0}'", ChannelID)) : null;
                    // One referenced sub-group that exists in m_SubGroupMap is enough to count the
                    // feature as used.
                    foreach (DataRow row in SubGroupList)
                    {
                        if (m_SubGroupMap.ContainsKey(row["SubGroupID"].ToString()))
                        {
                            SubGroupNoUsed = false;
                            break;
                        }
                    }
                }
            }

            // An empty list is an error only for the normal list; an empty revert list is allowed.
            if (TalkGroupCount == 0 && !isRevert)
            {
                errorList.Add(new ErrorParamerStruct("B3", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_TalkGroup,
                    string.Format(LKeyU4.CheckErrorStruct_M_B3, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex), 0), StepMenuhandler.ZoneChannelStepText));
            }
            if (hasSameGroupAddress)
            {
                var desStr = isRevert ? LKeyU4.frmGroupMember_hasSameGroupAddress2 : LKeyU4.frmGroupMember_hasSameGroupAddress1;
                errorList.Add(new ErrorParamerStruct("B3", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_TalkGroup,
                    string.Format(desStr, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex), Common.Common.GetProtocol(p)), StepMenuhandler.ZoneChannelStepText));
            }
            // Reported when sub-groups are enabled for the channel but none of its sub-group IDs
            // has a sub-address.
            if (EnableSubGroup && SubGroupNoUsed)
            {
                errorList.Add(new ErrorParamerStruct("B3", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_TalkGroup,
                    string.Format(LKeyU4.CheckErrorStruct_M_B3_Sub, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex), 0), StepMenuhandler.ZoneChannelStepText));
            }
        }

        /// <summary>
        /// Trunking counterpart of checkProtocolGroup. Group IDs come from tabChannelGroup, or
        /// tabChannelRevertGroup when isRevert is true, and are resolved in gMap, the group map of
        /// this trunking system's own database rather than m_groupMap.
        /// </summary>
        private void checkTrunkingGroup(ref List<ErrorParamerStruct> errorList, string zoneId, int knobIndex
                                                                , object ChannelID, Dictionary<string, DataRow> gMap, bool isRevert = false)
        {
            int TalkGroupCount = 0;
            Dictionary<string, string> map = new Dictionary<string, string>();
            bool hasSameGroupAddress = false;
            var rows = View.Common.CommonFunction.getRow(isRevert ? tabChannelRevertGroup : tabChannelGroup, string.Format("ChannelID = '{0}'", ChannelID));
            bool groupContentIdNotFoundFlag = false;
            if (rows != null && rows.Length > 0)
            {
                string groupContentId, GroupAddr, GroupAddrColName;
                // The address column is always the P25 trunking one, whatever the knob's protocol
                // setting.
                GroupAddrColName = ConventionalRxGroupListControl.ProtocolGroupAddrColName(Profile.ProtocolType.P25T);
                foreach (DataRow r in rows)
                {
                    groupContentId = r["GroupID"].ToString();
                    if (!gMap.ContainsKey(groupContentId))
                    {
                        if (groupContentIdNotFoundFlag == false)
                            groupContentIdNotFoundFlag = true;
                        continue;
                    }
                    if (gMap[groupContentId].IsNull(GroupAddrColName))
                        continue;
                    GroupAddr = gMap[groupContentId][GroupAddrColName].ToString();
                    // Unlike the conventional check, an empty address string is also skipped, so
                    // such groups do not count.
                    if (string.IsNullOrEmpty(GroupAddr))
                        continue;
                    TalkGroupCount++;
                    if (map.ContainsKey(GroupAddr))
                    {
                        hasSameGroupAddress = true;
                    }
                    else
                    {
                        map.Add(GroupAddr, gMap[groupContentId]["GroupName"].ToString());
                    }
                }
            }

            // Error category text is always the trunking-system label, whichever trunking mode the
            // knob uses.
            if (TalkGroupCount == 0 && !isRevert)
            {
                errorList.Add(new ErrorParamerStruct("B3", 1, errorParameterTypeByRecvMode(Profile.ReceivingModeType.TrunkingTGScan), LKeyU4.CheckErrorStruct_M_TalkGroup,
                    string.Format(LKeyU4.CheckErrorStruct_M_B3, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex), 0), StepMenuhandler.ZoneChannelStepText));
            }

            // For the revert list, an error is raised only when rows exist but none resolves to a
            // usable address. Example: two revert rows whose GroupIDs are absent from gMap give a
            // count of 0 and this message; no rows at all gives no error.
            if (TalkGroupCount == 0 && isRevert != false && rows != null && rows.Length>0)
            {
                errorList.Add(new ErrorParamerStruct("B3", 1, errorParameterTypeByRecvMode(Profile.ReceivingModeType.TrunkingTGScan), LKeyU4.CheckErrorStruct_M_TalkGroup,
                string.Format("No group used in Z{0}/P{1} {2}, please reassign the Revert TGID grouping list of the channel.", zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex), 0), StepMenuhandler.ZoneChannelStepText));
            }

            if (hasSameGroupAddress)
            {
                var desStr = isRevert ? LKeyU4.frmGroupMember_hasSameGroupAddress2 : LKeyU4.frmGroupMember_hasSameGroupAddress1;
                errorList.Add(new ErrorParamerStruct("B3", 1, errorParameterTypeByRecvMode(Profile.ReceivingModeType.TrunkingTGScan), LKeyU4.CheckErrorStruct_M_TalkGroup,
                    string.Format(desStr, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
            }
        }

        #endregion

        #region CheckChannel

        /// <summary>
        /// Checks a knob in selective call, monitor or radio-compatible mode against its single
        /// conventional knob row: protocol setting, frequency and bandwidth, then talk groups.
        /// </summary>
        private void checkSelectiveCall(ref List<ErrorParamerStruct> errorList, Profile.ReceivingModeType receMode, string zoneId, int knobIndex)
        {
            var CHrows = View.Common.CommonFunction.getRow(tabSingleConvCHKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            // Without a knob row nothing else can be checked, so a "B2" entry is added and the
            // method returns.
            if (CHrows == null || CHrows.Length == 0)
            {
                errorList.Add(new ErrorParamerStruct("B2", 1, errorParameterTypeByRecvMode(receMode), "Not Knob Data", string.Format("Z{0}/{1} {2} not Knob Data", zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
                return;
            }
            Profile.ProtocolType protocolType = Profile.ProtocolType.None;
            // The CSQ protocol ID marks carrier-squelch operation, which has no protocol-setting
            // row; any other ID must resolve through tabProtocolSetting.
            if (CHrows[0]["ProtocolSettingID"].ToString() != ConventionalSettingControl.CSQ_ProtocolID)
            {
                protocolType = this.protocolType(CHrows[0]["ProtocolSettingID"]);
                if (protocolType == Profile.ProtocolType.None)
                {
                    // An unresolved protocol is reported, but checking continues with
                    // ProtocolType.None, which skips the group checks below.
                    errorList.Add(new ErrorParamerStruct("B2", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_ProtocolSetting, string.Format(LKeyU4.CheckErrorStruct_M_B2, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
                }
            }
            else
            {
                protocolType = Profile.ProtocolType.CSQ;
            }

            var freqRows = View.Common.CommonFunction.getRow(tabConvFreqList, string.Format("FreqID = '{0}'", CHrows[0]["ConvFreqID"]));
            if (freqRows == null || freqRows.Length == 0)
            {
                errorList.Add(new ErrorParamerStruct("B1", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_CHFrequency, string.Format(LKeyU4.CheckErrorStruct_M_B1, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
            }
            else
            {
                // Wrapped in a list because the bandwidth rule takes all protocols of a channel,
                // as the advanced channel check needs.
                System.Collections.Generic.List<Profile.ProtocolType> pList = new System.Collections.Generic.List<Profile.ProtocolType>();
                pList.Add(protocolType);
                checkProtocolAndBandWidth(ref errorList, zoneId, knobIndex, freqRows[0]["RxBandWidth"], pList);
            }

            // CSQ and unresolved protocols have no talk groups to check.
            if (protocolType != Profile.ProtocolType.None && protocolType != Profile.ProtocolType.CSQ)
                checkProtocolGroup(ref errorList, receMode, zoneId, knobIndex, CHrows[0]["ChannelID"], protocolType);
            if (protocolType == Profile.ProtocolType.P25C)
            {
                // Conventional P25 channels also have a revert list, checked with isRevert true so
                // that an empty one passes.
                checkProtocolGroup(ref errorList, receMode, zoneId, knobIndex, CHrows[0]["ChannelID"], protocolType, true);
            }
        }

        /// <summary>
        /// Checks an advanced conventional knob, which can carry up to four protocols at once: CSQ,
        /// tone, MDC and digital. Bandwidth is judged against all of them, and talk groups are
        /// checked for each non-CSQ protocol.
        /// </summary>
        private void checkMultiSelectiveCall(ref List<ErrorParamerStruct> errorList, Profile.ReceivingModeType receMode, string zoneId, int knobIndex)
        {
            var CHrows = View.Common.CommonFunction.getRow(tabAdvancedConvCHKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (CHrows == null || CHrows.Length == 0)
            {
                errorList.Add(new ErrorParamerStruct("B2", 1, errorParameterTypeByRecvMode(receMode), "Not Knob Data", string.Format("Z{0}/{1} {2} not Knob Data", zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
                return;
            }

            Profile.ProtocolType csqProtocolType = Profile.ProtocolType.None;
            Profile.ProtocolType toneProtocolType;
            Profile.ProtocolType mdcProtocolType;
            Profile.ProtocolType digitalProtocolType;

            // CSQ is enabled only by the CSQ sentinel ID and is never looked up in
            // tabProtocolSetting.
            if (CHrows[0]["CSQProtocolSettingID"].ToString() == ConventionalSettingControl.CSQ_ProtocolID)
            {
                csqProtocolType = Profile.ProtocolType.CSQ;
            }
            toneProtocolType = protocolType(CHrows[0]["ToneProtocolSettingID"]);
            mdcProtocolType = protocolType(CHrows[0]["MDCProtocolSettingID"]);
            digitalProtocolType = protocolType(CHrows[0]["DigitalProtocolSettingID"]);


            List<Profile.ProtocolType> pList = new List<Profile.ProtocolType>();

            if (csqProtocolType != Profile.ProtocolType.None)
                pList.Add(csqProtocolType);
            if (toneProtocolType != Profile.ProtocolType.None)
                pList.Add(toneProtocolType);
            if (mdcProtocolType != Profile.ProtocolType.None)
                pList.Add(mdcProtocolType);
            if (digitalProtocolType != Profile.ProtocolType.None)
                pList.Add(digitalProtocolType);


            bool hasPError = false;
            // && binds tighter than ||, so each slot is tested on its own: an ID that is filled in
            // but resolves to None sets the error. Example: a tone ID with no tabProtocolSetting
            // row gives None and hasPError true; an empty ID is treated as unused.
            if (!string.IsNullOrEmpty(CHrows[0]["ToneProtocolSettingID"].ToString()) && toneProtocolType == Profile.ProtocolType.None || !string.IsNullOrEmpty(CHrows[0]["MDCProtocolSettingID"].ToString()) && mdcProtocolType == Profile.ProtocolType.None ||
                   !string.IsNullOrEmpty(CHrows[0]["DigitalProtocolSettingID"].ToString()) && digitalProtocolType == Profile.ProtocolType.None)
            {
                hasPError = true;
            }
            // One "B2" entry covers both a channel with no protocols at all and one with any
            // unresolved setting.
            if (pList.Count == 0 || hasPError)
            {
                errorList.Add(new ErrorParamerStruct("B2", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_ProtocolSetting, string.Format(LKeyU4.CheckErrorStruct_M_B2, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
            }

            var freqRows = View.Common.CommonFunction.getRow(tabConvFreqList, string.Format("FreqID = '{0}'", CHrows[0]["ConvFreqID"]));
            if (freqRows == null || freqRows.Length == 0)
            {
                errorList.Add(new ErrorParamerStruct("B1", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_CHFrequency, string.Format(LKeyU4.CheckErrorStruct_M_B1, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
            }
            else
            {
                // Here the group checks run only when the frequency row exists, and no revert list
                // is checked.
                checkProtocolAndBandWidth(ref errorList, zoneId, knobIndex, freqRows[0]["RxBandWidth"], pList);

                if (toneProtocolType != Profile.ProtocolType.None)
                    checkProtocolGroup(ref errorList, receMode, zoneId, knobIndex, CHrows[0]["ChannelID"], toneProtocolType);
                if (mdcProtocolType != Profile.ProtocolType.None)
                    checkProtocolGroup(ref errorList, receMode, zoneId, knobIndex, CHrows[0]["ChannelID"], mdcProtocolType);
                if (digitalProtocolType != Profile.ProtocolType.None)
                    checkProtocolGroup(ref errorList, receMode, zoneId, knobIndex, CHrows[0]["ChannelID"], digitalProtocolType);
            }
        }

        /// <summary>
        /// Checks a scan knob: every scan-list member must be an active conventional channel, at
        /// least two must be valid, members must not have P25 sub-groups enabled, and a priority
        /// scan's first priority channel must be valid.
        /// </summary>
        private void checkMultiScan(ref List<ErrorParamerStruct> errorList, Profile.ReceivingModeType receMode, string zoneId, int knobIndex)
        {
            var CHrows = View.Common.CommonFunction.getRow(tabMultiChannelScan, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (CHrows == null || CHrows.Length == 0)
            {
                // Without the scan knob row the list and priority checks are skipped entirely.
                errorList.Add(new ErrorParamerStruct("B2", 1, errorParameterTypeByRecvMode(receMode), "Not Knob Data", string.Format("Z{0}/{1} {2} not Knob Data", zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
                return;
            }

            var listRows = View.Common.CommonFunction.getRow(tabMultiCHScanList, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));

            var count = 0;
            if (listRows != null && listRows.Length>0){

                var outOfScanList = 0;
                // Members not in m_scanChMap, such as channels on inactive knobs or on trunking
                // knobs, are tallied and reported together after the loop.
                foreach(DataRow row in listRows){
                    if(m_scanChMap.ContainsKey(row["ChannelID"].ToString())){
                        count++;

                        var subRow = View.Common.CommonFunction.getRow(tabP25TSubGroupEnable, string.Format("ChannelID = '{0}'", row["ChannelID"]));
                        // A valid member with sub-groups enabled gets its own "E2" entry, named by
                        // the member's own zone/knob label taken from m_scanChMap.
                        if(subRow!=null && subRow.Length >0 && subRow[0]["Enable2TSubGroup"].ToString() == "1"){
                            errorList.Add(new ErrorParamerStruct("E2", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_ScanList,
                                string.Format("{3} Sub-Group Feature channel which used in the scan list of {2} setting in Z{0}/P{1}, please click Scan Channel save again.", zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex), channelName(m_scanChMap[row["ChannelID"].ToString()])), StepMenuhandler.ZoneChannelStepText));
                        }
                    }else{
                        outOfScanList++;
                    }
                }
                // One aggregated "E2" entry carries the number of invalid members. Example: a list
                // of 3 with one invalid member gives count 2 and outOfScanList 1.
                if(outOfScanList > 0)
                {
                            errorList.Add(new ErrorParamerStruct("E2", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_ScanList,
                                string.Format(LKeyU4.CheckErrorStruct_M_E2, zoneNo(zoneId), knobIndex, outOfScanList, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
                }
            }
            // Also triggers when the scan list is empty or missing, since count then stays 0.
            if (count < 2)
            {
                errorList.Add(new ErrorParamerStruct("E1", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_ScanList,
                                    string.Format(LKeyU4.CheckErrorStruct_M_E1, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
            }

            if (receMode == Profile.ReceivingModeType.PriorityScan)
            {
                // The priority channel must be a scannable channel itself; membership in this
                // knob's list is not checked.
                if (!m_scanChMap.ContainsKey(CHrows[0]["FirstPriorityCH"].ToString()))
                {
                    errorList.Add(new ErrorParamerStruct("E3", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_ScanList,
                                    string.Format(LKeyU4.CheckErrorStruct_M_E3, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
                }
            }
        }

        /// <summary>
        /// Checks a P25 trunking knob: its protocol setting, its trunking system entry and database
        /// file, and then its normal and revert talk groups and its sub-groups.
        /// </summary>
        private void checkTrunkingScan(ref List<ErrorParamerStruct> errorList, Profile.ReceivingModeType receMode, string zoneId, int knobIndex, string profilePath)
        {
            var CHrows = View.Common.CommonFunction.getRow(tabP25TrunkingSystemKnob, string.Format("ZoneID = '{0}' and KnobIndex = '{1}'", zoneId, knobIndex));
            if (CHrows == null || CHrows.Length == 0)
            {
                errorList.Add(new ErrorParamerStruct("B2", 1, errorParameterTypeByRecvMode(receMode), "Not Knob Data", string.Format("Z{0}/{1} {2} not Knob Data", zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
                return;
            }

            var protocolType = this.protocolType(CHrows[0]["ProtocolSettingID"]);
            // An unresolved protocol is reported, but the trunking checks still run.
            if (protocolType == Profile.ProtocolType.None)
            {
                errorList.Add(new ErrorParamerStruct("B2", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_ProtocolSetting, string.Format(LKeyU4.CheckErrorStruct_M_B2, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
            }
            var P25TrunkingID = CHrows[0]["P25TrunkingID"].ToString();

            var trunkingRow = View.Common.CommonFunction.getRow(tabP25TrunkingSecurity, string.Format("P25TrunkingID = '{0}'", P25TrunkingID));
            // Without a security row for the trunking ID, "C1" is reported and no group checks are
            // made.
            if (trunkingRow == null || trunkingRow.Length == 0)
            {
                errorList.Add(new ErrorParamerStruct("C1", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_P25TrunkingSystem, string.Format(LKeyU4.CheckErrorStruct_M_C1, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
            }
            else
            {
                // Group data is cached per trunking ID, so each system's database file is read at
                // most once per handler instance while it loads.
                if (!m_TrunkingGroupMap.ContainsKey(P25TrunkingID))
                {
                    Dictionary<string, DataRow> groupMap = new Dictionary<string, DataRow>();
                    Dictionary<string, DataRow> subGroupMap = new Dictionary<string, DataRow>();

                    // The system's file lives in a folder named after the profile file. Example:
                    // profile "C:\p\site.db" and ID "T1" give "C:\p\site\T1.db". Replace removes
                    // every ".db" in the path, not only the extension.
                    var directoryPath = profilePath.Replace(".db", "");
                    var p25TdbPath = string.Format("{0}\\{1}.db", directoryPath, CHrows[0]["P25TrunkingID"]);
                    if (File.Exists(p25TdbPath))
                    {
                        SQLiteDataBase p25TDataBase = new SQLiteDataBase(p25TdbPath);
                        DataTable Group_New = p25TDataBase.GetTableByName("tabGroup_New");
                        DataTable p25Sub = p25TDataBase.GetTableByName("tabSubGroup");
                        DataRow row;
                        foreach (object obj in Group_New.Rows)
                        {
                            row = (DataRow)obj;
                            if (!groupMap.ContainsKey(row["GroupID"].ToString()))
                                groupMap.Add(row["GroupID"].ToString(), row);
                        }
                        // Only groups with at least one sub-address are kept, first row per
                        // GroupID, so presence in this map means the sub-group exists.
                        foreach (object obj in p25Sub.Rows)
                        {
                            row = (DataRow)obj;
                            if (!subGroupMap.ContainsKey(row["GroupID"].ToString()))
                                if (!string.IsNullOrEmpty(row["P25TSub1Addr"].ToString()) || !string.IsNullOrEmpty(row["P25TSub2Addr"].ToString()) || !string.IsNullOrEmpty(row["P25TSub3Addr"].ToString()))
                                    subGroupMap.Add(row["GroupID"].ToString(), row);
                        }

                        // Position 0 holds groups and position 1 holds sub-groups; the three calls
                        // below read them by these indices.
                        m_TrunkingGroupMap.Add(P25TrunkingID, new List<Dictionary<string, DataRow>>());
                        m_TrunkingGroupMap[P25TrunkingID].Add(groupMap);
                        m_TrunkingGroupMap[P25TrunkingID].Add(subGroupMap);
                    }
                    else
                    {
                        // Nothing is cached on this path, so another knob using the same trunking
                        // ID opens the file check again and reports its own "C1".
                        errorList.Add(new ErrorParamerStruct("C1", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_P25TrunkingSystem, string.Format(LKeyU4.CheckErrorStruct_M_C1, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex)), StepMenuhandler.ZoneChannelStepText));
                        return;
                    }

                }
                // The normal list and the revert list are checked against the same group map;
                // sub-groups are checked for the normal list only.
                checkTrunkingGroup(ref errorList, zoneId, knobIndex, CHrows[0]["ChannelID"], m_TrunkingGroupMap[P25TrunkingID][0], false);
                checkTrunkingGroup(ref errorList, zoneId, knobIndex, CHrows[0]["ChannelID"], m_TrunkingGroupMap[P25TrunkingID][0], true);
                checkTrunkingSubGroup(ref errorList, receMode, zoneId, knobIndex, CHrows[0]["ChannelID"], m_TrunkingGroupMap[P25TrunkingID][1], false);
            }
        }

        /// <summary>
        /// Trunking version of the sub-group rule: when sub-groups are enabled for the channel, at
        /// least one of its sub-group IDs must exist in SubMap, this system's map of groups with
        /// sub-addresses.
        /// </summary>
        private void checkTrunkingSubGroup(ref List<ErrorParamerStruct> errorList, Profile.ReceivingModeType receMode, string zoneId, int knobIndex, object ChannelID, Dictionary<string, DataRow> SubMap, bool isRevert)
        {
            // Talk-group monitor knobs are exempt from the sub-group rule.
            if (receMode == Profile.ReceivingModeType.TrunkingTGMonitor)
                return;
            bool EnableSubGroup = false;// 1|0 是否开启子组
            bool SubGroupNoUsed = true;// 子组未被使用
            // With isRevert true both flags keep their defaults, so nothing is reported.
            if (!isRevert)
            {
                DataRow[] EnableRows = (tabP25TSubGroupEnable != null && tabP25TSubGroupEnable.Rows.Count > 0) ? tabP25TSubGroupEnable.Select(string.Format("ChannelID='{0}'", ChannelID)) : null;
                if (EnableRows != null && EnableRows.Count() > 0)
                {
                    // Only the first enable row for the channel decides; a value above 0 means
                    // enabled.
                    EnableSubGroup = Convert.ToInt32(EnableRows[0]["Enable2TSubGroup"].ToString()) > 0;
                }
                if (EnableSubGroup)
                {
                    DataRow[] SubGroupList = tabP25TChannelSubGroup.Select(string.Format("ChannelID='{0}'", ChannelID));
                    foreach (DataRow row in SubGroupList)
                    {
                        if (SubMap.ContainsKey(row["SubGroupID"].ToString()))
                        {
                            SubGroupNoUsed = false;
                            break;
                        }
                    }
                }
            }
            // Reported only when the feature is on and no referenced sub-group was found,
            // including when the channel lists no sub-groups at all.
            if (EnableSubGroup && SubGroupNoUsed)
            {
                errorList.Add(new ErrorParamerStruct("B3", 1, errorParameterTypeByRecvMode(receMode), LKeyU4.CheckErrorStruct_M_TalkGroup,
                    string.Format(LKeyU4.CheckErrorStruct_M_B3_Sub, zoneNo(zoneId), knobIndex, channelName(zoneId, knobIndex), 0), StepMenuhandler.ZoneChannelStepText));
            }
        }

        #endregion
    }
}
