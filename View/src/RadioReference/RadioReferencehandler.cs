/*
 * Imports RadioReference data into SQLite-backed radio profiles. dealWithTrunking takes one
 * trunked system's sites, control-channel frequencies and talkgroups and checks them against the
 * profile's band. It then creates a separate trunking database through
 * P25TSyetemTotal.newP25Trunking, fills its system, site, control-channel and group tables,
 * registers the system in the profile's tabP25TrunkingSecurity table, and can add one zone whose
 * first knob scans the system. dealWithAgency filters conventional frequencies by the product's
 * enabled protocols, mode, tone and band, then turns each remaining one into a monitor-mode knob,
 * eight per zone, sharing frequency, protocol, group and TGID-list rows. Both methods build rows
 * in DataTables through the private add helpers, save them with SaveDataTableEx, and report the
 * outcome through PPSMessageBox.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using RadioReference.ServiceReference;
using Raldafen.SQLite;
using View.P25TSystem;
using Raldafen.Controls;
using View.Zone;
using View.Common;
using Raldafen.PPSLog;
using View.Profile;

namespace View.RadioReference
{
    /// <summary>
    /// Static helpers with no instance state; the only field is the cdcss code list read by
    /// dealWithAgency.
    /// </summary>
    public class RadioReferencehandler
    {
        /// <summary>
        /// DPL codes accepted on import, written as octal strings. dealWithAgency parses each entry
        /// with Convert.ToInt32(str, 8) into a list of integers. A DPL frequency whose own code,
        /// also parsed as octal, is not in that list is dropped and named in the unsupported-DPL
        /// reason.
        /// </summary>
        public static string[] cdcss = { "0023", "0025", "0026", "0031", "0032", "0036", "0043", "0047", "0051", "0053", "0054", "0065", "0071", "0072", "0073", "0074", "0114", "0115", "0116", "0122", "0125", "0131", "0132", "0134", "0143", "0145", "0152", "0155", "0156", "0162", "0165", "0172", "0174", "0205", "0212", "0223", "0225", "0226", "0243", "0244", "0245", "0246", "0251", "0252", "0255", "0261", "0263", "0265", "0266", "0271", "0274", "0306", "0311", "0315", "0325", "0331", "0332", "0343", "0346", "0351", "0356", "0364", "0365", "0371", "0411", "0412", "0413", "0423", "0425", "0431", "0432", "0445", "0446", "0452", "0454", "0455", "0462", "0464", "0465", "0466", "0503", "0506", "0516", "0521", "0523", "0525", "0526", "0532", "0546", "0552", "0564", "0565", "0606", "0612", "0624", "0627", "0631", "0632", "0645", "0652", "0654", "0662", "0664", "0703", "0712", "0723", "0725", "0726", "0731", "0732", "0734", "0743", "0754" };

        /// <summary>
        /// Returns true when every frequency of every site lies inside one of the ranges of
        /// RxFreqMap, as tested by isInRangeMap. A null or empty SiteFreqMap passes, and so does a
        /// null or empty RxFreqMap, because isInRangeMap then accepts any value. At the first
        /// frequency outside the ranges it shows one message naming that site and returns false, so
        /// later sites are not checked. bandType appears only in the message text.
        /// </summary>
        public static bool isCheckTrunkingFreq(Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap, Dictionary<decimal, decimal> RxFreqMap, string bandType)
        {
            if (SiteFreqMap != null && SiteFreqMap.Count != 0)
            {
                foreach (TrsSite ts in SiteFreqMap.Keys)
                {
                    foreach (TrsSiteFreq tsf in SiteFreqMap[ts])
                    {
                        if (!isInRangeMap(tsf.freq, RxFreqMap))
                        {
                            // The message gives the RFSS and site numbers in decimal and then in
                            // hexadecimal, with the site padded to three hex digits; for rfss 1
                            // and siteNumber 10 it starts "RFSS:1(1)   Site:10(00A)".
                            string space = "   ";
                            string msg = string.Format("RFSS:{0}({1})", ts.rfss, ts.rfss.ToString("X")) + space +
                                       string.Format("Site:{0}({1})", ts.siteNumber, ts.siteNumber.ToString("X").PadLeft(3, '0')) + space +
                                       string.Format("Name:{0}", ts.siteDescr) + space +
                                       string.Format("Channel:{0} MHz is not match  the band({1}) of the profile.", tsf.freq, bandType);

                            PPSMessageBox.PromptInfo(msg);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Picks the band type whose receive ranges hold every frequency of every site. Returns
        /// "XX" for a null or empty map, and an empty string when no band fits. When several bands
        /// fit, the one with the smallest RxMaxFreq minus RxMinFreq wins: with two matching bands
        /// spanning 100 and 300, the first is returned. On equal spans the earlier code in
        /// filteredCode is kept, because the test is strictly less than.
        /// </summary>
        public static string getBandCode(Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap)
        {
            if (SiteFreqMap == null || SiteFreqMap.Count == 0)
                return "XX";

            // Maps each band type's Code to its receive ranges. Dictionary.Add throws if two band
            // types share a Code.
            Dictionary<string, Dictionary<decimal, decimal>> map = new Dictionary<string, Dictionary<decimal, decimal>>();
            foreach (RFBandTypeInfo rf in InitSet.Instance.AllRFBandType)
            {
                var rfbt = rf;
                map.Add(rfbt.Code, rfbt.RxFreqRange);
                
            }

            List<string> filteredCode = new List<string>();
            foreach (string code in map.Keys)
            {
                // isIn starts true, so a band is kept when the sites carry no frequencies at all.
                // The inner and outer breaks end the scan at the first frequency the band does not
                // cover.
                bool isIn = true;
                foreach (TrsSite ts in SiteFreqMap.Keys)
                {
                    foreach (TrsSiteFreq tsf in SiteFreqMap[ts])
                    {
                        isIn = isInRangeMap(tsf.freq, map[code]);
                        if (!isIn)
                            break;
                    }
                    if (!isIn)
                        break;
                }
                if (isIn)
                    filteredCode.Add(code);
            }

            if (filteredCode.Count == 1)
                return filteredCode[0];
            else if (filteredCode.Count > 1)
            {
                // min starts far above any span so the first band found sets it. If Find returned
                // null for every code, code would stay empty and be returned.
                int min = 1000000000;
                string code = string.Empty;
                foreach (var item in filteredCode)
                {
                    
                    var temp = InitSet.Instance.AllRFBandType.Find(t => t.Code == item);
                    if (temp != null)
                    {
                        var tempResult = temp.RxMaxFreq - temp.RxMinFreq;
                        if(tempResult<min)
                        {
                            min = tempResult;
                            code = item;
                        }
                    }
                }
                return code;
            }
            else
            {
                return "";
            }
        }

        /// <summary>
        /// Tests value against each start-to-end pair, inclusive at both ends; for example, 851.5
        /// lies in 851.0 to 869.0. A null or empty map means no restriction and returns true. Pairs
        /// are visited in dictionary order, and the first pair whose end is below its start makes
        /// the result false, even when a later pair would hold the value.
        /// </summary>
        public static bool isInRangeMap(decimal value, Dictionary<decimal, decimal> RangeMap)
        {
            if (RangeMap == null || RangeMap.Count == 0)
            {
                return true;
            }
            foreach (decimal bandStart in RangeMap.Keys)
            {
                decimal bandEnd = RangeMap[bandStart];
                if (bandEnd < bandStart)
                    return false;

                if (bandStart <= value && value <= bandEnd)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Imports trunked system sid into a new trunking database linked to the profile in
        /// Profiledb. Sites and control-channel frequencies come from SiteFreqMap, and talkgroups
        /// from catGroupMap. With IsImportPublic set, the profile's zone, knob and protocol tables
        /// are neither read nor written. createZoneKnob asks for a new zone whose knob 1 scans this
        /// system. Returns false after a band mismatch, empty input, a full zone list or an
        /// exception, and true after showing the import summary.
        /// </summary>
        public static bool dealWithTrunking(int sid, Trs trs, Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap, 
           Dictionary<TalkgroupCat, List<Talkgroup>> catGroupMap, Raldafen.SQLite.SQLiteDataBase Profiledb,
           bool createZoneKnob,bool IsImportPublic=false)
        {            
            string bandType = string.Empty;
            string profileDBPath = Profiledb.ConnectionString;
            // The connection string serves as the database path. For the shared P25TTotal.db, the
            // band code is derived from the frequencies by getBandCode and no range check is made.
            // For a profile database, the code comes from the profile's own band, and every
            // frequency must fit that band's receive ranges or the import stops before any row is
            // built.
            if (profileDBPath.Contains("P25TTotal.db"))
            {
                bandType = getBandCode(SiteFreqMap);
            }
            else
            {
                bandType = P25TSyetemTotal.getCurrenProfileBandTypeCode(profileDBPath);

                // A profile database that is not listed in AllProfileInfos ends the import with
                // false and no message.
                ProfileInfo profile = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == profileDBPath);
                if (profile == null)
                    return false;

                if (!isCheckTrunkingFreq(SiteFreqMap, P25TSyetemTotal.findBandTypeRxFeqRange(bandType), profile.BandType))
                    return false;
            }

            // The index row for tabP25TrunkingSecurity is created now but added and saved only
            // near the end. Its P25TrunkingID GUID is also the new system row's ID and later the
            // row's DBFileName. The row is passed to P25TSyetemTotal.newP25Trunking, which returns
            // the path of the database the rest of this method fills.
            DataTable dt = Profiledb.GetTableByName("tabP25TrunkingSecurity");
            DataRow dr = dt.NewRow();

            string id = Guid.NewGuid().ToString();
            dr["P25TrunkingID"] = id;
            string newDBPath = P25TSyetemTotal.newP25Trunking(profileDBPath, dr, false);
            SQLiteDataBase newdb = new SQLiteDataBase(newDBPath);

            //导入数据
            //SiteList        <siteId, site>
            Dictionary<int, TrsSite> siteList = new Dictionary<int, TrsSite>();
            //        freq            siteId
            Dictionary<TrsSiteFreq, int> pFreqList = new Dictionary<TrsSiteFreq, int>();
            // Frequencies are sorted by their use flag, compared case-insensitively: "d" goes to
            // dFreqList, "a" to aFreqList, and empty or any other value to pFreqList, each mapped
            // to its site's siteId. siteList keeps the first TrsSite seen for each siteId. The
            // lists are later handed to addTrunkingData in the order d, a, other.
            Dictionary<TrsSiteFreq, int> dFreqList = new Dictionary<TrsSiteFreq, int>();    //Primary
            Dictionary<TrsSiteFreq, int> aFreqList = new Dictionary<TrsSiteFreq, int>();    //Alternate
            foreach (TrsSite site in SiteFreqMap.Keys)
            {
                if (!siteList.ContainsKey(site.siteId))
                    siteList.Add(site.siteId, site);


                foreach (TrsSiteFreq trsfreq in SiteFreqMap[site])
                {
                    if (string.IsNullOrEmpty(trsfreq.use))
                    {
                        pFreqList.Add(trsfreq, site.siteId);
                    }
                    else
                    {
                        if (trsfreq.use.ToLower() == "d")
                            dFreqList.Add(trsfreq, site.siteId);
                        else if (trsfreq.use.ToLower() == "a")
                            aFreqList.Add(trsfreq, site.siteId);
                        else
                            pFreqList.Add(trsfreq, site.siteId);
                    }
                }
            }
            // The import is refused only when there is no frequency of any kind and no talkgroup
            // category at all; a system with talkgroups but no sites still goes ahead.
            if (dFreqList.Count == 0 && aFreqList.Count == 0 && pFreqList.Count == 0 && catGroupMap.Count == 0)
            {
                PPSMessageBox.PromptInfo(string.Format("All the Trunking sites and TGID do NOT match the profile, no data will be imported."));
                return false;
            }
            DataTable tabP25TrunkingSystem = newdb.GetTableByName("tabP25TrunkingSystem");
            DataTable tabP25TrunkingControlCH = newdb.GetTableByName("tabP25TrunkingControlCH");
            DataTable tabP25TrunkingSite = newdb.GetTableByName("tabP25TrunkingSite");
            DataTable tabP25TrunkingSiteControlCH = newdb.GetTableByName("tabP25TrunkingSiteControlCH");
            DataTable tabGroup_New = newdb.GetTableByName("tabGroup_New");
            DataTable tabZone_New = null;
            DataTable tabReceivingMode_New = null;
            DataTable tabP25TrunkingSystemKnob = null;
            DataTable tabP25TSubGroupEnable = null;
            DataTable tabP25TCallAlertEnable = null;
            DataTable tabChannelGroup = null;
            DataTable tabProtocolSetting = null;
            DataTable tabP25TSignaling = null;

            // Profile-side tables are read only for a non-public import and stay null otherwise.
            if (!IsImportPublic)
            {
                tabZone_New = Profiledb.GetTableByName("tabZone_New");
                tabReceivingMode_New = Profiledb.GetTableByName("tabReceivingMode_NewG4");
                tabP25TrunkingSystemKnob = Profiledb.GetTableByName("tabP25TrunkingSystemKnob");
                tabP25TSubGroupEnable = Profiledb.GetTableByName("tabP25TSubGroupEnable");
                tabP25TCallAlertEnable = Profiledb.GetTableByName("tabP25TCallAlertEnable");
                tabChannelGroup = Profiledb.GetTableByName("tabChannelGroup");
                tabProtocolSetting = Profiledb.GetTableByName("tabProtocolSetting");
                tabP25TSignaling = Profiledb.GetTableByName("tabP25TSignaling");

            }
            // The zone limit here is a fixed 64 rows in tabZone_New. It is checked before any
            // table row is added, so a full profile stops the import at this point.
            if(createZoneKnob)
            {
                if(tabZone_New.Rows.Count >=64)
                {
                    PPSMessageBox.PromptInfo(string.Format("The total number of zones in the profile has exceeded the maximum, please clean up."));
                    return false;
                }
            }
            // Counters for the final message. chNum and siteNum are raised inside addTrunkingData,
            // which caps each at 256, and dataNum counts the talkgroups added.
            int chNum = 0;
            int siteNum = 0;
            int dataNum = 0;


            try
            {
                DataRow drP25TrunkingSystem = tabP25TrunkingSystem.NewRow();
                tabP25TrunkingSystem.Rows.Add(drP25TrunkingSystem);

                // The system name is trimmed and cut to at most 14 characters; sites and groups
                // below use the same 14-character limit.
                string sysName = trs.sName.Trim().Substring(0, trs.sName.Trim().Length > 14 ? 14 : trs.sName.Trim().Length);
                drP25TrunkingSystem["ID"] = id;
                drP25TrunkingSystem["Name"] = sysName;
                drP25TrunkingSystem["SystemCreateType"] = 2;
                drP25TrunkingSystem["SystemSource"] = String.Format("RadioReference-{0}", sid);

                drP25TrunkingSystem["ConverageType"] = 0;
                // The WACN and system ID come from the first sysid entry and are parsed as
                // hexadecimal, so "ABC" becomes 2748. When the array is missing or empty, or the
                // text is empty, the fixed defaults 1048575 and 4095 are stored instead. Text that
                // is not valid hex throws and lands in the catch below.
                drP25TrunkingSystem["WacnID"] = trs.sysid != null && trs.sysid.Length > 0 && !string.IsNullOrEmpty(trs.sysid[0].wacn) ? Convert.ToInt32(trs.sysid[0].wacn, 16) : 1048575;
                drP25TrunkingSystem["SystemID"] = trs.sysid != null && trs.sysid.Length > 0 && !string.IsNullOrEmpty(trs.sysid[0].sysid) ? Convert.ToInt32(trs.sysid[0].sysid, 16) : 4095;
                drP25TrunkingSystem["FullSpectrumScanFlag"] = 0;
                drP25TrunkingSystem["FullSpectrumScanRanges"] = 0;
                drP25TrunkingSystem["StartFreqOfRange1"] = "";
                drP25TrunkingSystem["EndFreqOfRange1"] = "";
                drP25TrunkingSystem["StepSizeOfRange1"] = "";
                drP25TrunkingSystem["StartFreqOfRange2"] = "";
                drP25TrunkingSystem["EndFreqOfRange2"] = "";
                drP25TrunkingSystem["StepSizeOfRange2"] = "";
                drP25TrunkingSystem["StartFreqOfRange3"] = "";
                drP25TrunkingSystem["EndFreqOfRange3"] = "";
                drP25TrunkingSystem["StepSizeOfRange3"] = "";
                drP25TrunkingSystem["SiteTrunkingFlag"] = 0;
                drP25TrunkingSystem["ErrorRateThreshold"] = 5;
                drP25TrunkingSystem["SUID"] = "";



                // Shared by the three addTrunkingData calls, so a site reached through the d, a
                // and other lists gets one site row and all its channels link to it.
                Dictionary<int, int> insertSiteList = new Dictionary<int, int>();    //每个site在sitetable中的ID

                // The three calls share the counters and insertSiteList, so their order sets the
                // ID order. Sites and channels met first in dFreqList get the lowest IDs, and when
                // a 256 cap is reached it is the later lists that get cut.
                addTrunkingData(id, tabP25TrunkingControlCH, tabP25TrunkingSite, tabP25TrunkingSiteControlCH, insertSiteList, ref chNum, ref siteNum, siteList, dFreqList);
                addTrunkingData(id, tabP25TrunkingControlCH, tabP25TrunkingSite, tabP25TrunkingSiteControlCH, insertSiteList, ref chNum, ref siteNum, siteList, aFreqList);
                addTrunkingData(id, tabP25TrunkingControlCH, tabP25TrunkingSite, tabP25TrunkingSiteControlCH, insertSiteList, ref chNum, ref siteNum, siteList, pFreqList);

                //在新建profile时默认有protocolsetting为type=9的选项，否则set
                string pid = string.Empty;
                // The zone knob needs a protocol setting ID. The first tabProtocolSetting row with
                // Protocoltype 9 is reused. Otherwise a new row is added with the next number and
                // "Protocol" name, together with a tabP25TSignaling row under the same GUID
                // holding fixed timing values. For a public import pid stays empty.
                if(!IsImportPublic)
                {
                    var pfsType9 = tabProtocolSetting.Select($"Protocoltype = '9'");
                    if(pfsType9!=null && pfsType9.Length > 0)
                    {
                        pid = pfsType9[0]["ID"].ToString();

                    }
                    else
                    {
                        pid = Guid.NewGuid().ToString();
                        var rowpfs = tabProtocolSetting.NewRow();
                        rowpfs["ID"] = pid;
                        rowpfs["ProtocolNo"] = tabProtocolSetting.Rows.Count+1;
                        rowpfs["ProtocolName"] =CommonFunction.GetNextName("Protocol", tabProtocolSetting, "ProtocolName", false);
                        rowpfs["ProtocolType"] = 9;
                        tabProtocolSetting.Rows.Add(rowpfs);

                        var rowp25T = tabP25TSignaling.NewRow();
                        rowp25T["ID"] = pid;
                        rowp25T["ACKWaitTimeout"] = "5000";
                        rowp25T["RfssRspWaitTimeout"] = "2000";
                        rowp25T["MFID"] = "0";
                        rowp25T["AlgId"] = "133";
                        rowp25T["MinShortDigitalToneDuration"] = "200";
                        rowp25T["MinLongDigitalToneDuration"] = "2500";
                        rowp25T["MinToneAddrGap"] = "1000";
                        rowp25T["OTAToneFlag"] = "1";
                        rowp25T["ShortDigitalToneATxDuration"] = "1000";
                        rowp25T["ShortDigitalToneBTxDuration"] = "2000";
                        rowp25T["LongDigitalToneTxDuration"] = "5000";
                        rowp25T["TxToneAddrGap"] = "1500";
                        tabP25TSignaling.Rows.Add(rowp25T);
                    }
                }
                


                // This tabGroup_New belongs to the new trunking database and is emptied before
                // filling, so addGroup numbers the groups 1, 2, 3 in the order talkgroups are met.
                // Each name is cut to 14 characters and each address is the decimal talkgroup
                // number. gID keeps the first group's ID for the zone knob.
                tabGroup_New.Clear();
                string gID = string.Empty;
                foreach (List<Talkgroup> tgList in catGroupMap.Values)
                {
                    foreach (Talkgroup talkGroup in tgList)
                    {
                        string groupName = talkGroup.tgAlpha.Substring(0, talkGroup.tgAlpha.Length > 14 ? 14 : talkGroup.tgAlpha.Length);

                        string groupId = addGroup(tabGroup_New, groupName, talkGroup.tgDec.ToString(), talkGroup.tgDescr);

                        dataNum++;
                        if (string.IsNullOrEmpty(gID))
                        {
                            gID = groupId;
                        }
                    }
                }


                //TGID not found, add an "All Call" TGID
                if (string.IsNullOrEmpty(gID))
                {
                    // When no talkgroup was added, an "All Call" group with address 65535 is used,
                    // so the knob's channel-group link still points at a group.
                    var rows = tabGroup_New.Select(string.Format("P25TAddr = '{0}'", 65535));
                    if (rows == null || rows.Length == 0)
                    {
                        gID = addGroup(tabGroup_New, "All Call", "65535", "");
                    }
                    else
                    {
                        gID = rows[0]["GroupID"].ToString();
                    }
                }
                // The name cut to 14 characters may clash with a system already in the profile's
                // index table. In that case GetNextName supplies a fresh "Trs Sys" name, and both
                // the system row and the index row take it.
                int repeatTname = CommonFunction.FindRowIndexWithSameName(sysName, dt, "SystemName");
                if (repeatTname > -1)
                {
                    sysName = CommonFunction.GetNextName("Trs Sys", dt, "SystemName");
                    drP25TrunkingSystem["Name"] = sysName;
                }
                // The index row points at the new database by the shared GUID, copies the WACN and
                // system ID from the system row, and stores the site, control-channel and group
                // counts as strings taken from the new tables' row counts.
                dr["DBFileName"] = dr["P25TrunkingID"];
                dr["SystemName"] = sysName;
                dr["WacnID"] = drP25TrunkingSystem["WacnID"];
                dr["SystemID"] = drP25TrunkingSystem["SystemID"];
                dr["SiteCount"] = tabP25TrunkingSite.Rows.Count.ToString();
                dr["ControlCHCount"] = tabP25TrunkingControlCH.Rows.Count.ToString();
                dr["TGIDCount"] = tabGroup_New.Rows.Count.ToString();
                dr["SubGroupCount"] = "0";
                dr["IndividualCount"] = "0";
                dr["SUID"] = "";
                dr["SystemCreateType"] = "2";
                dr["SystemSource"] = String.Format("RadioReference_{0}", sid);

                // bandType is the derived code, possibly "XX" or empty, for P25TTotal.db, and the
                // profile's band code otherwise.
                dr["BandTypeCode"] = bandType;                

                dt.Rows.Add(dr);

                // The index row is written to the profile first. For a non-public import the
                // signaling and protocol tables follow at once, and the new database's own tables
                // are written last, further down.
                Profiledb.SaveDataTableEx(dt, false);
                if (!IsImportPublic)
                {
                    Profiledb.SaveDataTableEx(tabP25TSignaling, false);
                    Profiledb.SaveDataTableEx(tabProtocolSetting, false);
                    if (createZoneKnob)
                    {
                        //make a zone
                        DataRow rowzone = tabZone_New.NewRow();
                        // The new zone gets the next free "Zone" name and eight knob rows. Knob 1
                        // is set to trunking talkgroup-scan mode and named after the zone; knobs 2
                        // to 8 get mode 0 and empty names.
                        string zoneId = Guid.NewGuid().ToString();
                        rowzone["ID"] = zoneId;
                        rowzone["Name"] = CommonFunction.GetNextName("Zone", tabZone_New, "Name", false);
                        tabZone_New.Rows.Add(rowzone);

                        //set 8 knobs
                        DataRow dr1 = tabReceivingMode_New.NewRow();
                        tabReceivingMode_New.Rows.Add(dr1);
                        dr1["ZoneID"] = zoneId;
                        dr1["KnobIndex"] = 1;
                        dr1["CurrentMode"] = (int)ReceivingModeType.TrunkingTGScan;
                        dr1["ChannelName"] =rowzone["Name"].ToString()+string.Format("-Knob {0}", 1);
                        dr1["AlertToneID"] = NameValueVModel.ReceivingModeVoicePromtMap()[(int)ReceivingModeType.TrunkingTGScan];
                        for (int i = 2; i <= 8; i++)
                        {
                            DataRow dr2 = tabReceivingMode_New.NewRow();
                            tabReceivingMode_New.Rows.Add(dr2);
                            dr2["ZoneID"] = zoneId;
                            dr2["KnobIndex"] = i;
                            dr2["CurrentMode"] = 0;
                            dr2["ChannelName"] = "";
                            dr2["AlertToneID"] = "";
                        }

                        // The trunking knob row ties knob 1 of the zone to the new system and to
                        // pid, and gets a fresh channel GUID. The sub-group, call-alert and
                        // channel-group rows below are keyed by that GUID. The four setDefaut
                        // helpers run first, and the explicit values after them override whatever
                        // the helpers put in those columns.
                        DataRow drTrunking = tabP25TrunkingSystemKnob.NewRow();
                        tabP25TrunkingSystemKnob.Rows.Add(drTrunking);
                        string channelID = Guid.NewGuid().ToString();
                        drTrunking["ZoneID"] = zoneId;
                        drTrunking["KnobIndex"] = 1;
                        drTrunking["ChannelID"] = channelID;
                        drTrunking["P25TrunkingID"] = id;
                        drTrunking["ProtocolSettingID"] = pid;

                        BindingFeatureControl.setDefaut(drTrunking, ReceivingModeType.TrunkingTGScan);
                        ChannelFunctionSettingControl.setDefaut(drTrunking);
                        ChannelSecureSettingControl.setDefaut(drTrunking);
                        TrunkingRxGroupOptionControl.setDefaut(drTrunking);


                        #region 补充默认值
                        drTrunking["OpenSpeakerLogic"] = 0;
                        drTrunking["HangTime"] = 50;
                        drTrunking["TxPowerLevel"] = (int)TxPowerLevel.Medium;
                        drTrunking["DispatchCHFlag"] = 0;
                        drTrunking["RFPerformance"] = 0;
                        drTrunking["DutyStatus"] = 0;
                        drTrunking["KeyStrapOption"] = 0;
                        drTrunking["KMFSystemID"] = "000000000000";
                        drTrunking["PrivateKeyStrapOption"] = 0;
                        drTrunking["ATGKeyStrapOption"] = 0;
                        drTrunking["UserSelectableKeyset"] = 0;
                        drTrunking["UserSelectableKey"] = 0;
                        drTrunking["DynRegroupKeyStrapOption"] = 0;
                        drTrunking["DynRegroupATGKeyStrapOption"] = 0;
                        drTrunking["PriorityGroup"] = 1;

                        // Sub-group and call alert are written disabled, and the channel gets a
                        // single group link, to gID, at sequence number 0.
                        DataRow drgroup = tabP25TSubGroupEnable.NewRow();
                        tabP25TSubGroupEnable.Rows.Add(drgroup);
                        drgroup["ChannelID"] = channelID;
                        drgroup["GroupID"] = 0;
                        drgroup["Enable2TSubGroup"] = 0;

                        DataRow drcall = tabP25TCallAlertEnable.NewRow();
                        tabP25TCallAlertEnable.Rows.Add(drcall);
                        drcall["ChannelID"] = channelID;
                        drcall["EnableCallAlert"] = 0;


                        addChannelGroup(tabChannelGroup, channelID, gID, 0);

                        #endregion
                        // All profile tables touched for the zone are saved in one call;
                        // tabProtocolSetting is written again here, after the earlier save.
                        List<DataTable> saveTableList = new List<DataTable>();
                        saveTableList.Add(tabZone_New);
                        saveTableList.Add(tabReceivingMode_New);
                        saveTableList.Add(tabP25TrunkingSystemKnob);
                        saveTableList.Add(tabP25TSubGroupEnable);
                        saveTableList.Add(tabP25TCallAlertEnable);
                        saveTableList.Add(tabChannelGroup);
                        saveTableList.Add(tabProtocolSetting);
                        Profiledb.SaveDataTableEx(saveTableList, true, 5000);                        
                    }
                }
                // Finally the new database receives its system, control-channel, site,
                // site-to-channel and group tables in one call. Any exception from reading,
                // filling or saving ends in the catch, which logs sid, shows a failure message and
                // returns false. Tables already saved before the exception stay written.
                List<DataTable> saveTableList2 = new List<DataTable>();
                saveTableList2.Add(tabP25TrunkingSystem);
                saveTableList2.Add(tabP25TrunkingControlCH);
                saveTableList2.Add(tabP25TrunkingSite);
                saveTableList2.Add(tabP25TrunkingSiteControlCH);
                saveTableList2.Add(tabGroup_New);
                newdb.SaveDataTableEx(saveTableList2, true, 5000);
                // Sites and channels are reported as counted by addTrunkingData. dataNum counts
                // only talkgroups taken from catGroupMap, not an added All Call group. The zone
                // line appears only when a zone was made.
                string msg = "Import finished, result:\n";
                msg += string.Format("1. Trunking Sites: {0}\n", siteNum);
                msg += string.Format("2. Trunking Control CHs: {0}\n", chNum);
                msg += string.Format("3. Trunking TGIDs: {0}\n", dataNum);
                if (createZoneKnob)
                    msg += string.Format("4. Zone: 1    Knob: 1");
                PPSMessageBox.PromptInfo(msg);
                return true;
            }
            catch (Exception ex)
            {
                Log.error(string.Format("Exception scid {0}", sid));
                Raldafen.Controls.PPSMessageBox.PromptInfo("Importing failed.");
                Log.exceptionAndSendEmail(ex, true);
                return false;
            }
        }

        /// <summary>
        /// Adds one channel-to-group link at position seqNo with every duty, priority,
        /// out-of-range, OTA and acknowledgement flag set to 0. The row is added only after all its
        /// columns are set.
        /// </summary>
        private static void addChannelGroup(DataTable tabChannelGroup, string channelId, string groupID, int seqNo)
        {
            DataRow dr = tabChannelGroup.NewRow();
            dr["ChannelID"] = channelId;
            dr["GroupID"] = groupID;
            dr["SeqNo"] = seqNo;
            dr["OffDuty"] = 0;
            dr["Priority"] = 0;
            dr["OutOfRange"] = 0;
            dr["OTA"] = 0;
            dr["VoiceRecvAck"] = 0;
            dr["VoiceReadAck"] = 0;
            dr["VoiceManualAck"] = 0;
            dr["TextRecvAck"] = 0;
            dr["TextReadAck"] = 0;
            dr["TextManualAck"] = 0;
            dr["ImageRecvAck"] = 0;
            dr["ImageReadAck"] = 0;
            dr["ImageManualAck"] = 0;

            tabChannelGroup.Rows.Add(dr);
        }

        /// <summary>
        /// Writes one control-channel row per entry of the given list and creates that entry's site
        /// row on first use. Site and channel IDs are the table's row count right after adding, so
        /// they run 1, 2, 3 across all three calls when the tables start empty. At most 256 sites
        /// and 256 channels are written through siteNum and chNum; entries past either cap are
        /// skipped without a message.
        /// </summary>
        private static void addTrunkingData(string systemId, DataTable tabP25TrunkingControlCH, DataTable tabP25TrunkingSite, DataTable tabP25TrunkingSiteControlCH, Dictionary<int, int> insertSiteList, ref int chNum, ref int siteNum,
            Dictionary<int, TrsSite> siteList, Dictionary<TrsSiteFreq, int> pFreqList)
        {
            foreach (TrsSiteFreq freq in pFreqList.Keys)
            {
                int sid = pFreqList[freq];
                // sid is the RadioReference siteId, and siteList was built from the same map, so
                // this lookup finds the site.
                TrsSite site = siteList[sid];

                //站点添加
                int siteId = -1;
                // siteId stays -1 when the site is new but the 256-site cap is reached. Its
                // channels are still written, up to the channel cap, but without a site link.
                if (insertSiteList.ContainsKey(sid))
                {
                    siteId = insertSiteList[sid];
                }
                else
                {
                    if (siteNum < 256)
                    {
                        siteNum++;

                        DataRow rowSite = tabP25TrunkingSite.NewRow();
                        tabP25TrunkingSite.Rows.Add(rowSite);
                        siteId = tabP25TrunkingSite.Rows.Count;
                        rowSite["ID"] = siteId;
                        insertSiteList.Add(sid, siteId);

                        // The site name is the description cut to 14 characters; RFSS and site
                        // number are copied as they are.
                        rowSite["Name"] = site.siteDescr.Substring(0, site.siteDescr.Length > 14 ? 14 : site.siteDescr.Length);
                        rowSite["RFSSID"] = site.rfss;
                        rowSite["SiteID"] = site.siteNumber;
                        rowSite["Note"] = "";
                    }
                }

                if (chNum < 256)
                {
                    //CH添加
                    chNum++;
                    DataRow rowCtrlCH = tabP25TrunkingControlCH.NewRow();
                    tabP25TrunkingControlCH.Rows.Add(rowCtrlCH);

                    rowCtrlCH["ID"] = tabP25TrunkingControlCH.Rows.Count;
                    // Frequencies are stored as integers after multiplying by 1,000,000, so
                    // 851.0125 becomes 851012500. Receive and transmit get the same value, both
                    // with bandwidth code 1.
                    int ch = Convert.ToInt32(freq.freq * 1000000);
                    rowCtrlCH["RxFreq"] = ch;
                    rowCtrlCH["RxBandWidth"] = 1;
                    rowCtrlCH["TxFreq"] = ch;
                    rowCtrlCH["TxBandWidth"] = 1;

                    // The note is the full site description, with " (Primary)" appended for use
                    // "d" and " (Alternate)" for use "a".
                    string note = site.siteDescr;
                    if (!string.IsNullOrEmpty(freq.use))
                    {
                        if (freq.use.ToLower() == "d")
                            note += " (Primary)";
                        else if (freq.use.ToLower() == "a")
                            note += " (Alternate)";
                    }
                    rowCtrlCH["Note"] = note;


                    //CHSite添加
                    if (siteId > 0)
                    {
                        // Links the channel to its site row by ID; this is skipped when siteId is
                        // -1 because no site row exists.
                        DataRow rowSiteCtrlCH = tabP25TrunkingSiteControlCH.NewRow();
                        tabP25TrunkingSiteControlCH.Rows.Add(rowSiteCtrlCH);
                        rowSiteCtrlCH["SiteID"] = siteId;
                        rowSiteCtrlCH["ControlChannelID"] = rowCtrlCH["ID"];
                    }
                }

            }
        }

        /// <summary>
        /// Adds a trunking talkgroup to the new database's group table under a fresh GUID and
        /// returns that GUID. GroupNo is the row count after adding, so in a freshly cleared table
        /// the groups are numbered from 1. The address goes into P25TAddr as text, and every other
        /// column gets a fixed default.
        /// </summary>
        private static string addGroup(DataTable tabGroup_New, string groupName, string address, string note)
        {
            DataRow row1 = tabGroup_New.NewRow();
            tabGroup_New.Rows.Add(row1);
            string groupId = Guid.NewGuid().ToString();
            row1["GroupID"] = groupId;
            row1["GroupName"] = groupName;

            row1["GroupNo"] = tabGroup_New.Rows.Count;
            row1["Note"] = note;
            row1["RecordFlag"] = 0;
            row1["Type"] = 0;
            row1["Relay"] = 0;
            row1["Priority"] = 0;
            row1["DutyStatus"] = 0;
            row1["AlertMode"] = (int)AlertMode.Mode3;
            row1["AlertToneID"] = "9999";
            row1["BackgroundColor"] = 0;
            row1["EncryptionKeyID"] = "000000000000";
            row1["KeyStrapOption"] = 1;

            row1["P25TAddr"] = address;

            return groupId;
        }

        /// <summary>
        /// Imports RadioReference conventional frequencies into the profile in Profiledb.
        /// Frequencies are filtered first; each remaining one becomes a monitor-mode knob, eight
        /// per new zone, with a conventional frequency row. DMR and P25 knobs also get a protocol
        /// setting, a group and a TGID list, while others get analog tone settings. createZoneKnob
        /// decides whether the zone and knob tables are saved. isTest skips frequencies above 1000
        /// and the band check, shows fewer messages, and always returns false before saving.
        /// </summary>
        public static bool dealWithAgency(Raldafen.SQLite.SQLiteDataBase Profiledb, List<freq> freqList, bool createZoneKnob = true,bool isTest=false)
        {
            //过滤频率
            ProfileManagerBiz picBiz = new ProfileManagerBiz();
            // The band types of the profile's model feed the range check below. When the profile
            // or the model is not found, both stay null and are passed to CheckRxTxFreqRange as
            // null.
            ProfileInfo profileInfo = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == Profiledb.ConnectionString);
            RFBandTypeInfo firstBanTypeInfo = null;
            RFBandTypeInfo secondBanTypeInfo = null;
            if (profileInfo != null)
            {
                ModelNumberInfo mni = InitSet.FindModelInfoInAllModel(profileInfo.Model);
                if (mni != null)
                {
                    firstBanTypeInfo = mni.FirstBandTypeInfo;
                    secondBanTypeInfo = mni.SecondBandTypeInfo;
                }
            }

            BbsDataRepository bbsDataRepository = new BbsDataRepository(Profiledb.ConnectionString);
            Customer bbsCustomer;
            ProductProtocol bbsProductProtocol;
            VoiceCallVocoderSetting bbsVoiceCallVocoderSetting;
            ProductAppearance bbsProductAppearance;
            // The product protocol flags read here decide whether P25 (mode "2") and DMR (mode
            // "6") frequencies are kept, and whether the DMR and P25 branches below can be chosen
            // by mode.
            bbsDataRepository.GetBssParameters(out bbsCustomer, out bbsProductProtocol, out bbsVoiceCallVocoderSetting, out bbsProductAppearance);

           

            List<freq> validFreq = new List<freq>();
            string rangeInfo = string.Empty;
            // Allowed DPL codes as integers, parsed from the octal strings in cdcss.
            List<int> cdcssI = new List<int>();
            foreach (string str in cdcss)
                cdcssI.Add(Convert.ToInt32(str, 8));

            // Each reason string collects comma-separated names for the final message. invalidRXTX
            // is first only a flag set to "1" and is later replaced by the full sentence.
            string unsupportMode = string.Empty;
            string unsupportCdcss = string.Empty;
            string unsupportProtocol = String.Empty;
            string invalidRXTX = string.Empty;

            // Filtering works on a copy, so freqList is not shortened and its count can later show
            // whether anything was dropped.
            List<freq> allSupportFreq = new List<freq>();
            allSupportFreq.AddRange(freqList);

            // P25 and DMR frequencies are removed only when the product lacks that protocol, while
            // the modes handled after these two are removed in every case. A name is added to a
            // reason only when RemoveAll actually removed something.
            if (!bbsProductProtocol.EnableP25C)
            {
                //p25
                if (allSupportFreq.RemoveAll(t => t.mode == "2") > 0)
                {
                    unsupportProtocol += "P25,";
                }
            }
            if (!bbsProductProtocol.EnableDMRC)
            {
                //dmr
                if (allSupportFreq.RemoveAll(t => t.mode == "6") > 0)
                {
                    unsupportProtocol += "DMR,";
                }
            }

            //wide analog mode
            if (allSupportFreq.RemoveAll(t => t.mode == "5") > 0)
            {
                unsupportMode += "Telm,";
            }
            //NXDN narrow digital
            if (allSupportFreq.RemoveAll(t => t.mode == "7") > 0)
            {
                unsupportMode += "NXDN,";
            }
            //D-STAR
            if (allSupportFreq.RemoveAll(t => t.mode == "8") > 0)
            {
                unsupportMode += "D-STAR,";
            }
            //USB
            if (allSupportFreq.RemoveAll(t => t.mode == "9") > 0)
            {
                unsupportMode += "USB,";
            }
            //LSB
            if (allSupportFreq.RemoveAll(t => t.mode == "10") > 0)
            {
                unsupportMode += "LSB,";
            }
            //Yaesu wide digital
            if (allSupportFreq.RemoveAll(t => t.mode == "11") > 0)
            {
                unsupportMode += "YSF,";
            }


            // Second pass over each frequency. In test mode, frequencies above 1000 are skipped.
            // Tones containing RAN are skipped with no reason recorded. DPL tones whose octal code
            // is not in cdcssI are skipped and listed once each as "DPL code".
            foreach (freq f in allSupportFreq)
            {
                //测试数据过滤
                var rfreq=f;
                if (isTest && rfreq.@out > 1000)
                    continue;
                //过滤RAN和DPL
                if (Common.Common.Contains(f.tone, "RAN"))
                {
                    continue;
                }                
                else if (Common.Common.Contains(f.tone, "DPL"))
                {
                    // The code text is parsed as octal, so text containing 8 or 9 throws a
                    // FormatException.
                    string cdcssStr = Common.Common.getOnlyDecStr(f.tone).Trim();
                    if (!cdcssI.Contains(Convert.ToInt32(cdcssStr, 8)))
                    {
                        string fmStr = string.Format("DPL {0}", cdcssStr);
                        if (!Common.Common.Contains(unsupportCdcss, fmStr))
                        {
                            unsupportCdcss = unsupportCdcss + fmStr + ",";
                        }
                        continue;
                    }
                }

                // Test mode accepts every frequency that passed the tone filters, without a band
                // check.
                if (isTest)
                {
                    validFreq.Add(f);
                    continue;
                }
                // The frequency, scaled to an integer in the same way as the stored RxFreq, is
                // checked against the model's two band types by CheckRxTxFreqRange. A failure
                // drops it and only sets the invalidRXTX flag.
                if (Common.Common.CheckRxTxFreqRange(firstBanTypeInfo, secondBanTypeInfo, f.@out * 1000000, null, ref rangeInfo))
                {
                    validFreq.Add(f);
                }
                else
                {
                    invalidRXTX = @"1";
                }

            }

            // In test mode, any out-of-band frequency fails the whole run. Otherwise the names of
            // the model's first band type and, if present, its second are joined with "+" into the
            // reason, such as "Frequency is not in the range of Band A+B".
            if (!string.IsNullOrEmpty(invalidRXTX))
            {
                if(isTest)
                {
                    return false;
                }
                BaseDataRepository bdRepository = new BaseDataRepository();
                List<RFBandTypeInfo> rfBandTypeInfoList = InitSet.Instance.AllRFBandType;
                string bandTypeStr = string.Empty;
                RFBandTypeInfo rfBandTypeInfo = rfBandTypeInfoList.Find(b => b.ID == firstBanTypeInfo.ID);

                if (rfBandTypeInfo != null)
                    bandTypeStr = rfBandTypeInfo.Name;

                if (secondBanTypeInfo != null)
                {
                    rfBandTypeInfo = rfBandTypeInfoList.Find(b => b.ID == secondBanTypeInfo.ID);
                }

                if (secondBanTypeInfo != null && rfBandTypeInfo != null)
                    bandTypeStr = bandTypeStr + "+" + rfBandTypeInfo.Name;
                invalidRXTX = string.Format(@"Frequency is not in the range of Band {0}", bandTypeStr);
            }


            //不通过原因
            string reason = string.Empty;
            // Reasons are numbered in a fixed order: band range, mode, DPL code, protocol. With
            // only NXDN and D-STAR frequencies dropped, reason is "1. Unsupported Mode:
            // NXDN,D-STAR" plus a newline, because the trailing comma is trimmed.
            int reasonNo = 0;
            if (!string.IsNullOrEmpty(invalidRXTX))
            {
                reasonNo++;
                reason = reason + string.Format("{0}. ", reasonNo) + invalidRXTX + "\n";
            }
            if (!string.IsNullOrEmpty(unsupportMode))
            {
                reasonNo++;
                reason += string.Format("{0}. ", reasonNo) + "Unsupported Mode: " + unsupportMode.TrimEnd(',') + "\n";
            }
            if (!string.IsNullOrEmpty(unsupportCdcss))
            {
                reasonNo++;
                reason += string.Format("{0}. ", reasonNo) + "Unsupported DPL(CDCSS): " + unsupportCdcss.TrimEnd(',') + "\n";
            }
            if (!string.IsNullOrEmpty(unsupportProtocol))
            {
                reasonNo++;
                reason += string.Format("{0}. ", reasonNo) + "Unsupported Protocol: " + unsupportProtocol.TrimEnd(',') + "\n";
            }

            // With nothing left, no table is touched; outside test mode the full list of reasons
            // is shown.
            if (validFreq.Count == 0)
            {
                if (isTest)
                    return false;
                string msg = "All selected items are invalid for the following reasons:\n" + reason;
                PPSMessageBox.PromptInfo(msg);
                return false;
            }
            //检测数量
            BaseDataRepository baseRepo = new BaseDataRepository();
            // The zone limit comes from the business options. When createZoneKnob is set and the
            // profile already holds that many zones, the import stops before any row is built.
            BusinessOption BusinessOption = baseRepo.GetBusinessOption();
            DataTable tabZone_New = Profiledb.GetTableByName("tabZone_New");

            if (createZoneKnob && tabZone_New.Rows.Count >= BusinessOption.ZoneLimit)
            {
                PPSMessageBox.PromptInfo(string.Format("The total number of zones in the profile has exceeded the maximum, please clean up."));
                return false;
            }
            if(!isTest)
            {
                // When only some frequencies survived, the reasons are shown as a warning and the
                // import continues with the rest.
                if (validFreq.Count < freqList.Count)
                {
                    PPSMessageBox.PromptInfo("Some items are invalid for the following reasons:\n" + reason);
                }
            }


            try
            {

                DataTable tabConvFreqList = Profiledb.GetTableByName("tabConvFreqList");
                DataTable tabProtocolSetting = Profiledb.GetTableByName("tabProtocolSetting");
                DataTable tabDMRRepeaterSetting = Profiledb.GetTableByName("tabDMRRepeaterSetting");
                DataTable tabDMRSignaling = Profiledb.GetTableByName("tabDMRSignaling");
                DataTable tabP25Signaling = Profiledb.GetTableByName("tabP25Signaling");
                DataTable tabGroupAddress = Profiledb.GetTableByName("tabGroupAddress");
                DataTable tabGroup_New = Profiledb.GetTableByName("tabGroup_New");
                DataTable tabGroupGrouping = Profiledb.GetTableByName("tabGroupGrouping");
                DataTable tabGroupingOfGroup = Profiledb.GetTableByName("tabGroupingOfGroup");
                //组 地址 
                DataTable tabGroupInfo = new DataTable();
                // tabGroupInfo is an unsaved in-memory index of existing DMR and P25C groups,
                // joining ID and name from tabGroup_New with protocol type and address from
                // tabGroupAddress. Address rows whose group is not in tabGroup_New are left out.
                // The fill loop looks groups up here and appends every group it creates, so one
                // import reuses a group instead of adding it twice.
                tabGroupInfo.Columns.Add("GroupID");
                tabGroupInfo.Columns.Add("GroupName");
                tabGroupInfo.Columns.Add("Protocoltype");
                tabGroupInfo.Columns.Add("Address");
                Dictionary<string, string> groupIdNameMap = new Dictionary<string, string>();
                foreach (DataRow r in tabGroup_New.Rows)
                {
                    string id = r["GroupID"].ToString();
                    string name = r["GroupName"].ToString();
                    if (!groupIdNameMap.ContainsKey(id))
                        groupIdNameMap.Add(id,name);
                }
                foreach (DataRow r in tabGroupAddress.Rows)
                {
                    if (!(r["Protocoltype"].ToString() == ((int)ProtocolType.DMR).ToString() || r["Protocoltype"].ToString() == ((int)ProtocolType.P25C).ToString()))
                        continue;

                    //组找到
                    string id = r["GroupID"].ToString();
                    if(!groupIdNameMap.ContainsKey(id))
                    {
                        continue;
                    }


                    DataRow dr = tabGroupInfo.NewRow();
                    tabGroupInfo.Rows.Add(dr);

                    dr["GroupID"] = id;
                    dr["GroupName"] = groupIdNameMap[id];
                    dr["Protocoltype"] = r["Protocoltype"];
                    dr["Address"] = r["Address"];
                }

                DataTable tabRecvSaList = Profiledb.GetTableByName("tabRecvSaList");                   
                DataTable tabReceivingMode_New = Profiledb.GetTableByName("tabReceivingMode_NewG4");
                DataTable tabSingleConvCHKnob = Profiledb.GetTableByName("tabSingleConvCHKnob");
                DataTable tabChannelGroup = Profiledb.GetTableByName("tabChannelGroup");
                DataTable tabMember_New = Profiledb.GetTableByName("tabMember_New");
                DataTable tabGroupMembers_New = Profiledb.GetTableByName("tabGroupMembers_New");
                DataTable tabChannelGroupList = Profiledb.GetTableByName("tabChannelGroupList");

                string msg = string.Empty;
                int freqNum = 0;
                int addrsNum = 0;
                int groupingNum = 0;
#region 填表
                // totalNum is how many knobs the remaining zone capacity holds, at eight per zone.
                // Knob, channel and tone rows are attached only while addNum stays within it, and
                // zone rows only while it is still above addNum. With a limit of 10, 8 existing
                // zones and 20 frequencies, totalNum is 16: two zones and 16 knobs are added, and
                // the last four frequencies build rows that are never attached. Frequency,
                // protocol and group rows are added regardless.
                int totalNum = (BusinessOption.ZoneLimit - tabZone_New.Rows.Count) * 8;
                int addNum = 0;
                int zoneNum = 0;
                int knobNum = 0;
                int knobCount = 0;
                try
                {
                    DataRow drZone = null;
                    string zoneId = string.Empty;
                    foreach (freq f in validFreq)
                    {
                        // A new zone starts at every eighth frequency (addNum 0, 8, 16 and so on)
                        // and knobNum restarts, so knob indexes run 1 to 8 within each zone.
                        if (addNum % 8 == 0)
                        {
                            //创建一个zone
                            drZone = tabZone_New.NewRow();
                            zoneId = Guid.NewGuid().ToString();
                            drZone["ID"] = zoneId;
                            drZone["Name"] = CommonFunction.GetNextName("Zone", tabZone_New, "Name", false);
                            if (totalNum > addNum)
                            {
                                tabZone_New.Rows.Add(drZone);
                                zoneNum++;
                            }
                            knobNum = 0;
                        }

                        addNum++;
                        knobNum++;

                        // The alpha tag cut to 14 characters names the knob, the frequency row,
                        // any new protocol setting and any new group.
                        string groupName = f.alpha.Substring(0, f.alpha.Length > 14 ? 14 : f.alpha.Length);

                        //创建监听通道
                        DataRow dr = tabReceivingMode_New.NewRow();
                        if (totalNum >= addNum)
                            tabReceivingMode_New.Rows.Add(dr);

                        dr["ZoneID"] = zoneId;
                        dr["KnobIndex"] = knobNum;
                        dr["CurrentMode"] = (int)ReceivingModeType.MonitorMode;
                        dr["ChannelName"] = groupName;
                        dr["AlertToneID"] = NameValueVModel.ReceivingModeVoicePromtMap()[(int)ReceivingModeType.MonitorMode];
                        dr["AlertFileName"] = @"Monitor Mode";

                        if (totalNum >= addNum)
                            knobCount++;

                        // The conventional knob row takes its defaults from
                        // getNewRowFromtabSingleConvCHKnob and is attached only within capacity.
                        // The branches below fill its protocol columns, and the end of the loop
                        // sets its channel, frequency and protocol IDs.
                        DataRow drConven = getNewRowFromtabSingleConvCHKnob(tabSingleConvCHKnob, totalNum >= addNum);
                        drConven["ZoneID"] = zoneId;
                        drConven["KnobIndex"] = knobNum;

                        string freqId = string.Empty;
                        int freqRx = Convert.ToInt32(f.@out * 1000000);
                        // A frequency row with the same name and integer receive frequency is
                        // reused; apostrophes in the name are doubled for the DataTable filter.
                        // Only new rows add to freqNum. Mode "1" gets bandwidth code 2, and every
                        // other mode gets 1.
                        var rows = tabConvFreqList.Select(String.Format("Name = '{0}' and RxFreq = '{1}'", groupName.Replace("'","''"), freqRx));
                        if (rows != null && rows.Length > 0)
                        {
                            freqId = rows[0]["FreqID"].ToString();
                        }
                        else
                        {
                            DataRow drFreq = tabConvFreqList.NewRow();
                            freqId = Guid.NewGuid().ToString();
                            drFreq["FreqID"] = freqId;
                            drFreq["Name"] = groupName;
                            drFreq["TransmitMode"] = 1;
                            drFreq["RxFreq"] = freqRx;
                            drFreq["TxFreq"] = drFreq["RxFreq"];

                            drFreq["RxBandWidth"] = f.mode == "1" ? 2 : 1;
                            drFreq["TxBandWidth"] = drFreq["RxBandWidth"];
                            tabConvFreqList.Rows.Add(drFreq);
                            freqNum++;
                        }

                        #region 协议上	信令

                        // protId and groupId start as a 16-zero sentinel that stands for no
                        // protocol and no group in the checks below. groupingID and chId are new
                        // GUIDs for each frequency.
                        string protId = string.Format("{0:0000000000000000}", 0);
                        string groupId = string.Format("{0:0000000000000000}", 0);
                        string groupingID = Guid.NewGuid().ToString();
                        string chId = Guid.NewGuid().ToString();

                        // Because && binds tighter than ||, the DMR branch is taken when any one
                        // of three conditions holds. First, a DMR-enabled product with mode "6"
                        // and no NAC, DPL or PL in the tone. Second, a non-empty colorCode with no
                        // NAC, DPL or PL. Third, a tone containing CC but not NAC. The P25 branch
                        // is tried only when none of these holds.
                        if (bbsProductProtocol.EnableDMRC && f.mode == "6"
                            && !Common.Common.Contains(f.tone, "NAC") && !Common.Common.Contains(f.tone, "DPL") && !Common.Common.Contains(f.tone, "PL")
                            || (!string.IsNullOrEmpty(f.colorCode) && !Common.Common.Contains(f.tone, "NAC") && !Common.Common.Contains(f.tone, "DPL") && !Common.Common.Contains(f.tone, "PL"))
                            || (Common.Common.Contains(f.tone, "CC") && !Common.Common.Contains(f.tone, "NAC")))
                        {
                            //DMR

                            if (Common.Common.Contains(f.tone, "CC"))
                            {
                                // The '|'-separated tone is unpacked: the parts containing CC, TG
                                // and SL fill colorCode, tg and slot through getOnlyDecStr, each
                                // only if still empty. tone is then cleared so the unknown-tone
                                // log further down does not fire. freq is a reference type, so
                                // these writes also change the objects in the caller's list.
                                string[] tones = f.tone.Split('|');
                                foreach (string to in tones)
                                {
                                    string tt = to;
                                    if (Common.Common.Contains(tt, "CC") && string.IsNullOrEmpty(f.colorCode))
                                    {
                                        f.colorCode = Common.Common.getOnlyDecStr(tt);
                                    }
                                    if (Common.Common.Contains(tt, "TG") && string.IsNullOrEmpty(f.tg))
                                    {
                                        f.tg = Common.Common.getOnlyDecStr(tt);
                                    }
                                    if (Common.Common.Contains(tt, "SL") && string.IsNullOrEmpty(f.slot))
                                    {
                                        f.slot = Common.Common.getOnlyDecStr(tt);
                                    }
                                }
                                f.tone = "";
                            }


                            // Looks for an existing non-default DMR repeater setting with the
                            // wanted time slot. Slot "1" and "*" map to TimeSlot 0 and "2" maps to
                            // 1. An unknown slot is logged and, like an empty slot, matches any
                            // time slot.
                            string filter = "ID <>'000000000000'";
                            if (!string.IsNullOrEmpty(f.slot))
                            {
                                if (f.slot == "1")
                                {
                                    filter += " And TimeSlot = '0'";
                                }
                                else if (f.slot == "2")
                                {
                                    filter += " And TimeSlot = '1'";

                                }
                                else if (f.slot == "*")
                                {
                                    filter += " And TimeSlot = '0'";
                                }
                                else
                                {
                                    Log.error("unknown slot[{0}] scid[{1}]", f.slot, f.scid);
                                }
                            }

                            var result = tabDMRRepeaterSetting.Select(filter);
                            // No match creates a new DMR protocol: a tabProtocolSetting row, a
                            // repeater row and a signaling row, all keyed by one new GUID,
                            // numbered after the existing protocol rows and named after the
                            // channel. Later frequencies asking for the same slot then find this
                            // repeater row and share it.
                            if (result == null || result.Length == 0)
                            {
                                protId = Guid.NewGuid().ToString();
                                DataRow drPSetting = tabProtocolSetting.NewRow();
                                drPSetting["ID"] = protId;
                                drPSetting["ProtocolNo"] = tabProtocolSetting.Rows.Count + 1;
                                drPSetting["ProtocolName"] = groupName;
                                drPSetting["ProtocolType"] = (int)ProtocolType.DMR;
                                tabProtocolSetting.Rows.Add(drPSetting);

                                DataRow drRepeater = tabDMRRepeaterSetting.NewRow();
                                drRepeater["ID"] = protId;
                                // TimeSlot is 1 only for slot "2"; slots "1" and "*", and empty or
                                // unknown slots, all give 0.
                                drRepeater["TimeSlot"] = f.slot == "2" ? 1 : 0;
                                drRepeater["TimingAlign"] = 0;
                                tabDMRRepeaterSetting.Rows.Add(drRepeater);

                                DataRow drSig = tabDMRSignaling.NewRow();
                                drSig["ID"] = protId;
                                drSig["TXPreFrames"] = 4;
                                drSig["RCRxEnable"] = 0;
                                drSig["NoSigActTimeout"] = 600;
                                drSig["ACKWaitTimeout"] = 5000;
                                drSig["MFID"] = 0;
                                drSig["SAP4NRS"] = 4;
                                drSig["SAP4RS"] = 5;
                                drSig["DMRCompatibility"] = 2;
                                tabDMRSignaling.Rows.Add(drSig);
                            }
                            else
                            {
                                // From here on the channel points at the ID of the matched
                                // repeater setting, and a missing protocol row is made under it.
                                protId = result[0]["ID"].ToString();
                                var temp = tabProtocolSetting.Select(string.Format("ID='{0}'", result[0]["ID"].ToString()));
                                if (temp == null || temp.Length < 1)
                                {
                                    DataRow drPSetting = tabProtocolSetting.NewRow();
                                    drPSetting["ID"] = protId;
                                    drPSetting["ProtocolNo"] = tabProtocolSetting.Rows.Count + 1;
                                    drPSetting["ProtocolName"] = groupName;
                                    drPSetting["ProtocolType"] = (int)ProtocolType.DMR;
                                    tabProtocolSetting.Rows.Add(drPSetting);
                                }
                            }


                            //群组
                            if (!string.IsNullOrEmpty(f.tg) && (f.tg == "*" || f.tg == "0"))
                            {
                            }
                            else if (!string.IsNullOrEmpty(f.tg))
                            {
                                // A tg of "*" or "0" leaves groupId at the sentinel. Otherwise the
                                // text getOnlyDecStr extracts is the address. A group with
                                // protocol type 4, that address and the same name is reused; if
                                // none exists, a new one is added through the six-argument
                                // addGroup and indexed in tabGroupInfo. A tg that yields no text
                                // is logged and also leaves the sentinel.
                                string address = Common.Common.getOnlyDecStr(f.tg);
                                if (!string.IsNullOrEmpty(address))
                                {
                                    var rowGroup = tabGroupInfo.Select(string.Format("Protocoltype = '{0}' and Address = '{1}' and GroupName = '{2}'", 4, address, groupName.Replace("'","''")));
                                    if (rowGroup != null && rowGroup.Length > 0)
                                    {
                                        groupId = rowGroup[0]["GroupID"].ToString();
                                    }
                                    else
                                    {
                                        addrsNum++;
                                        groupId = addGroup(tabGroup_New, tabGroupAddress, tabMember_New, tabGroupMembers_New, ProtocolType.DMR, groupName, address, f.descr,isTest);

                                        DataRow dataRow = tabGroupInfo.NewRow();
                                        tabGroupInfo.Rows.Add(dataRow);
                                        dataRow["GroupID"] = groupId;
                                        dataRow["Protocoltype"] = 4;
                                        dataRow["Address"] = address;
                                        dataRow["GroupName"] = groupName;
                                    }
                                }
                                else
                                {
                                    Log.error("unknown tg[{0}] scid[{1}]", f.tg, f.scid);
                                }
                            }

                            // When no group has been chosen, the channel uses one shared DMR group
                            // with address 16776415. It is created once under the next free
                            // "Group" name and afterwards found in tabGroupInfo by protocol and
                            // address alone.
                            if (groupId == "0000000000000000")
                            {
                                var rowGroup = tabGroupInfo.Select(string.Format("Protocoltype = '{0}' and Address = '16776415'", 4));
                                if (rowGroup == null || rowGroup.Length == 0)
                                {
                                    addrsNum++;

                                    string newGN = CommonFunction.GetNextName("Group", tabGroup_New, "GroupName", false);
                                    groupId = addGroup(tabGroup_New, tabGroupAddress, tabMember_New, tabGroupMembers_New, ProtocolType.DMR, newGN, "16776415", "",isTest);
                                    DataRow dataRow = tabGroupInfo.NewRow();
                                    tabGroupInfo.Rows.Add(dataRow);
                                    dataRow["GroupID"] = groupId;
                                    dataRow["Protocoltype"] = 4;
                                    dataRow["Address"] = "16776415";

                                    dataRow["GroupName"] = newGN;
                                }
                                else
                                {
                                    groupId = rowGroup[0]["GroupID"].ToString();
                                }
                            }

                            //群组列表
                            groupingNum++;
                            // Each DMR channel gets its own new TGID list holding only the chosen
                            // group, with the next free "TGID List" alias and type 4; groupingNum
                            // counts these lists.
                            DataRow drGroupingGroup = tabGroupGrouping.NewRow();
                            tabGroupGrouping.Rows.Add(drGroupingGroup);
                            drGroupingGroup["GroupingID"] = groupingID;
                            drGroupingGroup["GroupingAlias"] = CommonFunction.GetNextName("TGID List", tabGroupGrouping, "GroupingAlias", false);
                            drGroupingGroup["Type"] = 4;

                            DataRow dr1 = tabGroupingOfGroup.NewRow();
                            tabGroupingOfGroup.Rows.Add(dr1);
                            dr1["GroupingID"] = drGroupingGroup["GroupingID"];
                            dr1["GroupID"] = groupId;

                            //信道
                            if (!string.IsNullOrEmpty(f.colorCode))
                            {
                                // The color code is copied to both directions, or set to 0 when
                                // none was given. Tone text still present here did not come from a
                                // CC tone and is only logged.
                                drConven["RxColorCode"] = f.colorCode;
                                drConven["TxColorCode"] = f.colorCode;
                            }
                            else
                            {
                                drConven["RxColorCode"] = 0;
                                drConven["TxColorCode"] = 0;

                            }
                            if (!string.IsNullOrEmpty(f.tone))
                            {
                                Log.error("unknown tone[{0}] scid[{1}]", f.tone, f.scid);
                            }

                        }
                        else if (bbsProductProtocol.EnableP25C && f.mode == "2" && !Common.Common.Contains(f.tone, "PL")
                            && !Common.Common.Contains(f.tone, "DPL") || Common.Common.Contains(f.tone, "NAC"))
                        {
                            //P25
                            if (Common.Common.Contains(f.tone, "|"))
                            {
                                // For a '|' tone, the TG part fills tg if it is empty and the NAC
                                // part replaces tone, so the NAC parser below sees only that part.
                                // When several parts contain NAC, the last one wins.
                                string[] tones = f.tone.Split('|');
                                foreach (string to in tones)
                                {
                                    string tt = to;
                                    if (Common.Common.Contains(tt, "TG") && string.IsNullOrEmpty(f.tg))
                                    {
                                        f.tg = Common.Common.getOnlyDecStr(tt);
                                    }
                                    if (Common.Common.Contains(tt, "NAC"))
                                    {
                                        f.tone = tt;
                                    }
                                }
                            }

                            // P25 reuses the first non-default P25 signaling row of the profile
                            // for every channel. Only when none exists is a new protocol and
                            // signaling pair created under one GUID, with fixed timing values.
                            var result = tabP25Signaling.Select("ID <>'000000000000'");
                            if (result == null || result.Length == 0)
                            {
                                protId = Guid.NewGuid().ToString();
                                DataRow drPSetting = tabProtocolSetting.NewRow();
                                drPSetting["ID"] = protId;
                                drPSetting["ProtocolNo"] = tabProtocolSetting.Rows.Count + 1;
                                drPSetting["ProtocolName"] = groupName;
                                drPSetting["ProtocolType"] = (int)ProtocolType.P25C;
                                tabProtocolSetting.Rows.Add(drPSetting);

                                DataRow drP25 = tabP25Signaling.NewRow();
                                drP25["ID"] = protId;
                                drP25["TXPreTime"] = 10;
                                drP25["NoSigActTimeout"] = 600;
                                drP25["ACKWaitTimeout"] = 5000;
                                drP25["MFID"] = 0;
                                drP25["AlgId"] = 133;
                                drP25["MinShortDigitalToneDuration"] = 200;
                                drP25["MinLongDigitalToneDuration"] = 2500;
                                drP25["MinToneAddrGap"] = 1000;
                                drP25["OTAToneFlag"] = 1;
                                drP25["ShortDigitalToneATxDuration"] = "1000";
                                drP25["ShortDigitalToneBTxDuration"] = "2000";
                                drP25["LongDigitalToneTxDuration"] = "5000";
                                drP25["TxToneAddrGap"] = "1500";
                                tabP25Signaling.Rows.Add(drP25);
                            }
                            else
                            {
                                // An existing signaling row that has no protocol row gets one
                                // added under the same ID, numbered next and named after this
                                // channel.
                                protId = result[0]["ID"].ToString();
                                var temp = tabProtocolSetting.Select(string.Format("ID='{0}'", result[0]["ID"].ToString()));
                                if (temp == null || temp.Length < 1)
                                {
                                    DataRow drPSetting = tabProtocolSetting.NewRow();
                                    drPSetting["ID"] = protId;
                                    drPSetting["ProtocolNo"] = tabProtocolSetting.Rows.Count + 1;
                                    drPSetting["ProtocolName"] = groupName;
                                    drPSetting["ProtocolType"] = (int)ProtocolType.P25C;
                                    tabProtocolSetting.Rows.Add(drPSetting);
                                }
                            }

                            //群组
                            if (!string.IsNullOrEmpty(f.tg) && (f.tg == "*" || f.tg == "0"))
                            {
                            }
                            else if (!string.IsNullOrEmpty(f.tg))
                            {
                                // Group choice follows the DMR branch, with protocol type 8 and
                                // the shared fallback address 65535.
                                string address = Common.Common.getOnlyDecStr(f.tg);
                                if (!string.IsNullOrEmpty(address))
                                {
                                    var rowGroup = tabGroupInfo.Select(string.Format("Protocoltype = '{0}' and Address = '{1}' and GroupName = '{2}'", 8, address, groupName.Replace("'","''")));
                                    if (rowGroup != null && rowGroup.Length > 0)
                                    {
                                        groupId = rowGroup[0]["GroupID"].ToString();
                                    }
                                    else
                                    {

                                        addrsNum++;

                                        groupId = addGroup(tabGroup_New, tabGroupAddress, tabMember_New, tabGroupMembers_New, ProtocolType.P25C, groupName, address, f.descr,isTest);

                                        DataRow dataRow = tabGroupInfo.NewRow();
                                        tabGroupInfo.Rows.Add(dataRow);
                                        dataRow["GroupID"] = groupId;
                                        dataRow["Protocoltype"] = 8;
                                        dataRow["Address"] = address;
                                        dataRow["GroupName"] = groupName;
                                    }
                                }
                                else
                                {
                                    Log.error("unknown tg[{0}] scid[{1}]", f.tg, f.scid);
                                }
                            }

                            if (groupId == "0000000000000000")
                            {
                                var rowGroup = tabGroupInfo.Select(string.Format("Protocoltype = '{0}' and Address = '65535'", 8));
                                if (rowGroup == null || rowGroup.Length == 0)
                                {
                                    addrsNum++;

                                    string newGN = CommonFunction.GetNextName("Group", tabGroup_New, "GroupName", false);

                                    groupId = addGroup(tabGroup_New, tabGroupAddress, tabMember_New, tabGroupMembers_New, ProtocolType.P25C, newGN, "65535", "",isTest);
                                    DataRow dataRow = tabGroupInfo.NewRow();
                                    tabGroupInfo.Rows.Add(dataRow);
                                    dataRow["GroupID"] = groupId;
                                    dataRow["Protocoltype"] = 8;
                                    dataRow["Address"] = "65535";
                                    dataRow["GroupName"] = newGN;
                                }
                                else
                                {
                                    groupId = rowGroup[0]["GroupID"].ToString();
                                }
                            }

                            //群组列表
                            groupingNum++;
                            // Each P25 channel likewise gets its own TGID list holding one group,
                            // with type 8.
                            DataRow drGroupingGroup = tabGroupGrouping.NewRow();
                            tabGroupGrouping.Rows.Add(drGroupingGroup);
                            drGroupingGroup["GroupingID"] = groupingID;
                            drGroupingGroup["GroupingAlias"] = CommonFunction.GetNextName("TGID List", tabGroupGrouping, "GroupingAlias", false);
                            drGroupingGroup["Type"] = 8;

                            DataRow dr1 = tabGroupingOfGroup.NewRow();
                            tabGroupingOfGroup.Rows.Add(dr1);
                            dr1["GroupingID"] = drGroupingGroup["GroupingID"];
                            dr1["GroupID"] = groupId;

                            //信道
                            if (!string.IsNullOrEmpty(f.tone))
                            {
                                // The NAC is the hex text before "NAC", or the text after it when
                                // the tone starts with NAC. Spaces and a leading '$' are removed
                                // and the letter O becomes the digit 0, so "$2O3 NAC" gives "203",
                                // stored as 515 in both directions. When no NAC is found, or
                                // nothing surrounds it, the fixed default 3966 is stored and the
                                // tone is logged.
                                int tempIndex = f.tone.ToUpper().IndexOf("NAC");
                                string temp = "";
                                if (tempIndex > 0)
                                {
                                    temp = f.tone.Substring(0, tempIndex).Trim().TrimStart('$').Replace("O", "0");
                                }
                                else if (tempIndex == 0)
                                {
                                    temp = f.tone.Substring(3, (f.tone.Length - 3)).Trim().TrimStart('$').Replace("O", "0");
                                }

                                if (string.IsNullOrEmpty(temp))
                                {
                                    drConven["RxNAC"] = 3966;
                                    drConven["TxNAC"] = 3966;
                                    Log.error("unknown tone[{0}] scid[{1}]", f.tone, f.scid);
                                }
                                else
                                {
                                    try
                                    {
                                        // Text that is not valid hex is logged, and the NAC
                                        // columns keep the values set when the knob row was made.
                                        drConven["RxNAC"] = Convert.ToInt32(temp, 16);
                                        drConven["TxNAC"] = drConven["RxNAC"];
                                    }
                                    catch (Exception)
                                    {
                                        Log.error("unknown tone[{0}] scid[{1}]", f.tone, f.scid);
                                    }
                                }
                            }
                            else
                            {
                                // A P25 channel with no tone at all gets the same default NAC.
                                drConven["RxNAC"] = 3966;
                                drConven["TxNAC"] = 3966;
                            }
                        }
                        else
                        {
                            // Analog channel: no protocol or group is set, so protId stays the
                            // sentinel and the channel gets no channel-group or TGID-list link. A
                            // talkgroup on such a frequency is only logged.
                            if (!string.IsNullOrEmpty(f.tg))
                            {
                                Log.error("unknown tg[{0}] scid[{1}]", f.tg, f.scid);
                            }
                            //信道
                            if (!string.IsNullOrEmpty(f.tone))
                            {
                                // The tone row shares chId with the knob and is attached only
                                // within capacity. It starts with SaType 0 and is filled from the
                                // text getOnlyDecStr extracts. DPL codes are read as octal into
                                // the code word; PL and bare numbers are read as decimal times ten
                                // into the CTCSS frequency, so 136.5 becomes 1365. The same type
                                // and value go to both directions of the knob row. CSQ counts as
                                // no tone and is not logged.
                                DataRow drTone = tabRecvSaList.NewRow();
                                if (totalNum >= addNum)
                                    tabRecvSaList.Rows.Add(drTone);

                                drTone["ChannelID"] = chId;
                                drTone["SigType"] = 0;
                                drTone["SaType"] = 0;
                                drTone["ctFreq"] = 0;
                                drTone["ctSte"] = 1;
                                drTone["cdCodeWord"] = 0;
                                drTone["cdSte"] = 1;
                                drTone["cdModSense"] = 0;

                                string ff = Common.Common.getOnlyDecStr(f.tone);
                                if (string.IsNullOrEmpty(ff))
                                {
                                    if (f.tone.ToUpper() != "CSQ")
                                    {
                                        Log.error("unknown tone[{0}] scid[{1}]", f.tone, f.scid);
                                    }
                                }
                                else
                                {
                                    if (Common.Common.Contains(f.tone, "DPL"))
                                    {
                                        int code = Convert.ToInt32(ff, 8);
                                        drTone["SaType"] = (int)SaType.CDCSS;
                                        drTone["cdCodeWord"] = code;

                                        drConven["RxSaType"] = (int)SaType.CDCSS;
                                        drConven["RxCDCodeWord"] = code;
                                        drConven["TxSaType"] = (int)SaType.CDCSS;
                                        drConven["TxCDCodeWord"] = code;
                                    }
                                    else if (Common.Common.Contains(f.tone, "PL"))
                                    {
                                        int code = (int)(Convert.ToDecimal(ff) * 10);
                                        drTone["SaType"] = (int)SaType.CTCSS;
                                        drTone["ctFreq"] = code;

                                        drConven["RxSaType"] = (int)SaType.CTCSS;
                                        drConven["RxCTFreq"] = code;
                                        drConven["TxSaType"] = (int)SaType.CTCSS;
                                        drConven["TxCTFreq"] = code;
                                    }
                                    else
                                    {
                                        if (f.tone.ToUpper() != "CSQ")
                                        {
                                            try
                                            {
                                                int code = (int)(Convert.ToDecimal(f.tone) * 10);
                                                drTone["SaType"] = (int)SaType.CTCSS;
                                                drTone["ctFreq"] = code;

                                                drConven["RxSaType"] = (int)SaType.CTCSS;
                                                drConven["RxCTFreq"] = code;
                                                drConven["TxSaType"] = (int)SaType.CTCSS;
                                                drConven["TxCTFreq"] = code;
                                            }
                                            catch (Exception)
                                            {
                                                Log.error("unknown tone[{0}] scid[{1}]", f.tone, f.scid);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        #endregion

                        // The knob row records its channel ID, frequency row and protocol setting,
                        // which is the sentinel for analog channels.
                        drConven["ChannelID"] = chId;

                        drConven["ConvFreqID"] = freqId;
                        drConven["ProtocolSettingID"] = protId;

                        // Only DMR and P25 knobs within capacity get a channel-group link at
                        // sequence 0 and a channel-to-TGID-list row with isRevert 0.
                        if (totalNum >= addNum && protId != "0000000000000000")
                        {
                            addChannelGroup(tabChannelGroup, chId, groupId, 0);
                            DataRow dr1 = tabChannelGroupList.NewRow();
                            dr1["ChannelID"] = chId;
                            dr1["GroupingID"] = groupingID;
                            dr1["isRevert"] = 0;
                            tabChannelGroupList.Rows.Add(dr1);
                        }
                        
                    }
                    // The last zone is padded with empty knobs up to index 8; for example, three
                    // frequencies leave knobs 4 to 8 empty. A zone that already has eight knobs
                    // gets no padding. The padding rows use the final addNum for the capacity
                    // test.
                    if (knobNum < 8 && drZone != null)
                    {
                        knobNum++;
                        for (; knobNum <= 8; knobNum++)
                        {

                            DataRow dr = tabReceivingMode_New.NewRow();
                            if (totalNum >= addNum)
                                tabReceivingMode_New.Rows.Add(dr);

                            dr["ZoneID"] = zoneId;
                            dr["KnobIndex"] = knobNum;
                            dr["CurrentMode"] = 0;
                            dr["ChannelName"] = "";
                            dr["AlertToneID"] = "";
                            dr["AlertFileName"] = "";
                        }
                    }
                }
                catch (Exception ex)
                {
                    // A failure while filling logs the first frequency's scid, shows a failure
                    // message and returns false. Nothing has been saved at this point, so the rows
                    // built exist only in memory.
                    Log.error(string.Format("Exception scid {0}", freqList[0].scid));
                    Log.exceptionToLog(ex);
                    Raldafen.Controls.PPSMessageBox.PromptInfo("Importing failed.");
                    return false;
                }
#endregion
                // Test mode ends here with false, before anything is saved.
                if(isTest)
                   return false;                
                try
                {
#region 保存
                    // Frequency, protocol, group and grouping tables are always saved. The zone,
                    // knob, tone and channel-link tables are saved only with createZoneKnob, so
                    // without it the knob rows built above are discarded. Everything goes in one
                    // SaveDataTableEx call.
                    List<DataTable> saveTableList = new List<DataTable>();


                    //init表
                    saveTableList.Add(tabConvFreqList);
                    saveTableList.Add(tabProtocolSetting);
                    saveTableList.Add(tabDMRRepeaterSetting);
                    saveTableList.Add(tabDMRSignaling);
                    saveTableList.Add(tabP25Signaling);
                    saveTableList.Add(tabGroupAddress);
                    saveTableList.Add(tabGroup_New);
                    saveTableList.Add(tabGroupMembers_New);
                    saveTableList.Add(tabGroupGrouping);
                    saveTableList.Add(tabGroupingOfGroup);
                    //根据情况保存表

                    if (createZoneKnob)
                    {
                        saveTableList.Add(tabRecvSaList);
                        saveTableList.Add(tabReceivingMode_New);
                        saveTableList.Add(tabZone_New);
                        saveTableList.Add(tabSingleConvCHKnob);
                        saveTableList.Add(tabChannelGroup);
                        saveTableList.Add(tabChannelGroupList);
                    }
                    Profiledb.SaveDataTableEx(saveTableList, true, 5000);
#endregion

                    if (!isTest)
                    {
                        // Counts cover new rows only: reused frequencies and groups are not
                        // counted. Zone and Knob count only the rows attached within capacity, and
                        // the padding knobs are not included.
                        msg = "Import finished, result:\n";
                        msg += string.Format("1. Frequencies: {0}\n", freqNum);
                        msg += string.Format("2. Groups: {0}\n", addrsNum);
                        msg += string.Format("3. Groupings: {0}\n", groupingNum);
                        if (createZoneKnob)
                            msg += string.Format("4. Zone: {0}    Knob: {1}", zoneNum, knobCount);
                        PPSMessageBox.PromptInfo(msg);
                    }
                    return true;

                }
                catch (Exception ex)
                {
                    Log.error(string.Format("Exception scid {0}", freqList[0].scid));
                    Log.exceptionToLog(ex);
                    Raldafen.Controls.PPSMessageBox.PromptInfo("Importing failed.");
                    return false;
                }

            }
            catch (Exception ex)
            {
                Log.error(string.Format("Exception scid {0}", freqList[0].scid));
                Log.exceptionToLog(ex);
                Raldafen.Controls.PPSMessageBox.PromptInfo("Importing failed.");
                return false;
            }
        }

        /// <summary>
        /// Adds a DMR or P25C group to the profile and returns its new GUID. GroupNo comes from
        /// GetNextName in numeric mode over the existing numbers. The address goes to DMRAddr or
        /// P25Addr according to the protocol, and to a matching tabGroupAddress row with empty tone
        /// columns. Every member already in tabMember_New becomes a member of the new group.
        /// </summary>
        private static string addGroup(DataTable tabGroup_New, DataTable tabGroupAddress, DataTable tabMember_New, DataTable tabGroupMembers_New, ProtocolType p, string groupName,
            string address, string note, bool isTest=false)
        {
            DataRow row1 = tabGroup_New.NewRow();
            tabGroup_New.Rows.Add(row1);
            string groupId = Guid.NewGuid().ToString();
            row1["GroupID"] = groupId;
            row1["GroupName"] = groupName;
            row1["GroupNo"] = CommonFunction.GetNextName("", tabGroup_New, "GroupNo", true);
            row1["Note"] = note;
            row1["RecordFlag"] = 0;
            row1["Type"] = 0;
            row1["Relay"] = 0;
            row1["Priority"] = 0;
            row1["DutyStatus"] = 0;
            row1["AlertMode"] = (int)AlertMode.Mode3;
            row1["BackgroundColor"] = 0;
            row1["EncryptionKeyID"] = "000000000000";
            row1["KeyStrapOption"] = 1;

            if (p == ProtocolType.DMR)
            {
                row1["DMRAddr"] = address;
            }
            else if (p == ProtocolType.P25C)
                row1["P25Addr"] = address;

            DataRow row2 = tabGroupAddress.NewRow();
            tabGroupAddress.Rows.Add(row2);
            row2["GroupID"] = groupId;
            row2["Protocoltype"] = (int)p;
            row2["Address"] = address;
            row2["SaType"] = "";
            row2["Freq"] = "";
            row2["CodeWord"] = "";
            row2["AlertToneID"] = "9999";
            row2["AlertFileName"] = "";

            // In test mode the address is also parsed as an integer and logged when it is not one;
            // the parsed value is not used.
            if(isTest)
            {
                try
                {
                    int temp = Convert.ToInt32(address);
                }
                catch (Exception)
                {
                    Log.error("error address [{0}]", address);
                }

            }

            foreach (DataRow memberRow in tabMember_New.Rows)
            {
                DataRow dr = tabGroupMembers_New.NewRow();
                dr["GroupID"] = groupId;
                dr["MemberID"] = memberRow["MemberID"];
                tabGroupMembers_New.Rows.Add(dr);
            }

            return groupId;
        }



        /// <summary>
        /// Makes a conventional knob row and attaches it to the table only when add is true; a
        /// detached row can still be filled but is never saved. The
        /// ConventionalReceiveOptionControl defaults run first, then RxNAC and RxColorCode are
        /// reset to "0" before the remaining helpers and the explicit defaults run. Callers
        /// overwrite the protocol-specific columns afterwards.
        /// </summary>
        private static DataRow getNewRowFromtabSingleConvCHKnob(DataTable tabSingleConvCHKnob, bool add)
        {
            DataRow dr2 = tabSingleConvCHKnob.NewRow();
            if (add)
                tabSingleConvCHKnob.Rows.Add(dr2);

            ConventionalReceiveOptionControl.setDefault(dr2, ReceivingModeType.MonitorMode);
            dr2["RxNAC"] = "0";
            dr2["RxColorCode"] = "0";
            BindingFeatureControl.setDefaut(dr2, ReceivingModeType.MonitorMode);
            ChannelFunctionSettingControl.setDefaut(dr2);
            ChannelSecureSettingControl.setDefaut(dr2);

            #region 补充默认值
            dr2["OpenSpeakerLogic"] = 0;
            dr2["HangTime"] = 50;
            dr2["TxPowerLevel"] = (int)TxPowerLevel.Medium;
            dr2["DefaultGroupID"] = "";
            dr2["DispatchCHFlag"] = 0;
            dr2["RFPerformance"] = 0;


            dr2["DutyStatus"] = 0;
            dr2["KeyStrapOption"] = 0;
            dr2["KMFSystemID"] = "000000000000";
            dr2["PrivateKeyStrapOption"] = 0;
            dr2["UserSelectableKeyset"] = 0;
            dr2["UserSelectableKey"] = 0;
            dr2["EncryptedCallFlag"] = 0;
            #endregion

            return dr2;
        }
    }
}
