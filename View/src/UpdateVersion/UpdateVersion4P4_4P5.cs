/*
 * Upgrades a profile database from 4.4 to 4.5 by changing only tabDBVersion and its comment,
 * inside one Begin/Commit script run through ExeNonQuery.
 */
using System;
using Raldafen.SQLite;

namespace View.UpdateVersion
{
    class UpdateVersion4P4_4P5 : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            SQLiteDataBase db = new SQLiteDataBase(dbPath);

            string strSql = "Begin; " + Environment.NewLine;


            string strComment = "Add 2Tone Type 2 in P25T & P25C";
            strSql += "Update tabDBVersion set MainVersion='4',SubVersion='5',Comment='" + strComment + "';" + Environment.NewLine;
            strSql += Environment.NewLine;
            strSql += "Commit;";

            db.ExeNonQuery(strSql);
            return true;
        }
    }
}
