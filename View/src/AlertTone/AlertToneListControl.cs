/*
 * Lists, edits and picks custom alert tones kept in a SQLite database, which is either the shared
 * public store or one tied to a profile path. `init` or `Newinit` has to run before any handler,
 * because they all read `m_tabCustomAlertTone` and `m_profileDB`. `Newinit` loads the table, adds
 * the display-only Flag, Status and Select columns and binds it to the grid. Adding, pasting,
 * adding from resources and folder import all give a row a new GUID as its ID and put its audio at
 * the path `PathsManagement.AlertTonePath` builds from that ID. That is why the handlers for the
 * shared `VoicePlayer` can match a reported file name back to a row to set its play icon.
 * `SelectModeInit` turns the same grid into a checkbox picker whose ticked rows `GetSelectTab`
 * returns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using View.BaseControl;
using Raldafen.Controls;
using View.Common;
using View.GroupSetting;
using View.VoicePlay;
using Raldafen.SQLite;
using View.ResourcesDefine;
using View.EditProfileUI;

namespace View.AlertTone
{
    /// <summary>
    /// 用户自定义提示音列表
    /// </summary>
    public partial class AlertToneListControl : BasePageControl
    {
        /// <summary>
        /// 是否是编辑模式
        /// </summary>
        private bool m_isEditMode;

        /// <summary>
        /// 自定义提示音表
        /// </summary>
        private DataTable m_tabCustomAlertTone;

        /// <summary>
        /// 一个提示音组最多的自定义提示音数量
        /// </summary>
        private int MaxCount;

        /// <summary>
        /// 播放文件路径
        /// </summary>
        private string m_playFile;

        /// <summary>
        /// 构造函数
        /// </summary>
        public AlertToneListControl()
        {
            // The control starts in edit mode, and only `SelectModeInit` turns that off;
            // `MaxCount` is the row cap that every add path checks, e.g. 100 rows disables Add.
            m_isEditMode = true;
            m_tabCustomAlertTone = null;
            MaxCount = 100;
            m_playFile = string.Empty;

            InitializeComponent();

            dgv.Style1();
            SetDgvHeaderStyle();

            dgv.AllowDrop = true;//允许拖拽文件

            // The grid keys its rows on the ID column, which is also the audio file's base name;
            // the alias column is the only user-editable text, until `SelectModeInit` makes it
            // read-only again.
            dgv.PrimaryKeyColumnIndex = Column_ID.Index;
            dgv.CharacterManageColumnIndexList.Add(Column_ToneAlias.Index);
            Column_ToneAlias.ReadOnly = false;

            // The player is a shared singleton, so each of the three handlers checks
            // `InvokeRequired` and marshals to the UI thread before touching grid cells.
            VoicePlayer.Instance().playStartEventHandler += DefaultAlertToneLsitControl_playStartEventHandler;
            VoicePlayer.Instance().playFinishedEventHandler += DefaultAlertToneLsitControl_playFinishedEventHandler;
            VoicePlayer.Instance().pauseEventHandler += DefaultAlertToneLsitControl_pauseEventHandler;
           
            dgv.initContextMenu(true, true);
            dgv.AddMenuItem.Click += button_add_Click;
            dgv.DeleteMenuItem.Click += button_delete_Click;
            // The grid's own copy handler is swapped for `CopyMenuItem_Click`, so the clipboard
            // holds whole table rows plus each tone's audio path, which is what
            // `PasteMenuItem_Click` expects.
            dgv.CopyMenuItem.Click -= dgv.copyMenuItem_Click;
            dgv.CopyMenuItem.Click += CopyMenuItem_Click;
            dgv.PasteMenuItem.Click += PasteMenuItem_Click;

            UpdateControlPosition(panel_edit, false);
        }

        /// <summary>
        /// 粘贴
        /// </summary>
        private void PasteMenuItem_Click(object sender, EventArgs e)
        {
            
            // Acts only when `CopyPasteFunction` holds data stored under this table's name, as
            // `CopyMenuItem_Click` sets it.
            if (CopyPasteFunction.hadBoardData(m_tabCustomAlertTone.TableName))
            {
                // Nothing is pasted at the cap; below it the loop stops once the table reaches
                // `MaxCount`, so with 98 rows and 5 copied rows only 2 are added.
                if (dgv.RowCount >= MaxCount)
                {
                 return;
                }
                List<DataTable> dataList = CopyPasteFunction.getBoardDataList(this.m_tabCustomAlertTone.TableName);
                // Only the first table in the list is used, and it needs a ToneFileName column
                // because each row's audio is read from that path.
                if (dataList == null || dataList.Count <= 0 || dataList[0].Rows.Count <=0||!dataList[0].Columns.Contains("ToneFileName"))
                {
                    return;
                }
                DataTable copyTab = dataList[0];
              
                foreach (DataRow dr in copyTab.Rows)
                {
                    string path = dr["ToneFileName"].ToString();
                    // Rows whose audio file no longer exists are skipped without a message.
                    if (!File.Exists(path))
                    {
                        continue;
                    }
                    DataRow newDr = m_tabCustomAlertTone.NewRow();

                    // After copying every value, the ID, file path and alias are replaced, so the
                    // pasted tone gets its own GUID and its own copy of the audio instead of
                    // sharing the source row's.
                    GroupList.CopyRow(newDr, dr);

                    //重新设置ID
                    string ID = System.Guid.NewGuid().ToString();
                    newDr["ID"] = ID;
                    //重新设置提示音名称
                    string fileName = PathsManagement.AlertTonePath(ID, m_profileDB.ConnectionString);
                    File.Copy(path, fileName, true);
                    // `GetNextName` picks an alias built on "Custom Tone" that the table does not
                    // already hold; rows added earlier in this loop are already in the table, so
                    // they count too.
                    newDr["ToneAlias"] = CommonFunction.GetNextName("Custom Tone", m_tabCustomAlertTone, "ToneAlias", false);
                    newDr["ToneFileName"] = fileName;

               

                    m_tabCustomAlertTone.Rows.Add(newDr);

                    if (m_tabCustomAlertTone.Rows.Count >= MaxCount)
                    {
                        break;
                    }
                }
                // Selects the last row, where the new rows were appended.
                dgv.setCurrentRow(m_tabCustomAlertTone.Rows.Count - 1);
                updateDgvToolBar();
            }
        }

        /// <summary>
        /// 复制
        /// </summary>
        private void CopyMenuItem_Click(object sender, EventArgs e)
        {

            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0)
            {
                DataTable copyTab = m_tabCustomAlertTone.Clone();
                // Rows are taken in on-screen order, so a paste appends them in the same order as
                // shown.
                foreach (DataGridViewRow row in dgv.SelectedRows.Cast<DataGridViewRow>().OrderBy(rr => rr.Index))
                {
                    string path = PathsManagement.AlertTonePath(row.Cells[Column_ID.Index].Value.ToString(), m_profileDB.ConnectionString);
                  
                    DataRow newDr = copyTab.NewRow();
                    copyTab.Rows.Add(newDr);
                    // The values come from the table row at the grid row's index, so this depends
                    // on grid rows staying in table order.
                    newDr.ItemArray = m_tabCustomAlertTone.Rows[row.Index].ItemArray;
                    // The absolute audio path is written over ToneFileName, because
                    // folder-imported rows store an empty string there and paste reads the file
                    // from this column.
                    newDr["ToneFileName"] = path;
                   
                }

                List<DataTable> dataList = new List<DataTable>();
                dataList.Add(copyTab);
                // Stored under the table name, which is the key that `PasteMenuItem_Click` checks
                // for.
                CopyPasteFunction.setBoardData(this.m_tabCustomAlertTone.TableName, dataList);
            }
        }

    
   
   
        public override string HelpPage
        {
            get { return @"CustomToneSetting.html"; }
        }
        /// <summary>
        /// Links the alias and source-file columns to their help-page keys.
        /// </summary>
        protected override Dictionary<Object, string> createHelpKey()
        {
            return new Dictionary<object, string>() { { Column_ToneAlias, "VoicePromptAlias" }, {Column_SourceFileName,"VoiceFileName" } };
        }
        #region IControl

        /// <summary>
        /// 初始化
        /// </summary>
        public override void init()
        {
            // Without a profile path, the control edits the shared public tone store.
            Newinit(null);
        }
        /// <summary>
        /// A null path opens the public store; any other path opens that profile's store and also
        /// turns Add into a two-item menu.
        /// </summary>
        public void Newinit(string ProfileDBPath)
        {
            if (ProfileDBPath == null)
            {
                m_profileDB = new SQLiteDataBase(PathsManagement.PublicAlertToneSourcePath());
            }
            else
            {
                m_profileDB = new SQLiteDataBase(PathsManagement.ProfileAlertToneSourcePath(ProfileDBPath));
                // Add's click no longer opens the new-tone dialog straight away; a mouse click
                // shows the menu from `button_add_MouseClick` instead.
                button_add.Click -= button_add_Click;
                button_add.MouseClick+=button_add_MouseClick;
            }
            // If the database has no such table, an empty one is built with the four stored
            // columns, so the rest of the code can rely on their names.
            m_tabCustomAlertTone = m_profileDB.GetTableByName(@"tabCustomAlertTone");
            if (m_tabCustomAlertTone==null)
            {
            m_tabCustomAlertTone = new DataTable("tabCustomAlertTone");
                  m_tabCustomAlertTone.Columns.Add("ID");
            m_tabCustomAlertTone.Columns.Add("ToneAlias");
            m_tabCustomAlertTone.Columns.Add("SourceFileName");
            m_tabCustomAlertTone.Columns.Add("ToneFileName");
            }
            // These three columns exist only for display and selection; every loaded row starts
            // with empty icons and Select set to false.
            m_tabCustomAlertTone.Columns.Add("Flag", typeof(Image));
            m_tabCustomAlertTone.Columns.Add("Status", typeof(Image));
            m_tabCustomAlertTone.Columns.Add("Select");
            foreach (DataRow dr in m_tabCustomAlertTone.Rows)
            {
                dr["Flag"] = PPSDataGridView.Bitmap_Empty;
                dr["Select"] = false;
                dr["Status"] = PPSDataGridView.Bitmap_Empty;
            }
          
            dgv.DataSource = m_tabCustomAlertTone;
            updateDgvToolBar();
        }

        void button_add_MouseClick(object sender, MouseEventArgs e)
        {
            // The menu items are built only on the first click and reused after that; the menu
            // opens at the cursor position, taken relative to the button.
            if (contextMenuStrip1.Items.Count==0)
            {
            ToolStripMenuItem t1 = new ToolStripMenuItem("Add a Alert Tone", null, button_add_Click);
            t1.ForeColor = System.Drawing.SystemColors.WindowText;
            contextMenuStrip1.Items.Add(t1);
            t1.Visible = true;
            ToolStripMenuItem t2 = new ToolStripMenuItem("Add Alert Tone from Resources", null, button_add_System_Click);
            t2.ForeColor = System.Drawing.SystemColors.WindowText;
            contextMenuStrip1.Items.Add(t2);
            t2.Visible = true;
            }
            Point p = this.button_add.PointToClient(Cursor.Position);
            contextMenuStrip1.Show(this.button_add, p);
        }
        void button_add_System_Click(object sender, EventArgs e)
        {
            // The dialog is told how many tones still fit, e.g. 100 - 97 = 3.
            AddAlertToneForm f = new AddAlertToneForm(MaxCount - m_tabCustomAlertTone.Rows.Count);
            if (f.ShowDialog() == DialogResult.OK)
            {
                // The dictionary is used as a set of aliases already in the table; its values are
                // always null.
                Dictionary<string, string> hasAddedMap = new Dictionary<string, string>();//保存已经添加过的提示音名称
                foreach (DataRow dr in m_tabCustomAlertTone.Rows)
                {
                    string name = dr["ToneAlias"].ToString();
                    if (!hasAddedMap.ContainsKey(name))
                    {
                        hasAddedMap.Add(name, null);
                    }
                }

                foreach (DataRow dr in f.SelectTab.Rows)
                {

                    string ID = dr["ID"].ToString();
                    // The source audio is found by the resource row's ID in the public store, then
                    // copied under a new GUID into this control's store.
                    string oldFileName = PathsManagement.AlertTonePath(ID, PathsManagement.PublicAlertToneSourcePath());
                    string newID = System.Guid.NewGuid().ToString();

                    // The row is added even when the source file is missing; only the copy is
                    // skipped.
                    if (File.Exists(oldFileName))
                    {
                        string newName = PathsManagement.AlertTonePath(newID, m_profileDB.ConnectionString);
                        File.Copy(oldFileName, newName, true);
                    }
                    // A clashing alias is replaced by the next free "Custom Tone" name, and every
                    // alias is added to the set, so two chosen rows with the same alias do not
                    // both keep it.
                    if (hasAddedMap.ContainsKey(dr["ToneAlias"].ToString()))
                    {
                        dr["ToneAlias"] = CommonFunction.GetNextName("Custom Tone", m_tabCustomAlertTone, "ToneAlias", false);
                    }
                    hasAddedMap.Add(dr["ToneAlias"].ToString(), null);

                    DataRow newDr = m_tabCustomAlertTone.NewRow();
                    // All values are copied, then the ID is set to `newID` so it matches the
                    // copied file's name, and both icons are reset.
                    newDr.ItemArray = dr.ItemArray;
                    newDr["ID"] = newID;
                    newDr["Flag"] = PPSDataGridView.Bitmap_Empty;
                    newDr["Status"] = PPSDataGridView.Bitmap_Empty;
                    m_tabCustomAlertTone.Rows.Add(newDr);
                }
                dgv.setCurrentRow(m_tabCustomAlertTone.Rows.Count - 1);
                updateDgvToolBar();
            }
            // The dialog is disposed whether or not it returned OK.
            f.Dispose();
        }
        /// <summary>
        /// 根据编辑模式来更新控件状态
        /// </summary>
        protected virtual void updateDgvToolBar()
        {
            // In edit mode, Add stays enabled below `MaxCount`, Delete while any row exists, and
            // the context-menu items follow the buttons; e.g. 100 rows shows "Total : 100" with
            // Add off.
            if (m_isEditMode)
            {
                button_add.Enabled = dgv.RowCount < MaxCount;
                button_delete.Enabled = dgv.RowCount > 0;

                dgv.AddMenuItem.Enabled = button_add.Enabled;
                dgv.DeleteMenuItem.Enabled = button_delete.Enabled;
                label_max.Text = string.Format("Max : {0}", MaxCount);
                label_total.Text = string.Format("Total : {0}", dgv.RowCount);
            }
            else
            {
                // In selection mode only the ticked-row count shown by the grid is refreshed.
                int selectedCount = dgv.getCheckSelectRowCount();
                label_Selected.Text = string.Format("Selected : {0}", selectedCount);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <returns></returns>
        public override bool Save()
        {
            // On success the table name is passed to `EditProfileController`; on failure an error
            // box is shown. Either way the result goes back to the caller.
            bool succeed = m_profileDB.SaveDataTableEx(m_tabCustomAlertTone, false);

            if (succeed)
                EditProfileController.Instance().notifyResourceChanged(m_tabCustomAlertTone.TableName);
            else
                PPSMessageBox.Error(PpsLanguage.Properties.LKeyU4.P_21_SaveFailed);

            return succeed;
        }

        #endregion

        #region 选中，取消选中

        /// <summary>
        /// 获取指定行的ID值
        /// </summary>
        /// <param name="rowIndex"></param>
        /// <returns></returns>
        private string getID(int rowIndex)
        {
            // The row's ID string, which is also the base file name used for its audio path.
            return dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString();
        }

        private void updatePlayStatus(string filePath, VoicePlayer.PlayerStatus play)
        {
            // Play events carry a full path; its name without extension is compared with row IDs.
            // Pause sets the pause icon, Playing sets the play icon, and any other status sets the
            // empty icon.
            string filename = Path.GetFileNameWithoutExtension(filePath);
            Bitmap image = PPSDataGridView.Bitmap_Empty;
            if (play == VoicePlayer.PlayerStatus.Pause)
                image = PPSDataGridView.Bitmap_Pause;
            else if (play == VoicePlayer.PlayerStatus.Playing)
                image = PPSDataGridView.Bitmap_Play;
            
            // The selected row is checked first; otherwise every row is scanned, and only the
            // first row with a matching ID is updated.
            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0)
            {
                if (filename == getID(dgv.SelectedRows[0].Index))
                {
                    dgv.Rows[dgv.SelectedRows[0].Index].Cells[Column_PlayFlag.Index].Value = image;
                    return;
                }
            }

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (filename == getID(row.Index))
                {
                    dgv.Rows[row.Index].Cells[Column_PlayFlag.Index].Value = image;
                    return;
                }
            }
            if (play == VoicePlayer.PlayerStatus.Stop)
                if (m_playFile == filePath)
                    m_playFile = string.Empty;
        }

        void DefaultAlertToneLsitControl_pauseEventHandler(string filePath)
        {
            // `BeginInvoke` queues the update on the UI thread without blocking the player's
            // caller.
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Pause);

                }));
            else
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Pause);
        }

        void DefaultAlertToneLsitControl_playFinishedEventHandler(string filePath)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Stop);

                }));
            else
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Stop);
        }

        void DefaultAlertToneLsitControl_playStartEventHandler(string filePath)
        {
            if (this.InvokeRequired)
                this.BeginInvoke(new MethodInvoker(() =>
                {
                    // Start events for any path other than the one this control started are
                    // ignored; the check runs on the UI thread, where `m_playFile` is written.
                    if (filePath != m_playFile)
                        return;
                    updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Playing);
                }));
            else
            {
                if (filePath != m_playFile)
                    return;
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Playing);
            }
        }
        #endregion

        #region 播放

        /// <summary>
        /// 试听
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_play_Click(object sender, EventArgs e)
        {
            // The tone's path is rebuilt from the selected row's ID rather than read from
            // ToneFileName, which folder import leaves empty.
            dgv.ClearErrorText();
            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0)
            {
                string path = PathsManagement.AlertTonePath(getID(dgv.SelectedRows[0].Index), m_profileDB.ConnectionString);
                // An empty path puts an error on the source-file cell and shows a message instead
                // of playing.
                if (string.IsNullOrEmpty(path))
                {
                    string ErrorText = "Can not find the File.";
                    dgv.CellErrorText(dgv.SelectedRows[0].Index, Column_SourceFileName.Index, ErrorText);
                    PPSMessageBox.PromptInfo(ErrorText);

                    return;
                }
                // The path is stored before `start`, so the start handler recognises this file.
                m_playFile = path;
                VoicePlayer.Instance().start(m_playFile);
            }
        }

        #endregion

        #region 增加＼删除＼复制

        /// <summary>
        /// 增加提示音
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_add_Click(object sender, EventArgs e)
        {
            ErrorProviderClear();
            // This check covers callers such as the context menu; `updateDgvToolBar` also disables
            // the button at the cap.
            if (dgv.RowCount == MaxCount)
            {
                string message = "The maximum limit has been reached, unable to add.";
                ErrorProviderAddError(dgv, message);
                PPSMessageBox.PromptInfo(message);

                return;
            }

            // The row is prepared but not yet added; the dialog receives the row, the table and
            // the connection string, and the row joins the table only on OK.
            DataRow row = m_tabCustomAlertTone.NewRow();
            row["Flag"] = PPSDataGridView.Bitmap_Empty;
            row["Select"] = false;
            row["Status"] = PPSDataGridView.Bitmap_Empty;
            row["ID"] = System.Guid.NewGuid().ToString();
            row["ToneAlias"] = CommonFunction.GetNextName("Custom Tone", m_tabCustomAlertTone, "ToneAlias", false);
            row["SourceFileName"] = "";
            row["ToneFileName"] = "";

            NewAlertToneForm form = new NewAlertToneForm(-1, row, m_tabCustomAlertTone, m_profileDB.ConnectionString);
            form.StartPosition = FormStartPosition.CenterParent;
            if (form.ShowDialog() == DialogResult.OK)
            {
                m_tabCustomAlertTone.Rows.Add(row);
                dgv.setCurrentRow(m_tabCustomAlertTone.Rows.Count - 1);
                updateDgvToolBar();
            }
            form.Dispose();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_delete_Click(object sender, EventArgs e)
        {
            if (dgv.SelectedRows.Count <= 0)
                return;

            // Goes on only when the shared delete confirmation returns true.
            if (!BaseControlDefine.button_delete_Click(null, null))
                return;

            // The selected rows are snapshotted into a list before anything is removed.
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow dgvRow in dgv.SelectedRows)
            {
               
                rows.Add(dgvRow);
            }

            // The files must be deleted first, because `delete` reads each ID from its grid row,
            // and those rows are gone after `DeleteRows`.
            delete(rows);
            dgv.DeleteRows(rows);
            updateDgvToolBar();
        }

        /// <summary>
        /// 删除提示音
        /// </summary>
        /// <param name="deleteList"></param>
        private void delete(List<DataGridViewRow> deleteList)
        {
            foreach (DataGridViewRow dgvRow in deleteList)
            {
                string filePath = PathsManagement.AlertTonePath(getID(dgvRow.Index), m_profileDB.ConnectionString);
                if (File.Exists(filePath))
                {
                    // Playback of that file is stopped before the file is deleted.
                    VoicePlayer.Instance().stop(filePath);
                    File.Delete(filePath);
                }
            }
        }

        #endregion
        /// <summary>
        /// 设置表格的颜色
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            // Under high contrast the header colours are left alone; otherwise the first four
            // columns get one colour and the source-file column another.
            if (!SystemInformation.HighContrast)
            {
                Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_PlayFlag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_ToneAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                Column_SourceFileName.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;
            }
        }

        #region 高对比度
        /// <summary>
        /// 设置高对比度
        /// </summary>
        public override void SetHighContrast()
        {
            // The header colours are reapplied after the grid's own high-contrast change.
            base.SetHighContrast();
            dgv.SetHighContrast();
            SetDgvHeaderStyle();
        }

        #endregion

        #region 选择相关

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_selectAll_Click(object sender, EventArgs e)
        {
            dgv.setSelectAll();

            //强行更新一下勾选状态的显示，否则在界面的表现就是全选添加的时候显示为未添加，后来通过刷新，或者点击到其他列才会显示的选中
            //从用户角度看起来会比较难理解
            if (dgv.RowCount > 0)
                dgv.UpdateCellValue(Column_Select.Index, dgv.RowCount - 1);
        }

        /// <summary>
        /// 全不选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_unSelectAll_Click(object sender, EventArgs e)
        {
            dgv.setUnselectAll();
        }

        /// <summary>
        /// 多选批量增加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_multiAdd_Click(object sender, EventArgs e)
        {
            // Imports the .mp3 and .wav files directly inside the chosen folder, not its
            // subfolders, until the table reaches `MaxCount`.
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.Description = "Please select the file path";
            if (fbd.ShowDialog() == DialogResult.OK)
            {
                string path = fbd.SelectedPath;
                fbd.Dispose();

                DirectoryInfo folder = new DirectoryInfo(path);

                string errorList = "";

                //将文件转码为Wav格式后拷贝至指定目录
                FileInfo[] files = folder.GetFiles();
                foreach (FileInfo file in files)
                {
                    if (m_tabCustomAlertTone.Rows.Count >= MaxCount)
                    {
                        break;
                    }
                    // The extension check ignores case, so ".MP3" and ".mp3" are both accepted.
                    if (file.Extension.ToLower().Equals(".mp3") || file.Extension.ToLower().Equals(".wav"))
                    {
                        string fileName = file.FullName;

                        
                        string tempPath = PathsManagement.VoicePromptFileTempPath();
                        // Each file is converted to WAV at a temporary path; a file that fails has
                        // its name collected, the temporary file is deleted, and the loop moves
                        // on.
                        if (!NewAlertToneControl.toWav(fileName, tempPath))
                        {
                            errorList += file.Name + Environment.NewLine;
                            File.Delete(tempPath);
                            continue;
                        }

                        DataRow dr = m_tabCustomAlertTone.NewRow();
                        dr["Flag"] = PPSDataGridView.Bitmap_Empty;
                        dr["Select"] = false;
                        dr["Status"] = PPSDataGridView.Bitmap_Empty;
                        dr["ID"] = System.Guid.NewGuid().ToString();
                        dr["ToneAlias"] = CommonFunction.GetNextName("Custom Tone", m_tabCustomAlertTone, "ToneAlias", false);
                        dr["SourceFileName"] = file.Name;
                        // ToneFileName is left empty; the audio sits at the path built from the
                        // new ID, which is how play, copy and delete find it.
                        dr["ToneFileName"] = "";

                        string newFileName = PathsManagement.AlertTonePath(dr["ID"].ToString(), m_profileDB.ConnectionString);
                        File.Copy(tempPath, newFileName, true);
                        File.Delete(tempPath);
                        m_tabCustomAlertTone.Rows.Add(dr);

                        updateDgvToolBar();
                    }
                }

                if (errorList != "")
                {
                    // The `Replace` strips the newlines between names, so failures "a.mp3" and
                    // "b.wav" show as "a.mp3b.wav" under the heading line.
                    errorList = "Unable to analyze file" + Environment.NewLine + errorList.Replace(Environment.NewLine, "");
                    PPSMessageBox.PromptInfo(errorList);
                }
            }
        }
        /// <summary>
        /// 获取选择的表
        /// </summary>
        /// <returns></returns>
        public DataTable GetSelectTab()
        {
            // The cloned schema receives every row whose Select value converts to true; the
            // "true"/"false" strings from the checkbox column convert too.
            DataTable SelectTab = m_tabCustomAlertTone.Clone();
            foreach (DataRow item in m_tabCustomAlertTone.Rows)
            {
                if (Convert.ToBoolean(item["Select"]))
                {
                    DataRow newRow = SelectTab.NewRow();
                    newRow.ItemArray = item.ItemArray;
                    SelectTab.Rows.Add(newRow);
                }
            }
            ErrorProviderClear();
            // With nothing ticked, an error and a message are shown, but an empty table is still
            // returned, so callers have to check its row count.
            if (SelectTab.Rows.Count==0)
            {
              
                 ErrorProviderAddError(dgv, PpsLanguage.Properties.LKeyU4.P_AtLeastOneItem);
                PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.P_AtLeastOneItem);
                
            }
            return SelectTab;
        }
        /// <summary>
        /// 选择选择模式
        /// </summary>
        public void SelectModeInit(int MaxSelectCount)
        {
            // Switches the control to picking: the edit panel is hidden, the Select column is
            // shown and handed to the grid with the given limit, and the alias column is locked.
            m_isEditMode = false;
            panel_select.Visible = true;
            panel_edit.Visible = false;
            Column_Select.Visible = true;
            dgv.setSelectCheckColumn(Column_Select);
            dgv.MaxSelectedCount = MaxSelectCount;
            // Each tick raises `selectEvent`, which refreshes the "Selected" label through
            // `updateDgvToolBar`.
            dgv.selectEvent += selectEventHandler;
            Column_ToneAlias.ReadOnly = true;
            label_allowSelect.Text = string.Format("Max Select:{0}", MaxSelectCount);
            // The total is taken once, at the time of this call.
            label_select_total.Text = string.Format("Total: {0}", dgv.RowCount);
        }

        private void selectEventHandler(object sender, DataGridViewCellEventArgs e)
        {
            updateDgvToolBar();
        }
        #endregion

        private void button_multi_Click(object sender, EventArgs e)
        {
            // The multi-select toggle is handled by the shared `BaseControlDefine` helper for this
            // grid.
            BaseControlDefine.button_multi_Click(button_multi, dgv);
        }
    }
}
