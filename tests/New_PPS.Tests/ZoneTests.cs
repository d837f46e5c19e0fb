/*
 * Drives the profile editor's zone and channel step end to end on a new profile for each test. The
 * constructor creates the profile database. Tests that need frequencies, protocols, talk groups or
 * a trunking system first insert rows with SQL. Each test then opens the editor and works the
 * grid, knob dialogs and knob editors through UiDriver's reflection-raised events, saves, and
 * reads the database back through Table. Clicks that open a modal dialog are posted inside Drive,
 * whose timer ticks in the dialog's own loop and answers it. Dispose closes the editor and deletes
 * the profile, so tests do not share data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.BaseControl;
using View.EditProfileUI;
using View.FrequencySetting;
using View.MenuBar;
using View.Profile;
using View.Zone;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>
    /// The profile editor's "Zone &amp; Channel Setting" step on a profile made as "Create New
    /// Profile" makes it, driven as a user drives it: the grid's buttons and menus, the knob
    /// dialogs and the knob editors, then Save and the profile's database.
    /// </summary>
    public class ZoneTests : IClassFixture<DataRoot>, IDisposable
    {
        /// <summary>
        /// The fixture's root path is where AddTrunkingSystem finds the system template database.
        /// </summary>
        private readonly DataRoot m_root;
        private readonly string m_profile;

        /// <summary>
        /// xUnit builds a new instance for each test method, so each test starts from a profile of
        /// its own.
        /// </summary>
        public ZoneTests(DataRoot root)
        {
            // As after the login: pages that fill the editor keep the size it gives them.
            InitSet.AppStart = true;
            m_root = root;
            // The first enabled model is used. PrepareNewDB's error text is the failure message if
            // it cannot make the profile.
            string model = InitSet.Instance.AllEnableModelNumbers[0].ModelNumber;
            string error = "";
            Assert.True(new ProfileManagerBiz().PrepareNewDB(true, model, ref error), error);
            m_profile = ProfileManagerBiz.NewProfilePath;
        }

        public void Dispose()
        {
            // Close runs first, so the save it triggers happens before the profile's file and
            // folder are deleted.
            Close();
            // Removing the entry keeps the shared profile list from naming a file the next lines
            // delete.
            InitSet.Instance.AllProfileInfos.RemoveAll(p => p.DBFileAbsolutePath == m_profile);
            File.Delete(m_profile);
            if (Directory.Exists(m_profile.Replace(".db", "")))
                Directory.Delete(m_profile.Replace(".db", ""), true);
        }

        #region The page, as the profile editor opens it

        /// <summary>
        /// Opens the profile in the editor, as the profile pages do, and goes to the "Zone &amp;
        /// Channel Setting" step through its entry in the step menu.
        /// </summary>
        private ZoneListControl Open()
        {
            // The editor form is looked up by profile path after it is shown. DoEvents lets it
            // load before its step button is clicked.
            EditProfileController.Instance().showProfileEditUI(m_profile, "Create New Profile", "D");
            EditProfileForm editor = EditProfileController.Instance().ProfileControl[m_profile];
            Application.DoEvents();
            // The step menu's button carries the step ID as its control name, and clicking it
            // swaps in the zone page.
            Click(Find<FunctionButton>(editor, StepMenuhandler.ZoneChannelStepId));
            Application.DoEvents();
            // Find uses First, so it throws if the step did not put a ZoneListControl into the
            // editor.
            return Find<ZoneListControl>(editor);
        }

        /// <summary>Closes the editor (it saves the step it shows, answering any prompt with its first button).</summary>
        private void Close()
        {
            // While closeProfileEditUI waits in a modal message box, this timer ticks inside that
            // box's loop and closes every PPSMessageBox, so the call can return.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 50 };
            closer.Tick += (s, e) =>
            {
                foreach (PPSMessageBox box in Application.OpenForms.OfType<PPSMessageBox>().ToList())
                    box.Close();
            };
            closer.Start();
            EditProfileController.Instance().closeProfileEditUI(m_profile);
            // The timer is disposed only after closeProfileEditUI has returned, so it covers every
            // prompt that call raised.
            closer.Dispose();
        }

        private DataTable Table(string sql)
        {
            // Each query opens the profile file itself, so it sees only what the editor has
            // written to disk, not the grid's unsaved state.
            return new SQLiteDataBase(m_profile).ExcDataTable(sql, "");
        }

        private static PPSDataGridView Grid(ZoneListControl page)
        {
            // The zone grid is the control named "dgv" in the page.
            return Find<PPSDataGridView>(page, "dgv");
        }

        /// <summary>Two conventional frequencies (as the "Frequency Setting" step stores them).</summary>
        private void AddFrequencies()
        {
            // Values are inserted by column position, so they depend on the table's column order.
            // F1 and F2 carry 151 and 152.5 MHz in Hz, and tests pick F2.
            new SQLiteDataBase(m_profile).ExeNonQuery("insert into tabConvFreqList values('F1', 'Ch 1', 0, 151000000, 151000000, 1, 1);"
                + "insert into tabConvFreqList values('F2', 'Ch 2', 0, 152500000, 152500000, 1, 1);");
        }

        /// <summary>
        /// A P25 trunking system of the profile (as "Trunking System Setting" stores it: its row and
        /// its own database from the system template) with two talk groups, and a P25 trunking
        /// protocol entry.
        /// </summary>
        private void AddTrunkingSystem()
        {
            // The system's database is S1.db in the profile's folder, copied from the shipped
            // template. The security row inserted below names the same ID and file.
            string system = Path.Combine(m_profile.Replace(".db", ""), "S1.db");
            // File.Copy throws if S1.db already exists, so a test may call this only once.
            File.Copy(Path.Combine(m_root.Root, "DataBase", "P25TSystem.db"), system);
            // Talk group names "TG 100" and "TG 200" are what the trunking test matches by prefix.
            // P25T1 is the protocol entry that trunking knobs are expected to store.
            new SQLiteDataBase(system).ExeNonQuery("insert into tabP25TrunkingSystem (ID, Name, WacnID, SystemID, FullSpectrumScanFlag, SUID) values('S1', 'System A', 1, 1, 0, '');"
                + "insert into tabGroup_New (GroupID, GroupName, AlertMode, AlertToneID, P25TAddr) values('G1', 'TG 100', 1, '9999', '100');"
                + "insert into tabGroup_New (GroupID, GroupName, AlertMode, AlertToneID, P25TAddr) values('G2', 'TG 200', 1, '9999', '200');");
            new SQLiteDataBase(m_profile).ExeNonQuery("insert into tabP25TrunkingSecurity values('S1', 'S1.db', 'System A', 1, 1, 1, 1, 2, 0, 0, '', 0, '', 'V1');"
                + "insert into tabProtocolSetting values('P25T1', '1', 'P25T 1', 9);");
        }

        #endregion

        #region Driving the forms

        /// <summary>
        /// Double-clicks a knob cell of the grid; for an empty knob it then picks the mode in the
        /// knob dialog and presses OK. Returns the editor that opens.
        /// </summary>
        private static BasePageControl OpenKnob(ZoneListControl page, int zoneRow, int knob, ReceivingModeType mode)
        {
            // The column is found by name, so knob 2 is the column "Column_Knob2".
            PPSDataGridView dgv = Grid(page);
            DataGridViewCellEventArgs cell = new DataGridViewCellEventArgs(dgv.Columns["Column_Knob" + knob].Index, zoneRow);
            // None means the knob already has a mode, so the double-click opens its editor at
            // once. Otherwise it opens the modal mode dialog and must be posted inside PickMode.
            if (mode == ReceivingModeType.None)
                Raise(dgv, "OnCellDoubleClick", cell);
            else
                PickMode(dgv, () => Raise(dgv, "OnCellDoubleClick", cell), mode);
            // Either way the page's second panel must now show, and its control is the knob editor
            // that callers check with IsType.
            Assert.True(page.getSecondPanelVisible());
            return page.getSecondPanelControl();
        }

        /// <summary>Does what opens an empty knob, then picks its mode in the knob dialog and presses OK.</summary>
        private static void PickMode(Control c, Action open, ReceivingModeType mode)
        {
            // The first step posts the action that opens the dialog. The second waits for the
            // dialog, picks the mode and clicks OK. The third holds Drive until the dialog is
            // gone, so the caller carries on with no dialog open.
            Drive(
                Post(c, open),
                () =>
                {
                    SelectKnobReceiveModeForm dialog = Shown<SelectKnobReceiveModeForm>();
                    if (dialog == null)
                        return false;
                    // The mode is given as the text of its enum number.
                    Find<ParameterComboBoxControl>(dialog, "comboBoxControl_ReceiveMode").SettingComboBox.SelectedValue = ((int)mode).ToString();
                    Click(Find<PPSButton>(dialog, "btnOk"));
                    return true;
                },
                () => Shown<SelectKnobReceiveModeForm>() == null);
        }

        /// <summary>Right-clicks a cell of the grid and picks the entry of the menu that shows.</summary>
        private static void Menu(ZoneListControl page, int zoneRow, string column, string entry)
        {
            // A right mouse-down at (5,5) on the cell lets the page prepare its context menu for
            // that row and column.
            PPSDataGridView dgv = Grid(page);
            Raise(dgv, "OnCellMouseDown", new DataGridViewCellMouseEventArgs(dgv.Columns[column].Index, zoneRow, 5, 5,
                new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
            // The menu is read from the page's private field by reflection, because a
            // ContextMenuStrip is not a child in the Controls tree.
            ContextMenuStrip menu = (ContextMenuStrip)typeof(ZoneListControl).GetField("contextMenuStrip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
            // Available is checked rather than Visible, because a ToolStripItem reports Visible
            // only while its menu is shown on screen. Single throws unless exactly one entry
            // matches.
            ToolStripItem item = menu.Items.Cast<ToolStripItem>().Single(i => i.Available && i.Text == entry);
            Assert.True(item.Enabled);
            // The menu is closed before PerformClick runs the item's Click handler directly.
            menu.Close();
            item.PerformClick();
        }

        /// <summary>The editor's toolbar button Save.</summary>
        private static ToolBarImageButton Save(Control page)
        {
            // The Save button lives on the editor form's toolbar, not in the page, so the search
            // starts at the page's form.
            return Find<ToolBarImageButton>(page.FindForm(), "toolBarImageButton_save");
        }

        /// <summary>
        /// The toolbar's Save: the page checks, saves and shows its timed notice. A prompt the check
        /// shows instead fails the test with its text.
        /// </summary>
        private static bool SavePage(ZoneListControl page)
        {
            // saved turns true only after Click returns, which happens once any modal box the save
            // showed has closed.
            bool saved = false;
            Drive(
                Post(page, () => { Click(Save(page)); saved = true; }),
                () =>
                {
                    PPSMessageBox box = Shown<PPSMessageBox>();
                    // A box's message is the text of all its labels joined with spaces.
                    string text = box == null ? "" : string.Join(" ", All(box).OfType<PPSLabel>().Select(l => l.Text));
                    // Any box other than the save notice is closed before the throw, so Drive's
                    // message loop is not left under a dialog. Drive then rethrows the exception
                    // and fails the test.
                    if (box != null && !text.Contains(PpsLanguage.Properties.LKeyU4.P_16_SaveSuccess))
                    {
                        box.Close();
                        throw new Exception("Save prompted: " + text);
                    }
                    // The step ends once the click has run to its end or the notice is showing.
                    // The last step then waits until no message box remains.
                    return saved || box != null;
                },
                () => Shown<PPSMessageBox>() == null);
            return saved;
        }

        #endregion

        [Fact]
        public void Zones_AddedRenamedAndDeleted_AreStoredInTheProfile()
        {
            ZoneListControl page = Open();
            PPSDataGridView dgv = Grid(page);
            Button add = Find<Button>(page, "button_add");
            // Add opens no dialog, so it is clicked directly rather than posted.
            Click(add);
            Click(add);
            Click(add);
            Assert.Equal(3, dgv.RowCount);
            // Adding writes at once: three zones of eight empty knobs each.
            Assert.Equal(new[] { "Zone 1", "Zone 2", "Zone 3" }, Table("select Name from tabZone_New").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal("24", Table("select count(*) from tabReceivingMode_NewG4 where CurrentMode = 0").Rows[0][0].ToString());

            // Zone 2 is renamed through its cell, and the current cell is moved to row 0, which
            // makes Zone 1 the row Delete acts on.
            dgv.Rows[1].Cells["Column_ZoneAlias"].Value = "North";
            dgv.CurrentCell = dgv.Rows[0].Cells["Column_ZoneAlias"];
            // Delete asks for confirmation in a modal box naming Zone 1, so the click is posted
            // and the box answered Yes.
            Drive(
                Post(page, () => Click(Find<Button>(page, "button_delete"))),
                () => Answer("Zone 1", PpsLanguage.Properties.LKeyU4.P_70_Yes));
            Assert.Equal(2, dgv.RowCount);
            Assert.True(SavePage(page));

            // The renamed zone and Zone 3 remain, and two zones of eight knobs leave 16 receiving
            // mode rows, so the deleted zone's knobs are gone too.
            Assert.Equal(new[] { "North", "Zone 3" }, Table("select Name from tabZone_New").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
            Assert.Equal("16", Table("select count(*) from tabReceivingMode_NewG4").Rows[0][0].ToString());

            Close();
            // After closing and reopening, the grid is filled from the database, so the names it
            // shows are the ones stored.
            Assert.Equal(new[] { "North", "Zone 3" }, Grid(Open()).Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column_ZoneAlias"].Value.ToString()));
        }

        [Fact]
        public void ConventionalKnob_SetUpAndEdited_IsStoredAndReadBackAfterReopening()
        {
            AddFrequencies();
            ZoneListControl page = Open();
            // One zone is enough, and row 0 is that zone in every knob call below.
            Click(Find<Button>(page, "button_add"));

            SelectiveCallControl editor = Assert.IsType<SelectiveCallControl>(OpenKnob(page, 0, 2, ReceivingModeType.SelectiveCall));
            Find<ParameterTextBoxControl>(editor, "textBoxControl_KnobAlias").SettingTextBox.Text = "Base";
            Find<ParameterComboBoxControl>(editor, "comboBoxControl_Frequency").SettingComboBox.SelectedValue = "F2";
            ComboBox prompt = Find<ParameterComboBoxControl>(editor, "comboBoxControl_VoicePrompt").SettingComboBox;
            // More than one prompt is required, so picking the last one sets a value different
            // from the first item.
            Assert.True(prompt.Items.Count > 1);
            prompt.SelectedIndex = prompt.Items.Count - 1;
            Assert.True(SavePage(page));
            // With one zone, KnobIndex 2 picks a single row. The alias is stored as ChannelName,
            // the prompt's value as AlertToneID and the mode's number as CurrentMode.
            DataRow knob = Table("select * from tabReceivingMode_NewG4 where KnobIndex = 2").Rows[0];
            Assert.Equal("Base", knob["ChannelName"].ToString());
            Assert.Equal(prompt.SelectedValue.ToString(), knob["AlertToneID"].ToString());
            Assert.Equal(((int)ReceivingModeType.SelectiveCall).ToString(), knob["CurrentMode"].ToString());
            // The chosen frequency is stored on the knob's conventional channel row, not on the
            // receiving mode row.
            Assert.Equal("F2", Table("select ConvFreqID from tabSingleConvCHKnob where KnobIndex = 2").Rows[0][0].ToString());

            // Reopened, the step shows the knob and its editor the stored values.
            Close();
            page = Open();
            // The grid cell's text is expected to include the knob's alias.
            Assert.Contains("Base", Grid(page).Rows[0].Cells["Column_Knob2"].Value.ToString());
            // The knob now has a mode, so None opens its editor without the mode dialog.
            editor = Assert.IsType<SelectiveCallControl>(OpenKnob(page, 0, 2, ReceivingModeType.None));
            Assert.Equal("Base", Find<ParameterTextBoxControl>(editor, "textBoxControl_KnobAlias").SettingTextBox.Text);
            Assert.Equal("F2", Find<ParameterComboBoxControl>(editor, "comboBoxControl_Frequency").SettingComboBox.SelectedValue);

            // Its mode changed to another of the same kind through the mode dialog, it keeps its channel.
            Drive(
                Post(editor, () => Click(Find<Button>(editor, "button_recvMode"))),
                () =>
                {
                    // The mode of a set-up knob is changed in ChangeRecvModeForm, a dialog other
                    // than the one used for empty knobs.
                    ChangeRecvModeForm dialog = Shown<ChangeRecvModeForm>();
                    if (dialog == null)
                        return false;
                    Find<ParameterComboBoxControl>(dialog, "comboBoxControl_ReceiveMode").SettingComboBox.SelectedValue = ((int)ReceivingModeType.MonitorMode).ToString();
                    Click(Find<PPSButton>(dialog, "btnOk"));
                    return true;
                },
                () => Shown<ChangeRecvModeForm>() == null);
            Assert.True(SavePage(page));
            // The mode becomes MonitorMode while the channel row keeps F2, so changing the mode
            // did not recreate the channel.
            Assert.Equal(((int)ReceivingModeType.MonitorMode).ToString(), Table("select CurrentMode from tabReceivingMode_NewG4 where KnobIndex = 2").Rows[0][0].ToString());
            Assert.Equal("F2", Table("select ConvFreqID from tabSingleConvCHKnob where KnobIndex = 2").Rows[0][0].ToString());

            // Deleted from the grid's menu, the knob is empty again and its channel gone.
            Drive(
                Post(page, () => Menu(page, 0, "Column_Knob2", "Delete Knob")),
                () => Answer("Z1/P2", PpsLanguage.Properties.LKeyU4.P_70_Yes));
            // CurrentMode returns to 0, the value new knobs start with, and no conventional
            // channel rows are left in the table.
            Assert.Equal("0", Table("select CurrentMode from tabReceivingMode_NewG4 where KnobIndex = 2").Rows[0][0].ToString());
            Assert.Equal(0, Table("select * from tabSingleConvCHKnob").Rows.Count);
        }

        [Fact]
        public void ConventionalKnob_TakesAProtocolAndAGroupingOfItsTalkGroups()
        {
            AddFrequencies();
            // A 2-Tone protocol entry, three talk groups (the third's tones too close to the
            // first's) and groupings of them (as the protocol and group steps store them).
            new SQLiteDataBase(m_profile).ExeNonQuery("insert into tabProtocolSetting values('P1', '1', '2-Tone 1', 1);"
                + "insert into tabGroup_New (GroupID, GroupName, AlertMode, AlertToneID, TwoToneAddr) values('G1', 'Fire', 1, '9999', '0,3300,4500');"
                + "insert into tabGroup_New (GroupID, GroupName, AlertMode, AlertToneID, TwoToneAddr) values('G2', 'Police', 1, '9999', '0,6000,7000');"
                + "insert into tabGroup_New (GroupID, GroupName, AlertMode, AlertToneID, TwoToneAddr) values('G3', 'Rescue', 1, '9999', '0,3310,4500');"
                + "insert into tabGroupGrouping values('GG1', 'Fire only', 1, ''); insert into tabGroupingOfGroup values('GG1', 'G1');"
                + "insert into tabGroupGrouping values('GG2', 'Both', 1, ''); insert into tabGroupingOfGroup values('GG2', 'G1'); insert into tabGroupingOfGroup values('GG2', 'G2');"
                + "insert into tabGroupGrouping values('GG3', 'Close', 1, ''); insert into tabGroupingOfGroup values('GG3', 'G1'); insert into tabGroupingOfGroup values('GG3', 'G3');");
            // Grouping GG1 holds G1, GG2 holds G1 and G2, and GG3 holds G1 and G3. G3's second
            // tone, 3310, differs from G1's 3300 by only 10.
            ZoneListControl page = Open();
            Click(Find<Button>(page, "button_add"));
            SelectiveCallControl editor = Assert.IsType<SelectiveCallControl>(OpenKnob(page, 0, 1, ReceivingModeType.SelectiveCall));
            // The protocol type is set as an int. After reopening it reads back as "1", the same
            // number as the second column of the P1 row.
            Find<ParameterComboBoxControl>(editor, "comboBoxControl_protocolType").SettingComboBox.SelectedValue = (int)ProtocolType.TwoTone;
            Find<ParameterComboBoxControl>(editor, "comboBoxControl_protocolAlias").SettingComboBox.SelectedValue = "P1";
            ComboBox grouping = Find<ParameterComboBoxControl>(Find<ConventionalRxGroupListControl>(editor), "comboBoxControl_RxGroupList").SettingComboBox;
            grouping.SelectedValue = "GG2";
            Assert.True(SavePage(page));

            // Single requires exactly one conventional channel row. Its ChannelID then links the
            // channel to its grouping and to each talk group in it.
            DataRow knob = Table("select * from tabSingleConvCHKnob").Rows.Cast<DataRow>().Single();
            Assert.Equal("P1", knob["ProtocolSettingID"].ToString());
            string channel = knob["ChannelID"].ToString();
            // The grouping sits in the row with isRevert = 0, and exactly one such row may exist
            // for the channel.
            Assert.Equal("GG2", Table("select GroupingID from tabChannelGroupList where isRevert = 0 and ChannelID = '" + channel + "'").Rows.Cast<DataRow>().Single()[0].ToString());
            // GG2 expands to its member talk groups, sorted here so the order they were stored in
            // does not matter.
            Assert.Equal(new[] { "G1", "G2" }, Table("select GroupID from tabChannelGroup where ChannelID = '" + channel + "' order by GroupID").Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            // Reopened, the knob shows them again; a grouping whose tones are too close is saved
            // after the talk group list's warning.
            Close();
            page = Open();
            editor = Assert.IsType<SelectiveCallControl>(OpenKnob(page, 0, 1, ReceivingModeType.None));
            Assert.Equal("1", Convert.ToString(Find<ParameterComboBoxControl>(editor, "comboBoxControl_protocolType").SettingComboBox.SelectedValue));
            Assert.Equal("P1", Convert.ToString(Find<ParameterComboBoxControl>(editor, "comboBoxControl_protocolAlias").SettingComboBox.SelectedValue));
            grouping = Find<ParameterComboBoxControl>(Find<ConventionalRxGroupListControl>(editor), "comboBoxControl_RxGroupList").SettingComboBox;
            Assert.Equal("GG2", Convert.ToString(grouping.SelectedValue));
            // GG3 makes Save show the two-tone warning first. Answer closes it with no button,
            // Save goes on, and the success notice is then closed the same way.
            grouping.SelectedValue = "GG3";
            Drive(
                Post(page, () => Click(Save(page))),
                () => Answer(PpsLanguage.Properties.LKeyU4.CodeSet_M_SetTwoTone, null),
                () => Answer(PpsLanguage.Properties.LKeyU4.P_16_SaveSuccess, null));
            // The same ChannelID now points to GG3, so the save changed the grouping without
            // making a new channel.
            Assert.Equal("GG3", Table("select GroupingID from tabChannelGroupList where isRevert = 0 and ChannelID = '" + channel + "'").Rows.Cast<DataRow>().Single()[0].ToString());
        }

        [Fact]
        public void KnobsAndZones_CopiedPastedAndMoved_AreStoredAtOnce()
        {
            AddFrequencies();
            ZoneListControl page = Open();
            Click(Find<Button>(page, "button_add"));
            // Two zones: row 0 is Zone 1 and row 1 is Zone 2.
            Click(Find<Button>(page, "button_add"));
            SelectiveCallControl editor = Assert.IsType<SelectiveCallControl>(OpenKnob(page, 0, 1, ReceivingModeType.SelectiveCall));
            Find<ParameterComboBoxControl>(editor, "comboBoxControl_Frequency").SettingComboBox.SelectedValue = "F2";
            Assert.True(SavePage(page));
            // Lists a zone's non-empty knobs with their conventional frequency, found by zone
            // name. The left join leaves ConvFreqID empty for a knob with no conventional channel.
            Func<string, DataTable> knobs = zone => Table("select r.KnobIndex, r.CurrentMode, c.ConvFreqID from tabReceivingMode_NewG4 r join tabZone_New z on z.ID = r.ZoneID"
                + " left join tabSingleConvCHKnob c on c.ZoneID = r.ZoneID and c.KnobIndex = r.KnobIndex where z.Name = '" + zone + "' and r.CurrentMode <> 0 order by r.KnobIndex");

            // The knob copied onto knob 3 of Zone 2, then moved right in Zone 1.
            Menu(page, 0, "Column_Knob1", "Copy Knob");
            // Paste and Move are called directly, not posted, so neither may open a dialog. Moving
            // right shifts Zone 1's knob 1 to knob 2.
            Menu(page, 1, "Column_Knob3", "Paste Knob");
            Menu(page, 0, "Column_Knob1", "Move Knob Right");
            // Zone 2 holds only the pasted knob 3 on F2, and Zone 1 holds only knob 2 after the
            // move, all stored without a Save.
            Assert.Equal(new[] { "3:F2" }, knobs("Zone 2").Rows.Cast<DataRow>().Select(r => r["KnobIndex"] + ":" + r["ConvFreqID"]));
            Assert.Equal(new[] { "2:F2" }, knobs("Zone 1").Rows.Cast<DataRow>().Select(r => r["KnobIndex"] + ":" + r["ConvFreqID"]));
            // Two distinct ChannelIDs mean the pasted knob got a channel of its own rather than
            // sharing the source's.
            Assert.Equal(2, Table("select distinct ChannelID from tabSingleConvCHKnob").Rows.Count);

            // Zone 1 copied over Zone 2, which asks first: Zone 2 then holds Zone 1's knobs only.
            Menu(page, 0, "Column_Num", "Copy Zone");
            // Pasting over a zone asks for confirmation in a box naming Zone 2, so the paste is
            // posted and the box answered Yes.
            Drive(
                Post(page, () => Menu(page, 1, "Column_Num", "Paste Zone")),
                () => Answer("Zone 2", PpsLanguage.Properties.LKeyU4.P_70_Yes));
            // Zone 2's earlier knob 3 is gone, and it now holds only Zone 1's knob 2 on F2.
            Assert.Equal(new[] { "2:F2" }, knobs("Zone 2").Rows.Cast<DataRow>().Select(r => r["KnobIndex"] + ":" + r["ConvFreqID"]));
            Assert.Contains("Selective Call", Grid(page).Rows[1].Cells["Column_Knob2"].Value.ToString());
        }

        [Fact]
        public void TrunkingKnob_TakesTheSystemAndItsTalkGroups()
        {
            AddTrunkingSystem();
            ZoneListControl page = Open();
            Click(Find<Button>(page, "button_add"));

            // The TrunkingTGScan mode opens a TrunkingKnobControl, whose talk group list is a
            // child control found by type.
            TrunkingKnobControl knobEditor = Assert.IsType<TrunkingKnobControl>(OpenKnob(page, 0, 1, ReceivingModeType.TrunkingTGScan));
            TrunkingRxGroupListControl editor = Find<TrunkingRxGroupListControl>(knobEditor);
            PPSListBox groups = Find<PPSListBox>(editor, "ppsListBox_AllGroup");
            // Items are matched by the start of their text, and Single throws if no item or more
            // than one matches.
            groups.SelectedItem = groups.Items.Cast<object>().Single(g => g.ToString().StartsWith("TG 100"));
            // TG 100 is added with priority and TG 200 without, which the SeqNo checks below tell
            // apart.
            Click(Find<Button>(editor, "button_AddPriority"));
            groups.SelectedItem = groups.Items.Cast<object>().Single(g => g.ToString().StartsWith("TG 200"));
            Click(Find<Button>(editor, "button_AddNoPriority"));
            // Both talk groups acknowledge voice, text and images (the ACK dialog's Select All).
            Drive(
                Post(editor, () => Click(Find<ParameterButtonControl>(editor, "ButtonControl_Ack").SettingButton)),
                () =>
                {
                    // The ACK dialog is modal, so it is worked from a Drive step after the posted
                    // button click.
                    ACKForm dialog = Shown<ACKForm>();
                    if (dialog == null)
                        return false;
                    Click(Find<Button>(dialog, "button_selectAll"));
                    Click(Find<PPSButton>(dialog, "btnOk"));
                    return true;
                },
                () => Shown<ACKForm>() == null);
            Assert.True(SavePage(page));

            // The knob is expected to store the system S1 and the protocol entry P25T1 seeded by
            // AddTrunkingSystem.
            DataRow knob = Table("select * from tabP25TrunkingSystemKnob").Rows.Cast<DataRow>().Single();
            Assert.Equal("S1", knob["P25TrunkingID"].ToString());
            Assert.Equal("P25T1", knob["ProtocolSettingID"].ToString());
            DataTable talkGroups = Table(string.Format("select GroupID, SeqNo from tabChannelGroup where ChannelID = '{0}' order by GroupID", knob["ChannelID"]));
            Assert.Equal(new[] { "G1", "G2" }, talkGroups.Rows.Cast<DataRow>().Select(r => r["GroupID"].ToString()));
            // Rows are ordered by GroupID, so row 0 is G1, whose SeqNo must be non-zero, and row 1
            // is G2, whose SeqNo must be 0.
            Assert.NotEqual("0", talkGroups.Rows[0]["SeqNo"].ToString());
            Assert.Equal("0", talkGroups.Rows[1]["SeqNo"].ToString());
            // The count covers the whole table, so exactly the knob's two talk groups carry all
            // three acknowledgement flags.
            Assert.Equal(2, Table("select * from tabChannelGroup where VoiceRecvAck = 1 and TextReadAck = 1 and ImageManualAck = 1").Rows.Count);
            Assert.Contains("System A", Grid(page).Rows[0].Cells["Column_Knob1"].Value.ToString());
        }

        [Fact]
        public void TrunkingKnob_CallAlertFeatureNeedsATalkGroupOfTheDialog()
        {
            AddTrunkingSystem();
            // The system's SUID is set to '7', the value later expected in the call alert table.
            new SQLiteDataBase(Path.Combine(m_profile.Replace(".db", ""), "S1.db")).ExeNonQuery("update tabP25TrunkingSystem set SUID = '7';");
            ZoneListControl page = Open();
            Click(Find<Button>(page, "button_add"));
            TrunkingKnobControl knobEditor = Assert.IsType<TrunkingKnobControl>(OpenKnob(page, 0, 1, ReceivingModeType.TrunkingTGScan));
            TrunkingRxGroupListControl editor = Find<TrunkingRxGroupListControl>(knobEditor);
            PPSListBox groups = Find<PPSListBox>(editor, "ppsListBox_AllGroup");
            groups.SelectedIndex = 0;
            Click(Find<Button>(editor, "button_AddNoPriority"));
            // Index 2 of the binding feature list is picked. The first save must then stop on the
            // call alert talk group prompt.
            Find<ParameterComboBoxControl>(knobEditor, "comboBoxControl_BindingFeature").SettingComboBox.SelectedIndex = 2;

            // Bound to call alert with no talk group for it: flagged, nothing saved.
            Drive(
                Post(page, () => Click(Save(page))),
                () => Answer(PpsLanguage.Properties.LKeyU4.ucTrunkingTGScan_CallAlertBindingTGID, PpsLanguage.Properties.LKeyU4.P_61_Confirm));
            // After the prompt is confirmed, no trunking knob row exists, so the flagged save
            // wrote nothing.
            Assert.Equal(0, Table("select * from tabP25TrunkingSystemKnob").Rows.Count);

            Drive(
                Post(editor, () => Click(Find<ParameterButtonControl>(editor, "parameterButtonControl_CallAlert").SettingButton)),
                () =>
                {
                    // The call alert dialog's Select All assigns the knob's only talk group.
                    AssignCallAlertForm dialog = Shown<AssignCallAlertForm>();
                    if (dialog == null)
                        return false;
                    Click(Find<Button>(dialog, "button_selectAll"));
                    Click(Find<PPSButton>(dialog, "btnOk"));
                    return true;
                },
                () => Shown<AssignCallAlertForm>() == null);
            Assert.True(SavePage(page));
            // The system's SUID '7' is stored once, and one enabled group row links the knob's
            // single talk group.
            Assert.Equal("7", Table("select SUID from tabP25TCallAlertSUID").Rows.Cast<DataRow>().Single()[0].ToString());
            Assert.Equal(1, Table("select * from tabP25TCallAlertSUIDGroup where Enable = 1").Rows.Count);
        }

        [Fact]
        public void TrunkingKnob_EncryptedStoresTheChosenKmfSystem()
        {
            AddTrunkingSystem();
            // A single connection row gives K1 as the only KMF system an encrypted knob can take.
            new SQLiteDataBase(m_profile).ExeNonQuery("insert into tabOTARConnectionSetting values('K1', 'KMF A', '10.0.0.30', 5000, '10.0.0.2', 64414);");
            ZoneListControl page = Open();
            Click(Find<Button>(page, "button_add"));
            TrunkingKnobControl knobEditor = Assert.IsType<TrunkingKnobControl>(OpenKnob(page, 0, 1, ReceivingModeType.TrunkingTGScan));
            TrunkingRxGroupListControl editor = Find<TrunkingRxGroupListControl>(knobEditor);
            Find<PPSListBox>(editor, "ppsListBox_AllGroup").SelectedIndex = 0;
            Click(Find<Button>(editor, "button_AddNoPriority"));
            Find<ParameterCheckBoxControl>(knobEditor, "checkBoxControl_Encrypted").SettingCheckBox.Checked = true;
            Assert.True(SavePage(page));
            // Checking Encrypted is the only change, and the saved knob must name K1.
            Assert.Equal("K1", Table("select KMFSystemID from tabP25TrunkingSystemKnob").Rows.Cast<DataRow>().Single()[0].ToString());
        }

        [Fact]
        public void TrunkingKnob_SubGroupsAssignedToItsTalkGroup_AreStored()
        {
            AddTrunkingSystem();
            new SQLiteDataBase(Path.Combine(m_profile.Replace(".db", ""), "S1.db")).ExeNonQuery(
                "insert into tabSubGroup (GroupID, GroupName, AlertMode, AlertToneID, P25TSub1Addr) values('SG1', 'Sub 1', 1, '9999', '1,1');"
                + "insert into tabSubGroup (GroupID, GroupName, AlertMode, AlertToneID, P25TSub1Addr) values('SG2', 'Sub 2', 1, '9999', '0,1,2');");
            ZoneListControl page = Open();
            Click(Find<Button>(page, "button_add"));
            TrunkingKnobControl knobEditor = Assert.IsType<TrunkingKnobControl>(OpenKnob(page, 0, 1, ReceivingModeType.TrunkingTGScan));
            TrunkingRxGroupListControl editor = Find<TrunkingRxGroupListControl>(knobEditor);
            PPSListBox groups = Find<PPSListBox>(editor, "ppsListBox_AllGroup");
            groups.SelectedIndex = 0;
            Click(Find<Button>(editor, "button_AddNoPriority"));
            // Index 1 of the binding feature list is picked, which makes the sub-group list button
            // take part.
            Find<ParameterComboBoxControl>(knobEditor, "comboBoxControl_BindingFeature").SettingComboBox.SelectedIndex = 1;

            // The sub-group list dialog, its talk group's row, then every sub-group of the assign dialog.
            Drive(
                Post(editor, () => Click(Find<ParameterButtonControl>(editor, "buttonControl_SubGroupList").SettingButton)),
                () =>
                {
                    // Once the list dialog shows, the cell click that opens the assign dialog is
                    // itself posted through Post, called inline as a step. A direct call would
                    // leave the tick waiting in the second dialog, and Post's true result moves
                    // Drive on.
                    SubGroupTotalListForm list = Shown<SubGroupTotalListForm>();
                    if (list == null)
                        return false;
                    PPSDataGridView dgv = Find<PPSDataGridView>(list, "dgv");
                    return Post(list, () => Raise(dgv, "OnCellClick", new DataGridViewCellEventArgs(dgv.Columns["Column_SubGroupList"].Index, 0)))();
                },
                () =>
                {
                    // Select All assigns both sub-groups to the row's talk group before OK.
                    AssignSubGroupForm dialog = Shown<AssignSubGroupForm>();
                    if (dialog == null)
                        return false;
                    Click(Find<Button>(dialog, "button_selectAll"));
                    Click(Find<PPSButton>(dialog, "btnOk"));
                    return true;
                },
                () =>
                {
                    // The list dialog's OK is clicked only once the assign dialog has closed, so
                    // its loop has ended first.
                    if (Shown<AssignSubGroupForm>() != null)
                        return false;
                    Click(Find<PPSButton>(Shown<SubGroupTotalListForm>(), "btnOk"));
                    return true;
                },
                () => Shown<SubGroupTotalListForm>() == null);
            Assert.True(SavePage(page));
            // Both sub-groups are stored for the knob's channel, read back in ID order.
            Assert.Equal(new[] { "SG1", "SG2" }, Table("select SubGroupID from tabP25TChannelSubGroup order by SubGroupID").Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void ScanKnob_ListsTheChannelsOfOtherKnobs()
        {
            AddFrequencies();
            ZoneListControl page = Open();
            Click(Find<Button>(page, "button_add"));
            // Knob 1 gets a conventional mode, so it has a channel the scan list can offer.
            OpenKnob(page, 0, 1, ReceivingModeType.SelectiveCall);
            // "Knob Right" saves the knob and goes on to the next, asking its mode.
            PickMode(page, () => Click(Find<Button>(page.getSecondPanelControl(), "button_Knob_Right")), ReceivingModeType.MonitorMode);
            // Knob Right moved the editor to knob 2, whose title is expected to end with its
            // position.
            Assert.EndsWith("Knob Position 2", Find<ZoneKnobInfoControl>(page.getSecondPanelControl()).Title);
            Assert.True(SavePage(page));
            // With knobs 1, 2 and 4 set up, knob 3 is the only empty knob left among the first
            // four.
            OpenKnob(page, 0, 4, ReceivingModeType.SelectiveCall);
            Assert.True(SavePage(page));

            ScanKnobControl editor = Assert.IsType<ScanKnobControl>(OpenKnob(page, 0, 3, ReceivingModeType.NormalScan));
            PPSListBox channels = Find<PPSListBox>(editor, "ppsListBox_AllCh");
            // The scan editor offers the channels of the three other knobs.
            Assert.Equal(3, channels.Items.Count);
            for (int i = 0; i < 3; i++)
            {
                // Each pass adds the last offered channel. The expected order is knob 4, 2, then
                // 1, which holds when an added channel leaves the offered list.
                channels.SelectedIndex = channels.Items.Count - 1;
                Click(Find<Button>(editor, "button_Add"));
            }
            Assert.True(SavePage(page));

            Assert.Equal(((int)ReceivingModeType.NormalScan).ToString(), Table("select CurrentMode from tabReceivingMode_NewG4 where KnobIndex = 3").Rows[0][0].ToString());
            // Exactly one scan row exists for knob 3.
            Assert.Equal(1, Table("select * from tabMultiChannelScan where KnobIndex = 3").Rows.Count);
            string scanList = "select ChannelID from tabMultiCHScanList order by ScanOrder";
            List<string> knobChannels = Table("select ChannelID from tabSingleConvCHKnob order by KnobIndex desc").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToList();
            // Conventional channels are listed by descending KnobIndex, which must equal the scan
            // list's order.
            Assert.Equal(knobChannels, Table(scanList).Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            // Reopened, the list shows all three; the last moved up one place, then removed.
            Close();
            page = Open();
            // The three-channel list is assumed to be [4, 2, 1] by knob. Moving index 2 up gives
            // [4, 1, 2], and removing index 2 leaves knob 4 then knob 1.
            editor = Assert.IsType<ScanKnobControl>(OpenKnob(page, 0, 3, ReceivingModeType.None));
            PPSListBox members = Find<PPSListBox>(editor, "ppsListBox_SelectCh");
            Assert.Equal(3, members.Items.Count);
            members.SelectedIndex = 2;
            Click(Find<Button>(editor, "button_Up"));
            members.SelectedIndex = 2;
            Click(Find<Button>(editor, "button_Remove"));
            Assert.True(SavePage(page));
            Assert.Equal(new[] { knobChannels[0], knobChannels[2] }, Table(scanList).Rows.Cast<DataRow>().Select(r => r[0].ToString()));

            // A list of one channel is flagged and not saved.
            members = Find<PPSListBox>(OpenKnob(page, 0, 3, ReceivingModeType.None), "ppsListBox_SelectCh");
            // Removing one of the two members leaves a single channel, which Save must flag.
            members.SelectedIndex = 0;
            Click(Find<Button>(page.getSecondPanelControl(), "button_Remove"));
            Assert.Equal(1, members.Items.Count);
            Drive(
                Post(page, () => Click(Save(page))),
                () => Answer(PpsLanguage.Properties.LKeyU4.ucKonbInfoSetting_M_SelectChannel, PpsLanguage.Properties.LKeyU4.P_61_Confirm));
            // The scan list still holds the two channels saved before, so the flagged save changed
            // nothing.
            Assert.Equal(2, Table(scanList).Rows.Count);
        }

        [Fact]
        public void FreeScanKnob_ARangeNarrowerThanAStepIsFlaggedAndNotSaved()
        {
            ZoneListControl page = Open();
            Click(Find<Button>(page, "button_add"));
            FreeScanKnobControl editor = Assert.IsType<FreeScanKnobControl>(OpenKnob(page, 0, 1, ReceivingModeType.FreeScan));
            ParameterNumbericUpDownControl start = Find<ParameterNumbericUpDownControl>(editor, "numbericUpDownControl_StartFreq");
            ParameterNumbericUpDownControl end = Find<ParameterNumbericUpDownControl>(editor, "numbericUpDownControl_EndFreq");
            // The editor takes MHz and stores Hz. Start and end at 150 give a range of zero width.
            start.Value = 150;
            end.Value = 150;
            Drive(
                Post(page, () => Click(Save(page))),
                () => Answer(PpsLanguage.Properties.LKeyU4.ucKonbInfoSetting_M_CheckFreeScanFrequency, PpsLanguage.Properties.LKeyU4.P_61_Confirm));
            // After the warning is confirmed, the editor stays open, no band row exists and knob 1
            // is still empty (mode 0).
            Assert.True(page.getSecondPanelVisible());
            Assert.Equal(0, Table("select * from tabAllBandScanBandParam").Rows.Count);
            Assert.Equal("0", Table("select CurrentMode from tabReceivingMode_NewG4 where KnobIndex = 1").Rows[0][0].ToString());

            // A range of 150 to 160 MHz is accepted and stored as 150000000 to 160000000 Hz.
            end.Value = 160;
            Assert.True(SavePage(page));
            DataRow band = Table("select * from tabAllBandScanBandParam").Rows.Cast<DataRow>().Single();
            Assert.Equal("150000000", band["StartFreq"].ToString());
            Assert.Equal("160000000", band["EndFreq"].ToString());
        }

        [Fact]
        public void ResourcePaneApply_PutsTheFrequencyAndTheProtocolIntoTheOpenChannel()
        {
            AddFrequencies();
            // A 2-Tone and an MDC1200 protocol entry, and an MDC1200 talk group in a grouping.
            new SQLiteDataBase(m_profile).ExeNonQuery("insert into tabProtocolSetting values('P1', '1', '2-Tone 1', 1);"
                + "insert into tabProtocolSetting values('P2', '2', 'MDC 1', 5);"
                + "insert into tabGroup_New (GroupID, GroupName, AlertMode, AlertToneID, MDCAddr) values('G1', 'Fire', 1, '9999', '1001');"
                + "insert into tabGroupGrouping values('GG1', 'Fire only', 5, ''); insert into tabGroupingOfGroup values('GG1', 'G1');");
            // The type each applied protocol selects matches the last value of its seeded row: 1
            // for P1 and 5 for P2.
            ZoneListControl page = Open();
            Click(Find<Button>(page, "button_add"));
            BasePageControl editor = OpenKnob(page, 0, 1, ReceivingModeType.SelectiveCall);
            ComboBox type = Find<ParameterComboBoxControl>(editor, "comboBoxControl_protocolType").SettingComboBox;
            ComboBox alias = Find<ParameterComboBoxControl>(editor, "comboBoxControl_protocolAlias").SettingComboBox;

            // The status bar's "Frequency List" button opens the list in the resource pane; its
            // "Apply" on a row goes through the editor to the open channel.
            Click(Find<ImageButton>(page.FindForm(), "imageButton1"));
            // The status bar button places the frequency list in the editor form, so the search
            // starts at the form.
            FreqSettingControl list = Find<FreqSettingControl>(page.FindForm());
            PPSDataGridView freqs = Find<PPSDataGridView>(list, "dgv");
            // A visible cell of F2's row is made current, because Apply acts on the current row.
            // The menu item's click is then performed.
            freqs.CurrentCell = freqs.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Column_FreqID"].Value.ToString() == "F2").Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            freqs.AppliedMenuItem.PerformClick();

            // The "Protocol List" button: each row applied selects its protocol type and alias.
            Click(Find<ImageButton>(page.FindForm(), "imageButton3"));
            // The protocol list is likewise found in the form after its status bar button is
            // clicked.
            PPSDataGridView protocols = Find<PPSDataGridView>(Find<View.ProtocolSetting.ProtocolList>(page.FindForm()), "dgv");
            foreach (string[] row in new[] { new[] { "P1", "1" }, new[] { "P2", "5" } })
            {
                protocols.CurrentCell = protocols.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Column_ID"].Value.ToString() == row[0]).Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                // Each Apply must set the editor's protocol type and alias at once, before any
                // save.
                protocols.AppliedMenuItem.PerformClick();
                Assert.Equal(row[1], Convert.ToString(type.SelectedValue));
                Assert.Equal(row[0], Convert.ToString(alias.SelectedValue));
            }
            Assert.True(SavePage(page));
            DataRow knob = Table("select * from tabSingleConvCHKnob").Rows.Cast<DataRow>().Single();
            // The applied frequency and the protocol applied last, P2, are what the channel
            // stores.
            Assert.Equal("F2", knob["ConvFreqID"].ToString());
            Assert.Equal("P2", knob["ProtocolSettingID"].ToString());

            // Reopened, the knob shows them again.
            Close();
            editor = OpenKnob(Open(), 0, 1, ReceivingModeType.None);
            Assert.Equal("5", Convert.ToString(Find<ParameterComboBoxControl>(editor, "comboBoxControl_protocolType").SettingComboBox.SelectedValue));
            Assert.Equal("P2", Convert.ToString(Find<ParameterComboBoxControl>(editor, "comboBoxControl_protocolAlias").SettingComboBox.SelectedValue));
        }

        [Fact]
        public void MultiSelectiveCallKnob_ForEngineers_EachTabOfItsStripFindsItsSection()
        {
            AddFrequencies();
            // The login user type is process-wide, so its old value is kept and restored in
            // finally for the tests that follow.
            UserType login = InitSet.Instance.LoginUserType;
            InitSet.Instance.LoginUserType = UserType.Engineer;
            try
            {
                ZoneListControl page = Open();
                Click(Find<Button>(page, "button_add"));
                MultiSelectiveCallControl editor = Assert.IsType<MultiSelectiveCallControl>(OpenKnob(page, 0, 1, ReceivingModeType.MultiSelectiveCall));
                // The strip's tabs are its labels, in control order, and the first must be the
                // zone and knob tab.
                List<Label> tabs = All(Find<funcBar>(editor)).OfType<Label>().ToList();
                Assert.StartsWith("Zone/Knob Information", tabs[0].Text);
                // Each tab is clicked directly, so none may open a modal dialog. The save that
                // follows must store one advanced conventional knob row.
                foreach (Label tab in tabs)
                    Click(tab);
                Assert.True(SavePage(page));
                Assert.Equal(1, Table("select * from tabAdvancedConvCHKnob").Rows.Count);
            }
            finally
            {
                InitSet.Instance.LoginUserType = login;
            }
        }
    }
}
