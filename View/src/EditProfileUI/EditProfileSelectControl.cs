/*
 * Lists profile databases as checkable grid rows so the user can pick one. init turns each path
 * into a row, using the loaded profile and model catalogues and the organisation name stored in
 * that database. The grid's select event refreshes the counter labels. checkDate and TabSelectTab
 * let a dialog validate the choice and then read the checked rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.BaseControl;
using View.Profile;

namespace View.EditProfileUI
{
    public partial class EditProfileSelectControl : BasePageControl
    {
        public EditProfileSelectControl()
        {
            InitializeComponent();
            dgv.Style1();
            // The grid is told to allow one checked row, matching the designer's "Max Select: 1"
            // label.
            dgv.MaxSelectedCount = 1;
            dgv.setSelectCheckColumn(Column_Select);
            dgv.selectEvent += selectEventHandler;
        }
        private DataTable m_DB = new DataTable();
        public void init(List<string> ProfileDbPathList)
        {
            m_DB.Columns.Add("Flag", typeof(Image));
            m_DB.Columns.Add("Select");
            m_DB.Columns.Add("ProfileDbPath");
            m_DB.Columns.Add("ProfileName");
            m_DB.Columns.Add("ModelNumber");
            // A path gets no row when it is empty, is not among the loaded profiles, or names an
            // unknown model.
            foreach (string DbPath in ProfileDbPathList) {
                if(string.IsNullOrEmpty(DbPath))continue;
                ProfileInfo Info = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == DbPath);
                if (Info == null) continue;
                ModelNumberInfo mInfo = InitSet.FindModelInfoInAllModel(Info.Model);
                if (mInfo == null) continue;
                DataRow row = m_DB.NewRow();
                // Added before its fields are set, so a database without organisation rows still
                // yields a row, just with an empty ProfileName.
                m_DB.Rows.Add(row);
                row["Flag"] = PPSDataGridView.Bitmap_Empty;
                row["Select"] = false;
                row["ProfileDbPath"] = DbPath;
                row["ModelNumber"] = Info.Model;
                SQLiteDataBase db = new SQLiteDataBase(DbPath);
                DataTable tab = db.GetTableByName("tabOrganization_New");
                if (tab == null || tab.Rows.Count == 0) continue;
                // Only the first organisation row names the profile.
                DataRow row1 = tab.Rows[0];
                row["ProfileName"] = row1["OrgName"].ToString();
            }
            dgv.DataSource = m_DB;
            updateDgvToolBar();
        }
        private void selectEventHandler(object sender, DataGridViewCellEventArgs e) {
            updateDgvToolBar();
        }
        protected virtual void  updateDgvToolBar()
        {
            // RowCount equals the number of loaded profiles because users cannot add rows, so no
            // placeholder row is counted.
            label_select_total.Text = string.Format("Total: {0}", dgv.RowCount);
            int checkSelectRowCount= dgv.getCheckSelectRowCount();
            label_Selected.Text = string.Format("Selected: {0}", checkSelectRowCount); 
        }
        public bool checkDate() {
            DataRow[] rows = m_DB.Select("Select = True");
            if (rows == null || rows.Count() <= 0)
            {
                string error = "Please select at least one TGID into the grouping list.";
                ErrorProviderAddError(dgv, error);
                PPSMessageBox.PromptInfo(error);
                return false;
            }
            return true;
        }

        public DataTable TabSelectTab
        {
            // Returns a new table of copied rows, ProfileDbPath included; CopyToDataTable throws
            // when nothing is checked, so read this only after checkDate returns true.
            get { return m_DB.Select("Select = True").CopyToDataTable(); }
        }
    }
}
