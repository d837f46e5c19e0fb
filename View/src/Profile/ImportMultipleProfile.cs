/*
 * Lets the user choose either a folder of .unipps files (multi mode) or a single .unipps file
 * (single mode), decodes them into a temporary directory, lists the resulting profiles in
 * profileTableControl1, and imports the checked rows. In multi mode, choosing a folder sets
 * lblFilePath.Text, whose TextChanged handler wipes the temp directory, runs CreateDBAndDgv inside
 * a WaitForm and then rebuilds the table from what was written there. startImportProfile runs
 * ImportProfile directly for a single file, or through a WaitForm for several. The shared field
 * m_wf is non-null only while a WaitForm is open, and that is what switches progress-label updates
 * on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.PPSLog;
using View.ResourcesDefine;
using System.IO;
using System.Linq;
using System.Reflection;
using PpsLanguage.Properties;
using View.BaseControl;

namespace View.Profile
{
    public partial class ImportMultipleProfile : BaseHighContrastUserControl
    {/// <summary>
        /// if start three import, then show WaitForm
        /// </summary>
        private WaitForm m_wf = null;

        // 初始化错误提示图标的处理类
        private BaseErrorProvider ErrorP = new BaseErrorProvider();
       
        /// <summary>
        /// isMulti decides which top panel is shown and which table layout is used; the mode is
        /// fixed for the life of the control.
        /// </summary>
        public ImportMultipleProfile(bool isMulti)
        {
            InitializeComponent();

            if (isMulti)
                initImportMultipleProfileUI();
            else
                initSingleUI();

            // Subscribed after InitializeComponent so the table control exists; keeps the total
            // and selected counters current whenever the table reports a selection change.
            profileTableControl1.selectedChangeHandler += this.profileTableControl1_selectedChangeHandler;
        
        }

        private void profileTableControl1_selectedChangeHandler()
        {
            updateSelectedAndTotalNum();
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ppsButton1_Click(object sender, EventArgs e)
        {
            // The counters are refreshed right after the bulk change so the labels match the new
            // selection state.
            profileTableControl1.selectAll(true);
            updateSelectedAndTotalNum();
        }

        /// <summary>
        /// 全不选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ppsButton2_Click(object sender, EventArgs e)
        {
            profileTableControl1.selectAll(false);
            updateSelectedAndTotalNum();
        }

        /// <summary>
        /// Binds the given table to the grid as is; SelectOneProfile uses this to show the decoded
        /// single profile.
        /// </summary>
        public void BindDataSource(DataTable dt)
        {
            profileTableControl1.BindData(dt);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current path only if that path still exists as a directory.
            // Setting lblFilePath.Text triggers lblFilePath_TextChanged, which does the scan;
            // choosing the same folder again leaves Text unchanged, so no rescan happens.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "Select unipps file folder";
            if (Directory.Exists(lblFilePath.Text))
            {
                dialog.SelectedPath = lblFilePath.Text;
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string selectPath = dialog.SelectedPath;
                lblFilePath.Text = selectPath;
            }
        }

        /// <summary>
        /// Runs on every change to the text box, typed or set. A path that is not an existing
        /// directory skips the scan, but the counters are still refreshed.
        /// </summary>
        private void lblFilePath_TextChanged(object sender, EventArgs e)
        {
            List<DataTable> dtLst = new List<DataTable>(); 
            string folderPath = lblFilePath.Text;
            if(Directory.Exists(folderPath))
            {
                // The temp directory is emptied and recreated so databases from an earlier scan
                // cannot reappear in the table.
                string tempPath = PathsManagement.GetTempProfilePath();
                //check temp profile folderPath exist,and if exist,delete it, and after that,create the folderPath
                PathsManagement.clearAndCreateDir(tempPath);
                // GetMethod by name finds only public instance methods, so CreateDBAndDgv must
                // stay public under this exact name, and the argument array must follow its
                // parameter order (tempPath, folderPath).
                m_wf = new WaitForm(GetType().GetMethod("CreateDBAndDgv"), new object[] { tempPath, folderPath }, "Searching", ("Ready for search..."), this);

                m_wf.ShowDialog();
                // Cleared after the dialog closes, so later calls to updateImportProgress stop
                // touching the label.
                m_wf = null;

                // The table is rebuilt from whatever the scan left in tempPath, including when no
                // file decoded.
                updateImportDataUI(tempPath);
            }

            updateSelectedAndTotalNum();
        }

        /// <summary>
        /// Decodes each .unipps file directly in foldPath (GetFiles with this pattern does not
        /// recurse) into tempPath. The counter rises before each file, so three files show
        /// "Searching 1/3", "2/3" and "3/3". A file that fails to decode does not stop the loop.
        /// </summary>
        public void CreateDBAndDgv(string tempPath,string foldPath)
        {
            DataTable importDT = profileTableControl1.orginalDT();
            DirectoryInfo di = new DirectoryInfo(foldPath);
            FileInfo[] file = di.GetFiles("*.unipps");
            string action = "Searching";
            int successImportCount = 0;
            foreach (FileInfo fileItem in file)
            {
                successImportCount++;
                if (m_wf != null)
                {
                    updateImportProgress(action, successImportCount, file.Count());
                }

                string ID = "";
                // The path is built by joining the folder and the file name with a backslash.
                if (dealWithSingleProfile(foldPath + '\\' + fileItem.Name, tempPath, ref ID))
                {
                }
            }
        }

        /// <summary>
        /// Reads every profile found in tempPath, marks each row as selected, copies
        /// DBFileAbsolutePath into FileName for display, binds the table and selects all rows.
        /// </summary>
        private void updateImportDataUI(string tempPath)
        {
            ProfileManageDataRepository profileManageDataRepository = new ProfileManageDataRepository();


            DataTable dtLst = profileManageDataRepository.GetAllOrgOrRadioList(tempPath);

            //show by dgv
            Log.debug("dtLst count {0}", dtLst.Rows.Count);
            // DataColumnCollection.Add throws on a duplicate name, so the table returned by the
            // repository must not already have these columns.
            dtLst.Columns.Add("Select");
            dtLst.Columns.Add("FileName");
            foreach (DataRow dataRow in dtLst.Rows)
            {
                // Errors are caught per row, so one bad row is logged and the rest are still
                // filled.
                try
                {
                    dataRow["Select"] = true;
                    dataRow["FileName"] = dataRow["DBFileAbsolutePath"];
                    Log.debug("key{0}", dataRow["ID"]);
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }
            }
            profileTableControl1.BindData(dtLst);
            profileTableControl1.selectAll(true);
        }

        /// <summary>
        /// Works in two steps: it decodes the file into a tempSon staging folder under tempPath,
        /// then moves the result up into tempPath. It returns false only when decoding fails,
        /// because the move step returns true in every case.
        /// </summary>
        public bool dealWithSingleProfile(string FilePath, string tempPath, ref string ID)
        {
            bool result = false;
            ProfileHead profileHead = null;
            ProfileManagerBiz bizProfileManager = new ProfileManagerBiz();
            result = bizProfileManager.CreateDBFile(FilePath, ref profileHead, tempPath + "//tempSon");
            if (result == true)
            {
                result = CreateNewDBIntoTemp(tempPath, tempPath + "//tempSon", ref ID);
            }

            return result;
        }
        /// <summary>
        /// 将数据库文件及其同名文件夹移动到临时目录，若已存在同名文件则以新的guid重命名。
        /// </summary>
        /// <param name="sourcePath"></param>
        /// <param name="dirPath"></param>
        /// <param name="ID"></param>
        private bool CreateNewDBIntoTemp(string sourcePath,string dirPath, ref string ID)
        {
            // Only the first .db file in the staging folder is handled. If there is none, the
            // method returns true without moving anything.
            string[] fileName = Directory.GetFiles(dirPath, "*.db");            
            if (fileName.Count() == 0)
                return true;
            string OldFileName = fileName[0];//原文件名
            // No separator is inserted between sourcePath and the file name, so where the file
            // lands depends on sourcePath ending in one.
            string oldFilePath=sourcePath+Path.GetFileName(OldFileName);
            //file existed is a same file,and we don't consider GUID(have done before ) create a new GUID to rename file,if same lead to overwrite,equal import profile  
            if (File.Exists(oldFilePath))
            {
                // On a name clash the database gets a new name from setProfileNewGuid. For
                // example, if a second X.db arrives while X.db is already in the temp directory,
                // it becomes <newguid>.db, so neither file overwrites the other.
                string guidStr=ProfileManagerBiz.setProfileNewGuid(OldFileName);
                oldFilePath = sourcePath + guidStr + ".db";
            }
            try
            {
                // A folder with the same base name as the database is moved along with it and
                // renamed to match. ID is set only in that case, to the base name of the
                // destination.
                File.Move(OldFileName, oldFilePath);
                string delettePath = OldFileName.Replace(".db", "");
                if (Directory.Exists(delettePath))
                {
                    Directory.Move(delettePath, oldFilePath.Replace(".db", ""));
                    ID = Path.GetFileName(oldFilePath).Replace(".db", "");
                }
            }
            catch (Exception ex)
            {
                // A failed move is logged, but the method still returns true.
                Log.error("CreateDBFile {0} fail.", sourcePath);
                Log.exceptionToLog(ex);
            }
            return true;

        }

        /// <summary>
        /// 删除文件和文件夹
        /// </summary>
        /// <param name="path"></param>
        private void deletefileOrDic(DirectoryInfo path)
        {
            // Deletes the subfolders and files inside path but keeps path itself. The first
            // failure ends the remaining deletions and is logged.
            try
            {
                foreach (DirectoryInfo sonPath in path.GetDirectories())
                {
                    sonPath.Delete(true);
                }
                foreach (FileInfo file in path.GetFiles())
                {
                    file.Delete();
                }
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }

        }

        /// <summary>
        /// start import profile,when not single,show waitform
        /// </summary>
        /// <param name="isSingle">multi-import or single import</param>
        public void startImportProfile(bool isSingle)
        {
            // The single import runs on the calling thread. The multi import runs through a
            // WaitForm that looks up ImportProfile by name, so that method must stay public.
            if (isSingle)
            {
                if (ImportProfile(isSingle))
                {
                    PPSMessageBox.PromptSuccess(LKeyU4.frmImport_M_ImportSuccess);
                }
            }
            else
            {
                m_wf = new WaitForm(GetType().GetMethod("ImportProfile"),
                                    new object[] { isSingle },
                                    "Import Profile",
                                    string.Format("Ready for import..."), this);

                m_wf.ShowDialog();
                m_wf = null;
            }
        }

        /// <summary>
        /// import profile from unipps file
        /// </summary>
        /// <param name="isSingle">single import if true, otherwise multi-import</param>
        /// <returns></returns>
        public bool ImportProfile(bool isSingle)
        {
            // Clears any earlier "no file selected" marker on the table before the new check.
            ErrorP.ErrorProviderClear();

            List<DataRowView> list = new List<DataRowView>();

            // Collects rows whose Column_Select cell is true. Casting DataBoundItem to DataRowView
            // requires the grid to be bound to a DataTable or DataView.
            DataGridViewRowCollection rows = GetDgvList();
            foreach (DataGridViewRow r in rows)
            {
                if (Convert.ToBoolean(r.Cells["Column_Select"].Value))
                {
                    list.Add((DataRowView)r.DataBoundItem);
                }
            }
            // With nothing checked, the table gets an error marker, the user gets a prompt and the
            // method returns false.
            if (list.Count == 0)
            {
                ErrorP.ErrorProviderAddError(profileTableControl1, LKeyU4.frmImport_M_ImportFile);
                PPSMessageBox.PromptInfo(LKeyU4.frmImport_M_ImportFile);
                return false;
            }

            try
            {
                string action = "Importing";
                int successImportCount = 0;//import success num
                int count = 0;
                ProfileManagerBiz bizProfileManager = new ProfileManagerBiz();

                foreach (DataRowView drv in list)
                {
                    // Progress is shown only under a WaitForm. With two rows checked, the label
                    // reads "Importing 1/2" and then "Importing 2/2".
                    if (m_wf != null)
                    {
                        count++;
                        updateImportProgress(action, count, list.Count);
                    }
                    string filePath = drv.Row["DBFileAbsolutePath"].ToString();
                    // The profile ID is the base name of the decoded file; the destination is the
                    // organisation database folder plus ID plus ".db".
                    string profileId = Path.GetFileNameWithoutExtension(filePath);
                    string destFileAbsolutionPath = PathsManagement.GetOrgDbPathFolder() + profileId + ".db";
                    string reason = "";
                 

                    // A clash exists when the destination file is present or a loaded profile
                    // already has this Guid. In multi mode a clash is always added as a new
                    // profile without asking. Any failed operation shows the error and returns at
                    // once, and profiles imported before it stay in place.
                    if (File.Exists(destFileAbsolutionPath) || InitSet.Instance.AllProfileInfos.Exists(p => p.Guid == profileId))
                    {
                        if (isSingle == false)
                        {
                            if (!bizProfileManager.AddNewProfile(filePath, ref reason))
                            {
                                Log.exception("AddNewProfile fail");
                                PPSMessageBox.Error(reason);
                                return false;
                            }
                            successImportCount++;
                        }
                        else
                        {
                            // Yes overwrites, OK adds a new profile and No skips this row. Any
                            // other answer, such as Cancel, matches no branch, so the row is left
                            // untouched and the loop goes on.
                            DialogResult dr = PPSMessageBox.MutilQuestion(string.Format(LKeyU4.frmImport_SameProfile, drv.Row["OrgName"].ToString()), LKeyU4.frmImport_ForceCopy, LKeyU4.frmImport_MakeNew, LKeyU4.P_29_Cancel);
                            if (dr == System.Windows.Forms.DialogResult.Yes)
                            {
                                if (!bizProfileManager.OverwriteProfile(filePath, destFileAbsolutionPath, ref reason))
                                {

                                    Log.exception("OverwriteProfile fail");
                                    PPSMessageBox.Error(reason);
                                    return false;
                                }
                                successImportCount++;
                            }
                            else if (dr == System.Windows.Forms.DialogResult.OK)
                            {
                                if (!bizProfileManager.AddNewProfile(filePath, ref reason))
                                {
                                    Log.exception("AddNewProfile fail");
                                    PPSMessageBox.Error(reason);
                                    return false;
                                }
                                successImportCount++;
                            }
                            else if (dr == System.Windows.Forms.DialogResult.No)
                            {
                                continue;
                            }
                        }
                    }
                    else
                    {
                        // With no clash, the decoded database is copied to the destination.
                        if (!bizProfileManager.CopyProfile(filePath, destFileAbsolutionPath, ref reason))
                        {
                            Log.exception("CopyProfile fail");
                            Log.exception(reason);
                            PPSMessageBox.Error(reason);
                            return false;
                        }
                        successImportCount++;
                    }
                }
                // The success prompt appears only if at least one profile was imported; if every
                // row was skipped, the method returns false without a message.
                if (successImportCount > 0)
                {
                    PPSMessageBox.PromptSuccess(LKeyU4.frmImport_M_ImportSuccess);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Any unexpected exception is logged and the user sees a generic import-failed
                // message.
                Log.exception(ex, false);
                PPSMessageBox.Error(LKeyU4.frmMFImport_M_ImportFailed);
                return false;
            }
        }
        /// <summary>
        /// When called from a thread other than the UI thread, it posts itself back with
        /// BeginInvoke and does not wait. On the UI thread it writes "action n/total", for example
        /// "Searching 2/5".
        /// </summary>
        private void updateImportProgress(string action, int successImportCount, int totalCount)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker mi = delegate
                {
                    updateImportProgress(action, successImportCount, totalCount);
                };
                this.BeginInvoke(mi);
            }
            else
            {
                // Checked again on the UI thread because a posted call can run after the WaitForm
                // has closed and m_wf has been cleared.
                if (m_wf != null)
                {
                    string str = string.Format("{0} {1}/{2}", action, successImportCount, totalCount);
                    m_wf.updateLable(str);
                }
            }
        }

        /// <summary>
        /// 判断所有不同ppsVersion和当前pps版本是否能兼容
        /// </summary>
        /// <param name="list">profilesInfo</param>
        /// <returns>always true, this means continue import</returns>
        private bool CheckPPSVersion(List<DataRowView> list, string strCurrentPpsVersion)
        {
            return true;
        }

        #region single function

        /// <summary>
        /// Cancelling the file dialog changes nothing. Otherwise the file is decoded straight into
        /// the single-import temp path, with no staging folder or renaming.
        /// </summary>
        public void SelectOneProfile()
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Title = LKeyU4.frmImport_M_SelectImportFile;
            ofd.Filter = "PPS data file(*.unipps)|*.unipps";
            if (ofd.ShowDialog(this) != DialogResult.OK)
                return;

            //decode to DB file, then fill the info to form
            Log.debug("Begin GetTempProfilePath");
            string tempPath = PathsManagement.GetSingleTempProfilePath();
            Log.debug("GetTempProfilePath:" + tempPath);

            PathsManagement.clearAndCreateDir(tempPath);
            // The label is set before decoding, so it shows the chosen file even when decoding
            // fails.
            this.labSingleFilePath.Text = ofd.FileName;

            bool result = false;
            ProfileHead profileHead = null;
            Log.debug("Begin DecodeToDBFile");
            ProfileManagerBiz bizProfileManager = new ProfileManagerBiz();
            result = bizProfileManager.CreateDBFile(labSingleFilePath.Text, ref profileHead, tempPath);
            Log.debug("End DecodeToDBFile");


            // On a decode failure the table is not rebound and keeps its previous contents.
            if (result) //S2O-372 Not possible to import a Multiprofile as separate profile CSharpWinApp2
            {
                ProfileManageDataRepository profileMagrRep = new ProfileManageDataRepository();
                try
                {

                    DataTable dtLst = profileMagrRep.GetAllOrgOrRadioList(tempPath);

                    //show by dgv
                    if (dtLst != null && dtLst.Rows.Count > 0)
                    {
                        dtLst.Columns.Add("Select");
                        // Only row 0 gets Select set to true; any other rows keep DBNull in that
                        // column. An empty or null table is still bound.
                        dtLst.Rows[0]["Select"] = true; // if select, all other program deal with it, otherwise Select is false and all other program won't deal with it.    
                    }

                    BindDataSource(dtLst);
                }
                catch (Exception ex)
                {
                    Log.exception(ex, false);
                }
            }
            else
            {
                Log.exception("CreateDBFile fail");
            }

        }

        #endregion
        /// <summary>
        /// Gives ImportProfile the grid rows, from which it reads the checked ones.
        /// </summary>
        internal DataGridViewRowCollection GetDgvList()
        {
            return profileTableControl1.GetDgvList();
        }

        private void initSingleUI()
        {
            this.Pnltop.Visible = false;
            this.ButtonPnl.Visible = false;
            this.PnltopSingle.Visible = true;
            // The flags differ from the multi layout only in the last argument.
            profileTableControl1.ShowViewAndEditUI(false, true, true, true, false, true, false, false, false);

        }

        private void initImportMultipleProfileUI()
        {
            this.Pnltop.Visible = true;
            this.ButtonPnl.Visible = true;
            // The single-file label is cleared because its panel is hidden in this mode.
            this.labSingleFilePath.Text = string.Empty;
            this.PnltopSingle.Visible = false;
            profileTableControl1.ShowViewAndEditUI(false, true, true, true, false, true, false, false, true);

        }
        public void ClearDgv()
        {
            // Resets the total counter to zero; the selected counter is left as it was.
            profileTableControl1.ClearDgv();
            labTotal.Text = "0";
        }

        public void updateSelectedAndTotalNum()
        {
            // Both counters take the strings the table control returns.
            this.labTotal.Text = profileTableControl1.GetTotalProfileNum();
            this.labSelected.Text = profileTableControl1.getSelectedKeysNum();
        }

        public string GetSelectedKeysNum()
        {
            return profileTableControl1.getSelectedKeysNum();
        }

        #region Single page
        private void btnSingleSelect_Click(object sender, EventArgs e)
        {
            SelectOneProfile();
        }
        #endregion

        public override void SetHighContrast()
        {
            // Only the table is switched to high contrast here.
            profileTableControl1.SetHighContrast();
        }
    }
}
