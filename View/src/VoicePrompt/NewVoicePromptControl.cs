/*
 * Adds one voice prompt: the user picks an mp3 or wav file, which is converted into a temporary
 * wav file and can be previewed. init must be called first, because checkData and Save use the
 * row, table, index and database path it stores. checkData checks the alias and the chosen file.
 * Save writes the alias and shown file name into the row, then copies the temporary file to a path
 * built from the row's ID and the database path and deletes the temporary file. m_file holds the
 * temporary file path between browsing, preview and Save.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.PPSLog;
using View.BaseControl;
using View.VoicePlay;
using View.ResourcesDefine;
using PpsLanguage.Properties;
using View.Common;
using Ionic.Zip;
using View.AlertTone;


namespace View.VoicePrompt
{
    public partial class NewVoicePromptControl : BasePageControl
    {
        public NewVoicePromptControl()
        {
            InitializeComponent();
            buttonControl_tone.SettingButton.Click += new EventHandler(SettingButton_Click);
            // The play button is moved out of panel_control into the tone control's setting panel.
            // It sits 10 pixels right of the setting area, at the same vertical position.
            panel_control.Controls.Remove(button_play);
            buttonControl_tone.getSettingPannel().Controls.Add(this.button_play);
            button_play.Location = new Point(this.buttonControl_tone.SettingLocation.X + this.buttonControl_tone.SettingWidth + 10, this.buttonControl_tone.SettingLocation.Y);
        }

        void SettingButton_Click(object sender, EventArgs e)
        {
            ErrorProviderClear();
            // Any preview of the file chosen earlier is stopped before another file is picked.
            if (!string.IsNullOrEmpty(m_file))
                VoicePlayer.Instance().stop(m_file);
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "files (*.mp3;*.wav)|*.mp3;*.wav;";
            DialogResult result = open.ShowDialog();
            // On Cancel, m_file and the shown name keep their old values; a failed conversion also
            // leaves them unchanged.
            if (result == DialogResult.OK)
            {
                string sourceFilePath = open.FileName;

                string toMp3Path = PathsManagement.VoicePromptFileTempPath();
                if (!NewAlertToneControl.toWav(sourceFilePath, toMp3Path))
                {
                    string error = "Unable to analyze file";
                    ErrorProviderAddError(buttonControl_tone, error);
                    PPSMessageBox.PromptInfo(error);
                    return;
                }
                m_file = toMp3Path;
                // The shown name always ends in ".wav", whatever the source type: "intro.mp3" is
                // shown as "intro.wav".
                buttonControl_tone.DefaultText = string.Format("{0}.wav", Path.GetFileNameWithoutExtension(sourceFilePath));
            }
        }

        string m_file = string.Empty;

        private void button_play_Click(object sender, EventArgs e)
        {
            ErrorProviderClear();
            if (string.IsNullOrEmpty(m_file))
            {
                ErrorProviderAddError(buttonControl_tone, LKeyU4.frmChannelAnnouncementSetting_BrowseVoiceFile);
                PPSMessageBox.PromptInfo(LKeyU4.frmChannelAnnouncementSetting_BrowseVoiceFile);
                return;
            }
            VoicePlayer.Instance().start(m_file);
        }

        DataRow m_gRow = null;
        DataTable m_orgGroup = null;
        int m_index = -1;
        string m_dbPath = string.Empty;
        /// <summary>
        /// index is the row's own position in orgGroup, so the duplicate check can skip the row
        /// itself. The file label is reset to "Empty", but m_file is not cleared.
        /// </summary>
        public void init(int index, DataRow gRow, DataTable orgGroup, string dbPath)
        {
            m_gRow = gRow;
            m_index = index;
            m_orgGroup = orgGroup;
            m_dbPath = dbPath;
            textBoxControl_Alias.SettingTextBox.Text = gRow["VoicePromptAlias"].ToString();
            buttonControl_tone.DefaultText = "Empty";
        }

        /// <summary>
        /// Returns an empty string when everything is valid. A blank alias returns at once;
        /// otherwise a duplicate alias and a missing file are both marked. If both fail, the
        /// returned text is the missing-file message, because it is assigned last.
        /// </summary>
        public string checkData()
        {
            ErrorProviderClear();
            string returnStr = string.Empty;
            if (string.IsNullOrWhiteSpace(textBoxControl_Alias.SettingTextBox.Text))
            {
                returnStr = "Please input alias for the selected voice prompt file.";
                ErrorProviderAddError(textBoxControl_Alias.SettingTextBox, returnStr);
                return returnStr;
            }
            if (this.m_orgGroup != null)
            {
                int sameNameIndex = CommonFunction.FindRowIndexWithSameName(this.textBoxControl_Alias.SettingTextBox.Text, this.m_orgGroup, "VoicePromptAlias", this.m_index);

                if (sameNameIndex > -1)
                {
                    returnStr = LKeyU4.P_84_AliasExist;

                    ErrorProviderAddError(this.textBoxControl_Alias.SettingTextBox, returnStr);
                }
            }
            if (string.IsNullOrEmpty(m_file))
            {
                returnStr = LKeyU4.frmChannelAnnouncementSetting_BrowseVoiceFile;
                ErrorProviderAddError(buttonControl_tone, returnStr);
            }
            return returnStr;
        }

        public override bool Save()
        {
            // Save does not call checkData, and it writes the alias and file name into the row
            // before the copy is tried.
            if (!string.IsNullOrEmpty(m_file))
                VoicePlayer.Instance().stop(m_file);
            m_gRow["VoicePromptAlias"] = textBoxControl_Alias.SettingTextBox.Text;
            m_gRow["VoicePromptFileName"] = buttonControl_tone.DefaultText;
            try
            {
                // The target path comes from the row's ID and the database path given to init;
                // File.Copy with true overwrites an existing file. After the delete, m_file still
                // holds the path of the removed temporary file.
                string toFilePath = PathsManagement.VoicePromptPath(m_gRow["ID"].ToString(), m_dbPath);
                File.Copy(m_file, toFilePath, true);
                File.Delete(m_file);
            }
            catch (Exception ex)
            {
                // A failed copy or delete is logged and Save returns false, so the dialog stays
                // open and the row is not added.
                Log.exceptionToLog(ex);
                return false;
            }
            return true;
        }
    }
}
