/*
 * Upgrades a profile database from 4.5 to 4.6 in one transaction. It adds FunctionID 816, enabled,
 * to the three function list tables, deletes members whose RadioNo lies in 90000 to 91023 together
 * with their tabMemberAddress rows, and sets tabDBVersion to 4.6.
 */
using System;
using System.Data;

namespace View.UpdateVersion
{
    using Raldafen.SQLite;

    class UpdateVersion4P5_4P6 : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            SQLiteDataBase db = new SQLiteDataBase(dbPath);

            string strSql = "Begin; " + Environment.NewLine;
            strSql += "INSERT INTO tabFunctionList VALUES(816,1);" + Environment.NewLine;
            strSql += "INSERT INTO tabLeaderFunctionList VALUES(816,1);" + Environment.NewLine;
            strSql += "INSERT INTO tabMemberFunctionList VALUES(816,1);" + Environment.NewLine;
            // The matching members are read before the script runs; each MemberID, with quotes
            // doubled, gets its own pair of DELETE statements, and the upper bound 91024 is
            // exclusive.
            string sqlFindFirstData = string.Format("SELECT MemberID FROM tabMember_New WHERE RadioNo >= 90000 and RadioNo < 91024;");
            var sqlResult = db.ExcDataTable(sqlFindFirstData, "");
            foreach (DataRow row in sqlResult.Rows)
            {
                var memberId = row["MemberID"].ToString().Replace("'", "''");
                strSql += string.Format("DELETE FROM tabMember_New WHERE MemberID='{0}';", memberId);
                strSql += Environment.NewLine;
                strSql += string.Format("DELETE FROM tabMemberAddress WHERE MemberID='{0}';", memberId);
                strSql += Environment.NewLine;
            }

            string strComment = "Add Log Adv. into FunctionList";
            strSql += "Update tabDBVersion set MainVersion='4',SubVersion='6',Comment='" + strComment + "';" + Environment.NewLine;
            strSql += Environment.NewLine;
            strSql += "Commit;";

            db.ExeNonQuery(strSql);
            return true;
        }
    }
}
