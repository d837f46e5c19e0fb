/*
 * Drives the profile editor through its step pages as a user would, on profiles made fresh for
 * each test. Fields are set on controls found by name, toolbar and page buttons are clicked or
 * posted, and dialogs are answered through the UiDriver helpers. The stored values are then read
 * straight from the profile's SQLite tables. NewProfile records each path in m_profiles, and
 * RemoveProfiles closes the editor for each one and deletes its file and folder. Grid cells are
 * filled through Type, which goes through the cell's editing control and returns any message the
 * entry raised.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.BaseControl;
using View.EditProfileUI;
using View.FrequencySetting;
using View.Profile;
using View.UserGroupInformationSetting;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    public partial class EditorTests
    {
        /// <summary>
        /// Paths of the profiles NewProfile made in this test, in creation order. RemoveProfiles
        /// walks them.
        /// </summary>
        private readonly List<string> m_profiles = new List<string>();

        partial void RemoveProfiles()
        {
            // Closing saves the open step; a test that failed may leave a value that is refused.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            // Every box open at a tick is closed without being read. The timer ticks on the UI
            // thread, so it can close boxes shown while closeProfileEditUI is running.
            closer.Tick += (s, e) =>
            {
                foreach (PPSMessageBox box in Application.OpenForms.OfType<PPSMessageBox>().ToList())
                    box.Close();
            };
            closer.Start();
            foreach (string path in m_profiles)
            {
                // The editor for the path is closed first. Then the profile's InitSet entry, its
                // .db file and the folder named like it without .db are removed.
                EditProfileController.Instance().closeProfileEditUI(path);
                InitSet.Instance.AllProfileInfos.RemoveAll(p => p.DBFileAbsolutePath == path);
                File.Delete(path);
                if (Directory.Exists(path.Replace(".db", ""))) Directory.Delete(path.Replace(".db", ""), true);
            }
            // The timer is disposed only after the loop, so boxes raised by any profile's close
            // are still handled.
            closer.Dispose();
        }

        /// <summary>A profile of the first shipped model, made as "Create New Profile" makes it.</summary>
        private string NewProfile()
        {
            // The program sets this once the user has logged in; every editor job runs after it.
            InitSet.AppStart = true;
            string error = "";
            // Uses the first enabled model number. If PrepareNewDB fails, the error text it fills
            // by reference becomes the assert message. The new path is read from the static
            // NewProfilePath and recorded for removal.
            Assert.True(new ProfileManagerBiz().PrepareNewDB(true, InitSet.Instance.AllEnableModelNumbers[0].ModelNumber, ref error), error);
            m_profiles.Add(ProfileManagerBiz.NewProfilePath);
            return ProfileManagerBiz.NewProfilePath;
        }

        /// <summary>Opens the profile in the editor, as the profile pages do, and shows it.</summary>
        private static EditProfileForm Open(string path)
        {
            // The form is looked up in the controller's ProfileControl dictionary, keyed by the
            // same path. DoEvents lets the queued messages from showing it run before the test
            // touches it.
            EditProfileController.Instance().showProfileEditUI(path, "Create New Profile", "D");
            EditProfileForm form = EditProfileController.Instance().ProfileControl[path];
            Application.DoEvents();
            return form;
        }

        private static ToolBarImageButton Tool(Control editor, string name)
        {
            return Find<ToolBarImageButton>(editor, name);
        }

        private static DataTable Table(string path, string table)
        {
            return new SQLiteDataBase(path).ExcDataTable("select * from " + table, table);
        }

        /// <summary>Opens the profile and walks with Next to the Conventional Frequency Setting step.</summary>
        private static FreqSettingControl OpenFrequencies(string path, out EditProfileForm form)
        {
            form = Open(path);
            // Next is pressed until the step title reads Conventional Frequency Setting. DoEvents
            // lets each step page load before its title is read.
            while (Find<Label>(form, "label_title").Text != "Conventional Frequency Setting")
            {
                Click(Tool(form, "toolBarImageButton_next"));
                Application.DoEvents();
            }
            return Find<FreqSettingControl>(form);
        }

        /// <summary>
        /// Types text into a cell as a user does, through the cell's editing control, and returns
        /// the message the grid shows for it (null for none).
        /// </summary>
        private static string Type(DataGridView dgv, int row, string column, string text)
        {
            // Making the cell current and calling BeginEdit(true) creates its editing control with
            // the text selected. BeginEdit returns false if the cell cannot be edited, which fails
            // the test.
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            Assert.True(dgv.BeginEdit(true));
            Control editor = dgv.EditingControl;
            // Numeric cells use an up-down editor. It is given focus first, as a user entering it
            // would, and the text goes to its inner TextBox.
            if (editor is NumericUpDownEditingControl)
            {
                Raise(editor, "OnGotFocus", EventArgs.Empty);
                editor = editor.Controls.OfType<TextBox>().Single();
            }
            editor.Text = text;
            string message = null;
            // The closer records the labels of any box it finds and closes it. If several boxes
            // come up, only the last one's text is kept.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (PPSMessageBox box in Application.OpenForms.OfType<PPSMessageBox>().ToList())
                {
                    message = string.Join(" ", All(box).OfType<PPSLabel>().Select(l => l.Text));
                    box.Close();
                }
            };
            closer.Start();
            // Leaving the box, as the user does, corrects an entry out of range and says so.
            if (dgv.EditingControl is NumericUpDownEditingControl)
                Raise(dgv.EditingControl, "OnLostFocus", EventArgs.Empty);
            // About 200 ms of message pumping in 20 ms steps gives the 50 ms timer several ticks
            // to catch a box raised by the focus change or the entry.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // EndEdit commits the value. Moving to Column_Flag of the same row then leaves the
            // edited cell, as a user clicking elsewhere would.
            dgv.EndEdit();
            dgv.CurrentCell = dgv.Rows[row].Cells["Column_Flag"];
            closer.Dispose();
            return message;
        }

        /// <summary>
        /// The editor opens a new profile on its first step; the user group name and a password
        /// switch are changed and saved with Save, Next walks every step to the last, and the
        /// values come back when the profile is opened again.
        /// </summary>
        [Fact]
        public void Editor_WalksTheStepsAndSavesWhatComesBackOnReopening()
        {
            string path = NewProfile();
            EditProfileForm form = Open(path);
            // A new profile opens on its first step.
            Assert.Equal("Basic Information Setting", Find<Label>(form, "label_title").Text);
            Find<ParameterTextBoxControl>(form, "parameterTextBoxControl_UserGroupName").SettingTextBox.Text = "Fire Dept";
            Find<ParameterCheckBoxControl>(form, "parameterCheckBoxControl_ReadPassword").SettingChecked = true;
            // Save is posted and its success box answered before walking on, so the values are
            // stored through Save.
            Drive(
                () => { Post(Tool(form, "toolBarImageButton_save")); return true; },
                () => Answer(LKeyU4.P_16_SaveSuccess, null));
            ToolBarImageButton next = Tool(form, "toolBarImageButton_next");
            List<string> steps = new List<string>();
            // Next is clicked while it is visible, and each click records the new title. The first
            // step is already shown, so the count is one less than the step list.
            while (next.Visible)
            {
                Click(next);
                Application.DoEvents();
                steps.Add(Find<Label>(form, "label_title").Text);
            }
            Assert.Equal(View.MenuBar.StepMenuhandler.getProfileStepList().Count - 1, steps.Count);
            // Closing the form removes the path from ProfileControl.
            form.Close();
            Assert.False(EditProfileController.Instance().ProfileControl.ContainsKey(path));

            // The name is checked in the database, in the in-memory profile list, and then on a
            // freshly opened editor.
            Assert.Equal("Fire Dept", Table(path, "tabOrganization_New").Rows[0]["OrgName"]);
            Assert.Equal("Fire Dept", InitSet.Instance.AllProfileInfos.Find(p => p.DBFileAbsolutePath == path).OrgName);
            form = Open(path);
            Assert.Equal("Fire Dept", Find<ParameterTextBoxControl>(form, "parameterTextBoxControl_UserGroupName").Setting);
            Assert.True(Find<ParameterCheckBoxControl>(form, "parameterCheckBoxControl_ReadPassword").SettingChecked);
            // The program password switch was never set, so it stays off.
            Assert.False(Find<ParameterCheckBoxControl>(form, "parameterCheckBoxControl_ProgramPassword").SettingChecked);
        }

        /// <summary>
        /// Basic Information: both password switches and the Admin PIN (through its dialog) are
        /// set and stored; a blank user group name and a PIN shorter than six characters are
        /// refused with their message, and the profile keeps what it had.
        /// </summary>
        [Fact]
        public void BasicInformation_StoresItsItemsAndRefusesValuesOutOfRange()
        {
            string path = NewProfile();
            EditProfileForm form = Open(path);
            ParameterTextBoxControl name = Find<ParameterTextBoxControl>(form, "parameterTextBoxControl_UserGroupName");
            Button pin = Find<ParameterButtonControl>(form, "parameterButtonControl_AdminPassword").SettingButton;
            Find<ParameterCheckBoxControl>(form, "parameterCheckBoxControl_ReadPassword").SettingChecked = true;
            Find<ParameterCheckBoxControl>(form, "parameterCheckBoxControl_ProgramPassword").SettingChecked = true;
            name.SettingTextBox.Text = "Rescue";
            // typePin returns a step that returns false while no password dialog is shown. Once
            // the dialog is up, the step fills both boxes with the given texts and posts OK.
            Func<string, string, Func<bool>> typePin = (first, second) => () =>
            {
                passwordchanged dialog = Shown<passwordchanged>();
                if (dialog == null)
                    return false;
                Find<PPSTextBox>(dialog, "tbNewPwd").Text = first;
                Find<PPSTextBox>(dialog, "tbConfirmPwd").Text = second;
                Post(Find<PPSButton>(dialog, "btnOk"));
                return true;
            };
            // A five-character PIN is refused first. After its message is answered, the dialog is
            // cancelled, and only once it is gone is the button posted again. The second PIN has
            // six characters and is accepted and saved.
            Drive(
                () => { Post(pin); return true; },
                typePin("12345", "12345"),
                () => Answer("Password length should be 6~12", LKeyU4.P_61_Confirm),
                () =>
                {
                    // The cancel waits until no message box is shown, so the refusal box has
                    // closed first.
                    if (Shown<PPSMessageBox>() != null) return false;
                    Post(Find<PPSButton>(Shown<passwordchanged>(), "btnCancel"));
                    return true;
                },
                () => Shown<passwordchanged>() == null,
                () => { Post(pin); return true; },
                typePin("246810", "246810"),
                () => Answer("New Profile Password has been set!", LKeyU4.P_61_Confirm),
                () => { Post(Tool(form, "toolBarImageButton_save")); return true; },
                () => Answer(LKeyU4.P_16_SaveSuccess, null));
            DataTable passwords = Table(path, "tabAccessPassword");
            // Every password row is enabled and holds the md5 of 246810, the PIN typed second.
            Assert.All(passwords.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["Enable"].ToString()));
            Assert.All(passwords.Rows.Cast<DataRow>(), r => Assert.Equal(View.Common.Common.md5("246810"), r["AccessPassword"]));
            Assert.Equal("Rescue", Table(path, "tabOrganization_New").Rows[0]["OrgName"]);

            // A name made only of spaces counts as blank. Save refuses it, and the stored name
            // stays Rescue.
            name.SettingTextBox.Text = "  ";
            Drive(
                () => { Post(Tool(form, "toolBarImageButton_save")); return true; },
                () => Answer("The User Group Name can not be left blank!", LKeyU4.P_61_Confirm));
            Assert.Equal("Rescue", Table(path, "tabOrganization_New").Rows[0]["OrgName"]);
            // A valid name is put back so that closing the editor in RemoveProfiles, which saves
            // the open step, is not refused.
            name.SettingTextBox.Text = "Rescue";
        }

        /// <summary>
        /// Conventional Frequency Setting: three frequencies added, two named and tuned, one
        /// deleted; a frequency outside the model's band is refused with a message and the old
        /// one kept; Save stores the two in the profile.
        /// </summary>
        [Fact]
        public void Frequencies_AreAddedEditedDeletedAndStored_OneOutOfBandRefused()
        {
            string path = NewProfile();
            EditProfileForm form;
            FreqSettingControl page = OpenFrequencies(path, out form);
            PPSDataGridView dgv = page.dgv;
            Button add = Find<Button>(page, "button_add");
            // Three clicks of Add give three new rows.
            for (int i = 0; i < 3; i++)
                Click(add);
            Assert.Equal(3, dgv.RowCount);
            Assert.Null(Type(dgv, 0, "Column_Alias", "Fire"));
            // Frequencies are typed in MHz and stored in Hz: 151.25 becomes 151250000.
            Assert.Null(Type(dgv, 0, "Column_RxFreq", "151.25"));
            Assert.Null(Type(dgv, 1, "Column_Alias", "Police"));
            Assert.Null(Type(dgv, 1, "Column_RxFreq", "155.475"));
            // 460.125 is outside the model's band. Type returns the refusal, and the cell still
            // shows the earlier 155.475 with five decimals.
            Assert.Contains("not in the valid range", Type(dgv, 1, "Column_RxFreq", "460.125"));
            Assert.Equal("155.47500", dgv.Rows[1].Cells["Column_RxFreq"].FormattedValue);
            // Only the third row is selected before Delete, so only it is removed after Yes.
            dgv.ClearSelection();
            dgv.Rows[2].Selected = true;
            Drive(
                () => { Post(Find<Button>(page, "button_delete")); return true; },
                () => Answer(LKeyU4.P_12_QueryDelete, LKeyU4.P_70_Yes),
                () => { Post(Tool(form, "toolBarImageButton_save")); return true; },
                () => Answer(LKeyU4.P_16_SaveSuccess, null));

            DataTable stored = Table(path, "tabConvFreqList");
            // The rows are sorted as text before comparing, so the table's row order does not
            // matter.
            Assert.Equal(new[] { "Fire 151250000", "Police 155475000" },
                stored.Rows.Cast<DataRow>().Select(r => r["Name"] + " " + r["RxFreq"]).OrderBy(n => n));
        }

        [Fact]
        public void Frequencies_EditedRxFrequency_IsStoredAsTxFrequencyToo()
        {
            string path = NewProfile();
            EditProfileForm form;
            FreqSettingControl page = OpenFrequencies(path, out form);
            Click(Find<Button>(page, "button_add"));
            // Only the receive column is typed, yet the stored row carries the same value as
            // TxFreq.
            Assert.Null(Type(page.dgv, 0, "Column_RxFreq", "151.25"));
            Drive(
                () => { Post(Tool(form, "toolBarImageButton_save")); return true; },
                () => Answer(LKeyU4.P_16_SaveSuccess, null));
            DataRow stored = Table(path, "tabConvFreqList").Rows.Cast<DataRow>().Single();
            Assert.Equal("151250000 151250000", stored["RxFreq"] + " " + stored["TxFreq"]);
        }

        /// <summary>
        /// The Frequency list goes out as CSV through its Export button and a RadioReference.com
        /// CSV comes in through Import: the rows in the model's band are offered, picked and
        /// added, the one outside it is not.
        /// </summary>
        [Fact]
        public void Frequencies_ExportToCsvAndImportARadioReferenceCsv()
        {
            string path = NewProfile();
            EditProfileForm form;
            FreqSettingControl page = OpenFrequencies(path, out form);
            Click(Find<Button>(page, "button_add"));
            // The added row's frequency is left as it comes. The export and the final table both
            // show it as 136 MHz.
            Type(page.dgv, 0, "Column_Alias", "Fire");
            string exported = Path.Combine(m_dir, "Conventional_Frequency_List.csv");
            string rr = Path.Combine(m_dir, "rr.csv");
            // The CSV has three rows. 154.43 and 155.7 MHz are accepted in the band used by these
            // tests, and 460.125 MHz is the value refused in the earlier frequency test.
            File.WriteAllText(rr, "Frequency Output,Frequency Input,FCC Callsign,Agency/Category,Description,Alpha Tag,PL Tone,Mode,Class,Tag\r\n"
                + "154.4300,,KAB123,Fire,Fire Dispatch,FD Dispatch,123.0 PL,FM,BM,Fire Dispatch\r\n"
                + "460.1250,,KAB124,Police,Police Main,PD Main,127.3 PL,FM,BM,Law Dispatch\r\n"
                + "155.7000,,KAB125,EMS,EMS Operations,EMS Ops,,FM,BM,EMS-Tac\r\n");
            // Export asks for a file name through the save dialog, then reports success.
            Drive(
                () => { Post(Find<Button>(page, "button_Export")); return true; },
                () => PickFile(exported, "Save"),
                () => Answer("Export Success!", LKeyU4.P_61_Confirm));
            string csv = File.ReadAllText(exported);
            Assert.Contains("Frequency Alias", csv);
            Assert.Contains("Fire", csv);
            Assert.Contains("136.00000", csv);

            // The Import button's menu is reached by raising OnMouseClick on the button. The menu
            // is read from the page's private contextMenuStrip1, and its RadioReference item is
            // kept before the menu is closed.
            Raise(Find<Button>(page, "button_Import"), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            ContextMenuStrip menu = (ContextMenuStrip)typeof(FreqSettingControl).GetField("contextMenuStrip1",
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(page);
            ToolStripItem fromRR = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == "Import .csv from RadioReference.com");
            menu.Close();
            // PerformClick is queued with BeginInvoke, so it runs from the message loop and this
            // step returns at once. The later steps then answer the file dialog and the pick form.
            Drive(
                () => { page.BeginInvoke((MethodInvoker)(() => fromRR.PerformClick())); return true; },
                () => PickFile(rr, "Open"),
                () =>
                {
                    View.AddrBaseControl.ImportSelectFrom pick = Shown<View.AddrBaseControl.ImportSelectFrom>();
                    if (pick == null) return false;
                    // Ticks the rows that can be ticked: those in the model's band.
                    PPSDataGridView offered = Find<PPSDataGridView>(pick);
                    // Clearing CurrentCell keeps the grid from holding a cell in edit while the
                    // bound rows are changed directly.
                    offered.CurrentCell = null;
                    foreach (DataRow row in ((DataTable)offered.DataSource).Rows)
                        if (row["Error"].ToString() != "False")
                            row["Select"] = true;
                    Post(Find<PPSButton>(pick, "btnOk"));
                    return true;
                },
                () => Shown<View.AddrBaseControl.ImportSelectFrom>() == null,
                () => { Post(Tool(form, "toolBarImageButton_save")); return true; },
                () => Answer(LKeyU4.P_16_SaveSuccess, null));
            // Imported rows take their name from the Alpha Tag column and store their frequency in
            // Hz. The 460.125 MHz row is missing, and Fire keeps the 136 MHz it was added with.
            Assert.Equal(new[] { "EMS Ops 155700000", "FD Dispatch 154430000", "Fire 136000000" },
                Table(path, "tabConvFreqList").Rows.Cast<DataRow>().Select(r => r["Name"] + " " + r["RxFreq"]).OrderBy(n => n));
        }
    }
}
