/*
 * Upgrades a profile database from 4.2 to 4.3 by adding FunctionID 412 with Enable 0 to the three
 * function list tables and setting tabDBVersion to 4.3 in one transaction.
 */
using System;
using Raldafen.SQLite;

namespace View.UpdateVersion
{
    class UpdateVersion4P2_4P3 : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            SQLiteDataBase db = new SQLiteDataBase(dbPath);

            string strSql = "Begin; " + Environment.NewLine;

            // VALUES is positional, so these inserts rely on FunctionID being the first column and
            // Enable the second.
            strSql += "INSERT INTO tabFunctionList VALUES(412,0);" + Environment.NewLine;
            strSql += "INSERT INTO tabLeaderFunctionList VALUES(412,0);" + Environment.NewLine;
            strSql += "INSERT INTO tabMemberFunctionList VALUES(412,0);" + Environment.NewLine;



            string strComment = "Add Call Alert Message Box into FunctionList";
            strSql += "Update tabDBVersion set MainVersion='4',SubVersion='3',Comment='" + strComment + "';" + Environment.NewLine;
            strSql += Environment.NewLine;
            strSql += "Commit;";

            db.ExeNonQuery(strSql);
            return true;
        }
    }
}
