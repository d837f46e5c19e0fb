/*
 * Shows the profile's encryption-key table in an editable grid and keeps it within 1 to 1024 rows.
 * The table is loaded from the profile database by init, edited in place by the add and delete
 * buttons, and written back by Save. Importing an EKF file goes from the file dialog through
 * LoadFile and GetNewKeysFromParam to importekf. importekf builds a new table from the file's keys
 * and rebinds the grid to it, so the toolbar counts are refreshed after every change.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;
using Raldafen.PPSLog;

namespace View.SecureSetting
{
    public partial class EncryptionKeyControl : BasePageControl
    {
        /// <summary>
        /// Loaded once by init; importekf can replace it with a new table, and Save writes
        /// whichever table is current.
        /// </summary>
        DataTable m_tabEncryptionKeyList = null;

        #region Constructor
        public EncryptionKeyControl()
        {
            InitializeComponent();
            this.dgv.Style1();
            SetDgvHeaderStyle();

            // CKR is sorted as an integer, so 10 comes after 9 instead of after 1.
            dgv.SortColumnIndexList.Add(Column_Alias.Index);
            dgv.SortColumnIndexList.Add(Column_CKR.Index);
            dgv.SortColumnIndexConvertToIntList.Add(Column_CKR.Index);
            this.dgv.AllowDrop = true;

            this.dgv.PrimaryKeyColumnIndex = Column_ID.Index;

            dgv.CharacterManageColumnIndexList.Add(Column_Alias.Index);
            dgv.CharacterManageColumnIndexList.Add(Column_CKR.Index);
            // Alias and CKR cells are handled by the grid's character management; the CKR entry
            // also carries the message shown when a CKR value is repeated.
            dgv.CharacterManagePromptInfoMap.Add(Column_CKR.Index, "The CKR exists. Each CKR can only be used once.");

            Column_CKR.DecimalPlaces = 0;
            Column_CKR.Increment = 1;
            Dictionary<decimal, decimal> rangeDct = new Dictionary<decimal, decimal>();
            // A single range from 0 to 4095 with step 1 and no decimals limits CKR cells to whole
            // numbers in that range.
            rangeDct.Add(0, 4095);
            Column_CKR.RangeMap = rangeDct;

            UpdateControlPosition(panel_dgv_toolbar, false);
        }
        #endregion
        
        public override void init()
        {
            // The table is fetched only on the first call, so later calls keep unsaved edits and
            // any imported table.
            if (m_tabEncryptionKeyList == null)
                m_tabEncryptionKeyList = m_profileDB.GetTableByName("tabEncryptionKeyList");           

            // The grid's Flag and Select columns bind by DataPropertyName, so the table needs
            // these extra columns even though the stored key data does not include them.
            if (!this.m_tabEncryptionKeyList.Columns.Contains("Flag"))
                this.m_tabEncryptionKeyList.Columns.Add("Flag", typeof(System.Drawing.Image));
            if (!m_tabEncryptionKeyList.Columns.Contains("Select"))
                m_tabEncryptionKeyList.Columns.Add("Select");

            try
            {
                if (this.m_tabEncryptionKeyList.Rows.Count > 0)
                {
                    // Every call clears all flag images and checkboxes, including rows that were
                    // changed since the last call.
                    foreach (DataRow row in this.m_tabEncryptionKeyList.Rows)
                    {
                        row["Flag"] = PPSDataGridView.Bitmap_Empty;
                        row["Select"] = false;
                    }
                }
                this.dgv.DataSource = this.m_tabEncryptionKeyList;
            }
            catch (Exception ex)
            {
                // A failure is only logged, and the toolbar is still refreshed from whatever the
                // grid holds.
                Log.exceptionToLog(ex);
            }
            
            this.updateDgvToolBar();
            
        }

        protected virtual void updateDgvToolBar()
        {
            // Add stays enabled below 1024 rows and Delete only above one row, so with 1 row only
            // Add works and with 1024 rows only Delete works.
            int maxRow = 1024;
            this.button_add.Enabled = this.dgv.RowCount < 1024;
            this.button_delete.Enabled = this.dgv.RowCount > 1;
            this.label_max.Text = string.Format("Max: {0}", maxRow);
            this.label_total.Text = string.Format("Total: {0}", this.dgv.RowCount);
            
        }

        public override string HelpPage
        {
            get
            {
                return "5_SecureSetting.html";
            }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            // Links the Alias and CKR columns to their help keys for the context help of this
            // page.
            return new Dictionary<object, string>()  
            {  
                { Column_Alias,"colKeyAlias" },
                { Column_CKR,"colCKR" },
            };  
        }

        /// <summary>
        /// 离开界面时保存界面的状态
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // Always reports success to the caller.
            this.m_profileDB.SaveDataTableEx(m_tabEncryptionKeyList, false);
            
            return true;
        }        

        private void button_add_Click(object sender, EventArgs e)
        {
            // A GUID becomes the row's primary key, and KeyID, KeyAlias and CKR come from
            // CommonFunction.GetNextName using the values already in their columns. Alias names
            // use the "Key" prefix. No row limit is checked here because the button is disabled at
            // 1024 rows.
            DataRow newRow = this.m_tabEncryptionKeyList.NewRow();
            // ID
            newRow["ID"] = Guid.NewGuid().ToString();
            
            // KeyID
            newRow["KeyID"] = CommonFunction.GetNextName("", m_tabEncryptionKeyList, "KeyID", true);
            // KeyAlias
            newRow["KeyAlias"] = CommonFunction.GetNextName("Key", m_tabEncryptionKeyList, "KeyAlias", false);
            // CKR
            newRow["CKR"] = CommonFunction.GetNextName("", m_tabEncryptionKeyList, "CKR", true);
            
            this.m_tabEncryptionKeyList.Rows.Add(newRow);
            this.dgv.setCurrentRow(m_tabEncryptionKeyList.Rows.Count - 1);

            updateDgvToolBar();
        }

        private void button_delete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count > 0)
            {
                // The user is asked to confirm first, and nothing is removed if they decline.
                if (BaseControlDefine.button_delete_Click(null, null) == false)
                {
                    return;
                }

                if (this.dgv.RowCount == 1)
                {
                    return;
                }

                int delete_Num = dgv.SelectedRows.Count;
                // At least one row always remains. With 3 rows all selected, delete_Num drops to
                // 2, so only the first two rows in SelectedRows order are deleted.
                if (this.dgv.RowCount == dgv.SelectedRows.Count)
                {
                    delete_Num--;
                }
                List<DataGridViewRow> rows = new List<DataGridViewRow>();
                
                foreach (DataGridViewRow row in dgv.SelectedRows)
                {
                    if (delete_Num == 0)
                    {
                        break;
                    }
                    rows.Add(row);
                    delete_Num--;
                }
                this.dgv.DeleteRows(rows);
                this.updateDgvToolBar();
            }
        }

        protected virtual void button_multi_Click(object sender, EventArgs e)
        {
            BaseControlDefine.button_multi_Click(this.button_multi, this.dgv);
        }

        private void SetDgvHeaderStyle()
        {
            // Custom header colours are set only outside high-contrast mode, and CKR gets a
            // different colour from the other headers.
            if (!SystemInformation.HighContrast)
            {
                this.Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                this.Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                this.Column_Alias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                this.Column_CKR.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
            }
        }

        public override void SetHighContrast()
        {
            base.SetHighContrast();
            // Header colours are applied again after the base class changes the contrast settings.
            SetDgvHeaderStyle();
        }

        private void button_ImportEDK_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Title = "Select EKF file";
            openFileDialog.Filter = string.Format("{0} (*.ekf)|*.ekf", "EKF data file");
            // Nothing happens if the user cancels the dialog.
            if (openFileDialog.ShowDialog(this) != DialogResult.OK)
            {
                return;
            }
            string path = openFileDialog.FileName;
            LoadFile(path);
        }

        private void LoadFile(string ekfPath)
        {
            byte[] ekfContent = System.IO.File.ReadAllBytes(ekfPath);
            string errMsg = "";
            string pwd = "";
            bool isFactory = true;
            // If the fourth byte of the file is 1, a password dialog is shown and its result
            // supplies the password and the admin flag. If that byte is anything else, an empty
            // password with isFactory true is passed.
            if (ekfContent[3] == Convert.ToByte(1))
            {
                EKFPwdConfirmForm pwdForm = new EKFPwdConfirmForm();
                pwdForm.CenterParent = this;
                if (pwdForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                pwd = pwdForm.getPwd();
                isFactory = pwdForm.isAdmin;
            }
            
            EKFParam ekfParam =  EKFFileConverter.ReadFile(pwd, isFactory, ekfPath, ref errMsg);
            // Any error text from the reader stops the import and is shown to the user.
            if (!String.IsNullOrEmpty(errMsg))
            {
                MessageBox.Show(errMsg, "Error");
                return;
            }
            GetNewKeysFromParam(ekfParam);
        }

        private void GetNewKeysFromParam(EKFParam param)
        {
            List<DataTable> newDataTables = new List<DataTable>();
            // The file at param.filePath is read as a set of tables, and only tables named
            // tabEncryptionKey are imported.
            Global.CsvFileConverter.readTxtFile(param.filePath, out newDataTables);
            //ekf文件包含的加密key
            foreach (DataTable newData in newDataTables)
            {
                if (newData.TableName == "tabEncryptionKey")
                {
                    importekf(newData);
                }
            }
            // The file is deleted only after every table is processed, so an exception during
            // import leaves it on disk.
            System.IO.File.Delete(param.filePath);
        }

        private void importekf(DataTable dt)
        {
            Dictionary<string, string> temp = new Dictionary<string, string>();
            foreach (DataRow row in m_tabEncryptionKeyList.Rows)
            {
                // Maps each existing CKR to its row ID. Dictionary.Add throws if two rows share
                // the same CKR text.
                temp.Add(row["CKR"].ToString(), row["ID"].ToString());
            }

            DataTable notSameTable = m_tabEncryptionKeyList.Clone();
            if (dt != null && dt.Rows.Count > 0)
            {                
                foreach (DataRow row in dt.Rows)
                {
                    // Rows with KeyType "1" are skipped.
                    if (row["KeyType"].ToString() == "1")
                    {
                        continue;
                    }
                    string id = Guid.NewGuid().ToString();
                    // A key whose CKR matches an existing row takes over that row's ID, so it is
                    // treated as the same record. Any other key gets a new GUID.
                    if (temp.Keys.Contains(row["CKRID"].ToString()))
                    {
                        id = temp[row["CKRID"].ToString()];
                    }
                    DataRow dr = notSameTable.NewRow();
                    dr["ID"] = id;
                    // KeyID is read from the file as hexadecimal, so "1A" is stored as 26.
                    dr["KeyID"] = Convert.ToInt32(row["KeyID"].ToString(), 16);
                    dr["KeyAlias"] = row["KeyAlias"];
                    dr["CKR"] = row["CKRID"];
                    notSameTable.Rows.Add(dr);

                    //遍历不能超过1024条限制
                    if (notSameTable.Rows.Count == 1024)
                    {
                        break;
                    }
                }
            }        
            // If no key was accepted, the current table and grid stay as they are. Otherwise the
            // imported rows replace the whole table, and existing rows whose CKR does not appear
            // in the file are no longer shown.
            if(notSameTable.Rows.Count != 0)
            {
                m_tabEncryptionKeyList = notSameTable;
                this.dgv.DataSource = this.m_tabEncryptionKeyList;
                this.dgv.setCurrentRow(m_tabEncryptionKeyList.Rows.Count - 1);
                this.updateDgvToolBar();
            }
        }
    }
}
