/*
 * Exercises the SQLiteDataBase wrapper and its helper classes against a throwaway database. The
 * constructor gives each test instance its own temp folder holding profile.db, built from a script
 * with tabMember (two rows) and the rowless tabEmpty, and Dispose deletes the whole folder. Each
 * step opens its own SQLiteDataBase in a using block, so whatever one connection writes is checked
 * through a fresh one after the first is disposed. Besides reads, the tests cover saving edited
 * DataTables back, bringing the file to a base schema, writing a schema script, the exception on
 * bad SQL and the folder-wide decrypt pass.
 */
using System;
using System.Data;
using System.IO;
using Raldafen.SQLite;
using Xunit;

namespace New_PPS.Tests
{
    /// <summary>
    /// The RaldafenSQLite layer (SQLiteDataBase over the SQLiteDll64.dll stand-in) on a database made from SQL in
    /// a temp folder.
    /// </summary>
    public class SQLiteTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" format is 32 hex digits without hyphens, so runs never share a folder
        /// and Dispose can remove it wholesale.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "SQLiteTests_" + Guid.NewGuid().ToString("N"));
        private readonly string m_dbPath;

        public SQLiteTests()
        {
            Directory.CreateDirectory(m_dir);
            m_dbPath = Path.Combine(m_dir, "profile.db");
            // A zero-length file is a valid, empty SQLite database, so the script below only has
            // to create tables.
            File.WriteAllBytes(m_dbPath, new byte[0]);
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                // One call carries five statements; the rows it inserts, ID 1 Alpha 1001 and ID 2
                // Bravo 1002, are what later assertions count and name.
                db.ExeNonQuery("create table tabMember(ID integer primary key,\nName varchar(32) default '' NOT NULL,\nRadioNo varchar(8) default '' NOT NULL);\n"
                    + "create table tabEmpty(ID integer primary key,\nAlias varchar(16) default '' NOT NULL);\n"
                    + "insert into tabMember values(1,'Alpha','1001');insert into tabMember values(2,'Bravo','1002');");
            }
        }

        public void Dispose()
        {
            // The recursive delete also takes every extra file the tests make here: base.db,
            // copy.db, schema.sql and the UserData folder.
            Directory.Delete(m_dir, true);
        }

        [Fact]
        public void ExcDataTableAndGetTableByNameReadRows()
        {
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                DataTable tab = db.ExcDataTable("select Name, RadioNo from tabMember where ID = 2", "tabMember");
                Assert.Equal(1, tab.Rows.Count);
                Assert.Equal("Bravo", tab.Rows[0]["Name"]);
                Assert.Equal("1002", tab.Rows[0]["RadioNo"]);

                // Columns come back in declaration order and rows in insertion order, so index 0
                // is ID and row 0 is Alpha.
                DataTable all = db.GetTableByName("tabMember");
                Assert.Equal(new[] { "ID", "Name", "RadioNo" }, new[] { all.Columns[0].ColumnName, all.Columns[1].ColumnName, all.Columns[2].ColumnName });
                Assert.Equal(2, all.Rows.Count);
                Assert.Equal("Alpha", all.Rows[0]["Name"]);
            }
        }

        [Fact]
        public void EmptyResultGetsColumnsFromSchema()
        {
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                // With no rows to read, both column names (ID, Alias) must come from the table
                // definition; index 1 being Alias checks their order as well.
                DataTable tab = db.GetTableByName("tabEmpty");
                Assert.Equal(0, tab.Rows.Count);
                Assert.Equal(2, tab.Columns.Count);
                Assert.Equal("Alias", tab.Columns[1].ColumnName);
            }
        }

        [Fact]
        public void SaveDataTableExWritesTableBack()
        {
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                DataTable tab = db.GetTableByName("tabMember");
                // The new name mixes non-Latin letters with a single quote, so the save has to
                // carry Unicode text and an apostrophe through to SQL intact.
                tab.Rows[0]["Name"] = "调度台 O'Brien";
                // Removing Bravo and adding ID 7 makes the save delete one record and insert one;
                // a fresh read then finds IDs 1 and 7 only.
                tab.Rows.RemoveAt(1);
                tab.Rows.Add("7", "Züge", "1007");
                Assert.True(db.SaveDataTableEx(tab));
            }
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                DataTable tab = db.ExcDataTable("select ID, Name, RadioNo from tabMember order by ID", "tabMember");
                Assert.Equal(2, tab.Rows.Count);
                Assert.Equal("调度台 O'Brien", tab.Rows[0]["Name"]);
                // The ID is compared with the string "7", matching how this query returns its
                // values.
                Assert.Equal("7", tab.Rows[1]["ID"]);
                Assert.Equal("Züge", tab.Rows[1]["Name"]);
            }
        }

        [Fact]
        public void SaveDataTableUpdatesAndDeletesRowsWithAnEmptyColumn()
        {
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                // Rows inserted without a column hold NULL there; the program's own inserts hold ''.
                db.ExeNonQuery("create table tabNote(ID integer, Note varchar(16));"
                    + "insert into tabNote(ID) values(1);insert into tabNote values(2,'');insert into tabNote(ID) values(3);");
            }
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                // tabNote has no primary key and its Note values are NULL, '' and NULL, so the
                // save must still find rows 1 and 2 to update and row 3 to delete, leaving two
                // rows.
                DataTable tab = db.GetTableByName("tabNote");
                tab.Rows[0]["Note"] = "first";
                tab.Rows[1]["Note"] = "second";
                // Delete only marks the loaded row as deleted; the save below is what removes it
                // from the file.
                tab.Rows[2].Delete();
                db.SaveDataTable(tab);
            }
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                DataTable tab = db.ExcDataTable("select ID, Note from tabNote order by ID", "tabNote");
                Assert.Equal(2, tab.Rows.Count);
                Assert.Equal("first", tab.Rows[0]["Note"]);
                Assert.Equal("second", tab.Rows[1]["Note"]);
            }
        }

        [Fact]
        public void SynchronizeDBWithoutVersionTableAddsTheBaseColumn()
        {
            // As a trunking system file is brought to its base: neither has a version table.
            string basePath = Path.Combine(m_dir, "base.db");
            File.WriteAllBytes(basePath, new byte[0]);
            using (SQLiteDataBase db = new SQLiteDataBase(basePath))
            {
                // The base differs only by the extra Note column on tabMember; tabEmpty is the
                // same in both files.
                db.ExeNonQuery("create table tabMember(ID integer primary key,\nName varchar(32) default '' NOT NULL,\nRadioNo varchar(8) default '' NOT NULL,\nNote varchar(16) default '' NOT NULL);\n"
                    + "create table tabEmpty(ID integer primary key,\nAlias varchar(16) default '' NOT NULL);");
            }

            // 1 is the result expected from bringing profile.db to the base schema; the read below
            // checks that both existing rows survive it.
            Assert.Equal(1, SQLiteSynchronise.synchronizeDB(m_dbPath, basePath));

            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                DataTable tab = db.ExcDataTable("select Name, Note from tabMember order by ID", "tabMember");
                Assert.Equal(2, tab.Rows.Count);
                Assert.Equal("Bravo", tab.Rows[1]["Name"]);
            }
        }

        [Fact]
        public void NewSqlBracketsWholeNamesOnly()
        {
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                // GroupID contains ID, so only whole names may be bracketed in the script;
                // recreating the table in copy.db must give back exactly ID and GroupID.
                db.ExeNonQuery("create table tabGroup(ID integer primary key,\nGroupID varchar(8) default '' NOT NULL);");
            }
            string sql = Path.Combine(m_dir, "schema.sql");
            string copy = Path.Combine(m_dir, "copy.db");
            File.WriteAllBytes(copy, new byte[0]);
            // newSQl writes the schema of profile.db as a script to schema.sql, which is then run
            // on the empty copy.db.
            new SQLiteStruct(m_dbPath).newSQl(sql);

            using (SQLiteDataBase db = new SQLiteDataBase(copy))
            {
                db.ExeNonQuery(File.ReadAllText(sql));
                DataTable tab = db.GetTableByName("tabGroup");
                Assert.Equal(new[] { "ID", "GroupID" }, new[] { tab.Columns[0].ColumnName, tab.Columns[1].ColumnName });
            }
        }

        [Fact]
        public void BadSqlRaisesSQLiteException()
        {
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                // tabNoSuchTable does not exist, so the insert fails and the wrapper surfaces that
                // as SQLiteException.
                Assert.Throws<SQLiteException>(() => db.ExeNonQuery("insert into tabNoSuchTable values('1')"));
            }
        }

        [Fact]
        public void DbDecryptLeavesPlainAndUndecryptableDatabasesInPlace()
        {
            string sub = Path.Combine(m_dir, "UserData");
            Directory.CreateDirectory(sub);
            string copy = Path.Combine(sub, "copy.db");
            // The copy sits one folder below the path handed to dbDecrypt, so the call reaches
            // into subfolders; its bytes are recorded to prove nothing was rewritten.
            File.Copy(m_dbPath, copy);
            byte[] before = File.ReadAllBytes(copy);
            // Neither plain nor decryptable: it stays as it was.
            string other = Path.Combine(sub, "other.db");
            File.WriteAllText(other, "not a database");

            SQLiteAES.dbDecrypt(m_dir);

            Assert.Equal(before, File.ReadAllBytes(copy));
            Assert.Equal("not a database", File.ReadAllText(other));
            // The plain database at the top level must also still open with both tabMember rows.
            using (SQLiteDataBase db = new SQLiteDataBase(m_dbPath))
            {
                Assert.Equal(2, db.GetTableByName("tabMember").Rows.Count);
            }
        }
    }
}
