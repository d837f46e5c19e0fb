/*
 * Shows a fixed list of built-in voice prompts in a grid and lets the user play the selected one.
 * While the shared VoicePlayer reports progress, the row being played shows a play or pause icon.
 * init turns the static m_ListDefaultVoicePrompt into a DataTable, one row per entry, and binds it
 * to the grid, whose key column is ID. The Play button turns the selected row's ID into a file
 * path, stores it in m_playFile and starts the player. The player's start, pause and finish
 * callbacks are moved onto the UI thread and passed to updatePlayStatus, which finds the row by
 * ID; Save changes nothing.
 */
using Ionic.Zip;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.PPSLog;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;
using View.ResourcesDefine;
using View.VoicePlay;

namespace View.VoicePrompt
{
    public partial class DefaultVoicePromptListControl : BasePageControl
    {
        /// <summary>
        /// InitializeComponent must run first because it creates the grid and columns used below.
        /// The handlers attach to the process-wide VoicePlayer singleton, so every instance of this
        /// control receives every start, pause and finish notification.
        /// </summary>
        public DefaultVoicePromptListControl()
        {
            InitializeComponent();
            dgv.Style1();
            SetDgvHeaderStyle();
            dgv.AllowDrop = true;
            dgv.PrimaryKeyColumnIndex = Column_ID.Index;

            VoicePlayer.Instance().playStartEventHandler += new VoicePlayer.NotifyEvent(DefaultAlertToneLsitControl_playStartEventHandler);
            VoicePlayer.Instance().playFinishedEventHandler += new VoicePlayer.NotifyEvent(DefaultAlertToneLsitControl_playFinishedEventHandler);
            VoicePlayer.Instance().pauseEventHandler += new VoicePlayer.NotifyEvent(DefaultAlertToneLsitControl_pauseEventHandler);
        }

        /// <summary>
        /// The player may raise this off the UI thread; BeginInvoke queues a call to this same
        /// method on the UI thread, where the else branch then runs. Unlike the start handler, it
        /// does not compare against m_playFile.
        /// </summary>
        void DefaultAlertToneLsitControl_pauseEventHandler(string filePath)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                    {
                        DefaultAlertToneLsitControl_pauseEventHandler(filePath);
                    }));

            }
            else
            {
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Pause);
            }
        }

        /// <summary>
        /// Same UI-thread hand-off as the pause handler; a finished file clears the row icon back
        /// to the empty bitmap.
        /// </summary>
        void DefaultAlertToneLsitControl_playFinishedEventHandler(string filePath)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    DefaultAlertToneLsitControl_playFinishedEventHandler(filePath);
                }));
            }
            else
            {
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Stop);
            }
        }

        void DefaultAlertToneLsitControl_playStartEventHandler(string filePath)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(delegate
                {
                    DefaultAlertToneLsitControl_playStartEventHandler(filePath);
                }));
            }
            else
            {
                Log.debug("{0}", filePath);
                // Starts of files other than the one this control last requested are ignored, so
                // playback begun by another page does not mark a row here.
                if (filePath != m_playFile)
                    return;
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Playing);
            }
        }

        public override string HelpPage
        {
            get
            {
                return "ChannelAnnouncementSetting.html";
            }
        }
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                { this.Column_VoicePromptAlias, "VoicePromptAlias"},
                { this.Column_VoicePromptFileName, "VoiceFileName"}
            };
        }

        /// <summary>
        /// Each Value becomes the row ID, and each Name is both the alias and the base of the shown
        /// file name. Rows follow list order, not ID order: ID 9 comes second, right after ID 1.
        /// The list is static, so all instances share it.
        /// </summary>
        static List<NameValueVModel> m_ListDefaultVoicePrompt = new List<NameValueVModel>
        {
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_SelectiveCall,Value = "1"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_MultiSelectiveCall,Value = "9"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_MonitorMode,Value = "2"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_MultiMonitorMode,Value = "10"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_NormalScan,Value = "3"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_PriorityScan,Value = "4"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_SilentScan,Value = "5"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_TrunkingTGNormalScan,Value = "6"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_FreeScan,Value = "7"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_TrunkingTGPriorityScan,Value = "8"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_TrunkingTGMonitor,Value = "11"},
            new NameValueVModel {Name = LKeyU4.frmKnobDetailSetting_RadioCompatibleMode,Value = "12"}
        };

        /// <summary>
        /// Returns the list object itself, not a copy, so a caller's changes appear in the next
        /// init.
        /// </summary>
        public static List<NameValueVModel> ListDefaultVoicePrompt
        {
            get { return m_ListDefaultVoicePrompt; }
        }
        public override void init()
        {
            // The column names must match the DataPropertyName values of the designer columns, or
            // the binding will not fill those columns. CHVoiceFileName is never assigned, so it
            // stays empty.
            DataTable table = new DataTable();
            table.Columns.Add("ID");
            table.Columns.Add("VoicePromptAlias");
            table.Columns.Add("VoicePromptFileName");
            table.Columns.Add("CHVoiceFileName");
            table.Columns.Add("Flag", typeof(Image));
            table.Columns.Add("Status", typeof(Image));
            table.Columns.Add("Select");
            DataRow row;

            foreach (var item in m_ListDefaultVoicePrompt)
            {
                row = table.NewRow();
                row["ID"] = item.Value.ToString();
                row["VoicePromptAlias"] = item.Name;
                // The shown file name is only the alias plus ".wav", so an entry named N shows
                // "N.wav". Playback does not use this text; it finds the file from the ID.
                row["VoicePromptFileName"] = string.Format("{0}.wav", item.Name);
                row["Flag"] = PPSDataGridView.Bitmap_Empty;
                row["Select"] = false;
                row["Status"] = PPSDataGridView.Bitmap_Empty;
                table.Rows.Add(row);
            }

            dgv.DataSource = table;
            // The count is read after binding. User-added rows are disabled, so there is no
            // placeholder row, and the current list gives "Total: 12".
            label_total.Text = string.Format("Total: {0}", this.dgv.RowCount);
        }
        public override bool Save()
        {
            return true;
        }
        private void button_play_Click(object sender, EventArgs e)
        {
            dgv.ClearErrorText();
            // MultiSelect is off, so at most one row is selected; with none selected, nothing
            // happens.
            if (this.dgv.SelectedRows != null && this.dgv.SelectedRows.Count > 0)
            {
                String path = PathsManagement.VoicePromptPath(getID(dgv.SelectedRows[0].Index), string.Empty);
                // When no path is found, the error is shown on that row's CHVoiceFileName cell and
                // in a message box, and m_playFile keeps its old value.
                if (string.IsNullOrEmpty(path))
                {
                    string error = "Can not find the File.";
                    dgv.CellErrorText(dgv.SelectedRows[0].Index, Column_CHVoiceFileName.Index, error);
                    PPSMessageBox.PromptInfo(error);
                    return;
                }
                // m_playFile is set before start so that the start callback, which may fire at
                // once, passes the check in the start handler.
                m_playFile = path;
                VoicePlayer.Instance().start(m_playFile);
            }
        }
        string m_playFile = string.Empty;
        // return row id 
        private string getID(int rowIndex)
        {
            return dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString();
        }

        /// <summary>
        /// The row is matched by the file's base name, so a path ending in "9.wav" marks the row
        /// whose ID is "9". Pause maps to the pause icon and Playing to the play icon; Stop and any
        /// other status map to the empty bitmap.
        /// </summary>
        private void updatePlayStatus(string filePath, VoicePlayer.PlayerStatus play)
        {
            string id = System.IO.Path.GetFileNameWithoutExtension(filePath);
            Bitmap bitmap = PPSDataGridView.Bitmap_Empty;
            if (play == VoicePlayer.PlayerStatus.Pause)
            {
                bitmap = PPSDataGridView.Bitmap_Pause;
            }
            else if (play == VoicePlayer.PlayerStatus.Playing)
            {
                bitmap = PPSDataGridView.Bitmap_Play;
            }

            // The selected row is checked first as a quick path; otherwise every row is scanned.
            // Only the first match changes, and with no match the grid is left alone.
            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0)
            {
                if (id == getID(dgv.SelectedRows[0].Index))
                {
                    dgv.Rows[dgv.SelectedRows[0].Index].Cells[Column_PlayFlag.Index].Value = bitmap;
                    return;
                }
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (id == getID(row.Index))
                {
                    dgv.Rows[row.Index].Cells[Column_PlayFlag.Index].Value = bitmap;
                    return;
                }
            }
        }

        /// <summary>
        /// With high contrast on, the header colors are not changed here. The ID and
        /// CHVoiceFileName headers are never recolored.
        /// </summary>
        private void SetDgvHeaderStyle()
        {
            // set dgv header color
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
            // The header colors are applied after the base implementation, so they are set last.
            base.SetHighContrast();
            SetDgvHeaderStyle();
        }
    }
}
