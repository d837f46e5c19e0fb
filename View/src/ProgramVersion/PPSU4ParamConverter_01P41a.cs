/*
 * Converts a profile SQLite database into SQL statements for a device's public and private
 * databases. init must run first. It numbers zones 1, 2, ... in tabZone_New order and gives every
 * channel the id zone*100+KnobIndex, and the convert methods index those maps. Each convert step
 * appends INSERT, UPDATE or DELETE text to one shared list. convertPublic or convertPrivate then
 * runs the whole list against the target file in a single ExeNonQuery call, so list order is
 * execution order. Custom alert tones and channel announcements get device numbers on first use,
 * and getToneMap turns the numbers registered so far into file names.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using View.Common;
using Raldafen.SQLite;
using Raldafen.PPSLog;
using View.Profile;
using System.IO;
using View.ResourcesDefine;

namespace View.ProgramVersion
{
    public partial class PPSU4ParamConverter_01P41a : PPSU4ParamConverterBase
    {
        //Parameter Mapping
        protected Dictionary<string, string> m_SubGroupAddrMap = new Dictionary<string, string>();
        /// <summary>
        /// Group rows are keyed "SystemId_GroupID" or "SystemId_Sub_GroupID", the two key forms the
        /// getters below build before calling getGroupRow(string).
        /// </summary>
        protected Dictionary<string, DataRow> m_groupRowMap = new Dictionary<string, DataRow>();
        /// <summary>
        /// Maps a custom alert-tone id to its device tone number. GetAlertToneID assigns the
        /// numbers from 100 upward in first-use order, and AlertToneFileName and getToneMap read
        /// them back.
        /// </summary>
        protected Dictionary<string, int> m_customAlertToneMap = new Dictionary<string, int>();
        /// <summary>
        /// Maps a custom channel-announcement id to its device number. GetChannelAnnouncementID
        /// assigns the numbers from 32 upward in first-use order, and getToneMap reads them back.
        /// </summary>
        protected Dictionary<string, int> m_customChannelAnnouncementMap = new Dictionary<string, int>();

        //Temporary Data Table and Parameter
        protected DataTable tabCustomAlertTone = null;
        protected int m_SubGroupCount = 0;
        protected Dictionary<int, int> m_tabContactsMap = new Dictionary<int, int>();
        protected Dictionary<string, int> m_tabContactsAddrMap = new Dictionary<string, int>();
        protected Dictionary<string, int> m_P25TMemberMap = new Dictionary<string, int>();

        //新增rev13-19的地址
        protected string m_PagerId = "";
        protected Dictionary<string, int> m_TabRevertListGroupMap = new Dictionary<string, int>();
        protected Dictionary<string, int> m_tabP25TQCDelayRecordParmMap = new Dictionary<string, int>();
        protected Dictionary<string, int> m_tabContactOfChanMap = new Dictionary<string, int>();
        protected Dictionary<string, int> m_RecvGroupListMap = new Dictionary<string, int>();
        protected Dictionary<string, int> m_tabRecvBehaviorByContactIDMap = new Dictionary<string, int>();
        protected Dictionary<string, int> m_RevertGroupListMap = new Dictionary<string, int>();
        protected Dictionary<int, Dictionary<string, int>> m_chRadioBehaviorMap = new Dictionary<int, Dictionary<string, int>>();
        protected Dictionary<string, DataRow> m_tabReceivingModeMap = null;
        /// <summary>
        /// Looks up a group row by an already composed key. A missing key is logged and yields
        /// null, so a caller must check for null before reading columns.
        /// </summary>
        protected DataRow getGroupRow(string GroupID)
        {
            if (m_groupRowMap.ContainsKey(GroupID)) return m_groupRowMap[GroupID];
            else 
            {
                Log.error("getGroupRow fail {0}", GroupID);
                return null; 
            }
        }

        /// <summary>
        /// Joins system and group with an underscore, so system "S1" and group "10" give the key
        /// "S1_10".
        /// </summary>
        protected DataRow getGroupRow(string SystemId, string GroupID)
        {
            string key = String.Format("{0}_{1}", SystemId, GroupID);
            return getGroupRow(key);
        }

        protected DataRow getSubGroupRow(string GroupID)
        {
            return getGroupRow(GroupID); //since this functions seems to be useless, we just returns the groupRow
        }

        /// <summary>
        /// Sub-group keys put "_Sub_" between system and group, so system "S1" and group "10" give
        /// "S1_Sub_10".
        /// </summary>
        protected DataRow getSubGroupRow(string SystemId, string GroupID)
        {
            string key = String.Format("{0}_Sub_{1}", SystemId, GroupID);
            return getGroupRow(key);
        }

        public PPSU4ParamConverter_01P41a(string ppsDbFile)
            : base(ppsDbFile)
        {

        }

        public override void ChangeProfile()
        {
            //Do Nothing
        }

        /// <summary>
        /// Accepts every profile and leaves errorMsg untouched.
        /// </summary>
        public override bool CheckProfile(ref string errorMsg)
        {
            return true;
        }

        public override void init()
        {
            // Only these three maps are cleared here. makeZoneMap clears the zone map itself. The
            // channel map keeps earlier entries, and addChannelMap keeps the first number a
            // ChannelID got.
            m_chRadioBehaviorMap.Clear();
            m_RecvGroupListMap.Clear();
            m_RevertGroupListMap.Clear();

            // The zone map has to be built before the channel map, because addChannelMap drops
            // knobs whose zone is not in it. A false return from either step becomes an exception,
            // so callers of init see a throw rather than a result.
            if (!makeZoneMap())
            {
                Exception ex = new Exception("can not make Zone Map");
                throw ex;
            }

            if (!makeChannelMap())
            {
                Exception ex = new Exception("can not make Channel Map");
                throw ex;
            }
        }

        /// <summary>
        /// Numbers channels by knob position. A knob in zone number 3 with KnobIndex 12 gets
        /// 3*100+12 = 312, and the ids of different zones stay apart while KnobIndex is below 100.
        /// Rows whose ZoneID is not in m_ZoneMap are skipped, and a ChannelID that is already
        /// mapped keeps its first number.
        /// </summary>
        protected void addChannelMap(DataTable tabKnob)
        {
            if (tabKnob != null && tabKnob.Rows.Count > 0)
            {
                foreach (DataRow row in tabKnob.Rows)
                {
                    string zoneKey = row["ZoneID"].ToString();
                    if (!m_ZoneMap.ContainsKey(zoneKey)) continue;

                    int ch = m_ZoneMap[zoneKey] * 100 +
                    Convert.ToInt32(row["KnobIndex"]);
                    string key = row["ChannelID"].ToString();
                    if (!m_channelMap.ContainsKey(key)) m_channelMap.Add(key, ch); //using add might result in exception!!
                }
            }
        }

        protected override bool makeChannelMap()
        {
            // The four knob tables are read in this order, so a ChannelID that appears in more
            // than one table keeps the number from the earliest. Any exception, such as a missing
            // column, returns false and makes init throw.
            try
            {
                DataTable tabSingleKnob = m_ppsDb.GetTableByName("tabSingleConvCHKnob");
                addChannelMap(tabSingleKnob);
                DataTable tabAdvanceKnob = m_ppsDb.GetTableByName("tabAdvancedConvCHKnob");
                addChannelMap(tabAdvanceKnob);
                DataTable tabTrunkKnob = m_ppsDb.GetTableByName("tabP25TrunkingSystemKnob");
                addChannelMap(tabTrunkKnob);
                DataTable tabScanKnob = m_ppsDb.GetTableByName("tabAllBandScanCHKnob");
                addChannelMap(tabScanKnob);
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Numbers zones from 1 in the row order of tabZone_New, using the current map count plus
        /// one, and ignores repeated IDs. IDs "A", "B", "A" give A=1 and B=2.
        /// </summary>
        protected override bool makeZoneMap()
        {
            try
            {
                DataTable tabZone = m_ppsDb.GetTableByName("tabZone_New");
                m_ZoneMap.Clear();
                if (tabZone != null && tabZone.Rows.Count > 0)
                {
                    for (int i = 0; i < tabZone.Rows.Count; i++)
                    {
                        string key = tabZone.Rows[i]["ID"].ToString();
                        if (!m_ZoneMap.ContainsKey(key))
                        {
                            m_ZoneMap.Add(key, m_ZoneMap.Count + 1);
                        }
                    }
                }
            }
            catch { return false; }
            return true;
        }

        /// <summary>
        /// Fills the private DB with the member's own contact and radio number, menus and function
        /// lists filtered by product model, debug entries, DST and BLE zone removal, a
        /// receive-behavior row for the device itself, and the BLE settings. All statements then
        /// run at once. It returns false when there is no profile DB, when a lookup or query
        /// throws, or when execution fails.
        /// </summary>
        public override bool convertPrivate(string u4privateDbFile, string memberId = "")
        {
            if (m_ppsDb == null) return false;

            SQLiteDataBase db = new SQLiteDataBase(u4privateDbFile);
            if (db == null) return false;

            try
            {
                List<string> sqlList = new List<string>();

                // An empty member id falls back to m_PagerId.
                if (string.IsNullOrEmpty(memberId)) memberId = m_PagerId;

                //Convert tabMyContact
                int id = m_memberMap[memberId];
                sqlList.Add(String.Format("insert into tabMyContact(ID) values('{0}');", id));

                //Convert th first element in tabRadioBaseSetting
                DataTable tab;
                // Single quotes in the member id are doubled, so the id stays a single SQL
                // literal.
                tab = m_ppsDb.ExcDataTable((String.Format("select UserDeviceID,AlertMode from tabMember_New where MemberID = '{0}';", memberId.Replace("'", "''"))), "");
                
                int tmpAlertMode = 0;
                if (tab != null && tab.Rows.Count > 0)
                {
                    // The profile's AlertMode is shifted down by one for the device, so 3 becomes
                    // 2. With no member row the mode stays 0 and RadioNo is left unchanged.
                    tmpAlertMode = Convert.ToInt32(tab.Rows[0]["AlertMode"]) - 1;
                    string radioNo = String.IsNullOrEmpty(tab.Rows[0]["UserDeviceID"].ToString()) ? "" : tab.Rows[0]["UserDeviceID"].ToString().Replace("'", "''");
                    sqlList.Add(String.Format("update tabRadioBaseSetting set RadioNo = '{0}';", radioNo));
                }

                //Convert tabMemberFunctionList
                DataTable tabFunctionList = new DataTable();
                tabFunctionList.Columns.Add("FunctionID");
                tabFunctionList.Columns.Add("Enable");

                string sql = "SELECT * FROM tabMemberFunctionList;";
                DataTable tabMemberFunctionList = m_ppsDb.ExcDataTable(sql, "");
                foreach (DataRow dr in tabMemberFunctionList.Rows)
                {
                    DataRow row = tabFunctionList.NewRow();
                    row["FunctionID"] = dr["FunctionID"];
                    row["Enable"] = dr["Enable"];
                    tabFunctionList.Rows.Add(row);
                }

                BaseDataRepository _service = new BaseDataRepository();

                // The function catalog supplies the ids flagged IsFromPaco, joined with commas.
                // Ids 3 and 7 give "3,7,", which becomes " WHERE 1=1 AND FunctionID IN (3,7) "
                // once the trailing comma is trimmed.
                var lstFunctions = _service.GetAllFunctions();
                string whereIsStandardFun = "";
                lstFunctions.ForEach(p =>
                {
                    if (p.IsFromPaco)
                        whereIsStandardFun += p.FunctionID + ",";
                });

                if (!string.IsNullOrEmpty(whereIsStandardFun))
                {
                    whereIsStandardFun = string.Format(" WHERE 1=1 AND FunctionID IN ({0}) ", whereIsStandardFun.TrimEnd(','));
                }
                else
                {
                    // With no flagged function the condition is always false, so the second query
                    // returns no rows instead of carrying an empty IN list.
                    whereIsStandardFun = " WHERE 1<>1";
                }
                sql = string.Format("SELECT * FROM tabMemberFunctionList {0};", whereIsStandardFun);
                tabMemberFunctionList = m_ppsDb.ExcDataTable(sql, "");
                // The first pass already copied every row, so each flagged function appears twice
                // in tabFunctionList with the same Enable value.
                foreach (DataRow dr in tabMemberFunctionList.Rows)
                {
                    DataRow row = tabFunctionList.NewRow();
                    row["FunctionID"] = dr["FunctionID"];
                    row["Enable"] = dr["Enable"];
                    tabFunctionList.Rows.Add(row);
                }
                string tmpSql = "";

                //---Convert Menu
                tmpSql = String.Format("select * from tabMfgProductCode;");
                // tabMfgProductCode comes from the engineer DB. Only its first row is used by the
                // converters, whose model string is ProductSeriesCode followed by ProductSeriesNo.
                DataTable tabMfgProductCode = m_engineerDb.ExcDataTable(tmpSql, "");

                // The statement order follows these calls. convertDebugEntryParam's inserts
                // compute SettingItemSerial from MAX over tabFunctionStatus when they execute, and
                // that MAX includes the rows convertFunctionStatus adds, because those statements
                // run earlier.
                sqlList.AddRange(convertMenu(tabMfgProductCode, tabFunctionList));
                sqlList.AddRange(convertFunctionStatus(tabMfgProductCode, tabFunctionList));
                sqlList.AddRange(convertFunctionSetting(tabMfgProductCode, tabFunctionList));
                sqlList.AddRange(convertOtaMenu(tabMfgProductCode, tabFunctionList));
                sqlList.AddRange(convertSpecialMenu(tabMfgProductCode, tabFunctionList));
                sqlList.AddRange(convertEnablePassiveWSFunctions(tabMfgProductCode, tabFunctionList));
                sqlList.AddRange(convertDebugEntryParam());

                // Remove DST function if it is not supported.
                bool bDstFuncSupportStatus = false;
                // Select returns the first row with FunctionID 141. An Enable above 0 keeps zone
                // 1025. A missing row, or an Enable of 0 or less, queues the delete.
                DataRow[] rowFuncDST = tabFunctionList.Select(string.Format("FunctionID='{0}'", 141));
                if (rowFuncDST != null && rowFuncDST.Count() > 0)
                {
                    bDstFuncSupportStatus = Convert.ToInt32(rowFuncDST[0]["Enable"].ToString()) > 0 ? true : false;
                }
                else
                {
                    bDstFuncSupportStatus = false;
                }
                if (!bDstFuncSupportStatus) 
                {
                    sqlList.Add(string.Format("DELETE FROM tabZone WHERE ID='{0}';", 1025));
                }

                // Remove BLE function if it is not supported.
                bool bBleFuncSupportStatus = false;
                // Applies the same rule to FunctionID 161 and zone 1100.
                DataRow[] rowFuncBLE = tabFunctionList.Select(string.Format("FunctionID='{0}'", 161));
                if (rowFuncBLE != null && rowFuncBLE.Count() > 0)
                {
                    bBleFuncSupportStatus = Convert.ToInt32(rowFuncBLE[0]["Enable"].ToString()) > 0 ? true : false;
                }
                else
                {
                    bBleFuncSupportStatus = false;
                }
                if (!bBleFuncSupportStatus)
                {
                    sqlList.Add(string.Format("DELETE FROM tabZone WHERE ID='{0}';", 1100));
                }

                //insert myself info
                sqlList.Add(string.Format("insert into tabRecvBehaviorByContactID(ChId,RadioID,Priority,Duty,AlertMode,VoiceStorage,SigType) values('{0}','{1}','{2}','{3}','{4}','{5}','{6}');",
                    0, id, 0,0,tmpAlertMode,1,-1));

                //Convert the Bluetooth settings
                BLEBiz biz = new BLEBiz(m_ppsDbFile);
                // BLEBiz reads the settings from the profile DB file. The device table is emptied
                // first, so after execution it holds exactly the one row inserted next.
                BLESetting bleSetting = biz.getBLESetting();

                sqlList.Add(String.Format("Delete from tabBleParamSetting;"));

                // Only BleName is passed through Common.Common.convertToDBName. The firmware
                // version and name are quoted, and the other three values are formatted in bare.
                sqlList.Add(String.Format("Insert into tabBleParamSetting values ({0},{1},'{2}','{3}',{4});", bleSetting.BlePair, bleSetting.UserSettingAdvertiseStatus,
                    bleSetting.BleFwVer, Common.Common.convertToDBName(bleSetting.BleName), bleSetting.BleAdvertiseTime));

                try
                {
                    // Every statement collected above goes to ExeNonQuery in one call. If it
                    // throws, the method returns false, and the finally block still runs.
                    db.ExeNonQuery(sqlList, 5000);
                }
                catch (Exception exc)
                {
                    db.Dispose();
                    return false;
                }
            }
            catch (Exception exc)
            {
                Log.exceptionToLog(exc);
                return false;
            }
            finally
            {
                db.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Adds fixed statements for each enabled tabDebugEntry row, chosen by its ID. IDs 1, 3 and
        /// 4 add a tabFunctionStatus item. ID 2 adds an item under BelongSettingItem 5 plus passive
        /// function 219. IDs 5 to 9 each add one passive function, 2085 to 2089 in order. Any other
        /// ID adds nothing, and a missing or empty table gives an empty list.
        /// </summary>
        protected List<string> convertDebugEntryParam()
        {
            List<string> sqlList = new List<string>();
            string tmpSql = "SELECT * FROM tabDebugEntry WHERE enable>0;";
            DataTable tabDebugEntry = m_ppsDb.ExcDataTable(tmpSql, "");
            if (tabDebugEntry != null && tabDebugEntry.Rows.Count > 0)
            {
                foreach (DataRow row in tabDebugEntry.Rows)
                {
                    switch (Convert.ToInt32(row["ID"].ToString()))
                    {
                        case 1:
                            // The serial is a subquery that is evaluated when the statement runs,
                            // one past the highest SettingItemSerial among rows whose ItemType is
                            // not 2. It therefore depends on the tabFunctionStatus rows inserted
                            // earlier in the same list.
                            sqlList.Add(string.Format("INSERT INTO tabFunctionStatus VALUES({0},(select MAX(SettingItemSerial)+1 from tabFunctionStatus where ItemType<>{1}),'DSP Debug',{2},{3},'{4}',{5});", 216, 2, 0, 0, "", 0));
                            break;
                        case 2:
                            // This serial is two past the highest SettingItemSerial among rows
                            // under BelongSettingItem 5, also evaluated at execution time.
                            sqlList.Add(string.Format("INSERT INTO tabFunctionStatus values({0},(select MAX(SettingItemSerial)+2 from tabFunctionStatus where BelongSettingItem=5),'BT Modem',{1},{2},{3},{4});", 708, 2, 0, 5, 0));
                            sqlList.Add(string.Format("INSERT INTO tabEnablePassiveWorkStationFunctions values ({0}, '');", 219));
                            break;
                        case 3:
                            sqlList.Add(string.Format("INSERT INTO tabFunctionStatus VALUES({0},(select MAX(SettingItemSerial)+1 from tabFunctionStatus where ItemType<>{1}),'External Speaker',{2},{3},'{4}',{5});", 215, 2, 0, 0, "", 0));
                            break;
                        case 4:
                            sqlList.Add(string.Format("INSERT INTO tabFunctionStatus VALUES({0},(select MAX(SettingItemSerial)+1 from tabFunctionStatus where ItemType<>{1}),'PCM Voice Rec.',{2},{3},'{4}',{5});", 225, 2, 0, 0, "", 0));
                            break;
                        case 5:
                            sqlList.Add(string.Format("INSERT INTO tabEnablePassiveWorkStationFunctions VALUES({0},'');", 2085));
                            break;
                        case 6:
                            sqlList.Add(string.Format("INSERT INTO tabEnablePassiveWorkStationFunctions VALUES({0},'');", 2086));
                            break;
                        case 7:
                            sqlList.Add(string.Format("INSERT INTO tabEnablePassiveWorkStationFunctions VALUES({0},'');", 2087));
                            break;
                        case 8:
                            sqlList.Add(string.Format("INSERT INTO tabEnablePassiveWorkStationFunctions VALUES({0},'');", 2088));
                            break;
                        case 9:
                            sqlList.Add(string.Format("INSERT INTO tabEnablePassiveWorkStationFunctions VALUES({0},'');", 2089));
                            break;
                    }
                }
            }
            return sqlList;
        }

        /// <summary>
        /// Takes the passive-workstation base rows from the data DB without any model filter,
        /// passes them through GetEnableFunctionList with the model and function tables, and turns
        /// each returned PassiveFuncID into one row with an empty Note.
        /// </summary>
        protected List<string> convertEnablePassiveWSFunctions(DataTable tabMfgProductCode, DataTable tabFunctionList)
        {
            List<string> sqlList = new List<string>();
            string tmpSql = "";
            tmpSql = String.Format("select * from tabEnablePassiveWorkStationFunctionsBase;");
            DataTable tabEnablePassiveWorkStationFunctions = m_dataDb.ExcDataTable(tmpSql, "");

            if (tabEnablePassiveWorkStationFunctions != null)
            {
                DataTable dt = GetEnableFunctionList(tabEnablePassiveWorkStationFunctions, tabMfgProductCode, tabFunctionList);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sqlList.Add(string.Format("insert into tabEnablePassiveWorkStationFunctions(FunctionID, Note) values('{0}','');",
                        dt.Rows[i]["PassiveFuncID"]));
                }
            }
            return sqlList;
        }

        /// <summary>
        /// Keeps OTA menu rows only when their Model text contains the model string, compared
        /// case-insensitively. Unlike the other menu converters, an empty Model matches only an
        /// empty model string. With no product-code row nothing is kept. The surviving rows get
        /// OTAMenuSerial 1, 2, ... in DefaultOrder, all enabled.
        /// </summary>
        protected List<string> convertOtaMenu(DataTable tabMfgProductCode, DataTable tabFunctionList)
        {
            List<string> sqlList = new List<string>();
            string tmpSql = "";
            tmpSql = String.Format("select * from tabOtaMenuBase order by DefaultOrder ASC;");
            DataTable tabOtaMenuBase = m_dataDb.ExcDataTable(tmpSql, "");
            DataTable tabOtaMenusBase = tabOtaMenuBase.Clone();
            if (tabMfgProductCode != null && tabMfgProductCode.Rows.Count > 0)
            {
                string strModel = tabMfgProductCode.Rows[0]["ProductSeriesCode"].ToString() + tabMfgProductCode.Rows[0]["ProductSeriesNo"].ToString();
                foreach (DataRow dr in tabOtaMenuBase.Rows)
                {
                    string drModel = dr["Model"].ToString();
                    // A model string of "PX41" matches a Model of "px41/px50", because both sides
                    // are upper-cased before the substring test.
                    if (drModel.ToUpper().Contains(strModel.ToUpper()))
                    {
                        tabOtaMenusBase.ImportRow(dr);
                    }
                }
            }
            if (tabOtaMenusBase != null)
            {
                DataTable dt = GetEnableFunctionList(tabOtaMenusBase, tabMfgProductCode, tabFunctionList);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sqlList.Add(string.Format("insert into tabOtaMenuList(OTAMenuSerial,OTASettingId,Enable) values('{0}','{1}','{2}');", i+1,
                        dt.Rows[i]["SettingID"], 1));
                }
            }
            return sqlList;
        }

        /// <summary>
        /// Special menu rows are not filtered by model here. The rows GetEnableFunctionList returns
        /// become tabSpecialMenuLayout entries with IDs 1, 2, ... in DefaultOrder.
        /// </summary>
        protected List<string> convertSpecialMenu(DataTable tabMfgProductCode, DataTable tabFunctionList)
        {
            List<string> sqlList = new List<string>();
            string tmpSql = "";
            tmpSql = String.Format("select * from tabSpecialMenuBase order by DefaultOrder ASC;");
            DataTable tabSpecialMenuBase = m_dataDb.ExcDataTable(tmpSql, "");

            if (tabSpecialMenuBase != null)
            {
                DataTable dt = GetEnableFunctionList(tabSpecialMenuBase, tabMfgProductCode, tabFunctionList);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sqlList.Add(string.Format("insert into tabSpecialMenuLayout(ID,ItemKey) values('{0}','{1}');", i+1,
                        dt.Rows[i]["ItemKey"]));
                }
            }
            return sqlList;
        }

        /// <summary>
        /// Keeps rows whose Model is empty or contains the model string. It then writes each
        /// distinct SettingID once, in DefaultOrder, all enabled.
        /// </summary>
        protected List<string> convertFunctionSetting(DataTable tabMfgProductCode, DataTable tabFunctionList)
        {
            List<string> sqlList = new List<string>();
            string tmpSql = "";
            tmpSql = String.Format("select * from tabFunctionSettingBase order by DefaultOrder ASC;");
            DataTable tabFunctionSettingBaseTmp = m_dataDb.ExcDataTable(tmpSql, "");
            DataTable tabFunctionSettingBase = tabFunctionSettingBaseTmp.Clone();
            if (tabMfgProductCode != null && tabMfgProductCode.Rows.Count > 0)
            {
                string strModel = tabMfgProductCode.Rows[0]["ProductSeriesCode"].ToString() + tabMfgProductCode.Rows[0]["ProductSeriesNo"].ToString();
                foreach (DataRow dr in tabFunctionSettingBaseTmp.Rows)
                {
                    string drModel = dr["Model"].ToString();
                    if (drModel == null || drModel == "" || drModel.ToUpper().Contains(strModel.ToUpper()))
                    {
                        tabFunctionSettingBase.ImportRow(dr);
                    }
                }
            }
            if (tabFunctionSettingBase != null)
            {
                DataTable dt = GetEnableFunctionList(tabFunctionSettingBase, tabMfgProductCode, tabFunctionList);

                Dictionary<string, int> m = new Dictionary<string, int>();
                int k = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    string settingID = dt.Rows[i]["SettingID"].ToString();
                    // Only the first row of each SettingID is written, and the serial k counts
                    // written rows, not input rows. SettingIDs 5, 5, 9 give serial 1 for 5 and
                    // serial 2 for 9.
                    if (m.ContainsKey(settingID)) continue;
                    m.Add(settingID, 0);
                    k++;

                    sqlList.Add(string.Format("INSERT INTO tabFunctionSettingList(SettingItemSerial,FuncSettingId,Enable) values('{0}','{1}','{2}');",
                        k, settingID, 1));
                }
            }
            return sqlList;
        }

        /// <summary>
        /// Builds a two-level status list. Top-level rows, those with a null BelongSettingItem,
        /// pass the model filter and GetEnableFunctionList and are renumbered. Each parent with
        /// HasChild=1 then pulls its child rows from the data DB, filters them by model, and
        /// appends them with DefaultOrder values that share the parent's parity.
        /// </summary>
        protected List<string> convertFunctionStatus(DataTable tabMfgProductCode, DataTable tabFunctionList)
        {
            List<string> sqlList = new List<string>();
            string tmpSql = "";
            tmpSql = String.Format("select * from tabFunctionStatusBase where BelongSettingItem is null order by DefaultOrder ASC;");
            DataTable tabFunctionStatusBaseTmp = m_dataDb.ExcDataTable(tmpSql, "");
            DataTable tabFunctionStatusBase = tabFunctionStatusBaseTmp.Clone();
            if (tabMfgProductCode != null && tabMfgProductCode.Rows.Count > 0)
            {
                string strModel = tabMfgProductCode.Rows[0]["ProductSeriesCode"].ToString() + tabMfgProductCode.Rows[0]["ProductSeriesNo"].ToString();
                foreach (DataRow dr in tabFunctionStatusBaseTmp.Rows)
                {
                    string drModel = dr["Model"].ToString();
                    if (drModel == null || drModel == "" || drModel.ToUpper().Contains(strModel.ToUpper()))
                    {
                        tabFunctionStatusBase.ImportRow(dr);
                    }
                }
            }
            if (tabFunctionStatusBase != null && tabFunctionStatusBase.Rows.Count > 0)
            {
                DataTable dt = GetEnableFunctionList(tabFunctionStatusBase, tabMfgProductCode, tabFunctionList);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Numbering starts at 1 here, whereas convertMenu starts at 0, and the value
                    // is stored back into DefaultOrder as text.
                    dt.Rows[i].SetField("DefaultOrder", (i + 1).ToString());
                }
                // Only parents flagged HasChild=1 are expanded, with one child query per parent.
                // The array is taken before any child is imported, so imported children are not
                // expanded again.
                DataRow[] rowPID = dt.Select("HasChild=1", "DefaultOrder ASC");
                foreach (DataRow PIDRow in rowPID)
                {
                    int serialPID = Convert.ToInt32(PIDRow["SettingItemId"].ToString());
                    tmpSql = String.Format("select * from tabFunctionStatusBase where BelongSettingItem = '{0}' order by DefaultOrder ASC;", serialPID);
                    DataTable tabFunctionStatusBasePIDTmp = m_dataDb.ExcDataTable(tmpSql, "");
                    DataTable tabFunctionStatusBasePID = tabFunctionStatusBasePIDTmp.Clone();
                    if (tabMfgProductCode != null && tabMfgProductCode.Rows.Count > 0)
                    {
                        string strModel = tabMfgProductCode.Rows[0]["ProductSeriesCode"].ToString() + tabMfgProductCode.Rows[0]["ProductSeriesNo"].ToString();
                        foreach (DataRow dr in tabFunctionStatusBasePIDTmp.Rows)
                        {
                            string drModel = dr["Model"].ToString();
                            if (drModel == null || drModel == "" || drModel.ToUpper().Contains(strModel.ToUpper()))
                            {
                                tabFunctionStatusBasePID.ImportRow(dr);
                            }
                        }
                    }
                    if (tabFunctionStatusBasePID != null && tabFunctionStatusBasePID.Rows.Count > 0)
                    {
                        int tempIndex = 0;
                        // Children count up by 2 from 2 when the parent's order is even, and from
                        // 1 when it is odd. A parent at order 4 gives its children 2, 4, 6, and a
                        // parent at order 3 gives 1, 3, 5.
                        if (Convert.ToInt32(PIDRow["DefaultOrder"].ToString()) % 2 == 0)
                        {
                            tempIndex = 2;
                        }
                        else
                        {
                            tempIndex = 1;
                        }
                        foreach (DataRow rowDetail in tabFunctionStatusBasePID.Rows)
                        {
                            rowDetail.SetField("DefaultOrder", tempIndex);
                            // ImportRow copies the child, with its new DefaultOrder, to the end of
                            // dt, so every child is written after all top-level rows.
                            dt.ImportRow(rowDetail);
                            tempIndex += 2;
                        }
                    }
                }
                foreach (DataRow row in dt.Rows)
                {
                    int settingID = Convert.ToInt32(row["SettingItemId"].ToString());

                    // Setting item 54 is never written to the device list, whether it is a parent
                    // or a child.
                    if (settingID == 54) continue;

                    // Each row is written with its DefaultOrder as the second value and a fixed 0
                    // as the last.
                    sqlList.Add(string.Format("insert into tabFunctionStatus values('{0}','{1}','{2}','{3}','{4}','{5}','{6}');",
                        row["SettingItemId"], (row["DefaultOrder"]), row["Name"], row["ItemType"], row["HasChild"],
                        row["BelongSettingItem"], 0));
                }
            }
            return sqlList;
        }

        /// <summary>
        /// Menu rows pass the same model filter as the status list. After GetEnableFunctionList
        /// they get DefaultOrder 0, 1, 2, ... and are laid out nine to a page, with a flat list
        /// layout as well.
        /// </summary>
        protected List<string> convertMenu(DataTable tabMfgProductCode, DataTable tabFunctionList)
        {
            List<string> sqlList = new List<string>();
            string tmpSql = "";
            tmpSql = String.Format("select * from tabMenuBase order by DefaultOrder ASC;");
            DataTable tabMenuBase = m_dataDb.ExcDataTable(tmpSql, "");
            DataTable tabMenusBase = tabMenuBase.Clone();
            if (tabMfgProductCode != null && tabMfgProductCode.Rows.Count > 0)
            {
                string strModel = tabMfgProductCode.Rows[0]["ProductSeriesCode"].ToString() + tabMfgProductCode.Rows[0]["ProductSeriesNo"].ToString();
                foreach (DataRow dr in tabMenuBase.Rows)
                {
                    string drModel = dr["Model"].ToString();
                    if (drModel == null || drModel == "" || drModel.ToUpper().Contains(strModel.ToUpper()))
                    {
                        tabMenusBase.ImportRow(dr);
                    }
                }
            }
            if (tabMenusBase != null)
            {
                DataTable dt = GetEnableFunctionList(tabMenusBase, tabMfgProductCode, tabFunctionList);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i].SetField("DefaultOrder", i.ToString());
                }
                int n = -1;
                foreach (DataRow row in dt.Rows)
                {
                    // Position is the order modulo 9, and the page number, which starts at -1,
                    // rises each time the position wraps to 0. Orders 0 to 8 land on page 0 at
                    // positions 0 to 8, order 9 on page 1 at position 0, and order 20 on page 2 at
                    // position 2.
                    int order = Convert.ToInt32(row["DefaultOrder"]) % 9;
                    if (order == 0)
                    {
                        n++;
                    }
                    sqlList.Add(string.Format("insert into tabMenuLayout(PageNo,Position,ItemKey) values('{0}','{1}','{2}');", n, order, row["ItemKey"].ToString()));
                    sqlList.Add(string.Format("insert into tabMenuListLayout(Position,ItemKey) values('{0}','{1}');", row["DefaultOrder"], row["ItemKey"]));
                }
            }
            return sqlList;
        }

        /// <summary>
        /// Runs the public-DB steps in a fixed order, each appending to one statement list. The
        /// first step that returns false ends the conversion with false before the DB file is
        /// opened, and its errorMsg stays local. Otherwise all statements run in one call, and an
        /// exception there also gives false.
        /// </summary>
        public override bool convertPublic(string u4publicDbFile)
        {
            List<string> sqlList = new List<string>();

            string errorMsg = "";

            // convertZone runs first. Its GetChannelAnnouncementID calls register custom
            // channel-announcement numbers in m_customChannelAnnouncementMap as it goes.
            if (!convertZone(ref sqlList, ref errorMsg)) return false;
            if (!convertContactsAndAddress(ref sqlList, ref errorMsg)) return false;
            if (!convertSelectiveCall(ref sqlList, ref errorMsg)) return false;
            if (!convertMultiProtocolCH(ref sqlList, ref errorMsg)) return false;
            if (!convertP25Trunking(ref sqlList, ref errorMsg)) return false;
            if (!convertMultiCHScan(ref sqlList, ref errorMsg)) return false;
            if (!convertAllBandScan(ref sqlList, ref errorMsg)) return false;
            if (!convertG4Function(ref sqlList, ref errorMsg)) return false;
            if (!convertFunction(ref sqlList, ref errorMsg)) return false;
            if (!convertDetailScreenItem(ref sqlList, ref errorMsg)) return false;
            if (!convertDispatchCenterManualAck(ref sqlList, ref errorMsg)) return false;
            if (!convertCustomAlertToneAndChannelAnnouncement(ref sqlList, ref errorMsg)) return false;
            if (!convertEncrytionKeySetting(ref sqlList, ref errorMsg)) return false;

            try
            {
                SQLiteDataBase db = new SQLiteDataBase(u4publicDbFile);
                db.ExeNonQuery(sqlList, 5000);
            }
            catch (Exception exc)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// After the profile contacts, this appends a fixed contact 65535 named 'All' with its
        /// background entry. It also adds receive-tone rows for contacts 0 and 65535, and one
        /// address each for signaling types 2, 4, 5, 7 and 8. If convertContacts fails, none of
        /// these are added.
        /// </summary>
        protected bool convertContactsAndAddress(ref List<string> u4sql, ref string errorMsg)
        {
            if (!convertContacts(ref u4sql, ref errorMsg)) return false;

            //Add All-Call contact in the converter since the current one excludes it
            u4sql.Add("INSERT INTO tabContactOfBackground VALUES(65535,0);");
            u4sql.Add("INSERT INTO tabContacts VALUES(65535,'All',0,2,0,'');");
            u4sql.Add("INSERT INTO tabRecvToneForContacts VALUES(0,1,37,'Default Tone',1,100,2,0,30000);");
            u4sql.Add("INSERT INTO tabRecvToneForContacts VALUES(65535,1,37,'Default Tone',1,100,2,0,30000);");
            u4sql.Add(String.Format("insert into tabContactAddr(ContactID, SignalingType, Address) values('{0}','{1}','{2}');",
                        65535, 2, "AAAAA"));
            u4sql.Add(String.Format("insert into tabContactAddr(ContactID, SignalingType, Address) values('{0}','{1}','{2}');",
                        65535, 4, "2164260863"));
            u4sql.Add(String.Format("insert into tabContactAddr(ContactID, SignalingType, Address) values('{0}','{1}','{2}');",
                        65535, 5, "65535"));
            u4sql.Add(String.Format("insert into tabContactAddr(ContactID, SignalingType, Address) values('{0}','{1}','{2}');",
                        65535, 7, "65535"));
            u4sql.Add(String.Format("insert into tabContactAddr(ContactID, SignalingType, Address) values('{0}','{1}','{2}');",
                        65535, 8, "2147549183"));
            return true;
        }
        /// <summary>
        /// Zones and their knobs: tabZone takes each zone under its number, tabKnobInfo each knob of
        /// a zone (ZoneKnobID zone*100+knob) with its name, receiving mode and channel announcement;
        /// the channel steps then set the knob's voice buffering and alert mode.
        /// </summary>
        protected virtual bool convertZone(ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                // Every ID of tabZone_New is in m_ZoneMap after init, because makeZoneMap reads
                // the same table, so the zone number is the map value rather than the profile ID.
                foreach (DataRow row in m_ppsDb.GetTableByName("tabZone_New").Rows)
                {
                    string zoneId = row["ID"].ToString();
                    u4sql.Add(string.Format("INSERT INTO tabZone(ID,Name) VALUES('{0}','{1}');", m_ZoneMap[zoneId], quoteText(row["Name"])));
                }
                foreach (DataRow row in m_ppsDb.GetTableByName("tabReceivingMode_NewG4").Rows)
                {
                    string zoneId = row["ZoneID"].ToString();
                    // Receiving-mode rows for zones outside the map are skipped. Their AlertToneID
                    // goes through GetChannelAnnouncementID, so the first custom announcement seen
                    // here is numbered 32.
                    if (!m_ZoneMap.ContainsKey(zoneId)) continue;
                    u4sql.Add(string.Format("INSERT INTO tabKnobInfo(ZoneKnobID,Name,RecvMode,ChVoiceID,VoiceBuffering,AlertMode) VALUES('{0}','{1}','{2}','{3}',0,0);",
                        m_ZoneMap[zoneId] * 100 + Convert.ToInt32(row["KnobIndex"]), quoteText(row["ChannelName"]),
                        quoteText(row["CurrentMode"]), GetChannelAnnouncementID(row["AlertToneID"].ToString())));
                }
            }
            catch (Exception ex)
            {
                errorMsg = "convertZone Error:" + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>Selective call and monitor channels (tabSingleConvCHKnob).</summary>
        protected virtual bool convertSelectiveCall(ref List<string> u4sql, ref string errorMsg)
        {
            // Passes the column that holds this table's protocol id to convertConvChannel.
            return convertConvChannel(m_ppsDb.GetTableByName("tabSingleConvCHKnob"), "ProtocolSettingID", ref u4sql, ref errorMsg);
        }

        /// <summary>Multi selective call and monitor channels (tabAdvancedConvCHKnob), by their digital protocol.</summary>
        protected virtual bool convertMultiProtocolCH(ref List<string> u4sql, ref string errorMsg)
        {
            // Uses the digital-protocol column instead, so the SigType comes from the advanced
            // knob's digital protocol.
            return convertConvChannel(m_ppsDb.GetTableByName("tabAdvancedConvCHKnob"), "DigitalProtocolSettingID", ref u4sql, ref errorMsg);
        }

        /// <summary>
        /// A conventional channel: its frequency (tabConvFreqList) and protocol in tabConvChannel, its
        /// knob's voice buffering and alert mode, and its groups, in their order, as the contacts it
        /// receives (tabRecvGroupList).
        /// </summary>
        protected bool convertConvChannel(DataTable tabKnob, string protocolColumn, ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                DataTable tabConvFreqList = m_ppsDb.GetTableByName("tabConvFreqList");
                DataTable tabProtocolSetting = m_ppsDb.GetTableByName("tabProtocolSetting");
                DataTable tabChannelGroup = m_ppsDb.GetTableByName("tabChannelGroup");
                // Only knobs whose ChannelID received a number in makeChannelMap are converted,
                // under that number.
                foreach (DataRow row in tabKnob.Rows)
                {
                    string channelId = row["ChannelID"].ToString();
                    if (!m_channelMap.ContainsKey(channelId)) continue;
                    int ch = m_channelMap[channelId];
                    DataRow[] protocol = tabProtocolSetting.Select(string.Format("ID='{0}'", quoteText(row[protocolColumn])));
                    // A protocol id with no tabProtocolSetting row gives SigType 0.
                    int sigType = protocol.Length > 0 ? Convert.ToInt32(protocol[0]["ProtocolType"]) : 0;
                    DataRow[] freq = tabConvFreqList.Select(string.Format("FreqID='{0}'", quoteText(row["ConvFreqID"])));
                    // Without a frequency row no tabConvChannel row is written. The knob info and
                    // the received groups are still added for the channel.
                    if (freq.Length > 0)
                    {
                        u4sql.Add(string.Format("INSERT INTO tabConvChannel(ChannelID,RxFreq,TxFreq,RxBandWidth,TxBandWidth,TransmitMode,SigType,TxPowerLevel) VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}');",
                            ch, quoteText(freq[0]["RxFreq"]), quoteText(freq[0]["TxFreq"]), quoteText(freq[0]["RxBandWidth"]), quoteText(freq[0]["TxBandWidth"]),
                            quoteText(freq[0]["TransmitMode"]), sigType, quoteText(row["TxPowerLevel"])));
                    }
                    u4sql.Add(knobInfoSql(ch, row));
                    // Groups are taken in SeqNo order, and those not in m_groupMap are skipped. A
                    // group with a null SigType inherits the channel's, and SigID is always 65535.
                    foreach (DataRow group in tabChannelGroup.Select(string.Format("ChannelID='{0}'", quoteText(channelId)), "SeqNo ASC"))
                    {
                        string groupId = group["GroupID"].ToString();
                        if (!m_groupMap.ContainsKey(groupId)) continue;
                        u4sql.Add(string.Format("INSERT INTO tabRecvGroupList(ZoneKnobID,SigID,SigType,ContactID,SeqNo) VALUES('{0}','{1}','{2}','{3}','{4}');",
                            ch, 65535, group.IsNull("SigType") ? sigType : Convert.ToInt32(group["SigType"]), m_groupMap[groupId], quoteText(group["SeqNo"])));
                    }
                }
            }
            catch (Exception ex)
            {
                errorMsg = "convertConvChannel Error:" + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// P25 trunking channels: the channel's system (tabP25TChannel), the system's control
        /// channels (from the system's own DB) and the talk groups the channel receives.
        /// </summary>
        protected virtual bool convertP25Trunking(ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                DataTable tabP25TrunkingSecurity = m_ppsDb.GetTableByName("tabP25TrunkingSecurity");
                DataTable tabChannelGroup = m_ppsDb.GetTableByName("tabChannelGroup");
                foreach (DataRow row in m_ppsDb.GetTableByName("tabP25TrunkingSystemKnob").Rows)
                {
                    string channelId = row["ChannelID"].ToString();
                    if (!m_channelMap.ContainsKey(channelId)) continue;
                    int ch = m_channelMap[channelId];
                    string sysId = row["P25TrunkingID"].ToString();
                    // The system's WACN, system id and name come from tabP25TrunkingSecurity.
                    // Without a match no tabP25TChannel row is written, but the control channels,
                    // knob info and groups still are.
                    DataRow[] system = tabP25TrunkingSecurity.Select(string.Format("P25TrunkingID='{0}'", quoteText(sysId)));
                    if (system.Length > 0)
                    {
                        u4sql.Add(string.Format("INSERT INTO tabP25TChannel(ChannelID,WacnID,SystemID,SystemName) VALUES('{0}','{1}','{2}','{3}');",
                            ch, quoteText(system[0]["WacnID"]), quoteText(system[0]["SystemID"]), quoteText(system[0]["SystemName"])));
                    }
                    // Opens a separate SQLite DB for each trunking system at the path
                    // getTrunkingDBPath returns, and copies every control channel in it under this
                    // channel's number. A knob repeated for the same system opens it again.
                    foreach (DataRow control in new SQLiteDataBase(getTrunkingDBPath(sysId)).GetTableByName("tabP25TrunkingControlCH").Rows)
                    {
                        u4sql.Add(string.Format("INSERT INTO tabP25TControlCH(ChannelID,RxFreq,RxBandWidth,TxFreq,TxBandWidth) VALUES('{0}','{1}','{2}','{3}','{4}');",
                            ch, quoteText(control["RxFreq"]), quoteText(control["RxBandWidth"]), quoteText(control["TxFreq"]), quoteText(control["TxBandWidth"])));
                    }
                    u4sql.Add(knobInfoSql(ch, row));
                    foreach (DataRow group in tabChannelGroup.Select(string.Format("ChannelID='{0}'", quoteText(channelId)), "SeqNo ASC"))
                    {
                        // Groups are looked up as "systemId_GroupID", so system "S1" and group
                        // "10" give "S1_10", the key form getGroupRow(SystemId, GroupID) also
                        // builds. Every group is written with SigType P25T.
                        string groupKey = string.Format("{0}_{1}", sysId, group["GroupID"]);
                        if (!m_groupMap.ContainsKey(groupKey)) continue;
                        u4sql.Add(string.Format("INSERT INTO tabRecvGroupList(ZoneKnobID,SigID,SigType,ContactID,SeqNo) VALUES('{0}','{1}','{2}','{3}','{4}');",
                            ch, 65535, (int)ProtocolType.P25T, m_groupMap[groupKey], quoteText(group["SeqNo"])));
                    }
                }
            }
            catch (Exception ex)
            {
                errorMsg = "convertP25Trunking Error:" + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>Scan knobs (tabMultiChannelScan): the channels they scan, in scan order (tabScanList).</summary>
        protected virtual bool convertMultiCHScan(ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                DataTable tabMultiCHScanList = m_ppsDb.GetTableByName("tabMultiCHScanList");
                foreach (DataRow row in m_ppsDb.GetTableByName("tabMultiChannelScan").Rows)
                {
                    string zoneId = row["ZoneID"].ToString();
                    if (!m_ZoneMap.ContainsKey(zoneId)) continue;
                    // Scan knobs get ids by the same zone*100+KnobIndex rule as channels, so zone
                    // number 2 and knob 7 give 207.
                    int zoneKnobId = m_ZoneMap[zoneId] * 100 + Convert.ToInt32(row["KnobIndex"]);
                    u4sql.Add(knobInfoSql(zoneKnobId, row));
                    // Matches the scan list rows by zone and knob index, sorted by ScanOrder, and
                    // drops entries whose channel has no number in m_channelMap.
                    foreach (DataRow scan in tabMultiCHScanList.Select(string.Format("ZoneID='{0}' AND KnobIndex='{1}'", quoteText(zoneId), row["KnobIndex"]), "ScanOrder ASC"))
                    {
                        if (!m_channelMap.ContainsKey(scan["ChannelID"].ToString())) continue;
                        u4sql.Add(string.Format("INSERT INTO tabScanList(ZoneKnobID,ScanOrder,ChannelID) VALUES('{0}','{1}','{2}');",
                            zoneKnobId, quoteText(scan["ScanOrder"]), m_channelMap[scan["ChannelID"].ToString()]));
                    }
                }
            }
            catch (Exception ex)
            {
                errorMsg = "convertMultiCHScan Error:" + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>The functions of the profile's pager (tabFunctionList) and whether each is on.</summary>
        protected virtual bool convertG4Function(ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                // Copies every FunctionID/Enable row as text, with single quotes doubled.
                foreach (DataRow row in m_ppsDb.GetTableByName("tabFunctionList").Rows)
                {
                    u4sql.Add(string.Format("INSERT INTO tabFunctionList(FunctionID,Enable) VALUES('{0}','{1}');", quoteText(row["FunctionID"]), quoteText(row["Enable"])));
                }
            }
            catch (Exception ex)
            {
                errorMsg = "convertG4Function Error:" + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// The general settings in the tables of this DB version, the ones updateDataToPPS reads
        /// back: each device table and column takes the profile table's column.
        /// </summary>
        protected virtual bool convertFunction(ref List<string> u4sql, ref string errorMsg)
        {
            // Each row holds the device table, its columns, the profile table and its columns.
            // Columns pair by position, so the two lists in a row must have the same count.
            string[,] settings = {
                { "tabDutySetting", "DutyStatus,DutyCycle,StartTimeHr,StartTimeMin,EndTimeHr,EndTimeMin,OffDutyRecord", "tabDutyStatusSetting", "DefaultDutyStatus,DutyCycle,StartTimeHr,StartTimeMin,EndTimeHr,EndTimeMin,OffDutyRecordFlag" },
                { "tabKeypadLockSetting", "AutoKeyPadLock", "tabKeypadLockSetting", "AutoKeypadLock" },
                { "tabFunctionsOnOff", "showMsgContentOn", "tabTextMessage", "IsAutoShow" },
                { "tabBackLightModeSetting", "Mode,BrightnessLevel", "tabBacklightModeSettings", "Mode,BrightLevel" },
                { "tabBackLightSettings", "DefaultTime", "tabBacklightSettings", "DefaultTime" },
                { "tabDateTimeSetting", "date_format,hour_format", "tabDateTimeSetting", "date_format,hour_format" },
                { "tabImageBoxSetting", "HdphotoPercentForShow", "tabImageMessage", "HdphotoPercentForShow" },
                { "tabVoiceMemoSettings", "playOption", "tabVoiceMemoSetting", "PlayOption" },
                { "tabOutRangeSetting", "InOutRangeAlert", "tabOutRangeSetting", "InOutRangeAlert" },
            };
            try
            {
                // Reads only the first row of each profile table, and skips a table that is
                // missing or empty. A profile Mode of 1 and BrightLevel of 3 give "UPDATE
                // tabBackLightModeSetting SET Mode='1',BrightnessLevel='3';". A profile column
                // that is missing, or a shorter profile list, throws and returns false.
                for (int i = 0; i < settings.GetLength(0); i++)
                {
                    DataTable table = m_ppsDb.GetTableByName(settings[i, 2]);
                    if (table == null || table.Rows.Count == 0) continue;
                    string[] deviceColumns = settings[i, 1].Split(',');
                    string[] profileColumns = settings[i, 3].Split(',');
                    List<string> values = new List<string>();
                    for (int c = 0; c < deviceColumns.Length; c++)
                    {
                        values.Add(string.Format("{0}='{1}'", deviceColumns[c], quoteText(table.Rows[0][profileColumns[c]])));
                    }
                    // The UPDATE has no WHERE clause, so every row of the device table takes these
                    // values.
                    u4sql.Add(string.Format("UPDATE {0} SET {1};", settings[i, 0], string.Join(",", values)));
                }
            }
            catch (Exception ex)
            {
                errorMsg = "convertFunction Error:" + ex.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// 转换所有频带扫描信息
        /// </summary>
        /// <param name="convertAllBandScanSql"></param>
        /// <param name="errorMsg"></param>
        protected virtual bool convertAllBandScan(ref List<string> convertAllBandScanSql, ref string errorMsg)
        {
            String channelId;
            int newZRChannelId;
            String zoneId;
            String knobIndex;
            int bandWide;

            DataTable tabAllBandScanCHKnobs = m_ppsDb.GetTableByName("tabAllBandScanCHKnob");
            DataTable tabAllBandScanBandParams = m_ppsDb.GetTableByName("tabAllBandScanBandParam");
            DataTable tabAllBandScanProtocolParams = m_ppsDb.GetTableByName("tabAllBandScanProtocolParam");

            // Handles each all-band scan knob in turn: its knob info first, then one scan
            // parameter row per band, then the receive entries for its enabled protocols.
            foreach (DataRow row in tabAllBandScanCHKnobs.Rows)
            {
                //异常处理 20170411
                if (!convertFreeScanKnobInfo(row, ref convertAllBandScanSql, ref errorMsg))
                {
                    return false;
                }

                channelId = row["ChannelID"].ToString();
                // The channel was numbered by makeChannelMap from tabAllBandScanCHKnob, the table
                // iterated here. Its number serves both as AllBandScanSettingID and as
                // VirtualChId.
                newZRChannelId = m_channelMap[channelId];
                zoneId = row["ZoneID"].ToString();
                knobIndex = row["KnobIndex"].ToString();
                bandWide = Int32.Parse(row["BandWide"].ToString());

                //频带起止范围
                DataRow[] bandRows = tabAllBandScanBandParams.Select(string.Format("ChannelID='{0}'", quoteText(row["ChannelID"])));
                if (bandRows != null &&
                    bandRows.Length > 0)
                {
                    //遍历
                    foreach (DataRow bandRow in bandRows)
                    {
                        convertAllBandScanSql.Add(string.Format(@"
INSERT INTO tabAllBandScanParam(AllBandScanSettingID,StartFreq,EndFreq,StepSize,BandWidth,StayTime,RxPauseBetweenScanPaths,VirtualChId,AutoContinueTime,SeqId,RecvAllFlag,EovTimeout,DMRCompatibility,DMRVocoder)
VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}','{11}',1,1);",
                            newZRChannelId,
                            quoteText(bandRow["StartFreq"]),
                            quoteText(bandRow["EndFreq"]),
                            quoteText(bandRow["StepSize"]),
                            bandWide,
                            quoteText(row["StayTime"]),
                            quoteText(row["RxPauseBetweenScanPaths"]),
                            newZRChannelId,
                            quoteText(row["AutoContinueTime"]),
                            quoteText(bandRow["SeqNo"]),
                            1,
                            1000));
                    }
                }

                //处理协议的接收组列表
                //把数据带过来
                DataRow[] protocolRows = tabAllBandScanProtocolParams.Select(string.Format("OnOff='1' AND ChannelID='{0}'", quoteText(row["ChannelID"])));
                if (protocolRows != null && protocolRows.Length > 0)
                {
                    foreach (DataRow protocolRow in protocolRows)
                    {
                        ProtocolType pubProtocolType = (ProtocolType)Int32.Parse(protocolRow["ProtocolType"].ToString());
                        int wl20ProtocolType = (int)pubProtocolType;

                        convertAllBandScanSql.Add(string.Format(@"
INSERT INTO tabRecvGroupList(ZoneKnobID,SigID,SigType,ContactID,SeqNo)
VALUES('{0}','{1}','{2}','{3}','{4}');",
                                newZRChannelId,
                                65535,
                                wl20ProtocolType,
                                65535,
                                0));

                        // For DMR, this UPDATE runs after the band inserts and overrides every
                        // band row of this channel. Vocoder 2 gives vocoder 1 with compatibility
                        // 1. Vocoder 1 gives vocoder 1 with compatibility 0. Vocoder 0 gives 0 for
                        // both. Any other value keeps 1 and 1.
                        if (pubProtocolType == ProtocolType.DMR)
                        {
                            //DMR选项处理
                            int dmrVocoder = 1, dmrCMPCallType = 1;
                            switch (Convert.ToInt32(protocolRow["Vocoder"].ToString()))
                            {
                                case 2://AMBE_PLUS2
                                    dmrVocoder = 1;//AMBE_PLUS2
                                    dmrCMPCallType = 1;
                                    break;
                                case 1://AMBE_PLUS
                                    dmrVocoder = 1;//AMBE_PLUS2
                                    dmrCMPCallType = 0;
                                    break;
                                case 0://AMBE
                                    dmrVocoder = 0;//AMBE
                                    dmrCMPCallType = 0;
                                    break;
                            }

                            convertAllBandScanSql.Add(string.Format(@"UPDATE tabAllBandScanParam SET DMRCompatibility='{1}',DMRVocoder='{2}' WHERE AllBandScanSettingID='{0}';",
                            newZRChannelId,
                            dmrCMPCallType,
                            dmrVocoder) + Environment.NewLine);
                        }
                    }
                }
                else
                {
                    //没签位置，强制插入NONE，避免都不选时出错
                    convertAllBandScanSql.Add(string.Format(@"
INSERT INTO tabRecvGroupList(ZoneKnobID,SigID,SigType,ContactID,SeqNo)
VALUES('{0}','{1}','{2}','{3}','{4}');",
                                newZRChannelId,
                                65535,
                                0,
                                65535,
                                0));
                }

            }
            return true;
        }

        /// <summary>
        /// Doubles single quotes, so text can sit inside a '...' literal in both SQL and
        /// DataTable.Select filters. "it's" becomes "it''s", and null becomes an empty string.
        /// </summary>
        protected static string quoteText(object value)
        {
            return value == null ? string.Empty : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Copies the detail-screen items except those with Item 5 under RecvMode 3, 4, 5 or 6.
        /// &amp;&amp; binds tighter than ||, so each mode/item pair is tested on its own.
        /// </summary>
        protected virtual bool convertDetailScreenItem(ref List<string> u4sql, ref string errorMsg)
        {
            DataTable table = m_ppsDb.GetTableByName("tabDetailScreenItem");
            if (table != null && table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    int netMode, Recvitem;
                    netMode = int.Parse(row["RecvMode"].ToString());
                    Recvitem = int.Parse(row["Item"].ToString());
                    if (netMode == 3 && Recvitem == 5 || netMode == 4 && Recvitem == 5 || netMode == 5 && Recvitem == 5 || netMode == 6 && Recvitem == 5)
                    {
                        continue;
                    }

                    u4sql.Add(string.Format(
                    "INSERT INTO tabDetailScreenItem(Style, RecvMode, Item, ItemIndex, ContentColor, FontSize, BackgroundColor, LineHeight, Alignment)"
                        + "VALUES('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}');",
                        new object[]{
                                     quoteText(row["Style"]),
                                     quoteText(row["RecvMode"]),
                                     quoteText(row["Item"]),
                                     quoteText(row["ItemIndex"]),
                                     quoteText(row["ContentColor"]),
                                     quoteText(row["FontSize"]),
                                     quoteText(row["BackgroundColor"]),
                                     quoteText(row["LineHeight"]),
                                     quoteText(row["Alignment"])
                        }));
                }
            }
            return true;
        }

        protected virtual bool convertDispatchCenterManualAck(ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                // Manual ACK texts become messages 1, 2, ... in table row order, with their quotes
                // doubled.
                DataTable table = m_ppsDb.GetTableByName("tabDispathCenterManualAck");
                if (table != null && table.Rows.Count > 0)
                {
                    for (int i = 0; i < table.Rows.Count; i++)
                    {
                        string text = table.Rows[i]["text"].ToString().Replace("'", "''");
                        u4sql.Add(string.Format("INSERT INTO tabManualACKContent(MessageID,MessageContent) values('{0}','{1}');", (i + 1), text));
                    }
                }

                DataTable tableAckKeepTime = m_ppsDb.GetTableByName("tabDispathCenterACK");
                // The keep time comes from the first row of tabDispathCenterACK only, and it must
                // convert to an integer.
                if (tableAckKeepTime != null && tableAckKeepTime.Rows.Count > 0)
                {
                    u4sql.Add(string.Format("UPDATE tabFuncParam SET ManualACKKeepTime='{0}';", Convert.ToInt32(tableAckKeepTime.Rows[0]["manualAckKeeptime"].ToString())));
                }
            }
            catch (Exception e)
            {
                errorMsg = "convertDispatchCenterManualAck Error:" + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// An empty id gives 0. An id that Common.Common.isOnlyNumberString accepts and that is
        /// shorter than six characters is returned as its integer, so "12" gives 12. Any other id
        /// needs a file at PathsManagement.AlertTonePath, or it gives 0. A new custom id is
        /// numbered 100 plus the count so far, so the first is 100 and the second 101, and a
        /// repeated id returns its stored number.
        /// </summary>
        protected override  int GetAlertToneID(string alertToneID)
        {
            if (String.IsNullOrEmpty(alertToneID)) return 0;
            if (Common.Common.isOnlyNumberString(alertToneID) && alertToneID.Length < 6)
            {
                return Convert.ToInt32(alertToneID);
            }

            if (!File.Exists(PathsManagement.AlertTonePath(alertToneID, m_ppsDbFile))) return 0;

            if (!m_customAlertToneMap.ContainsKey(alertToneID)) m_customAlertToneMap.Add(alertToneID, 100 + m_customAlertToneMap.Count);
            return m_customAlertToneMap[alertToneID];
        }

        /// <summary>
        /// Follows the same rules as GetAlertToneID, but numbers from 32 and needs a .wav in a
        /// folder named after the profile DB with ".db" removed. A profile "C:\p\a.db" and id "x1"
        /// give "C:\p\a\x1.wav".
        /// </summary>
        protected override int GetChannelAnnouncementID(string alertToneID)
        {
            if (String.IsNullOrEmpty(alertToneID)) return 0;
            if (Common.Common.isOnlyNumberString(alertToneID) && alertToneID.Length < 6)
            {
                return Convert.ToInt32(alertToneID);
            }

            string filePath = string.Format("{0}\\{1}.wav", m_ppsDbFile.Replace(".db", ""), alertToneID);
            if (!File.Exists(filePath)) return 0;

            if (!m_customChannelAnnouncementMap.ContainsKey(alertToneID)) m_customChannelAnnouncementMap.Add(alertToneID, 32 + m_customChannelAnnouncementMap.Count);
            return m_customChannelAnnouncementMap[alertToneID];
        }

        /// <summary>
        /// A number assigned to a custom tone maps back to its id and then to its G4-Tone name. Any
        /// other nonzero number is formatted from its decimal text, and 0 gives an empty name.
        /// </summary>
        protected string AlertToneFileName(int alertToneID)
        {
            if (alertToneID == 0) return "";
            foreach (string id in m_customAlertToneMap.Keys)
            {
                if (m_customAlertToneMap[id] == alertToneID)
                {
                    return AlertToneFileName(id);
                }
            }
            return AlertToneFileName(alertToneID.ToString());
        }

        protected string AlertToneFileName(string alertToneID)
        {
            // Accepted numeric ids shorter than six characters become "AlertTone<id>.dat", so "7"
            // gives "AlertTone7.dat". Registered custom ids become "G4-Tone-" plus their number
            // padded to three digits, such as "G4-Tone-100". Unknown ids give an empty string.
            if (Common.Common.isOnlyNumberString(alertToneID) && alertToneID.Length < 6) return string.Format("AlertTone{0}.dat", alertToneID);
            if (!m_customAlertToneMap.ContainsKey(alertToneID)) return "";
            return string.Format("G4-Tone-{0}", m_customAlertToneMap[alertToneID].ToString().PadLeft(3, '0'));
        }

        /// <summary>
        /// Maps each registered custom id to the file name its device number uses. Alert tones are
        /// added first, so an id registered in both maps keeps its tone name. Only ids registered
        /// by earlier GetAlertToneID or GetChannelAnnouncementID calls appear.
        /// </summary>
        public override Dictionary<string, string> getToneMap() {
            Dictionary<string, string> toneMap = new Dictionary<string, string>();
            string id;

            foreach (string alertToneID  in m_customAlertToneMap.Keys) {
                id = alertToneID;
                if (!toneMap.ContainsKey(id)) toneMap.Add(id, AlertToneFileName(id));
            }

            foreach (string channelAnnouncementID in m_customChannelAnnouncementMap.Keys)
            {
                id = channelAnnouncementID;
                // Channel announcements become "G4-ChVoice-" plus their number padded to three
                // digits, so 32 gives "G4-ChVoice-032".
                if (!toneMap.ContainsKey(id)) toneMap.Add(id, string.Format("G4-ChVoice-{0}", m_customChannelAnnouncementMap[id].ToString().PadLeft(3, '0')));
            }

            return toneMap;
        }
    }
}
