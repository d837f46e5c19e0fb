/*
 * Four migration steps, each an IDBUpdateHandler, move an SQLite database from schema version 4.6
 * to 5.0, one version step per class. Each Update opens the database at dbPath and builds one SQL
 * script wrapped in Begin and Commit. It appends an update of tabDBVersion to that script and runs
 * it with a single ExeNonQuery call. Only the 4.6 step reads data first: it emits UPDATE
 * statements just for knob rows whose squelch option is outside the set allowed for the matching
 * receiving mode. The classes share no state.
 */
using System;
using System.Linq;

namespace View.UpdateVersion
{
    /// <summary>
    /// Moves version 4.6 to 4.7 by bringing SquelchOption in both knob tables into line with the
    /// receiving mode stored for the same zone and knob.
    /// </summary>
    class UpdateVersion4P6_4P7 : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            Raldafen.SQLite.SQLiteDataBase DB = new Raldafen.SQLite.SQLiteDataBase(dbPath);
            // The statements are concatenated into one script so that the data changes and the
            // version stamp run inside the one transaction opened here and closed by Commit.
            string cmdTmp = "Begin; " + Environment.NewLine;

            //sql
            {
                string sql = "SELECT * FROM tabReceivingMode_NewG4";
                // The receiving-mode table is read once and used as the lookup for both knob
                // tables below.
                System.Data.DataTable dt_radio = DB.ExcDataTable(sql, "tabReceivingMode_NewG4");
                sql = "SELECT * FROM tabSingleConvCHKnob";
                System.Data.DataTable dt = DB.ExcDataTable(sql, "tabSingleConvCHKnob");

                // If either table is empty, no rows are compared, but the version stamp below is
                // still written.
                if (dt_radio.Rows.Count > 0 && dt.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dt.Rows)
                    {
                        // Convert.ToInt32 throws on a non-numeric value, which ends Update before
                        // the script is executed.
                        int squelchOption = Convert.ToInt32(dr["SquelchOption"].ToString());

                        // Matches the knob's mode row by ZoneID and KnobIndex. Only the first
                        // match is used, and a knob with no mode row is left unchanged.
                        var drt_radio = dt_radio.Select(string.Format("ZoneID='{0}' and KnobIndex='{1}'", dr["ZoneID"], dr["KnobIndex"]));
                        if (drt_radio != null && drt_radio.Count() > 0)
                        {
                            int currentMode = Convert.ToInt32(drt_radio[0]["CurrentMode"].ToString());
                            // For mode 1 the allowed squelch values are 0, 1 and 2, and any other
                            // value is reset to 0; for example, a stored 3 yields an UPDATE to 0.
                            if (currentMode == 1)
                            {
                                if (squelchOption == 0 || squelchOption == 1 || squelchOption == 2)
                                {
                                }
                                else
                                {
                                    cmdTmp += string.Format("UPDATE tabSingleConvCHKnob SET SquelchOption='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", 0, dr["ZoneID"], dr["KnobIndex"]);
                                    cmdTmp += Environment.NewLine;
                                }
                            }
                            else if (currentMode == 33)
                            {
                                // For mode 33 only 1 and 3 are kept, so a stored 0 or 2 becomes 3.
                                // Rows with any other mode get no statement.
                                if (squelchOption == 1 || squelchOption == 3)
                                {
                                }
                                else
                                {
                                    cmdTmp += string.Format("UPDATE tabSingleConvCHKnob SET SquelchOption='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", 3, dr["ZoneID"], dr["KnobIndex"]);
                                    cmdTmp += Environment.NewLine;
                                }
                            }
                        }
                    }
                }

                sql = "SELECT * FROM tabAdvancedConvCHKnob";
                // The advanced knob table gets the same check against modes 65 and 97, with the
                // same allowed sets and replacement values as modes 1 and 33.
                System.Data.DataTable dt2 = DB.ExcDataTable(sql, "tabAdvancedConvCHKnob");

                if (dt_radio.Rows.Count > 0 && dt2.Rows.Count > 0)
                {
                    foreach (System.Data.DataRow dr in dt2.Rows)
                    {
                        int squelchOption = Convert.ToInt32(dr["SquelchOption"].ToString());

                        var drt_radio = dt_radio.Select(string.Format("ZoneID='{0}' and KnobIndex='{1}'", dr["ZoneID"], dr["KnobIndex"]));
                        if (drt_radio != null && drt_radio.Count() > 0)
                        {
                            int currentMode = Convert.ToInt32(drt_radio[0]["CurrentMode"].ToString());
                            if (currentMode == 65)
                            {
                                if (squelchOption == 0 || squelchOption == 1 || squelchOption == 2)
                                {
                                }
                                else
                                {
                                    cmdTmp += string.Format("UPDATE tabAdvancedConvCHKnob SET SquelchOption='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", 0, dr["ZoneID"], dr["KnobIndex"]);
                                    cmdTmp += Environment.NewLine;
                                }
                            }
                            else if (currentMode == 97)
                            {
                                if (squelchOption == 1 || squelchOption == 3)
                                {
                                }
                                else
                                {
                                    cmdTmp += string.Format("UPDATE tabAdvancedConvCHKnob SET SquelchOption='{0}' WHERE ZoneID='{1}' AND KnobIndex='{2}';", 3, dr["ZoneID"], dr["KnobIndex"]);
                                    cmdTmp += Environment.NewLine;
                                }
                            }
                        }
                    }
                }
            }

            #region Update Version
            
            string comment = "Squelch Option value update";
            // The comment text is placed inside a single-quoted SQL literal, so it must not
            // contain a single quote.
            cmdTmp += "Update tabDBVersion set MainVersion='4',SubVersion='7',Comment='" + comment + "';" + Environment.NewLine;
            #endregion
            cmdTmp += Environment.NewLine;
            cmdTmp += "Commit;";

            // Runs the whole script in one call, and Update returns true once this call completes.
            DB.ExeNonQuery(cmdTmp);
            return true;
        }
    }

    /// <summary>
    /// Moves version 4.7 to 4.8 by writing the new version stamp only; no other table is changed.
    /// </summary>
    class UpdateVersion4P7_4P8 : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            Raldafen.SQLite.SQLiteDataBase DB = new Raldafen.SQLite.SQLiteDataBase(dbPath);
            string cmdTmp = "Begin; " + Environment.NewLine;

            #region Update Version
            string comment = "Add receiving mode:Radio Compatible mode,Voice Storage value update";
            cmdTmp += "Update tabDBVersion set MainVersion='4',SubVersion='8',Comment='" + comment + "';" + Environment.NewLine;
            #endregion
            cmdTmp += Environment.NewLine;
            cmdTmp += "Commit;";
            DB.ExeNonQuery(cmdTmp);
            return true;
        }
    }

    class UpdateVersion4P8_4P9 : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            Raldafen.SQLite.SQLiteDataBase DB = new Raldafen.SQLite.SQLiteDataBase(dbPath);
            string cmdTmp = "Begin; " + Environment.NewLine;

            //sql
            cmdTmp += "Delete from tabFunctionList where FunctionID = 532;" + Environment.NewLine;
            // FunctionID 532 is deleted from each list table before it is inserted, so a table
            // that already has the row ends with exactly one row for it, with value 0.
            cmdTmp += "Delete from tabLeaderFunctionList where FunctionID = 532;" + Environment.NewLine;
            cmdTmp += "Delete from tabMemberFunctionList where FunctionID = 532;" + Environment.NewLine;
            // The inserts give positional values, so each list table must have exactly two columns
            // in this order.
            cmdTmp += "Insert into tabFunctionList Values(532, 0);" + Environment.NewLine;
            cmdTmp += "Insert into tabLeaderFunctionList Values(532, 0);" + Environment.NewLine;
            cmdTmp += "Insert into tabMemberFunctionList Values(532, 0);" + Environment.NewLine;

            #region Update Version
            string comment = "Add RF Test";
            cmdTmp += "Update tabDBVersion set MainVersion='4',SubVersion='9',Comment='" + comment + "';" + Environment.NewLine;
            #endregion
            cmdTmp += Environment.NewLine;
            cmdTmp += "Commit;";
            DB.ExeNonQuery(cmdTmp);
            return true;
        }
    }

    /// <summary>
    /// Moves version 4.9 to 5.0 by creating tabTowTruckSetting and seeding it with one row of
    /// zeros.
    /// </summary>
    class UpdateVersion4P9_5P0 : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            Raldafen.SQLite.SQLiteDataBase DB = new Raldafen.SQLite.SQLiteDataBase(dbPath);
            string cmdTmp = "Begin; " + Environment.NewLine;

            //sql
            cmdTmp += "" +
"CREATE TABLE tabTowTruckSetting (".ToString() + "\r\n" +
"    CradleType        SMALLINT  NOT NULL  DEFAULT '0',".ToString() + "\r\n" +
"    PowerControlMode  SMALLINT  NOT NULL  DEFAULT '0'".ToString() + "\r\n" +
");".ToString() + "\r\n";
            // No newline is appended after this insert, so the version UPDATE follows on the same
            // line; the semicolon keeps the two statements apart.
            cmdTmp += "INSERT INTO tabTowTruckSetting VALUES(0,0);";

            #region Update Version
            string comment = "Add Tow Truck Setting";
            cmdTmp += "Update tabDBVersion set MainVersion='5',SubVersion='0',Comment='" + comment + "';" + Environment.NewLine;
            #endregion
            cmdTmp += Environment.NewLine;
            cmdTmp += "Commit;";
            DB.ExeNonQuery(cmdTmp);
            return true;
        }
    }
}
