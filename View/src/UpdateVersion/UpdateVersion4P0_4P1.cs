/*
 * Upgrades a profile database from 4.0 to 4.1 by adding a BackgroundColor column to tabGroup_New
 * and tabMember_New and creating tabRecvBackgroundColorSetting. Update reads the existing group
 * and member rows first. It then builds one script between Begin and Commit that drops and
 * recreates both tables with the new column, re-inserts the saved rows with colour 0, adds the
 * settings table with one default row and sets tabDBVersion to 4.1. The private test method splits
 * such a script into single statements and runs them one by one.
 */
using System;
using Raldafen.SQLite;
using System.Data;

namespace View.UpdateVersion
{
    class UpdateVersion4P0_4P1 : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            SQLiteDataBase db = new SQLiteDataBase(dbPath);

            // Every copied group row gets colour 0, the same value the new column declares as its
            // default.
            int Background_color = 0;
            string sql = "SELECT * FROM tabGroup_New";
            DataTable groupAll = db.ExcDataTable(sql, "tabGroup_New");

            // Clone copies the column layout but no rows, so the extra BackgroundColor column can
            // be added before the table is filled.
            DataTable groupTable = groupAll.Clone();
            groupTable.Columns.Add(new DataColumn() { ColumnName = "BackgroundColor", DataType = typeof(int) });
            foreach (DataRow dr in groupAll.Rows)
            {
                DataRow drTable = groupTable.NewRow();
                drTable["GroupID"] = dr["GroupID"];
                drTable["GroupName"] = dr["GroupName"];
                drTable["GroupNo"] = dr["GroupNo"];
                drTable["Note"] = dr["Note"];
                drTable["RecordFlag"] = dr["RecordFlag"];
                drTable["Type"] = dr["Type"];
                drTable["Relay"] = dr["Relay"];
                drTable["Priority"] = dr["Priority"];
                drTable["DutyStatus"] = dr["DutyStatus"];
                drTable["AlertMode"] = dr["AlertMode"];
                drTable["BackgroundColor"] = Background_color;
                groupTable.Rows.Add(drTable);
            }

            // All reads happen before this script executes, because the script drops tabGroup_New
            // and tabMember_New; the whole script runs in one ExeNonQuery call inside
            // Begin/Commit.
            string strSql = "Begin; " + Environment.NewLine;

            strSql += "DROP TABLE tabGroup_New;" + Environment.NewLine;
            strSql += "CREATE TABLE tabGroup_New (\r\n    GroupID VARCHAR(64),\r\n    GroupName VARCHAR(14),\r\n    GroupNo VARCHAR(18),\r\n    Note VARCHAR(240),\r\n    RecordFlag INTERGER,\r\n    Type INTEGER, -- 0: Normal Group; 1: ATG; 2: All\r\n    Relay INTEGER, -- 0: Off; 65535: Always On; 5 ~ 600: Timeout\r\n    Priority INTEGER, -- 0 - No , 1 - Yes\r\n    DutyStatus INTEGER, -- 0 - default,1 - on ,2 - off\r\n    AlertMode INTEGER, -- 0 - default, 1 - tone, 2 - Vibrate, 3- Silent, 4 - tone & vibrate\r\n    BackgroundColor SMALLINT NOT NULL DEFAULT '0' -- 0 - Black(Default Off), 1 - Green, 2 - Blue, 3 - Cyan, 4 - Red, 5 - Yellow, 6 - Magenta, 7 - White\r\n);" + Environment.NewLine;

            foreach (DataRow row in groupTable.Rows)
            {
                // DBNull and empty names both become an empty string, so a NULL GroupName is
                // stored as '' after the rebuild; quotes are doubled in GroupName and Note.
                string name = string.IsNullOrEmpty(row["GroupName"].ToString()) ? "" : row["GroupName"].ToString().Replace("'", "''");
                string note = row["Note"].ToString().Replace("'", "''");
                // Values are written as quoted text; SQLite's column affinity stores
                // numeric-looking text such as '5' in an INTEGER column as an integer.
                strSql += string.Format(@"INSERT INTO tabGroup_New(GroupID,GroupName,GroupNo,Note,RecordFlag,Type,Relay,Priority,DutyStatus,AlertMode,BackgroundColor)
                      values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','{8}','{9}','{10}');",
                        row["GroupID"], name, row["GroupNo"],
                        note, row["RecordFlag"], row["Type"], row["Relay"],
                        row["Priority"], row["DutyStatus"], row["AlertMode"], row["BackgroundColor"]);
                strSql += Environment.NewLine;
            }




            //member
            string memberSql = "SELECT MemberID,MemberName,MemberType,RadioNo,RadioType,Dispatcher,UserDeviceID,AlertMode FROM tabMember_New";
            // Only the eight listed columns are read, and each member row gets BackgroundColor '0'
            // in its INSERT.
            DataTable member = db.ExcDataTable(memberSql, "tabMember_New");
            strSql += "DROP TABLE tabMember_New; " + Environment.NewLine;
            strSql += "CREATE TABLE tabMember_New (\r\n    MemberID VARCHAR(64),\r\n    MemberName VARCHAR(16),\r\n    MemberType INTEGER,\r\n    RadioNo INTEGER,\r\n    RadioType INTEGER,\r\n    Dispatcher INTEGER,\r\n    UserDeviceID VARCHAR(16),\r\n    AlertMode INTEGER, -- 0 - default, 1 - tone, 2 - Vibrate, 3- Silent, 4 - tone & vibrate\r\n    BackgroundColor SMALLINT NOT NULL DEFAULT '0' -- 0 - Black(Default Off), 1 - Green, 2 - Blue, 3 - Cyan, 4 - Red, 5 - Yellow, 6 - Magenta, 7 - White\r\n);" + Environment.NewLine;

            // When the member query returns null, the table is still dropped and recreated, but
            // left empty.
            if (member != null)
            {
                foreach (DataRow row in member.Rows)
                {
                    //MemberID,MemberName,MemberType,RadioNo,RadioType,Dispatcher,UserDeviceID,AlertMode
                    string name = string.IsNullOrEmpty(row["MemberName"].ToString()) ? "" : row["MemberName"].ToString().Replace("'", "''");
                    strSql += string.Format(@"INSERT INTO tabMember_New(MemberID,MemberName,MemberType,RadioNo,RadioType,Dispatcher,UserDeviceID,AlertMode,BackgroundColor)
                                           values('{0}','{1}','{2}','{3}','{4}','{5}','{6}','{7}','0');",
                        row["MemberID"], name, row["MemberType"], row["RadioNo"],
                        row["RadioType"], row["Dispatcher"], row["UserDeviceID"], row["AlertMode"]);
                    strSql += Environment.NewLine;
                }
            }

            //add tabRecvBackgroundColorSetting
            strSql += "CREATE TABLE tabRecvBackgroundColorSetting (\r\n\tFlashOnTime      SMALLINT NOT NULL DEFAULT '1', -- 1~5 seconds, Default 1\r\n\tFlashOffTime     SMALLINT NOT NULL DEFAULT '1', -- 1~5 seconds, Default 1\r\n\tFlashDuration    SMALLINT NOT NULL DEFAULT '0', -- 0 - Always(Default), 1&2 - Not Support, 3~60\r\n\tIsVoiceFlash     SMALLINT NOT NULL DEFAULT '0', -- 0 - Off(Default), 1 - ON\r\n\tIsTextFlash      SMALLINT NOT NULL DEFAULT '0', -- 0 - Off(Default), 1 - ON\r\n\tIsImageFlash     SMALLINT NOT NULL DEFAULT '0'  -- 0 - Off(Default), 1 - ON\r\n);\r\nINSERT INTO tabRecvBackgroundColorSetting VALUES(1,1,0,0,0,0);" + Environment.NewLine;



            // The comment text goes into the tabDBVersion update with MainVersion 4 and SubVersion
            // 1, which Check reads back as "4P1".
            string strComment = "Add tabRecvBackgroundColorSetting, Add BackgroundColor into tabGroup_New and tabMember_New";
            strSql += "Update tabDBVersion set MainVersion='4',SubVersion='1',Comment='" + strComment + "';" + Environment.NewLine;

            strSql += Environment.NewLine;
            strSql += "Commit;";

            db.ExeNonQuery(strSql);
            return true;
        }

        /// <summary>
        /// Splits sql on ';' and rebuilds statements: a piece is glued back onto the previous one
        /// with ';' unless its first 11 characters contain a keyword such as insert, create or
        /// commit. This keeps semicolons inside a CREATE TABLE column comment within one statement.
        /// Each piece begins with the newline left after the split, and "\r\ninsert in" still
        /// contains "insert".
        /// </summary>
        private void test(string sql, SQLiteDataBase db)
        {
            string[] sqls = sql.Split(';');
            if (db == null)
                return;

            for (int i = 0; i < sqls.Length; i++)
            {
                string newSql = sqls[i];
                bool isExec = false;
                for (int j = 1; i + j < sqls.Length && !isExec; j++)
                {
                    string sql2 = sqls[i + j];
                    string action = sql2.Substring(0, sql2.Length > 11 ? 11 : sql2.Length).ToLower();
                    if (action.Contains("commit") || action.Contains("insert") || action.Contains("update") || action.Contains("delete") || action.Contains("create") || action.Contains("drop") || action.Contains("select")|| action.Contains("begin"))
                    {
                        isExec = true;
                        // i is set to just before the keyword piece, so the outer loop's i++
                        // starts the next statement there.
                        i = i + j - 1;
                    }
                    else
                    {
                        newSql += ";" + sqls[i + j];
                    }
                }
                // Begin and Commit pieces are skipped, so each statement runs on its own rather
                // than in one transaction.
                string aa = newSql.Substring(0, newSql.Length > 8 ? 8 : newSql.Length).ToLower();
                if (aa.Contains("begin") || aa.Contains("commit"))
                {
                    continue;
                }
                try
                {
                    db.ExeNonQuery(newSql);
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
        }
    }
}
