/*
 * Converts radio parameters from an older configuration database into the newer format.
 * convertEncrytionKeySetting reads tables from m_ppsDb and appends SQL insert statements to the
 * caller's list: the encryption setting, the KVL USB connection, and KMF systems renumbered from
 * 1. Only when EncryptionType is 3 does it go on to the key list and per-channel key assignments,
 * calling convertEncrytionKeySettingByKnob for every single conventional, advanced conventional
 * and P25 trunking knob row. The two methods share dicKMF, which maps old KMF IDs to new indexes,
 * and the by-ref flag hadInsertTabP25OTARFeatureControl. updateDataToPPS copies scalar and
 * per-channel settings from a U3 database file straight into the database at m_ppsDbFile with
 * UPDATE statements, most of them in separate try blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Raldafen.PPSLog;
using Raldafen.SQLite;
using View.Common;

namespace View.ProgramVersion
{
    public partial class PPSU4ParamConverter_01P41a : PPSU4ParamConverterBase
    {
        /// <summary>
        /// 转换加密参数
        /// </summary>
        /// <param name="sqlList"></param>
        /// <param name="errMsg"></param>
        /// <returns></returns>
        protected virtual bool convertEncrytionKeySetting(ref List<string> sqlList, ref string errMsg)
        {
            // One try covers the whole conversion. Any exception, such as a missing column or a
            // failed Convert, sets errMsg and returns false. Statements appended before the
            // failure stay in sqlList, because the caller's list is changed in place.
            try
            {
                // Only the first row of tabEncryptionSetting is read. When the table is missing or
                // empty, no tabEncryptionSetting row is emitted and the flag stays false, which
                // later skips all key conversion.
                DataTable dtEncryptionSetting = m_ppsDb.GetTableByName("tabEncryptionSetting");
                bool isP25EncryptionFasle = false;
                if (dtEncryptionSetting != null && dtEncryptionSetting.Rows.Count > 0)
                {
                    // EncryptionType 3 is written as "3"; any other value is written as "1". For
                    // example, 2 becomes "1".
                    isP25EncryptionFasle = Convert.ToInt32(dtEncryptionSetting.Rows[0]["EncryptionType"]) == 3;

                    // The target row always gets ID '1'. Every copied value passes through
                    // toSqlText so embedded quotes cannot end the literal early.
                    sqlList.Add(string.Format("insert into tabEncryptionSetting values('1','{0}','{1}','{2}','{3}','{4}','{5}','{6}');",
                    isP25EncryptionFasle ? "3" : "1",
                    toSqlText(dtEncryptionSetting.Rows[0]["PeriodicKeyfailAlert"]),
                    toSqlText(dtEncryptionSetting.Rows[0]["ClearAlert"]),
                    toSqlText(dtEncryptionSetting.Rows[0]["ChkSecureSwitchWhenStrap"]),
                    toSqlText(dtEncryptionSetting.Rows[0]["DisplayOnSecureSwitch"]),
                    toSqlText(dtEncryptionSetting.Rows[0]["DisplayOnPTT"]),
                    toSqlText(dtEncryptionSetting.Rows[0]["DisplayOnChannelChange"])));
                }

                // Only the first source row is used. The delete runs just before the insert, so
                // the target ends up with a single row with ID 1. When the source is empty, the
                // target table is left untouched.
                DataTable dtCmd = m_ppsDb.GetTableByName("tabKVLUSBConnectionSetting");
                DataRow dataRowTemp;
                if (dtCmd != null && dtCmd.Rows.Count > 0)
                {
                    dataRowTemp = dtCmd.Rows[0];
                    sqlList.Add("delete from tabKVLUSBConnect;");
                    sqlList.Add(string.Format("insert into tabKVLUSBConnect values('1','{0}','{1}','{2}','{3}');",
                        toSqlText(dataRowTemp["SubscriberIPAddr"]),
                        toSqlText(dataRowTemp["SubscriberUDPPort"]),
                        toSqlText(dataRowTemp["KeyLoaderIPAddr"]),
                        toSqlText(dataRowTemp["KeyLoaderUDPPort"])));
                }
                // dicKMF maps each old KMF ID string to a new 1-based index.
                // convertEncrytionKeySettingByKnob uses it to link channels to KMF systems, and
                // the fallback OTAR loop at the end uses it as the row key.
                Dictionary<string, int> dicKMF = new Dictionary<string, int>();
                DataTable dtKMFSystem = m_ppsDb.GetTableByName("tabOTARConnectionSetting");
                if (dtKMFSystem != null && dtKMFSystem.Rows.Count > 0)
                {
                    int kmfIndex = 0;
                    foreach (DataRow row in dtKMFSystem.Rows)
                    {
                        dataRowTemp = row;
                        // A repeated ID is skipped before kmfIndex is incremented, so new indexes
                        // stay contiguous. For example, source IDs A, A, B map to A=1 and B=2,
                        // with two inserts.
                        if (dicKMF.ContainsKey(dataRowTemp["ID"].ToString()))
                        {
                            continue;
                        }
                        kmfIndex++;
                        dicKMF.Add(dataRowTemp["ID"].ToString(), kmfIndex);
                        // The name goes through insertStringReplace while the address and port
                        // fields go through toSqlText.
                        sqlList.Add(string.Format("insert into tabKMFSystem values('{0}','{1}','{2}','{3}','{4}','{5}');",
                       kmfIndex,
                       insertStringReplace(dataRowTemp["KMFName"]),
                       toSqlText(dataRowTemp["KMFIPAddr"]),
                       toSqlText(dataRowTemp["KMFUDPPort"]),
                       toSqlText(dataRowTemp["SubscriberIPAddr"]),
                       toSqlText(dataRowTemp["SubscriberOTARPort"])));
                    }
                }

                // When EncryptionType was not 3 (or there was no setting row), key lists, channel
                // key assignments and OTAR feature control are not converted, and the method still
                // reports success.
                if (!isP25EncryptionFasle)
                {
                    return true;
                }
                // This table may be null or empty; convertEncrytionKeySettingByKnob and the
                // fallback loop below both check for that.
                DataTable tabOTARFeatureControlSetting = m_ppsDb.GetTableByName("tabOTARFeatureControlSetting");
                bool hadInsertTabP25OTARFeatureControl = false;

                // This group table from m_ppsDb serves the conventional knobs; trunking knobs get
                // a group table from their own trunking database instead.
                DataTable tabTabGroup_New = m_ppsDb.GetTableByName("tabGroup_New");


                DataTable tabProtocolSetting = m_ppsDb.GetTableByName("tabProtocolSetting");
                // Without protocol settings no knob can be resolved, so nothing more is emitted.
                if (tabProtocolSetting == null || tabProtocolSetting.Rows.Count == 0)
                {
                    return true;
                }
                DataTable tabEncryptionKeyList = m_ppsDb.GetTableByName("tabEncryptionKeyList");
                // Without keys there is nothing to assign, so the knob conversion is skipped
                // entirely.
                if (tabEncryptionKeyList == null || tabEncryptionKeyList.Rows.Count == 0)
                {
                    return true;
                }

                // Key rows are renumbered 1..n in row order. The old ID is not written; lookups in
                // convertEncrytionKeySettingByKnob still match against the source table's ID
                // column.
                int keyListIndex = 0;
                foreach (DataRow row in tabEncryptionKeyList.Rows)
                {
                    dataRowTemp = row;
                    keyListIndex++;

                    // A line break is appended to each statement, so entries in sqlList may end
                    // with Environment.NewLine.
                    sqlList.Add(string.Format("insert into tabEncryptionKeyList values('{0}','{1}','{2}','{3}');",
                        keyListIndex,
                        toSqlText(dataRowTemp["KeyID"]),
                        insertStringReplace(dataRowTemp["KeyAlias"]),
                        toSqlText(dataRowTemp["CKR"]))
                        + Environment.NewLine);
                }

                // tabChannelRevertGroup may be null and is handled as such by the knob method.
                // tabChannelGroup is required non-empty only for the advanced knob loop below.
                DataTable tabChannelGroup = m_ppsDb.GetTableByName("tabChannelGroup");
                DataTable tabChannelRevertGroup = m_ppsDb.GetTableByName("tabChannelRevertGroup");


                // Every single conventional knob row is passed to the knob method. Rows without a
                // mapped channel or a supported protocol return an empty list.
                DataTable tabSingleConvCHKnob = m_ppsDb.GetTableByName("tabSingleConvCHKnob");
                if (tabSingleConvCHKnob != null && tabSingleConvCHKnob.Rows.Count > 0)
                {
                    foreach (DataRow row in tabSingleConvCHKnob.Rows)
                    {
                        dataRowTemp = row;
                        var listTemp = convertEncrytionKeySettingByKnob(dataRowTemp, ref hadInsertTabP25OTARFeatureControl,
                            tabProtocolSetting, dicKMF, tabOTARFeatureControlSetting, tabEncryptionKeyList,
                            tabChannelGroup,
                            tabTabGroup_New,
                            tabChannelRevertGroup);
                        if (listTemp.Count > 0)
                        {
                            sqlList.AddRange(listTemp);
                        }

                    }
                }

                // Only advanced knobs with a non-empty DigitalProtocolSettingID are fetched.
                // Because these rows carry that column, the knob method resolves the protocol
                // through it rather than through ProtocolSettingID.
                DataTable tabAdvancedConvCHKnob = m_ppsDb.ExcDataTable("select * from tabAdvancedConvCHKnob where DigitalProtocolSettingID !='';", "tabAdvancedConvCHKnob");

                if (tabAdvancedConvCHKnob != null && tabAdvancedConvCHKnob.Rows.Count > 0 && tabChannelGroup != null && tabChannelGroup.Rows.Count > 0)
                {
                    foreach (DataRow row in tabAdvancedConvCHKnob.Rows)
                    {
                        dataRowTemp = row;
                        // The same shared flag and lookup tables are passed, so OTAR rows written
                        // here also suppress the fallback loop at the end.
                        var listTemp = convertEncrytionKeySettingByKnob(dataRowTemp, ref hadInsertTabP25OTARFeatureControl
                            , tabProtocolSetting, dicKMF, tabOTARFeatureControlSetting, tabEncryptionKeyList, tabChannelGroup,
                            tabTabGroup_New,
                            tabChannelRevertGroup);
                        if (listTemp.Count > 0)
                        {
                            sqlList.AddRange(listTemp);
                        }

                    }
                }

                // Trunking knobs are read with all columns. Their group lookups use the
                // tabGroup_New of each knob's own trunking system.
                DataTable dt25 = m_ppsDb.ExcDataTable("select * from tabP25TrunkingSystemKnob;", "tabP25TrunkingSystemKnob");

                DataTable dtTabChannelGroup;
                if (dt25 != null && dt25.Rows.Count > 0)
                {
                    Dictionary<string, DataTable> dic = new Dictionary<string, DataTable>();
                    foreach (DataRow row in dt25.Rows)
                    {
                        dataRowTemp = row;
                        string trunkingIndex = dataRowTemp["P25TrunkingID"].ToString();
                        dtTabChannelGroup = null;
                        // A trunking ID not found in dic has its tabGroup_New read from the
                        // database at getTrunkingDBPath for that ID.
                        if (!dic.ContainsKey(trunkingIndex))
                        {
                            SQLiteDataBase db = new SQLiteDataBase(this.getTrunkingDBPath(trunkingIndex));
                            dtTabChannelGroup = db.GetTableByName("tabGroup_New");
                        }
                        else
                        {
                            dtTabChannelGroup = dic[trunkingIndex];
                        }

                        // tabChannelGroup still comes from m_ppsDb; only the group table passed
                        // here is per trunking system.
                        var listTemp = convertEncrytionKeySettingByKnob(dataRowTemp, ref hadInsertTabP25OTARFeatureControl
                            , tabProtocolSetting, dicKMF, tabOTARFeatureControlSetting, tabEncryptionKeyList, tabChannelGroup,
                            dtTabChannelGroup,
                            tabChannelRevertGroup);
                        if (listTemp.Count > 0)
                        {
                            sqlList.AddRange(listTemp);
                        }
                    }
                }
                // This runs only when no knob emitted a per-channel OTAR row. Then each OTAR
                // setting whose ID is in dicKMF is written once, keyed by its new KMF index
                // instead of by channel. Settings with no matching KMF are skipped.
                if (!hadInsertTabP25OTARFeatureControl && tabOTARFeatureControlSetting != null && tabOTARFeatureControlSetting.Rows.Count > 0)
                {
                    foreach (DataRow row in tabOTARFeatureControlSetting.Rows)
                    {
                        dataRowTemp = row;
                        if (!dicKMF.ContainsKey(dataRowTemp["ID"].ToString()))
                        {
                            continue;
                        }
                        // Unlike the per-channel version, the keyset and key fields here come from
                        // the OTAR setting row itself.
                        sqlList.Add(string.Format("insert into tabP25OTARFeatureControl values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}');",
                        dicKMF[dataRowTemp["ID"].ToString()],
                        toSqlText(dataRowTemp["P25OTAREnable"]),
                        toSqlText(dataRowTemp["P25OTARRadioID"]),
                        toSqlText(dataRowTemp["P25OTARRxSecurityLevel"]),
                        toSqlText(dataRowTemp["P25OTARTxSecurityLevel"]),
                        toSqlText(dataRowTemp["ResponseKind"]),
                        toSqlText(dataRowTemp["TimeBetweenAttempts"]),
                        toSqlText(dataRowTemp["UserSelectableRekeyRequest"]),
                        toSqlText(dataRowTemp["OTARInactivityTime"]),
                        toSqlText(dataRowTemp["RadioInhibitP25OTAR"]),
                        toSqlText(dataRowTemp["UserSelectableKeyset"]),
                        toSqlText(dataRowTemp["UserSelectableKey"])) + Environment.NewLine);
                    }
                }
            }
            catch (Exception ex)
            {
                // The message is fixed text; the exception details go only to the log.
                errMsg = "convertEncrytionKeySetting fail";
                Log.exceptionToLog(ex);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Builds the SQL for one knob row, which may come from any of the three knob tables. The
        /// column set differs between tables, so columns are tested before use. Returns an empty
        /// list when the row is skipped, and sets hadInsertTabP25OTARFeatureControl when it writes
        /// an OTAR row.
        /// </summary>
        protected virtual List<string> convertEncrytionKeySettingByKnob(DataRow row, ref bool hadInsertTabP25OTARFeatureControl, DataTable tabProtocolSetting, Dictionary<string, int> dicKMF, DataTable tabOTARFeatureControlSetting, DataTable tabEncryptionKeyList, DataTable tabChannelGroup, DataTable tabGroup, DataTable tabChannelRevertGroup)
        {
            List<string> sqlList = new List<string>();

            // m_channelMap maps old ChannelID strings to new integer channel IDs. Every statement
            // below is keyed by the mapped value.
            string channelID = row["ChannelID"].ToString();

            // A channel with no mapping produces nothing.
            if (!m_channelMap.ContainsKey(channelID))
            {
                return sqlList;
            }
            //短波暂时不处理发射密钥
            if (Convert.ToInt32(row["EncryptionBy"]).ToString() == "2")
            {
                return sqlList;
            }
            DataRow[] arrProtocol = null;
            // Advanced knob rows resolve their protocol through DigitalProtocolSettingID; the
            // other knob tables use ProtocolSettingID. Only the first matching protocol row is
            // used.
            if (row.Table.Columns.Contains("DigitalProtocolSettingID"))
            {
                arrProtocol = tabProtocolSetting.Select(string.Format("ID = '{0}'", row["DigitalProtocolSettingID"]));
            }
            else
            {
                arrProtocol = tabProtocolSetting.Select(string.Format("ID = '{0}'", row["ProtocolSettingID"]));
            }
            if (arrProtocol == null || arrProtocol.Length == 0)
            {
                return sqlList;
            }
            int protocolType = Convert.ToInt32(arrProtocol[0]["ProtocolType"]);
            // Only protocol types 9, 8, 4 and 7 produce key statements; every other type returns
            // an empty list.
            if (protocolType != 9 && protocolType != 8 && protocolType != 4 && protocolType != 7)
            {
                return sqlList;
            }
            // For types 4 and 7, a row whose table has EncryptedCallFlag and whose flag is 0 is
            // skipped. Rows from tables without that column continue.
            if (protocolType == 4 || protocolType == 7)
            {
                if (row.Table.Columns.Contains("EncryptedCallFlag"))
                {
                    int encryptedCallFlag = Convert.ToInt32(row["EncryptedCallFlag"].ToString());
                    if (encryptedCallFlag == 0)
                    {
                        return sqlList;
                    }

                }
            }
            // A known KMF ID is linked to the channel through its new index. An unknown ID links
            // the channel to index 1, and kmfSystemID is replaced with a fixed ID so the OTAR
            // lookup below searches for that row.
            string kmfSystemID = row["KMFSystemID"].ToString();
            if (dicKMF.ContainsKey(kmfSystemID))
            {
                sqlList.Add(string.Format("insert into tabKMFSystemByChannel values('{0}','{1}');", m_channelMap[channelID], dicKMF[kmfSystemID]) + Environment.NewLine);
            }
            else
            {
                sqlList.Add(string.Format("insert into tabKMFSystemByChannel values('{0}','{1}');", m_channelMap[channelID], 1) + Environment.NewLine);

                kmfSystemID = "000000000000";
            }

            #region p25
            // The first OTAR setting matching the KMF ID is copied for this channel, and the
            // shared flag is raised so the caller skips its own OTAR loop. The last two fields
            // come from the knob row rather than the OTAR row.
            if (tabOTARFeatureControlSetting != null && tabOTARFeatureControlSetting.Rows.Count > 0)
            {
                DataRow[] arrP25Row = tabOTARFeatureControlSetting.Select(string.Format("ID = '{0}'", kmfSystemID));
                if (arrP25Row != null && arrP25Row.Length > 0)
                {
                    hadInsertTabP25OTARFeatureControl = true;
                    sqlList.Add(
                              string.Format("insert into tabP25OTARFeatureControl values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}');",
                              m_channelMap[channelID],
                              toSqlText(arrP25Row[0]["P25OTAREnable"]),
                              toSqlText(arrP25Row[0]["P25OTARRadioID"]),
                              toSqlText(arrP25Row[0]["P25OTARRxSecurityLevel"]),
                              toSqlText(arrP25Row[0]["P25OTARTxSecurityLevel"]),
                              toSqlText(arrP25Row[0]["ResponseKind"]),
                              toSqlText(arrP25Row[0]["TimeBetweenAttempts"]),
                              toSqlText(arrP25Row[0]["UserSelectableRekeyRequest"]),
                              toSqlText(arrP25Row[0]["OTARInactivityTime"]),
                              toSqlText(arrP25Row[0]["RadioInhibitP25OTAR"]),
                              toSqlText(row["UserSelectableKeyset"]),
                              toSqlText(row["UserSelectableKey"]))
                              + Environment.NewLine);

                    // Both columns of the by-channel link hold the new channel ID.
                    sqlList.Add(
                      string.Format("insert into tabP25OTARFeatureControlByChannel values('{0}','{1}');",
                      m_channelMap[channelID],
                      m_channelMap[channelID])
                      + Environment.NewLine);
                }
            }
            #endregion
            // From here on every key assignment uses the mapped channel ID as its first field.
            int newChannelID = m_channelMap[channelID];
            // When EncryptionBy is 0, or when the protocol type is 4, the channel gets a single
            // mode-1 assignment. Otherwise it gets a private-receive key, an optional dynamic
            // regroup key, and one grouped-receiver key per linked group.
            if (Convert.ToInt32(row["EncryptionBy"]).ToString() == "0" || protocolType == 4)
            {
                DataRow[] arrRes = null;
                // The key is looked up by the knob's EncryptionKeyID and retried with a fixed ID
                // when missing. If both fail, no assignment row is written.
                arrRes = tabEncryptionKeyList.Select(string.Format("ID = '{0}'", row["EncryptionKeyID"]));
                if (arrRes == null || arrRes.Length == 0)
                {
                    arrRes = tabEncryptionKeyList.Select(string.Format("ID = '{0}'", "000000000000"));
                }
                if (arrRes != null && arrRes.Length > 0)
                {
                    // Integer arithmetic on the new channel ID. For example, 305 gives (3 - 1) *
                    // 16 + (5 - 1) = 36.
                    int fakeGroupIndex = (newChannelID / 100 - 1) * 16 + (newChannelID % 100 - 1);
                    // Fields are channel, alias, CKR, KeyID, mode, group value, then the constant
                    // '2' and '0'.
                    sqlList.Add(string.Format("insert into tabCipherKeyAssignment values('{0}','{1}','{2}','{3}','{4}','{5}','2','0');", newChannelID,
                        insertStringReplace(arrRes[0]["KeyAlias"].ToString()),
                        toSqlText(arrRes[0]["CKR"]),
                        toSqlText(arrRes[0]["KeyID"]),
                        1/*KeyAndModeSetting::ETX_PRIVATE*/,
                        fakeGroupIndex)
                        + Environment.NewLine);

                }
            }
            else
            {
                //发射
                DataRow[] arrRes = null;
                // The private-receive key comes from PrivateEncryptionKeyID, uses the same
                // fallback, and is written with mode 4 and group value 0.
                arrRes = tabEncryptionKeyList.Select(string.Format("ID = '{0}'", row["PrivateEncryptionKeyID"]));
                if (arrRes == null || arrRes.Length == 0)
                {
                    arrRes = tabEncryptionKeyList.Select(string.Format("ID = '{0}'", "000000000000"));
                }
                if (arrRes != null && arrRes.Length > 0)
                {
                    sqlList.Add(string.Format("insert into tabCipherKeyAssignment values('{0}','{1}','{2}','{3}','{4}','{5}','2','0');", newChannelID,
                        insertStringReplace(arrRes[0]["KeyAlias"].ToString()),
                        toSqlText(arrRes[0]["CKR"]),
                        toSqlText(arrRes[0]["KeyID"]),
                        4/*KeyAndModeSetting::PRIVATE_RECEIVE*/,
                        0)
                        + Environment.NewLine);
                }
                //动态重组
                if (row.Table.Columns.Contains("DynRegroupKeyStrapOption"))
                {
                    // Only knob tables with a DynRegroupKeyStrapOption column get this entry. Its
                    // key comes from DynRegroupEncryptionKeyID and is written with mode 6 and
                    // group value 0.
                    arrRes = null;
                    arrRes = tabEncryptionKeyList.Select(string.Format("ID = '{0}'", row["DynRegroupEncryptionKeyID"]));
                    if (arrRes == null || arrRes.Length == 0)
                    {
                        arrRes = tabEncryptionKeyList.Select(string.Format("ID = '{0}'", "000000000000"));
                    }
                    if (arrRes != null && arrRes.Length > 0)
                    {
                        sqlList.Add(string.Format("insert into tabCipherKeyAssignment values('{0}','{1}','{2}','{3}','{4}','{5}','2','0');", newChannelID,
                            insertStringReplace(arrRes[0]["KeyAlias"].ToString()),
                            toSqlText(arrRes[0]["CKR"]),
                            toSqlText(arrRes[0]["KeyID"]),
                            6/*KeyAndModeSetting::DYN_REGROUP*/,
                            0)
                            + Environment.NewLine);
                    }
                }

                // getAddrColName picks the group address column for this protocol type. Groups
                // with a null value in that column are skipped, and the value is written as the
                // assignment's last variable field.
                string addrCol = Common.Common.getAddrColName(protocolType);
                // Every channel-group link for the original ChannelID is processed. Each linked
                // group is resolved against the group table passed in, using only its first match.
                DataRow[] arrChannelGroup = tabChannelGroup.Select(string.Format("ChannelID = '{0}'", row["ChannelID"]));
                if (arrChannelGroup != null && arrChannelGroup.Length > 0)
                {

                    foreach (var item in arrChannelGroup)
                    {
                        DataRow[] arrGroup = tabGroup.Select(string.Format("GroupID = '{0}'", item["GroupID"], protocolType));
                        if (arrGroup != null && arrGroup.Length > 0 && !arrGroup[0].IsNull(addrCol))
                        {
                            arrRes = null;
                            // A group's own EncryptionKeyID selects its key, with the same
                            // fixed-ID retry as above.
                            arrRes = tabEncryptionKeyList.Select(string.Format("ID = '{0}'", arrGroup[0]["EncryptionKeyID"]));
                            if (arrRes == null || arrRes.Length == 0)
                            {
                                arrRes = tabEncryptionKeyList.Select(string.Format("ID = '{0}'", "000000000000"));
                            }
                            if (arrRes != null && arrRes.Length > 0)
                            {


                                string item2 = string.Format("insert into tabCipherKeyAssignment values('{0}','{1}','{2}','{3}','{4}','{5}','2','0');",
                                    newChannelID,
                                    insertStringReplace(arrRes[0]["KeyAlias"].ToString()),
                                    toSqlText(arrRes[0]["CKR"]),
                                    toSqlText(arrRes[0]["KeyID"]),
                                    2/*KeyAndModeSetting::GROUPED_RECEIVER*/,
                                    toSqlText(arrGroup[0][addrCol]))
                                    + Environment.NewLine;
                                // The check compares whole statement text, so two groups with the
                                // same key and address produce one row. Because the revert loop
                                // appends to the same list, this also removes duplicates across
                                // both loops.
                                if (!sqlList.Contains(item2))
                                    sqlList.Add(item2);
                            }
                        }
                    }
                }
                // Revert groups follow the same steps as channel groups. A null revert table means
                // no revert entries.
                DataRow[] arrChannelRevertGroup = tabChannelRevertGroup == null ? null : tabChannelRevertGroup.Select(string.Format("ChannelID = '{0}'", row["ChannelID"]));
                if (arrChannelRevertGroup != null && arrChannelRevertGroup.Length > 0)
                {

                    foreach (var item in arrChannelRevertGroup)
                    {
                        DataRow[] arrGroup = tabGroup.Select(string.Format("GroupID = '{0}'", item["GroupID"]));
                        if (arrGroup != null && arrGroup.Length > 0 && !arrGroup[0].IsNull(addrCol))
                        {
                            arrRes = null;
                            arrRes = tabEncryptionKeyList.Select(string.Format("ID = '{0}'", arrGroup[0]["EncryptionKeyID"]));
                            if (arrRes == null || arrRes.Length == 0)
                            {
                                arrRes = tabEncryptionKeyList.Select(string.Format("ID = '{0}'", "000000000000"));
                            }
                            if (arrRes != null && arrRes.Length > 0)
                            {


                                string item2 = string.Format("insert into tabCipherKeyAssignment values('{0}','{1}','{2}','{3}','{4}','{5}','2','0');",
                                    newChannelID,
                                    insertStringReplace(arrRes[0]["KeyAlias"].ToString()),
                                    toSqlText(arrRes[0]["CKR"]),
                                    toSqlText(arrRes[0]["KeyID"]),
                                    2/*KeyAndModeSetting::GROUPED_RECEIVER*/,
                                    toSqlText(arrGroup[0][addrCol]))
                                    + Environment.NewLine;
                                if (!sqlList.Contains(item2))
                                    sqlList.Add(item2);
                            }
                        }
                    }
                }
            }

            // An empty list is a normal result; callers append only non-empty lists.
            return sqlList;
        }

        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string, and each single quote is
        /// doubled for SQL literals. For example, O'Brien becomes O''Brien.
        /// </summary>
        private static string toSqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Opens the U3 file and the PPS database, then copies settings block by block. Most blocks
        /// catch and log their own exception with Log.exception, so one failing block does not stop
        /// the rest.
        /// </summary>
        public override bool updateDataToPPS(string u3DbFile)
        {
            #region 用户配置中start
            SQLiteDataBase u3DbWrapper = new SQLiteDataBase(u3DbFile);
            SQLiteDataBase ppsDb = new SQLiteDataBase(m_ppsDbFile);



            string sql = "";
            string insertSql = "";

            #region 1.0.0.9
            sql = "SELECT DutyStatus,DutyCycle,StartTimeHr,StartTimeMin,EndTimeHr,EndTimeMin,OffDutyRecord FROM tabDutySetting;";
            DataTable dt = null;
            try
            {
                // An empty result table passes the null check below, but then Rows[0] throws. The
                // catch logs that and skips the block.
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    // The UPDATE has no WHERE clause, so every row of tabDutyStatusSetting takes
                    // the first source row's values. OffDutyRecord is written to
                    // OffDutyRecordFlag.
                    insertSql = string.Format("UPDATE  tabDutyStatusSetting SET DefaultDutyStatus='{0}', DutyCycle='{1}',StartTimeHr='{2}',StartTimeMin='{3}',EndTimeHr='{4}',EndTimeMin='{5}',OffDutyRecordFlag='{6}';",
                        toSqlText(dt.Rows[0]["DutyStatus"]), toSqlText(dt.Rows[0]["DutyCycle"]), toSqlText(dt.Rows[0]["StartTimeHr"]), toSqlText(dt.Rows[0]["StartTimeMin"]), toSqlText(dt.Rows[0]["EndTimeHr"]), toSqlText(dt.Rows[0]["EndTimeMin"]), toSqlText(dt.Rows[0]["OffDutyRecord"]));
                    ppsDb.ExeNonQuery(insertSql);
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }

            sql = "SELECT AutoKeyPadLock FROM tabKeypadLockSetting;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    // The source column AutoKeyPadLock is written to the target column
                    // AutoKeypadLock.
                    insertSql = string.Format("UPDATE tabKeypadLockSetting SET AutoKeypadLock='{0}';", toSqlText(dt.Rows[0]["AutoKeyPadLock"]));
                    ppsDb.ExeNonQuery(insertSql);
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }

            sql = "SELECT funcClass,type,Volume FROM tabFuncClassToneVolume;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    insertSql = "";
                    foreach (DataRow row in dt.Rows)
                    {
                        // Volumes above 48 become 0; otherwise the result is 5 minus volume/11
                        // rounded by Convert.ToInt32 (to even on halves). For example, 0 gives 5,
                        // 30 gives 5 - 3 = 2, and 48 gives 5 - 4 = 1.
                        decimal volume = Convert.ToDecimal(row["Volume"]);
                        int newVolume = 0;
                        if (volume > 48)
                        {
                            newVolume = 0;
                        }
                        else
                        {
                            newVolume = 5 - Convert.ToInt32(volume / 11);
                        }
                        // One UPDATE per source row, matched on funcClass. All of them are
                        // concatenated and executed in a single call.
                        insertSql += string.Format("UPDATE tabFuncClassToneVolume SET type='{1}', volume='{2}' WHERE funcClass ='{0}';"
                            , toSqlText(row["funcClass"]), toSqlText(row["type"]), newVolume);

                    }
                    if (!string.IsNullOrEmpty(insertSql))
                    {
                        ppsDb.ExeNonQuery(insertSql);
                    }
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }
            sql = "SELECT showMsgContentOn FROM tabFunctionsOnOff;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    // The source flag showMsgContentOn becomes IsAutoShow in tabTextMessage for
                    // every row.
                    insertSql = string.Format("UPDATE tabTextMessage SET IsAutoShow='{0}';", toSqlText(dt.Rows[0]["showMsgContentOn"]));
                    ppsDb.ExeNonQuery(insertSql);
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }


            #endregion

            #region 1.0.2.0日后亮度和背光参数
            sql = "SELECT Mode,BrightnessLevel FROM tabBackLightModeSetting;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    // The target table name ends in Settings, and BrightnessLevel is written to
                    // BrightLevel.
                    insertSql = string.Format("UPDATE tabBackLightModeSettings SET Mode='{0}',BrightLevel='{1}';", toSqlText(dt.Rows[0]["Mode"]), toSqlText(dt.Rows[0]["BrightnessLevel"]));
                    ppsDb.ExeNonQuery(insertSql);
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }
            sql = "SELECT DefaultTime FROM tabBackLightSettings;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    insertSql = string.Format("UPDATE tabBackLightSettings SET  DefaultTime='{0}';", toSqlText(dt.Rows[0]["DefaultTime"]));
                    ppsDb.ExeNonQuery(insertSql);
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }
            #endregion

            #region 1.0.2.8
            sql = "SELECT date_format,hour_format FROM tabDateTimeSetting;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    // Both format values are copied unchanged to every target row.
                    insertSql = string.Format("UPDATE tabDateTimeSetting SET date_format='{0}',hour_format='{1}';", toSqlText(dt.Rows[0]["date_format"]), toSqlText(dt.Rows[0]["hour_format"]));
                    ppsDb.ExeNonQuery(insertSql);
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }
            #endregion

            #region 1.0.3.0
            sql = "SELECT HdphotoPercentForShow FROM tabImageBoxSetting;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    // The percentage is bucketed: 90 or more gives 95, 80 to 89 gives 85, and
                    // anything lower gives 70. For example, 88 becomes 85. A non-numeric value
                    // throws and the block is skipped.
                    int newValue = Convert.ToInt32(dt.Rows[0]["HdphotoPercentForShow"].ToString());
                    if (newValue >= 90)
                        newValue = 95;
                    else if (newValue >= 80)
                        newValue = 85;
                    else
                        newValue = 70;
                    insertSql = string.Format("UPDATE tabImageMessage SET HdphotoPercentForShow='{0}';", newValue);
                    ppsDb.ExeNonQuery(insertSql);
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }
            #endregion

            #region 1.0.3.9
            sql = "SELECT playOption FROM tabVoiceMemoSettings;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    // Reads from tabVoiceMemoSettings and writes to tabVoiceMemoSetting.
                    insertSql = string.Format("UPDATE tabVoiceMemoSetting SET playOption='{0}';", toSqlText(dt.Rows[0]["playOption"]));
                    ppsDb.ExeNonQuery(insertSql);
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }
            #endregion

            #region 1.0.4.0开关机外出
            sql = "SELECT InOutRangeAlert FROM tabOutRangeSetting;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    // The alert value is copied to every row of the same-named target table.
                    insertSql = string.Format("UPDATE tabOutRangeSetting SET InOutRangeAlert='{0}';", toSqlText(dt.Rows[0]["InOutRangeAlert"]));
                    ppsDb.ExeNonQuery(insertSql);
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }

            //后台播报
            DataTable dtZone = ppsDb.GetTableByName("tabZone_New");
            // Maps ZoneNo to the zone row. This code and the knob map below run outside any try,
            // so a missing table or a duplicate key throws out of the method.
            Dictionary<string, DataRow> _dicZoneKey = new Dictionary<string, DataRow>();
            foreach (DataRow row in dtZone.Rows)
            {
                _dicZoneKey.Add(row["ZoneNo"].ToString(), row);
            }
            DataTable dtRxAdvance = ppsDb.GetTableByName("tabReceivingMode_NewG4");
            // Keyed "ZoneID_KnobIndex". The row's CurrentMode later decides which knob table
            // receives each per-channel update.
            Dictionary<string, DataRow> dicChKnob = new Dictionary<string, DataRow>();
            foreach (DataRow row in dtRxAdvance.Rows)
            {
                string threadKey = string.Format("{0}_{1}", row["ZoneID"], row["KnobIndex"]);
                dicChKnob.Add(threadKey, row);
            }
            sql = "SELECT ChannelID,DelayPlayVoiceMsg FROM tabFunctionOnOffOfChan;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    insertSql = "";
                    foreach (DataRow row in dt.Rows)
                    {
                        // The old channel number encodes zone and knob. For example, 1203 gives
                        // knob 3 and zoneNo 12; zone 12's ID then forms the key, such as "ID_3".
                        int iChannel = Convert.ToInt32(row["ChannelID"]);
                        int knob = iChannel % 100;
                        int zoneNo = (iChannel - knob) / 100;

                        // Channels whose zone or knob is unknown in the PPS database are skipped.
                        if (!_dicZoneKey.ContainsKey(zoneNo.ToString()))
                        {
                            continue;
                        }
                        DataRow zoneRow = _dicZoneKey[zoneNo.ToString()];
                        if (zoneRow != null)
                        {
                            string threadKey = string.Format("{0}_{1}", zoneRow["ID"], knob);
                            if (!dicChKnob.ContainsKey(threadKey))
                            {
                                continue;
                            }
                            DataRow rowChKnob = dicChKnob[threadKey];
                            if (rowChKnob != null)
                            {
                                // The current mode picks the knob table that holds VoiceBuffering;
                                // any other mode writes nothing.
                                switch (Convert.ToInt32(rowChKnob["CurrentMode"]))
                                {
                                    case (int)ChannelTypeDef.GFS:
                                    case (int)ChannelTypeDef.CTCSS:
                                        insertSql += string.Format("UPDATE tabSingleConvChKnob SET VoiceBuffering='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';"
                                      , toSqlText(row["DelayPlayVoiceMsg"]), zoneRow["ID"], knob);
                                        break;
                                    case (int)ChannelTypeDef.GFS_1:
                                    case (int)ChannelTypeDef.CTCSS_1:
                                        insertSql += string.Format("UPDATE tabAdvancedConvChKnob SET VoiceBuffering='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';"
                                    , toSqlText(row["DelayPlayVoiceMsg"]), zoneRow["ID"], knob);
                                        break;
                                    case (int)ChannelTypeDef.P25Trunking:
                                        insertSql += string.Format("UPDATE tabP25TrunkingSystemKnob SET VoiceBuffering='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';"
                                  , toSqlText(row["DelayPlayVoiceMsg"]), zoneRow["ID"], knob);
                                        break;
                                }
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(insertSql))
                    {
                        // All the updates are wrapped in begin/commit and executed in a single
                        // call.
                        insertSql = "begin;" + insertSql + "commit;";
                        ppsDb.ExeNonQuery(insertSql);
                    }
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }

            sql = "SELECT Ch_id,Mode FROM tabAlertModeSetting;";
            try
            {
                dt = u3DbWrapper.ExcDataTable(sql, "");
                if (dt != null)
                {
                    insertSql = "";
                    foreach (DataRow row in dt.Rows)
                    {
                        // Decoded the same way as ChannelID above, for example 1203 gives zone 12
                        // and knob 3.
                        int iChannel = Convert.ToInt32(row["Ch_id"]);
                        int knob = iChannel % 100;
                        int zoneNo = (iChannel - knob) / 100;

                        if (!_dicZoneKey.ContainsKey(zoneNo.ToString()))
                        {
                            continue;
                        }
                        DataRow zoneRow = _dicZoneKey[zoneNo.ToString()];
                        if (zoneRow != null)
                        {
                            string threadKey = string.Format("{0}_{1}", zoneRow["ID"], knob);
                            if (!dicChKnob.ContainsKey(threadKey))
                            {
                                continue;
                            }
                            DataRow rowChKnob = dicChKnob[threadKey];
                            if (rowChKnob != null)
                            {
                                // The source Mode is shifted by one, so 0 is stored as 1. AM
                                // variants update the multi-channel scan table and FreqEnhance
                                // updates the all-band scan table.
                                switch (Convert.ToInt32(rowChKnob["CurrentMode"]))
                                {
                                    case (int)ChannelTypeDef.GFS:
                                    case (int)ChannelTypeDef.CTCSS:
                                        insertSql += string.Format("UPDATE tabSingleConvChKnob SET AlertMode='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';"
                                      , Convert.ToInt32(row["Mode"]) + 1, zoneRow["ID"], knob);
                                        break;
                                    case (int)ChannelTypeDef.GFS_1:
                                    case (int)ChannelTypeDef.CTCSS_1:
                                        insertSql += string.Format("UPDATE tabAdvancedConvChKnob SET AlertMode='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';"
                                     , Convert.ToInt32(row["Mode"]) + 1, zoneRow["ID"], knob);
                                        break;
                                    case (int)ChannelTypeDef.P25Trunking:
                                        insertSql += string.Format("UPDATE tabP25TrunkingSystemKnob SET AlertMode='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';"
                                     , Convert.ToInt32(row["Mode"]) + 1, zoneRow["ID"], knob);
                                        break;
                                    case (int)ChannelTypeDef.AM:
                                            case (int)ChannelTypeDef.AM_1:
                                        case (int)ChannelTypeDef.AM_2:
                                        insertSql += string.Format("UPDATE tabMultiChannelScan SET AlertMode='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';"
                                      , Convert.ToInt32(row["Mode"]) + 1, zoneRow["ID"], knob);
                                        break;
                                    case (int)ChannelTypeDef.FreqEnhance:
                                        insertSql += string.Format("UPDATE tabAllBandScanChKnob SET AlertMode='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';"
                                      , Convert.ToInt32(row["Mode"]) + 1, zoneRow["ID"], knob);
                                        break;
                                }
                            }
                        }
                    }
                    if (!string.IsNullOrEmpty(insertSql))
                    {
                        // Batched in one transaction, as with the voice buffering updates.
                        insertSql = "begin;" + insertSql + "commit;";
                        ppsDb.ExeNonQuery(insertSql);
                    }
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exception(ex, false);
            }
            #endregion
            #endregion
            // Reaching the end gives true, even when blocks above logged exceptions.
            return true;
        }
    }
}
