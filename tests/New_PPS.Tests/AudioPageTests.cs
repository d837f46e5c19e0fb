/*
 * Drives the alert tone and voice prompt resource manager pages and a profile's resource dialogs
 * through their real WinForms controls. Each run is an array of Func<bool> steps handed to Drive,
 * and a step returns false while the window or state it waits for has not appeared yet. Add and
 * Refuse build the steps of one Add dialog run, and ManageCustomList chains them with play,
 * rename, delete and save steps and returns the table read back from disk. KeptFolder snapshots a
 * public resource folder, so a test can write to the shared database and folder and have them
 * restored afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NAudio.Wave;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.AlertTone;
using View.BaseControl;
using View.ResourcesDefine;
using View.VoicePlay;
using View.VoicePrompt;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>
    /// The two resource managers and the profile's resource dialogs, driven as a user drives them.
    /// </summary>
    public partial class AudioTests
    {
        #region Driving the forms

        /// <summary>Picks a file in the open file dialog, as typing its path and pressing Open.</summary>
        private static bool PickFile(string path)
        {
            // Looks for a visible open form that has an Open button, with the ampersand stripped
            // so "&Open" matches. Returns false while no such form is shown, so the step can wait
            // for it.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible
                && All(f).OfType<Button>().Any(b => b.Text.Replace("&", "") == "Open"));
            if (dialog == null)
                return false;
            // GetType() == typeof(ComboBox) leaves out subclasses of ComboBox, so the path goes
            // into the plain editable combo box.
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Button open = All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open");
            // The click is queued with BeginInvoke, so PickFile returns before the dialog closes
            // and before whatever the click starts runs.
            open.BeginInvoke((MethodInvoker)(() => open.PerformClick()));
            return true;
        }

        private static Form Host(Control page)
        {
            // The page is docked to fill a new form sized to it, and the form is shown so the
            // page's controls get handles and layout. Callers close the returned form.
            Form host = new Form { ClientSize = page.Size };
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            host.Show();
            return host;
        }

        #endregion

        /// <summary>A file of the given name whose contents are not audio.</summary>
        private string MakeText(string name)
        {
            string path = Path.Combine(m_dir, name);
            // The test gives this file a .wav name (notes.wav), so the refusal has to come from
            // its contents, not from its extension.
            File.WriteAllText(path, "not a sound");
            return path;
        }

        /// <summary>Keeps a public resource folder (its database and .wav files) as it was.</summary>
        private sealed class KeptFolder : IDisposable
        {
            private readonly string m_folder, m_copy;
            private readonly HashSet<string> m_files;

            public KeptFolder(string database)
            {
                // Paths from PathsManagement have backslashes turned into slashes before every
                // file system call in this file. The folder kept is the one that holds the
                // database.
                m_folder = Path.GetDirectoryName(database.Replace('\\', '/'));
                // GetTempFileName creates an empty temporary file, and the overwriting copy then
                // fills it with the database's bytes.
                m_copy = Path.GetTempFileName();
                File.Copy(database.Replace('\\', '/'), m_copy, true);
                // The files present now are remembered, so Dispose deletes only the files a test
                // added, such as new .wav files.
                m_files = new HashSet<string>(Directory.GetFiles(m_folder));
            }

            public void Dispose()
            {
                foreach (string file in Directory.GetFiles(m_folder).Where(f => !m_files.Contains(f)))
                    File.Delete(file);
                // The database is overwritten with the saved copy. Single needs exactly one .db
                // path among the remembered files and throws otherwise.
                File.Copy(m_copy, m_files.Single(f => f.EndsWith(".db")), true);
                File.Delete(m_copy);
            }
        }

        /// <summary>Adds one item through the list's Add button and the TForm dialog.</summary>
        private static Func<bool>[] Add<TForm>(Control list, string file, string alias) where TForm : Form
        {
            // Five steps: press Add; once the dialog is up, open its file picker; pick the file;
            // type the alias and press OK once the file is taken; then wait until the dialog has
            // closed.
            return new Func<bool>[]
            {
                () => { Post(Find<Button>(list, "button_add")); return true; },
                () =>
                {
                    TForm form = Shown<TForm>();
                    if (form != null)
                        Post(Find<ParameterButtonControl>(form, "buttonControl_tone").SettingButton);
                    return form != null;
                },
                () => PickFile(file),
                () =>
                {
                    TForm form = Shown<TForm>();
                    // While DefaultText still reads "Empty", the picked file has not reached the
                    // dialog, so the step reports false and waits.
                    if (form == null || Find<ParameterButtonControl>(form, "buttonControl_tone").DefaultText == "Empty")
                        return false;
                    Find<ParameterTextBoxControl>(form, "textBoxControl_Alias").SettingTextBox.Text = alias;
                    Post(Find<PPSButton>(form, "btnOk"));
                    return true;
                },
                () => Shown<TForm>() == null,
            };
        }

        /// <summary>The Add dialog refuses a file that is not audio and adds nothing.</summary>
        private static Func<bool>[] Refuse<TForm>(Control list, string file) where TForm : Form
        {
            // The first three steps are the same as in Add. Then the "Unable to analyze file"
            // message must be confirmed, and the dialog is cancelled and must close. No alias is
            // typed and OK is never pressed.
            return new Func<bool>[]
            {
                () => { Post(Find<Button>(list, "button_add")); return true; },
                () =>
                {
                    TForm form = Shown<TForm>();
                    if (form != null)
                        Post(Find<ParameterButtonControl>(form, "buttonControl_tone").SettingButton);
                    return form != null;
                },
                () => PickFile(file),
                () => Answer("Unable to analyze file", LKeyU4.P_61_Confirm),
                () =>
                {
                    TForm form = Shown<TForm>();
                    // Waits until the message box is gone, so Cancel is pressed on the dialog
                    // itself.
                    if (form == null || Shown<PPSMessageBox>() != null)
                        return false;
                    Post(Find<PPSButton>(form, "btnCancel"));
                    return true;
                },
                () => Shown<TForm>() == null,
            };
        }

        private static int RowOf(DataGridView dgv, string aliasColumn, string alias)
        {
            // Single throws when no row or more than one row has the alias, so the aliases in a
            // run must be unique. Every alias cell scanned must hold a non-null value.
            return dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[aliasColumn].Value.ToString() == alias).Index;
        }

        /// <summary>Clicks the item's alias cell, which selects its row.</summary>
        private static void Select(DataGridView dgv, string aliasColumn, string alias)
        {
            // Setting CurrentCell selects the row the way a click on the alias cell would, before
            // the play or delete button is pressed.
            dgv.CurrentCell = dgv.Rows[RowOf(dgv, aliasColumn, alias)].Cells[aliasColumn];
        }

        /// <summary>
        /// The custom list of a resource manager page, run as a user runs it: three items added from
        /// WAV files, a text file refused, one played to its end, one renamed, the unsaved middle one
        /// deleted, then saved with the page's Save button. Returns the saved rows.
        /// </summary>
        private DataTable ManageCustomList<TNewForm>(FuncPageControl page, Control list, string database, string table, string aliasColumn)
            where TNewForm : Form
        {
            // Three valid WAVs differ in sample rate, channel count and length: 16 kHz mono 0.8,
            // 22.05 kHz mono 0.4 and 44.1 kHz stereo 0.6. The alert tone test later checks that
            // Bell's 0.6 comes out as 0.55 to 0.65 seconds.
            string chime = MakeWav("chime.wav", 16000, 1, 0.8);
            string gong = MakeWav("gong.wav", 22050, 1, 0.4);
            string bell = MakeWav("bell.wav", 44100, 2, 0.6);
            string notes = MakeText("notes.wav");
            DataGridView dgv = Find<DataGridView>(list, "dgv");
            string finished = null;
            // The handler records the path that VoicePlayer reports when playback ends. It is
            // removed in finally, so later tests don't fire it.
            VoicePlayer.NotifyEvent onEnd = path => finished = path;
            VoicePlayer.Instance().playFinishedEventHandler += onEnd;
            Form host = Host(page);
            try
            {
                // This is the row count before the adds. After three adds and one refusal, there
                // must be exactly three more rows.
                int rows = dgv.RowCount;
                Drive(Add<TNewForm>(list, chime, "Chime").Concat(Add<TNewForm>(list, gong, "Gong")).Concat(Add<TNewForm>(list, bell, "Bell")).Concat(Refuse<TNewForm>(list, notes)).Concat(new Func<bool>[]
                {
                    () =>
                    {
                        Assert.Equal(rows + 3, dgv.RowCount);
                        Select(dgv, aliasColumn, "Gong");
                        Post(Find<Button>(list, "button_play"));
                        return true;
                    },
                    () => dgv.Rows[RowOf(dgv, aliasColumn, "Gong")].Cells["Column_PlayFlag"].Value == PPSDataGridView.Bitmap_Play,
                    () => finished != null,
                    () =>
                    {
                        // After the end event, Gong's flag is back to Bitmap_Empty. Bell is
                        // renamed to Siren by editing its cell directly. Then Gong, added in this
                        // run and not yet saved, is selected for deletion.
                        Assert.Same(PPSDataGridView.Bitmap_Empty, dgv.Rows[RowOf(dgv, aliasColumn, "Gong")].Cells["Column_PlayFlag"].Value);
                        dgv.Rows[RowOf(dgv, aliasColumn, "Bell")].Cells[aliasColumn].Value = "Siren";
                        Select(dgv, aliasColumn, "Gong");
                        Post(Find<Button>(list, "button_delete"));
                        return true;
                    },
                    () => Answer(LKeyU4.P_12_QueryDelete, LKeyU4.P_70_Yes),
                    () =>
                    {
                        // Save is pressed only after the delete confirmation box has closed.
                        if (Shown<PPSMessageBox>() != null)
                            return false;
                        Post(Find<ToolBarImageButton>(page, "toolBarImageButton_save"));
                        return true;
                    },
                    () => Answer(LKeyU4.P_16_SaveSuccess, null),
                }).ToArray());
            }
            finally
            {
                // Unhooking and closing happen even when a step or an assertion fails, so no later
                // test inherits the handler or the shown page.
                VoicePlayer.Instance().playFinishedEventHandler -= onEnd;
                host.Close();
            }
            // The played path ends in .wav, yet no file is left at that path after the page has
            // closed.
            Assert.True(finished.EndsWith(".wav"));
            Assert.False(File.Exists(finished.Replace('\\', '/')));
            // The table is read from the database file rather than from the grid, so it holds what
            // Save wrote.
            return new SQLiteDataBase(database).GetTableByName(table);
        }

        [Fact]
        public void AlertToneManager_AddsRefusesPlaysRenamesDeletesAndSavesCustomTones()
        {
            string database = PathsManagement.PublicAlertToneSourcePath();
            using (new KeptFolder(database))
            {
                // The saved table must hold two more rows than this: Chime and Siren, because Gong
                // was deleted before saving.
                int before = new SQLiteDataBase(database).GetTableByName("tabCustomAlertTone").Rows.Count;
                AlertToneTotalControl page = new AlertToneTotalControl();
                DataTable saved = ManageCustomList<NewAlertToneForm>(page, Find<AlertToneListControl>(page), database, "tabCustomAlertTone", "Column_ToneAlias");

                Assert.Equal(before + 2, saved.Rows.Count);
                DataRow siren = saved.Rows.Cast<DataRow>().Single(r => r["ToneAlias"].ToString() == "Siren");
                // The renamed row keeps bell.wav as its source file name, so renaming changes only
                // the alias.
                Assert.Equal("bell.wav", siren["SourceFileName"]);
                using (WaveFileReader wav = new WaveFileReader(PathsManagement.AlertTonePath(siren["ID"].ToString(), database).Replace('\\', '/')))
                {
                    // The stored tone is 8 kHz, 16-bit mono whatever the source was. Bell's
                    // 0.6-second stereo 44.1 kHz source must keep its length within 0.55 to 0.65
                    // seconds.
                    Assert.Equal(new WaveFormat(8000, 16, 1), wav.WaveFormat);
                    Assert.InRange(wav.TotalTime.TotalSeconds, 0.55, 0.65);
                }
            }
        }

        [Fact]
        public void VoicePromptManager_AddsRefusesPlaysRenamesDeletesAndSavesChannelPrompts()
        {
            string database = PathsManagement.PublicVoicePromptSourcePath();
            using (new KeptFolder(database))
            {
                int before = new SQLiteDataBase(database).GetTableByName("tabKnobChAnnouncement").Rows.Count;
                VoicePromptResourceControl page = new VoicePromptResourceControl();
                DataTable saved = ManageCustomList<NewVoicePromptForm>(page, Find<CustomVoicePromptListControl>(page), database, "tabKnobChAnnouncement", "Column_VoicePromptAlias");

                Assert.Equal(before + 2, saved.Rows.Count);
                DataRow siren = saved.Rows.Cast<DataRow>().Single(r => r["VoicePromptAlias"].ToString() == "Siren");
                // As with tones, the prompt keeps its source name and is stored as 8 kHz, 16-bit
                // mono. Its length is not checked.
                Assert.Equal("bell.wav", siren["VoicePromptFileName"]);
                using (WaveFileReader wav = new WaveFileReader(PathsManagement.VoicePromptPath(siren["ID"].ToString(), database).Replace('\\', '/')))
                    Assert.Equal(new WaveFormat(8000, 16, 1), wav.WaveFormat);
            }
        }

        [Fact]
        public void ToneAndPromptManagers_KeepTheDialogOpenAndAddNoRowWhenTheFileCannotBeStored()
        {
            string tones = PathsManagement.PublicAlertToneSourcePath();
            using (new KeptFolder(tones))
            {
                AlertToneTotalControl page = new AlertToneTotalControl();
                // A fresh GUID serves only to get the path a new file would take. The test then
                // moves that path's folder away.
                KeepsTheDialogOpenWhenTheFileCannotBeStored<NewAlertToneForm>(page, Find<AlertToneListControl>(page), PathsManagement.AlertTonePath(Guid.NewGuid().ToString(), tones));
            }
            string prompts = PathsManagement.PublicVoicePromptSourcePath();
            using (new KeptFolder(prompts))
            {
                VoicePromptResourceControl page = new VoicePromptResourceControl();
                KeepsTheDialogOpenWhenTheFileCannotBeStored<NewVoicePromptForm>(page, Find<CustomVoicePromptListControl>(page), PathsManagement.VoicePromptPath(Guid.NewGuid().ToString(), prompts));
            }
        }

        /// <summary>Adds a file through the list's dialog while the folder its file goes to is gone.</summary>
        private void KeepsTheDialogOpenWhenTheFileCannotBeStored<TForm>(Control page, Control list, string filePath) where TForm : Form
        {
            string folder = Path.GetDirectoryName(filePath.Replace('\\', '/'));
            DataGridView dgv = Find<DataGridView>(list, "dgv");
            string chime = MakeWav("chime.wav", 16000, 1, 0.8);
            Form host = Host(page);
            int rows = dgv.RowCount;
            try
            {
                // With the folder moved away, the converted file cannot be stored. finally moves
                // the folder back even when a step throws, and this happens before KeptFolder
                // restores the database.
                Directory.Move(folder, folder + "-away");
                // Take(4) keeps Add's steps up to pressing OK and drops its wait for the dialog to
                // close, since a failed save must leave the dialog open.
                Drive(Add<TForm>(list, chime, "Chime").Take(4).Concat(new Func<bool>[]
                {
                    () => Answer(LKeyU4.P_21_SaveFailed, LKeyU4.P_61_Confirm),
                    () =>
                    {
                        TForm form = Shown<TForm>();
                        // Cancel is pressed only once the failure message is gone and the dialog
                        // is still shown.
                        if (form == null || Shown<PPSMessageBox>() != null)
                            return false;
                        Post(Find<PPSButton>(form, "btnCancel"));
                        return true;
                    },
                    () => Shown<TForm>() == null,
                }).ToArray());
            }
            finally
            {
                if (Directory.Exists(folder + "-away"))
                    Directory.Move(folder + "-away", folder);
                host.Close();
            }
            // The failed add must leave the grid without a new row.
            Assert.Equal(rows, dgv.RowCount);
        }

        /// <summary>Adds a public resource row and its .wav, as the resource manager keeps them.</summary>
        private void AddPublic(string database, string table, string id, string aliasColumn, string alias)
        {
            // The row gets only an ID and an alias and is written straight to the public database,
            // without going through the manager page.
            SQLiteDataBase db = new SQLiteDataBase(database);
            DataTable rows = db.GetTableByName(table);
            DataRow row = rows.NewRow();
            row["ID"] = id;
            row[aliasColumn] = alias;
            rows.Rows.Add(row);
            Assert.True(db.SaveDataTableEx(rows, false));
            // The sound is a 0.3-second, 8 kHz mono WAV, stored as <id>.wav in the database's
            // folder.
            File.Copy(MakeWav(alias + ".wav", 8000, 1, 0.3), Path.Combine(Path.GetDirectoryName(database.Replace('\\', '/')), id + ".wav"));
        }

        /// <summary>
        /// Opens a profile's resource dialog as the editor's pages do, and picks the public item
        /// alias through "Add ... from Resources" and the TPicker dialog, then OK.
        /// </summary>
        private static void AddFromResources<TDialog, TPicker>(Func<TDialog> open, string menuText, string aliasColumn, string alias)
            where TDialog : Form where TPicker : Form
        {
            Form host = new Form();
            host.Show();
            try
            {
                // ShowDialog runs inside a BeginInvoke on the host, so its modal loop starts
                // without blocking this step. The using block disposes the dialog once it closes.
                Drive(
                    () => { host.BeginInvoke((MethodInvoker)(() => { using (TDialog d = open()) d.ShowDialog(); })); return true; },
                    () =>
                    {
                        TDialog dialog = Shown<TDialog>();
                        if (dialog == null)
                            return false;
                        // b.Parent.Visible skips any button_add whose panel is hidden.
                        Button add = All(dialog).OfType<Button>().First(b => b.Name == "button_add" && b.Parent.Visible);
                        // PerformClick raises only Click. Raising OnMouseClick with a left-button
                        // MouseEventArgs reaches handlers that listen to MouseClick.
                        add.BeginInvoke((MethodInvoker)(() => Raise(add, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0))));
                        return true;
                    },
                    () =>
                    {
                        // Walks up from the Add button to the enclosing BasePageControl, then
                        // reads that control's private contextMenuStrip1 by reflection. The step
                        // stays false until the menu has an item with menuText.
                        Control list = Find<Button>(Shown<TDialog>(), "button_add").Parent;
                        while (!(list is BasePageControl))
                            list = list.Parent;
                        ContextMenuStrip menu = (ContextMenuStrip)list.GetType().GetField("contextMenuStrip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                        ToolStripItem item = menu.Items.Cast<ToolStripItem>().FirstOrDefault(i => i.Text == menuText);
                        if (item == null)
                            return false;
                        list.BeginInvoke((MethodInvoker)(() => item.PerformClick()));
                        return true;
                    },
                    () =>
                    {
                        TPicker picker = Shown<TPicker>();
                        if (picker == null)
                            return false;
                        DataGridView dgv = Find<DataGridView>(picker, "dgv");
                        // Writing the string "true" into Column_Select ticks the row with that
                        // alias.
                        dgv.Rows[RowOf(dgv, aliasColumn, alias)].Cells["Column_Select"].Value = "true";
                        Post(Find<PPSButton>(picker, "btnOk"));
                        return true;
                    },
                    () =>
                    {
                        TDialog dialog = Shown<TDialog>();
                        // Presses the dialog's OK only after the picker has closed while the
                        // dialog is still open.
                        if (Shown<TPicker>() != null || dialog == null)
                            return false;
                        Post(Find<PPSButton>(dialog, "btnOk"));
                        return true;
                    },
                    () => Shown<TDialog>() == null);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void Profile_TakesAPublicToneAndPromptThroughItsDialogsAndStoresTheTone()
        {
            string tones = PathsManagement.PublicAlertToneSourcePath();
            string prompts = PathsManagement.PublicVoicePromptSourcePath();
            // The profile is a copy of the data root's U4PPS.db in the test folder, with an empty
            // P1 folder beside it.
            string profile = Path.Combine(m_dir, "P1.db");
            File.Copy(Path.Combine(new DataRoot().Root, "DataBase", "U4PPS.db"), profile);
            Directory.CreateDirectory(Path.Combine(m_dir, "P1"));
            using (new KeptFolder(tones))
            using (new KeptFolder(prompts))
            {
                // Random IDs let the test show that the profile's copies get IDs of their own.
                string toneId = Guid.NewGuid().ToString(), promptId = Guid.NewGuid().ToString();
                AddPublic(tones, "tabCustomAlertTone", toneId, "ToneAlias", "Horn");
                AddPublic(prompts, "tabKnobChAnnouncement", promptId, "VoicePromptAlias", "Alpha");

                AddFromResources<GroupAlertToneForm, AddAlertToneForm>(() => new GroupAlertToneForm(profile), "Add Alert Tone from Resources", "Column_ToneAlias", "Horn");
                AddFromResources<CHVoicePromptForm, AddCHVoicePromptForm>(() => new CHVoicePromptForm(profile), "Add Voice Prompt from Resources", "Column_VoicePromptAlias", "Alpha");

                // The profile keeps its own copies, under new IDs.
                string profileTones = PathsManagement.ProfileAlertToneSourcePath(profile);
                DataRow tone = new SQLiteDataBase(profileTones).GetTableByName("tabCustomAlertTone").Rows.Cast<DataRow>().Single();
                Assert.Equal("Horn", tone["ToneAlias"]);
                // The profile row's ID must differ from the public one, and a file must exist
                // under the new ID.
                Assert.NotEqual(toneId, tone["ID"]);
                Assert.True(File.Exists(PathsManagement.AlertTonePath(tone["ID"].ToString(), profileTones).Replace('\\', '/')));
                string profilePrompts = PathsManagement.ProfileVoicePromptSourcePath(profile);
                DataRow prompt = new SQLiteDataBase(profilePrompts).GetTableByName("tabKnobChAnnouncement").Rows.Cast<DataRow>().Single();
                Assert.Equal("Alpha", prompt["VoicePromptAlias"]);
                Assert.True(File.Exists(PathsManagement.VoicePromptPath(prompt["ID"].ToString(), profilePrompts).Replace('\\', '/')));

                // The priority alert tone page offers the profile's tones and stores the one chosen.
                object chosen = View.Common.NameValueVModel.AlertToneData(profile).Single(t => t.Name == "Horn").Value;
                // The value AlertToneData gives for Horn goes into the first tabFunctionAlertTone
                // row. A new connection then reads it back, and it must equal the ID of the tone
                // copied into the profile.
                SQLiteDataBase db = new SQLiteDataBase(profile);
                DataTable alert = db.GetTableByName("tabFunctionAlertTone");
                alert.Rows[0]["AlertToneID"] = chosen.ToString();
                Assert.True(db.SaveDataTableEx(alert, false));
                Assert.Equal(tone["ID"], new SQLiteDataBase(profile).GetTableByName("tabFunctionAlertTone").Rows[0]["AlertToneID"]);
            }
        }
    }
}
