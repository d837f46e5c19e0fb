/*
 * Page for adding one custom alert tone. The user picks an MP3 or WAV file, which toWav converts
 * to an 8 kHz, 16-bit mono WAV at a temporary path; the user can then play it back and give it an
 * alias. init must be called first with the tone's row, the table of existing tones and the
 * profile path. checkData then validates the alias and the file, and Save writes the alias and
 * source name into the row and moves the converted file to a path built from the row's ID. m_file
 * holds the temporary WAV path and stays empty until a conversion succeeds, which is what
 * checkData, Save and button_play test.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using NAudio.Wave;
using View.ResourcesDefine;
using View.VoicePlay;

namespace View.AlertTone
{
    public class NewAlertToneControl : View.BaseControl.BasePageControl
    {
        private View.BaseControl.ParameterButtonControl buttonControl_tone;
        private View.BaseControl.ParameterTextBoxControl textBoxControl_Alias;
        private Button button_play;
        private View.BaseControl.ParameterHeaderControl parameterHeaderControl1;
        private View.BaseControl.StepNoteControl stepNoteControl1;

        /// <summary>
        /// Set by init: the tone's row, the table of all tones used for the duplicate-alias check,
        /// the index passed to that check, and the profile path used to build the tone's final
        /// location.
        /// </summary>
        DataRow m_gRow = null;
        DataTable m_orgGroup = null;
        int m_index = -1;
        /// <summary>
        /// Path of the converted temporary WAV; empty until SettingButton_Click converts a file
        /// successfully.
        /// </summary>
        string m_file = string.Empty;
        string m_dbPath = string.Empty;

        private System.ComponentModel.IContainer components = null;

        public NewAlertToneControl()
        {
            InitializeComponent();
            this.buttonControl_tone.SettingButton.Click += new System.EventHandler(this.SettingButton_Click);

            //添加声音播放按键到设置按键面板上,而不是公共panel_control
            this.panel_control.Controls.Remove(this.button_play);
            this.buttonControl_tone.getSettingPannel().Controls.Add(this.button_play);
            // Places the moved play button 10 px to the right of the browse button, on the same
            // row.
            this.button_play.Location = new System.Drawing.Point(buttonControl_tone.SettingLocation.X+buttonControl_tone.SettingWidth+10,buttonControl_tone.SettingLocation.Y);
        }

        private void SettingButton_Click(object sender, EventArgs e)
        {
            ErrorProviderClear();
            // Stops playback of the previously converted file before a new conversion writes to
            // the temporary path.
            if (!String.IsNullOrEmpty(m_file))
                VoicePlayer.Instance().stop(m_file);
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "files (*.mp3;*.wav)|*.mp3;*.wav;";
            DialogResult dr = ofd.ShowDialog();
            if (dr == DialogResult.OK)
            {
                String file = ofd.FileName;
                String Newfile = PathsManagement.AlertToneFileTempPath();

                // On failure m_file keeps its previous value, so an earlier successful conversion
                // stays selected; on success the shown name is the source's base name with .wav,
                // e.g. ring.mp3 is shown as ring.wav.
                if (!toWav(file, Newfile))
                {
                    String content = "Unable to analyze file";
                    ErrorProviderAddError(this.buttonControl_tone, content);
                    Raldafen.Controls.PPSMessageBox.PromptInfo(content);
                }
                else
                {
                    this.m_file = Newfile;
                    this.buttonControl_tone.DefaultText = string.Format("{0}.wav", Path.GetFileNameWithoutExtension(file));
                }
            }
        }

        private void button_play_Click(object sender, EventArgs e)
        {
            ErrorProviderClear();
            if (String.IsNullOrEmpty(this.m_file))
            {
                this.ErrorProviderAddError(this.buttonControl_tone, PpsLanguage.Properties.LKeyU4.frmCustomToneSetting_BrowseToneFile);
                Raldafen.Controls.PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.frmCustomToneSetting_BrowseToneFile);
            }
            else
            {
                VoicePlayer.Instance().start(this.m_file);
            }
        }

        /// <summary>
        /// Must run before the page is used: binds the row to fill in and shows its current alias;
        /// the tone button reads Empty because m_file is still empty.
        /// </summary>
        public void init(int index, DataRow gRow, DataTable orgGroup, String dbPath)
        {
            m_gRow = gRow;
            m_index = index;
            this.m_orgGroup = orgGroup;
            this.m_dbPath = dbPath;

            this.textBoxControl_Alias.SettingTextBox.Text = gRow["ToneAlias"].ToString();
            this.buttonControl_tone.DefaultText = "Empty";
        }

        /// <summary>
        /// Returns the message of the first failing check, or an empty string when all pass; the
        /// checks run in order: empty alias, alias already found in the tone table (with m_index
        /// passed to the search), no converted file.
        /// </summary>
        public String checkData()
        {
            ErrorProviderClear();
            if (String.IsNullOrWhiteSpace(textBoxControl_Alias.SettingTextBox.Text))
            {
                ErrorProviderAddError(this.textBoxControl_Alias.SettingTextBox, PpsLanguage.Properties.LKeyU4.frmCustomToneSetting_InputAliasForToneFile);
                return PpsLanguage.Properties.LKeyU4.frmCustomToneSetting_InputAliasForToneFile;
            }

            if (m_orgGroup != null)
            {
                int index = View.Common.CommonFunction.FindRowIndexWithSameName(textBoxControl_Alias.SettingTextBox.Text, m_orgGroup, "ToneAlias", m_index);
                if (index > -1)
                {
                    this.ErrorProviderAddError(this.textBoxControl_Alias.SettingTextBox, PpsLanguage.Properties.LKeyU4.P_84_AliasExist);
                    return PpsLanguage.Properties.LKeyU4.P_84_AliasExist;
                }
            }

            if (string.IsNullOrEmpty(m_file))
            {
                ErrorProviderAddError(this.buttonControl_tone, PpsLanguage.Properties.LKeyU4.frmCustomToneSetting_BrowseToneFile);
                return PpsLanguage.Properties.LKeyU4.frmCustomToneSetting_BrowseToneFile;
            }

            return string.Empty;
        }

        /// <summary>
        /// Stops playback, writes alias and display name into the row, then copies the temporary
        /// WAV over any file at the tone path and deletes the temporary file. The row is updated
        /// before the copy, so if the copy or delete throws, the row already holds the new values
        /// while false is returned.
        /// </summary>
        public override bool Save()
        {
            if (!String.IsNullOrEmpty(m_file))
                VoicePlayer.Instance().stop(m_file);
            m_gRow["ToneAlias"] = this.textBoxControl_Alias.SettingTextBox.Text;
            m_gRow["SourceFileName"] = this.buttonControl_tone.DefaultText;
            // copy tone file to tone default path.
            try
            {
                // The destination depends on the row's ID and on the profile path given to init.
                string tonefile = PathsManagement.AlertTonePath(m_gRow["ID"].ToString(), m_dbPath);
                System.IO.File.Copy(m_file, tonefile, true);
                File.Delete(m_file);
            }
            catch (System.Exception e)
            {
                Raldafen.PPSLog.Log.exceptionToLog(e);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts an MP3, or any other file read as WAV, to 8000 Hz 16-bit mono PCM, writing at
        /// most about 29.5 s; returns false when the source's format is rejected or when any step
        /// throws, in which case the exception is logged first.
        /// </summary>
        public static bool toWav(String InputPath, String OutputPath)
        {
            // Limit in milliseconds. At 8000 samples/s × 2 bytes the output runs at 16000 bytes
            // per second, so each 1024-byte chunk is 32 ms and the limit is reached after about
            // 472000 bytes.
            double totalsecond = 29500;
            WaveFormat mformat = new WaveFormat(8000, 16, 1);

            try
            {
                // Only the .mp3 extension, in any case, selects the MP3 reader; every other
                // extension, .wav included, goes to WaveFileReader, whose exceptions on unreadable
                // input end in the catch and return false.
                if (".mp3".Equals(Path.GetExtension(InputPath).ToLower()))
                {
                    using (Mp3FileReader mp3 = new Mp3FileReader(InputPath))
                    {
                        if (mp3.WaveFormat.BitsPerSample > 8 && mp3.WaveFormat.Encoding == WaveFormatEncoding.Pcm)
                        {
                            using (var pcmReader = WaveFormatConversionStream.CreatePcmStream(mp3))
                            {
                                //数据压缩
                                using (WaveFileWriter sw = new WaveFileWriter(OutputPath, mformat))
                                {
                                    using (WaveFormatConversionStream pCMStream = new WaveFormatConversionStream(mformat, mp3))
                                    {
                                        // Reading starts at the beginning. The loop tests elapsed
                                        // time before each read, so the written length can pass
                                        // the limit by up to one chunk, and a shorter source ends
                                        // when Read returns 0.
                                        pCMStream.Position = 0;
                                        byte[] byteArray = new byte[1024];
                                        int sizes = byteArray.Length;
                                        // Limit to about 30 s
                                        while (pCMStream.CurrentTime.TotalMilliseconds < totalsecond)
                                        {
                                            sizes = pCMStream.Read(byteArray, 0, 1024);
                                            if (sizes <= 0)
                                            {
                                                break;
                                            }
                                            sw.Write(byteArray, 0, sizes);
                                        }
                                    }
                                }

                                return true;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                else
                {
                    using (WaveFileReader wave = new WaveFileReader(InputPath))
                    {
                        // WAV input longer than the limit is rejected outright, while MP3 input is
                        // cut at the limit instead.
                        if (wave.WaveFormat.BitsPerSample >= 8 && wave.WaveFormat.Encoding == WaveFormatEncoding.Pcm && wave.TotalTime.TotalMilliseconds <= totalsecond)
                        {
                            //数据压缩
                            using (WaveFileWriter sw = new WaveFileWriter(OutputPath, mformat))
                            {
                                using (WaveFormatConversionStream pCMStream = new WaveFormatConversionStream(mformat, wave))
                                {
                                    pCMStream.Position = 0;
                                    byte[] byteArray = new byte[1024];
                                    int sizes = byteArray.Length;
                                    // Limit to about 30 s
                                    while (pCMStream.CurrentTime.TotalMilliseconds < totalsecond)
                                    {
                                        sizes = pCMStream.Read(byteArray, 0, 1024);
                                        if (sizes <= 0)
                                        {
                                            break;
                                        }
                                        sw.Write(byteArray, 0, sizes);
                                    }
                                }

                            }
                            return true;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Raldafen.PPSLog.Log.exceptionToLog(ex);
                return false;
            }
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(NewAlertToneControl));
            this.buttonControl_tone = new View.BaseControl.ParameterButtonControl();
            this.textBoxControl_Alias = new View.BaseControl.ParameterTextBoxControl();
            this.button_play = new System.Windows.Forms.Button();
            this.parameterHeaderControl1 = new View.BaseControl.ParameterHeaderControl();
            this.stepNoteControl1 = new View.BaseControl.StepNoteControl();
            this.panel_all.SuspendLayout();
            this.panel_control.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_all
            // 
            resources.ApplyResources(this.panel_all, "panel_all");
            // 
            // panel_title
            // 
            resources.ApplyResources(this.panel_title, "panel_title");
            // 
            // panel_control
            // 
            this.panel_control.Controls.Add(this.button_play);
            this.panel_control.Controls.Add(this.buttonControl_tone);
            this.panel_control.Controls.Add(this.textBoxControl_Alias);
            this.panel_control.Controls.Add(this.parameterHeaderControl1);
            this.panel_control.Controls.Add(this.stepNoteControl1);
            resources.ApplyResources(this.panel_control, "panel_control");
            // 
            // buttonControl_tone
            // 
            this.buttonControl_tone.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.buttonControl_tone, "buttonControl_tone");
            this.buttonControl_tone.isOdd = false;
            this.buttonControl_tone.Name = "buttonControl_tone";
            // 
            // textBoxControl_Alias
            // 
            this.textBoxControl_Alias.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.textBoxControl_Alias, "textBoxControl_Alias");
            this.textBoxControl_Alias.isOdd = false;
            this.textBoxControl_Alias.isSecondParameter = false;
            this.textBoxControl_Alias.Name = "textBoxControl_Alias";
            this.textBoxControl_Alias.PasswordChar = '\0';
            this.textBoxControl_Alias.SettingTextBoxSize = new System.Drawing.Size(210, 23);
            this.textBoxControl_Alias.SettingTextMaxLength = 25;
            this.textBoxControl_Alias.SettingTextScrollBars = System.Windows.Forms.ScrollBars.None;
            this.textBoxControl_Alias.Settingwidth = 210;
            // 
            // button_play
            // 
            this.button_play.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.button_play, "button_play");
            this.button_play.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_play.Name = "button_play";
            this.button_play.UseVisualStyleBackColor = false;
            this.button_play.Click += new System.EventHandler(this.button_play_Click);
            // 
            // parameterHeaderControl1
            // 
            this.parameterHeaderControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.parameterHeaderControl1, "parameterHeaderControl1");
            this.parameterHeaderControl1.isOdd = false;
            this.parameterHeaderControl1.Name = "parameterHeaderControl1";
            // 
            // stepNoteControl1
            // 
            this.stepNoteControl1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.stepNoteControl1, "stepNoteControl1");
            this.stepNoteControl1.isBold = false;
            this.stepNoteControl1.Name = "stepNoteControl1";
            // 
            // NewAlertToneControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "NewAlertToneControl";
            this.panel_all.ResumeLayout(false);
            this.panel_control.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
