/*
 * Runs one-off SQL against a SQLite file, opening a fresh SQLiteDataBase for every call and
 * closing it in finally if it still reports Open. The base ConnString getter returns an empty
 * string whatever was stored, so every method here throws "Empty DataBase" unless a derived class
 * overrides ConnString. test splits a script on semicolons, joins back pieces that do not start a
 * new statement, and runs each resulting statement through ExeNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace Raldafen.SQLite
{
    /// <summary>
    /// The class of sqlite data repository
    /// </summary>
    public class SQLiteDataRepository
    {
        /// <summary>
        /// Set through the protected setter; the base getter does not read it.
        /// </summary>
        private string connString = "";
        /// <summary>
        /// The connection string of sqlite
        /// </summary>
        virtual public string ConnString
        {
            get
            {
                return string.Empty;
            }
            protected set
            {
                connString = value;
            }
        }

        /// <summary>
        /// Execute the not query in sqlite database
        /// </summary>
        /// <param name="sql">sql will be executed</param>
        /// <returns>true if it is ok</returns>
        public bool ExeNonQuery(string sql)
        {
            if (string.IsNullOrEmpty(ConnString)) throw new Exception("Empty DataBase");
            if (sql == "") throw new Exception("Empty sql");

            SQLiteDataBase db = null;
            try
            {
                db = new SQLiteDataBase(ConnString);
                db.ExeNonQuery(sql);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Close runs only when the connection reports Open, so a database that never
                // opened is left alone.
                if (db != null && db.State == ConnectionState.Open)
                {
                    db.Close();
                }
            }
            return true;
        }

        public bool ExeNonQuery(List<string> sql)
        {
            if (string.IsNullOrEmpty(ConnString)) throw new Exception("Empty DataBase");
            if (sql == null || sql.Count==0) throw new Exception("Empty sql");

            SQLiteDataBase db = null;
            try
            {
                db = new SQLiteDataBase(ConnString);
                db.ExeNonQuery(sql,5000);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (db != null && db.State == ConnectionState.Open)
                {
                    db.Close();
                }
            }
            return true;
        }
        /// <summary>
        /// Execute the query in sqlite
        /// </summary>
        /// <param name="sql">sql will be executed</param>
        /// <returns>null or datatable</returns>
        public DataTable ExcDataTable(string sql, string tableName = "")
        {
            // Only the empty string is rejected here; a null ConnString passes this check.
            if (ConnString == "") throw new Exception("Empty DataBase");
            if (sql == "") throw new Exception("Empty sql");
            SQLiteDataBase db = null;
            DataTable dt = null;
            try
            {
                db = new SQLiteDataBase(ConnString);
                dt = db.ExcDataTable(sql, tableName);
            }
            catch (Exception ex)
            {

                throw ex;
            }
            finally
            {
                if (db != null && db.State == ConnectionState.Open)
                {
                    db.Close();
                }
            }
            return dt;
        }

        public void test(string sql)
        {
            // Example: "insert into t values('a;b');update t set x=1" splits into "insert into t
            // values('a", "b')" and "update t set x=1".
            string[] singleSql = sql.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);


            for (int i = 0; i < singleSql.Length; i++)
            {
                string ss = singleSql[i];

                bool exitFindNext = false;
                int nextI = 1;
                // Following pieces are appended back with their semicolon until one whose first 11
                // lowercase characters contain a statement keyword or "--". In the example "b')"
                // is rejoined and "update" stops the scan.
                while (i + nextI < singleSql.Length && !exitFindNext)
                {
                    string tmp = singleSql[i + nextI];
                    #region 排除Insert时 括号中带有分号的语句
                    string head = tmp.Substring(0, tmp.Length > 11 ? 11 : tmp.Length).ToLower();
                    if (head.Contains("commit") || head.Contains("insert") || head.Contains("update") ||
                        head.Contains("delete") || head.Contains("create") || head.Contains("drop") ||
                        head.Contains("select")||head.Contains("begin")||head.Contains("--"))
                    {
                        exitFindNext = true;
                        // Moves i to the last piece consumed, so the for loop's increment lands on
                        // the piece that stopped the scan.
                        i += nextI - 1;
                    }
                    else
                        ss += ";" + singleSql[i + nextI];
                    #endregion
                    nextI++;
                }
                // When the scan ran to the end, every remaining piece was merged, and i jumps to
                // the last index so the loop ends.
                if (!exitFindNext)
                    i += nextI - 1;

                string sshead = ss.Substring(0, ss.Length > 8 ? 8 : ss.Length).ToLower();

                #region 排除报错语句
                // Statements whose first 8 lowercase characters contain begin or commit are
                // skipped, so the pieces run one by one without those statements.
                if (sshead.Contains("begin") || sshead.Contains("commit"))
                {
                    continue;
                }
                #endregion

                try
                {
                    // Each statement opens and closes its own database; the first failure stops
                    // the script and leaves earlier statements applied.
                    this.ExeNonQuery(ss);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
        }
    }
}
