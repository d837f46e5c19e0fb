/*
 * Moves a SQLite database to version 5.2 by building one SQL script that resets FunctionID 533 in
 * three list tables and stamps tabDBVersion, then running it in a single call.
 */
namespace View.UpdateVersion
{
    #region Using Directives

    using Raldafen.SQLite;

    #endregion

    internal class UpdateVersion5P1_5P2 : IDBUpdateHandler
    {
        #region IDBUpdateHandler 成员

        public bool Update(string dbPath, ref string errMsg)
        {
            SQLiteDataBase db = new SQLiteDataBase(dbPath);
            // Begin here and Commit at the end wrap all the statements in one transaction.
            string sqlTemp = "Begin; " + System.Environment.NewLine;
            // Deleting before inserting leaves exactly one 533 row per table, so rerunning adds no
            // duplicates.
            sqlTemp += "Delete from tabFunctionList where FunctionID = 533;" + System.Environment.NewLine;
            sqlTemp += "Delete from tabLeaderFunctionList where FunctionID = 533;" + System.Environment.NewLine;
            sqlTemp += "Delete from tabMemberFunctionList where FunctionID = 533;" + System.Environment.NewLine;

            sqlTemp += "Insert into tabFunctionList Values(533, 0);" + System.Environment.NewLine;
            sqlTemp += "Insert into tabLeaderFunctionList Values(533, 0);" + System.Environment.NewLine;
            sqlTemp += "Insert into tabMemberFunctionList Values(533, 0);" + System.Environment.NewLine; 

            string comment = "Add Field RSSI/Rx Task";
            // Without a WHERE clause every tabDBVersion row is updated; the comment is spliced
            // into a quoted literal, so it must contain no single quote.
            sqlTemp += "Update tabDBVersion set MainVersion='5',SubVersion='2',Comment='" + comment + "';" + System.Environment.NewLine;
            sqlTemp += System.Environment.NewLine;
            sqlTemp += "Commit;";
            db.ExeNonQuery(sqlTemp);
            return true;
        }

        #endregion
    }
}
