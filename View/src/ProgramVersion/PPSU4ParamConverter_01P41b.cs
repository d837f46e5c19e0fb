/*
 * Converts group, sub-group, member and custom alert tone settings into SQL insert statements and
 * appends them to a list the caller supplies. The settings come from a PPS SQLite database and
 * from a separate SQLite database for each P25 trunking system. convertContacts drives the work in
 * a fixed order: conventional groups for each protocol their groupings use, then P25 conventional
 * sub-groups, then main-database members, then each trunking system's members, groups and
 * sub-groups. Group-like contacts take ids from m_groupMap.Count + 10000 and ordinary members from
 * m_memberMap.Count + 1, so the order of calls decides the ids. The inherited maps (m_groupMap,
 * m_groupRowMap, m_SubGroupAddrMap, m_tabContactsMap, m_memberMap) pass keys, rows and converted
 * addresses between methods and stop a contact from being written twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Raldafen.PPSLog;
using Raldafen.SQLite;
using System.Data;
using View.Common;

namespace View.ProgramVersion
{
    public partial class PPSU4ParamConverter_01P41b : PPSU4ParamConverter_01P41a
    {
        public PPSU4ParamConverter_01P41b(string ppsDbFile)
            : base(ppsDbFile)
        {
        }

        /// <summary>
        /// For each entry in m_customAlertToneMap, emits a tabTone row and a tabToneFileDetail row.
        /// The tabTone row's id and sourceID are both the mapped value, and its alias is
        /// AlertToneFileName of the key. The detail row points at a .dat file of that name in the
        /// chvoicerecord folder. Statements go straight into u4sql, so any added before an
        /// exception stay in the list when false is returned.
        /// </summary>
        protected override bool convertCustomAlertToneAndChannelAnnouncement(ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                string fileName;

                foreach (string filePath in m_customAlertToneMap.Keys)
                {
                    // The path is built from the raw tone name and is passed through
                    // convertToDBName only when it is written as the file column.
                    fileName = string.Format("{0}{1}.dat", "/defpara/Applications/chvoicerecord/", AlertToneFileName(filePath));

                    u4sql.Add(string.Format("insert into tabTone(id, alias, type, sourceID) values('{0}','{1}','{2}','{3}');",
                        m_customAlertToneMap[filePath],
                        AlertToneFileName(filePath),
                        2,
                        m_customAlertToneMap[filePath]));

                    u4sql.Add(string.Format("insert into tabToneFileDetail(sourceID,type,file) values('{0}','{1}','{2}');",
                        m_customAlertToneMap[filePath],
                        1,
                        Common.Common.convertToDBName(fileName)));

                }

                return true;
            }
            catch (Exception ex)
            {
                // The caller gets false and errorMsg holds the prefixed exception text; nothing is
                // logged here, unlike convertContacts.
                errorMsg = "convertCustomAlertTone Error:" + ex.Message;
                return false;
            }
        }


        /// <summary>
        /// Any exception stops the whole sequence. errorMsg is set, the exception is logged and
        /// false is returned, and statements already appended stay in u4sql.
        /// </summary>
        protected override bool convertContacts(ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                DataTable tabGroup_New = m_ppsDb.GetTableByName("tabGroup_New");
                DataTable tabGroupingOfGroup = m_ppsDb.GetTableByName("tabGroupingOfGroup");
                DataTable tabGroupGrouping = m_ppsDb.GetTableByName("tabGroupGrouping");
                DataTable tabChannelGroupList = m_ppsDb.GetTableByName("tabChannelGroupList");

                // Clearing m_groupMap restarts group ids at 10000 for this run; the other shared
                // maps are left as they are.
                m_groupMap.Clear();

                // GroupingMap marks GroupingIDs already handled (its values are unused), GroupMap
                // holds for each GroupID the set of protocol types it needs an address for, and
                // tabGroupMap maps GroupID to its tabGroup_New row.
                Dictionary<string, int> GroupingMap = new Dictionary<string, int>();
                Dictionary<string, Dictionary<Profile.ProtocolType, int>> GroupMap = new Dictionary<string, Dictionary<Profile.ProtocolType, int>>();
                Dictionary<string, DataRow> tabGroupMap = new Dictionary<string, DataRow>();

                // Distinct protocol types met across all groupings; they are later handed to
                // convertMemberContacts so members get addresses for the same protocols.
                List<Profile.ProtocolType> pList = new List<Profile.ProtocolType>();

                if (tabGroup_New != null && tabGroup_New.Rows.Count > 0)
                {
                    foreach (DataRow groupRow in tabGroup_New.Rows)
                    {
                        string key = groupRow["GroupID"].ToString();
                        // When a GroupID repeats, the first row wins.
                        if (!tabGroupMap.ContainsKey(key)) tabGroupMap.Add(key, groupRow);
                    }
                }

                // m_groupRowMap now refers to the same dictionary object as tabGroupMap, so rows
                // the trunking steps add to m_groupRowMap also appear in tabGroupMap.
                m_groupRowMap = tabGroupMap;

                if (tabChannelGroupList != null && tabChannelGroupList.Rows.Count > 0)
                {
                    foreach (DataRow channelGroupRow in tabChannelGroupList.Rows)
                    {
                        string tabChannelGroupKey = channelGroupRow["GroupingID"].ToString();

                        // A grouping referenced by several channels is processed only once.
                        if (GroupingMap.ContainsKey(tabChannelGroupKey))
                        {
                            continue;
                        }

                        DataRow[] tabGroupGroupingRow = tabGroupGrouping.Select(string.Format("GroupingID = '{0}'", tabChannelGroupKey));

                        // A grouping with no tabGroupGrouping row is skipped without being marked
                        // as seen, so a later channel row with the same GroupingID queries it
                        // again.
                        if (tabGroupGroupingRow == null || tabGroupGroupingRow.Length == 0)
                        {
                            continue;
                        }

                        GroupingMap.Add(tabChannelGroupKey, 0);

                        // Only the first matching tabGroupGrouping row decides the grouping's
                        // protocol; its Type integer is cast directly to Profile.ProtocolType.
                        Profile.ProtocolType pType = (Profile.ProtocolType)Convert.ToInt32(tabGroupGroupingRow[0]["Type"]);

                        if (!pList.Contains(pType)) pList.Add(pType);

                        // Each group in the grouping gains this protocol in its set. A group that
                        // sits in a DMR grouping and a P25C grouping ends up with two address rows
                        // under one contact id.
                        DataRow[] tabGroupingOfGroupRow = tabGroupingOfGroup.Select(string.Format("GroupingID = '{0}'", tabChannelGroupKey));

                        if (tabGroupingOfGroupRow == null || tabGroupingOfGroupRow.Length == 0)
                        {
                            continue;
                        }

                        foreach (DataRow row in tabGroupingOfGroupRow)
                        {
                            string tabGroupKey = row["GroupID"].ToString();
                            if (!GroupMap.ContainsKey(tabGroupKey)) GroupMap.Add(tabGroupKey, new Dictionary<Profile.ProtocolType, int>());
                            if (GroupMap[tabGroupKey].ContainsKey(pType))
                            {
                                continue;
                            }
                            GroupMap[tabGroupKey].Add(pType, 0);
                        }

                    }

                    foreach (string tabGroupKey in GroupMap.Keys)
                    {
                        // Groups that groupings reference but that are missing from tabGroup_New
                        // are dropped.
                        if (!tabGroupMap.ContainsKey(tabGroupKey))
                        {
                            continue;
                        }

                        // Ids follow GroupMap enumeration order: the first group gets 10000 and
                        // the next 10001, because each Add raises Count by one.
                        m_groupMap.Add(tabGroupKey, m_groupMap.Count + 10000);

                        DataRow tabGroupRow = tabGroupMap[tabGroupKey];
                        int groupID = m_groupMap[tabGroupKey];
                        string groupName = Common.Common.convertToDBName(tabGroupRow["GroupName"].ToString());
                        // AlertMode is stored one lower, so a stored 1 becomes 0.
                        int alertMode = Convert.ToInt32(tabGroupRow["AlertMode"].ToString()) - 1;
                        int backgroundColor = Convert.ToInt32(tabGroupRow["BackgroundColor"]);
                        int RecordFlag = 0;
                        int Relay = Convert.ToInt32(tabGroupRow["Relay"]);
                        int RelayControl = 0;
                        int RelayOnTime = 0;
                        int AlertToneID = GetAlertToneID(tabGroupRow["AlertToneID"].ToString());
                        // Only the group keyed by sixteen zeros keeps RecordFlag, relay control
                        // and relay on-time at 0; every other group reads them from its row.
                        if (tabGroupKey != "0000000000000000")
                        {
                            RecordFlag = Convert.ToInt32(tabGroupRow["RecordFlag"]);
                            // A Relay of 65535 turns the relay on with on-time 0. A value from 1
                            // to 65534 turns it on with that value as on-time, so 300 gives
                            // RelayControl 1 and RelayOnTime 300. A value of 0, or anything else,
                            // leaves the relay off.
                            if (Relay == 65535) { RelayControl = 1; RelayOnTime = 0; }
                            else if (Relay > 0 && Relay < 65535) { RelayControl = 1; RelayOnTime = Relay; }
                        }


                        foreach (Profile.ProtocolType pType in GroupMap[tabGroupKey].Keys)
                        {
                            // The address column is chosen by protocol number, and convertAddress
                            // offsets DMR, P25C and P25T values.
                            string colName = Common.Common.getAddrColName((int)pType);
                            string address = convertAddress(tabGroupRow[colName].ToString(), pType);

                            // P25C addresses of conventional groups are kept in m_SubGroupAddrMap
                            // under the plain GroupID.
                            if (pType == Profile.ProtocolType.P25C)
                                m_SubGroupAddrMap.Add(tabGroupKey, address);

                            // Only the first protocol of a group writes the contact rows; each
                            // later protocol adds just one more address row for the same id.
                            u4sql.AddRange(addGroupContactSql(groupID, (int)pType, address, groupName, alertMode, AlertToneID, RecordFlag, RelayControl, RelayOnTime, backgroundColor));
                        }
                    }
                }


                // ssMap collects the ChannelIDs of single conventional channel knobs, and
                // getP25CSubGroup converts only sub-group rows on those channels. A repeated
                // ChannelID makes Add throw, which ends the conversion through the catch.
                DataTable tabSingleConvCHKnob = m_ppsDb.GetTableByName("tabSingleConvCHKnob");
                Dictionary<string, int> ssMap = new Dictionary<string, int>();
                if (tabSingleConvCHKnob != null && tabSingleConvCHKnob.Rows.Count > 0)
                {
                    foreach (DataRow row in tabSingleConvCHKnob.Rows)
                    {
                        ssMap.Add(row["ChannelID"].ToString(), 0);
                    }
                }

                DataTable tabP25TChannelSubGroup = m_ppsDb.GetTableByName("tabP25TChannelSubGroup");
                DataTable tabP25TChannelRevertSubGroup = m_ppsDb.GetTableByName("tabP25TChannelRevertSubGroup");

                // Both the normal and the revert sub-group tables are converted. The key check in
                // m_groupMap stops a pair listed in both from being added twice.
                getP25CSubGroup(tabP25TChannelSubGroup, ssMap, tabGroupMap, ref u4sql);

                getP25CSubGroup(tabP25TChannelRevertSubGroup, ssMap, tabGroupMap, ref u4sql);

                // Members are converted after the groups and before the trunking members, so
                // main-database members take the lower member ids.
                convertMemberContacts(ref u4sql, pList);

                DataTable tabP25TrunkingSystemKnob = m_ppsDb.GetTableByName("tabP25TrunkingSystemKnob");
                DataTable tabChannelGroup = m_ppsDb.GetTableByName("tabChannelGroup");
                DataTable tabChannelRevertGroup = m_ppsDb.GetTableByName("tabChannelRevertGroup");

                // Caches each trunking system's groups and sub-groups by system id, so each system
                // database is opened, and its members converted, only once however many channels
                // use it.
                Dictionary<string, Dictionary<string, DataRow>> P25TSystemMap = new Dictionary<string, Dictionary<string, DataRow>>();

                // Each knob row ties one trunking channel to one trunking system id.
                foreach (DataRow row in tabP25TrunkingSystemKnob.Rows)
                {
                    string channelID = row["ChannelID"].ToString();
                    string p25TrunkingID = row["P25TrunkingID"].ToString();

                    Dictionary<string, DataRow> P25TGroupMap = new Dictionary<string, DataRow>();

                    if (P25TSystemMap.ContainsKey(p25TrunkingID))
                    {
                        P25TGroupMap = P25TSystemMap[p25TrunkingID];
                    }
                    else
                    {
                        // getTrunkingDBPath gives the system's own SQLite database, which has its
                        // own tabGroup_New, tabSubGroup and tabMember_New.
                        SQLiteDataBase trunkingdb = new SQLiteDataBase(getTrunkingDBPath(p25TrunkingID));

                        DataTable tabGroup_P25TrunkingA = trunkingdb.GetTableByName("tabGroup_New");

                        DataTable tabSubGroupA = trunkingdb.GetTableByName("tabSubGroup");

                        DataTable tabMemberA = trunkingdb.GetTableByName("tabMember_New");


                        foreach (DataRow tabGroupRow in tabGroup_P25TrunkingA.Rows)
                        {
                            P25TGroupMap.Add(tabGroupRow["GroupID"].ToString(), tabGroupRow);
                        }

                        // Sub-groups are stored under "Sub" + GroupID so they cannot collide with
                        // a group of the same id in this map. A repeated GroupID within either
                        // table makes Add throw.
                        foreach (DataRow tabGroupRow in tabSubGroupA.Rows)
                        {
                            P25TGroupMap.Add("Sub" + tabGroupRow["GroupID"].ToString(), tabGroupRow);
                        }

                        P25TSystemMap.Add(p25TrunkingID, P25TGroupMap);

                        // A system's members are converted only when the system first appears.
                        convertP25TMemberContacts(ref u4sql, p25TrunkingID, tabMemberA);
                    }

                    // Groups are converted before sub-groups for each channel because
                    // getP25TSubGroup reads the parent address that getP25TGroup stores under
                    // sysId_groupId. A sub-group whose parent was never stored makes that lookup
                    // throw.
                    getP25TGroup(tabChannelGroup, channelID, p25TrunkingID, P25TGroupMap, ref u4sql);

                    getP25TGroup(tabChannelRevertGroup, channelID, p25TrunkingID, P25TGroupMap, ref u4sql);

                    getP25TSubGroup(tabP25TChannelSubGroup, channelID, p25TrunkingID, P25TGroupMap, ref u4sql);

                    getP25TSubGroup(tabP25TChannelRevertSubGroup, channelID, p25TrunkingID, P25TGroupMap, ref u4sql);
                }
                return true;
            }
            catch (Exception ex)
            {
                errorMsg = "convertGroupContacts Error:" + ex.Message;
                Log.exceptionToLog(ex);
                return false;
            }
        }


        /// <summary>
        /// Converts each group listed for channel chId in one channel-group table of trunking
        /// system sysId. Groups missing from the system map are skipped. A group already converted
        /// under sysId_groupId through another channel is skipped too, so a group shared by several
        /// channels becomes one contact. Each new group gets the next id, its row goes into
        /// m_groupRowMap, and its converted P25T address goes into m_SubGroupAddrMap for sub-group
        /// conversion.
        /// </summary>
        protected override void getP25TGroup(DataTable tabChannelGroup, string chId, string sysId, Dictionary<string, DataRow> P25TGroupMap, ref List<string> u4sql)
        {
            DataRow[] rowArr = tabChannelGroup.Select(string.Format("ChannelID = '{0}'", chId));

            if (rowArr != null && rowArr.Length > 0)
            {
                foreach (DataRow row in rowArr)
                {
                    string groupId = row["GroupID"].ToString();

                    if (!P25TGroupMap.ContainsKey(groupId))
                    {
                        continue;
                    }

                    // The key includes the system id, so the same GroupID in two systems gives two
                    // contacts, for example "3_12" and "5_12".
                    string groupKey = string.Format("{0}_{1}", sysId, groupId);

                    if (m_groupMap.ContainsKey(groupKey))
                    {
                        continue;
                    }

                    m_groupMap.Add(groupKey, m_groupMap.Count + 10000);

                    DataRow groupRow = P25TGroupMap[groupId];

                    if (!m_groupRowMap.ContainsKey(groupKey))
                    {
                        m_groupRowMap.Add(groupKey, groupRow);
                    }

                    int groupID = m_groupMap[groupKey];
                    string groupName = Common.Common.convertToDBName(groupRow["GroupName"].ToString());
                    // Alert mode, record flag and relay follow the same rules as conventional
                    // groups.
                    int alertMode = Convert.ToInt32(groupRow["AlertMode"].ToString()) - 1;
                    int backgroundColor = Convert.ToInt32(groupRow["BackgroundColor"]);
                    int RecordFlag = 0;
                    int Relay = Convert.ToInt32(groupRow["Relay"]);
                    int RelayControl = 0;
                    int RelayOnTime = 0;
                    int AlertToneID = GetAlertToneID(groupRow["AlertToneID"].ToString());

                    if (groupKey != "0000000000000000")
                    {
                        RecordFlag = Convert.ToInt32(groupRow["RecordFlag"]);
                        if (Relay == 65535) { RelayControl = 1; RelayOnTime = 0; }
                        else if (Relay > 0 && Relay < 65535) { RelayControl = 1; RelayOnTime = Relay; }
                    }

                    string colName = Common.Common.getAddrColName((int)Profile.ProtocolType.P25T);
                    // Only the P25T address column is read, and convertAddress shifts it, so "100"
                    // becomes "2147483748".
                    string address = convertAddress(groupRow[colName].ToString(), Profile.ProtocolType.P25T);
                    if (!m_SubGroupAddrMap.ContainsKey(groupKey)) m_SubGroupAddrMap.Add(groupKey, address);
                    u4sql.AddRange(addGroupContactSql(groupID, (int)Profile.ProtocolType.P25T, address, groupName, alertMode, AlertToneID, RecordFlag, RelayControl, RelayOnTime, backgroundColor));
                }
            }
        }

        /// <summary>
        /// Converts sub-groups listed for channel chId in trunking system sysId. Both the parent
        /// GroupID and "Sub" + SubGroupID must be in the system map. Name, alert, tone, record and
        /// relay settings come from the sub-group row, while each address combines a sub-address
        /// column with the parent's converted address. Each non-null P25TSub1Addr, P25TSub2Addr and
        /// P25TSub3Addr becomes its own contact, with its own id and its own
        /// tabSubgroupWithMultiSubAddr row.
        /// </summary>
        protected override void getP25TSubGroup(DataTable tabP25TChannelSubGroup, string chId, string sysId, Dictionary<string, DataRow> P25TGroupMap, ref List<string> u4sql)
        {
            DataRow[] rowArr = tabP25TChannelSubGroup.Select(string.Format("ChannelID = '{0}'", chId));

            if (rowArr != null && rowArr.Length > 0)
            {
                foreach (DataRow row in rowArr)
                {
                    string groupId = row["GroupID"].ToString();

                    if (!P25TGroupMap.ContainsKey(groupId))
                    {
                        continue;
                    }

                    string subGroupId = row["SubGroupID"].ToString();
                    string subGroupIDKey = "Sub" + row["SubGroupID"].ToString();

                    if (!P25TGroupMap.ContainsKey(subGroupIDKey))
                    {
                        continue;
                    }

                    string groupKey = string.Format("{0}_{1}", sysId, groupId);
                    // The parent address must already be in m_SubGroupAddrMap; if it is not, the
                    // indexer throws KeyNotFoundException and convertContacts returns false.
                    string groupAddr = m_SubGroupAddrMap[groupKey];

                    DataRow groupRow = P25TGroupMap[subGroupIDKey];

                    // The sub-group row is kept once for each system and sub-group, even when
                    // several parents or channels reach it.
                    string subGroupKey = string.Format("{0}_Sub_{1}", sysId, subGroupId);
                    if (!m_groupRowMap.ContainsKey(subGroupKey))
                    {
                        m_groupRowMap.Add(subGroupKey, groupRow);
                    }

                    string groupName = Common.Common.convertToDBName(groupRow["GroupName"].ToString());
                    int alertMode = Convert.ToInt32(groupRow["AlertMode"].ToString()) - 1;
                    int backgroundColor = Convert.ToInt32(groupRow["BackgroundColor"]);
                    int RecordFlag = Convert.ToInt32(groupRow["RecordFlag"]);
                    int Relay = Convert.ToInt32(groupRow["Relay"]);
                    int RelayControl = 0;
                    int RelayOnTime = 0;
                    int AlertToneID = GetAlertToneID(groupRow["AlertToneID"].ToString());

                    // Unlike groups, sub-groups always take RecordFlag and relay settings from
                    // their row; the relay mapping is the same.
                    if (Relay == 65535) { RelayControl = 1; RelayOnTime = 0; }
                    else if (Relay > 0 && Relay < 65535) { RelayControl = 1; RelayOnTime = Relay; }

                    if (!groupRow.IsNull("P25TSub1Addr"))
                    {
                        // sysId_groupId_subGroupId_n identifies one sub-address variant of one
                        // sub-group under one parent.
                        groupKey = string.Format("{0}_{1}_{2}_1", sysId, groupId, subGroupId);
                        // A key that was already converted skips the rest of this row, so the
                        // row's later sub-address columns are not examined either.
                        if (m_groupMap.ContainsKey(groupKey))
                        {
                            continue;
                        }
                        m_groupMap.Add(groupKey, m_groupMap.Count + 10000);
                        // m_SubGroupCount is pre-incremented and shared by both sub-group methods,
                        // so each new row is numbered one past the previous one; the second value
                        // is the new contact id.
                        u4sql.Add(string.Format("INSERT INTO tabSubgroupWithMultiSubAddr VALUES({0},{1});", ++m_SubGroupCount, m_groupMap[groupKey]));
                        int groupID = m_groupMap[groupKey];
                        // Sub1Addr为特殊二音1优先二音号, 对应协议二音号1
                        string address = convertSubAddress(groupAddr, groupRow["P25TSub1Addr"].ToString(), Profile.ProtocolType.P25TSubGroup_TwoToneType1);
                        m_SubGroupAddrMap.Add(groupKey, address);
                        // The contact is written with signaling type P25T; which variant it is
                        // lives only in the address string.
                        u4sql.AddRange(addGroupContactSql(groupID, (int)Profile.ProtocolType.P25T, address, groupName, alertMode, AlertToneID, RecordFlag, RelayControl, RelayOnTime, backgroundColor));
                    }

                    if (!groupRow.IsNull("P25TSub2Addr"))
                    {
                        groupKey = string.Format("{0}_{1}_{2}_2", sysId, groupId, subGroupId);
                        if (m_groupMap.ContainsKey(groupKey))
                        {
                            continue;
                        }
                        m_groupMap.Add(groupKey, m_groupMap.Count + 10000);
                        u4sql.Add(string.Format("INSERT INTO tabSubgroupWithMultiSubAddr VALUES({0},{1});", ++m_SubGroupCount, m_groupMap[groupKey]));
                        int groupID = m_groupMap[groupKey];
                        // Sub2Addr为特殊二音2优先二音号, 对应协议二音号2
                        string address = convertSubAddress(groupAddr, groupRow["P25TSub2Addr"].ToString(), Profile.ProtocolType.P25TSubGroup_TwoToneType2);
                        m_SubGroupAddrMap.Add(groupKey, address);
                        u4sql.AddRange(addGroupContactSql(groupID, (int)Profile.ProtocolType.P25T, address, groupName, alertMode, AlertToneID, RecordFlag, RelayControl, RelayOnTime, backgroundColor));
                    }

                    if (!groupRow.IsNull("P25TSub3Addr"))
                    {
                        groupKey = string.Format("{0}_{1}_{2}_3", sysId, groupId, subGroupId);
                        if (m_groupMap.ContainsKey(groupKey))
                        {
                            continue;
                        }
                        m_groupMap.Add(groupKey, m_groupMap.Count + 10000);
                        u4sql.Add(string.Format("INSERT INTO tabSubgroupWithMultiSubAddr VALUES({0},{1});", ++m_SubGroupCount, m_groupMap[groupKey]));
                        int groupID = m_groupMap[groupKey];
                        // Sub3Addr为特殊单音优先单音号, 对应协议单音优先
                        string address = convertSubAddress(groupAddr, groupRow["P25TSub3Addr"].ToString(), Profile.ProtocolType.P25TSubGroup_UniAddr);
                        m_SubGroupAddrMap.Add(groupKey, address);
                        u4sql.AddRange(addGroupContactSql(groupID, (int)Profile.ProtocolType.P25T, address, groupName, alertMode, AlertToneID, RecordFlag, RelayControl, RelayOnTime, backgroundColor));
                    }
                }
            }
        }
        /// <summary>
        /// P25 conventional counterpart of getP25TSubGroup, and a null or empty table does nothing.
        /// Only rows on channels in sKnobMap are used. GroupID and SubGroupID are both looked up
        /// directly in gMap with no prefix, so the sub-group is itself a row of the main
        /// tabGroup_New. The parent address is converted here from its P25C column rather than read
        /// from m_SubGroupAddrMap. Only P25Sub1Addr is handled, as two-tone type 1.
        /// </summary>
        protected override void getP25CSubGroup(DataTable tabP25TChannelSubGroup, Dictionary<string, int> sKnobMap, Dictionary<string, DataRow> gMap, ref List<string> u4sql)
        {
            if (tabP25TChannelSubGroup != null && tabP25TChannelSubGroup.Rows.Count > 0)
            {
                foreach (DataRow row in tabP25TChannelSubGroup.Rows)
                {
                    if (!sKnobMap.ContainsKey(row["ChannelID"].ToString()))
                    {
                        continue;
                    }

                    string groupId = row["GroupID"].ToString();

                    if (!gMap.ContainsKey(groupId))
                    {
                        continue;
                    }

                    string subGroupId = row["SubGroupID"].ToString();

                    if (!gMap.ContainsKey(subGroupId))
                    {
                        continue;
                    }

                    string groupAddr = convertAddress(gMap[groupId][Common.Common.getAddrColName((int)Profile.ProtocolType.P25C)].ToString(), Profile.ProtocolType.P25C);

                    DataRow groupRow = gMap[subGroupId];

                    string groupName = Common.Common.convertToDBName(groupRow["GroupName"].ToString());
                    int alertMode = Convert.ToInt32(groupRow["AlertMode"].ToString()) - 1;
                    int backgroundColor = Convert.ToInt32(groupRow["BackgroundColor"]);
                    int RecordFlag = Convert.ToInt32(groupRow["RecordFlag"]);
                    int Relay = Convert.ToInt32(groupRow["Relay"]);
                    int RelayControl = 0;
                    int RelayOnTime = 0;
                    int AlertToneID = GetAlertToneID(groupRow["AlertToneID"].ToString());

                    if (Relay == 65535) { RelayControl = 1; RelayOnTime = 0; }
                    else if (Relay > 0 && Relay < 65535) { RelayControl = 1; RelayOnTime = Relay; }

                    if (!groupRow.IsNull("P25Sub1Addr"))
                    {
                        // The key has no system part, for example "7_9_1" for group 7 and
                        // sub-group 9.
                        string groupKey = string.Format("{0}_{1}_1", groupId, subGroupId);
                        if (m_groupMap.ContainsKey(groupKey))
                        {
                            continue;
                        }
                        m_groupMap.Add(groupKey, m_groupMap.Count + 10000);
                        u4sql.Add(string.Format("INSERT INTO tabSubgroupWithMultiSubAddr VALUES({0},{1});", ++m_SubGroupCount, m_groupMap[groupKey]));
                        int groupID = m_groupMap[groupKey];
                        string address = convertSubAddress(groupAddr, groupRow["P25Sub1Addr"].ToString(), Profile.ProtocolType.P25CSubGroup_TwoToneType1);
                        m_SubGroupAddrMap.Add(groupKey, address);
                        u4sql.AddRange(addGroupContactSql(groupID, (int)Profile.ProtocolType.P25C, address, groupName, alertMode, AlertToneID, RecordFlag, RelayControl, RelayOnTime, backgroundColor));
                    }
                }
            }
        }

        /// <summary>
        /// Builds the statements for one contact address and returns them in a new list for the
        /// caller to append. The first call for a ContactID, tracked in m_tabContactsMap, also
        /// writes the contact itself: a tabRadioGroup link to 99999, tabContacts with idType 2 and
        /// role 2, the voice-record flag, relay 1 control, background color, and a receive-tone row
        /// when AlertToneID is above 0. Every call whose ContactID_SignalingType key is not in
        /// m_tabContactsAddrMap writes an address row.
        /// </summary>
        protected override List<string> addGroupContactSql(int ContactID, int SignalingType, string Address, string Alias, int AlertMode, int AlertToneID, int VoiceStorage, int RelayControl, int RelayOnTime, int BackgroundColor)
        {
            List<string> u4sql = new List<string>();

            if (!m_tabContactsMap.ContainsKey(ContactID))
            {
                m_tabContactsMap.Add(ContactID, 0);

                u4sql.Add(string.Format("INSERT INTO tabRadioGroup VALUES(99999,{0});", ContactID));


                // The alias goes through insertStringReplace before it is quoted into the
                // statement.
                u4sql.Add(string.Format("insert into tabContacts(id, name, idType, role, isRaldafen, note) values('{0}','{1}','{2}','{3}','{4}','{5}');",
                            ContactID,
                            insertStringReplace(Alias),
                            2,
                            2,
                            0,
                            ""));
                u4sql.Add(string.Format("insert into tabRecvVoiceCallRecordByContactID(DestContactID,AllowRecord) values('{0}','{1}');",
                            ContactID,
                            VoiceStorage));

                u4sql.Add(string.Format("insert into tabContactOfRelayCtl(ContactID,RelayID,RelayCtrl,RelayOnTime) values('{0}','{1}','{2}','{3}');",
                            ContactID,
                            1,
                            RelayControl,
                            RelayOnTime));
                u4sql.Add(string.Format("insert into tabContactOfBackground(ContactID,BackgroundColor) values('{0}','{1}');",
                            ContactID,
                            BackgroundColor));

                // 9999 maps to tone 37 "Default Tone" and 10000 to tone 39 "Chirp Tone". Values 1
                // to 32 keep their number and are named "Tone n". Values 33 to 200 keep their
                // number and are named "Custom Tone n-32", so 35 gives "Custom Tone 3". Any other
                // positive value keeps its number with an empty name.
                int toneId = AlertToneID;
                string toneName = "";
                if (AlertToneID == 9999) { toneId = 37; toneName = "Default Tone"; }
                else if (AlertToneID == 10000) { toneId = 39; toneName = "Chirp Tone"; }
                else if (AlertToneID > 0 && AlertToneID <= 32) { toneName = string.Format("Tone {0}", AlertToneID); }
                else if (AlertToneID >= 33 && AlertToneID <= 200) { toneName = string.Format("Custom Tone {0}", AlertToneID - 32); }

                if (AlertToneID > 0)
                {
                    // sourceID is 100 for 9999 and 10000, and values below 100 gain 100 (5 gives
                    // 105, 40 gives 140). Values from 100 to 9998 stay as they are. type is 1 only
                    // for the chirp tone and 2 otherwise, with fixed interval 0 and maxTime 30000.
                    u4sql.Add(string.Format("insert into tabRecvToneForContacts(id, enable, toneID, alias, sourceType, sourceID, type, interval, maxTime) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}');",
                        ContactID,
                        1,
                        toneId,
                        toneName,
                        1,
                        AlertToneID >= 9999 ? 100 : (AlertToneID < 100 ? AlertToneID + 100 : AlertToneID),
                        AlertToneID == 10000 ? 1 : 2,
                        0,
                        30000
                        ));
                }
            }

            // Key of contact id and signaling type, such as "10001_5", so each contact gets at
            // most one address for each signaling type.
            string key = string.Format("{0}_{1}", ContactID, SignalingType);

            // m_tabContactsAddrMap is only read here; this method adds no entries to it.
            if (!m_tabContactsAddrMap.ContainsKey(key))
            {
                u4sql.Add(string.Format("insert into tabContactAddr(ContactID, SignalingType, Address) values('{0}','{1}','{2}');",
                    ContactID,
                    SignalingType,
                    Address));

                if (AlertToneID > 0)
                {
                    string fileName = AlertToneFileName(AlertToneID);
                    // ToneId uses the same mapping as sourceID above, and the statement ends with
                    // a newline.
                    u4sql.Add(string.Format("insert into tabContactAddrAndAlertTone(ContactID, SignalingType, Address, ToneId, FileName) values('{0}','{1}','{2}','{3}','{4}');",
                        ContactID,
                        SignalingType,
                        Address,
                        AlertToneID >= 9999 ? 100 : (AlertToneID < 100 ? AlertToneID + 100 : AlertToneID),
                        fileName) + Environment.NewLine);
                }
            }


            return u4sql;
        }


        /// <summary>
        /// DMR, P25C and P25T addresses are parsed as long and shifted up by 2147483648 (2^31), so
        /// "1" becomes "2147483649" and "0" becomes "2147483648". A non-numeric address throws
        /// FormatException. Other protocols return the address unchanged.
        /// </summary>
        protected override string convertAddress(string addr, Profile.ProtocolType p)
        {
            if (p == Profile.ProtocolType.DMR || p == Profile.ProtocolType.P25C || p == Profile.ProtocolType.P25T)
            {
                return (long.Parse(addr) + 2147483648).ToString();
            }
            else
                return addr;
        }

        /// <summary>
        /// Unit-address types give "0_&lt;sub&gt;_&lt;group&gt;" from the raw sub-address. Two-tone
        /// types split the sub-address on commas and build four parts: 1 for type 1 and 2
        /// otherwise, then field 1, then field 2 only when field 0 is "0" (otherwise "0"), then the
        /// group address. With group "2147483748" and type 1, "0,12,34" gives "1_12_34_2147483748"
        /// and "1,12,34" gives "1_12_0_2147483748". Too few fields throw IndexOutOfRangeException.
        /// </summary>
        protected override string convertSubAddress(string GroupAddr, string SubGroupAddr, Profile.ProtocolType p)
        {
            if (p == Profile.ProtocolType.P25CSubGroup_UniAddr || p == Profile.ProtocolType.P25TSubGroup_UniAddr)
                return string.Format("0_{0}_{1}", SubGroupAddr, GroupAddr);
            else
            {
                //便于回读，该函数返回字符仍以0000_0000_0000_00000形式
                string[] tempSubAddr = SubGroupAddr.Split(new char[] { ',' });
                return string.Format(
                    "{0}_{1}_{2}_{3}",
                    (p == Profile.ProtocolType.P25TSubGroup_TwoToneType1 || p == Profile.ProtocolType.P25CSubGroup_TwoToneType1) ? 1 : 2,
                    tempSubAddr[1],
                    tempSubAddr[0] == "0" ? tempSubAddr[2] : "0",
                    GroupAddr
                    );
            }
        }

        /// <summary>
        /// Converts one trunking system's members that have a non-null P25T address other than "0".
        /// m_P25TMemberMap removes duplicates by name and address across all systems, so the same
        /// pair in two systems gives one contact. m_memberMap then removes duplicates by
        /// sysID_MemberID. The raw P25T address is written without convertAddress, with zero alert,
        /// tone, record and relay values.
        /// </summary>
        protected override void convertP25TMemberContacts(ref List<string> u4sql, string sysID, DataTable tabMember_New)
        {
            string colName = View.Common.Common.getAddrColName((int)Profile.ProtocolType.P25T);

            foreach (DataRow row in tabMember_New.Rows)
            {
                if (row.IsNull(colName))
                {
                    continue;
                }

                if (row[colName].ToString() == "0")
                {
                    continue;
                }

                string nameAndAddr = string.Format("{0}_{1}", row["MemberName"], row[colName]);
                
                if(m_P25TMemberMap.ContainsKey(nameAndAddr))
                {
                    continue;
                }
                m_P25TMemberMap.Add(nameAndAddr,0);

                string P25TMemberID = string.Format("{0}_{1}", sysID, row["MemberID"]);

                if (m_memberMap.ContainsKey(P25TMemberID))
                {
                    continue;
                }
                m_memberMap.Add(P25TMemberID, m_memberMap.Count + 1);

                int memberID = m_memberMap[P25TMemberID];
                string memberName = View.Common.Common.convertToDBName(row["MemberName"].ToString());

                u4sql.AddRange(addMemberContactSql(memberID, (int)Profile.ProtocolType.P25T, row[colName].ToString(), memberName, 0, 0, 0, 0, 0, 0));
            }
        }

        /// <summary>
        /// Converts every member of the main tabMember_New. The member whose RadioNo is "99999" is
        /// treated as the pager: it gets id 99999, m_PagerId is set to its MemberID, and it gets a
        /// P25T address plus one for each protocol number 1 to 8 except 3 and 6. Every other member
        /// not already mapped gets one address for each protocol in pList with a non-empty column.
        /// </summary>
        protected override void convertMemberContacts(ref List<string> u4sql, List<Profile.ProtocolType> pList)
        {
            DataTable tabMember_New = m_ppsDb.GetTableByName("tabMember_New");

            foreach (DataRow row in tabMember_New.Rows)
            {
                // The list is copied for each row so the CSQ type added for the pager does not
                // reach other rows or the caller's list.
                List<Profile.ProtocolType> pList2 = new List<Profile.ProtocolType>();
                pList2.AddRange(pList);

                string memberKey = row["MemberID"].ToString();
                if (row["RadioNo"].ToString() == "99999")
                {
                    pList2.Add(Profile.ProtocolType.CSQ);
                    // Add throws if this MemberID is already in m_memberMap.
                    m_memberMap.Add(memberKey, 99999);
                    m_PagerId = memberKey;
                }
                else
                {
                    if (m_memberMap.ContainsKey(memberKey))
                    {
                        continue;
                    }
                    // Ids count up from m_memberMap.Count + 1, for example 1 for the first entry
                    // of an empty map.
                    m_memberMap.Add(memberKey, m_memberMap.Count + 1);
                }

                int memberID = m_memberMap[memberKey];
                string memberName = View.Common.Common.convertToDBName(row["MemberName"].ToString());
                int alertMode = Convert.ToInt32(row["AlertMode"].ToString()) - 1;
                int backgroundColor = 0;
                if (!string.IsNullOrEmpty(row["BackgroundColor"].ToString()))
                    backgroundColor = Convert.ToInt32(row["BackgroundColor"]);
                int RecordFlag = 0;
                // Relay is fixed at 0xffff, so every member gets RelayControl 1 and RelayOnTime 0,
                // while RecordFlag stays 0.
                int Relay = 0x0ffff;
                int RelayControl = 0;
                int RelayOnTime = 0;
                int AlertToneID = GetAlertToneID(row["AlertToneID"].ToString());
                if (Relay == 65535) { RelayControl = 1; RelayOnTime = 0; }
                else if (Relay > 0 && Relay < 65535) { RelayControl = 1; RelayOnTime = Relay; }

                if (row["RadioNo"].ToString() == "99999")
                {
                    // The pager's P25T address defaults to the fixed value below and is replaced
                    // by P25TAddr from the first tabPagerSUID row when that is not empty.
                    DataTable tabPagerSUID = m_ppsDb.GetTableByName("tabPagerSUID");
                    //很奇怪的是，如果不给5个8设置地址，呼出的时候就会报错,测试发现address为F时没有问题
                    string addr = "268435455";
                    //有P25T时，以P25T地址为5个8地址
                    if (tabPagerSUID.Rows.Count > 0 && !string.IsNullOrEmpty(tabPagerSUID.Rows[0]["P25TAddr"].ToString()))
                    {
                        addr = tabPagerSUID.Rows[0]["P25TAddr"].ToString();
                    }
                    u4sql.AddRange(addMemberContactSql(memberID, (int)Profile.ProtocolType.P25T, addr, memberName, alertMode, AlertToneID, RecordFlag, RelayControl, RelayOnTime, backgroundColor));
                    //五个8地址都添加
                    for (int type = 1; type < 9; type++)
                    {
                        if (type == 3 || type == 6)
                        { continue; }
                        else
                        {
                            // The member's own column is used when it is not empty; otherwise
                            // types 1 and 2 get an empty string and types 4, 5, 7 and 8 get "0".
                            string addr2 = (type < 3) ? "" : "0";
                            string colName = View.Common.Common.getAddrColName(type);
                            if (!string.IsNullOrEmpty(row[colName].ToString()))
                                addr2 = row[colName].ToString();
                            u4sql.AddRange(addMemberContactSql(memberID, type, addr2, memberName, alertMode, AlertToneID, RecordFlag, RelayControl, RelayOnTime, backgroundColor));
                        }
                    }
                }
                else
                {
                    foreach (Profile.ProtocolType p in pList2)
                    {
                        string addr = "";
                        // A CSQ entry reaching this branch keeps an empty address and reads no
                        // column.
                        if (p == Profile.ProtocolType.CSQ)
                        {
                            //五个8地址需要单独处理
                        }
                        else
                        {
                            string colName = View.Common.Common.getAddrColName((int)p);

                            // A protocol with no address for this member is skipped, so a member
                            // can end up with no address rows at all.
                            if (string.IsNullOrEmpty(row[colName].ToString()))
                            {
                                continue;
                            }

                            addr = row[colName].ToString();
                        }

                        u4sql.AddRange(addMemberContactSql(memberID, (int)p, addr, memberName, alertMode, AlertToneID, RecordFlag, RelayControl, RelayOnTime, backgroundColor));
                    }
                }
            }
        }
    }
}
