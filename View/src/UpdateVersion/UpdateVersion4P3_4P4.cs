/*
 * Upgrades a profile database from 4.3 to 4.4 by changing only tabDBVersion and its comment,
 * inside one Begin/Commit script run through ExeNonQuery.
 */
using System;
using Raldafen.SQLite;

namespace View.UpdateVersion
{
    class UpdateVersion4P3_4P4 : IDBUpdateHandler
    {
        public bool Update(string dbPath, ref string errMsg)
        {
            SQLiteDataBase db = new SQLiteDataBase(dbPath);

            string strSql = "Begin; " + Environment.NewLine;


            string strComment = "Add Chirp Tone";
            strSql += "Update tabDBVersion set MainVersion='4',SubVersion='4',Comment='" + strComment + "';" + Environment.NewLine;
            strSql += Environment.NewLine;
            strSql += "Commit;";

            db.ExeNonQuery(strSql);
            return true;
        }
    }
}
