/*
 * Drives the trunking system pages through their real Windows Forms controls. The constructor
 * prepares a new profile database for a fixed model number and records the library's existing
 * system IDs; each test then opens either the profile step or the library page inside a hosted
 * form. Clicks and edits reach the controls through Raise calls naming On... handlers and through
 * private fields looked up by name, while Drive runs an action and hands each modal dialog that
 * appears, in order, to a scripted step from a polling timer. Results are read straight from the
 * profile database, the per-system files beside it and the library, and Dispose removes the
 * profile and every library system not recorded at the start.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.EditProfileUI;
using View.P25TSystem;
using View.Profile;
using View.ResourcesDefine;
using View.Zone;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>
    /// The P25 trunking systems: the step "Trunking System Setting" on a new profile and the
    /// library page "P25 Trunking System Manager", driven as a user drives them under Mono and
    /// Xvfb. Each dialog the page opens is handed, in order, to the next step of the test, which
    /// sets its controls and presses its buttons.
    /// </summary>
    public class TrunkingTests : IClassFixture<DataRoot>, IDisposable
    {
        /// <summary>
        /// Path of the profile database PrepareNewDB creates; its systems' own files live in the
        /// folder of the same name without .db.
        /// </summary>
        private readonly string m_profile;
        /// <summary>
        /// The host form gives the docked pages a fixed 1100 by 700 area to lay out in.
        /// </summary>
        private readonly Form m_host = new Form { Width = 1100, Height = 700 };
        /// <summary>
        /// The machine's shared library database, changed by the library tests and put back in
        /// Dispose.
        /// </summary>
        private readonly string m_library = PathsManagement.P25TrunkingSourcePath();
        /// <summary>
        /// P25TrunkingID values present in the library before the test; Dispose removes every other
        /// system row and file.
        /// </summary>
        private readonly HashSet<string> m_librarySystems;

        public TrunkingTests()
        {
            // Fails at once if the shared InitSet instance is missing, since the lines below and
            // the pages use it.
            Assert.NotNull(InitSet.Instance);
            // As after the login: pages docked to fill keep the size their container gives them.
            InitSet.AppStart = true;
            // The system template as this build ships it (the data root keeps an older copy).
            File.Copy(Path.Combine(new DataRoot().Shipped, "DataBase", "P25TSystem.db"), PathsManagement.P25TSystemBaseDBPath(), true);
            string error = "";
            // The call must return true; on failure the message it wrote into error becomes the
            // assertion text.
            Assert.True(new ProfileManagerBiz().PrepareNewDB(true, "G2B67AAV1XX0000000000", ref error), error);
            // The path is taken from NewProfilePath right after PrepareNewDB fills it.
            m_profile = ProfileManagerBiz.NewProfilePath;
            // The library's system IDs are recorded before any step can add one.
            m_librarySystems = new HashSet<string>(LibrarySystems().Select(r => r["P25TrunkingID"].ToString()));
        }

        public void Dispose()
        {
            m_host.Dispose();
            // Drops the profile's entry from the in-memory list so later tests do not meet it.
            InitSet.Instance.AllProfileInfos.RemoveAll(p => p.DBFileAbsolutePath == m_profile);
            File.Delete(m_profile);
            // The folder holding each system's own file, named as in SystemFile.
            Directory.Delete(m_profile.Replace(".db", ""), true);
            // The library is the machine's own: what the test added goes again.
            SQLiteDataBase library = new SQLiteDataBase(m_library);
            DataTable systems = library.GetTableByName("tabP25TrunkingSecurity");
            // The rows to remove are collected with ToList before any is marked deleted, so the
            // loop does not change what it is still enumerating.
            foreach (DataRow r in systems.Rows.Cast<DataRow>().Where(r => !m_librarySystems.Contains(r["P25TrunkingID"].ToString())).ToList())
                r.Delete();
            library.SaveDataTableEx(systems, false);
            // Files matching *-*.db whose name without extension is not a recorded ID are the ones
            // added meanwhile, so only those are deleted.
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(m_library), "*-*.db"))
                if (!m_librarySystems.Contains(Path.GetFileNameWithoutExtension(file))) File.Delete(file);
        }

        private IEnumerable<DataRow> LibrarySystems()
        {
            // A new SQLiteDataBase on each call, so the rows reflect what has been saved at that
            // moment.
            return new SQLiteDataBase(m_library).GetTableByName("tabP25TrunkingSecurity").Rows.Cast<DataRow>();
        }

        #region the page and its dialogs

        /// <summary>The step page as StepMenuhandler and EditProfileControl build it, shown.</summary>
        private P25TSyetemTotal OpenStep()
        {
            // The same lookup the menu uses turns the step name into its page.
            P25TrunkingSystemWindow page = (P25TrunkingSystemWindow)View.MenuBar.StepMenuhandler.getProfileStepControl("Trunking System Setting");
            // The model and the profile database are set before init is called.
            page.SetModelNumberInfo(InitSet.FindModelInfoInAllModel("G2B67AAV1XX0000000000"));
            page.setProfileDB(new SQLiteDataBase(m_profile));
            page.init();
            page.Dock = DockStyle.Fill;
            m_host.Controls.Add(page);
            m_host.Show();
            // DoEvents lets the shown form lay out and create its handles before fields are read.
            Application.DoEvents();
            // The grid and buttons the tests use live in this private child control.
            return Field<P25TSyetemTotal>(page, "p25TSyetemTotal1");
        }

        private static T Field<T>(object o, string name)
        {
            // GetField with NonPublic finds no private fields declared by base classes, so each
            // type up the chain is searched in turn.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(o);
            }
            // Reached only when no type in the chain declares the name.
            throw new MissingFieldException(o.GetType().Name, name);
        }

        /// <summary>A left click: mouse down, click, mouse click and mouse up.</summary>
        private static void Click(Control c)
        {
            // One left button press at (2, 2) with no wheel delta, shared by the three mouse
            // handlers.
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);
            // The handlers run in the order a real click raises them, so code hooked to down,
            // click or up sees what it expects.
            Raise(c, "OnMouseDown", args);
            Raise(c, "OnClick", EventArgs.Empty);
            Raise(c, "OnMouseClick", args);
            Raise(c, "OnMouseUp", args);
        }

        private static void Click(object owner, string control)
        {
            Click(Field<Control>(owner, control));
        }

        /// <summary>Clicks a cell of a grid.</summary>
        private static void ClickCell(DataGridView dgv, int row, string column)
        {
            // CurrentCell is set before the event, so handlers that read it find the clicked cell.
            dgv.CurrentCell = dgv.Rows[row].Cells[column];
            Raise(dgv, "OnCellClick", new DataGridViewCellEventArgs(dgv.Columns[column].Index, row));
        }

        /// <summary>Ticks a row's select box as a click on it does: the box's edit is committed.</summary>
        private static void Tick(DataGridView dgv, DataGridViewRow row)
        {
            DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)row.Cells["Column_Select"];
            dgv.CurrentCell = cell;
            // The value goes through the editing cell, and NotifyCurrentCellDirty raises the
            // dirty-state notice, so handlers that commit on it run as for a real tick.
            dgv.BeginEdit(false);
            cell.EditingCellFormattedValue = true;
            dgv.NotifyCurrentCellDirty(true);
        }

        /// <summary>Clicks a button that opens a menu, then the menu item whose text starts so.</summary>
        private static void ClickMenu(object owner, string button, string menu, string item)
        {
            // The button's click opens the menu, which is then found by its field name.
            Click(owner, button);
            ContextMenuStrip strip = Field<ContextMenuStrip>(owner, menu);
            // First throws when no item's text begins with the prefix, which fails the step.
            ToolStripItem it = strip.Items.Cast<ToolStripItem>().First(i => i.Text.StartsWith(item));
            // The menu is closed before the item runs, so no menu is left open while the item's
            // handler shows dialogs.
            strip.Close();
            it.PerformClick();
        }

        /// <summary>
        /// Runs act; each modal form that opens meanwhile goes to the next step, in order. Every
        /// step must be used and no other form may open.
        /// </summary>
        private static void Drive(Action act, params Action<Form>[] steps)
        {
            // Forms already open before act runs are marked seen and never handed to a step.
            HashSet<Form> seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            int next = 0;
            Exception failure = null;
            // A Windows Forms timer ticks on the UI thread, also inside a modal dialog's message
            // loop, which is how dialogs are found while act is blocked in ShowDialog.
            Timer timer = new Timer { Interval = 50 };
            // One overall deadline of 60 seconds covers act and all its dialogs.
            DateTime end = DateTime.Now.AddSeconds(60);
            timer.Tick += (s, e) =>
            {
                if (DateTime.Now > end)
                {
                    // Only the first failure is kept; later ticks and steps cannot overwrite it.
                    failure = failure ?? new TimeoutException("a dialog is still open after step " + next);
                    CloseAll();
                    return;
                }
                // Takes the newest visible modal form not seen before; InvokeRequired leaves out
                // forms owned by another thread.
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => !f.InvokeRequired && f.Visible && f.Modal && !seen.Contains(f));
                if (form == null) return;
                seen.Add(form);
                // More dialogs than steps: the extra one is reported with its caption and message,
                // and all dialogs are closed.
                if (next == steps.Length)
                {
                    failure = failure ?? new InvalidOperationException("unexpected dialog " + form.Text + " " + Message(form));
                    CloseAll();
                    return;
                }
                Action<Form> step = steps[next++];
                // BeginInvoke runs the step later from the dialog's message loop, outside the tick
                // handler; a step that opens another dialog blocks there while the timer goes on
                // finding the next one.
                form.BeginInvoke((Action)(() =>
                {
                    // Closing every dialog on an exception lets each ShowDialog return, so act can
                    // finish and the failure be thrown.
                    try { step(form); }
                    catch (Exception ex) { failure = failure ?? ex; CloseAll(); }
                }));
            };
            timer.Start();
            // act returns once every dialog it opened has closed; the timer is disposed even if
            // act throws.
            try { act(); }
            finally { timer.Dispose(); }
            // A failure caught in a tick or step takes precedence over the step count check.
            if (failure != null) throw failure;
            // Every step must have been used; for example Drive(act, Ok) where no dialog opened
            // fails with 1 expected and 0 actual.
            Assert.Equal(steps.Length, next);
        }

        /// <summary>After a failed step, closes the dialogs still open, newest first, so the test ends.</summary>
        private static void CloseAll()
        {
            // Setting DialogResult on a modal form closes it; newest first, so inner dialogs end
            // before the ones that opened them.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired && f.Modal).Reverse().ToList())
                f.DialogResult = DialogResult.Cancel;
        }

        private static string Message(Form form)
        {
            // Only labels placed directly on the form are searched; a message box with none yields
            // "".
            PPSLabel label = form.Controls.OfType<PPSLabel>().FirstOrDefault();
            return label == null ? "" : label.Text;
        }

        /// <summary>A message box step: checks its text (when given) and presses its first button.</summary>
        private static Action<Form> Answer(string button, string contains = null)
        {
            return form =>
            {
                Assert.IsType<PPSMessageBox>(form);
                if (contains != null) Assert.Contains(contains, Message(form));
                // Presses the first visible PPSButton whose text equals the caption; First throws
                // when there is none.
                Click(form.Controls.OfType<PPSButton>().First(b => b.Visible && b.Text == button));
            };
        }

        private static readonly Action<Form> Ok = form => Click(form, "btnOk");
        /// <summary>
        /// Confirm and Yes press the buttons captioned with the localized Confirm and Yes texts.
        /// </summary>
        private static Action<Form> Confirm(string contains = null) { return Answer(LKeyU4.P_61_Confirm, contains); }
        private static readonly Action<Form> Yes = Answer(LKeyU4.P_70_Yes);

        /// <summary>A file dialog step: types the path into the file name box and presses Open or Save.</summary>
        private static Action<Form> FileName(string path)
        {
            return form =>
            {
                // All searches depth-first, so this takes the first drop-down ComboBox in control
                // order whose type name does not start with Dir.
                ComboBox name = All<ComboBox>(form).First(c => c.DropDownStyle == ComboBoxStyle.DropDown && !c.GetType().Name.StartsWith("Dir"));
                name.Text = path;
                // The button captioned Open or Save, whichever the dialog shows.
                All<Button>(form).First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            };
        }

        /// <summary>Lets a dialog paint, as it has before the user acts on it.</summary>
        private static void Painted(Form form)
        {
            // Refresh paints at once and DoEvents then handles whatever is still queued.
            form.Refresh();
            Application.DoEvents();
        }

        private static IEnumerable<T> All<T>(Control c) where T : Control
        {
            // Depth-first: each control is yielded before its children, which are searched
            // recursively.
            foreach (Control x in c.Controls)
            {
                if (x is T) yield return (T)x;
                foreach (T y in All<T>(x)) yield return y;
            }
        }

        private string SystemFile(string id)
        {
            // For a profile at /p/A.db and ID X this gives /p/A/X.db.
            return m_profile.Replace(".db", "") + "/" + id + ".db";
        }

        private DataTable Profile(string table)
        {
            // Each call opens a new connection, so reads see what the pages have saved so far.
            return new SQLiteDataBase(m_profile).GetTableByName(table);
        }

        private DataTable SystemTable(string id, string table)
        {
            return new SQLiteDataBase(SystemFile(id)).GetTableByName(table);
        }

        #endregion

        [Fact]
        public void Systems_AddEditAndDelete_AreStoredInTheProfileAndTheirOwnFiles()
        {
            // The fresh profile from the constructor holds no systems, which the name check below
            // relies on.
            P25TSyetemTotal total = OpenStep();
            DataGridView dgv = total.dgv;
            int before = dgv.RowCount;

            for (int i = 0; i < 3; i++)
                Drive(() => ClickMenu(total, "button_add", "contextMenuStrip1", "Add VHF System"), Ok);
            Assert.Equal(before + 3, dgv.RowCount);
            Assert.True(total.Save());

            DataTable systems = Profile("tabP25TrunkingSecurity");
            Assert.Equal(before + 3, systems.Rows.Count);
            List<string> ids = systems.Rows.Cast<DataRow>().Select(r => r["P25TrunkingID"].ToString()).ToList();
            // Comparing every row with these three default names holds only because the profile
            // started empty.
            Assert.Equal(new[] { "Trs Sys 1", "Trs Sys 2", "Trs Sys 3" }, systems.Rows.Cast<DataRow>().Select(r => r["SystemName"].ToString()));
            foreach (string id in ids)
            {
                // Each system has its own file whose system row carries the same ID, one site and
                // a first control channel at 136000000.
                DataRow system = SystemTable(id, "tabP25TrunkingSystem").Rows[0];
                Assert.Equal(id, system["ID"].ToString());
                Assert.Equal(1, SystemTable(id, "tabP25TrunkingSite").Rows.Count);
                // The model's band starts the control channel list.
                Assert.Equal("136000000", SystemTable(id, "tabP25TrunkingControlCH").Rows[0]["RxFreq"].ToString());
            }

            // A rename and a WACN ID typed into the grid go into the system's file at once.
            dgv.Rows[1].Cells["Column_Alias"].Value = "Metro";
            // The WACN ID is stored as the decimal text of the value, 0xBEE00 giving 781824.
            dgv.Rows[1].Cells["Column_wacnID"].Value = 0xBEE00;
            // Read straight from the system file, before any Save.
            Assert.Equal("Metro", SystemTable(ids[1], "tabP25TrunkingSystem").Rows[0]["Name"].ToString());
            Assert.Equal((0xBEE00).ToString(), SystemTable(ids[1], "tabP25TrunkingSystem").Rows[0]["WacnID"].ToString());

            // Row 2 is both selected and current so the delete acts on it; the Yes step answers
            // the confirmation.
            dgv.Rows[2].Selected = true;
            dgv.CurrentCell = dgv.Rows[2].Cells["Column_Alias"];
            Drive(() => Click(total, "button_delete"), Yes);
            Assert.Equal(2, dgv.RowCount);
            Assert.True(total.Save());
            systems = Profile("tabP25TrunkingSecurity");
            Assert.Equal(new[] { ids[0], ids[1] }, systems.Rows.Cast<DataRow>().Select(r => r["P25TrunkingID"].ToString()));
            Assert.Equal("Metro", systems.Rows[1]["SystemName"].ToString());
            // Deleting a system also removes its file.
            Assert.False(File.Exists(SystemFile(ids[2])));
        }
    
        /// <summary>Adds one system of the model's band and returns its ID.</summary>
        private string AddSystem(P25TSyetemTotal total)
        {
            Drive(() => ClickMenu(total, "button_add", "contextMenuStrip1", "Add VHF System"), Ok);
            // The new system is the grid's last row.
            return total.dgv.Rows[total.dgv.RowCount - 1].Cells["Column_ID"].Value.ToString();
        }

        /// <summary>Selects one row of a grid as a click on it does.</summary>
        private static void SelectRow(DataGridView dgv, int row)
        {
            dgv.ClearSelection();
            // The first visible cell is used because a hidden cell cannot become current.
            dgv.CurrentCell = dgv.Rows[row].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            dgv.Rows[row].Selected = true;
        }

        [Fact]
        public void SitesAndControlChannels_AddEditAndDeleteInTheSystemDetail_AreStoredInTheSystemFile()
        {
            P25TSyetemTotal total = OpenStep();
            string id = AddSystem(total);

            // Dialogs are listed in the order they open: a click inside a step that opens a dialog
            // blocks that step, so the edit step waits for sites, sites waits for its delete
            // confirmation (the first Yes), then the edit step opens channels and its
            // confirmation.
            Drive(() => ClickCell(total.dgv, 0, "Column_Detail"),
                edit =>
                {
                    NewSystemControl system = Field<NewSystemControl>(edit, "newSystemControl1");
                    Field<View.BaseControl.ParameterButtonControl>(system, "buttonControl_SiteList").SettingButton.PerformClick();
                    Field<View.BaseControl.ParameterButtonControl>(system, "buttonControl_ControlList").SettingButton.PerformClick();
                    Click(edit, "btnOk");
                },
                sites =>
                {
                    SiteListControl list = Field<SiteListControl>(sites, "siteListControl1");
                    DataGridView dgv = Field<DataGridView>(list, "dgv");
                    // From the one site a new system has, two adds give three rows; after renaming
                    // row 1, setting row 2's SiteID to 0x2A and deleting row 0, the file holds
                    // North and Site 3 with SiteID 42.
                    Click(list, "button_add");
                    Click(list, "button_add");
                    dgv.Rows[1].Cells["Column_SiteName"].Value = "North";
                    dgv.Rows[2].Cells["Column_SiteID"].Value = 0x2A;
                    SelectRow(dgv, 0);
                    Click(list, "button_delete");
                    Click(sites, "btnOk");
                },
                Yes,
                channels =>
                {
                    ControlCHControl list = Field<ControlCHControl>(channels, "controlCHControl1");
                    DataGridView dgv = Field<DataGridView>(list, "dgv");
                    // From the one default channel at 136000000, two adds give three rows; row 2
                    // is set to 155.02500 MHz, stored as 155025000 Hz, and row 1 is deleted.
                    Click(list, "button_add");
                    Click(list, "button_add");
                    dgv.Rows[2].Cells["Column_RxFreqDisplay"].Value = "155.02500";
                    SelectRow(dgv, 1);
                    Click(list, "button_delete");
                    Click(channels, "btnOk");
                },
                Yes);

            DataTable sitesStored = SystemTable(id, "tabP25TrunkingSite");
            Assert.Equal(new[] { "North", "Site 3" }, sitesStored.Rows.Cast<DataRow>().Select(r => r["Name"].ToString()));
            Assert.Equal("42", sitesStored.Rows[1]["SiteID"].ToString());
            DataTable channelsStored = SystemTable(id, "tabP25TrunkingControlCH");
            Assert.Equal(new[] { "136000000", "155025000" }, channelsStored.Rows.Cast<DataRow>().Select(r => r["RxFreq"].ToString()));
            Assert.True(total.Save());
            DataRow row = Profile("tabP25TrunkingSecurity").Rows[0];
            // Save writes the site and control channel counts into the profile's system row.
            Assert.Equal(new[] { "2", "2" }, new[] { row["SiteCount"].ToString(), row["ControlCHCount"].ToString() });
        }

        [Fact]
        public void FullSpectrumScan_AStartOutOfTheBandIsFlaggedAndNotStored()
        {
            P25TSyetemTotal total = OpenStep();
            string id = AddSystem(total);

            Drive(() => ClickCell(total.dgv, 0, "Column_Detail"),
                edit =>
                {
                    NewSystemControl system = Field<NewSystemControl>(edit, "newSystemControl1");
                    // The full spectrum button opens the scan dialog from within the edit step.
                    Field<View.BaseControl.ParameterButtonControl>(system, "buttonControl_FullSpectrum").SettingButton.PerformClick();
                    Click(edit, "btnOk");
                },
                scan =>
                {
                    FullSpectrumScanControl page = Field<FullSpectrumScanControl>(scan, "fullSpectrumScanControl1");
                    // Scan is turned on; the end is set to 150 through the control's text, then
                    // the start to 500 through its inner text box, each between focus events as
                    // typing raises them.
                    Field<View.BaseControl.ParameterCheckBoxControl>(page, "checkBoxControl_scanFlag").SettingCheckBox.Checked = true;
                    PPSNumericUpDown start = Field<View.BaseControl.ParameterNumbericUpDownControl>(page, "numbericUpDownControl_Start1").NumericUpDown;
                    PPSNumericUpDown end = Field<View.BaseControl.ParameterNumbericUpDownControl>(page, "numbericUpDownControl_End1").NumericUpDown;
                    Raise(end, "OnGotFocus", EventArgs.Empty);
                    end.Text = "150";
                    Raise(end, "OnLostFocus", EventArgs.Empty);
                    Raise(start, "OnGotFocus", EventArgs.Empty);
                    start.Controls.OfType<TextBox>().First().Text = "500";
                    Raise(start, "OnLostFocus", EventArgs.Empty);
                    Click(scan, "btnOk");
                },
                Confirm("The value 500 is not in the valid range"));

            DataRow stored = SystemTable(id, "tabP25TrunkingSystem").Rows[0];
            // The flag is stored as 1 and the end as 150000000, while the start keeps the band
            // start 136000000 instead of 500.
            Assert.Equal("1", stored["FullSpectrumScanFlag"].ToString());
            Assert.Equal(new[] { "136000000", "150000000" }, new[] { stored["StartFreqOfRange1"].ToString(), stored["EndFreqOfRange1"].ToString() });
        }

        [Fact]
        public void AddSystem_WithoutControlChannelAndScanOff_IsRefusedUntilOneIsAdded()
        {
            P25TSyetemTotal total = OpenStep();
            int before = total.dgv.RowCount;
            // channels(false) deletes the selected first channel, channels(true) adds one, and
            // both then press OK.
            Action<Form> channels(bool add)
            {
                return form =>
                {
                    ControlCHControl list = Field<ControlCHControl>(form, "controlCHControl1");
                    if (add) Click(list, "button_add");
                    else
                    {
                        SelectRow(Field<DataGridView>(list, "dgv"), 0);
                        Click(list, "button_delete");
                    }
                    Click(form, "btnOk");
                };
            }

            // Dialog order: the control list from the first button click, its delete confirmation,
            // the refusal shown by the first OK, then the control list opened again; the second OK
            // then closes the edit dialog.
            Drive(() => ClickMenu(total, "button_add", "contextMenuStrip1", "Add VHF System"),
                edit =>
                {
                    NewSystemControl system = Field<NewSystemControl>(edit, "newSystemControl1");
                    // Scan is off in a new system; with its only control channel deleted, OK is
                    // refused and the dialog stays open.
                    Field<View.BaseControl.ParameterButtonControl>(system, "buttonControl_ControlList").SettingButton.PerformClick();
                    Click(edit, "btnOk");
                    Field<View.BaseControl.ParameterButtonControl>(system, "buttonControl_ControlList").SettingButton.PerformClick();
                    Click(edit, "btnOk");
                },
                channels(false),
                Yes,
                Confirm(LKeyU4.frmConventionalTrunking_M_NotSetControlChannel),
                channels(true));

            // Only one system was added, at index before.
            Assert.Equal(before + 1, total.dgv.RowCount);
            string id = total.dgv.Rows[before].Cells["Column_ID"].Value.ToString();
            // The system is stored with the one channel added after the refusal.
            Assert.Equal(1, SystemTable(id, "tabP25TrunkingControlCH").Rows.Count);
        }

        [Fact]
        public void TalkGroups_AddEditAndDelete_AreStoredInTheSystemFile()
        {
            P25TSyetemTotal total = OpenStep();
            string id = AddSystem(total);
            DataGridView dgv = null;

            // Fills the new group dialog with an alias and a P25 address and presses OK.
            Action<Form> newGroup(string alias, int address)
            {
                return form =>
                {
                    NewP25TGroupControl page = Field<NewP25TGroupControl>(form, "newP25TGroupControl1");
                    Field<View.BaseControl.ParameterTextBoxControl>(page, "textBoxControl_GroupAlias").SettingTextBox.Text = alias;
                    Field<View.AddrBaseControl.ParameterDigitAddrControl>(page, "digitAddrControl_P25Addr").Value = address;
                    Click(form, "btnOk");
                };
            }
            // Clicking the TGID cell opens the group list; each add there opens a new group dialog
            // (Police 100, EMS 200), the Relay cell of row 2 opens the relay dialog and the delete
            // asks for confirmation, so the steps follow that order.
            Drive(() => ClickCell(total.dgv, 0, "Column_TgidDisplay"),
                groups =>
                {
                    P25TGroupListControl list = Field<P25TGroupListControl>(groups, "p25TGroupListControl1");
                    dgv = Field<DataGridView>(list, "dgv");
                    Click(list, "button_add");
                    Click(list, "button_add");
                    // Rows are the default group, Police and EMS; after renaming Police to Fire,
                    // giving EMS relay item 2 with on-time 30 and deleting row 0, Fire:100:0 and
                    // EMS:200:30 remain.
                    dgv.Rows[1].Cells["Column_GroupAlias"].Value = "Fire";
                    ClickCell(dgv, 2, "Column_Relay");
                    SelectRow(dgv, 0);
                    Click(list, "button_delete");
                    Click(groups, "btnOk");
                },
                newGroup("Police", 100),
                newGroup("EMS", 200),
                relay =>
                {
                    Field<View.BaseControl.ParameterComboBoxControl>(relay, "comboBoxControl_RelayControl").SettingComboBox.SelectedIndex = 2;
                    Field<View.BaseControl.ParameterNumbericUpDownControl>(relay, "numbericUpDownControl_relayOnTime").NumericUpDown.Value = 30;
                    Click(relay, "btnOk");
                },
                Yes);

            DataTable stored = SystemTable(id, "tabGroup_New");
            Assert.Equal(new[] { "Fire:100:0", "EMS:200:30" }, stored.Rows.Cast<DataRow>().Select(r => r["GroupName"] + ":" + r["P25TAddr"] + ":" + r["Relay"]));
            // The grid cell shows the number of talk groups left.
            Assert.Equal("2 TGID(s)", total.dgv.Rows[0].Cells["Column_TgidDisplay"].Value);
            Assert.True(total.Save());
            // The count reaches the profile only on Save.
            Assert.Equal("2", Profile("tabP25TrunkingSecurity").Rows[0]["TGIDCount"].ToString());
        }

        [Fact]
        public void SubGroupsAndIndividualCalls_AddEditAndDelete_AreStoredInTheSystemFile()
        {
            P25TSyetemTotal total = OpenStep();
            string id = AddSystem(total);

            // Each new subgroup ticks only the third address and sets that address.
            Action<Form> newSubGroup(string alias, int uniAddress)
            {
                return form =>
                {
                    NewP25TSubGroupControl page = Field<NewP25TSubGroupControl>(form, "newP25TSubGroupControl1");
                    Field<View.BaseControl.ParameterTextBoxControl>(page, "textBoxControl_GroupAlias").SettingTextBox.Text = alias;
                    Field<View.BaseControl.ParameterCheckBoxControl>(page, "checkBoxControl_P25Sub1").SettingCheckBox.Checked = false;
                    Field<View.BaseControl.ParameterCheckBoxControl>(page, "checkBoxControl_P25Sub2").SettingCheckBox.Checked = false;
                    Field<View.BaseControl.ParameterCheckBoxControl>(page, "checkBoxControl_P25Sub3").SettingCheckBox.Checked = true;
                    Field<View.AddrBaseControl.ParameterDigitAddrControl>(page, "digitAddrControl_P25Sub3Addr").Value = uniAddress;
                    Click(form, "btnOk");
                };
            }
            // Three adds open three dialogs with addresses 11, 12 and 13; row 2 is renamed Station
            // 7 and row 1 deleted, leaving Station 1:11 and Station 7:13.
            Drive(() => ClickCell(total.dgv, 0, "Column_subGroupDisplay"),
                subGroups =>
                {
                    P25TSubGroupListControl list = Field<P25TSubGroupListControl>(subGroups, "p25TSubGroupListControl1");
                    DataGridView dgv = list.dgv;
                    Click(list, "button_add");
                    Click(list, "button_add");
                    Click(list, "button_add");
                    dgv.Rows[2].Cells["Column_GroupAlias"].Value = "Station 7";
                    SelectRow(dgv, 1);
                    Click(list, "button_delete");
                    Click(subGroups, "btnOk");
                },
                newSubGroup("Station 1", 11),
                newSubGroup("Station 2", 12),
                newSubGroup("Station 3", 13),
                Yes);
            // Adds here open no dialog: rows Member 1 to 3 appear, row 0 is renamed Chief and row
            // 2 deleted, leaving Chief and Member 2.
            Drive(() => ClickCell(total.dgv, 0, "Column_IndividualDisplay"),
                calls =>
                {
                    P25TIndividualCallListControl list = Field<P25TIndividualCallListControl>(calls, "p25TIndividualCallListControl1");
                    DataGridView dgv = list.dgv;
                    Click(list, "button_add");
                    Click(list, "button_add");
                    Click(list, "button_add");
                    dgv.Rows[0].Cells["Column_CallAlias"].Value = "Chief";
                    SelectRow(dgv, 2);
                    Click(list, "button_delete");
                    Click(calls, "btnOk");
                },
                Yes);

            Assert.Equal(new[] { "Station 1:11", "Station 7:13" },
                SystemTable(id, "tabSubGroup").Rows.Cast<DataRow>().Select(r => r["GroupName"] + ":" + r["P25TSub3Addr"]));
            Assert.Equal(new[] { "Chief", "Member 2" }, SystemTable(id, "tabMember_New").Rows.Cast<DataRow>().Select(r => r["MemberName"].ToString()));
            Assert.True(total.Save());
            DataRow row = Profile("tabP25TrunkingSecurity").Rows[0];
            Assert.Equal(new[] { "2", "2" }, new[] { row["SubGroupCount"].ToString(), row["IndividualCount"].ToString() });
        }

        private static string Csv(params string[] lines)
        {
            // A new Guid name per call keeps files apart; the caller deletes the file.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            File.WriteAllLines(path, lines);
            return path;
        }

        [Fact]
        public void SitesCsvFromRadioReference_AddsASystemOfTheSitesInTheBand()
        {
            P25TSyetemTotal total = OpenStep();
            // Header plus three sites: two with VHF frequencies, one on 851.0125 MHz.
            string csv = Csv("RFSS,Site Dec,Site Hex,Site NAC,Description,County Name,Lat,Lon,Range,Frequencies",
                "1,1,001,,North,Adams,39.1,-77.1,20,155.0125,155.2625",
                "1,2,002,,South,Adams,39.2,-77.2,20,156.1000",
                "1,3,003,,Far,Adams,39.3,-77.3,20,851.0125");
            try
            {
                // The menu item opens the file dialog first, then the import dialog for the chosen
                // file.
                Drive(() => ClickMenu(total, "button_add", "contextMenuStrip1", "Import .csv from RadioReference.com and add VHF"),
                    FileName(csv),
                    import =>
                    {
                        Painted(import);
                        ImportCsvForSiteControl page = Field<ImportCsvForSiteControl>(import, "importCsvForSiteControl1");
                        Field<View.BaseControl.ParameterTextBoxControl>(page, "textBoxControl_Alias").SettingTextBox.Text = "County";
                        // After select all, the boxes asserted below show only the in-band rows
                        // ticked.
                        Click(page, "button_selectAll");
                        // The site on 851 MHz lies outside the VHF band: flagged and left unticked.
                        Assert.Equal(new[] { "True", "True", "False" }, page.dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column_Select"].Value.ToString()));
                        // Column_Error holds "1" for the flagged row.
                        Assert.Equal("1", page.dgv.Rows[2].Cells["Column_Error"].Value);
                        Click(import, "btnOk");
                    });
            }
            finally
            {
                File.Delete(csv);
            }

            DataGridViewRow row = total.dgv.Rows[total.dgv.RowCount - 1];
            // The alias typed in the import dialog names the new system.
            Assert.Equal("County", row.Cells["Column_Alias"].Value);
            string id = row.Cells["Column_ID"].Value.ToString();
            // Sites keep the CSV's RFSS and decimal site numbers; the 851 MHz site is absent.
            Assert.Equal(new[] { "North:1:1", "South:1:2" }, SystemTable(id, "tabP25TrunkingSite").Rows.Cast<DataRow>().Select(r => r["Name"] + ":" + r["RFSSID"] + ":" + r["SiteID"]));
            // Each listed frequency of the kept sites becomes a control channel in hertz, 155.0125
            // becoming 155012500, so two sites give three channels.
            Assert.Equal(new[] { "155012500", "155262500", "156100000" }, SystemTable(id, "tabP25TrunkingControlCH").Rows.Cast<DataRow>().Select(r => r["RxFreq"].ToString()));
            Assert.True(total.Save());
            Assert.Equal("2", Profile("tabP25TrunkingSecurity").Rows.Cast<DataRow>().Single(r => r["P25TrunkingID"].ToString() == id)["SiteCount"].ToString());
        }

        [Fact]
        public void TalkGroupsCsvFromRadioReference_AddsTheValidTalkGroups()
        {
            P25TSyetemTotal total = OpenStep();
            string id = AddSystem(total);
            // Two valid talk groups and one with decimal 70000, which is not imported.
            string csv = Csv("Decimal,Hex,Alpha Tag,Mode,Description,Tag,Category",
                "101,065,FD Dispatch,D,Fire Dispatch,Fire Dispatch,Fire",
                "202,0ca,PD Main Channel 1,D,Police Main,Law Dispatch,Police",
                "70000,11170,Bad,D,Out of range,Other,Test");
            try
            {
                // The import menu inside the group list opens the file dialog and then the import
                // dialog, blocking the groups step until both close; only then does it press OK.
                Drive(() => ClickCell(total.dgv, 0, "Column_TgidDisplay"),
                    groups =>
                    {
                        P25TGroupListControl list = Field<P25TGroupListControl>(groups, "p25TGroupListControl1");
                        ClickMenu(list, "button_Import", "contextMenuStrip1", "Import .csv from RadioReference.com");
                        Click(groups, "btnOk");
                    },
                    FileName(csv),
                    import =>
                    {
                        Painted(import);
                        ImportCsvForTGIDControl page = Field<ImportCsvForTGIDControl>(import, "importCsvForTGIDControl1");
                        Click(page, "button_selectAll");
                        Click(import, "btnOk");
                    });
            }
            finally
            {
                File.Delete(csv);
            }

            // The default Group 1 stays first, "PD Main Channel 1" is cut to its first 14
            // characters, and the 70000 row is absent.
            Assert.Equal(new[] { "Group 1:1", "FD Dispatch:101", "PD Main Channe:202" },
                SystemTable(id, "tabGroup_New").Rows.Cast<DataRow>().Select(r => r["GroupName"] + ":" + r["P25TAddr"]));
            // Each imported talk group takes the next free number.
            Assert.Equal(new[] { "1", "2", "3" }, SystemTable(id, "tabGroup_New").Rows.Cast<DataRow>().Select(r => r["GroupNo"].ToString()));
        }

        /// <summary>The library page "P25 Trunking System Manager", shown.</summary>
        private P25TSystemResourceFuncPage OpenLibrary()
        {
            // The library page comes from the same step-name lookup and needs no profile set.
            P25TSystemResourceFuncPage page = (P25TSystemResourceFuncPage)View.MenuBar.StepMenuhandler.getProfileStepControl("P25 Trunking System Manager");
            page.Dock = DockStyle.Fill;
            m_host.Controls.Add(page);
            m_host.Show();
            Application.DoEvents();
            return page;
        }

        /// <summary>Adds a system of a band to the library page's list under a name of its own.</summary>
        private static string AddLibrarySystem(P25TSyetemTotal total, string band, string name)
        {
            Drive(() => ClickMenu(total, "button_add", "contextMenuStrip1", "Add " + band + " System"), Ok);
            DataGridViewRow row = total.dgv.Rows[total.dgv.RowCount - 1];
            // Setting the alias cell names the system in the list.
            row.Cells["Column_Alias"].Value = name;
            return row.Cells["Column_ID"].Value.ToString();
        }

        /// <summary>The save notice, which closes by itself.</summary>
        private static readonly Action<Form> Saved = form => Assert.Equal(LKeyU4.P_16_SaveSuccess, Message(form));

        [Fact]
        public void LibraryZip_ExportedAndImportedAgain_BringsTheSystemsBackUnderNewIDs()
        {
            P25TSystemResourceFuncPage page = OpenLibrary();
            P25TSyetemTotal total = Field<P25TSyetemTotal>(page, "p25TSyetemTotal1");
            // The time of day keeps the names apart from those of earlier runs in the shared
            // library.
            string tag = DateTime.Now.ToString("HHmmss");
            string vhf = AddLibrarySystem(total, "VHF", "V" + tag);
            string uhf = AddLibrarySystem(total, "UHF", "U" + tag);
            // Saving shows only the self-closing notice.
            Drive(() => Click(page, "toolBarImageButton_save"), Saved);

            string zip = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".zip");
            try
            {
                // The export button is clicked before the rows are ticked; the toolbar Export then
                // writes the ticked systems to the zip.
                Click(total, "button_Export");
                foreach (DataGridViewRow row in total.dgv.Rows)
                    if (new[] { vhf, uhf }.Contains(row.Cells["Column_ID"].Value.ToString())) row.Cells["Column_Select"].Value = true;
                Drive(() => Click(page, "toolBarImageButton_Export"), FileName(zip), Confirm(LKeyU4.frmExport_M_ExportSuccess));
                Click(page, "toolBarImageButton_Cancel");
                // The zip must hold P25TTotal.db plus one file per exported system; leading
                // slashes are trimmed and both lists sorted ordinally so entry order does not
                // matter.
                using (Ionic.Zip.ZipFile z = new Ionic.Zip.ZipFile(zip))
                    Assert.Equal(new[] { "P25TTotal.db", uhf + ".db", vhf + ".db" }.OrderBy(n => n, StringComparer.Ordinal), z.Entries.Select(e => e.FileName.TrimStart('/', '\\')).OrderBy(n => n, StringComparer.Ordinal));

                int before = total.dgv.RowCount;
                // Importing the zip adds the two systems as new rows.
                Drive(() => Click(total, "button_Import"), FileName(zip), Confirm(LKeyU4.frmImport_M_ImportSuccess));
                Assert.Equal(before + 2, total.dgv.RowCount);
                Drive(() => Click(page, "toolBarImageButton_save"), Saved);
            }
            finally
            {
                File.Delete(zip);
            }

            List<DataRow> library = LibrarySystems().ToList();
            foreach (string id in new[] { vhf, uhf })
            {
                DataRow source = library.Single(r => r["P25TrunkingID"].ToString() == id);
                // The imported copy is taken as the last library row of the same band; it must
                // have a new ID but the same first control channel frequency.
                DataRow copy = library.Last(r => r["BandTypeCode"].ToString() == source["BandTypeCode"].ToString());
                Assert.NotEqual(id, copy["P25TrunkingID"].ToString());
                string copyFile = Path.GetDirectoryName(m_library) + "/" + copy["P25TrunkingID"] + ".db";
                Assert.Equal(new SQLiteDataBase(Path.GetDirectoryName(m_library) + "/" + id + ".db").GetTableByName("tabP25TrunkingControlCH").Rows[0]["RxFreq"],
                    new SQLiteDataBase(copyFile).GetTableByName("tabP25TrunkingControlCH").Rows[0]["RxFreq"]);
            }
        }

        [Fact]
        public void AddSystemFromResources_CopiesTheLibrarySystemIntoTheProfile()
        {
            P25TSystemResourceFuncPage library = OpenLibrary();
            string name = "R" + DateTime.Now.ToString("HHmmss");
            string source = AddLibrarySystem(Field<P25TSyetemTotal>(library, "p25TSyetemTotal1"), "VHF", name);
            Drive(() => Click(library, "toolBarImageButton_save"), Saved);
            // The library page is removed and disposed before the profile step is shown in the
            // same host.
            m_host.Controls.Clear();
            library.Dispose();

            P25TSyetemTotal total = OpenStep();
            // The resource list comes first; the empty second step only expects one more dialog,
            // which closes without input.
            Drive(() => ClickMenu(total, "button_add", "contextMenuStrip1", "Add System from Resources"),
                list =>
                {
                    P25TSyetemTotal resources = Field<P25TSyetemTotal>(list, "p25TSyetemTotal1");
                    // Single fails the step if the saved source system is missing or listed twice.
                    DataGridViewRow row = resources.dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Column_ID"].Value.ToString() == source);
                    Tick(resources.dgv, row);
                    Click(list, "btnOk");
                },
                wait => { });

            DataGridViewRow added = total.dgv.Rows[total.dgv.RowCount - 1];
            string id = added.Cells["Column_ID"].Value.ToString();
            Assert.Equal(name, added.Cells["Column_Alias"].Value);
            // The copy records its origin as resource_ plus the library ID.
            Assert.Equal("resource_" + source, added.Cells["Column_SystemSource"].Value);
            DataRow system = SystemTable(id, "tabP25TrunkingSystem").Rows[0];
            // In the profile's own file the system carries the new ID and the library name.
            Assert.Equal(new[] { id, name }, new[] { system["ID"].ToString(), system["Name"].ToString() });
            Assert.True(total.Save());
            Assert.Contains(Profile("tabP25TrunkingSecurity").Rows.Cast<DataRow>(), r => r["P25TrunkingID"].ToString() == id);
        }
            [Fact]
        public void TrunkingSystemListResource_AppliesASystemToTheZoneKnob()
        {
            // Two systems are saved so the knob has another one to change to.
            P25TSyetemTotal total = OpenStep();
            AddSystem(total);
            string second = AddSystem(total);
            Assert.True(total.Save());
            m_host.Controls.Clear();
            // A P25 trunking protocol for the knob, as "Protocol Parameter Setting" stores it.
            new SQLiteDataBase(m_profile).ExeNonQuery("insert into tabProtocolSetting values('P25T1', '1', 'P25T 1', 9);");

            // Drive with no steps: any modal dialog while the editor opens fails the test.
            Drive(() => EditProfileController.Instance().showProfileEditUI(m_profile, "Create New Profile", "D"));
            // The editor form is registered under the profile path.
            EditProfileForm form = EditProfileController.Instance().ProfileControl[m_profile];
            try
            {
                Application.DoEvents();
                EditProfileControl editor = form.EditProfileControl();
                Drive(() => editor.GoToStep("Zone & Channel Setting"));
                Application.DoEvents();
                ZoneListControl zones = All<ZoneListControl>(form).Single();
                Drive(() => Click(zones, "button_add"));
                DataGridView grid = Field<DataGridView>(zones, "dgv");
                // Double-clicking the Knob1 cell of the new zone's row opens the receive mode
                // dialog, where trunking talk group scan is chosen.
                Drive(() => Raise(grid, "OnCellDoubleClick", new DataGridViewCellEventArgs(grid.Columns["Column_Knob1"].Index, 0)),
                    mode =>
                    {
                        All<View.BaseControl.ParameterComboBoxControl>(mode).Single(c => c.Name == "comboBoxControl_ReceiveMode").SettingComboBox.SelectedValue = ((int)ReceivingModeType.TrunkingTGScan).ToString();
                        Click(mode, "btnOk");
                    });
                ComboBox system = Field<View.BaseControl.ParameterComboBoxControl>(All<KnobTrunkingSystemControl>(form).Single(), "comboBoxControl_System").SettingComboBox;
                // The knob must not already point at the second system, or the apply below would
                // prove nothing.
                Assert.NotEqual(second, system.SelectedValue);

                // The status bar's "Trunking System List" opens the profile's systems in the resource pane.
                Drive(() => Click(Field<Control>(form, "profileStatusbar1"), "imageButton2"));
                P25TSyetemTotal list = All<P25TSyetemTotal>(Field<Control>(editor, "panel_resource")).Single();
                // The list in the resource pane is read-only and shows both saved systems.
                Assert.True(list.dgv.ReadOnly);
                Assert.Equal(2, list.dgv.RowCount);
                list.dgv.CurrentCell = list.dgv.Rows[1].Cells["Column_Alias"];
                // With row 1 current, the grid's applied menu item sets that system on the knob.
                Drive(() => list.dgv.AppliedMenuItem.PerformClick());
                Assert.Equal(second, system.SelectedValue);

                // The knob scans the new system's talk group.
                TrunkingRxGroupListControl groups = All<TrunkingRxGroupListControl>(form).Single();
                // The system's first talk group is added as priority, so the knob has a group to
                // store.
                Field<ListBox>(groups, "ppsListBox_AllGroup").SelectedIndex = 0;
                Click(groups, "button_AddPriority");
                // The editor's Save ends with a notice that closes itself after half a second
                // (PPSMessageBox.PromptSuccessByTime), at times before the driver sees it; the stored
                // knob below shows whether the save went through.
                try { Drive(() => Click(All<ToolBarImageButton>(form).Single(b => b.Name == "toolBarImageButton_save")), Saved); }
                catch (Xunit.Sdk.EqualException) { }
                // The stored knob row names the second system.
                Assert.Equal(second, Profile("tabP25TrunkingSystemKnob").Rows.Cast<DataRow>().Single()["P25TrunkingID"].ToString());
            }
            finally
            {
                // Closing the editor goes through Drive too, so a dialog on close fails the test
                // instead of leaving it waiting.
                Drive(() => EditProfileController.Instance().closeProfileEditUI(m_profile));
            }
        }
    }
}
