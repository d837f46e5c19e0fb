/*
 * Builds lists of SQLite statement strings that drop, create, empty and refill tables from ADO.NET
 * DataTables, and a few wrappers run those lists on a SQLiteDataBase. The methods ending in Ex
 * only produce text. removeTable, createTable and synchronizeTable pass that text to ExeNonQuery
 * and swallow any exception. synchronizeDB ties the pieces together: it opens a profile database
 * and a base database, compares their table and field lists, gathers create, rebuild and
 * version-row statements into one list, and runs that list on the profile database in a single
 * call. Every value is written as a single-quoted text literal with embedded quotes doubled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using Raldafen.PPSLog;

namespace Raldafen.SQLite
{
    /// <summary>
    /// All members are static and no state is kept between calls, so each method depends only on
    /// its arguments.
    /// </summary>
    public class SQLiteSynchronise
    {
        /// <summary>
        /// 删除指定SQLite表
        /// </summary>
        /// <param name="db"></param>
        /// <param name="tabName"></param>
        /// <returns></returns>
        public static bool removeTable(SQLiteDataBase db, string tabName)
        {
            try
            {
                if (db != null)
                {
                    // Drops the table by name. A null db means nothing runs, and an error from the
                    // drop is swallowed by the empty catch below.
                    db.ExeNonQuery(SQLiteSynchronise.removeTableEx(tabName));
                }
            }
            catch(System.Exception)
            {
            }

            // The result is true whether the drop ran, was skipped for a null db or threw, so the
            // outcome cannot be read from it.
            return true;
        }

        /// <summary>
        /// 删除表里的全部数据
        /// </summary>
        /// <param name="tabName"></param>
        /// <returns></returns>
        public static string deleteTableEx(string tabName)
        {
            // Removes every row but keeps the table and its schema; synchronizeDB uses it before
            // refilling a version table, and the update builders use it before reinserting rows.
            return string.Format("delete from {0};", tabName);
        }

        /// <summary>
        /// SQLite表展开式
        /// </summary>
        /// <param name="tabName"></param>
        /// <returns></returns>
        public static string removeTableEx(string tabName)
        {
            // Plain DROP TABLE without IF EXISTS, so SQLite reports an error when the table is
            // absent.
            return string.Format("DROP TABLE {0};", tabName);
        }

        /// <summary>
        /// 创建SQLite表
        /// </summary>
        /// <param name="db"></param>
        /// <param name="tab"></param>
        /// <param name="dataTab"></param>
        /// <returns></returns>
        public static bool createTable(SQLiteDataBase db, SQLiteTable tab, DataTable dataTab)
        {        
            try
            {
                if (db != null)
                {
                    // Runs the CREATE statement and any inserts built from dataTab in one call;
                    // like removeTable, it returns true even when this throws.
                    db.ExeNonQuery(createTableEx(tab, dataTab), 5000);
                }
            }
            catch (System.Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// 创建表展开式
        /// </summary>
        /// <param name="tab"></param>
        /// <param name="dataTab"></param>
        /// <returns></returns>
        public static List<string> createTableEx(SQLiteTable tab, DataTable dataTab)
        {
            List<string> sqlList = new List<string>();

            try
            {
                // A null tab yields an empty list, so nothing is created or inserted.
                if (tab != null)
                {
                    //创建表
                    sqlList.Add(tab.CreateSql + ";");

                    //如果dataTab中有数据行，将同一表名的这些数据行插入到SQLite表中
                    sqlList.AddRange(insertData(tab.TableName, dataTab));          
                    return sqlList;
                }
            }
            catch (System.Exception)
            {
            }

            return sqlList;
        }

        /// <summary>
        /// 根据DataTable（staff/station/section/group）插入数据
        /// </summary>
        /// <param name="tabName"></param>
        /// <param name="dataTab"></param>
        /// <returns></returns>
        public static List<string> insertData(string tabName, DataTable dataTab)
        {
            List<string> sqlList = new List<string>();

            try
            {
                // An empty name, a null table or zero rows give an empty list. Values are
                // positional, so dataTab's column order must match the column order of the SQLite
                // table.
                if (!string.IsNullOrEmpty(tabName) && dataTab != null && dataTab.Rows.Count > 0)
                {

                    foreach (DataRow dr in dataTab.Rows)
                    {
                        string strFields = string.Empty;
                        for (int n = 0; n < dataTab.Columns.Count; n++)
                        {
                            //insert into 表名 values 必须要用表的字段顺序，而insert into 表名（字段名1，字段名2...）values 就可以任意顺序，都可以
                            string fieldValue = dr[n].ToString().Replace("'", "''");//加双引号的作用：单引号特殊处理
                            // Every value, numbers included, becomes a quoted literal. DBNull
                            // prints as an empty string, so a null cell is stored as ''. Example:
                            // O'Brien becomes 'O''Brien'.
                            strFields += string.Format("'{0}',", fieldValue);
                        }
                        // TrimEnd drops the comma after the last value, giving for example insert
                        // into staff values ('1','O''Brien');
                        sqlList.Add(string.Format("insert into {0} values ({1});", tabName, strFields.TrimEnd(',')));
                    }
                }
            }
            catch (System.Exception)
            {
            }

            return sqlList;
        }

        /// <summary>
        /// 插入新添加进来的数据到SQLite表中
        /// 这里传入DataTable只是新添加的数据
        /// </summary>
        /// <param name="dataTab"></param>
        /// <returns></returns>
        public static List<string> insertOnlyNewData(DataTable dataTab)
        {
            List<string> sqlList = new List<string>();

            try
            {
                // The target table name comes from dataTab.TableName, so a DataTable without a
                // name gives no statements.
                if (dataTab != null && dataTab.Rows.Count > 0 && !string.IsNullOrEmpty(dataTab.TableName))
                {
                    foreach (DataRow dr in dataTab.Rows)
                    {
                        //只读取RowState为Added的新数据行
                        if (!(dr.RowState == DataRowState.Added))
                        {
                            // Unchanged, Modified and Deleted rows are skipped. Example: three
                            // loaded rows plus one added through Rows.Add give a single insert, as
                            // long as AcceptChanges has not yet reset the row states.
                            continue;
                        }

                        //插入新数据
                        string strFields = string.Empty;
                        for (int n = 0; n < dataTab.Columns.Count; n++)
                        {
                            //insert into 表名 values 必须要用表的字段顺序，而insert into 表名（字段名1，字段名2...）values 就可以任意顺序，都可以
                            string fieldValue = dr[n].ToString().Replace("'", "''");//加双引号的作用：单引号特殊处理
                            strFields += string.Format("'{0}',", fieldValue);
                        }
                        // Values are positional in dataTab column order, as in insertData.
                        sqlList.Add(string.Format("insert into {0} values ({1});", dataTab.TableName, strFields.TrimEnd(',')));
                    }
                }
            }
            catch (System.Exception)
            {
            }

            return sqlList;
        }

        /// <summary>
        /// 同步SQLite表
        /// </summary>
        /// <param name="sdb"></param>
        /// <param name="sdataTab"></param>
        /// <param name="tab"></param>
        /// <returns></returns>
        public static bool synchronizeTable(SQLiteDataBase sdb, DataTable sdataTab, SQLiteTable tab)
        {
            try
            {
                if (sdb != null)
                {
                    // Drops, recreates and refills tab from sdataTab in one call; the result is
                    // true even if that call throws.
                    sdb.ExeNonQuery(SQLiteSynchronise.synchronizeTableEx(sdataTab, tab), 5000);
                }
            }
            catch(System.Exception)
            {
            }

            return true;
        }

        /// <summary>
        /// Maps fields the same way as synchronizeTableEx but without the drop and create. The
        /// difference is that the column named incrementCol gets a fresh number for each row
        /// instead of the row's own value. incrementColValueList is shared across rows and across
        /// calls through ref, so numbers already handed out, or preloaded with
        /// getIncrementColValueList, are not repeated.
        /// </summary>
        public static List<string> insertData(DataTable sdataTab, SQLiteTable tab, string incrementCol, ref List<string> incrementColValueList, int incrementColStartValue = 1)
        {
            List<string> sqlList = new List<string>();

            try
            {
                if (sdataTab != null && tab != null)
                {
                    //生成insert语句
                    foreach (DataRow dr in sdataTab.Rows)
                    {
                        string strFields = string.Empty;
                        // Iterating tab.FieldList rather than the DataTable columns puts the
                        // values in the table's declared order, so the positional VALUES list
                        // lines up with the schema. Source columns that are not in FieldList are
                        // left out.
                        foreach (SQLiteField f in tab.FieldList)
                        {
                            if (sdataTab.Columns.Contains(f.FieldName))
                            {
                                // A number is generated for the increment column only when the
                                // source also has a column of that name; otherwise that field
                                // falls to the default branch below.
                                if (!string.IsNullOrEmpty(incrementCol) && incrementCol == f.FieldName)
                                {
                                    string fieldValue = getIncrementColValue(ref incrementColValueList, incrementColStartValue);
                                    strFields += string.Format("'{0}',", fieldValue);
                                }
                                else
                                {
                                    string fieldValue = dr[f.FieldName].ToString().Replace("'", "''");
                                    strFields += string.Format("'{0}',", fieldValue);
                                }
                            }
                            else
                            {
                                // A field missing from the source gets its parsed default,
                                // inserted as is between the quotes.
                                strFields += string.Format("'{0}',", f.Default);
                            }
                        }
                        strFields = strFields.TrimEnd(',');
                        sqlList.Add(string.Format("insert into {0} values({1});", tab.TableName, strFields));
                    }
                }
            }
            catch (System.Exception)
            {
            }

            return sqlList;
        }

        /// <summary>
        /// 得到自增列的值
        /// </summary>
        /// <param name="incrementColValueList"></param>
        /// <param name="incrementColStartValue"></param>
        /// <returns></returns>
        public static string getIncrementColValue(ref List<string> incrementColValueList,int incrementColStartValue)
        {
            // A null list is replaced by a new one, and the ref parameter hands it back to the
            // caller so that later calls share it.
            if (incrementColValueList == null)
            {
                incrementColValueList = new List<string>();
            }
            
            int col = incrementColStartValue;
            // Scans upward from the start value for the first number whose string is not yet in
            // the list, then records it and returns it. Example: with the list {1,2,4} and start
            // 1, it returns 3 and the list becomes {1,2,4,3}; the next call returns 5. Matching is
            // on strings, so an existing "01" does not block 1.
            while (true)
            {
                string strCol=col.ToString();
                if (!incrementColValueList.Contains(strCol))
                {
                    incrementColValueList.Add(strCol);
                    return strCol;
                }
                col++;
            }
        }

        /// <summary>
        /// 得到指定数据表的自增列值的列表
        /// </summary>
        /// <param name="sdataTab"></param>
        /// <param name="colName"></param>
        /// <returns></returns>
        public static List<string> getIncrementColValueList(DataTable sdataTab,string colName)
        {
            List<string> incrementColValueList = new List<string>();
            // Returns an empty list for a null or empty table or a missing column; duplicate
            // values are kept.
            if (sdataTab != null && sdataTab.Rows.Count > 0)
            {
                if (sdataTab.Columns.Contains(colName))
                {
                    foreach (DataRow dr in sdataTab.Rows)
                    {
                        incrementColValueList.Add(dr[colName].ToString());
                    }
                }
            }

            return incrementColValueList;
        }

        /// <summary>
        /// 同步SQLite表展开式
        /// </summary>
        /// <param name="sdataTab"></param>
        /// <param name="tab"></param>
        /// <returns></returns>
        public static List<string> synchronizeTableEx(DataTable sdataTab, SQLiteTable tab)
        {
            List<string> sqlList = new List<string>();

            try
            {
                // A null source or a null tab gives an empty list rather than a drop with nothing
                // to rebuild.
                if (sdataTab != null && tab != null)           
                {
                    //生成DROP Table的语句
                    sqlList.Add(SQLiteSynchronise.removeTableEx(tab.TableName));

                    //重新生成基础库中的BaseCreateSql表结构
                    sqlList.Add(tab.CreateSql + ";");

                    //生成insert语句
                    foreach (DataRow dr in sdataTab.Rows)
                    {
                        string strFields = string.Empty;
                        foreach (SQLiteField f in tab.FieldList)
                        {
                            // Values are matched by field name, so the source may have extra,
                            // fewer or reordered columns. The VALUES order follows tab.FieldList,
                            // and missing fields take their default. Example: source columns
                            // (name,id) and fields id,name,age, with age defaulting to 0, give
                            // values('7','x','0').
                            if (sdataTab.Columns.Contains(f.FieldName))
                            {
                                string fieldValue = dr[f.FieldName].ToString().Replace("'", "''");
                                strFields += string.Format("'{0}',", fieldValue);
                            }
                            else
                            {
                                strFields += string.Format("'{0}',", f.Default);
                            }
                        }
                        strFields = strFields.TrimEnd(',');
                        sqlList.Add(string.Format("insert into {0} values({1});", tab.TableName, strFields));
                    }
                }
            }
            catch (System.Exception)
            { 
            }
            
            // If an exception occurs partway through, the statements built before it are returned.
            return sqlList;
        }

        /// <summary>
        /// 同步SQLite数据库（第二版）
        /// </summary>
        /// <param name="strProfileDBPath"></param>
        /// <param name="strBaseDBPath"></param>
        /// <returns></returns>
        public static int synchronizeDB(string strProfileDBPath, string strBaseDBPath)
        {
            // Returns 0 when either file is missing, -5 when any step throws, and 1 otherwise.
            // Only the profile database is changed; the base database is only read.
            SQLiteDataBase pdb = null;
            SQLiteDataBase bdb = null;

            try
            {
                if (System.IO.File.Exists(strProfileDBPath))
                {
                    pdb = new SQLiteDataBase(strProfileDBPath);
                }
                else
                {
                    return 0;
                }

                if (System.IO.File.Exists(strBaseDBPath))
                {
                    bdb = new SQLiteDataBase(strBaseDBPath);
                }
                else
                {
                    return 0;
                }

                // Both lists are sorted by name, so the statements are generated in alphabetical
                // table order; the lookups below still use a linear FindIndex.
                List<SQLiteTable> pDBTabList = pdb.DbStruct.TableList.ToList();
                pDBTabList.Sort(delegate(SQLiteTable left, SQLiteTable right)
                {
                    return string.Compare(left.TableName, right.TableName);
                });
                //comparator 该方法的含义:
                //左边小于右边返回负 
                //左边大于右边返回正 
                //左边等于右边返回0 

                List<SQLiteTable> bDBTabList = bdb.DbStruct.TableList.ToList();
                bDBTabList.Sort(delegate(SQLiteTable left, SQLiteTable right)
                {
                    return string.Compare(left.TableName, right.TableName);
                });

                List<string> sqlList = new List<string>();

                int pIndex;
                // First pass: a base table with no profile table of the same name, compared
                // case-insensitively, is created in the profile database and filled with the base
                // table's rows.
                foreach (SQLiteTable bTab in bDBTabList)
                {
                    pIndex = pDBTabList.FindIndex(t => t.TableName.ToLower() == bTab.TableName.ToLower());  
                    if(pIndex<0)
                    {
                        DataTable sdataTab = bdb.GetTableByName(bTab.TableName);
                        sqlList.AddRange(createTableEx(bTab, sdataTab));
                    }
                }

                // Second pass: a profile table absent from the base is dropped. A table present in
                // both is rebuilt from the base schema when the field counts differ or when any
                // profile field name has no exact, case-sensitive match among the base fields. The
                // rebuild keeps the profile's rows, mapped by field name.
                foreach (SQLiteTable pTab in pDBTabList)
                {
                    int bIndex = bDBTabList.FindIndex(t => t.TableName.ToLower() == pTab.TableName.ToLower());                      
                    if(bIndex < 0)
                    {
                        sqlList.Add(removeTableEx(pTab.TableName));
                    }
                    else
                    {
                        //获取当前Table的所有Field信息（对比两个DB的FieldList的字段个数和字段名是否一致）
                        List<SQLiteField> pFList = bDBTabList[bIndex].FieldList.ToList();
                        // pFList holds the base table's fields and bFList the profile table's
                        // fields; the loop below looks up each profile field among the base
                        // fields.
                        List<SQLiteField> bFList = pTab.FieldList.ToList();
                        // Example: profile fields (id,name) against base fields (id,name,age)
                        // differ in count, so the table is dropped, recreated with age, and its
                        // rows are reinserted with age's default.
                        if (pFList.Count != bFList.Count)
                        {
                            DataTable sdataTab = pdb.GetTableByName(pTab.TableName);
                            sqlList.AddRange(synchronizeTableEx(sdataTab, bDBTabList[bIndex]));
                        }
                        else
                        {
                            foreach (SQLiteField bField in bFList)
                            {
                                int pColIndex = pFList.FindIndex(t => t.FieldName == bField.FieldName);
                                if (pColIndex < 0)
                                {
                                    DataTable sdataTab = pdb.GetTableByName(pTab.TableName);
                                    sqlList.AddRange(synchronizeTableEx(sdataTab, bDBTabList[bIndex]));
                                    // One missing name is enough to rebuild; the break stops the
                                    // same rebuild from being queued twice.
                                    break;
                                }
                            }
                        }
                    }
                }


                //根据SQLite表里的tabDBVersion表或tabVersion表的信息，判断是否同步基础库的数据到CC.db的PPSDataBase.db用户库
                if (pDBTabList.FindIndex(t => t.TableName == "tabDBVersion") > -1)
                {
                    // Only the first rows' MainVersion and SubVersion are compared. If the profile
                    // version table is missing or empty, or either value differs, the profile rows
                    // are deleted and all rows of the base tabDBVersion are copied in. This
                    // table-name check is case-sensitive, unlike the two passes above.
                    DataTable pVerTab = pdb.GetTableByName("tabDBVersion");
                    DataTable bVerTab = bdb.GetTableByName("tabDBVersion");
                    if ((pVerTab == null || pVerTab.Rows.Count == 0) || (pVerTab.Rows[0]["MainVersion"].ToString() != bVerTab.Rows[0]["MainVersion"].ToString() || pVerTab.Rows[0]["SubVersion"].ToString() != bVerTab.Rows[0]["SubVersion"].ToString()))
                    {
                        sqlList.Add(deleteTableEx("tabDBVersion"));
                        sqlList.AddRange(insertData(bVerTab.TableName, bVerTab));
                    }
                }
                else
                {
                    // For databases that use a tabVersion table instead, the base rows are copied
                    // only when the base has at least one row and the profile's first version
                    // value is absent or different.
                    DataTable pVerTab = pdb.TableExist("tabVersion") ? pdb.GetTableByName("tabVersion") : null;
                    DataTable bVerTab = bdb.TableExist("tabVersion") ? bdb.GetTableByName("tabVersion") : null;
                    if (bVerTab != null && bVerTab.Rows.Count > 0 && ((pVerTab == null || pVerTab.Rows.Count == 0) || (pVerTab.Rows[0]["version"].ToString() != bVerTab.Rows[0]["version"].ToString())))
                    {
                        sqlList.Add(deleteTableEx("tabVersion"));
                        sqlList.AddRange(insertData(bVerTab.TableName, bVerTab));
                    }
                }

                // All queued statements run in one ExeNonQuery call on the profile database; an
                // empty list means no difference was found and nothing runs.
                if (sqlList.Count > 0)
                {
                    pdb.ExeNonQuery(sqlList, 5000);
                }
            }
            catch (System.Exception)
            {
                // Any failure, including one from ExeNonQuery, becomes -5 and no detail is kept.
                return -5;
            }

            return 1;
        }

        /// <summary>
        /// 根据传过来的DataTable的数据更新到SQLite表的insert语句列表中
        /// </summary>
        /// <param name="sdataTab"></param>
        /// <param name="tab"></param>
        /// <param name="deleteSql"></param>
        public static List<string> updateTable(DataTable sdataTab, SQLiteTable tab, ref List<string> deleteSql)
        {
            // The delete statement goes into the caller's deleteSql and the inserts are returned
            // separately, so the caller can run all deletes before all inserts. deleteSql must not
            // be null; a null list throws, the exception is caught, and the result is empty.
            List<string> sqlList = new List<string>();

            try
            {
                if (sdataTab != null && tab != null)
                {
                    //生成删除数据的语句
                    deleteSql.Add(deleteTableEx(tab.TableName));

                    string en = "insert into " + tab.TableName + " values(";
                    StringBuilder sb = new StringBuilder();

                    char sign = ',';
                    string sign_t = "'";
                    string sign_2t = "''";
                    string ssb = ");";

                    // Cols serves only as a set of the field names present in the source. A
                    // duplicate name in FieldList makes Add throw, and the catch then returns an
                    // empty insert list even though the delete has already been queued.
                    Dictionary<string, int> Cols = new Dictionary<string, int>();
                    SQLiteField field;

                    foreach (SQLiteField f in tab.FieldList)
                    {
                        field = f;
                        if (sdataTab.Columns.Contains(field.FieldName))
                            Cols.Add(field.FieldName, 0);
                    }

                    // sb always keeps the insert prefix. For each row, Remove cuts it back to that
                    // prefix before the row's values are appended, so the prefix is built only
                    // once.
                    sb.Append(en);
                    foreach (DataRow row in sdataTab.Rows)
                    {
                        sb.Remove(en.Length, sb.Length - en.Length);
                        foreach (SQLiteField f in tab.FieldList)
                        {
                            field = f;
                            sb.Append(sign_t);
                            if (Cols.ContainsKey(field.FieldName))
                            {
                                sb.Append(row[field.FieldName].ToString().Replace(sign_t, sign_2t));
                            }
                            else
                            {
                                sb.Append(field.Default);
                            }
                            sb.Append(sign_t);
                            sb.Append(sign);
                        }
                        // Drops the comma after the last value. Example: fields id,name give
                        // insert into T values('1','x');
                        sb.Remove(sb.Length - 1, 1);
                        sb.Append(ssb);
                        sqlList.Add(sb.ToString());
                    }
                }
            }
            catch (System.Exception)
            { 
            }

            return sqlList;
        }

        /// <summary>
        /// 根据传过来的DataTable的数据更新到SQLite表的insert语句列表中
        /// </summary>
        /// <param name="sdataTab"></param>
        /// <param name="tab"></param>
        /// <param name="sqlList">语句块列表</param>
        public static void updateTableEx(DataTable sdataTab, SQLiteTable tab, ref List<StringBuilder> sqlList)
        {
            // Appends to the last builder in sqlList, so successive calls for different tables
            // share one chunk; the first builder of a new list opens with begin.
            StringBuilder sbb = null;
            if (sqlList == null)
            {
                sqlList = new List<StringBuilder>();
            }
            if (sqlList.Count == 0)
            {
                sbb = new StringBuilder();
                sqlList.Add(sbb);
                sbb.Append("begin;\n");
            }
            else
            {
                sbb = sqlList[sqlList.Count() - 1];
            }

            try
            {
                if (sdataTab != null && tab != null)
                {
                    //删除旧数据
                    sbb.Append(deleteTableEx(tab.TableName));

                    string en = "insert into " + tab.TableName + " values(";
                    StringBuilder sb = new StringBuilder();

                    char sign = ',';
                    string sign_t = "'";
                    string sign_2t = "''";
                    // Each insert ends with a newline. The delete before the inserts has none, so
                    // it shares a line with the first insert.
                    string ssb = ");\n";

                    Dictionary<string, int> Cols = new Dictionary<string, int>();
                    SQLiteField field;

                    foreach (SQLiteField f in tab.FieldList)
                    {
                        field = f;
                        if (sdataTab.Columns.Contains(field.FieldName))
                            Cols.Add(field.FieldName, 0);
                    }

                    sb.Append(en);
                    foreach (DataRow row in sdataTab.Rows)
                    {
                        sb.Remove(en.Length, sb.Length - en.Length);
                        foreach (SQLiteField f in tab.FieldList)
                        {
                            field = f;
                            sb.Append(sign_t);
                            if (Cols.ContainsKey(field.FieldName))
                            {
                                sb.Append(row[field.FieldName].ToString().Replace(sign_t, sign_2t));
                            }
                            else
                            {
                                sb.Append(field.Default);
                            }
                            sb.Append(sign_t);
                            sb.Append(sign);
                        }
                        sb.Remove(sb.Length - 1, 1);
                        sb.Append(ssb);
                        sbb.Append(sb.ToString());
                        // After any row that pushes the chunk past 1,280,000 characters, the chunk
                        // is closed with commit and a new one is opened with begin, so a chunk may
                        // exceed the limit by one row. The last chunk is left without a commit,
                        // and closing it is up to the caller.
                        if (sbb.Length > 1280000)
                        {
                            sbb.Append("commit;\n");
                            sbb = new StringBuilder();
                            sqlList.Add(sbb);
                            sbb.Append("begin;\n");
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // Unlike the other builders, this one logs a failure; rows appended before the
                // failure stay in the chunk.
                Log.exceptionToLog(ex);
            }
        }
        
    }
}
