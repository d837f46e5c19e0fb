/*
 * Copies settings from an older device database, given by file path, into the current database at
 * m_ppsDbFile, section by section. Each block reads a fixed set of columns from the source with
 * ExcDataTable, formats an UPDATE statement from the first source row, and runs it on the target
 * with ExeNonQuery. Each block has its own try/catch, so a failing section is logged and the next
 * one still runs. Lookups of target zones and receiving-mode rows are built once, then shared by
 * the two per-knob passes, which batch their statements into one transaction each.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Raldafen.SQLite;
using Raldafen.PPSLog;
using View.Profile;

namespace View.ProgramVersion
{
    public partial class PPSU4ParamConverter_02P01 : PPSU4ParamConverter_01P41c
    {
        /// <summary>
        /// Doubles every single quote so a value can sit inside a quoted SQL literal, e.g. a'b
        /// becomes a''b. A null or DBNull value converts to an empty string, so the column is
        /// written as ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Overrides the base converter's transfer step. It returns true on every path, because
        /// each section's failure is only logged and never reaches the caller.
        /// </summary>
        public override bool updateDataToPPS(string u3DbFile)
        {
            // Two separate connections are used: reads always go to the source file passed in, and
            // writes always go to the target file held by the class.
            SQLiteDataBase u3SqlDb = new SQLiteDataBase(u3DbFile);
            SQLiteDataBase ppsSqlDb = new SQLiteDataBase(m_ppsDbFile);

            string selectSql = "";
            string updateSql = "";
            selectSql = "SELECT DutyStatus,DutyCycle,StartTimeHr,StartTimeMin,EndTimeHr,EndTimeMin,OffDutyRecord FROM tabFuncParam;";
            DataTable u3table = null;
            try
            {
                // Only Rows[0] of the result is used. If the table comes back with no rows,
                // Rows[0] throws, the catch logs it, and this section changes nothing.
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                if (u3table != null)
                {
                    // The UPDATE has no WHERE clause, so every row of tabDutyStatusSetting gets
                    // the same values. The source column OffDutyRecord is written to the target
                    // column OffDutyRecordFlag.
                    updateSql = string.Format("UPDATE tabDutyStatusSetting SET DefaultDutyStatus="
                        + "'{0}',DutyCycle='{1}',StartTimeHr='{2}',StartTimeMin='{3}',EndTimeHr='{4}',"
                        + "EndTimeMin='{5}',OffDutyRecordFlag='{6}';",
                        EscapeSql(u3table.Rows[0]["DutyStatus"]), EscapeSql(u3table.Rows[0]["DutyCycle"]),
                        EscapeSql(u3table.Rows[0]["StartTimeHr"]), EscapeSql(u3table.Rows[0]["StartTimeMin"]),
                        EscapeSql(u3table.Rows[0]["EndTimeHr"]), EscapeSql(u3table.Rows[0]["EndTimeMin"]),
                        EscapeSql(u3table.Rows[0]["OffDutyRecord"]));

                    ppsSqlDb.ExeNonQuery(updateSql);
                }
            }
            catch (Exception e)
            {
                // Passing false to Log.exception is the same choice every section makes. Execution
                // then falls through to the next section with u3table and updateSql reused.
                Log.exception(e, false);
            }


            selectSql = "SELECT AutoKeypadLock,KeypadLockComboDetectTime,PlayKeyDepressTime FROM tabKeypadLockSetting;";
            try
            {
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                if (u3table != null)
                {
                    // Like the duty block, this updates all rows of the target table. The column
                    // names are the same in the source and target tables.
                    updateSql = string.Format("UPDATE tabKeypadLockSetting SET AutoKeypadLock="
                        + "'{0}',KeypadLockComboDetectTime='{1}',PlayKeyDepressTime='{2}' ;",
                        EscapeSql(u3table.Rows[0]["AutoKeyPadLock"]), EscapeSql(u3table.Rows[0]["KeypadLockComboDetectTime"]),
                        EscapeSql(u3table.Rows[0]["PlayKeyDepressTime"]));
                    ppsSqlDb.ExeNonQuery(updateSql);
                }
            }
            catch (Exception e)
            {
                Log.exception(e, false);
            }

            selectSql = "SELECT RecvAlertVolumeType,RecvAlertVolume,NotificationAlertVolumeType,NotificationAlertVolume FROM tabFuncParam;";
            try
            {
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                // Unlike the other single-row sections, this one checks Rows.Count. An empty
                // source table skips the block quietly instead of throwing and being logged.
                if (u3table != null && u3table.Rows.Count > 0)
                {
                    updateSql = "";
                    // tabFuncClassToneVolume holds one row per funcClass. Class 0 takes the
                    // receive-alert pair and class 1 takes the notification-alert pair, so two
                    // UPDATEs are joined into one string and sent in one call.
                    int funcClass = 0;
                    // The values go through ToString and then Convert.ToInt32. A non-numeric value
                    // throws FormatException, which the catch logs, and then neither class is
                    // updated. As integers, these values need no quote escaping.
                    int type = Convert.ToInt32(u3table.Rows[0]["RecvAlertVolumeType"].ToString());
                    int volume = Convert.ToInt32(u3table.Rows[0]["RecvAlertVolume"].ToString());
                    updateSql += string.Format("UPDATE tabFuncClassToneVolume SET type='{0}',volume='{1}' WHERE funcClass ='{2}';", type, volume, funcClass);
                    funcClass = 1;
                    type = Convert.ToInt32(u3table.Rows[0]["NotificationAlertVolumeType"].ToString());
                    volume = Convert.ToInt32(u3table.Rows[0]["NotificationAlertVolume"].ToString());
                    updateSql += string.Format("UPDATE tabFuncClassToneVolume SET type='{0}',volume='{1}' WHERE funcClass ='{2}';", type, volume, funcClass);
                    if(!string.IsNullOrEmpty(updateSql))
                    {
                        ppsSqlDb.ExeNonQuery(updateSql);
                    }
                }
            }
            catch (Exception e)
            {
                Log.exception(e, false);
            }

            selectSql = "SELECT ShowMsgContent FROM tabFuncParam;";
            try
            {
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                if (u3table != null)
                {
                    // The source flag ShowMsgContent is written to IsAutoShow on every row of
                    // tabTextMessage.
                    updateSql = string.Format("UPDATE tabTextMessage SET IsAutoShow='{0}';", EscapeSql(u3table.Rows[0]["ShowMsgContent"]));
                    ppsSqlDb.ExeNonQuery(updateSql);
                }
            }
            catch (Exception e)
            {
                Log.exception(e, false);
            }


            selectSql = "SELECT BrightnessMode,BrightnessLevel FROM tabFuncParam;";
            try
            {
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                if (u3table != null)
                {
                    // The source columns BrightnessMode and BrightnessLevel map to the target
                    // columns Mode and BrightLevel.
                    updateSql = string.Format("UPDATE tabBackLightModeSettings SET Mode="
                        + "'{0}',BrightLevel='{1}';",
                        EscapeSql(u3table.Rows[0]["BrightnessMode"]), EscapeSql(u3table.Rows[0]["BrightnessLevel"]));

                    ppsSqlDb.ExeNonQuery(updateSql);
                }
            }
            catch (Exception e)
            {
                Log.exception(e, false);
            }

            selectSql = "SELECT LcdSavingTime FROM tabFuncParam;";
            try
            {
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                if (u3table != null)
                {
                    // LcdSavingTime becomes DefaultTime on every row of tabBackLightSettings.
                    updateSql = string.Format("UPDATE tabBackLightSettings SET DefaultTime='{0}';", EscapeSql(u3table.Rows[0]["LcdSavingTime"]));
                    ppsSqlDb.ExeNonQuery(updateSql);
                }
            }
            catch (Exception e)
            {
                Log.exception(e, false);
            }

            selectSql = "SELECT DateFormat,HourFormat FROM tabFuncParam;";
            try
            {
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                if (u3table != null)
                {
                    // The source column names change into the target's snake_case names
                    // date_format and hour_format.
                    updateSql = string.Format("UPDATE tabDateTimeSetting SET date_format='{0}',hour_format='{1}';", EscapeSql(u3table.Rows[0]["DateFormat"]), EscapeSql(u3table.Rows[0]["HourFormat"]));
                    ppsSqlDb.ExeNonQuery(updateSql);
                }
            }
            catch (Exception e)
            {
                Log.exception(e, false);
            }

            selectSql = "SELECT PlayOption FROM tabFuncParam;";
            try
            {
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                if (u3table != null)
                {
                    updateSql = string.Format("UPDATE tabVoiceMemoSetting SET playOption='{0}';", EscapeSql(u3table.Rows[0]["PlayOption"]));

                    ppsSqlDb.ExeNonQuery(updateSql);
                }
            }
            catch (Exception e)
            {
                Log.exception(e, false);
            }

            selectSql = "SELECT InOutRangeAlert FROM tabFuncParam;";
            try
            {
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                if (u3table != null)
                {
                    updateSql = string.Format("UPDATE tabOutRangeSetting SET InOutRangeAlert='{0}';", EscapeSql(u3table.Rows[0]["InOutRangeAlert"]));
                    ppsSqlDb.ExeNonQuery(updateSql);
                }
            }
            catch (Exception e)
            {
                Log.exception(e, false);
            }

            // This lookup and the next one are built outside any try. If either fails to load, the
            // exception leaves the method and the per-knob passes are skipped. The keys are ZoneNo
            // as text, which matches the zone number decoded from source knob IDs below.
            DataTable ppstablezonenew = ppsSqlDb.GetTableByName("tabZone_New");
            Dictionary<string, DataRow> ppsZoneTables = new Dictionary<string, DataRow>();
            foreach (DataRow r in ppstablezonenew.Rows)
            {
                // Dictionary.Add throws on a repeated key, so two target zones sharing a ZoneNo
                // would make the exception leave the method here.
                ppsZoneTables.Add(r["ZoneNo"].ToString(), r);
            }

            // The receiving-mode rows tell which knob table holds the settings for each zone and
            // knob.
            var tableReceivingMode_NewG4 = ppsSqlDb.GetTableByName("tabReceivingMode_NewG4");

            Dictionary<string, DataRow> ppsReceiveingTables = new Dictionary<string, DataRow>();
            foreach (DataRow r in tableReceivingMode_NewG4.Rows)
            {
                string zoneID_knobIndex = string.Format("{0}_{1}", r["ZoneID"], r["KnobIndex"]);
                ppsReceiveingTables.Add(zoneID_knobIndex, r);
            }


            // The first per-knob pass copies VoiceBuffering for each source knob into whichever
            // channel table its target zone mode uses.
            selectSql = "SELECT ZoneKnobID,VoiceBuffering FROM tabKnobInfo;";
            try
            {
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                if (u3table != null)
                {
                    updateSql = "";
                    foreach (DataRow r in u3table.Rows)
                    {
                        // ZoneKnobID packs the zone number and knob index as zone*100 + knob. For
                        // example, 1203 gives knobIndex 3 and zone 12. The packing only works
                        // while knob indexes stay below 100.
                        int knobOpt = Convert.ToInt32(r["ZoneKnobID"]);
                        int knobIndex = knobOpt % 100;
                        int zonestr = (knobOpt - knobIndex) / 100;

                        // A source knob whose zone number has no target zone is skipped, not
                        // added.
                        if (!ppsZoneTables.ContainsKey(zonestr.ToString()))
                        {
                            continue;
                        }
                        DataRow ppsZone = ppsZoneTables[zonestr.ToString()];

                        if (ppsZone != null)
                        {

                            // The zone number is mapped to the target zone's ID column, and that
                            // ID keys the receiving-mode lookup and the WHERE clause.
                            string zoneID_knobIndex = string.Format("{0}_{1}", ppsZone["ID"], knobIndex);
                            if (!ppsReceiveingTables.ContainsKey(zoneID_knobIndex))
                                continue;
                            DataRow obj = ppsReceiveingTables[zoneID_knobIndex];
                            if (obj != null)
                            {
                                // CurrentMode picks the knob table to update. The two conventional
                                // modes share one table, as do the two advanced modes. Modes not
                                // listed add no statement, so their knobs keep their current
                                // value.
                                switch (Convert.ToInt32(obj["CurrentMode"]))
                                {
                                    case (int)ZoneType.ConventionalMode:
                                    case (int)ZoneType.NEXEDGEMode:
                                        updateSql += string.Format("UPDATE tabSingleConvChKnob SET VoiceBuffering="
                                        + "'{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", EscapeSql(r["VoiceBuffering"]), ppsZone["ID"], knobIndex);
                                        break;
                                    case (int)ZoneType.Advanced_ConvMode:
                                    case (int)ZoneType.Advanced_NEXEDGEMode:
                                        updateSql += string.Format("UPDATE tabAdvancedConvChKnob SET VoiceBuffering="
                                           + "'{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", EscapeSql(r["VoiceBuffering"]), ppsZone["ID"], knobIndex);
                                        break;
                                    case (int)ZoneType.P25TrunkingMode:
                                        updateSql += string.Format("UPDATE tabP25TrunkingSystemKnob SET VoiceBuffering="
                                           + "'{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", EscapeSql(r["VoiceBuffering"]), ppsZone["ID"], knobIndex);
                                        break;
                                    default:
                                        break;
                                }
                            }


                        }
                    }
                    // When no knob matched, updateSql stays empty and nothing is sent.
                    if (!string.IsNullOrEmpty(updateSql))
                    {
                        // Wrapping the batch in begin and commit makes the many UPDATEs run as one
                        // transaction in a single ExeNonQuery call.
                        updateSql = "begin;" + updateSql + "commit;";
                        ppsSqlDb.ExeNonQuery(updateSql);
                    }
                }
            }
            catch (Exception e)
            {
                Log.exception(e, false);
            }


            // The second pass repeats the same zone and knob decoding as the first, but copies
            // AlertMode. It also covers the scan zone modes, which the VoiceBuffering pass leaves
            // out.
            selectSql = "SELECT ZoneKnobID,AlertMode FROM tabKnobInfo;";
            try
            {
                u3table = u3SqlDb.ExcDataTable(selectSql, "");
                if (u3table != null)
                {
                    updateSql = "";
                    foreach (DataRow r in u3table.Rows)
                    {
                        int knobOpt = Convert.ToInt32(r["ZoneKnobID"]);
                        int knobIndex = knobOpt % 100;
                        int zonestr = (knobOpt - knobIndex) / 100;

                        if (!ppsZoneTables.ContainsKey(zonestr.ToString()))
                        {
                            continue;
                        }
                        DataRow ppsZone = ppsZoneTables[zonestr.ToString()];

                        if (ppsZone != null)
                        {

                            string zoneID_knobIndex = string.Format("{0}_{1}", ppsZone["ID"], knobIndex);
                            if (!ppsReceiveingTables.ContainsKey(zoneID_knobIndex))
                                continue;
                            DataRow obj = ppsReceiveingTables[zoneID_knobIndex];
                            if (obj != null)
                            {
                                switch (Convert.ToInt32(obj["CurrentMode"]))
                                {
                                    case (int)ZoneType.ConventionalMode:
                                    case (int)ZoneType.NEXEDGEMode:
                                        // The target stores AlertMode one higher than the source,
                                        // so a source 0 is written as 1 and a source 2 as 3. A
                                        // non-integer source value throws, which aborts this whole
                                        // pass before anything is sent.
                                        updateSql += string.Format("UPDATE tabSingleConvChKnob SET AlertMode="
                                        + "'{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", Convert.ToInt32(r["AlertMode"]) + 1, ppsZone["ID"], knobIndex);
                                        break;
                                    case (int)ZoneType.Advanced_ConvMode:
                                    case (int)ZoneType.Advanced_NEXEDGEMode:
                                        updateSql += string.Format("UPDATE tabAdvancedConvChKnob SET AlertMode="
                                           + "'{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", Convert.ToInt32(r["AlertMode"]) + 1, ppsZone["ID"], knobIndex);
                                        break;
                                    case (int)ZoneType.P25TrunkingMode:
                                        updateSql += string.Format("UPDATE tabP25TrunkingSystemKnob SET AlertMode="
                                           + "'{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", Convert.ToInt32(r["AlertMode"]) + 1, ppsZone["ID"], knobIndex);
                                        break;
                                    // All three multi-channel scan modes write to the same
                                    // tabMultiChannelScan table, keyed by zone ID and knob index.
                                    case (int)ZoneType.MultiChannelScan:
                                    case (int)ZoneType.Advanced_MultiChannelScan:
                                    case (int)ZoneType.NEXEDG_MultiChannelScan:
                                        updateSql += string.Format("UPDATE tabMultiChannelScan SET AlertMode="
                                           + "'{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", Convert.ToInt32(r["AlertMode"]) + 1, ppsZone["ID"], knobIndex);
                                        break;
                                    // All-band scan zones keep their knobs in their own table,
                                    // tabAllBandScanChKnob.
                                    case (int)ZoneType.AllBandScan:
                                        updateSql += string.Format("UPDATE tabAllBandScanChKnob SET AlertMode="
                                           + "'{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", Convert.ToInt32(r["AlertMode"]) + 1, ppsZone["ID"], knobIndex);
                                        break;
                                    default:
                                        break;
                                }
                            }


                        }


                    }
                    if (!string.IsNullOrEmpty(updateSql))
                    {
                        // As in the first pass, the collected statements are committed together,
                        // or not sent at all if none were built.
                        updateSql = "begin;" + updateSql + "commit;";
                        ppsSqlDb.ExeNonQuery(updateSql);
                    }
                }
            }
            catch (Exception e)
            {
                Log.exception(e, false);
            }        

            // Returns true even if every section failed. Callers can only learn of failures
            // through the log.
            return true;
        }
    }
}
