/*
 * Reads profile SQLite databases and turns each one into a summary row of an eleven-column
 * DataTable. GetAllOrgOrRadioList scans a folder for .db files and calls FillProfileData on each.
 * It logs and skips any file whose read throws. GetProfileData does the same for one known path.
 * FillProfileData runs four queries in one batch, takes the first row of each result and writes
 * the values by position. That order must match the columns built by CreateProfileDataTable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Raldafen.SQLite;
using System.IO;
using View.ResourcesDefine;
using System.Data;
using View.Common;
using Raldafen.PPSLog;

namespace View.Profile
{
    public class ProfileManageDataRepository
    {
        /// <summary>
        /// 根据在数据库创建的文件夹地址获取文件名
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllOrgOrRadioList(string dbStoreFolder)
        {
            // A missing folder yields null rather than an empty table; ConvertProfileDataToEntity
            // in ProfileManagerBiz treats null as no profiles.
            if (!Directory.Exists(dbStoreFolder))
            {
                return null;
            }

            DataTable dtFiles = CreateProfileDataTable();

            DirectoryInfo dirInfo = new DirectoryInfo(dbStoreFolder);
            // Only .db files directly in the folder are listed, so the per-profile resource
            // subfolders are not searched.
            foreach (FileInfo fileTemp in dirInfo.GetFiles("*.db"))
            {
                try
                {
                    // A file with no organization row adds nothing, so the table can hold fewer
                    // rows than there are files.
                    FillProfileData(ref dtFiles, fileTemp.FullName);
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                    continue;
                }

            } 
            return dtFiles;

        }

        /// <summary>
        /// 根据在数据库创建的文件夹地址，获得对应的信息值
        /// </summary>
        /// <returns></returns>
        public DataTable GetProfileData(string dbPath)
        {
            FileInfo fileInfo = new FileInfo(dbPath);

            DataTable dtFiles = CreateProfileDataTable();
            // A missing file gives the empty table with its columns, not null.
            if (fileInfo.Exists)
            {
                FillProfileData(ref dtFiles, dbPath);
            }

            return dtFiles;
        }

        #region private

        private void FillProfileData(ref DataTable dtFiles, string dbPath)
        {
            SQLiteDataBase db = new SQLiteDataBase(dbPath);            
            List<string> listSql = new List<string>();
            listSql.Add("SELECT * FROM tabOrganization_New;");
            listSql.Add("SELECT * FROM tabModel;");
            listSql.Add("SELECT * FROM tabDBVersion;");
            listSql.Add("SELECT * FROM tabPublicInfo;");

            // The results are read back by index, so listDt[0] to listDt[3] follow the order of
            // the four queries above.
            List<DataTable> listDt = db.ExcDataTableList(listSql);
            DataTable dt = listDt[0];
            // Without an organization row the database is not listed at all.
            if (dt == null || dt.Rows.Count == 0)
            {
                return;
            }

            string model = "";
            // Any failure while reading the model is swallowed and model stays empty.
            try
            {
                DataTable dtModel = listDt[1];
                if (dtModel != null && dtModel.Rows.Count > 0)
                {
                    model = dtModel.Rows[0]["Model"].ToString();
                }
            }
            catch { }

            string dbVersion = "";
            DataTable dtDbVersion = listDt[2];
            if (dtDbVersion != null && dtDbVersion.Rows.Count > 0)
            {
                // For example, MainVersion 8 and SubVersion 2 give "8.2"; if the version table is
                // empty, the string stays empty.
                dbVersion = dtDbVersion.Rows[0]["MainVersion"] + "." + dtDbVersion.Rows[0]["SubVersion"];
            }

            DataRow dataRow = dtFiles.NewRow();
            string bandType = "";
            ModelNumberInfo modelInfo = InitSet.FindModelInfoInAllModel(model);
            if (modelInfo != null)
                bandType = modelInfo.BandTypeDisplayName;
            string preProgramDate = listDt[3] != null && listDt[3].Rows.Count > 0 ? listDt[3].Rows[0]["PreProgramDate"].ToString() : "";
            // Databases whose organization table lacks FinishDate get OrgStep 0 and a DBNull
            // finish date. Both arrays are positional and follow CreateProfileDataTable's column
            // order.
            if (!dt.Columns.Contains("FinishDate"))
            {
                dataRow.ItemArray = new object[] { 
                    dt.Rows[0]["ID"], dt.Rows[0]["OrgID"], dt.Rows[0]["OrgName"], dt.Rows[0]["OrgCreateDate"],
                    bandType, dbVersion, 0, dbPath, DBNull.Value, model, preProgramDate
                };
                dtFiles.Rows.Add(dataRow);
            }
            else
            {
                dataRow.ItemArray = new object[] { 
                    dt.Rows[0]["ID"], dt.Rows[0]["OrgID"], dt.Rows[0]["OrgName"], dt.Rows[0]["OrgCreateDate"],
                    bandType, dbVersion, dt.Rows[0]["OrgStep"], dbPath, dt.Rows[0]["FinishDate"],
                    model, preProgramDate
                };
                dtFiles.Rows.Add(dataRow);
            }
        }

        /// <summary>
        /// Columns added by name alone are string columns, so every value is stored as text and is
        /// parsed back by ConvertProfileDataToEntity.
        /// </summary>
        private DataTable CreateProfileDataTable()
        {
            DataTable dt = null;
            dt = new DataTable();
            dt.Columns.Add("ID");
            dt.Columns.Add("OrgID");
            dt.Columns.Add("OrgName");
            dt.Columns.Add("OrgCreateDate");
            dt.Columns.Add("BandType");
            dt.Columns.Add("OrgDBVersion");
            dt.Columns.Add("OrgStep");
            dt.Columns.Add("DBFileAbsolutePath");
            dt.Columns.Add("FinishDate");
            dt.Columns.Add("Model");
            dt.Columns.Add("PreProgramDate");
            return dt;
        }

        #endregion

    }
}
