/*
 * First step of a wizard that picks a folder of profile files for batch processing. Whenever the
 * folder text box changes, the top-level files ending in .unipps are listed in the table control,
 * each ticked, and the Total and Selected labels are refreshed. The table's selection-change event
 * and the Select All and Unselect All buttons keep those labels current too. Next Step needs at
 * least one ticked row. It then copies only the ticked rows into a fresh table and passes that
 * table, the folder path and the device-type string to the second step.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Properties;

namespace View.DefaultProfileUpdate
{
    public partial class CreateMultiU3dbStep1 : PPSUserControl
    {
        /// <summary>
        /// Compared with ==, so the match is case-sensitive: a file named A.UNIPPS is not listed.
        /// </summary>
        string m_supportExtension = ".unipps";
        public CreateMultiU3dbStep1()
        {
            InitializeComponent();
            // The designer adds exactly one item, so index 0 is the only choice and getProject
            // yields "Gx".
            cboDeviceType.SelectedIndex = 0;

            // The text box is still empty here, so Directory.Exists fails and an empty table with
            // the standard schema is bound.
            initDgvData();
            updateUI();
            tableCreateU3dbControl1.selectedChangeHandler += new TableCreateU3dbControl.selectedChangeEvent(tableCreateU3dbControl1_selectedChangeHandler);
        }

        void tableCreateU3dbControl1_selectedChangeHandler()
        {
            updateSelectedAndTotalNum();
        }


        private void updateUI()
        {
            updateSelectedAndTotalNum();
            tableCreateU3dbControl1.hideColumn("colStatus");
        }

        /// <summary>
        /// Maps the combo index to a project name; any index other than 0 yields an empty string.
        /// </summary>
        private string getProject()
        {
            string project = "";
            if (cboDeviceType.SelectedIndex == 0)
            {
                project = "Gx";
            }

            return project;
        }

        void initDgvData()
        {
            DataTable m_tab = TableCreateU3dbControl.orginalDT();

            //文件路徑
            string path = lblFilePath.Text;

            FileInfo[] files = null;
            // A missing or blank path leaves the table empty rather than throwing, so clearing the
            // text box empties the list.
            if (Directory.Exists(path))
            {
                DirectoryInfo dir = new DirectoryInfo(path);
                // GetFiles without options lists only the folder's top level, so subfolders are
                // not searched.
                files = dir.GetFiles();
                foreach (FileInfo r in files)
                {
                    string ext = Path.GetExtension(r.Name);
                    if (ext == m_supportExtension)
                    {
                        DataRow newRow = m_tab.NewRow();
                        newRow["profileDetail"] = r.Name;
                        newRow["select"] = true;
                        newRow["status"] = string.Empty;
                        m_tab.Rows.Add(newRow);
                    }
                }
            }
            tableCreateU3dbControl1.BindData(m_tab);
        }

        #region Event Handler

        private void btnSelect_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog m_filedlg = new FolderBrowserDialog();
            m_filedlg.Description = "請選擇檔案路徑";
            if (Directory.Exists(lblFilePath.Text))
            {
                m_filedlg.SelectedPath = lblFilePath.Text;
            }
            if (m_filedlg.ShowDialog() == DialogResult.OK)
            {
                string path = m_filedlg.SelectedPath;
                lblFilePath.Text = path;
            }
        }

        /// <summary>
        /// Fires both after Browse and on typing, so each keystroke rebuilds the table and resets
        /// every row to ticked.
        /// </summary>
        private void lblFilePath_TextChanged(object sender, EventArgs e)
        {
            initDgvData();
            updateSelectedAndTotalNum();
        }

        private void dgvView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            btnNext.Enabled = false;
        }

        #endregion

        private void btnNext_Click(object sender, EventArgs e)
        {
            DataTable dgvDataSource = tableCreateU3dbControl1.dgvDataSource;
            string project = getProject();
            if (CanGoNextStep())
            {
                var m_tab = createStep2DataSource(dgvDataSource);
                
                CreateMultiU3dbStep2 step2 = new CreateMultiU3dbStep2(m_tab, lblFilePath.Text, project);
                NextControl(step2);
            }
            else
            {
                PPSMessageBox.PromptInfo("Please select at least one existing profile");
            }
        }

        /// <summary>
        /// Both tables come from orginalDT, so their columns match in order and ItemArray can be
        /// copied whole. For example, three rows with two ticked yield a two-row table.
        /// </summary>
        DataTable createStep2DataSource(DataTable m_tab)
        {
            DataTable source = TableCreateU3dbControl.orginalDT();
            foreach (DataRow row in m_tab.Rows)
            {
                var select = Convert.ToBoolean(row["select"]);
                if (select)
                {
                    DataRow newRow = source.NewRow();
                    newRow.ItemArray = row.ItemArray;
                    source.Rows.Add(newRow);
                }
            }
            return source;
        }

        /// <summary>
        /// Stops at the first ticked row; an empty table gives false, which leads to the prompt.
        /// </summary>
        bool CanGoNextStep()
        {
            DataTable dgvDataSource = tableCreateU3dbControl1.dgvDataSource;
            bool flag = false;
            foreach (DataRow dr in dgvDataSource.Rows)
            {
                bool select = Convert.ToBoolean(dr["select"]);
                if (select)
                {
                    flag = true;
                    break;
                }
            }
            return flag;
        }

        public void updateSelectedAndTotalNum()
        {
            labTotal.Text = tableCreateU3dbControl1.GetTotalProfileNum();
            labSelected.Text = tableCreateU3dbControl1.getSelectedKeysNum();
        }

        private void btnSelectAll_Click(object sender, EventArgs e)
        {         
            // Ticks every row, refreshes the row colours to match, then recounts the labels
            // directly.
            tableCreateU3dbControl1.selectAll(true);

            tableCreateU3dbControl1.UpdateRowsColor(true);

            updateSelectedAndTotalNum();
        }

        private void btnUnselectAll_Click(object sender, EventArgs e)
        {
           
            tableCreateU3dbControl1.selectAll(false);

            tableCreateU3dbControl1.UpdateRowsColor(false);

            updateSelectedAndTotalNum();
        }
    }
}
