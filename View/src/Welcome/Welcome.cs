/*
 * Builds a welcome screen showing the version, build date and supported model names, plus a grid
 * of the two most recently pre-programmed profiles, each with a Program button. The constructor
 * runs the designer layout and then SetWelComeUI. That method fills the labels from app settings
 * and the model repository, relabels the grid headers, and then loads the grid. Rows come from
 * InitSet.Instance.AllProfileInfos through GetAllOrgList, and ResortDataTable sorts and trims
 * them. Clicking a row's Program button hands that row's profile file path to
 * EditProfileController. SetHighContrast switches colours to follow the system high-contrast
 * setting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Data;
using Raldafen.Controls;
using PpsLanguage.Properties;
using View.Common;
using View.Profile;
using View.EditProfileUI;
using System.Configuration;
using System.Drawing;

namespace View.Welcome
{
    public partial class Welcome : PPSUserControl
    {
        #region 初始化
        public Welcome()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it writes into the designer-created
            // labels and grid columns.
            SetWelComeUI();
        }

        private void SetWelComeUI()
        {
            // Both keys must exist in the config: a missing key yields null, and ToString then
            // throws outside the try below.
            lblVersion.Text = System.Configuration.ConfigurationManager.AppSettings["PPSVersion"].ToString()
                + " " + System.Configuration.ConfigurationManager.AppSettings["SubVersion"].ToString(); //文件版本修改成自动获取
            lblBuildDate.Text = System.Configuration.ConfigurationManager.AppSettings["BuildDate"].ToString();
            string dealMsg = "";
            // Any exception from the model lookup is shown in a message box, and setup continues
            // with the grid.
            try
            {
                BaseDataRepository bs = new BaseDataRepository();
                List<type_Model> lstModel = bs.GetModelList(ref dealMsg);
                // Names are appended to the label's existing text with ", ", and the trailing
                // separator is trimmed afterwards: models A and B give "A, B, ", then "A, B,",
                // then "A, B".
                foreach (type_Model model in lstModel)
                {
                    lblModel.Text += model.ModelName + ", ";
                }
                lblModel.Text = lblModel.Text.TrimEnd(' ');
                lblModel.Text = lblModel.Text.TrimEnd(',');
            }
            catch (Exception ex)
            {
                PPSMessageBox.PromptInfo(ex.Message);
            }

            lblWemcomText.Text = LKeyU4.WelcomeText_Customer;

            dbpProgramLog.Visible = true;
            // Headers are set before binding so the localized texts are in place when rows appear.
            CreateOrgGridViewHeader();
            SetOrganizationList();
        }

        private void SetOrganizationList()
        {
            DataTable OrgLst = GetAllOrgList();//加载组织列表
            // With no rows, the grid is replaced by an empty-data tip rather than shown empty.
            if (OrgLst == null || OrgLst.Rows.Count <= 0)
            {
                SetNullOrgLst();
            }
            else
            {
                 // With auto-generation off, only the designer columns show, and each one binds to
                 // the table column named by its DataPropertyName.
                 dgvOrganization.AutoGenerateColumns = false;
                this.dgvOrganization.DataSource = OrgLst;
            }
        }

        /// <summary>
        /// 当没有组织的时候显示提示文本
        /// </summary>
        private void SetNullOrgLst()
        {
            // Removes the grid from its panel, shifts the panel 2 px left, and adds the tip in its
            // place.
            dbpOrgList.Controls.Clear();
            dbpOrgList.Location = new Point(dbpOrgList.Location.X - 2, dbpOrgList.Location.Y);
            CommonFunction.AddEmptyTipWhenNoData(dbpOrgList, 3, 0, 12);
        }

        private void CreateOrgGridViewHeader()
        {
            // Columns are looked up by their designer Name, so renaming one in the designer breaks
            // these lines.
            dgvOrganization.Columns["colRowNo"].HeaderText = "#";
            dgvOrganization.Columns["colOrgName"].HeaderText = LKeyU4.P_49_Name;
            dgvOrganization.Columns["colBandType"].HeaderText = LKeyU4.P_39_BandType;
            dgvOrganization.Columns["colOrgCreateDate"].HeaderText = LKeyU4.P_37_CreateDate;
            dgvOrganization.Columns["colPreProgramDate"].HeaderText = LKeyU4.P_50_PreProgramDate;
            ((DataGridViewButtonColumn)dgvOrganization.Columns["colProgram"]).Text = LKeyU4.P_51_Program;
        }

        /// <summary>
        /// Table column names must match the grid's DataPropertyName values. PreProgramDate is
        /// typed DateTime so that the later sort is chronological rather than textual.
        /// </summary>
        public DataTable GetAllOrgList()
        {
            DataTable tableOrgList = new DataTable();
            tableOrgList.Columns.Add("rowNo");
            tableOrgList.Columns.Add("OrgName");
            tableOrgList.Columns.Add("OrgCreateDate");
            tableOrgList.Columns.Add("OrgDBVersion");
            tableOrgList.Columns.Add("PreProgramDate", typeof(DateTime));
            tableOrgList.Columns.Add("BandType");
            tableOrgList.Columns.Add("ProfilePath");
            

            if (InitSet.Instance.AllProfileInfos != null)
            {
                int n = 1;
                //添加列表
                foreach (ProfileInfo info in InitSet.Instance.AllProfileInfos)
                { 
                    // Profiles without a pre-program date are skipped, so n counts only the rows
                    // that are kept.
                    if (String.IsNullOrEmpty(info.PreProgramDate))
                        continue;
                    DataRow tableRow = tableOrgList.NewRow();
                    tableRow["rowNo"] = n;
                    tableRow["OrgName"] = info.OrgName;
                    tableRow["OrgDBVersion"] = info.OrgDBVersion;
                    // Convert.ToDateTime throws on text it cannot parse, and nothing in this
                    // method catches it.
                    tableRow["PreProgramDate"] = Convert.ToDateTime(info.PreProgramDate);
                    tableRow["ProfilePath"] = info.DBFileAbsolutePath;
                    tableRow["OrgCreateDate"] = Convert.ToDateTime(info.OrgCreateDate).ToShortDateString();
                    tableRow["BandType"] = ModelNumberInfo.getBandTypeDisplayName(info.Model);//获取带表类型
                    tableOrgList.Rows.Add(tableRow);
                    n++;
                }
            }
            ResortDataTable(ref tableOrgList);
            return tableOrgList;
        }

        /// <summary>
        /// 按照预编程日期倒序排序
        /// </summary>
        /// <param name="dt"></param>
        private void ResortDataTable(ref DataTable dt)
        {
            // DefaultView.ToTable returns a new table, so dt is passed by ref and the caller's
            // variable ends up holding the sorted copy.
            if (dt != null && dt.Rows.Count > 0)
            {
                dt.DefaultView.Sort = "PreProgramDate desc";
                dt = dt.DefaultView.ToTable();

                // Renumbers after sorting so the newest row is 1.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    dt.Rows[i]["rowNo"] = i + 1;
                }
                // Keeps only the first two rows. For example, five rows sorted newest first are
                // copied, the table is cleared, and rows 0 and 1 are re-added, still numbered 1
                // and 2.
                if (dt.Rows.Count > 2)
                {
                    DataTable targetTable = dt.Copy();
                    dt.Clear();
                    for (int i = 0; i < 2; i++)
                    {
                        DataRow targetDataRow = targetTable.Rows[i];
                        dt.Rows.Add(targetDataRow.ItemArray);
                    }
                }
            }
        
        }

        private void dgvOrganization_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reacts only to the button column on data rows; header cells report a RowIndex of -1.
            if (e.RowIndex >= 0 && e.ColumnIndex == colProgram.Index)
            {
                DataGridViewRow curRow = dgvOrganization.CurrentRow;
                if (null != curRow)
                {
                    string Info = curRow.Cells["colProfilePath"].Value.ToString();
                    if (!String.IsNullOrEmpty(Info))
                    {
                        // A path whose file no longer exists is ignored without any message.
                        if (!File.Exists(Info)) return;
                        EditProfileController.Instance().ProgramView(Info, this.ControlTitle);
                    }
                }
            }
        }

        void m_ProgramPreviewPage_OnGotoPreStep(object sender, EventArgs e)
        {
        }
        #endregion

        #region 高对比度
        public override void SetHighContrast()
        {
            // In high contrast, system colours replace the fixed green used elsewhere.
            if (SystemInformation.HighContrast)
            {
                this.BackColor = SystemColors.Window;
                this.lblWelcome.ForeColor = SystemColors.WindowText;
                this.ppsLabel1.ForeColor = SystemColors.WindowText;
                this.ppsLabel6.ForeColor = SystemColors.WindowText;
                this.lblRadioModel.ForeColor = SystemColors.WindowText;
                this.ppsLabel6.ForeColor = SystemColors.WindowText;
                this.lblOrgFiles.ForeColor = SystemColors.WindowText;
                this.doubleBufferedPanel1.BackColor = SystemColors.WindowText;
            }
            else
            {
                // Restores the designer's green, but uses white for the background rather than
                // SystemColors.Window.
                this.BackColor = Color.White;
                this.lblWelcome.ForeColor = Color.FromArgb(136, 173, 0);
                this.ppsLabel1.ForeColor = Color.FromArgb(136, 173, 0);
                this.ppsLabel6.ForeColor = Color.FromArgb(136, 173, 0);
                this.lblRadioModel.ForeColor = Color.FromArgb(136, 173, 0);
                this.ppsLabel6.ForeColor = Color.FromArgb(136, 173, 0);
                this.lblOrgFiles.ForeColor = Color.FromArgb(136, 173, 0);
                this.doubleBufferedPanel1.BackColor = Color.FromArgb(136, 173, 0);
            }
            // The grid applies its own contrast colours in either branch.
            dgvOrganization.SetHighContrast();
        }

        #endregion
    }
}
