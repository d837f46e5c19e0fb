/*
 * Turns the profile's tones, talk groups, subgroups and radios into SQL insert statements appended
 * to a caller-owned list, and reports failure as a false return with an error message instead of
 * throwing. convertContacts drives the contact work in a fixed order: conventional groups reached
 * through channel groupings, then P25C subgroups, then radios from the main database, and finally,
 * per P25 trunking system, that system's radios, groups and subgroups read from a separate
 * database. Every contact ends in addGroupContactSql or addMemberContactSql, which emit a
 * contact's base rows once and then one address row per signaling type. Contact IDs come from
 * shared class maps: group-like entries take m_groupMap.Count + 10000 and radios m_memberMap.Count
 * + 1, so call order decides the numbers. Subgroup steps read parent addresses that earlier group
 * steps stored in m_SubGroupAddrMap.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Raldafen.SQLite;
using View.Profile;
using View.Common;

namespace View.ProgramVersion
{
    public partial class PPSU4ParamConverter_01P41a : PPSU4ParamConverterBase
    {
        /// <summary>
        /// Emits two rows for each entry of m_customAlertToneMap: a tabTone row whose id and
        /// sourceID are both the mapped value and whose alias is the tone's file name, and a
        /// tabToneFileDetail row pointing at that file. An empty map adds nothing and returns true.
        /// Any exception stops the loop, leaves the rows already added in the list, and returns
        /// false with the message set.
        /// </summary>
        protected virtual bool convertCustomAlertToneAndChannelAnnouncement(ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                String filePath;
                foreach (String key in m_customAlertToneMap.Keys)
                {
                    // For a file name X the path becomes
                    // "/defpara/Applications/chvoicerecord/X.dat" before convertToDBName is
                    // applied to it.
                    filePath = String.Format("{0}{1}.dat", "/defpara/Applications/chvoicerecord/", AlertToneFileName(key));
                    u4sql.Add(String.Format("insert into tabTone(id, alias, type, sourceID) values('{0}','{1}','{2}','{3}');", m_customAlertToneMap[key], AlertToneFileName(key), 2, m_customAlertToneMap[key]));
                    u4sql.Add(String.Format("insert into tabToneFileDetail(sourceID,type,file) values('{0}','{1}','{2}');", m_customAlertToneMap[key], 1, View.Common.Common.convertToDBName(filePath)));
                }
            }
            catch (Exception ex)
            {
                errorMsg = "convertCustomAlertTone Error:" + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// If any stage throws, the method returns false with errorMsg set and the exception
        /// logged, and the statements already appended stay in u4sql. The stages depend on state
        /// that earlier stages fill: m_groupRowMap and m_groupMap come from the conventional group
        /// pass, m_memberMap from convertMemberContacts, and m_SubGroupAddrMap from getP25TGroup.
        /// </summary>
        protected virtual bool convertContacts(ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                DataTable tabGroupDT = m_ppsDb.GetTableByName("tabGroup_New");
                DataTable tabGroupingOfGroup = m_ppsDb.GetTableByName("tabGroupingOfGroup");
                DataTable tabGroupGroupingDT = m_ppsDb.GetTableByName("tabGroupGrouping");
                DataTable tabChannelGroupListDT = m_ppsDb.GetTableByName("tabChannelGroupList");
                Dictionary<string, int> groupingDic;
                Dictionary<string, Dictionary<ProtocolType, int>> groupDic;

                // Clearing m_groupMap restarts group contact IDs at 10000 on each run. The other
                // shared maps are not cleared here.
                m_groupMap.Clear();
                groupingDic = new Dictionary<string, int>();
                groupDic = new Dictionary<string, Dictionary<ProtocolType, int>>();

                // Indexes tabGroup_New rows by GroupID, and the first row wins when an ID repeats.
                // Later steps also put P25T group and subgroup rows here under system-prefixed
                // keys.
                m_groupRowMap = new Dictionary<string, DataRow>();
                if (tabGroupDT != null && tabGroupDT.Rows.Count > 0)
                {
                    String groupId;
                    foreach (DataRow dr in tabGroupDT.Rows)
                    {
                        groupId = dr["GroupID"].ToString();
                        if (!m_groupRowMap.ContainsKey(groupId)) m_groupRowMap.Add(groupId, dr);
                    }
                }

                // Collects the protocols of every grouping that some channel uses. The list goes
                // to convertMemberContacts so that radios get an address row for each of these
                // protocols.
                List<ProtocolType> useProList = new List<ProtocolType>();
                if (tabChannelGroupListDT != null && tabChannelGroupListDT.Rows.Count > 0)
                {
                    foreach (DataRow dr in tabChannelGroupListDT.Rows)
                    {
                        String groupingID = dr["GroupingID"].ToString();
                        // groupingDic marks groupings already handled, so a grouping shared by
                        // many channels is walked only once. A grouping with no tabGroupGrouping
                        // row is not marked, so it is looked up again on the next channel that
                        // names it.
                        if (groupingDic.ContainsKey(groupingID)) continue;

                        DataRow[] groupingRows = tabGroupGroupingDT.Select(String.Format("GroupingID = '{0}'", groupingID));
                        if (groupingRows == null || groupingRows.Length == 0) continue;

                        groupingDic.Add(groupingID, 0);
                        // The Type of the first matching tabGroupGrouping row decides the protocol
                        // for the whole grouping.
                        ProtocolType p = (ProtocolType)Convert.ToInt32(groupingRows[0]["Type"]);
                        if (!useProList.Contains(p)) useProList.Add(p);

                        DataRow[] rows = tabGroupingOfGroup.Select(String.Format("GroupingID = '{0}'", groupingID));
                        if (rows == null || rows.Length == 0) continue;
                        foreach (DataRow row in rows)
                        {
                            String groupId = row["GroupID"].ToString();
                            // groupDic collects, for each GroupID, the set of protocols of the
                            // groupings it belongs to. A group found in a DMR grouping and in a
                            // P25C grouping ends up with one contact that has two address rows.
                            if (!groupDic.ContainsKey(groupId)) groupDic.Add(groupId, new Dictionary<ProtocolType, int>());
                            if (groupDic[groupId].ContainsKey(p)) continue;
                            groupDic[groupId].Add(p, 0);
                        }
                    }

                    foreach (String groupKey in groupDic.Keys)
                    {
                        // A group listed in a grouping but absent from tabGroup_New gets no
                        // contact and no ID.
                        if (!m_groupRowMap.ContainsKey(groupKey)) continue;                            

                        // IDs are handed out in the dictionary's key order: the first group gets
                        // 10000, the next 10001, and so on.
                        m_groupMap.Add(groupKey, m_groupMap.Count + 10000);

                        DataRow drGroup = m_groupRowMap[groupKey];

                        int contactID = m_groupMap[groupKey];
                        string alias = View.Common.Common.convertToDBName(drGroup["GroupName"].ToString());
                        // The stored alert mode is one-based, so a stored 1 becomes 0.
                        int alertMode = Convert.ToInt32(drGroup["AlertMode"].ToString()) - 1;
                        int bkColor = Convert.ToInt32(drGroup["BackgroundColor"]);
                        int storage = 0;
                        int relay = Convert.ToInt32(drGroup["Relay"]);
                        int relayCtl = 0;
                        int relayOnTime = 0;
                        int alertToneId = GetAlertToneID(drGroup["AlertToneID"].ToString());
                        // For the all-zero group key, storage and relay settings stay 0. Otherwise
                        // relay is mapped: 65535 gives relay control 1 with on time 0, and a value
                        // in 1..65534 gives control 1 with that on time (300 gives 1 and 300). A
                        // relay of 0 or any other value leaves both at 0.
                        if (groupKey != "0000000000000000")
                        {
                            storage = Convert.ToInt32(drGroup["RecordFlag"]);
                            if (relay == 65535)
                            {
                                relayCtl = 1;
                                relayOnTime = 0;
                            }
                            else if (relay > 0 && relay < 65535)
                            {
                                relayCtl = 1;
                                relayOnTime = relay;
                            }
                        }
                        // Adds one address row for each protocol the group was found under. The
                        // address comes from that protocol's column and is converted by
                        // convertAddress.
                        foreach (ProtocolType proType in groupDic[groupKey].Keys)
                        {
                            string addrColName = View.Common.Common.getAddrColName((int)proType);
                            string groupAddr = convertAddress(drGroup[addrColName].ToString(), proType);
                            // The converted P25C address is recorded in m_SubGroupAddrMap under
                            // the plain GroupID.
                            if (proType == ProtocolType.P25C) m_SubGroupAddrMap.Add(groupKey, groupAddr);
                            u4sql.AddRange(addGroupContactSql(contactID, (int)proType, groupAddr, alias, alertMode, alertToneId, storage, relayCtl, relayOnTime, bkColor));
                        }
                    }
                }

                //P25C
                DataTable tabSingleConvCHKnobDT = m_ppsDb.GetTableByName("tabSingleConvCHKnob");
                // Holds the set of conventional P25 channel IDs; getP25CSubGroup only takes
                // subgroup rows whose channel is in this set. A repeated ChannelID makes Add
                // throw, and the conversion then returns false.
                Dictionary<String, int> p25cChIdDic = new Dictionary<string, int>();
                if (tabSingleConvCHKnobDT != null && tabSingleConvCHKnobDT.Rows.Count > 0)
                {
                    foreach (DataRow dr in tabSingleConvCHKnobDT.Rows)
                        p25cChIdDic.Add(dr["ChannelID"].ToString(), 0);
                }
                DataTable tabP25TChannelSubGroupDT= m_ppsDb.GetTableByName("tabP25TChannelSubGroup");
                DataTable tabP25TChannelRevertSubGroup = m_ppsDb.GetTableByName("tabP25TChannelRevertSubGroup");

                // The normal and the revert subgroup tables go through the same filter. A
                // sub-address key already allocated by the first call is skipped in the second.
                getP25CSubGroup(tabP25TChannelSubGroupDT, p25cChIdDic, m_groupRowMap, ref u4sql);
                getP25CSubGroup(tabP25TChannelRevertSubGroup, p25cChIdDic, m_groupRowMap, ref u4sql);

                // Radios are converted after the group passes and before any P25T work.
                // Main-database radios therefore take the low member IDs, and P25T radios continue
                // from m_memberMap.Count.
                convertMemberContacts(ref u4sql, useProList);

                //P25T
                DataTable tabP25TrunkingSystemKnob = m_ppsDb.GetTableByName("tabP25TrunkingSystemKnob");
                DataTable tabChannelGroup = m_ppsDb.GetTableByName("tabChannelGroup");
                DataTable tabChannelRevertGroup = m_ppsDb.GetTableByName("tabChannelRevertGroup");
                // Caches each trunking system's group rows, keyed by P25TrunkingID. A system
                // shared by several channels is then read from its database, and its radios
                // converted, only once.
                Dictionary<String, Dictionary<string, DataRow>> P25TGroupMapList = new Dictionary<string, Dictionary<string, DataRow>>();
                foreach (DataRow dr in tabP25TrunkingSystemKnob.Rows)
                {
                    String chId = dr["ChannelID"].ToString();
                    String sysId = dr["P25TrunkingID"].ToString();
                    Dictionary<String, DataRow> P25TGroupMap = new Dictionary<string, DataRow>();
                    if (P25TGroupMapList.ContainsKey(sysId))
                    {
                        P25TGroupMap = P25TGroupMapList[sysId];
                    }
                    else
                    {
                        SQLiteDataBase tmpDB = new SQLiteDataBase(getTrunkingDBPath(sysId));
                        DataTable P25TGroup_New = tmpDB.GetTableByName("tabGroup_New");
                        DataTable P25TSubGroup_New = tmpDB.GetTableByName("tabSubGroup");
                        DataTable P25TMember_New = tmpDB.GetTableByName("tabMember_New");

                        foreach (DataRow row in P25TGroup_New.Rows)
                        {                            
                            // Groups are keyed by their GroupID and subgroups by "Sub" plus their
                            // GroupID, so both fit in one map without colliding. getP25TSubGroup
                            // looks subgroups up with the same prefix.
                            P25TGroupMap.Add(row["GroupID"].ToString(), row);                            
                        }
                        foreach (DataRow row in P25TSubGroup_New.Rows)
                        {
                            P25TGroupMap.Add("Sub" + row["GroupID"].ToString(), row);                            
                        }
                        P25TGroupMapList.Add(sysId, P25TGroupMap);

                        // A system's radios are emitted when the system is first seen, before any
                        // of its groups.
                        convertP25TMemberContacts(ref u4sql, sysId, P25TMember_New);
                    }

                    // Groups must be processed before subgroups for the same channel.
                    // getP25TSubGroup reads the parent's address from m_SubGroupAddrMap, which
                    // getP25TGroup fills, and a missing entry throws KeyNotFoundException.
                    getP25TGroup(tabChannelGroup, chId, sysId, P25TGroupMap, ref u4sql);
                    getP25TGroup(tabChannelRevertGroup, chId, sysId, P25TGroupMap, ref u4sql);

                    getP25TSubGroup(tabP25TChannelSubGroupDT, chId, sysId, P25TGroupMap, ref u4sql);
                    getP25TSubGroup(tabP25TChannelRevertSubGroup, chId, sysId, P25TGroupMap, ref u4sql);
                }                
            }
            catch (Exception ex)
            {
                errorMsg = "convertGroupContacts Error:" + ex.Message;
                Raldafen.PPSLog.Log.exceptionToLog(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Emits a P25T group contact for each row of the given channel-group table that belongs to
        /// chId and whose GroupID exists in the system's map. A group keeps one contact across all
        /// channels and both tables, because its key sysId_GroupID is checked in m_groupMap before
        /// an ID is allocated.
        /// </summary>
        protected virtual void getP25TGroup(DataTable tabChannelGroup, String chId, String sysId, Dictionary<String, DataRow> P25TGroupMap, ref List<string> u4sql)
        {
            DataRow[] rows = tabChannelGroup.Select(String.Format("ChannelID = '{0}'", chId));
            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    String groupId = row["GroupID"].ToString();
                    if (!P25TGroupMap.ContainsKey(groupId)) continue;

                    // System "3" with group "17" gives the key "3_17", which differs from
                    // conventional group keys since those are plain GroupIDs.
                    String groupKey = String.Format("{0}_{1}", sysId, groupId);
                    if (m_groupMap.ContainsKey(groupKey)) continue;

                    m_groupMap.Add(groupKey, m_groupMap.Count + 10000);

                    DataRow drGroup = P25TGroupMap[groupId];

                    if (!m_groupRowMap.ContainsKey(groupKey))
                    {
                        m_groupRowMap.Add(groupKey, drGroup);
                    }

                    int contactID = m_groupMap[groupKey];
                    string alias = View.Common.Common.convertToDBName(drGroup["GroupName"].ToString());
                    int alertMode = Convert.ToInt32(drGroup["AlertMode"].ToString()) - 1;
                    int bkColor = Convert.ToInt32(drGroup["BackgroundColor"]);
                    int storage = 0;
                    int relay = Convert.ToInt32(drGroup["Relay"]);
                    int relayCtl = 0;
                    int relayOnTime = 0;
                    int alertToneId = GetAlertToneID(drGroup["AlertToneID"].ToString());
                    // Applies the same storage and relay mapping as the conventional group pass.
                    if (groupKey != "0000000000000000")
                    {
                        storage = Convert.ToInt32(drGroup["RecordFlag"]);
                        if (relay == 65535)
                        {
                            relayCtl = 1;
                            relayOnTime = 0;
                        }
                        else if (relay > 0 && relay < 65535)
                        {
                            relayCtl = 1;
                            relayOnTime = relay;
                        }
                    }
                    string addrColName = View.Common.Common.getAddrColName((int)ProtocolType.P25T);
                    string groupAddr = convertAddress(drGroup[addrColName].ToString(), ProtocolType.P25T);
                    // Stores the converted address under sysId_GroupID so getP25TSubGroup can
                    // build sub-addresses from it. An existing entry is left unchanged.
                    if (!m_SubGroupAddrMap.ContainsKey(groupKey)) m_SubGroupAddrMap.Add(groupKey, groupAddr);
                    u4sql.AddRange(addGroupContactSql(contactID, (int)ProtocolType.P25T, groupAddr, alias, alertMode, alertToneId, storage, relayCtl, relayOnTime, bkColor));
                }
            }
        }

        /// <summary>
        /// For each subgroup row of chId whose parent group and "Sub"-prefixed subgroup both exist
        /// in the system's map, emits up to three contacts, one for each non-null P25TSub1Addr,
        /// P25TSub2Addr and P25TSub3Addr column. Each contact gets its own m_groupMap ID, a
        /// tabSubgroupWithMultiSubAddr row numbered by the running m_SubGroupCount, and a P25T
        /// address that convertSubAddress builds from the parent's address.
        /// </summary>
        protected virtual void getP25TSubGroup(DataTable tabP25TChannelSubGroup, String chId, String sysId, Dictionary<String, DataRow> P25TGroupMap, ref List<string> u4sql)
        {
            DataRow[] rows = tabP25TChannelSubGroup.Select(String.Format("ChannelID = '{0}'", chId));
            if (rows != null && rows.Length > 0)
            {
                foreach (DataRow row in rows)
                {
                    String groupId = row["GroupID"].ToString();
                    if (!P25TGroupMap.ContainsKey(groupId)) continue;

                    String subGroupId = row["SubGroupID"].ToString();
                    String subGroupKey = "Sub" + row["SubGroupID"].ToString();
                    if (!P25TGroupMap.ContainsKey(subGroupKey)) continue;

                    String groupKey = String.Format("{0}_{1}", sysId, groupId);
                    // Uses the indexer rather than TryGetValue, so the parent must already have
                    // passed through getP25TGroup for this system.
                    String groupAddr = m_SubGroupAddrMap[groupKey];

                    DataRow drSubGroup = P25TGroupMap[subGroupKey];
                    String groupSubKey = String.Format("{0}_Sub_{1}", sysId, subGroupId);
                    if (!m_groupRowMap.ContainsKey(groupSubKey))
                    {
                        m_groupRowMap.Add(groupSubKey, drSubGroup);
                    }

                    string alias = View.Common.Common.convertToDBName(drSubGroup["GroupName"].ToString());
                    int alertMode = Convert.ToInt32(drSubGroup["AlertMode"].ToString()) - 1;
                    int bkColor = Convert.ToInt32(drSubGroup["BackgroundColor"]);
                    // Unlike groups, subgroups always take RecordFlag and the relay mapping, with
                    // no special key case.
                    int storage = Convert.ToInt32(drSubGroup["RecordFlag"]);                    
                    int relay = Convert.ToInt32(drSubGroup["Relay"]);
                    int relayCtl = 0;
                    int relayOnTime = 0;
                    int alertToneId = GetAlertToneID(drSubGroup["AlertToneID"].ToString());
                    if (relay == 65535)
                    {
                        relayCtl = 1;
                        relayOnTime = 0;
                    }
                    else if (relay > 0 && relay < 65535)
                    {
                        relayCtl = 1;
                        relayOnTime = relay;
                    }

                    if (!drSubGroup.IsNull("P25TSub1Addr"))
                    {
                        String key = String.Format("{0}_{1}_{2}_1", sysId, groupId, subGroupId);
                        // When the key is already allocated, continue ends the whole row, so the
                        // later sub-address columns of that row are not reached.
                        if (m_groupMap.ContainsKey(key)) continue;
                        m_groupMap.Add(key, m_groupMap.Count + 10000);
                        // The increment comes first: with m_SubGroupCount at 4, this row is
                        // numbered 5. The counter is shared with the P25C subgroup pass.
                        u4sql.Add(String.Format("INSERT INTO tabSubgroupWithMultiSubAddr VALUES({0},{1});", ++m_SubGroupCount, m_groupMap[key]));
                        int contactID = m_groupMap[key];
                        // The Sub1 column is read as a comma-separated two-tone value of type 1;
                        // see convertSubAddress.
                        string groupSubAddr = convertSubAddress(groupAddr, drSubGroup["P25TSub1Addr"].ToString(), ProtocolType.P25TSubGroup_TwoToneType1);
                        m_SubGroupAddrMap.Add(key, groupSubAddr);
                        u4sql.AddRange(addGroupContactSql(contactID, (int)ProtocolType.P25T, groupSubAddr, alias, alertMode, alertToneId, storage, relayCtl, relayOnTime, bkColor));
                    }
                    if (!drSubGroup.IsNull("P25TSub2Addr"))
                    {
                        String key = String.Format("{0}_{1}_{2}_2", sysId, groupId, subGroupId);
                        if (m_groupMap.ContainsKey(key)) continue;
                        m_groupMap.Add(key, m_groupMap.Count + 10000);
                        u4sql.Add(String.Format("INSERT INTO tabSubgroupWithMultiSubAddr VALUES({0},{1});", ++m_SubGroupCount, m_groupMap[key]));
                        int contactID = m_groupMap[key];
                        // The Sub2 column is read the same way as Sub1, but marked as two-tone
                        // type 2.
                        string groupSubAddr = convertSubAddress(groupAddr, drSubGroup["P25TSub2Addr"].ToString(), ProtocolType.P25TSubGroup_TwoToneType2);
                        m_SubGroupAddrMap.Add(key, groupSubAddr);
                        u4sql.AddRange(addGroupContactSql(contactID, (int)ProtocolType.P25T, groupSubAddr, alias, alertMode, alertToneId, storage, relayCtl, relayOnTime, bkColor));
                    }
                    if (!drSubGroup.IsNull("P25TSub3Addr"))
                    {
                        String key = String.Format("{0}_{1}_{2}_3", sysId, groupId, subGroupId);
                        if (m_groupMap.ContainsKey(key)) continue;
                        m_groupMap.Add(key, m_groupMap.Count + 10000);
                        u4sql.Add(String.Format("INSERT INTO tabSubgroupWithMultiSubAddr VALUES({0},{1});", ++m_SubGroupCount, m_groupMap[key]));
                        int contactID = m_groupMap[key];
                        // The Sub3 column is a single address, which convertSubAddress formats
                        // with a leading 0.
                        string groupSubAddr = convertSubAddress(groupAddr, drSubGroup["P25TSub3Addr"].ToString(), ProtocolType.P25TSubGroup_UniAddr);
                        m_SubGroupAddrMap.Add(key, groupSubAddr);
                        u4sql.AddRange(addGroupContactSql(contactID, (int)ProtocolType.P25T, groupSubAddr, alias, alertMode, alertToneId, storage, relayCtl, relayOnTime, bkColor));
                    }
                }
            }
        }

        /// <summary>
        /// Works like getP25TSubGroup for conventional P25, with three differences. gMap holds
        /// tabGroup_New rows keyed by plain ID, so both the group and the subgroup are looked up in
        /// it; only the P25Sub1Addr column is converted; and the parent address is recomputed from
        /// the parent's P25C column. A null or empty table adds nothing, and keys take the form
        /// GroupID_SubGroupID_1.
        /// </summary>
        protected virtual void getP25CSubGroup(DataTable tabP25TChannelSubGroup, Dictionary<String, int> sKnobMap, Dictionary<String, DataRow> gMap, ref List<string> u4sql)
        {
            if (tabP25TChannelSubGroup != null && tabP25TChannelSubGroup.Rows.Count > 0)
            {
                foreach (DataRow dr in tabP25TChannelSubGroup.Rows)
                {
                    // sKnobMap is used as a set: only rows whose channel appears in
                    // tabSingleConvCHKnob are taken.
                    if (!sKnobMap.ContainsKey(dr["ChannelID"].ToString())) continue;

                    String groupId = dr["GroupID"].ToString();
                    if (!gMap.ContainsKey(groupId)) continue;

                    String subGroupId = dr["SubGroupID"].ToString();
                    if (!gMap.ContainsKey(subGroupId)) continue;

                    string groupAddr = convertAddress(gMap[groupId][View.Common.Common.getAddrColName((int)ProtocolType.P25C)].ToString(), ProtocolType.P25C);

                    DataRow drSubGroup = gMap[subGroupId];
                    string alias = View.Common.Common.convertToDBName(drSubGroup["GroupName"].ToString());
                    int alertMode = Convert.ToInt32(drSubGroup["AlertMode"].ToString()) - 1;
                    int bkColor = Convert.ToInt32(drSubGroup["BackgroundColor"]);
                    int storage = Convert.ToInt32(drSubGroup["RecordFlag"]);
                    int relay = Convert.ToInt32(drSubGroup["Relay"]);
                    int relayCtl = 0;
                    int relayOnTime = 0;
                    int alertToneId = GetAlertToneID(drSubGroup["AlertToneID"].ToString());
                    if (relay == 65535)
                    {
                        relayCtl = 1;
                        relayOnTime = 0;
                    }
                    else if (relay > 0 && relay < 65535)
                    {
                        relayCtl = 1;
                        relayOnTime = relay;
                    }
                    if (!drSubGroup.IsNull("P25Sub1Addr"))
                    {
                        String key = String.Format("{0}_{1}_1", groupId, subGroupId);
                        if (m_groupMap.ContainsKey(key)) continue;
                        m_groupMap.Add(key, m_groupMap.Count + 10000);
                        u4sql.Add(String.Format("INSERT INTO tabSubgroupWithMultiSubAddr VALUES({0},{1});", ++m_SubGroupCount, m_groupMap[key]));
                        int contactID = m_groupMap[key];
                        string groupSubAddr = convertSubAddress(groupAddr, drSubGroup["P25Sub1Addr"].ToString(), ProtocolType.P25CSubGroup_TwoToneType1);
                        m_SubGroupAddrMap.Add(key, groupSubAddr);
                        u4sql.AddRange(addGroupContactSql(contactID, (int)ProtocolType.P25C, groupSubAddr, alias, alertMode, alertToneId, storage, relayCtl, relayOnTime, bkColor));
                    }
                }
            }
        }

        /// <summary>
        /// Returns the statements for one contact address instead of appending them. The base rows
        /// (radio group 99999 membership, tabContacts with idType 2 and role 2, recording flag,
        /// relay and background) and any receive-tone row are emitted only the first time a
        /// ContactID is seen, as tracked in m_tabContactsMap. Every call then adds a tabContactAddr
        /// row unless the ContactID_SignalingType key is in m_tabContactsAddrMap.
        /// </summary>
        protected virtual List<string> addGroupContactSql(int ContactID, int SignalingType, String Address, String Alias, int AlertMode, int AlertToneID, int VoiceStorage, int RelayControl, int RelayOnTime, int BackgroundColor)
        {
            List<string> u4sql = new List<string>();
            if (!m_tabContactsMap.ContainsKey(ContactID))
            {
                m_tabContactsMap.Add(ContactID, 0);
                // This row must stay first and the tabContacts insert second, because
                // addMemberContactSql removes the first row and rewrites the second.
                u4sql.Add(String.Format("INSERT INTO tabRadioGroup VALUES(99999,{0});", ContactID));
                u4sql.Add(String.Format("insert into tabContacts(id, name, idType, role, isRaldafen, note) values('{0}','{1}','{2}','{3}','{4}','{5}');", ContactID, insertStringReplace(Alias), 2, 2, 0, ""));
                u4sql.Add(String.Format("insert into tabRecvVoiceCallRecordByContactID(DestContactID,AllowRecord) values('{0}','{1}');", ContactID, VoiceStorage));
                u4sql.Add(String.Format("insert into tabContactOfRelayCtl(ContactID,RelayID,RelayCtrl,RelayOnTime) values('{0}','{1}','{2}','{3}');", ContactID, 1, RelayControl, RelayOnTime));
                u4sql.Add(String.Format("insert into tabContactOfBackground(ContactID,BackgroundColor) values('{0}','{1}');", ContactID, BackgroundColor));

                // Maps the tone ID to the tone sent to the radio and its alias. 9999 gives tone 37
                // "Default Tone", and 10000 gives tone 39 "Chirp Tone". IDs 1..32 keep their value
                // with alias "Tone n", and 33..200 keep it with alias "Custom Tone n-32", so 40
                // gives "Custom Tone 8". Any other positive ID keeps its value with an empty
                // alias.
                int toneIdAux = AlertToneID;
                string aliasAux = "";
                if (AlertToneID == 9999)
                {
                    toneIdAux = 37; //Default Tone
                    aliasAux = "Default Tone";
                }
                else if (AlertToneID == 10000)
                {
                    toneIdAux = 39; //Chirp Tone
                    aliasAux = "Chirp Tone";
                }
                else if (AlertToneID > 0 && AlertToneID <= 32) //Predefined
                {
                    aliasAux = String.Format("Tone {0}", AlertToneID);
                }
                else if (AlertToneID >= 33 && AlertToneID <= 200) //Custom
                {
                    aliasAux = String.Format("Custom Tone {0}", AlertToneID - 32);
                }
                // A zero or negative ID emits no tone row. The sourceID is 100 for 9999 and above,
                // the ID plus 100 below 100, and the ID itself otherwise: 5 gives 105, 40 gives
                // 140, and 150 stays 150. The type is 1 only for 10000.
                if (AlertToneID > 0)
                    u4sql.Add(String.Format("insert into tabRecvToneForContacts(id, enable, toneID, alias, sourceType, sourceID, type, interval, maxTime) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}');", ContactID, 1, toneIdAux, aliasAux, 1, AlertToneID >= 9999 ? 100 : AlertToneID < 100 ? AlertToneID + 100 : AlertToneID, AlertToneID == 10000 ? 1 : 2, 0, 30000));
            }

            // The key combines contact and signaling type; contact 10000 on type 3 gives
            // "10000_3".
            String contactSignalingTypeKey = String.Format("{0}_{1}", ContactID, SignalingType);

            //Remove duplicated record
            if (m_tabContactsAddrMap.ContainsKey(contactSignalingTypeKey))
            {
                return u4sql;
            }

            u4sql.Add(String.Format("insert into tabContactAddr(ContactID, SignalingType, Address) values('{0}','{1}','{2}');", ContactID, SignalingType, insertStringReplace(Address)));

            if (AlertToneID > 0)
            {
                String file = AlertToneFileName(AlertToneID);
                // Uses the same sourceID mapping as the tone row, and ends the statement with a
                // newline.
                u4sql.Add(String.Format("insert into tabContactAddrAndAlertTone(ContactID, SignalingType, Address, ToneId, FileName) values('{0}','{1}','{2}','{3}','{4}');", ContactID, SignalingType, insertStringReplace(Address), AlertToneID >= 9999 ? 100 : AlertToneID < 100 ? AlertToneID + 100 : AlertToneID, insertStringReplace(file)) + Environment.NewLine);
            }

            return u4sql;
        }

        /// <summary>
        /// A radio (member) contact: the rows of addGroupContactSql under the radio's id type and
        /// role, in no radio group.
        /// </summary>
        protected List<string> addMemberContactSql(int ContactID, int SignalingType, String Address, String Alias, int AlertMode, int AlertToneID, int VoiceStorage, int RelayControl, int RelayOnTime, int BackgroundColor)
        {
            // Read before the call, because addGroupContactSql adds the ID to m_tabContactsMap and
            // the check would always be false afterwards.
            bool newContact = !m_tabContactsMap.ContainsKey(ContactID);
            List<string> u4sql = addGroupContactSql(ContactID, SignalingType, Address, Alias, AlertMode, AlertToneID, VoiceStorage, RelayControl, RelayOnTime, BackgroundColor);
            if (newContact)
            {
                // Dropping the radio group row moves the tabContacts insert to index 0, which is
                // then rewritten with idType 1 and role 1. Later calls for the same radio return
                // only address rows, which are left untouched.
                u4sql.RemoveAt(0);
                u4sql[0] = String.Format("insert into tabContacts(id, name, idType, role, isRaldafen, note) values('{0}','{1}','{2}','{3}','{4}','{5}');", ContactID, insertStringReplace(Alias), 1, 1, 0, "");
            }
            return u4sql;
        }

        /// <summary>
        /// DMR, P25C and P25T addresses are parsed as a long and offset by 0x80000000, so "100"
        /// becomes "2147483748". Other protocols pass through unchanged. A non-numeric address
        /// throws FormatException, which convertContacts turns into a false return.
        /// </summary>
        protected virtual string convertAddress(string addr, ProtocolType p)
        {
            switch (p)
            {
                case ProtocolType.DMR:
                case ProtocolType.P25C:
                case ProtocolType.P25T:
                    return (long.Parse(addr) + 0x80000000).ToString();
                default:
                    return addr;
            }
        }

        /// <summary>
        /// Uniaddress types give "0_sub_group", so sub "5" with group G gives "0_5_G". Otherwise
        /// SubGroupAddr is split on commas, and the result is 1 for two-tone type 1 (2 otherwise),
        /// then field 1, then field 2 if field 0 is "0" (else "0"), then the group address. So
        /// "0,12,34" under type 1 gives "1_12_34_G", and "1,12,34" gives "1_12_0_G". Too few fields
        /// throw IndexOutOfRangeException.
        /// </summary>
        protected virtual string convertSubAddress(String GroupAddr, String SubGroupAddr, ProtocolType p)
        {
            if (p == ProtocolType.P25CSubGroup_UniAddr || p == ProtocolType.P25TSubGroup_UniAddr) return String.Format("0_{0}_{1}", SubGroupAddr, GroupAddr);
            else
            {
                String[] subGroupAddrAry = SubGroupAddr.Split(',');
                return String.Format("{0}_{1}_{2}_{3}", p==ProtocolType.P25TSubGroup_TwoToneType1 || p==ProtocolType.P25CSubGroup_TwoToneType1 ? 1 : 2, subGroupAddrAry[1], subGroupAddrAry[0] == "0" ? subGroupAddrAry[2] : "0", GroupAddr);
            }
        }

        /// <summary>
        /// Emits one radio contact for each row of a trunking system's tabMember_New that has a
        /// non-null P25T address other than "0". A radio with the same name and address is taken
        /// once across all systems via m_P25TMemberMap. The ID key is sysID_MemberID, and IDs
        /// continue from m_memberMap.Count + 1. All tone, relay and color values are 0, so no tone
        /// rows are written.
        /// </summary>
        protected virtual void convertP25TMemberContacts(ref List<string> u4sql, String sysID, DataTable tabMember_New)
        {
            String p25tAddrColName = View.Common.Common.getAddrColName((int)ProtocolType.P25T);
            foreach (DataRow dr in tabMember_New.Rows)
            {
                if (dr.IsNull(p25tAddrColName)) continue;

                if (dr[p25tAddrColName].ToString() == "0") continue;

                String tmpKey = String.Format("{0}_{1}", dr["MemberName"], dr[p25tAddrColName]);
                if (m_P25TMemberMap.ContainsKey(tmpKey)) continue;
                // The name-and-address key is recorded before the member-ID check, so a row
                // skipped by that check still blocks later rows with the same name and address.
                m_P25TMemberMap.Add(tmpKey, 0);
                                
                String membKey = String.Format("{0}_{1}", sysID, dr["MemberID"]);
                if (m_memberMap.ContainsKey(membKey)) continue;
                m_memberMap.Add(membKey, m_memberMap.Count + 1);

                int contactID = m_memberMap[membKey];
                string alias = View.Common.Common.convertToDBName(dr["MemberName"].ToString());
                u4sql.AddRange(addMemberContactSql(contactID, (int)ProtocolType.P25T, dr[p25tAddrColName].ToString(), alias, 0, 0, 0, 0, 0, 0));
            }
        }

        /// <summary>
        /// Emits radio contacts for every row of the main tabMember_New. A row whose RadioNo is
        /// "99999" is treated as the pager: its contact ID is fixed at 99999, its MemberID is kept
        /// in m_PagerId, and it gets address rows for a fixed range of protocol numbers. Every
        /// other radio gets the ID m_memberMap.Count + 1 and one address row for each protocol in
        /// pList whose address column is non-empty.
        /// </summary>
        protected virtual void convertMemberContacts(ref List<string> u4sql, List<ProtocolType> pList)
        {
            DataTable tabStation = m_ppsDb.GetTableByName("tabMember_New");
            foreach (DataRow dr in tabStation.Rows)
            {
                // A fresh copy is made for each row, so adding CSQ for the pager never changes
                // pList.
                List<ProtocolType> useProList = new List<ProtocolType>();
                useProList.AddRange(pList);

                String stationId = dr["MemberID"].ToString();
                if (dr["RadioNo"].ToString() == "99999")//pager
                {
                    useProList.Add(ProtocolType.CSQ);
                    // Uses an unchecked Add, so a MemberID already in m_memberMap throws here. The
                    // pager entry still counts toward m_memberMap.Count for the IDs of the radios
                    // after it.
                    m_memberMap.Add(stationId, 99999);
                    m_PagerId = stationId;
                }
                else
                {
                    // A MemberID that is already mapped is skipped, so each radio gets only one
                    // contact.
                    if (m_memberMap.ContainsKey(stationId)) continue;
                    m_memberMap.Add(stationId, m_memberMap.Count + 1);
                }

                int contactID = m_memberMap[stationId];
                string alias = View.Common.Common.convertToDBName(dr["MemberName"].ToString());
                int alertMode = Convert.ToInt32(dr["AlertMode"].ToString()) - 1;
                // An empty BackgroundColor gives 0 instead of throwing.
                int bkColor = 0;
                if(!String.IsNullOrEmpty(dr["BackgroundColor"].ToString()))
                    bkColor = Convert.ToInt32(dr["BackgroundColor"]);
                int storage = 0;
                // Relay is fixed at 65535 for radios, so the mapping below always gives relay
                // control 1 and on time 0.
                int relay = 65535;
                int relayCtl = 0;
                int relayOnTime = 0;
                int alertToneId = GetAlertToneID(dr["AlertToneID"].ToString());
                if (relay == 65535)
                {
                    relayCtl = 1;
                    relayOnTime = 0;
                }
                else if (relay > 0 && relay < 65535)
                {
                    relayCtl = 1;
                    relayOnTime = relay;
                }

                if (dr["RadioNo"].ToString() == "99999")//pager
                {
                    DataTable tabPagerSUID = m_ppsDb.GetTableByName("tabPagerSUID");
                    // This is the fallback used when tabPagerSUID has no rows or the P25TAddr of
                    // its first row is empty.
                    String p25tAddr = "268435455"; //default p25t addr if not found
                    if (tabPagerSUID.Rows.Count > 0 && !String.IsNullOrEmpty(tabPagerSUID.Rows[0]["P25TAddr"].ToString()))
                    {
                        p25tAddr = tabPagerSUID.Rows[0]["P25TAddr"].ToString();
                    }
                    u4sql.AddRange(addMemberContactSql(contactID, (int)ProtocolType.P25T, p25tAddr, alias, alertMode, alertToneId, storage, relayCtl, relayOnTime, bkColor));
                    // Walks protocol numbers from 1 up to, but not including, P25T, skipping 3 and
                    // 6. Each number takes the row's address column if it is non-empty, otherwise
                    // "" for 1 and 2 and "0" for the rest.
                    for (int i = 1; i < (int)ProtocolType.P25T; i++)
                    {
                        if (i == 3 || i == 6) continue;
                        String proAddr = i < 3 ? "" : "0";
                        String p25Col = View.Common.Common.getAddrColName(i);
                        if (!String.IsNullOrEmpty(dr[p25Col].ToString()))
                            proAddr = dr[p25Col].ToString();
                        u4sql.AddRange(addMemberContactSql(contactID, i, proAddr, alias, alertMode, alertToneId, storage, relayCtl, relayOnTime, bkColor));
                    }
                }
                else
                {
                    // For CSQ the address is empty and no column is read. A protocol whose column
                    // is empty is skipped for this radio.
                    foreach (ProtocolType p in useProList)
                    {
                        String proAddr = "";
                        if (p != ProtocolType.CSQ)
                        {
                            String p25Col = View.Common.Common.getAddrColName((int)p);
                            if(String.IsNullOrEmpty(dr[p25Col].ToString()))
                                continue;
                            proAddr = dr[p25Col].ToString();
                        }
                        u4sql.AddRange(addMemberContactSql(contactID, (int)p, proAddr, alias, alertMode, alertToneId, storage, relayCtl, relayOnTime, bkColor));
                    }
                }
                
            }
        }
    }
}
