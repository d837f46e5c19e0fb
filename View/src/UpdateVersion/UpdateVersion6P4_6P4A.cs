/*
 * Builds one SQL script that registers function 852 in three function-list tables and stamps the
 * version table as 6 / 4A, then runs it against the SQLite file at dbPath.
 */
using System;
using System.Linq;
using Raldafen.SQLite;

namespace View.UpdateVersion
{
    /// <summary>
    /// 목적 : Update/Create DB
    /// </summary>
    class UpdateVersion6P4_6P4A : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            SQLiteDataBase db = new SQLiteDataBase(dbPath);
			// Begin here and commit at the end wrap every statement in one transaction.
			string query = "Begin; " + System.Environment.NewLine;

			// Add function ID : 852 (TGID Hold Timeout)
            query += "Delete from tabFunctionList where FunctionID = 852;" + System.Environment.NewLine;
            query += "Delete from tabLeaderFunctionList where FunctionID = 852;" + System.Environment.NewLine;
            query += "Delete from tabMemberFunctionList where FunctionID = 852;" + System.Environment.NewLine;
            // The deletes before these inserts make reruns leave one 852 row per table.
            query += "Insert into tabFunctionList Values(852, 0);" + System.Environment.NewLine;
            query += "Insert into tabLeaderFunctionList Values(852, 0);" + System.Environment.NewLine;
            query += "Insert into tabMemberFunctionList Values(852, 0);" + System.Environment.NewLine;

            // Version 다음 줄은 지우지 마시오.
            string comment = "Add TGID Hold Timeout";

            // The comment is pasted inside quotes, so it must contain no single quote.
            query += "Update tabDBVersion set MainVersion='6',SubVersion='4A',Comment='" + comment + "';" + System.Environment.NewLine;

			query += System.Environment.NewLine;

			query += "commit;";

            db.ExeNonQuery(query);

            db.Dispose();
            return true;
        }
    }
}
