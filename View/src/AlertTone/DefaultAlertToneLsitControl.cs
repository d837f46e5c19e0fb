/*
 * Shows a fixed list of ten built-in alert tones in a grid and lets the user play the selected one
 * through the shared VoicePlayer singleton. init builds a DataTable and binds it to the grid,
 * whose columns match the table's column names. button_play_Click turns the selected row's ID into
 * a file path and starts playback. The player's start, pause and finish events come back through
 * three handlers that move to the UI thread and call updatePlayStatus, which sets the status icon
 * on the row whose ID equals the file name. Save writes nothing and returns true.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using View.VoicePlay;
using PpsLanguage.Properties;
using View.ResourcesDefine;

namespace View.AlertTone
{
    public partial class DefaultAlertToneLsitControl : BasePageControl
    {
        /// <summary>
        /// Path most recently passed to the player by this control; the start handler ignores start
        /// events for any other path. Empty until the first successful click.
        /// </summary>
        private string m_playFile = string.Empty;

        public DefaultAlertToneLsitControl()
        {
            InitializeComponent();

            dgv.Style1();

            SetDgvHeaderStyle();

            this.dgv.AllowDrop = true;

            // The ID column is the grid's key, and updatePlayStatus also matches rows on it.
            this.dgv.PrimaryKeyColumnIndex = this.Column_ID.Index;

            VoicePlayer.Instance().playStartEventHandler += new VoicePlayer.NotifyEvent(DefaultAlertToneLsitControl_playStartEventHandler);
            VoicePlayer.Instance().playFinishedEventHandler += new VoicePlayer.NotifyEvent(DefaultAlertToneLsitControl_playFinishedEventHandler);
            VoicePlayer.Instance().pauseEventHandler += new VoicePlayer.NotifyEvent(DefaultAlertToneLsitControl_pauseEventHandler);
        }

        void DefaultAlertToneLsitControl_pauseEventHandler(string filePath)
        {
            // If the event arrives off the UI thread, BeginInvoke re-posts the same call to the UI
            // thread without blocking the caller; on that second pass InvokeRequired is false and
            // the else branch runs.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => { DefaultAlertToneLsitControl_pauseEventHandler(filePath); }));
            }
            else
            {
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Pause);
            }
        }

        void DefaultAlertToneLsitControl_playFinishedEventHandler(string filePath)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => { DefaultAlertToneLsitControl_playFinishedEventHandler(filePath); }));
            }
            else
            {
                // Stop maps to the empty bitmap in updatePlayStatus, so the row's icon is cleared.
                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Stop);
            }
        }

        void DefaultAlertToneLsitControl_playStartEventHandler(string filePath)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new MethodInvoker(() => { DefaultAlertToneLsitControl_playStartEventHandler(filePath); }));
            }
            else
            {
                // Only start events are filtered by m_playFile; pause and finish events update
                // whatever row matches.
                if (filePath != m_playFile)
                {
                    return;
                }

                updatePlayStatus(filePath, VoicePlayer.PlayerStatus.Playing);
            }
        }

        public override string HelpPage
        {
            get { return "CustomToneSetting.html"; }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string> {
            { Column_ToneAlias, "VoicePromptAlias" },
            { Column_SourceFileName, "VoiceFileName" }
			};
        }

        public override void init()
        {
            DataTable table = new DataTable();

            table.Columns.Add("ID");
            table.Columns.Add("ToneAlias");
            table.Columns.Add("SourceFileName");
            table.Columns.Add("ToneFileName");
            table.Columns.Add("Flag", typeof(Image));
            table.Columns.Add("Status", typeof(Image));
            table.Columns.Add("Select");

            
            //default tone
            DataRow newItem = table.NewRow();
            // The row is added first and filled in place afterwards.
            table.Rows.Add(newItem);
            // IDs 9999 and 10000 keep the two named tones apart from the numbered tones 1 to 8;
            // row order is default, chirp, then Tone 1 to Tone 8.
            newItem["ID"] = "9999";
            newItem["ToneAlias"] = LKeyU4.P_93_DefaultTone;
            newItem["SourceFileName"] = LKeyU4.P_93_DefaultTone;

            //Chirp Tone
            DataRow rowChirp = table.NewRow();
            table.Rows.Add(rowChirp);
            rowChirp["ID"] = "10000";
            rowChirp["ToneAlias"] = "Chirp Tone";
            rowChirp["SourceFileName"] = "Chirp Tone";

            for (int i = 1; i <= 8; i++)
            {
                DataRow newRow = table.NewRow();
                newRow["ID"] = i.ToString();
                newRow["ToneAlias"] = string.Format("Tone {0}", i);
                newRow["SourceFileName"] = string.Format("Tone {0}", i);
                table.Rows.Add(newRow);
            }

            //init flag
            foreach (DataRow row in table.Rows)
            {
                // Both image columns start blank; updatePlayStatus later replaces Status with a
                // play or pause icon.
                row["Flag"] = PPSDataGridView.Bitmap_Empty; 
                row["Select"] = false.ToString();
                row["Status"] = PPSDataGridView.Bitmap_Empty;
            }

            dgv.DataSource = table;
        }

        public override bool Save()
        {
            return true;
        }

        private void button_play_Click(object sender, EventArgs e)
        {
            dgv.ClearErrorText();

            // MultiSelect is off and selection is by full row, so index 0 is the one selected row.
            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0)
            {
                // updatePlayStatus maps a path back to a row by its file name without extension,
                // so the icon finds its row only when that name equals the ID, e.g. ID "3" gives a
                // file named "3".
                string filePath = PathsManagement.AlertTonePath(getID(dgv.SelectedRows[0].Index), "");
                if (string.IsNullOrEmpty(filePath))
                {
                    string message = "Can not find the File.";
                    // The error mark stays on the file-name cell until ClearErrorText runs at the
                    // start of the next click.
                    dgv.CellErrorText(dgv.SelectedRows[0].Index, Column_SourceFileName.Index, message);
                    PPSMessageBox.PromptInfo(message);
                    return;
                }

                // Set before start, so a start event raised for this path passes the check in the
                // start handler.
                m_playFile = filePath;
                VoicePlayer.Instance().start(m_playFile);
            }
        }

        private string getID(int rowIndex)
        {
            // Every row built by init has an ID, so Value is set for those rows.
            return dgv.Rows[rowIndex].Cells[Column_ID.Index].Value.ToString();
        }

        private void updatePlayStatus(string filePath, VoicePlayer.PlayerStatus play)
        {
            // For example, a path ending in "3.wav" gives "3".
            string id = Path.GetFileNameWithoutExtension(filePath);

            //clear the flag
            Bitmap flag = PPSDataGridView.Bitmap_Empty;
            // Any other status, such as Stop, keeps the empty bitmap and so clears the icon.
            if (play == VoicePlayer.PlayerStatus.Pause)
            {
                flag = PPSDataGridView.Bitmap_Pause;
            }
            else if (play == VoicePlayer.PlayerStatus.Playing)
            {
                flag = PPSDataGridView.Bitmap_Play;
            }

            // The selected row is checked first; otherwise all rows are scanned and the first
            // match is updated. If no row matches, nothing changes, and other rows keep their
            // icons.
            if (dgv.SelectedRows != null && dgv.SelectedRows.Count > 0)
            {
                int rowIndex = dgv.SelectedRows[0].Index;
                if (id == getID(rowIndex))
                {
                    dgv.Rows[rowIndex].Cells[Column_PlayFlag.Index].Value = flag;
                    return;
                }
            }

            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (id == getID(row.Index))
                {
                    dgv.Rows[row.Index].Cells[Column_PlayFlag.Index].Value = flag;
                    return;
                }
            }
        }

        private void SetDgvHeaderStyle()
        {
            // In high-contrast mode the header colors are left unchanged; SetHighContrast runs
            // this again after a mode change.
            if (!SystemInformation.HighContrast)
            {
                this.Column_Flag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                this.Column_Select.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                this.Column_PlayFlag.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                this.Column_ToneAlias.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor1;
                this.Column_SourceFileName.HeaderCell.Style.BackColor = PPSDataGridView.HeaderColumnBackColor2;        
            }
        }

        public override void SetHighContrast()
        {
            // The base handling runs first, then the header colors are reapplied.
            base.SetHighContrast();
            this.SetDgvHeaderStyle();
        }
    }
}
