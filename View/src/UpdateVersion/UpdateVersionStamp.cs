/*
 * Version-only database upgrade steps. Each concrete class passes a target main and sub version to
 * the shared base. The base's Update writes that pair and a matching comment into tabDBVersion of
 * the database at the given path, using one SQL script.
 */
using System;

namespace View.UpdateVersion
{
    /// <summary>
    /// A step that changes no data and only stamps its version, as UpdateVersion4P7_4P8 does; the
    /// structure of the template reaches the profile through the synchronisation that follows
    /// the upgrade in DBUpdateChecker.Check.
    /// </summary>
    abstract class UpdateVersionStamp : IDBUpdateHandler
    {
        private readonly string m_main;
        private readonly string m_sub;

        protected UpdateVersionStamp(string main, string sub)
        {
            m_main = main;
            m_sub = sub;
        }

        public bool Update(string dbPath, ref string errMsg)
        {
            Raldafen.SQLite.SQLiteDataBase DB = new Raldafen.SQLite.SQLiteDataBase(dbPath);
            // The update is wrapped in Begin and Commit and sent as a single script to
            // ExeNonQuery.
            string cmdTmp = "Begin; " + Environment.NewLine;
            string comment = string.Format("Update to {0}.{1}", m_main, m_sub);
            // With no WHERE clause every row of tabDBVersion gets the values; for
            // UpdateVersion6P4A_6P4B this sets MainVersion '6', SubVersion '4B' and Comment
            // 'Update to 6.4B'.
            cmdTmp += "Update tabDBVersion set MainVersion='" + m_main + "',SubVersion='" + m_sub + "',Comment='" + comment + "';" + Environment.NewLine;
            cmdTmp += "Commit;";
            DB.ExeNonQuery(cmdTmp);
            // The result is true whatever the script did, and errMsg is left as it came in.
            return true;
        }
    }

    /// <summary>
    /// The class name gives the version upgraded from; only the constructor arguments, the version
    /// reached, go into the database.
    /// </summary>
    class UpdateVersion5P0_5P1 : UpdateVersionStamp { public UpdateVersion5P0_5P1() : base("5", "1") { } }
    class UpdateVersion5P2_5P3 : UpdateVersionStamp { public UpdateVersion5P2_5P3() : base("5", "3") { } }
    class UpdateVersion5P3_5P4 : UpdateVersionStamp { public UpdateVersion5P3_5P4() : base("5", "4") { } }
    class UpdateVersion5P4_5P5 : UpdateVersionStamp { public UpdateVersion5P4_5P5() : base("5", "5") { } }
    class UpdateVersion5P5_5P6 : UpdateVersionStamp { public UpdateVersion5P5_5P6() : base("5", "6") { } }
    class UpdateVersion5P6_6P0 : UpdateVersionStamp { public UpdateVersion5P6_6P0() : base("6", "0") { } }
    class UpdateVersion6P0_6P1 : UpdateVersionStamp { public UpdateVersion6P0_6P1() : base("6", "1") { } }
    class UpdateVersion6P1_6P2 : UpdateVersionStamp { public UpdateVersion6P1_6P2() : base("6", "2") { } }
    class UpdateVersion6P2_6P3 : UpdateVersionStamp { public UpdateVersion6P2_6P3() : base("6", "3") { } }
    class UpdateVersion6P3_6P4 : UpdateVersionStamp { public UpdateVersion6P3_6P4() : base("6", "4") { } }
    class UpdateVersion6P4A_6P4B : UpdateVersionStamp { public UpdateVersion6P4A_6P4B() : base("6", "4B") { } }
    /// <summary>The jump from any older version to 8.0.</summary>
    class UpdateVersionXXX_8P0 : UpdateVersionStamp { public UpdateVersionXXX_8P0() : base("8", "0") { } }
}
