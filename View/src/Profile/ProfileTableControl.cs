/*
 * Shows profiles in a grid bound to a DataTable of text columns, filled from ProfileInfo lists or
 * from repository tables through BindData. Which profiles count as chosen depends on
 * m_MultiSelect: ticked check boxes when it is set, else the grid's selected rows. getSelectedRows
 * decides this, and delete and both exports act on its result. Changes to the data, the boxes or
 * the selection raise selectedChangeHandler so the hosting page can refresh its counts and
 * buttons. A delete removes the file, its folder, its entry in InitSet.Instance.AllProfileInfos
 * and its row, and raises showNullDataUIHandler once the table is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.PPSLog;
using View.BaseControl;

namespace View.Profile
{
    /// <summary>
    /// The table of profiles that the profile list, the import and export pages and the program
    /// page show: name, model, band, version and dates of each profile, with a check box column
    /// for choosing several. It deletes and exports the profiles chosen.
    /// </summary>
    public class ProfileTableControl : BaseHighContrastUserControl
    {
        /// <summary>
        /// The handler takes no arguments, so listeners read the new state back, for example
        /// through getSelectedKeysNum.
        /// </summary>
        public delegate void selectedChangeEvent();
        /// <summary>The profiles chosen changed.</summary>
        public event selectedChangeEvent selectedChangeHandler;

        public delegate void showNullDataUIEvent();
        /// <summary>The last profile of the table was deleted.</summary>
        public event showNullDataUIEvent showNullDataUIHandler;

        private PPSDataGridView dgv;
        private DataGridViewCheckBoxColumn Column_Select;
        public DataGridViewTextBoxColumn colID;
        public DataGridViewTextBoxColumn colOrgName;
        public DataGridViewTextBoxColumn colModel;
        public DataGridViewTextBoxColumn colBandType;
        public DataGridViewTextBoxColumn colOrgDBVersion;
        public DataGridViewTextBoxColumn colOrgStep;
        public DataGridViewTextBoxColumn colOrgCreateDate;
        public DataGridViewTextBoxColumn colFinishDate;
        public DataGridViewTextBoxColumn colPreProgramDate;
        public DataGridViewTextBoxColumn colDBFileAbsolutePath;

        /// <summary>Profiles are chosen by their check box, not by the selected row.</summary>
        private bool m_MultiSelect = false;

        public ProfileTableControl()
        {
            InitializeComponent();
            dgv.Style1();
            // The ID column holds the profile Guid and serves as the grid's key column.
            dgv.PrimaryKeyColumnIndex = colID.Index;
            dgv.CellContentClick += dgv_CellContentClick;
            // In single-choice mode the selected row is the chosen profile, so selection changes
            // must reach listeners; they are raised in multi-select mode as well.
            dgv.SelectionChanged += (s, e) => onSelectedChange();
        }

        #region Data
        /// <summary>An empty table with the columns the grid binds, as BindData takes it.</summary>
        public DataTable orginalDT()
        {
            // Columns.Add(string) makes text columns, so "Select" holds the strings "True" or
            // "False". This is why Column_Select uses those strings as its values and why isTrue
            // compares text.
            DataTable dt = new DataTable();
            foreach (string name in new string[] { "Select", "ID", "OrgID", "OrgName", "OrgCreateDate", "BandType", "OrgDBVersion",
                "OrgStep", "DBFileAbsolutePath", "FinishDate", "Model", "PreProgramDate" })
                dt.Columns.Add(name);
            return dt;
        }

        /// <summary>Shows the profiles of InitSet (or a part of them).</summary>
        public void bindCommomFormDataSource(List<ProfileInfo> profiles)
        {
            DataTable dt = orginalDT();
            foreach (ProfileInfo p in profiles)
            {
                DataRow row = dt.NewRow();
                // Every profile starts unticked.
                row["Select"] = false;
                fillRow(row, p);
                dt.Rows.Add(row);
            }
            BindData(dt);
        }

        private static void fillRow(DataRow row, ProfileInfo p)
        {
            row["ID"] = p.Guid;
            row["OrgID"] = p.OrgID;
            row["OrgName"] = p.OrgName;
            row["OrgCreateDate"] = p.OrgCreateDate.ToString("yyyy-MM-dd HH:mm:ss");
            row["BandType"] = p.BandType;
            row["OrgDBVersion"] = p.OrgDBVersion;
            row["OrgStep"] = p.OrgStep;
            row["DBFileAbsolutePath"] = p.DBFileAbsolutePath;
            // Dates become text in one sortable format; a profile that was never saved gets an
            // empty FinishDate.
            row["FinishDate"] = p.FinishDate.HasValue ? p.FinishDate.Value.ToString("yyyy-MM-dd HH:mm:ss") : "";
            row["Model"] = p.Model;
            row["PreProgramDate"] = p.PreProgramDate;
        }

        /// <summary>
        /// Shows the rows of a table with the columns of ProfileManageDataRepository (a "Select"
        /// column marks the profiles chosen).
        /// </summary>
        public void BindData(DataTable dt)
        {
            // Repository tables lack the check box column. Adding it lets Column_Select bind to it
            // and lets selectAll write to it. A null table leaves the grid without rows.
            if (dt != null && !dt.Columns.Contains("Select"))
                dt.Columns.Add("Select");
            dgv.DataSource = dt;
            // The rows were replaced, so listeners recount the chosen profiles.
            onSelectedChange();
        }

        public void ClearDgv()
        {
            BindData(orginalDT());
        }

        /// <summary>Shows the new name, dates and version of a profile that changed.</summary>
        public void updateProfile(ProfileInfo profileInfo)
        {
            // Only a grid bound to a DataTable can be updated in place.
            DataTable dt = dgv.DataSource as DataTable;
            if (dt == null || profileInfo == null)
                return;
            foreach (DataRow row in dt.Rows)
            {
                // Rows are matched by file path, not by ID. Every row with that path is rewritten,
                // and the grid shows the new values through its binding.
                if (row["DBFileAbsolutePath"].ToString() == profileInfo.DBFileAbsolutePath)
                    fillRow(row, profileInfo);
            }
        }
        #endregion

        #region View
        /// <summary>
        /// Which columns show: version, name, model, band, step, created, last saved, last
        /// programmed, and the check box column that lets several profiles be chosen.
        /// </summary>
        public void ShowViewAndEditUI(bool version, bool name, bool model, bool band, bool step, bool createDate,
            bool finishDate, bool programDate, bool multiSelect)
        {
            colOrgDBVersion.Visible = version;
            colOrgName.Visible = name;
            colModel.Visible = model;
            colBandType.Visible = band;
            colOrgStep.Visible = step;
            colOrgCreateDate.Visible = createDate;
            colFinishDate.Visible = finishDate;
            colPreProgramDate.Visible = programDate;
            m_MultiSelect = multiSelect;
            // When several profiles may be chosen, the ticked boxes count and the row selection is
            // ignored, so the chosen set may change here.
            Column_Select.Visible = multiSelect;
            onSelectedChange();
        }

        public PPSDataGridView Getdgv()
        {
            return dgv;
        }

        public DataGridViewRowCollection GetDgvList()
        {
            return dgv.Rows;
        }

        public string GetTotalProfileNum()
        {
            return dgv.Rows.Count.ToString();
        }

        public string getSelectedKeysNum()
        {
            return getSelectedRows().Count.ToString();
        }

        public void selectAll(bool select)
        {
            // Ends a pending check box edit first, so it cannot write its old value back over the
            // one set below.
            dgv.EndEdit();
            foreach (DataGridViewRow r in dgv.Rows)
                ((DataRowView)r.DataBoundItem).Row["Select"] = select;
            // Redraws the current cell, which may still show the value from before.
            dgv.RefreshEdit();
            onSelectedChange();
        }

        /// <summary>
        /// The rows chosen: those whose box is ticked when several may be chosen, else the
        /// selected row.
        /// </summary>
        private List<DataGridViewRow> getSelectedRows()
        {
            if (m_MultiSelect)
                return dgv.Rows.Cast<DataGridViewRow>().Where(r => isTrue(r.Cells[Column_Select.Index].Value)).ToList();
            // SelectedRows lists rows in the order they were selected; sorting by index gives grid
            // order.
            return dgv.SelectedRows.Cast<DataGridViewRow>().OrderBy(r => r.Index).ToList();
        }

        private static bool isTrue(object value)
        {
            return value != null && value != DBNull.Value && value.ToString().ToUpper() == "TRUE";
        }

        private void dgv_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on a data row's check box qualify, not on the header row, whose index is
            // -1.
            if (e.RowIndex >= 0 && e.ColumnIndex == Column_Select.Index)
            {
                // A check box cell holds its new value as an uncommitted edit until the cell is
                // left. Committing now lets listeners that call getSelectedRows see this click.
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
                onSelectedChange();
            }
        }

        private void onSelectedChange()
        {
            if (selectedChangeHandler != null)
                selectedChangeHandler();
        }

        public override void SetHighContrast()
        {
            dgv.SetHighContrast();
        }
        #endregion

        #region Delete
        /// <summary>Deletes the profiles chosen, their database and folder, after asking.</summary>
        public void btnDelete_Click(object sender, EventArgs e)
        {
            List<DataGridViewRow> rows = getSelectedRows();
            if (rows.Count == 0)
            {
                PPSMessageBox.PromptInfo("Please select one profile.");
                return;
            }
            // Only an OK answer deletes anything.
            if (PPSMessageBox.Question(LKeyU4.P_12_QueryDelete) != DialogResult.OK)
                return;

            DataTable dt = (DataTable)dgv.DataSource;
            // Rows are deleted one by one. If a delete throws, the loop stops: rows already
            // handled stay deleted, the rest stay in the grid, and no change event is raised.
            foreach (DataGridViewRow r in rows)
            {
                DataRow row = ((DataRowView)r.DataBoundItem).Row;
                string dbPath = row["DBFileAbsolutePath"].ToString();
                try
                {
                    if (File.Exists(dbPath))
                        File.Delete(dbPath);
                    // The profile's folder is its file path without ".db", so C:\P\abc.db gives
                    // C:\P\abc. The folder is removed with all its contents.
                    string folder = dbPath.Replace(".db", "");
                    if (Directory.Exists(folder))
                        Directory.Delete(folder, true);
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                    PPSMessageBox.Error(ex.Message);
                    return;
                }
                // Keeps the shared profile list in step with the disk by matching on the same
                // path.
                InitSet.Instance.AllProfileInfos.RemoveAll(p => p.DBFileAbsolutePath == dbPath);
                // Removing the DataRow also removes its grid row through the binding.
                dt.Rows.Remove(row);
            }
            onSelectedChange();
            // Pages switch to their empty view once the last profile is gone.
            if (dt.Rows.Count == 0 && showNullDataUIHandler != null)
                showNullDataUIHandler();
        }
        #endregion

        #region Export
        /// <summary>Exports the profile chosen into a .unipps file the user names.</summary>
        public void ExportSingle()
        {
            List<DataGridViewRow> rows = getSelectedRows();
            // Exactly one profile must be chosen; none and several get the same prompt.
            if (rows.Count != 1)
            {
                PPSMessageBox.PromptInfo("Please select one profile.");
                return;
            }
            DataRow row = ((DataRowView)rows[0].DataBoundItem).Row;
            // The profile name becomes the proposed file name.
            ExportOneProfile(row["DBFileAbsolutePath"].ToString(), row["OrgName"].ToString(), this);
        }

        /// <summary>Exports each profile chosen into a .unipps file named after it, in a folder.</summary>
        public void ExportMultiple()
        {
            List<DataGridViewRow> rows = getSelectedRows();
            if (rows.Count == 0)
            {
                PPSMessageBox.PromptInfo("Please select one profile.");
                return;
            }
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.Description = "Select the folder to export to";
            // Cancelling the folder choice writes nothing.
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;

            ProfileManagerBiz biz = new ProfileManagerBiz();
            List<string> written = new List<string>();
            foreach (DataGridViewRow r in rows)
            {
                DataRow row = ((DataRowView)r.DataBoundItem).Row;
                // Profiles of the same name get a number, so that one file does not replace another.
                string name = row["OrgName"].ToString();
                string savePath = Path.Combine(dialog.SelectedPath, name + ".unipps");
                // Three profiles named A become A.unipps, A(2).unipps and A(3).unipps. Only paths
                // written in this run are checked, and no overwrite prompt is shown here.
                for (int n = 2; written.Contains(savePath); n++)
                    savePath = Path.Combine(dialog.SelectedPath, string.Format("{0}({1}).unipps", name, n));
                // The first failure stops the export; files written before it remain, and no
                // success message is shown.
                if (!biz.CreateUnippsFiles(row["DBFileAbsolutePath"].ToString(), savePath))
                {
                    Log.exception("exprot profile Fail");
                    PPSMessageBox.Error(LKeyU4.frmExport_M_ExportFailed);
                    return;
                }
                written.Add(savePath);
            }
            PPSMessageBox.PromptSuccess(LKeyU4.frmExport_M_ExportSuccess);
        }

        /// <summary>Exports one profile into a .unipps file the user names (the editor's Export).</summary>
        public static void ExportOneProfile(string dbPath, string orgName, Control owner)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Title = "Export Profile";
            // The user must confirm before an existing file is replaced.
            dialog.OverwritePrompt = true;
            dialog.Filter = "PPS data file(*.unipps)|*.unipps";
            dialog.FileName = orgName + ".unipps";
            if (dialog.ShowDialog(owner) != DialogResult.OK)
                return;
            // CreateUnippsFiles reports whether it succeeded; ExportMultiple makes the same call
            // for each profile.
            if (new ProfileManagerBiz().CreateUnippsFiles(dbPath, dialog.FileName))
                PPSMessageBox.PromptSuccess(LKeyU4.frmExport_M_ExportSuccess);
            else
            {
                Log.exception("exprot profile Fail");
                PPSMessageBox.Error(LKeyU4.frmExport_M_ExportFailed);
            }
        }
        #endregion

        /// <summary>
        /// Every text column is read-only, so only the check box can be edited. Since
        /// AutoGenerateColumns is off, table columns such as OrgID get no grid column.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgv = new PPSDataGridView();
            this.Column_Select = new DataGridViewCheckBoxColumn();
            this.colID = new DataGridViewTextBoxColumn();
            this.colOrgName = new DataGridViewTextBoxColumn();
            this.colModel = new DataGridViewTextBoxColumn();
            this.colBandType = new DataGridViewTextBoxColumn();
            this.colOrgDBVersion = new DataGridViewTextBoxColumn();
            this.colOrgStep = new DataGridViewTextBoxColumn();
            this.colOrgCreateDate = new DataGridViewTextBoxColumn();
            this.colFinishDate = new DataGridViewTextBoxColumn();
            this.colPreProgramDate = new DataGridViewTextBoxColumn();
            this.colDBFileAbsolutePath = new DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.SuspendLayout();
            this.Column_Select.DataPropertyName = "Select";
            this.Column_Select.Name = "Column_Select";
            this.Column_Select.HeaderText = "";
            this.Column_Select.TrueValue = "True";
            this.Column_Select.FalseValue = "False";
            this.Column_Select.Width = 40;
            this.Column_Select.Visible = false;
            column(this.colID, "colID", "ID", "ID", false);
            column(this.colOrgName, "colOrgName", "OrgName", "Profile Name", true);
            column(this.colModel, "colModel", "Model", "Model Number", true);
            column(this.colBandType, "colBandType", "BandType", "Band", true);
            column(this.colOrgDBVersion, "colOrgDBVersion", "OrgDBVersion", "Version", true);
            column(this.colOrgStep, "colOrgStep", "OrgStep", "Step", false);
            column(this.colOrgCreateDate, "colOrgCreateDate", "OrgCreateDate", "Create Date", true);
            column(this.colFinishDate, "colFinishDate", "FinishDate", "Last Modified", true);
            column(this.colPreProgramDate, "colPreProgramDate", "PreProgramDate", "Last Programmed", true);
            column(this.colDBFileAbsolutePath, "colDBFileAbsolutePath", "DBFileAbsolutePath", "File", false);
            this.dgv.AutoGenerateColumns = false;
            this.dgv.Columns.AddRange(new DataGridViewColumn[] {
                this.Column_Select, this.colID, this.colOrgName, this.colModel, this.colBandType, this.colOrgDBVersion,
                this.colOrgStep, this.colOrgCreateDate, this.colFinishDate, this.colPreProgramDate, this.colDBFileAbsolutePath });
            foreach (DataGridViewColumn col in this.dgv.Columns)
                col.AutoSizeMode = col == this.colOrgName ? DataGridViewAutoSizeColumnMode.Fill : DataGridViewAutoSizeColumnMode.AllCells;
            this.colOrgName.MinimumWidth = 150;
            this.dgv.Dock = DockStyle.Fill;
            this.dgv.Font = new Font("Trebuchet MS", 14F, FontStyle.Regular, GraphicsUnit.Pixel);
            this.dgv.Name = "dgv";
            this.dgv.LanguageKey = null;
            this.Controls.Add(this.dgv);
            this.Name = "ProfileTableControl";
            this.Size = new Size(800, 400);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Applies the shared settings of a text column: the table column it binds, its header and
        /// visibility, with editing turned off.
        /// </summary>
        private static void column(DataGridViewTextBoxColumn col, string name, string property, string header, bool visible)
        {
            col.Name = name;
            col.DataPropertyName = property;
            col.HeaderText = header;
            col.ReadOnly = true;
            col.Visible = visible;
        }
    }
}
