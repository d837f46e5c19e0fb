/*
 * Builds a list of SQL statements that carry settings from a source database (read through
 * m_ppsDb) into a target schema built around tabFuncParam. convertFunction is the entry point. It
 * calls the step methods in a fixed order, and every step appends to the same u4sql list passed by
 * ref. Most steps read only the first row of a named source table and skip quietly when the table
 * is missing or empty. Some always write defaults instead. Values are placed into the SQL text
 * with string.Format, sometimes through quoteText or insertStringReplace. Several statements
 * update the same tabFuncParam columns with no WHERE clause, so if the list runs in order, a later
 * statement overrides an earlier one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using View.Profile;

namespace View.ProgramVersion
{
    public partial class PPSU4ParamConverter_02P01 : PPSU4ParamConverter_01P41c
    {
        /// <summary>
        /// Adds no state of its own; the source database file path goes straight to the base
        /// constructor.
        /// </summary>
        public PPSU4ParamConverter_02P01(string ppsDbFile)
            : base(ppsDbFile)
        {
        }

        /// <summary>
        /// Only the first organization row is used. The password is always reset to 000000 rather
        /// than carried over.
        /// </summary>
        private string convertRadioBase()
        {
            // Starting from an empty string means the caller gets "" when the organization table
            // has no row.
            string ret = "";
            DataTable table = m_ppsDb.GetTableByName("tabOrganization_New");
            if (table != null && table.Rows.Count > 0)
            {
                // OrgName goes through convertToDBName before it is quoted. This statement alone
                // ends with Environment.NewLine. With no WHERE clause it sets every row of
                // tabFuncParam.
                ret += string.Format("UPDATE tabFuncParam SET UserCompany='{0}',Password='{1}';",
                    View.Common.Common.convertToDBName(table.Rows[0]["OrgName"].ToString()), "000000") + Environment.NewLine;
            }
            return ret;
        }

        private void convertCannedMessage(ref List<string> u4sql)
        {
            DataTable table = m_ppsDb.GetTableByName("tabConnedMessage");
            // Message IDs are numbered from 1 in table row order, so the source IDs are not kept.
            // Unlike the other readers, this one does not check the table for null.
            int i = 0;
            foreach (var row in table.Rows)
            {
                // The counter is incremented before use, so three source rows produce MessageIDs
                // 1, 2 and 3, written as quoted text.
                i++;
                // Content is passed through insertStringReplace before it goes between the quotes;
                // each row becomes its own list entry.
                u4sql.Add(string.Format("INSERT INTO tabCannedMessageContent(MessageID,MessageContent) VALUES('{0}','{1}');", i, insertStringReplace(((DataRow)row)["Content"])));
            }
        }
        /// <summary>
        /// Returns an empty string when there is no row, and the caller still adds that empty
        /// string to the list.
        /// </summary>
        private string convertTextMessage()
        {
            string ret = "";
            DataTable table = m_ppsDb.GetTableByName("tabTextMessage");
            if (table != null && table.Rows.Count > 0)
            {
                // MaxLen maps to MaxTextNoteLen and IsAutoShow maps to ShowMsgContent. Both
                // statements are joined into one string, so one list entry holds two statements.
                ret += string.Format("UPDATE tabTextMessageSetting SET MaxTextNoteLen = '{0}';", quoteText(table.Rows[0]["MaxLen"]));
                ret += string.Format("UPDATE tabFuncParam SET ShowMsgContent = '{0}';", quoteText(table.Rows[0]["IsAutoShow"]));
            }
            return ret;
        }
        /// <summary>
        /// Only IsFrequencyVisible and HomeStyle come from the source; every other column is
        /// written with the fixed defaults below. The UPDATE is always issued, even when both
        /// tables are missing.
        /// </summary>
        protected virtual void convertHomeScreenSetting(ref List<string> u4sql)
        {
            // Fixed target defaults. Only isFrequencyVisible and homeStyle can be replaced below;
            // the rest are written exactly as set here.
            int isFrequencyVisible = 0;
            int p25TSystemShowOption = 0;
            string p25TSystemName = "NORRAZO";
            int homeStyle = 0;
            int numberFormat = 1;
            int scanningTime = 460;
            int promptShowTime = 470;
            int promptHideTime = 480;
            int scanFrqTime = 450;
            int isRfssSiteVisible = 1;

            DataTable table = m_ppsDb.GetTableByName("tabHomeSettings");
            // Without a tabHomeSettings row, isFrequencyVisible stays 0.
            if (table != null && table.Rows.Count > 0)
                isFrequencyVisible = Convert.ToInt32(table.Rows[0]["isFrequencyVisible"]);

            DataTable homeScreenSettingsTable = m_ppsDb.GetTableByName("tabHomeScreenSettings");
            if (homeScreenSettingsTable != null && homeScreenSettingsTable.Rows.Count > 0)
                homeStyle = Convert.ToInt32(homeScreenSettingsTable.Rows[0]["HomeScreenStyle"]);

            // The array order must match placeholders {0} to {9}; swapping two entries would
            // silently write values into the wrong columns.
            u4sql.Add(string.Format("UPDATE tabHomeSettings SET IsFrequencyVisible='{0}',P25TSystemShowOption='{1}',P25TSystemName='{2}',HomeStyle='{3}',NumberFormat='{4}',ScanningTime='{5}',PromptShowTime='{6}',PromptHideTime='{7}',ScanFrqTime='{8}',IsRfssSiteVisible='{9}';",
                                           new object[]{
                                               isFrequencyVisible,
                                               p25TSystemShowOption,
                                               p25TSystemName,
                                               homeStyle,
                                               numberFormat,
                                               scanningTime,
                                               promptShowTime,
                                               promptHideTime,
                                               scanFrqTime,
                                               isRfssSiteVisible
                                           }));


        }
        /// <summary>
        /// 转换其它功能选项
        /// </summary>
        /// <param name="u4sql"></param>
        protected virtual void convertOtherFunctionSetting(ref List<string> u4sql)
        {
            //Reminder Alert
            DataTable table = m_ppsDb.GetTableByName("tabTodaySettings");
            if (table != null && table.Rows.Count > 0)
            {
                // The interval is written even when the alert is off; no dependency between the
                // two is applied.
                u4sql.Add(string.Format(
                    "UPDATE tabFuncParam SET ReminderAlert='{0}', ReminderAlertInterval='{1}';",
                    quoteText(table.Rows[0]["isAlertToneOn"]),
                    quoteText(table.Rows[0]["AlertToneInterval"])));
            }

            //home 
            convertHomeScreenSetting(ref u4sql);
            //Number Format
            table = m_ppsDb.GetTableByName("tabUiNumberFormat");
            if (table != null && table.Rows.Count > 0)
            {
                // FrequencyUnit is always reset to 0.
                u4sql.Add(string.Format(
                    "UPDATE tabFuncParam set CallIDShowType='{0}',SysIDShowType='{1}',FrequencyUnit='{2}';",
                    quoteText(table.Rows[0]["CallIdShowType"]),
                    quoteText(table.Rows[0]["SysIdShowType"]),
                    0));
            }

            //Time&Date 
            table = m_ppsDb.GetTableByName("tabDateTimeSetting");
            // date_format and hour_format are copied as they are into DateFormat and HourFormat.
            if (table != null && table.Rows.Count > 0)
            {
                u4sql.Add(string.Format(
                    "UPDATE tabFuncParam SET DateFormat='{0}',HourFormat='{1}';",
                    quoteText(table.Rows[0]["date_format"]),
                    quoteText(table.Rows[0]["hour_format"])));
            }

            //Range Notification  
            table = m_ppsDb.GetTableByName("tabOutRangeSetting");
            if (table != null && table.Rows.Count > 0)
            {
                DataRow row = table.Rows[0];
                // With AlertRepeatedly 0, the interval, the number of times and the duration are
                // all written as 0.
                int alertRepeatedly = Convert.ToInt32(row["AlertRepeatedly"]);
                // The interval is read from the row only when repeating is on. Otherwise the
                // column is not even converted, so a bad value there cannot throw.
                int alertInterval = alertRepeatedly == 0 ? 0 : Convert.ToInt32(row["AlertInterval"]);
                // The number of times counts the first alert plus one more per full interval. For
                // example, duration 60 and interval 25 give 60/25+1 = 3, using integer division. A
                // zero interval gives 0 and so avoids dividing by zero.
                int alertTimes = alertRepeatedly == 0 ? 0 : alertInterval == 0 ? 0 : Convert.ToInt32(row["AlertDuration"]) / alertInterval + 1;
                // AlertDuration is written to the target AlertTimeout column, not to a column of
                // the same name.
                int alertDuration = alertRepeatedly == 0 ? 0 : Convert.ToInt32(row["AlertDuration"]);
                // InOutRangeAlert and the two check timers ignore AlertRepeatedly and are written
                // unquoted as integers.
                int inOutRangeAlert = Convert.ToInt32(row["InOutRangeAlert"]);
                //若Alert Repeatedly == 0，将AlertIntervalOut，AlertTimesOut，AlertDurationOut转至0
                u4sql.Add(string.Format(
                    "UPDATE tabFuncParam SET AlertTimes='{0}',AlertInterval='{1}',OutRangeCheckTime={2},InRangeCheckTime={3},InOutRangeAlert={4},AlertTimeout={5};",
                    alertTimes,
                    alertInterval,
                    Convert.ToInt32(row["outRangeCheckTimer"]),
                    Convert.ToInt32(row["inRangeCheckTime"]),
                    inOutRangeAlert,
                    alertDuration));
            }

            //警示音
            table = m_ppsDb.GetTableByName("tabRingModeSettingPPS");
            if (table != null && table.Rows.Count > 0)
            {
                DataRow row = table.Rows[0];
                // All four tone values are converted to int, so a non-numeric cell throws and
                // convertFunction returns false.
                int twoToneAlertType = Convert.ToInt32(row["TwoToneAlertType"]);
                int twoToneAlertDuration = Convert.ToInt32(row["TwoToneAlertDuration"]);
                int fiveToneMdcAlertDuration = Convert.ToInt32(row["FiveToneMdcAlertDuration"]);
                int digitalAlertDuration = Convert.ToInt32(row["DigitalAlertDuration"]);

                u4sql.Add(string.Format(
                    "UPDATE tabFuncParam SET TwoToneAlertType='{0}',TwoToneAlertDuration='{1}',FiveToneMdcAlertDuration='{2}',DigitalAlertDuration='{3}';",
                    twoToneAlertType,
                    twoToneAlertDuration,
                    fiveToneMdcAlertDuration,
                    digitalAlertDuration));
            }

            //VoiceMemo 
            DataTable voiceMemoSettingTable = m_ppsDb.GetTableByName("tabVoiceMemoSetting");
            if (voiceMemoSettingTable != null && voiceMemoSettingTable.Rows.Count > 0)
            {
                // MaxNumber goes to tabMemory, RecordTime to VoiceMemoMAXTime, and the other two
                // to tabFuncParam, giving three separate list entries.
                int maxNumber = Convert.ToInt32(voiceMemoSettingTable.Rows[0]["MaxNumber"]);
                int recordTime = Convert.ToInt32(voiceMemoSettingTable.Rows[0]["RecordTime"]);
                int alertToneDur = Convert.ToInt32(voiceMemoSettingTable.Rows[0]["AlertToneDur"]);
                int PlayOption = Convert.ToInt32(voiceMemoSettingTable.Rows[0]["PlayOption"]);

                // Memory slots for voice memos are stored under funId 19.
                u4sql.Add(string.Format("UPDATE tabMemory SET maxMem='{0}' WHERE funId='{1}';",
                                maxNumber, 19));

                u4sql.Add(string.Format("UPDATE tabFuncParam SET VoiceMemoMAXTime='{0}';", recordTime));
                u4sql.Add(string.Format("UPDATE tabFuncParam SET AlertToneDur='{0}',PlayOption='{1}';", alertToneDur,
                                PlayOption));
            }

            //On/Off Duty
            DataTable DutyStatusSettingTable = m_ppsDb.GetTableByName("tabDutyStatusSetting");
            if (DutyStatusSettingTable != null && DutyStatusSettingTable.Rows.Count > 0)
            {
                // DefaultDutyStatus becomes DutyStatus and OffDutyRecordFlag becomes
                // OffDutyRecord; the five time and cycle values keep their names.
                int defaultDutyStatus = Convert.ToInt32(DutyStatusSettingTable.Rows[0]["DefaultDutyStatus"]);
                int offDutyRecordFlag = Convert.ToInt32(DutyStatusSettingTable.Rows[0]["OffDutyRecordFlag"]);
                int dutyCycle = Convert.ToInt32(DutyStatusSettingTable.Rows[0]["DutyCycle"]);
                int startTimeHr = Convert.ToInt32(DutyStatusSettingTable.Rows[0]["StartTimeHr"]);
                int startTimeMin = Convert.ToInt32(DutyStatusSettingTable.Rows[0]["StartTimeMin"]);
                int endTimeHr = Convert.ToInt32(DutyStatusSettingTable.Rows[0]["EndTimeHr"]);
                int endTimeMin = Convert.ToInt32(DutyStatusSettingTable.Rows[0]["EndTimeMin"]);

                u4sql.Add(string.Format(
                    "UPDATE tabFuncParam SET DutyStatus='{0}',OffDutyRecord='{1}',DutyCycle='{2}',StartTimeHr='{3}',StartTimeMin='{4}',EndTimeHr='{5}',EndTimeMin='{6}';",
                           defaultDutyStatus,
                           offDutyRecordFlag,
                           dutyCycle,
                           startTimeHr,
                           startTimeMin,
                           endTimeHr,
                           endTimeMin));
            }

            //Voice Storage 
            DataTable voiceStorageSettingTable = m_ppsDb.GetTableByName("tabVoiceStorageSetting");
            if (voiceStorageSettingTable != null && voiceStorageSettingTable.Rows.Count > 0)
            {
                // MaxRecordTime is written to VoiceCallMAXTime, separate from the voice memo time
                // above.
                int maxRecordTime = Convert.ToInt32(voiceStorageSettingTable.Rows[0]["MaxRecordTime"]);
                u4sql.Add(string.Format("UPDATE tabFuncParam SET VoiceCallMAXTime='{0}';", maxRecordTime));
            }

            //Keypad Lock Alert Tone
            string sql = String.Format("SELECT * FROM tabFunctionAlertTone WHERE FuncID=1");
            // The keypad lock tone is the FuncID=1 row, and its ID is remapped through
            // GetAlertToneID before it is written.
            DataTable dt = m_ppsDb.ExcDataTable(sql, "");
            // Even if several FuncID=1 rows come back, only the first is used.
            if (dt != null && dt.Rows.Count > 0)
            {
                string alertToneID = dt.Rows[0]["AlertToneID"].ToString();
                // The raw AlertToneID text is not written; only the int that GetAlertToneID
                // returns for it is stored in PriorityAlertToneID.
                int priorityAlertToneIDForLcd = GetAlertToneID(alertToneID);
                u4sql.Add(string.Format("UPDATE tabFuncParam SET PriorityAlertToneID='{0}';", priorityAlertToneIDForLcd));
            }

            //Auto Keypad Lock
            table = m_ppsDb.GetTableByName("tabKeypadLockSetting");
            if (table != null && table.Rows.Count > 0)
            {
                // All three keypad values are copied unchanged as integers.
                int autoKeypadLock = Convert.ToInt32(table.Rows[0]["AutoKeypadLock"]);
                int keypadLockComboDetectTime = Convert.ToInt32(table.Rows[0]["KeypadLockComboDetectTime"]);
                int playKeyDepressTime = Convert.ToInt32(table.Rows[0]["PlayKeyDepressTime"]);

                u4sql.Add(string.Format(
                    "UPDATE tabFuncParam SET AutoKeypadLock='{0}',KeypadLockComboDetectTime='{1}',PlayKeyDepressTime='{2}';",
                    autoKeypadLock,
                    keypadLockComboDetectTime,
                    playKeyDepressTime));
            }

            //LcdSavingTime
            table = m_ppsDb.GetTableByName("tabBacklightSettings");
            if (table != null && table.Rows.Count > 0)
            {
                // The backlight DefaultTime becomes LcdSavingTime; brightness comes from a
                // different table in convertDeviceparameters.
                int defaultTime = Convert.ToInt32(table.Rows[0]["DefaultTime"]);
                u4sql.Add(string.Format("UPDATE tabFuncParam SET LcdSavingTime='{0}';", defaultTime));
            }

            //tabSpecialKeyActionTime
            table = m_ppsDb.GetTableByName("tabSpecialKeyActionTime");
            if (table != null && table.Rows.Count > 0)
            {
                // Only key codes that already exist in the target table are updated; rows for
                // other key codes are not inserted.
                foreach (DataRow row in table.Rows)
                {
                    // Each source row gives one UPDATE. If a KeyCode appears twice, the later
                    // row's ActionTime is the one left after both run.
                    int keyCode = Convert.ToInt32(row["KeyCode"]);
                    int ActionTime = Convert.ToInt32(row["ActionTime"]);
                    u4sql.Add(
                        string.Format(
                            "UPDATE tabSpecialKeyActionTime SET ActionTime='{0}' WHERE KeyCode='{1}';",
                            ActionTime,
                            keyCode));
                }
            }
            //Message Flashing Function
            table = m_ppsDb.GetTableByName("tabRecvBackgroundColorSetting");
            if (table != null && table.Rows.Count > 0)
            {
                // The six flash values are copied one to one under the same names through
                // quoteText.
                u4sql.Add(string.Format(
                    "UPDATE tabFuncParam SET FlashOnTime='{0}',FlashOffTime='{1}',FlashDuration='{2}',IsVoiceFlash='{3}',IsTextFlash='{4}',IsImageFlash='{5}';",
                    quoteText(table.Rows[0]["FlashOnTime"]),
                    quoteText(table.Rows[0]["FlashOffTime"]),
                    quoteText(table.Rows[0]["FlashDuration"]),
                    quoteText(table.Rows[0]["IsVoiceFlash"]),
                    quoteText(table.Rows[0]["IsTextFlash"]),
                    quoteText(table.Rows[0]["IsImageFlash"])));
            }

            // CradleType is always written: 1 only when the model software code is TT, otherwise
            // 0. convertTwoTruckSetting, called at the end of this method, may then overwrite it
            // for engineer users, so the order of these two steps matters.
            int cradleType = 0;
            // Without a tabModel row, cradleType stays 0 and that 0 is still written below.
            DataTable modelTable = m_ppsDb.GetTableByName("tabModel");
            if (modelTable != null && modelTable.Rows.Count > 0)
            {
                ModelNumberCode modelNumberCode = new ModelNumberCode(modelTable.Rows[0]["Model"].ToString());
                // The match is an exact, case-sensitive string comparison with "TT" on the parsed
                // SoftwareCode.
                cradleType = modelNumberCode.SoftwareCode == "TT" ? 1 : 0;
            }
            u4sql.Add(string.Format("UPDATE tabFuncParam SET CradleType='{0}';", cradleType));

            //BTHeadsetNotification
            DataTable checkTable = m_ppsDb.GetTableByName("tabBtHeadsetSetting");
            // The default is 1 (on) when there is no headset setting row.
            int BTHeadsetNotification = 1;
            if (checkTable != null && checkTable.Rows.Count > 0)
            {
                BTHeadsetNotification = Convert.ToInt32(checkTable.Rows[0]["BTHeadsetNotification"]);
            }
            // Unlike most steps, this UPDATE is added even when the source has no headset row,
            // using the default.
            u4sql.Add(string.Format("UPDATE tabFuncParam SET BTHeadsetNotification='{0}';", BTHeadsetNotification));

            //DutyStatusACK InOutRange
            checkTable = m_ppsDb.GetTableByName("tabGPRSAckSettingPPS");
            // All three ACK flags default to 0 and are always written. InOutRangeACK goes to the
            // target OORStatusACK column.
            int dutyStatusACK = 0;
            int inOutRangeACK = 0;
            int powerOffACK = 0;
            if (checkTable != null && checkTable.Rows.Count > 0)
            {
                dutyStatusACK = Convert.ToInt32(checkTable.Rows[0]["DutyStatusACK"]);
                inOutRangeACK = Convert.ToInt32(checkTable.Rows[0]["InOutRangeACK"]);
                powerOffACK = Convert.ToInt32(checkTable.Rows[0]["PowerOffACK"]);
            }
            u4sql.Add(string.Format("UPDATE tabFuncParam SET DutyStatusACK='{0}',OORStatusACK='{1}',PowerOffACK='{2}';",
                dutyStatusACK, inOutRangeACK, powerOffACK));

            //TGIDHoldAndRemoveSetting
            checkTable = m_ppsDb.GetTableByName("tabTGIDHoldAndRemoveSetting");
            // All four hold and remove values default to 0 when the source table is missing, and
            // the UPDATE is still added.
            int TGHoldFunc = 0;
            int TGHoldTimeout = 0;
            int TGRemvFunc = 0;
            int UnholdAlert = 0;

            if (checkTable != null && checkTable.Rows.Count > 0)
            {
                TGHoldFunc = Convert.ToInt32(checkTable.Rows[0]["TGHoldFunc"]);
                TGHoldTimeout = Convert.ToInt32(checkTable.Rows[0]["TGHoldTimeout"]);
                UnholdAlert = Convert.ToInt32(checkTable.Rows[0]["UnholdAlert"]);
                TGRemvFunc = Convert.ToInt32(checkTable.Rows[0]["TGRemvFunc"]);
            }
            // The SQL column order differs from the order in which the values are read, so the
            // arguments follow the placeholders: TGRemvFunc is third and UnholdAlert is fourth.
            u4sql.Add(string.Format("UPDATE tabFuncParam SET TGHoldFunc='{0}',TGHoldTimeout='{1}',TGRemvFunc='{2}',UnholdAlert='{3}';",
                TGHoldFunc, TGHoldTimeout, TGRemvFunc, UnholdAlert));

            convertTwoTruckSetting(ref u4sql);
        }
        /// <summary>
        /// Adds a CradleType update only for an engineer login with a tabTowTruckSetting row. In
        /// every other case nothing is added, and the model-based value stays in effect.
        /// </summary>
        protected virtual void convertTwoTruckSetting(ref List<string> u4sql)
        {
            // Only engineer logins carry over the tow truck cradle type.
            if (InitSet.Instance.LoginUserType == UserType.Engineer)
            {
                DataTable twoTruckSetting = m_ppsDb.GetTableByName("tabTowTruckSetting");
                if (twoTruckSetting != null && twoTruckSetting.Rows.Count > 0)
                {
                    u4sql.Add(string.Format("UPDATE tabFuncParam SET CradleType='{0}';", quoteText(twoTruckSetting.Rows[0]["CradleType"])));
                }
            }
        }

        /// <summary>
        /// Produces the same engineer-only CradleType statement as convertTwoTruckSetting, from the
        /// same table and under the same login check.
        /// </summary>
        protected virtual void EngineerSetting(ref List<string> u4sql)
        {
            if (InitSet.Instance.LoginUserType == UserType.Engineer)
            {
                DataTable twoTruckSetting = m_ppsDb.GetTableByName("tabTowTruckSetting");
                if (twoTruckSetting != null && twoTruckSetting.Rows.Count > 0)
                {
                    u4sql.Add(string.Format("UPDATE tabFuncParam SET CradleType='{0}';", quoteText(twoTruckSetting.Rows[0]["CradleType"])));
                }
            }
        }


        /// <summary>
        /// Returns the power saving value for protocol p from the first row. It gives 0 when the
        /// table is empty or missing, or when p is not one of the listed protocols. MDC1200 and
        /// DVOA share the MDCUDC column.
        /// </summary>
        protected virtual int getPowerSavingEngineer(ProtocolType p)
        {
            string sqlEngineer = string.Format("select * from tabPowerSavingSetting;");
            // The query runs again on every call; results are not kept between calls.
            DataTable dtengineer = m_ppsDb.ExcDataTable(sqlEngineer, "tabPowerSavingSetting");
            if (dtengineer != null && dtengineer.Rows.Count > 0)
            {
                // All seven columns are parsed before the switch. A non-numeric value in any
                // column throws, even if it is not the one asked for. For example, p = CSQ returns
                // PowerSavingRxDur.
                int rxDur = Convert.ToInt32(dtengineer.Rows[0]["PowerSavingRxDur"].ToString());
                int TwoTonePwrSave = Convert.ToInt32(dtengineer.Rows[0]["TwoTone"].ToString());
                int FiveTonePwrSave = Convert.ToInt32(dtengineer.Rows[0]["FiveTone"].ToString());
                int MdcPwrSave = Convert.ToInt32(dtengineer.Rows[0]["MDCUDC"].ToString());
                int DMRPwrSave = Convert.ToInt32(dtengineer.Rows[0]["DMR"].ToString());
                int P25CPwrSave = Convert.ToInt32(dtengineer.Rows[0]["P25C"].ToString());
                int P25TPwrSave = Convert.ToInt32(dtengineer.Rows[0]["P25T"].ToString());

                switch (p)
                {
                    case ProtocolType.CSQ:
                        return rxDur;
                    case ProtocolType.TwoTone:
                        return TwoTonePwrSave;
                    case ProtocolType.FiveSixTone:
                        return FiveTonePwrSave;
                    case ProtocolType.MDC1200:
                    case ProtocolType.DVOA:
                        return MdcPwrSave;
                    case ProtocolType.DMR:
                        return DMRPwrSave;
                    case ProtocolType.P25C:
                        return P25CPwrSave;
                    case ProtocolType.P25T:
                        return P25TPwrSave;
                }
            }
            return 0;
        }

        /// <summary>
        /// 设备参数
        /// </summary>
        /// <param name="u4sql"></param>
        protected virtual void convertDeviceparameters(ref List<string> u4sql)
        {
            //LcdBackLightSetting 
            DataTable table = m_ppsDb.GetTableByName("tabBacklightModeSettings");
            if (table != null && table.Rows.Count > 0)
            {
                // Mode and BrightLevel map to BrightnessMode and BrightnessLevel; this is separate
                // from the backlight timeout written earlier.
                u4sql.Add(string.Format("UPDATE tabFuncParam SET BrightnessMode='{0}',BrightnessLevel='{1}';",
                    quoteText(table.Rows[0]["Mode"]), quoteText(table.Rows[0]["BrightLevel"])));
            }

            //声音设置
            DataTable soundSetting = m_ppsDb.GetTableByName("tabFuncClassToneVolume");
            // The funcClass values are: 0 is the receive alert, 1 is the notification alert, and 2
            // has no counterpart and is dropped. The type value is 1-based in the source, so 1 is
            // subtracted. If several rows share a class, the last one wins.
            foreach (DataRow row in soundSetting.Rows)
            {

                int soundClass = Convert.ToInt32(row["funcClass"].ToString());    //功能
                // For example, a row with funcClass 1, type 2 and volume 5 gives
                // NotificationAlertVolumeType 1 and NotificationAlertVolume 5.
                int soundType = Convert.ToInt32(row["type"].ToString()) - 1;      //种类
                int volume = Convert.ToInt32(row["volume"].ToString());
                if (soundClass == 0)
                {
                    u4sql.Add(string.Format("UPDATE tabFuncParam SET RecvAlertVolumeType='{0}', RecvAlertVolume='{1}';", soundType, volume));
                }
                else if (soundClass == 1)
                {
                    u4sql.Add(string.Format("UPDATE tabFuncParam SET NotificationAlertVolumeType='{0}', NotificationAlertVolume='{1}';", soundType, volume));
                }
                else if (soundClass == 2)
                {
                    //没有下令音。
                }
            }

            //log
            string sqlLed = string.Format("select * from tabFuncLEDSettings where funID = 3;");
            // Only the LED row for funID 3 is carried over, and it keeps its own funId in the
            // WHERE clause.
            DataTable ledtable = m_ppsDb.ExcDataTable(sqlLed, "tabFuncLEDSettings");
            if (ledtable != null && ledtable.Rows.Count > 0)
            {
                foreach (DataRow row in ledtable.Rows)
                {
                    // The placeholder order is period, percent, cycle, interval, count, then funId
                    // for the WHERE clause. The target row must already exist, or the UPDATE
                    // changes nothing.
                    u4sql.Add(string.Format("UPDATE tabFuncLEDSettings SET Period='{0}',Percent='{1}',Cycle='{2}',Interval='{3}',Count='{4}' WHERE FuncID='{5}';",
                        new object[]{
                            quoteText(row["period"]),
                            quoteText(row["percent"]),
                            quoteText(row["cycle"]),
                            quoteText(row["interval"]),
                            quoteText(row["count"]),
                            quoteText(row["funId"])
                        }));
                }
            }
        }

        /// <summary>
        /// Reads tabGPRSAckSettingPPS again, the table that also supplied the ACK flags, this time
        /// for IP and Port. PagerID comes from a separate GSM table.
        /// </summary>
        protected virtual void convertPSNDRTFunctionSetting(ref List<string> u4sql)
        {
            //PSTN DRT Setting
            DataTable table = m_ppsDb.GetTableByName("tabGPRSAckSettingPPS");
            if (table != null && table.Rows.Count > 0)
            {
                u4sql.Add(string.Format("UPDATE tabFuncParam SET PsdrtIP='{0}',PsdrtPort='{1}';",
                    quoteText(table.Rows[0]["IP"]),
                    quoteText(table.Rows[0]["Port"])));
            }

            //PSTN DRT params
            DataTable tableTable = m_ppsDb.GetTableByName("tabGSMBaseSettingPPS");
            if (tableTable != null && tableTable.Rows.Count > 0)
            {
                u4sql.Add(string.Format("UPDATE tabFuncParam SET PsdrtPagerID='{0}';",
                    quoteText(tableTable.Rows[0]["PagerID"])));
            }
        }

        /// <summary>
        /// Only password IDs 1 and 2 are mapped; any other ID is ignored. A non-numeric Enable or
        /// ID value throws, which convertFunction catches.
        /// </summary>
        private void convertAccessPassword(ref List<string> u4sql)
        {
            DataTable table = m_ppsDb.GetTableByName("tabAccessPassword");
            if (table != null && table.Rows.Count > 0)
            {
                foreach (DataRow row in table.Rows)
                {
                    // A non-numeric or out-of-range ID throws here, before any statement for that
                    // row is added.
                    int id = Convert.ToInt16(row["ID"].ToString());
                    // Converting to bool and back to Int16 below folds any nonzero Enable into 1,
                    // so an Enable of 5 is written as 1 and 0 stays 0.
                    bool enable = Convert.ToBoolean(Convert.ToInt16(row["Enable"].ToString()));
                    // Single quotes are doubled so the password stays inside its SQL literal, for
                    // example ab'c becomes ab''c.
                    string accessPassword = row["AccessPassword"].ToString().Replace("'", "''");
                    if (id == 1)
                    {
                        u4sql.Add(string.Format("UPDATE tabFuncParam SET Pwd1Enable='{0}',Pwd1Content='{1}';",
                             Convert.ToInt16(enable), accessPassword));

                    }
                    else if (id == 2)
                    {
                        u4sql.Add(string.Format("UPDATE tabFuncParam SET Pwd2Enable='{0}',Pwd2Content='{1}';",
                             Convert.ToInt16(enable), accessPassword));
                    }
                }
            }
        }

        /// <summary>
        /// Any exception from the steps below turns into false with the message in errorMsg. The
        /// SQL already added by earlier steps stays in the list.
        /// </summary>
        protected override bool convertFunction(ref List<string> u4sql, ref string errorMsg)
        {
            try
            {
                // Steps that return a string are added as one entry each, even when empty. The
                // others append to the list directly.
                u4sql.Add(convertRadioBase());
                convertCannedMessage(ref u4sql);
                u4sql.Add(convertTextMessage());
                // Must stay after the radio base and text message steps and before the device
                // parameters, because CradleType and other tabFuncParam columns depend on
                // statement order.
                convertOtherFunctionSetting(ref u4sql);
                convertDeviceparameters(ref u4sql);
                convertPSNDRTFunctionSetting(ref u4sql);
                convertAccessPassword(ref u4sql);
                // The DSP engineer result is called with an empty argument and is added as a
                // single entry, last in the list.
                u4sql.Add(convertDSPEngineerParam(""));
            }
            catch (Exception e)
            {
                // The message is prefixed so callers can tell this step failed. The exception
                // itself and its stack trace are not kept.
                errorMsg = "convertFunction Error:" + e.Message;
                return false;
            }
            return true;
        }
    }
}
