/*
 * Brings a user's SQLite profile database up to the schema of a base database, then reconciles its
 * function list. Check reads tabDBVersion from both files and joins MainVersion and SubVersion
 * into keys such as "4P1". It walks AllDBVersionList from the user's key toward the base key, asks
 * DBUpdateFactory for a handler at each step and runs it against the user file. It then calls
 * CheckDBHolonomic, which synchronises table structure through SQLiteSynchronise and runs
 * CheckFunction so the profile's three function tables match the model's U4bss database.
 * CheckProfile wraps Check for the U4pps base and prompts on failure, and RemoveIllegDB moves a
 * rejected file into another folder.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using PpsLanguage.Properties;
using Raldafen.PPSLog;
using Raldafen.SQLite;
using View.Profile;
using View.ResourcesDefine;
using Raldafen.Controls;

namespace View.UpdateVersion
{
    /// <summary>
    /// 数据库升级检查器
    /// </summary>
    public class DBUpdateChecker
    {
        /// <summary>
        /// 所有数据库版本List
        /// </summary>
        private List<string> AllDBVersionList { get; set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public DBUpdateChecker()
        {
            // Order matters: Check treats position in this list as version order and upgrades by
            // stepping from the user's index to the base's index, so a new version must be placed
            // in sequence. Entries are MainVersion + "P" + SubVersion, so a SubVersion may carry a
            // letter, as in "6P4A". There is no 7.x entry, so 6P9 is followed directly by 8P0.
            AllDBVersionList = new List<string>()
            {
               "0P1","0P2","0P3","0P4","0P5","0P6","0P7","0P8","0P9",
               "1P0","1P1","1P2","1P3","1P4","1P5","1P6","1P7","1P8","1P9",
               "2P0","2P1","2P2","2P3","2P4","2P5","2P6","2P7","2P8","2P9",
               "3P0","3P1","3P2","3P3","3P4","3P5","3P6","3P7","3P8","3P9",
               "4P0","4P1","4P2","4P3","4P4","4P5","4P6","4P7","4P8","4P9",
               "5P0","5P1","5P2","5P3","5P4","5P5","5P6","6P0","6P1","6P2","6P3","6P4","6P4A","6P4B","6P5","6P6","6P7","6P8","6P9","8P0"
            };
        }

        /// <summary>
        /// 同步profile数据库结构并检查功能列表
        /// </summary>
        /// <param name="modelNumber">model number</param>
        /// <param name="strProfileDBPath">profile数据库路径</param>
        /// <param name="strBaseDBPath">基准数据库路径</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>1：成功；-5：同步失败</returns>
        public int CheckDBHolonomic(string modelNumber, string strProfileDBPath, string strBaseDBPath, ref string errMsg)
        {
            // Structure sync runs first so that the function tables exist with the base layout
            // before CheckFunction writes to them; any result below 1 from synchronizeDB is
            // reported as -5.
            if(SQLiteSynchronise.synchronizeDB(strProfileDBPath, strBaseDBPath) < 1)
            {
                return -5;
            }
            // The status of CheckFunction (-1, -2, -3 or 1) is not folded into the return value;
            // once synchronisation succeeds, 1 is returned.
            CheckFunction(modelNumber, strProfileDBPath);
            return 1;
        }

        /// <summary>
        /// check function 
        /// </summary>
        /// <returns></returns>
        public int CheckFunction(string modelNumber, string strProfileDBPath)
        {
            // Returns -1 for an empty model number or one InitSet cannot find, and -2 when the
            // profile, the model's U4bss database or the data database file is missing. Returns -3
            // when the generated SQL fails, and 1 otherwise.
            if (string.IsNullOrEmpty(modelNumber))
            {
                return -1;
            }

            // 获取modelnumber model info
            var info = InitSet.FindModelInfoInAllModel(modelNumber);
            if (info == null)
            {
                // 数据库model number 无效， model number为空
                return -1;
            }
            var strProfilePath = strProfileDBPath;
            if (!File.Exists(strProfilePath))
            {
                return -2;
            }

            var profileModelNumber = modelNumber.Substring(0, 2);
            var dbProfile = new SQLiteDataBase(strProfileDBPath);
            // The profile's current function list is loaded before any change; its FunctionIDs are
            // later compared against the base list.
            var tableOfProfile = dbProfile.GetTableByName("tabFunctionList");

            // 检查U4bss目录是否正确
            var strBasePath = info.DBFolderName + Path.DirectorySeparatorChar + PathsManagement.DB_U4BSS_Name;
            if (!File.Exists(strBasePath))
            {
                return -2;
            }
            var dbBase = new SQLiteDataBase(strBasePath);
            // Only FunctionID and Enable are read; the base's Enable value becomes the value
            // inserted for any FunctionID the profile lacks.
            var dtBase = dbBase.ExcDataTable("select FunctionID,Enable from tabFunctionList;", "");

            //刪除参数(在profile有，但是Base没有的参数)
            //新增参数(Base有，但是Profile没有的参数)

            //从base中获取功能列表
            var baseDictionary = new Dictionary<string, int>();
            if (dtBase != null && dtBase.Rows.Count > 0)
            {
                foreach (DataRow baseItem in dtBase.Rows)
                {
                    var functionId = baseItem["FunctionID"].ToString();
                    // Convert.ToInt32 on the text form throws if Enable is empty or non-numeric;
                    // the exception propagates, and when the caller is Check it ends as -3.
                    var enable = Convert.ToInt32(baseItem["Enable"].ToString());

                    // When the base lists a FunctionID more than once, the first row's Enable wins
                    // and later rows are skipped.
                    if (baseDictionary.ContainsKey(functionId))
                    {
                        continue;
                    }
                    baseDictionary.Add(functionId, enable);
                }
            }

            // 从model.db中获取功能授权
            string fileDataDb = PathsManagement.GetDataDbPathFullName();
            // If the data database is absent the method stops with -2 before any change is written
            // to the profile.
            if (!File.Exists(fileDataDb))
            {
                return -2;
            }
            var dbData = new SQLiteDataBase(fileDataDb);
            var dtData = dbData.GetTableByName("tabFunctionForUser");
            var functionAuthorizeDic = new Dictionary<string, string>();
            if (dtData != null && dtData.Rows.Count > 0)
            {
                foreach (DataRow baseItem in dtData.Rows)
                {
                    // Rows from tabFunctionForUser are kept only when their FunctionID also
                    // appears in the base list, and the first Sequence seen for an ID is kept.
                    var functionId = baseItem["FunctionID"].ToString();
                    if (!baseDictionary.ContainsKey(functionId))
                    {
                        continue;
                    }
                    var sequence = baseItem["Sequence"].ToString();
                    if (functionAuthorizeDic.ContainsKey(functionId))
                    {
                        continue;
                    }
                    functionAuthorizeDic.Add(functionId, sequence);
                }
            }


            // Each profile FunctionID found in the base is removed from baseDictionary, so
            // afterwards the dictionary holds only IDs to insert and delProfile only IDs to
            // delete. Example: base {100,200,300} and profile {100,400} give delProfile "'400',"
            // and leave {200,300} for insertion.
            var delProfile = "";
            if (tableOfProfile != null && tableOfProfile.Rows.Count > 0)
            {
                foreach (DataRow proItem in tableOfProfile.Rows)
                {
                    var proFunctionId = proItem["FunctionID"].ToString();
                    if (baseDictionary.ContainsKey(proFunctionId))
                    {
                        baseDictionary.Remove(proFunctionId);
                    }
                    else
                    {
                        // Single quotes are doubled so an ID containing a quote stays inside its
                        // SQL string literal.
                        delProfile += string.Format("'{0}',", proFunctionId.Replace("'", "''"));
                    }
                }
            }

            var sqlList = new List<string>();
            if (!string.IsNullOrEmpty(delProfile))
            {
                delProfile = delProfile.TrimEnd(','); // 把最后一个逗号去掉
                // The same ID list is deleted from tabFunctionList, tabLeaderFunctionList and
                // tabMemberFunctionList so the three tables stay in step; in the example each
                // delete gets IN ('400').
                sqlList.Add(string.Format("delete from tabFunctionList where FunctionID in ({0});", delProfile));
                sqlList.Add(string.Format("delete from tabLeaderFunctionList where FunctionID in ({0});", delProfile));
                sqlList.Add(string.Format("delete from tabMemberFunctionList where FunctionID in ({0});", delProfile));
            }

            if (baseDictionary.Count > 0)
            {
                // Each remaining base ID is inserted into all three tables with the base's Enable
                // value; in the example 200 and 300 produce six INSERT statements.
                foreach (var insertKey in baseDictionary.Keys)
                {
                    var safeKey = insertKey.Replace("'", "''");
                    sqlList.Add(string.Format("INSERT INTO tabFunctionList(FunctionID, Enable) VALUES('{0}','{1}');", safeKey, baseDictionary[insertKey]));
                    sqlList.Add(string.Format("INSERT INTO tabLeaderFunctionList(FunctionID, Enable) VALUES('{0}','{1}');", safeKey, baseDictionary[insertKey]));
                    sqlList.Add(string.Format("INSERT INTO tabMemberFunctionList(FunctionID, Enable) VALUES('{0}','{1}');", safeKey, baseDictionary[insertKey]));
                }
            }

            try
            {
                // All deletes and inserts go to ExeNonQuery as one list; any exception from it
                // becomes -3.
                dbProfile.ExeNonQuery(sqlList, 5000);
            }
            catch (Exception)
            {
                return -3;
            }
            return 1;
        }

        /// <summary>
        /// remove Illegal DB
        /// </summary>
        /// <param name="strDBPath"></param>
        /// <param name="strTagPath"></param>
        /// <returns></returns>
        public bool RemoveIllegDB(string strDBPath, string strTagPath)
        {
            // Returns false when the source file is absent, and also when creating the target
            // folder or moving the file throws; that exception is logged.
            if (!File.Exists(strDBPath))
            {
                return false;
            }

            try
            {
                if (!Directory.Exists(strTagPath))
                {
                    Directory.CreateDirectory(strTagPath);
                }

                var file = new FileInfo(strDBPath);
                // The file keeps its own name inside strTagPath; File.Move throws if a file with
                // that name already exists there, which ends in the catch below.
                var pathWithoutExtsion = Path.Combine(strTagPath, file.Name);
                File.Move(strDBPath, pathWithoutExtsion);
            }
            catch (Exception e)
            {
                Log.exception(e, false);
                return false;
            }

            return true;
        }

        /// <summary>
        /// check user.db
        /// </summary>
        /// <param name="userDBPath"></param>
        /// <returns></returns>
        public static bool CheckProfile(string userDBPath)
        {
            DBUpdateChecker dbChecker = new DBUpdateChecker();
            string errMsg = "";
            // Compares against the U4pps base database with createBy 0. Only a negative result
            // shows the UserDBIntegrate prompt, so a base without a version (status 0) still
            // returns true.
            if (dbChecker.Check(userDBPath, PathsManagement.GetU4ppsDbPathFullName(), 0, ref errMsg) < 0)
            {
                PPSMessageBox.PromptInfo(LKeyU4.UserDBIntegrate);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查用户数据库版本，并更新
        /// </summary>
        /// <param name="userDBPath">用户数据库路径</param>
        /// <param name="baseDBPath">基准数据库路径</param>
        /// <param name="createBy">创建方式</param>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回状态码
        /// 1：成功；0：基准数据库无版本；-1：用户数据库无版本；-2：检查失败；-3：异常；-4：model number无效
        ///</returns>
        public int Check(string userDBPath, string baseDBPath, int createBy, ref string errMsg)
        {
            SQLiteDataBase dbUser = null;
            SQLiteDataBase dbBase = null;
            DataTable dtBase = null;
            DataTable dtUser = null;

            // The same query runs on both files, and only the first row of each result forms the
            // version key.
            string sql = "select MainVersion,SubVersion from tabDBVersion;";
            try
            {
                dbBase = new SQLiteDataBase(baseDBPath);
                dtBase = dbBase.ExcDataTable(sql, "");
                // A base with no version row returns 0 before the user file is opened.
                if (dtBase == null || dtBase.Rows.Count <= 0)
                {
                    return 0;
                }
            }
            catch (Exception ex)
            {
                Log.exception(ex,false);
                return -3;
            }

            string modelNumber = string.Empty;
            try
            {
                dbUser = new SQLiteDataBase(userDBPath);
                dtUser = dbUser.ExcDataTable(sql, "");
                // The model number comes from the first row of tabModel and must be non-empty and
                // start with 'G', otherwise -4. This test comes before the user version test, so a
                // file failing both reports -4.
                DataTable dt = dbUser.ExcDataTable("SELECT * FROM tabModel", "");
                if (dt != null && dt.Rows.Count > 0)
                    modelNumber = dt.Rows[0]["Model"].ToString();
                if (string.IsNullOrEmpty(modelNumber) || modelNumber[0] != 'G')
                {
                    return -4;
                }
                if (dtUser == null || dtUser.Rows.Count <= 0)
                {
                    Log.exception("user DB not DBVersion");
                    return -1;
                }
            }
            catch (Exception ex)
            {
                Log.exception(ex,false);
                return -3;
            }

            try
            {
                //ConfigID
                string baseDBVersion = "";
                string userDBVersion = "";

                // MainVersion 4 and SubVersion 1 give "4P1", matching the entries of
                // AllDBVersionList.
                baseDBVersion = dtBase.Rows[0]["MainVersion"].ToString() + "P" + dtBase.Rows[0]["SubVersion"].ToString();
                userDBVersion = dtUser.Rows[0]["MainVersion"].ToString() + "P" + dtUser.Rows[0]["SubVersion"].ToString();

                // A user version of main 0, sub 10 is treated as 1P0.
                if (userDBVersion == "0P10") userDBVersion = "1P0";

                if (baseDBVersion != userDBVersion)
                {
                    var factory = new DBUpdateFactory();
                    IDBUpdateHandler updater = null;
                    // If the user key is not in the list, no handler runs and the method goes on
                    // to CheckDBHolonomic; a missing base key gives baseIndex -1, so the loop does
                    // not run.
                    var curIndex = AllDBVersionList.FindIndex(dbVersion => dbVersion == userDBVersion);
                    var baseIndex = AllDBVersionList.FindIndex(dbVersion => dbVersion == baseDBVersion);
                    if (curIndex >= 0)
                    {
                        // Each pass first asks for a single-step handler; when none exists it asks
                        // for a direct jump to the base version and ends the loop after it.
                        // Example: user 5P5 and base 6P1 run 5P5_5P6, 5P6_6P0 and 6P0_6P1 in turn.
                        // User 6P5 and base 8P0 get no 6P5_6P6 handler, so Create(6P5, 8P0)
                        // returns UpdateVersionXXX_8P0, which runs once.
                        while (curIndex < baseIndex)
                        {
                            updater = updater = factory.Create(AllDBVersionList[curIndex], AllDBVersionList[curIndex + 1]);
                            if (updater != null)
                            {
                                curIndex++;
                            }
                            else
                            {
                                updater = factory.Create(AllDBVersionList[curIndex], AllDBVersionList[baseIndex]);
                                curIndex = baseIndex;
                            }

                            // Handlers write to the user file by path and their bool result is not
                            // checked; an exception from one stops the chain and is reported as
                            // -3.
                            updater.Update(userDBPath, ref errMsg);
                        }
                    }
                }
             
                // This runs whether or not an upgrade happened, so a file already at the base
                // version still gets structure sync and function list reconciliation; any negative
                // status maps to -2.
                var statu = CheckDBHolonomic(modelNumber, userDBPath, baseDBPath, ref errMsg);
                if(statu < 0)
                {
                    Log.exception(string.Format("CheckDBHolonomic fail [{0}]", statu));
                    return -2;
                }
            }
            catch (Exception ex)
            {
                // The user DB path is handed to the logger before the exception is recorded.
                Log.curProfilePath = userDBPath;
                Log.exception(ex,false);
                return -3;
            }

            return 1;
        }
    }

    /// <summary>
    /// 数据库升级工厂类
    /// </summary>
    public class DBUpdateFactory
    {
        /// <summary>
        /// 创建
        /// </summary>
        /// <param name="currentVersion"></param>
        /// <param name="toVersion"></param>
        public IDBUpdateHandler Create(string currentVersion, string toVersion)
        {
            IDBUpdateHandler dBUpdateHandle = null;
            // The 8P0 target is checked before the switch, so any current version paired with 8P0
            // gets UpdateVersionXXX_8P0; this is what lets Check jump to 8P0 from versions with no
            // single-step handler.
            if (toVersion == "8P0") return new UpdateVersionXXX_8P0();

            // The key is "current_to", for example "5P6_6P0". Only the adjacent pairs listed, from
            // 4P1_4P2 to 6P4A_6P4B, map to a handler; any other key returns null, which Check
            // takes as the cue to try a direct jump.
            switch (currentVersion + "_" + toVersion)
            {
                case "4P1_4P2":
                    dBUpdateHandle = new UpdateVersion4P1_4P2();
                    break;
                case "4P2_4P3":
                    dBUpdateHandle = new UpdateVersion4P2_4P3();
                    break;
                case "4P3_4P4":
                    dBUpdateHandle = new UpdateVersion4P3_4P4();
                    break;
                case "4P4_4P5":
                    dBUpdateHandle = new UpdateVersion4P4_4P5();
                    break;
                case "4P5_4P6":
                    dBUpdateHandle = new UpdateVersion4P5_4P6();
                    break;
                case "4P6_4P7":
                    dBUpdateHandle = new UpdateVersion4P6_4P7();
                    break;
                case "4P7_4P8":
                    dBUpdateHandle = new UpdateVersion4P7_4P8();
                    break;

                case "4P8_4P9":
                    dBUpdateHandle = new UpdateVersion4P8_4P9();
                    break;
                case "4P9_5P0":
                    dBUpdateHandle = new UpdateVersion4P9_5P0();
                    break;
                case "5P0_5P1":
                    dBUpdateHandle = new UpdateVersion5P0_5P1();
                    break;
                case "5P1_5P2":
                    dBUpdateHandle = new UpdateVersion5P1_5P2();
                    break;
                case "5P2_5P3":
                    dBUpdateHandle = new UpdateVersion5P2_5P3();
                    break;
                case "5P3_5P4":
                    dBUpdateHandle = new UpdateVersion5P3_5P4();
                    break;
                case "5P4_5P5":
                    dBUpdateHandle = new UpdateVersion5P4_5P5();
                    break;
                case "5P5_5P6":
                    dBUpdateHandle = new UpdateVersion5P5_5P6();
                    break;
                case "5P6_6P0":
                    dBUpdateHandle = new UpdateVersion5P6_6P0();
                    break;

                case "6P0_6P1":
                    dBUpdateHandle = new UpdateVersion6P0_6P1();
                    break;
                case "6P1_6P2":
                    dBUpdateHandle = new UpdateVersion6P1_6P2();
                    break;
                case "6P2_6P3":
                    dBUpdateHandle = new UpdateVersion6P2_6P3();
                    break;
                case "6P3_6P4":
                    dBUpdateHandle = new UpdateVersion6P3_6P4();
                    break;
                case "6P4_6P4A":
                    dBUpdateHandle = new UpdateVersion6P4_6P4A();
                    break;
                case "6P4A_6P4B":
                    dBUpdateHandle = new UpdateVersion6P4A_6P4B();
                    break;
            }

            return dBUpdateHandle;
        }
    }
}
