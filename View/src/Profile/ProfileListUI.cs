/*
 * Shows a list of saved profiles in a table control placed inside the step panel, filled from the
 * shared profile list on InitSet.Instance. Toolbar buttons are shown or hidden by the entry type
 * passed to the constructor. Most toolbar actions first require exactly one selected grid row.
 * They then read that row's database file path and hand it to EditProfileController, the export
 * methods, or a copy or clone routine. Actions that add a profile call BindProfileList again so
 * the grid shows it. When the filtered list is empty, the table is hidden and an empty-data tip is
 * shown in its place.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;
using View.ProgramVersion;
using View;
using View.BaseControl;
using View.EditProfileUI;
using View.ResourcesDefine;
using View.UpdateVersion;
using View.Common;
using View.ReadDevice;

namespace View.Profile
{
    public partial class ProfileListUI : FuncPageControl
    {
        #region Field
        /// <summary>
        /// 进入方式
        /// </summary>
        private EntryType m_EntryType = EntryType.CreateOrgByNew;
        /// <summary>
        /// Created with the page and kept for its whole life; every handler reads the current
        /// selection through its grid from Getdgv().
        /// </summary>
        private ProfileTableControl m_ProfileTableControl = new ProfileTableControl();
        #endregion
        #region Cons
        public ProfileListUI()
        {
            InitializeComponent();
            // The table fills panel_step. ShowNullDataUI only hides it, and BindProfileList makes
            // the same instance visible again when rows exist.
            panel_step.Controls.Add(m_ProfileTableControl);
            m_ProfileTableControl.Dock = DockStyle.Fill;
            BringToFront();
            BindingEvent();            
        }

        /// <summary>
        /// Chains to the parameterless constructor so the table and event wiring exist first.
        /// BindProfileList must run before BtnVisibleSet, which checks the grid's DataSource and
        /// row count.
        /// </summary>
        public ProfileListUI(EntryType entryType) : this()
        {
            m_EntryType = entryType;            
            SetFromTitle();
            BindProfileList();
            BtnVisibleSet(entryType);
        }
        private void SetFromTitle()
        {
            switch(m_EntryType)
            {
                case EntryType.ViewAndEdit:
                    break;
            }
        }

        #endregion
        #region Private
        private void BindingEvent()
        {
            // Removing before adding keeps the delete handler from being attached twice; removing
            // a handler that was never attached does nothing. Delete is handled by the table
            // control itself, not by this page.
            btnDelete.Click-=new EventHandler(m_ProfileTableControl.btnDelete_Click);
            btnDelete.Click+=new EventHandler(m_ProfileTableControl.btnDelete_Click);
            // A double click on any cell goes through btnEdit_Click, so it gets the same one-row
            // check and file-exists check.
            m_ProfileTableControl.Getdgv().CellMouseDoubleClick += new DataGridViewCellMouseEventHandler(dgvFiles_CellMouseDoubleClick);
            m_ProfileTableControl.showNullDataUIHandler += new ProfileTableControl.showNullDataUIEvent(m_ProfileTableControl_showNullDataUIHandler);
            // Keeps the grid in step when profile info changes through the shared InitSet
            // instance.
            InitSet.Instance.profileInfoChange+=new InitSet.profileInfoChangeHandler(profileInfoChange);
        }

        private void profileInfoChange(ProfileInfo pInfo)
        {
            m_ProfileTableControl.updateProfile(pInfo);
        }

        void m_ProfileTableControl_showNullDataUIHandler()
        {            
            ShowNullDataUI();
        }

        private void BtnVisibleSet(EntryType entryType)
        {
            // The colOrgStep column is shown only when the grid is bound and holds at least one
            // row.
            if (m_ProfileTableControl.Getdgv().DataSource!=null && m_ProfileTableControl.Getdgv().Rows.Count>0)
            {
                m_ProfileTableControl.Getdgv().Columns["colOrgStep"].Visible = true;
            }
            // setBtnVisible takes view, edit, delete, program, export, copy, read in that order.
            // CreateOrgByCopy hides all seven buttons. Continue shows only edit and delete and
            // relabels edit. ViewAndEdit shows every button except view. Other entry types keep
            // the designer defaults.
            switch (entryType)
            {
                case EntryType.CreateOrgByCopy:                
                    setBtnVisible(false, false, false, false, false, false, false);
                    break;
                case EntryType.Continue:                
                    setBtnVisible(false,true ,true, false, false, false,false);//edit in continue(back to last step)
                    btnEdit.Text = PpsLanguage.Properties.LKeyU4.NewFile_M_Continue;
                    btnDelete.Text = PpsLanguage.Properties.LKeyU4.P_11_Delete;
                    break;
                case EntryType.ViewAndEdit:                
                    setBtnVisible(false, true, true, true, true, true, true);
                    btnEdit.Text = PpsLanguage.Properties.LKeyU4.P_8_Edit;
                    break;
                default:
                    break;
            }           
        }

        //Cell EditButton        
        private void dgvFiles_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {                       
            // The EventArgs passed on is null; btnEdit_Click does not read it.
            btnEdit_Click(sender, null);
        }

        /// <summary>
        /// 【Back】
        /// </summary> 
        private void btnBack_Click(object sender, EventArgs e)
        {
            if (m_EntryType == EntryType.ViewAndEdit)
            {
            }
            else
            {
            }
        }

        private void btnView_Click(object sender, EventArgs e)
        {
        }

        private void BindProfileList()
        {
            List<ProfileInfo> records = null;
            // ViewAndEdit lists every profile. Other modes drop profiles whose OrgStep is 1; for
            // example, OrgStep values 1, 2 and 3 leave only the profiles with 2 and 3.
            if (m_EntryType == EntryType.ViewAndEdit)
            {
                records = InitSet.Instance.AllProfileInfos;
            }
            else
            {
                records = InitSet.Instance.AllProfileInfos.FindAll(p => p.OrgStep != 1);
            }

            // On an empty list the table is not rebound, so it keeps any earlier rows while it is
            // hidden.
            if (records.Count == 0)
            {
                ShowNullDataUI();
            }
            else
            {
                m_ProfileTableControl.Visible = true;
                m_ProfileTableControl.bindCommomFormDataSource(records);
                m_ProfileTableControl.ShowViewAndEditUI(true, true, true, true, false, true, true, true, false);
            }           
        }

        /// <summary>
        /// 没有数据的界面
        /// </summary>
        private void ShowNullDataUI()
        {
            m_ProfileTableControl.Visible = false;
            CommonFunction.AddEmptyTipWhenNoData(panel_step, 10, 37, 12);
        }
        #region Visible
        private void setBtnVisible(bool view, bool edit, bool delete, bool program, bool export, bool copy,bool read)
        {
            btnEdit.Visible = edit;
            btnView.Visible = view;
            btnDelete.Visible = delete;
            btnProgram.Visible = program;
            btnExport.Visible = export;
            btnCopy.Visible = copy;
            Btn_read.Visible = read;
            // The convert button is forced visible for every entry type, then hidden again when
            // the grid has no rows.
            btnConvertNewModel.Visible = true;
            if (btnConvertNewModel.Visible && m_ProfileTableControl.Getdgv().RowCount == 0)
                btnConvertNewModel.Visible = false;
        }
        #endregion
        private void bt_update_Click(object sender, EventArgs e)
        {
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Two or more selected rows use the multi-export path; zero or one row goes to
            // ExportSingle.
            if (m_ProfileTableControl.Getdgv().SelectedRows.Count > 1)
                m_ProfileTableControl.ExportMultiple();
            else
                m_ProfileTableControl.ExportSingle();
        }

        private void btnCopy_Click(object sender, EventArgs e)
        {
            // Clears error text that an earlier failed copy left on a cell.
            m_ProfileTableControl.Getdgv().ClearErrorText();
            if (m_ProfileTableControl.Getdgv().SelectedRows.Count != 1)                                                         
            {               
                PPSMessageBox.PromptInfo("Please select one profile.");
                return;
            }                                             
            string text = m_ProfileTableControl.Getdgv().SelectedRows[0].Cells["colOrgName"].Value.ToString();
            // The name is passed twice: once in full and once cut to its first 28 characters. A
            // 40-character name therefore appears both whole and as its first 28 characters.
            if (PPSMessageBox.Question(string.Format(PpsLanguage.Properties.LKeyU4.ProfileList_AskCopy, text, text.Length > 28 ? text.Substring(0, 28) : text)) !=
                 DialogResult.OK)
            {
                return;
            }

            string dbFilePath = m_ProfileTableControl.Getdgv().SelectedRows[0].Cells["colDBFileAbsolutePath"].Value.ToString();
            // If the check fails, the copy stops here with no message from this method.
            if (!DBUpdateChecker.CheckProfile(dbFilePath))
            {
                return;
            }
            ProfileManagerBiz _ProfileManagerBiz = new ProfileManagerBiz();
            string retMsg = string.Empty;
            // On failure the message is set on the selected row's name cell and also shown in an
            // error box. On success the list is rebound and the editor opens on
            // ProfileManagerBiz.NewProfilePath.
            if (!_ProfileManagerBiz.AddNewProfile(dbFilePath, ref retMsg))
            {
                int index = m_ProfileTableControl.Getdgv().FindDataPropertyNameIndex("colOrgName");
                m_ProfileTableControl.Getdgv().CellErrorText(m_ProfileTableControl.Getdgv().SelectedRows[0].Index, index, retMsg);
                PPSMessageBox.Error(retMsg);
                return;
            }
            //Binding org list
            BindProfileList();
            EditProfileController.Instance().showProfileEditUI(ProfileManagerBiz.NewProfilePath, this.ControlTitle, "E");
        }

        private void btnProgram_Click(object sender, EventArgs e)
        {
            if (m_ProfileTableControl.Getdgv().SelectedRows.Count != 1)
            {              
                PPSMessageBox.PromptInfo("Please select one profile.");
                return;
            }            
            string dbFilePath = m_ProfileTableControl.Getdgv().SelectedRows[0].Cells["colDBFileAbsolutePath"].Value.ToString();
            // A missing file ends the action quietly; the same rule holds in btnEdit_Click.
            if (!File.Exists(dbFilePath))
                return;
            EditProfileController.Instance().ProgramView(dbFilePath, this.ControlTitle);
        }

        private void m_ProgramPreviewPage_OnGotoPreStep(object sender, EventArgs e)
        {
        }

        private void btnConvertNewModel_Click(object sender, EventArgs e)
        {
            if (m_ProfileTableControl.Getdgv().SelectedRows.Count != 1)
            {

                PPSMessageBox.PromptInfo("Please select one profile.");
                return;
            }
            // Cells are looked up through the table control's column objects by index, not by
            // column name as the other handlers do.
            string dbFilePath = m_ProfileTableControl.Getdgv().SelectedRows[0].Cells[m_ProfileTableControl.colDBFileAbsolutePath.Index].Value.ToString();
            string oldModelNumber = m_ProfileTableControl.Getdgv().SelectedRows[0].Cells[m_ProfileTableControl.colModel.Index].Value.ToString();            
            if (!DBUpdateChecker.CheckProfile(dbFilePath))
            {
                return;
            }
            //Model number
            NewModelNumberForm NewModelNumberForm = new NewModelNumberForm();
            NewModelNumberForm.StartPosition = FormStartPosition.CenterParent;
           
            if (NewModelNumberForm.ShowDialog() == DialogResult.OK)
            {
                string selectModelNumber = NewModelNumberForm.getSelectModelNumber();

                // The clone gets a new GUID file name in the org database folder. File.Copy does
                // not overwrite, so it throws if that name already exists.
                string dbFileName = System.Guid.NewGuid().ToString() + ".db";
                string dbFilePath1 = ResourcesDefine.PathsManagement.GetOrgDbPathFolder() + dbFileName;
                File.Copy(dbFilePath, dbFilePath1);
                U4PPSDataRepository U4PPSData = new U4PPSDataRepository(dbFilePath1);
                U4PPSData.InitPPSDB(true);

                // The companion folder is the database path with ".db" removed; for example,
                // C:\orgs\abc.db becomes C:\orgs\abc.
                string orgFolder = dbFilePath1.Replace(@".db", "");
                Directory.CreateDirectory(orgFolder);
                string oldOrgFolder = dbFilePath.Replace(@".db", "");
                if (System.IO.Directory.Exists(oldOrgFolder))
                {
                    // Only .db, .png, .wav and .dat files at the top level of the old folder are
                    // copied; subfolders are not searched.
                    List<string> fileList = Directory.GetFiles(oldOrgFolder, "*.db").ToList();
                    fileList.AddRange(Directory.GetFiles(oldOrgFolder, "*.png").ToList());
                    fileList.AddRange(Directory.GetFiles(oldOrgFolder, "*.wav").ToList());
                    fileList.AddRange(Directory.GetFiles(oldOrgFolder, "*.dat").ToList());
                    if (fileList != null && fileList.Count > 0)
                    {
                        foreach (string temp in fileList)
                        {
                            string Targetpath = orgFolder + System.IO.Path.DirectorySeparatorChar + System.IO.Path.GetFileName(temp);
                            File.Copy(temp, Targetpath);
                        }
                    }
                }
                //Remove Protocol
                List<ProtocolType> removeProtocolList = ProgramController.getRemoveProtoclList(selectModelNumber, oldModelNumber);
                View.ProgramVersion.ProgramController programController = new View.ProgramVersion.ProgramController();
                programController.ChangeDB(dbFilePath1, selectModelNumber, removeProtocolList);
                //Insert to db
                ProfileInfo p = ProfileManagerBiz.GetProfileInfo(dbFilePath1);
                InitSet.Instance.InsertProfile(p);
                //更新界面
                BindProfileList();
                //modify
                EditProfileController.Instance().showProfileEditUI(dbFilePath1, this.ControlTitle, "E");
            }
            // Runs after both OK and cancel.
            NewModelNumberForm.Dispose();
        }


        private void btnCreateProfileTemplate_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 【Edit】
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (m_ProfileTableControl.Getdgv().SelectedRows.Count != 1)
            {             
                PPSMessageBox.PromptInfo("Please select one profile.");
                return;
            }            
            string dbFilePath = m_ProfileTableControl.Getdgv().SelectedRows[0].Cells["colDBFileAbsolutePath"].Value.ToString();
            if (!File.Exists(dbFilePath))
                return;
            EditProfileController.Instance().showProfileEditUI(dbFilePath, this.ControlTitle, "E");
        }

        private void Btn_read_Click(object sender, EventArgs e)
        {
            // The list is rebound only when readDevice reports success.
            bool flag=new ReadProfileFromDeviceControl().readDevice();
            if (flag)
            {
                this.BindProfileList();
            }
        }
        #endregion

        #region Override
        #region SetHighContrast
        public override void SetHighContrast()
        {
            // The table control gets its own high-contrast call after the base page's.
            base.SetHighContrast();
            m_ProfileTableControl.SetHighContrast();
        }
        #endregion
        #endregion
    }
}
