/*
 * Shows a list of voice prompts held in one DataTable, loaded from a SQLite database and bound to
 * the grid. Users can add prompts through a dialog, from a folder of mp3 or wav files, or from
 * resources, and can also delete, copy and paste, play and check them. Each row's ID is a GUID,
 * and PathsManagement.VoicePromptPath(ID, connection string) turns it into the path of that row's
 * audio file, so every change to a row also copies or deletes that file. init or Newinit must run
 * before any handler, because they all use m_tabKnobChAnnouncement and m_profileDB. Player events
 * come back through the singleton VoicePlayer, are moved onto the UI thread and update the Status
 * icon. Save writes the table back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Linq;

using Raldafen.Controls;

using View.Common;
using View.ResourcesDefine;
using View.GroupSetting;
using View.BaseControl;
using View.EditProfileUI;
using View.AlertTone;
using View.VoicePlay;

namespace View.VoicePrompt
{
    public class CustomVoicePromptListControl : BasePageControl
    {
        #region Define

        /// <summary>
        /// True shows the edit toolbar. SelectModeInit sets it to false, after which
        /// updateDgvToolBar only refreshes the count of checked rows.
        /// </summary>
        private bool IsEditMode = true;

        /// <summary>
        /// This table is bound to dgv and is set only in Newinit. Its TableName is also the key
        /// under which clipboard data is stored and read.
        /// </summary>
        private DataTable m_tabKnobChAnnouncement = null;

        /// <summary>
        /// The row cap. The add, paste, folder import and resource paths check against it, and
        /// updateDgvToolBar disables adding once the cap is reached.
        /// </summary>
        private int MaxCount = 100;

        /// <summary>
        /// Path of the file last started by button_play_Click. Start events for any other path are
        /// ignored.
        /// </summary>
        private string m_playFile = String.Empty;
        #endregion

        #region Constructors
        /// <summary>
        /// Styles the grid and registers the ID column as its primary key. Then it subscribes to
        /// the shared player's events and wires the context menu.
        /// </summary>
        public CustomVoicePromptListControl()
        {
            InitializeComponent();

            dgv.Style1();
            SetDgvHeaderStyle();

            dgv.AllowDrop = true;

            dgv.PrimaryKeyColumnIndex = Column_ID.Index;
            dgv.CharacterManageColumnIndexList.Add(Column_VoicePromptAlias.Index);
            // The designer makes the alias column read-only; edit mode reopens it here, and
            // SelectModeInit closes it again.
            Column_VoicePromptAlias.ReadOnly = false;

            // context menu
            View.VoicePlay.VoicePlayer.Instance().playStartEventHandler += DefaultAlertToneLsitControl_playStartEventHandler;
            // The player can raise these events off the UI thread, so each handler marshals itself
            // through BeginInvoke.
            View.VoicePlay.VoicePlayer.Instance().playFinishedEventHandler += DefaultAlertToneLsitControl_playFinishedEventHandler;
            View.VoicePlay.VoicePlayer.Instance().pauseEventHandler += DefaultAlertToneLsitControl_pauseEventHandler;
            dgv.initContextMenu(true,true);
            dgv.AddMenuItem.Click += button_add_Click;
            dgv.DeleteMenuItem.Click += button_delete_Click;
            // The grid's own copy handler is detached first, so only CopyMenuItem_Click runs and
            // the clipboard gets rows with audio paths in them.
            dgv.CopyMenuItem.Click -= dgv.copyMenuItem_Click;
            dgv.CopyMenuItem.Click += CopyMenuItem_Click;
            dgv.PasteMenuItem.Click += PasteMenuItem_Click;

            // PPSUI
            UpdateControlPosition(panel_edit, false);
        }

        /// <summary>
        /// Pastes rows that CopyMenuItem_Click put on the clipboard. Each pasted row gets a new
        /// GUID, its own copy of the audio file and a fresh alias.
        /// </summary>
        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            if (CopyPasteFunction.hadBoardData(m_tabKnobChAnnouncement.TableName))
            {
                // When the list is already full, nothing is pasted and no message is shown.
                if (dgv.RowCount >= MaxCount)
                {
                    return;
                }

                List<DataTable> listTables = CopyPasteFunction.getBoardDataList(m_tabKnobChAnnouncement.TableName);
                // The paste is rejected if the payload is empty or lacks CHVoiceFileName, because
                // the file copy below needs that source path.
                if (listTables == null
                    || listTables.Count <= 0
                    || listTables[0].Rows.Count <= 0
                    || !listTables[0].Columns.Contains("CHVoiceFileName"))
                {
                    return;
                }

                DataTable tabTemp = listTables[0];

                foreach (DataRow oRow in tabTemp.Rows)
                {
                    string strOldChName = oRow["CHVoiceFileName"].ToString();
                    // A source row whose audio file no longer exists is skipped without notice.
                    if (!File.Exists(strOldChName))
                    {
                        continue;
                    }

                    // 复制信息
                    DataRow rCopy = m_tabKnobChAnnouncement.NewRow();
                    // Every column is copied first; the ID, the alias and the file path are then
                    // overwritten below.
                    GroupList.CopyRow(rCopy, oRow);

                    // 赋值新的路径
                    string id = Guid.NewGuid().ToString();
                    rCopy["ID"] = id;
                    // The destination path comes from the new ID, so pasting into the same list
                    // still gives a separate file from the source.
                    string strNewChName = PathsManagement.VoicePromptPath(id, m_profileDB.ConnectionString);
                    File.Copy(strOldChName, strNewChName, true);


                    // The copied alias is replaced with one from GetNextName, built from the
                    // "Voice Prompt" base.
                    rCopy["VoicePromptAlias"] = CommonFunction.GetNextName("Voice Prompt", m_tabKnobChAnnouncement, "VoicePromptAlias", false);
                    rCopy["CHVoiceFileName"] = strNewChName;

                    m_tabKnobChAnnouncement.Rows.Add(rCopy);

                    // The cap is checked after each added row. With 98 rows and 5 copied, rows 99
                    // and 100 are added, then the loop breaks.
                    if (m_tabKnobChAnnouncement.Rows.Count >= MaxCount)
                    {
                        break;
                    }
                }

                // Moves to the last table row, which is the last pasted row, or the old last row
                // if every source file was missing.
                dgv.setCurrentRow(m_tabKnobChAnnouncement.Rows.Count - 1);
                updateDgvToolBar();
            }
        }

        /// <summary>
        /// Puts the selected rows, in grid order, into a clone of the table. CHVoiceFileName is set
        /// to each row's current audio path so that Paste can copy the file.
        /// </summary>
        private void CopyMenuItem_Click(object sender, EventArgs e)
        { 
            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0)
            {
                DataTable tabCopy = m_tabKnobChAnnouncement.Clone();
                foreach (DataGridViewRow sr in dgv.SelectedRows.Cast<DataGridViewRow>().OrderBy(rr => rr.Index))
                {
                    string strFileName = PathsManagement.VoicePromptPath(sr.Cells[Column_ID.Index].Value.ToString(), m_profileDB.ConnectionString); ;
                    DataRow rCopy = tabCopy.NewRow();
                    tabCopy.Rows.Add(rCopy);
                    // Reads the DataTable row by the grid row index, which relies on the grid
                    // showing rows in table order.
                    rCopy.ItemArray = m_tabKnobChAnnouncement.Rows[sr.Index].ItemArray;
                    rCopy["CHVoiceFileName"] = strFileName;
                }

                List<DataTable> listTables = new List<DataTable>();
                listTables.Add(tabCopy);
                CopyPasteFunction.setBoardData(m_tabKnobChAnnouncement.TableName, listTables);
            }
        }

        /// <summary>
        /// Plays the first selected row's audio file.
        /// </summary>
        private void button_play_Click(object sender, EventArgs e)
        {
            dgv.ClearErrorText();
            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0)
            {
              
                string id = getID(dgv.SelectedRows[0].Index);
                string strFileName = PathsManagement.VoicePromptPath(id, m_profileDB.ConnectionString);
                // An error is shown only when the path is both missing on disk and empty; a
                // non-empty path that does not exist still goes to the player.
                if (!File.Exists(strFileName))
                {
                    if (String.IsNullOrEmpty(strFileName))
                    {
                        string sFormat = "Can not find the File.";
                        dgv.CellErrorText(dgv.SelectedRows[0].Index, Column_VoicePromptFileName.Index, sFormat);
                        Raldafen.Controls.PPSMessageBox.PromptInfo(sFormat);
                        return;
                    }
                }

                // The path is stored before start so that the start event can be matched to this
                // request.
                m_playFile = strFileName;
                VoicePlayer.Instance().start(m_playFile);
            }
        }

        /// <summary>
        /// Imports every mp3 or wav file in a chosen folder. Each file is converted through
        /// NewAlertToneControl.toWav into a temp path, copied to the new row's ID path, and the
        /// temp file is deleted.
        /// </summary>
        private void button_MutiAdd_Click(System.Object sender, System.EventArgs e)
        {
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            FBD.Description = "Please select the file path";
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                string sPath = FBD.SelectedPath;
                FBD.Dispose();
                DirectoryInfo folder = new DirectoryInfo(sPath);
                Dictionary<string, string> raldafenDicHash = new Dictionary<string, string>();

                // GetFiles lists only the top level of the folder; subfolders are not searched.
                FileInfo[] oFiles = folder.GetFiles();
                string oLogMsg = "";
                foreach (FileInfo oFile in oFiles)
                {
                    // The cap is checked before each file, so an import stops quietly at MaxCount
                    // rows.
                    if (dgv.RowCount >= MaxCount)
                    {
                        break;
                    }
                    // Lowercasing the extension makes ".MP3" and ".Wav" match too.
                    if ((oFile.Extension.ToLower().Equals(".mp3")) ||
                        (oFile.Extension.ToLower().Equals(".wav")))
                    {
                        // filter
                        string src = oFile.FullName;
                        string dst = PathsManagement.VoicePromptFileTempPath();
                        if (NewAlertToneControl.toWav(src, dst) == false)
                        {
                            // The names of failed files are collected for one message after the
                            // loop.
                            oLogMsg = oLogMsg + oFile.Name + System.Environment.NewLine;
                            System.IO.File.Delete(dst);
                        }
                        else
                        {
                            DataRow rowV = m_tabKnobChAnnouncement.NewRow();
                            rowV["Flag"] = PPSDataGridView.Bitmap_Empty;
                            rowV["Select"] = false;
                            rowV["Status"] = PPSDataGridView.Bitmap_Empty;
                            rowV["ID"] = Guid.NewGuid().ToString();
                            rowV["VoicePromptAlias"] = CommonFunction.GetNextName("Voice Prompt", m_tabKnobChAnnouncement,
                                                                                  "VoicePromptAlias", false);
                            rowV["VoicePromptFileName"] = oFile.Name;
                            // CHVoiceFileName stays empty; the audio is found through the ID path
                            // instead.
                            rowV["CHVoiceFileName"] = "";
                            string ss = PathsManagement.VoicePromptPath(rowV["ID"].ToString(), m_profileDB.ConnectionString);
                            File.Copy(dst, ss, true);
                            System.IO.File.Delete(dst);
                            m_tabKnobChAnnouncement.Rows.Add(rowV);

                            // The toolbar is refreshed after each row, so the counts and button
                            // states follow the loop.
                            updateDgvToolBar();
                        }
                    }
                }

                if (oLogMsg != "")
                {
                    // Replace strips the collected line breaks, so "a.mp3" and "b.wav" show as
                    // "a.mp3b.wav" under the header line.
                    oLogMsg = "Unable to analyze file" + System.Environment.NewLine + oLogMsg.Replace(System.Environment.NewLine, "");
                    PPSMessageBox.PromptInfo(oLogMsg);
                }
            }
        }

        /// <summary>
        /// Adds one row through NewVoicePromptForm.
        /// </summary>
        private void button_add_Click(object sender, EventArgs e)
        {
            // This check uses ==, so the message appears only at exactly MaxCount.
            // updateDgvToolBar also disables the button and the menu item at the cap.
            if (dgv.RowCount == MaxCount)
            {
                PPSMessageBox.PromptInfo("The maximum limit has been reached, unable to add.");
                return;
            }

            DataRow r = m_tabKnobChAnnouncement.NewRow();
            r["Flag"] = PPSDataGridView.Bitmap_Empty;
            r["Select"] = false;
            r["Status"] = PPSDataGridView.Bitmap_Empty;
            r["ID"] = Guid.NewGuid().ToString();
            r["VoicePromptAlias"] = CommonFunction.GetNextName("Voice Prompt", m_tabKnobChAnnouncement, "VoicePromptAlias", false);
            r["VoicePromptFileName"] = "";
            r["CHVoiceFileName"] = "";

            // The dialog gets the row while it is still detached; r joins the table only on OK, so
            // Cancel leaves no row behind.
            NewVoicePromptForm fm = new NewVoicePromptForm(-1, r, m_tabKnobChAnnouncement, m_profileDB.ConnectionString);
            fm.StartPosition = FormStartPosition.CenterParent;
            if (fm.ShowDialog() == DialogResult.OK)
            {
                m_tabKnobChAnnouncement.Rows.Add(r);
                dgv.setCurrentRow(m_tabKnobChAnnouncement.Rows.Count - 1);
                updateDgvToolBar();
            }
        }

        /// <summary>
        /// Deletes the selected rows and their audio files, and removes their IDs from any
        /// clipboard copy of this table.
        /// </summary>
        private void button_delete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count <= 0) return;
            // A false return aborts the delete before anything changes.
            if (!View.BaseControl.BaseControlDefine.button_delete_Click(null, null))
            {
                return;
            }

            List<DataGridViewRow> deleteList = new List<DataGridViewRow>();
            Dictionary<string, string> dicKey = new Dictionary<string, string>();
            bool needUpdateBoard = false;
            DataTable tabTemp = null;
            // If clipboard data for this table is present but empty or lacks CHVoiceFileName, the
            // whole delete returns without removing anything.
            if (CopyPasteFunction.hadBoardData(m_tabKnobChAnnouncement.TableName))
            {
                List<DataTable> listTables = CopyPasteFunction.getBoardDataList(m_tabKnobChAnnouncement.TableName);
                if (listTables == null
                    || listTables.Count <= 0
                    || listTables[0].Rows.Count <= 0
                    || !listTables[0].Columns.Contains("CHVoiceFileName"))
                {
                    return;
                }

                needUpdateBoard = true;
                tabTemp = listTables[0];
            }

            List<string> removeIdList = new List<string>();
            foreach (DataGridViewRow r in dgv.SelectedRows)
            {
                removeIdList.Add(r.Cells[Column_ID.Index].Value.ToString());
                deleteList.Add(r);
            }

            // Example: clipboard holds IDs A and B. Deleting B rewrites the clipboard with A only,
            // deleting both clears it, and deleting neither leaves it untouched because the counts
            // match.
            if (needUpdateBoard)
            {
                // 刷新剪切板缓存
                EnumerableRowCollection<DataRow> queryRemain =
                    from o in tabTemp.AsEnumerable()
                    where !removeIdList.Contains(o.Field<string>("ID"))
                    select o;
                if (queryRemain != null && queryRemain.Count() > 0)
                {
                    DataTable tabResult = queryRemain.CopyToDataTable();
                    if (tabResult.Rows.Count != tabTemp.Rows.Count)
                    {
                        List<DataTable> listTables = new List<DataTable>();
                        listTables.Add(tabResult);
                        CopyPasteFunction.setBoardData(m_tabKnobChAnnouncement.TableName, listTables);
                    }
                }
                else
                    Clipboard.Clear();
            }

            // Files are deleted before the grid rows, because delete() reads each ID through the
            // row's grid index.
            delete(deleteList);
            dgv.DeleteRows(deleteList);
            updateDgvToolBar();
        }

        private void delete(List<DataGridViewRow> deleteList)
        {
            foreach (DataGridViewRow r in deleteList)
            {
                string strDelName = PathsManagement.VoicePromptPath(getID(r.Index), m_profileDB.ConnectionString);
                if (File.Exists(strDelName))
                {
                    // Playback of the file is stopped before the file is deleted.
                    VoicePlayer.Instance().stop(strDelName);
                    File.Delete(strDelName);
                }
            }
        }

        /// <summary>
        /// If called off the UI thread, this re-posts itself with BeginInvoke and returns; on the
        /// UI thread it shows the pause icon.
        /// </summary>
        private void DefaultAlertToneLsitControl_pauseEventHandler(string filePath)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate
                {
                    DefaultAlertToneLsitControl_pauseEventHandler(filePath);
                };
                this.BeginInvoke(method);
            }
            else
            {
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Pause);
            }
        }

        /// <summary>
        /// Uses the same marshalling as the pause handler, then clears the row's icon.
        /// </summary>
        private void DefaultAlertToneLsitControl_playFinishedEventHandler(string filePath)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate {
                    DefaultAlertToneLsitControl_playFinishedEventHandler(filePath);
                };
                this.BeginInvoke(method);
            }
            else
            {
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Stop);
            }
        }

        /// <summary>
        /// Uses the same marshalling, then shows the play icon, but only for the file this control
        /// started.
        /// </summary>
        private void DefaultAlertToneLsitControl_playStartEventHandler(string filePath)
        {
            if (this.InvokeRequired)
            {
                MethodInvoker method = delegate
                {
                    DefaultAlertToneLsitControl_playStartEventHandler(filePath);
                };
                this.BeginInvoke(method);
            }
            else
            {
                if (filePath != m_playFile) return;
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Playing);
            }
        }
        #endregion

        #region Method
        public override string HelpPage
        {
            get { return "CustomToneSetting.html"; }
        }
        /// <summary>
        /// Maps the alias and file-name columns to help keys.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
                {
                    {Column_VoicePromptAlias, "VoicePromptAlias"},
                    {Column_VoicePromptFileName, "VoiceFileName"}
                };
        }

        /// <summary>
        /// Without a profile path, the public voice prompt database is used.
        /// </summary>
        public override void init()
        {
            Newinit(null);
        }

        /// <summary>
        /// Loads the table from the public database when ProfileDBPath is null, otherwise from that
        /// profile's database. If the table does not exist, an empty one with the four stored
        /// columns is created. The UI-only columns are then added, and the table is bound to the
        /// grid.
        /// </summary>
        public void Newinit(string ProfileDBPath)
        {
            if (ProfileDBPath == null)
            {
                m_profileDB = new Raldafen.SQLite.SQLiteDataBase(View.ResourcesDefine.PathsManagement.PublicVoicePromptSourcePath());
            }
            else
            {
                m_profileDB = new Raldafen.SQLite.SQLiteDataBase(View.ResourcesDefine.PathsManagement.ProfileVoicePromptSourcePath(ProfileDBPath));
                // For a profile, the add button stops adding directly and instead opens
                // contextMenuStrip1 with two add options.
                button_add.Click -= button_add_Click;
                button_add.MouseClick += button_add_MouseClick;
            }

            m_tabKnobChAnnouncement = m_profileDB.GetTableByName("tabKnobChAnnouncement");
            if (m_tabKnobChAnnouncement == null)
            {
                m_tabKnobChAnnouncement = new DataTable("tabKnobChAnnouncement");
                m_tabKnobChAnnouncement.Columns.Add("ID");
                m_tabKnobChAnnouncement.Columns.Add("VoicePromptAlias");
                m_tabKnobChAnnouncement.Columns.Add("VoicePromptFileName");
                m_tabKnobChAnnouncement.Columns.Add("CHVoiceFileName");
            }
            // Flag, Status and Select are display columns added after loading. Status backs
            // Column_PlayFlag, and Select backs the checkbox column.
            m_tabKnobChAnnouncement.Columns.Add("Flag", typeof(System.Drawing.Image));
            m_tabKnobChAnnouncement.Columns.Add("Status", typeof(System.Drawing.Image));
            m_tabKnobChAnnouncement.Columns.Add("Select");

            foreach (DataRow r in m_tabKnobChAnnouncement.Rows)
            {
                r["Flag"] = PPSDataGridView.Bitmap_Empty;
                r["Select"] = false;
                r["Status"] = PPSDataGridView.Bitmap_Empty;
            }
            dgv.DataSource = m_tabKnobChAnnouncement;
            updateDgvToolBar();


        }

        /// <summary>
        /// 选择一条Voice Prompt
        /// {跳转LocationType-》Voice Prompt}
        /// </summary>
        public void SelectModeInit(int MaxSelectCount)
        {
            // Switches to picking mode: checkboxes are shown, at most MaxSelectCount rows can be
            // checked, and the alias becomes read-only. Call it after Newinit, or the total label
            // reads 0.
            IsEditMode = false;
            panel_select.Visible = true;
            panel_edit.Visible = false;

            Column_Select.Visible = true;
            dgv.setSelectCheckColumn(Column_Select);
            dgv.MaxSelectedCount = MaxSelectCount;
            dgv.selectEvent += selectEventHandler;

            Column_VoicePromptAlias.ReadOnly = true;

            label_allowSelect.Text = String.Format("Max Select:{0}", MaxSelectCount);
            label_select_total.Text = String.Format("Total: {0}", dgv.RowCount);
        }

        /// <summary>
        /// Each change to a checkbox refreshes the "Selected" label.
        /// </summary>
        private void selectEventHandler(object sender, DataGridViewCellEventArgs e)
        {
            updateDgvToolBar();
        }

        /// <summary>
        /// Builds the two menu items once, on the first click, and reuses them afterwards.
        /// </summary>
        private void button_add_MouseClick(object sender, MouseEventArgs e)
        {
            if (contextMenuStrip1.Items.Count == 0)
            {
                ToolStripMenuItem m_addCustomPromptToolStripMenuItem = new ToolStripMenuItem("Add a Voice Prompt", null, new EventHandler(button_add_Click));
                m_addCustomPromptToolStripMenuItem.ForeColor = SystemColors.WindowText;
                contextMenuStrip1.Items.Add(m_addCustomPromptToolStripMenuItem);
                m_addCustomPromptToolStripMenuItem.Visible = true;

                ToolStripMenuItem m_addSystemPromptToolStripMenuItem = new ToolStripMenuItem("Add Voice Prompt from Resources", null, new EventHandler(button_add_System_Click));
                m_addSystemPromptToolStripMenuItem.ForeColor = SystemColors.WindowText;
                contextMenuStrip1.Items.Add(m_addSystemPromptToolStripMenuItem);
                m_addSystemPromptToolStripMenuItem.Visible = true;
            }
            // The screen cursor position is converted into button coordinates so the menu opens
            // where the click happened.
            Point formPoint = button_add.PointToClient(System.Windows.Forms.Cursor.Position);
            contextMenuStrip1.Show(button_add, formPoint);
        }

        /// <summary>
        /// 获得选中的内容 {Voice Prompt LocationType}
        /// </summary>
        /// <returns></returns>
        public DataTable GetSelectTab()
        {
            // Copies the checked rows into a clone of the table. When none are checked it shows an
            // error, but it still returns the empty table, so callers must check Rows.Count.
            DataTable retTab = m_tabKnobChAnnouncement.Clone();
            foreach (DataRow r in m_tabKnobChAnnouncement.Rows)
            {
                if (Convert.ToBoolean(r["Select"]))
                {
                    DataRow oNewRow = retTab.NewRow();
                    oNewRow.ItemArray = r.ItemArray;
                    retTab.Rows.Add(oNewRow);
                }
            }
            ErrorProviderClear();
            if (retTab.Rows.Count == 0)
            {
                ErrorProviderAddError(dgv, PpsLanguage.Properties.LKeyU4.P_AtLeastOneItem);
                Raldafen.Controls.PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.P_AtLeastOneItem);
            }

            return retTab;
        }

        private void button_add_System_Click(object sender, EventArgs e)
        {
            // The dialog is given the remaining room; with 97 rows it gets 3.
            AddCHVoicePromptForm addForm = new AddCHVoicePromptForm(MaxCount - m_tabKnobChAnnouncement.Rows.Count);
            if (addForm.ShowDialog() == DialogResult.OK)
            {
                // Holds the aliases in use, so that incoming resource rows with clashing names are
                // renamed.
                Dictionary<string, string> nameDic = new Dictionary<string, string>();

                foreach (DataRow oRow in m_tabKnobChAnnouncement.Rows)
                {
                    string strVoicePromptAlias = oRow["VoicePromptAlias"].ToString();
                    if (!nameDic.ContainsKey(strVoicePromptAlias))
                    {
                        nameDic.Add(strVoicePromptAlias, null);
                    }
                }

                foreach (DataRow oRow in addForm.SelectTab.Rows)
                {
                    string strFile = oRow["ID"].ToString();
                    // The source path is built with an empty connection string, unlike the
                    // destination path below.
                    string strOldName = PathsManagement.VoicePromptPath(strFile, "");
                    string strNewName = Guid.NewGuid().ToString();
                    // If the source file is missing, the row is still added, but with no audio
                    // file copied.
                    if (File.Exists(strOldName))
                    {
                        string strDesPath = PathsManagement.VoicePromptPath(strNewName, m_profileDB.ConnectionString);
                        File.Copy(strOldName, strDesPath, true);
                    }

                    // 克隆的Voice Prompt名称唯一
                    if (nameDic.ContainsKey(oRow["VoicePromptAlias"].ToString()))
                    {
                        oRow["VoicePromptAlias"] = CommonFunction.GetNextName("Voice Prompt", m_tabKnobChAnnouncement, "VoicePromptAlias", false);
                    }
                    // The final alias is recorded, so later resource rows that clash with it are
                    // renamed too.
                    nameDic.Add(oRow["VoicePromptAlias"].ToString(), null);

                    DataRow newRow = m_tabKnobChAnnouncement.NewRow();
                    newRow.ItemArray = oRow.ItemArray;
                    // The new GUID replaces the resource ID, so the row matches the audio file
                    // copied under that name.
                    newRow["ID"] = strNewName;
                    newRow["Flag"] = PPSDataGridView.Bitmap_Empty;
                    m_tabKnobChAnnouncement.Rows.Add(newRow);
                }
                dgv.setCurrentRow(m_tabKnobChAnnouncement.Rows.Count - 1);
                updateDgvToolBar();
            }
            addForm.Dispose();
        }

        /// <summary>
        /// In edit mode, adding is allowed below MaxCount and deleting only when rows exist, and
        /// the menu items mirror both buttons.
        /// </summary>
        protected virtual void updateDgvToolBar()
        {
            if (IsEditMode)
            {
                this.button_add.Enabled = dgv.RowCount < MaxCount;
                this.button_delete.Enabled = dgv.RowCount > 0;
                dgv.AddMenuItem.Enabled = button_add.Enabled;
                dgv.DeleteMenuItem.Enabled = button_delete.Enabled;

                this.label_max.Text = String.Format("Max : {0}", MaxCount);
                this.label_total.Text = String.Format("Total : {0}", dgv.RowCount);
            }
            else
            {
                int iCheckRowCount = dgv.getCheckSelectRowCount();

                label_Selected.Text = String.Format("Selected : {0}", iCheckRowCount);

            }
        }

        /// <summary>
        /// Writes the table back to m_profileDB and notifies the controller by table name. It
        /// always returns true.
        /// </summary>
        public override bool Save()
        {
            m_profileDB.SaveDataTableEx(m_tabKnobChAnnouncement, false);
            EditProfileController.Instance().notifyResourceChanged(m_tabKnobChAnnouncement.TableName);
            return true;
        }

        /// <summary>
        /// Returns the ID cell of a grid row, looked up by the row's grid index.
        /// </summary>
        private string getID(int rowIndex)
        {
            return dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString();
        }

        /// <summary>
        /// Finds the row whose ID equals the file name without extension, and sets its Status icon:
        /// pause, play, or empty for stop. The selected row is tried first, then every row.
        /// </summary>
        private void updatePlayStatus(string filePath, VoicePlayer.PlayerStatus play)
        {
            string VoicePromptAlias = System.IO.Path.GetFileNameWithoutExtension(filePath);

            Bitmap oStatus = PPSDataGridView.Bitmap_Empty;
            if (play == VoicePlayer.PlayerStatus.Pause)
                oStatus = PPSDataGridView.Bitmap_Pause;
            else if (play == VoicePlayer.PlayerStatus.Playing)
                oStatus = PPSDataGridView.Bitmap_Play;

            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0
                && VoicePromptAlias == getID(dgv.SelectedRows[0].Index))//优化
            {
                dgv.Rows[dgv.SelectedRows[0].Index].Cells[Column_PlayFlag.Index].Value = oStatus;
                return;
            }

            foreach (DataGridViewRow r in dgv.Rows)
            {
                if (VoicePromptAlias == getID(r.Index))
                {
                    dgv.Rows[r.Index].Cells[Column_PlayFlag.Index].Value = oStatus;
                    return;
                }
            }
            // This is reached only when no row matched; a Stop for the tracked file then forgets
            // it.
            if (play == VoicePlayer.PlayerStatus.Stop && m_playFile == filePath)
                m_playFile = string.Empty;
        }

        private void SetDgvHeaderStyle()
        {
            // In high contrast mode the system colours are left in place.
            if (!SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_PlayFlag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_VoicePromptAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_VoicePromptFileName.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
            }
        }

        public override void SetHighContrast()
        {
            base.SetHighContrast();
            // The header colours are reapplied after the base class changes its contrast settings.
            SetDgvHeaderStyle();
        }

        private void button_selectAll_Click(object sender, EventArgs e)
        {
            dgv.setSelectAll();
            // After checking every row, the last row becomes current.
            dgv.setCurrentRow(m_tabKnobChAnnouncement.Rows.Count - 1);
        }

        private void button_unSelectAll_Click(object sender, EventArgs e)
        {
            dgv.setUnselectAll();
        }

        private void button_multi_Click(object sender, EventArgs e)
        {
            BaseControlDefine.button_multi_Click(button_multi, dgv);
        }

        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected Raldafen.Controls.FoucePanel panel_edit;
        protected System.Windows.Forms.Button button_play;
        protected System.Windows.Forms.Label label_max;
        protected System.Windows.Forms.Button button_add;
        protected System.Windows.Forms.Button button_delete;
        protected System.Windows.Forms.Label label_total;
        protected Raldafen.Controls.FoucePanel panel_dgv;
        public Raldafen.Controls.PPSDataGridView dgv;
        protected System.Windows.Forms.Button button1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        protected Raldafen.Controls.FoucePanel panel_select;
        protected System.Windows.Forms.Button button_unSelectAll;
        protected System.Windows.Forms.Button button_selectAll;
        protected System.Windows.Forms.Label label_allowSelect;
        protected System.Windows.Forms.Label label_select_total;
        protected System.Windows.Forms.Label label_Selected;
        private System.Windows.Forms.DataGridViewImageColumn Column_Flag;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        /// <summary>
        /// Bound to the Status column; updatePlayStatus writes the play icons here.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn Column_PlayFlag;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_VoicePromptAlias;
        /// <summary>
        /// Bound to ID. Its index is the grid's primary key and is what getID reads.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_VoicePromptFileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column_CHVoiceFileName;
        protected System.Windows.Forms.Button button2;
        protected System.Windows.Forms.Button button_multi;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The edit panel holds add, delete, button1 for folder import, play and
        /// multi, and the select panel's button2 also plays. The grid's seven columns bind through
        /// DataPropertyName to the table columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomVoicePromptListControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel_edit = new Raldafen.Controls.FoucePanel();
            this.button_delete = new System.Windows.Forms.Button();
            this.button_add = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button_play = new System.Windows.Forms.Button();
            this.button_multi = new System.Windows.Forms.Button();
            this.label_max = new System.Windows.Forms.Label();
            this.label_total = new System.Windows.Forms.Label();
            this.panel_dgv = new Raldafen.Controls.FoucePanel();
            this.dgv = new Raldafen.Controls.PPSDataGridView();
            this.Column_Flag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column_PlayFlag = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_VoicePromptAlias = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_VoicePromptFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column_CHVoiceFileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_select = new Raldafen.Controls.FoucePanel();
            this.button2 = new System.Windows.Forms.Button();
            this.label_allowSelect = new System.Windows.Forms.Label();
            this.label_select_total = new System.Windows.Forms.Label();
            this.label_Selected = new System.Windows.Forms.Label();
            this.button_unSelectAll = new System.Windows.Forms.Button();
            this.button_selectAll = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.panel_edit.SuspendLayout();
            this.panel_dgv.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
            this.panel_select.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.panel_dgv);
            this.panel_control.Controls.Add(this.panel_edit);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // panel_edit
            // 
            this.panel_edit.Controls.Add(this.button_delete);
            this.panel_edit.Controls.Add(this.button_add);
            this.panel_edit.Controls.Add(this.button1);
            this.panel_edit.Controls.Add(this.button_play);
            this.panel_edit.Controls.Add(this.button_multi);
            this.panel_edit.Controls.Add(this.label_max);
            this.panel_edit.Controls.Add(this.label_total);
            resources.ApplyResources(this.panel_edit, "panel_edit");
            this.panel_edit.Name = "panel_edit";
            // 
            // button_delete
            // 
            resources.ApplyResources(this.button_delete, "button_delete");
            this.button_delete.BackColor = System.Drawing.SystemColors.Control;
            this.button_delete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_delete.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_delete.Name = "button_delete";
            this.button_delete.UseVisualStyleBackColor = false;
            this.button_delete.Click += new System.EventHandler(this.button_delete_Click);
            // 
            // button_add
            // 
            resources.ApplyResources(this.button_add, "button_add");
            this.button_add.BackColor = System.Drawing.SystemColors.Control;
            this.button_add.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_add.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_add.Name = "button_add";
            this.button_add.UseVisualStyleBackColor = false;
            this.button_add.Click += new System.EventHandler(this.button_add_Click);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button_MutiAdd_Click);
            // 
            // button_play
            // 
            resources.ApplyResources(this.button_play, "button_play");
            this.button_play.BackColor = System.Drawing.SystemColors.Control;
            this.button_play.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_play.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_play.Name = "button_play";
            this.button_play.Tag = "Multi";
            this.button_play.UseVisualStyleBackColor = false;
            this.button_play.Click += new System.EventHandler(this.button_play_Click);
            // 
            // button_multi
            // 
            resources.ApplyResources(this.button_multi, "button_multi");
            this.button_multi.BackColor = System.Drawing.SystemColors.Control;
            this.button_multi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_multi.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_multi.Name = "button_multi";
            this.button_multi.Tag = "Multi";
            this.button_multi.UseVisualStyleBackColor = false;
            this.button_multi.Click += new System.EventHandler(this.button_multi_Click);
            // 
            // label_max
            // 
            resources.ApplyResources(this.label_max, "label_max");
            this.label_max.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_max.Name = "label_max";
            // 
            // label_total
            // 
            resources.ApplyResources(this.label_total, "label_total");
            this.label_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_total.Name = "label_total";
            // 
            // panel_dgv
            // 
            this.panel_dgv.Controls.Add(this.dgv);
            this.panel_dgv.Controls.Add(this.panel_select);
            resources.ApplyResources(this.panel_dgv, "panel_dgv");
            this.panel_dgv.Name = "panel_dgv";
            // 
            // dgv
            // 
            this.dgv.AllowUserToAddRows = false;
            this.dgv.AllowUserToDeleteRows = false;
            this.dgv.AllowUserToResizeColumns = false;
            this.dgv.AllowUserToResizeRows = false;
            this.dgv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgv, "dgv");
            this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Flag,
            this.Column_Select,
            this.Column_PlayFlag,
            this.Column_VoicePromptAlias,
            this.Column_ID,
            this.Column_VoicePromptFileName,
            this.Column_CHVoiceFileName});
            this.dgv.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Trebuchet MS", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv.EnableHeadersVisualStyles = false;
            this.dgv.LanguageKey = null;
            this.dgv.MultiSelect = false;
            this.dgv.Name = "dgv";
            this.dgv.RowHeadersVisible = false;
            this.dgv.RowTemplate.Height = 30;
            this.dgv.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv.SetLocation = false;
            // 
            // Column_Flag
            // 
            this.Column_Flag.DataPropertyName = "Flag";
            this.Column_Flag.FillWeight = 40F;
            resources.ApplyResources(this.Column_Flag, "Column_Flag");
            this.Column_Flag.Name = "Column_Flag";
            this.Column_Flag.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Column_Select
            // 
            this.Column_Select.DataPropertyName = "Select";
            this.Column_Select.FalseValue = "false";
            this.Column_Select.FillWeight = 40F;
            resources.ApplyResources(this.Column_Select, "Column_Select");
            this.Column_Select.Name = "Column_Select";
            this.Column_Select.TrueValue = "true";
            // 
            // Column_PlayFlag
            // 
            this.Column_PlayFlag.DataPropertyName = "Status";
            resources.ApplyResources(this.Column_PlayFlag, "Column_PlayFlag");
            this.Column_PlayFlag.Name = "Column_PlayFlag";
            // 
            // Column_VoicePromptAlias
            // 
            this.Column_VoicePromptAlias.DataPropertyName = "VoicePromptAlias";
            resources.ApplyResources(this.Column_VoicePromptAlias, "Column_VoicePromptAlias");
            this.Column_VoicePromptAlias.MaxInputLength = 18;
            this.Column_VoicePromptAlias.Name = "Column_VoicePromptAlias";
            this.Column_VoicePromptAlias.ReadOnly = true;
            this.Column_VoicePromptAlias.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_VoicePromptAlias.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column_ID
            // 
            this.Column_ID.DataPropertyName = "ID";
            resources.ApplyResources(this.Column_ID, "Column_ID");
            this.Column_ID.Name = "Column_ID";
            // 
            // Column_VoicePromptFileName
            // 
            this.Column_VoicePromptFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_VoicePromptFileName.DataPropertyName = "VoicePromptFileName";
            resources.ApplyResources(this.Column_VoicePromptFileName, "Column_VoicePromptFileName");
            this.Column_VoicePromptFileName.Name = "Column_VoicePromptFileName";
            this.Column_VoicePromptFileName.ReadOnly = true;
            // 
            // Column_CHVoiceFileName
            // 
            this.Column_CHVoiceFileName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column_CHVoiceFileName.DataPropertyName = "CHVoiceFileName";
            resources.ApplyResources(this.Column_CHVoiceFileName, "Column_CHVoiceFileName");
            this.Column_CHVoiceFileName.Name = "Column_CHVoiceFileName";
            this.Column_CHVoiceFileName.ReadOnly = true;
            this.Column_CHVoiceFileName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column_CHVoiceFileName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // panel_select
            // 
            this.panel_select.Controls.Add(this.button2);
            this.panel_select.Controls.Add(this.label_allowSelect);
            this.panel_select.Controls.Add(this.label_select_total);
            this.panel_select.Controls.Add(this.label_Selected);
            this.panel_select.Controls.Add(this.button_unSelectAll);
            this.panel_select.Controls.Add(this.button_selectAll);
            resources.ApplyResources(this.panel_select, "panel_select");
            this.panel_select.Name = "panel_select";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.BackColor = System.Drawing.SystemColors.Control;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button2.Name = "button2";
            this.button2.Tag = "Multi";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button_play_Click);
            // 
            // label_allowSelect
            // 
            resources.ApplyResources(this.label_allowSelect, "label_allowSelect");
            this.label_allowSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_allowSelect.Name = "label_allowSelect";
            // 
            // label_select_total
            // 
            resources.ApplyResources(this.label_select_total, "label_select_total");
            this.label_select_total.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_select_total.Name = "label_select_total";
            // 
            // label_Selected
            // 
            resources.ApplyResources(this.label_Selected, "label_Selected");
            this.label_Selected.ForeColor = System.Drawing.SystemColors.WindowText;
            this.label_Selected.Name = "label_Selected";
            // 
            // button_unSelectAll
            // 
            resources.ApplyResources(this.button_unSelectAll, "button_unSelectAll");
            this.button_unSelectAll.BackColor = System.Drawing.SystemColors.Control;
            this.button_unSelectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_unSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_unSelectAll.Name = "button_unSelectAll";
            this.button_unSelectAll.UseVisualStyleBackColor = false;
            this.button_unSelectAll.Click += new System.EventHandler(this.button_unSelectAll_Click);
            // 
            // button_selectAll
            // 
            resources.ApplyResources(this.button_selectAll, "button_selectAll");
            this.button_selectAll.BackColor = System.Drawing.SystemColors.Control;
            this.button_selectAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_selectAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_selectAll.Name = "button_selectAll";
            this.button_selectAll.UseVisualStyleBackColor = false;
            this.button_selectAll.Click += new System.EventHandler(this.button_selectAll_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // CustomVoicePromptListControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "CustomVoicePromptListControl";
            this.Controls.SetChildIndex(this.panel_all, 0);
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.panel_edit.ResumeLayout(false);
            this.panel_edit.PerformLayout();
            this.panel_dgv.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
            this.panel_select.ResumeLayout(false);
            this.panel_select.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
