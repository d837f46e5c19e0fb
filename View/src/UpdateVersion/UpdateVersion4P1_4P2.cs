/*
 * Upgrades a profile database from 4.1 to 4.2 by resetting five-tone timing values in
 * tabFiveToneRepeaterSetting and tabFiveToneSignaling, then setting tabDBVersion to 4.2, all in
 * one Begin/Commit script. The private test method splits a script into statements the same way as
 * the 4.0 to 4.1 handler.
 */
using System;
using Raldafen.SQLite;

namespace View.UpdateVersion
{
    class UpdateVersion4P1_4P2 : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            Raldafen.SQLite.SQLiteDataBase db = new Raldafen.SQLite.SQLiteDataBase(dbPath);

            string strSql = "Begin; " + Environment.NewLine;


            // Both UPDATEs touch only the row whose ID is '000000000000'; other rows keep their
            // timings.
            strSql += string.Format("UPDATE tabFiveToneRepeaterSetting SET FirstRepeaterIdTxDuration=100,Tonelink1TxDuration=290 WHERE ID='000000000000';");
            strSql += string.Format("UPDATE tabFiveToneSignaling SET FreqSetID=1,NormalDigitTxDur=100,FirstSrcIdTxDur=100,FirstDestIdTxDur=100,LinkrTxDur=290,Link2TxDur=290,LinkaTxDur=70,LeadOutTxDur=290,NoSigActTimeout=890,RxTimeout=50 WHERE ID='000000000000';");

            string strComment = "Update 5-Tone default";
            strSql += "Update tabDBVersion set MainVersion='4',SubVersion='2',Comment='" + strComment + "';" + Environment.NewLine;
            strSql += Environment.NewLine;
            strSql += "Commit;";

            // One ExeNonQuery call runs the whole script, so the two updates and the version
            // change are committed together.
            db.ExeNonQuery(strSql);
            return true;
        }

        /// <summary>
        /// Statements are split on ';' and rejoined until a piece whose first 11 characters hold a
        /// SQL keyword; Begin and Commit pieces are then skipped and the rest run one at a time.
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
                    if (action.Contains("commit") || action.Contains("insert") || action.Contains("update") || action.Contains("delete") || action.Contains("create") || action.Contains("drop") || action.Contains("select") || action.Contains("begin"))
                    {
                        isExec = true;
                        i = i + j - 1;
                    }
                    else
                    {
                        newSql += ";" + sqls[i + j];
                    }
                }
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
