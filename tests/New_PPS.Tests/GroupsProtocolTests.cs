/*
 * Tests that drive the Protocol Parameter Setting and Group ID Setting steps, and the Protocol
 * List and Grouping List resource lists, through their own controls on a freshly made profile,
 * then read the profile's SQLite tables to check what was stored. Each test makes a profile with
 * NewProfile, builds a page with Step or Resource, docks it in a form from Host, and hands Drive a
 * list of step functions. Drive runs those steps from a WinForms timer, so they keep running while
 * a modal dialog pumps its own message loop. Clicks that open a dialog are posted, and the next
 * step waits for that dialog to show before filling it. Saving goes through page.EnableExist,
 * whose result is held in a local flag that a last step waits on. Every test deletes its profile
 * in a finally block.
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
using View.AddrBaseControl;
using View.BaseControl;
using View.GroupSetting;
using View.MenuBar;
using View.Profile;
using View.ProtocolSetting;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>The pages share the display: these tests run alone, after the others.</summary>
    [CollectionDefinition("GroupsProtocol", DisableParallelization = true)]
    public class GroupsProtocolCollection { }

    /// <summary>
    /// "Protocol Parameter Setting" and "Group ID Setting" of a new profile, and the "Protocol List"
    /// and "Grouping List" resource lists, built as the profile editor builds a page and driven as a
    /// user drives them.
    /// </summary>
    [Collection("GroupsProtocol")]
    public class GroupsProtocolTests : IClassFixture<DataRoot>
    {
        /// <summary>
        /// Set on each construction, before any page is built, so pages created in this class see
        /// it.
        /// </summary>
        public GroupsProtocolTests()
        {
            // As after the login: pages docked to fill keep the size their host gives them.
            InitSet.AppStart = true;
        }

        #region Driving the forms



        /// <summary>
        /// Runs the steps in order from a timer, which ticks in whatever message loop runs, the
        /// modal dialogs' too: a step returns true once it has done its part. Clicks that open a
        /// dialog are posted (Post), so that no step waits inside a dialog.
        /// </summary>
        private static void Drive(params Func<bool>[] steps)
        {
            // Index of the step still to run; a step that returns false stays current and is
            // retried on the next tick.
            int next = 0;
            // Guards against re-entry: a step that pumps messages, for example by showing a
            // dialog, lets the timer tick inside it, and without this flag a second step would
            // start nested in the first.
            bool busy = false;
            // Set once by a timeout, a dialog left open, or a throwing step; only the first cause
            // is kept.
            Exception failure = null;
            // The whole run, not each step, has 60 seconds.
            DateTime deadline = DateTime.Now.AddSeconds(60);
            // A WinForms timer raises Tick on the UI thread from whichever message loop is
            // pumping, Drive's own loop or a modal dialog's, which is what lets steps act on a
            // dialog while it is shown.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Example: if a step keeps returning false for 60 seconds, the run fails with the
                // index of that step.
                if (DateTime.Now > deadline && failure == null)
                    failure = new TimeoutException("the steps stopped at step " + next);
                // Checked only after the last step: once all steps are done, any modal form still
                // open means the steps left a dialog behind. While that dialog runs, Drive's own
                // loop is blocked inside it, so only a tick can notice it.
                Form left = next >= steps.Length ? Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal) : null;
                if (left != null && failure == null)
                    failure = new InvalidOperationException("a dialog was left open: " + left.Text);
                // On failure every tick closes the open modal forms, which unwinds their message
                // loops one by one back to Drive's loop, where the while condition sees the
                // failure.
                if (failure != null)
                {
                    // Closing the dialogs ends their message loops, down to Drive's own.
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        open.Close();
                    // The timer keeps ticking here until Drive disposes it, so dialogs opened
                    // while unwinding are closed too.
                    return;
                }
                // No step runs while another is still inside its call, nor after the last one.
                if (busy || next >= steps.Length)
                    return;
                busy = true;
                try
                {
                    // Advances only on true; a step that waits, such as one checking that a dialog
                    // has appeared, returns false and is called again 50 ms later.
                    if (steps[next]())
                        next++;
                }
                catch (Exception ex)
                {
                    // An exception from a step, an Assert included, stops the run and is rethrown
                    // from Drive wrapped with the step index.
                    failure = ex;
                }
                // Cleared after a thrown step as well, since the catch handles the exception; the
                // next tick then reports the failure.
                busy = false;
            };
            timer.Start();
            // Pumps messages between short sleeps until all steps are done or one failed; ticks
            // that arrive while a dialog is open are handled by that dialog's loop instead.
            while (next < steps.Length && failure == null)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // Disposed before the final close so that no tick runs again after Drive returns.
            timer.Dispose();
            // Closes dialogs that are still modal after the last step, for example one opened by
            // an action a last step posted.
            foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                open.Close();
            // The message carries the index where the run stopped, which matches the step that
            // threw or timed out.
            if (failure != null)
                throw new Exception("step " + next + " failed", failure);
        }

        /// <summary>Runs an action that may open a dialog after the current step returns.</summary>
        private static bool Later(Control c, Action action)
        {
            // Posted to the control's message queue, so the action runs after the current tick
            // returns; a dialog it opens then runs its loop outside the step. The control's handle
            // must exist, which Host ensures.
            c.BeginInvoke(action);
            // The step advances at once; a following step such as () => saved waits for the
            // action's result.
            return true;
        }

        /// <summary>
        /// Posts a simulated left click, so a dialog the click opens shows after the step returns
        /// and the next step can find it.
        /// </summary>
        private static bool Post(Control c)
        {
            c.BeginInvoke((MethodInvoker)(() => Click(c)));
            return true;
        }

        /// <summary>Mouse down, click, mouse click and mouse up, in the order a left click raises them.</summary>
        private static void Click(Control c)
        {
            // The event point is the control's centre; for a 75 by 23 button it is (37, 11).
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, c.Width / 2, c.Height / 2, 0);
            // The four handlers are raised in the order WinForms raises them for a left click, so
            // code on any of these events runs as for a user's click.
            Raise(c, "OnMouseDown", args);
            Raise(c, "OnClick", EventArgs.Empty);
            Raise(c, "OnMouseClick", args);
            Raise(c, "OnMouseUp", args);
        }

        /// <summary>A click on a grid cell, as the grid raises it.</summary>
        private static bool PostCellClick(PPSDataGridView dgv, int row, string column)
        {
            // Posted because the cell clicks in these tests open dialogs, such as DigitAddrForm or
            // TwoToneForm.
            dgv.BeginInvoke((MethodInvoker)(() =>
            {
                // The current cell is set first, so a CellClick handler that reads CurrentCell
                // sees the clicked cell.
                dgv.CurrentCell = dgv.Rows[row].Cells[column];
                // The column is given by name and converted to its index for the event arguments.
                Raise(dgv, "OnCellClick", new DataGridViewCellEventArgs(dgv.Columns[column].Index, row));
            }));
            return true;
        }

        /// <summary>Presses a dialog's OK after doing its part (or with nothing to do).</summary>
        private static Func<bool> InDialog<T>(Action<T> fill, string button = "btnOk") where T : Form
        {
            // Returns a step for Drive rather than acting at once, so the dialog can be waited for
            // across ticks.
            return () =>
            {
                T dialog = Shown<T>();
                // The dialog has not appeared yet; Drive calls the step again on a later tick.
                if (dialog == null)
                    return false;
                // A null fill accepts the dialog's defaults, as the third group and the 2-Tone
                // address in the first group test do.
                if (fill != null)
                    fill(dialog);
                // The button press is posted, so the dialog closes after this step returns rather
                // than inside it.
                Post(Find<Control>(dialog, button));
                return true;
            };
        }

        /// <summary>Picks a file in the file dialog, as typing its path and pressing Open (or Save).</summary>
        private static bool PickFile(string path, string button = "Open")
        {
            // Finds any visible open form with a button whose text, mnemonic ampersands removed,
            // matches; "&Open" matches "Open".
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible
                && All(f).OfType<Button>().Any(b => b.Text.Replace("&", "") == button));
            // Returns false so Drive retries until the dialog has shown.
            if (dialog == null)
                return false;
            // Only a ComboBox of exactly that type and editable (DropDown) style takes the path;
            // derived combo boxes and DropDownList ones are skipped.
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Button open = All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == button);
            // Posted, so the dialog closes and the export or import that follows runs after this
            // step.
            open.BeginInvoke((MethodInvoker)(() => open.PerformClick()));
            return true;
        }

        /// <summary>
        /// Gives a page the size and handle it needs before it is driven; the pages' BeginInvoke
        /// calls need a created handle.
        /// </summary>
        private static Form Host(Control page)
        {
            // A fixed 1000 by 700 client area, which a page docked to fill takes as its size.
            Form host = new Form { ClientSize = new System.Drawing.Size(1000, 700) };
            page.Dock = DockStyle.Fill;
            host.Controls.Add(page);
            // Showing the form creates the handles of the page and its children.
            host.Show();
            // Lets layout and queued messages from showing the form run before the test starts.
            Application.DoEvents();
            return host;
        }

        #endregion

        #region The profile and its pages

        /// <summary>A profile of a shipped model, made as "Create New Profile" makes it.</summary>
        private static string NewProfile()
        {
            // The first enabled model in the list; the tests assume at least one exists.
            string model = InitSet.Instance.AllEnableModelNumbers[0].ModelNumber;
            string error = "";
            // The error text filled by PrepareNewDB becomes the assertion message when making the
            // profile fails.
            Assert.True(new ProfileManagerBiz().PrepareNewDB(true, model, ref error), error);
            // Read only after PrepareNewDB, which is what sets it for the new profile.
            return ProfileManagerBiz.NewProfilePath;
        }

        private static void DeleteProfile(string path)
        {
            // Removed from the profile list first, so a later Step lookup by path cannot find a
            // deleted profile.
            InitSet.Instance.AllProfileInfos.RemoveAll(p => p.DBFileAbsolutePath == path);
            File.Delete(path);
            // A folder beside the database named as its path without ".db" is removed with its
            // contents; for C:\p\a.db that is C:\p\a.
            if (Directory.Exists(path.Replace(".db", "")))
                Directory.Delete(path.Replace(".db", ""), true);
        }

        /// <summary>A step page as the editor builds it: from the menu id, on the profile's database.</summary>
        private static BasePageControl Step(string id, string path)
        {
            // The page comes from the editor's menu handler by its menu title; a control that is
            // not a BasePageControl would make this null.
            BasePageControl page = StepMenuhandler.getProfileStepControl(id) as BasePageControl;
            page.setProfileDB(new SQLiteDataBase(path));
            // The model is looked up from the profile list entry for this path, so the profile
            // must still be in that list; First throws otherwise.
            page.SetModelNumberInfo(InitSet.FindModelInfoInAllModel(InitSet.Instance.AllProfileInfos.First(p => p.DBFileAbsolutePath == path).Model));
            // init runs last, after the database and model are set, so it loads from this profile.
            page.init();
            return page;
        }

        /// <summary>A resource list as the editor's resource pane builds it.</summary>
        private static BasePageControl Resource(string id, string path)
        {
            BasePageControl page = StepMenuhandler.getProfileStepControl(id) as BasePageControl;
            // The title is hidden and no model info is set, unlike Step.
            page.TitleVisible = false;
            page.setProfileDB(new SQLiteDataBase(path));
            page.init();
            // Called after init, switching the loaded page to resource mode.
            page.setForResource();
            return page;
        }

        private static DataTable Table(string path, string name)
        {
            // Opens a new connection each time, so a test reads what a page saved rather than
            // anything it holds in memory.
            return new SQLiteDataBase(path).GetTableByName(name);
        }

        #endregion

        /// <summary>
        /// The seven kinds in the order the protocol page test adds them, so grid row 0 is 2-Tone,
        /// row 2 MDC1200, row 3 DVOA, row 4 DMR and the last row P25T.
        /// </summary>
        private static readonly ProtocolType[] Kinds = { ProtocolType.TwoTone, ProtocolType.FiveSixTone, ProtocolType.MDC1200,
            ProtocolType.DVOA, ProtocolType.DMR, ProtocolType.P25C, ProtocolType.P25T };

        /// <summary>
        /// Returns a step, for use among other steps in Drive.
        /// </summary>
        private static Func<bool> AddProtocol(ProtocolList list, ProtocolType kind)
        {
            return () =>
            {
                // Clicked directly, not posted: the add button opens a context menu, which is not
                // modal and does not block the step.
                Click(Find<Button>(list, "button_add"));
                // The menu is reached through its non-public field, since the page exposes no
                // property for it.
                ContextMenuStrip menu = (ContextMenuStrip)typeof(ProtocolList).GetField("contextMenuStrip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(list);
                // Chooses the item whose Tag equals the kind's enum value; Single throws, and
                // Drive fails the step, when there is not exactly one.
                menu.Items.OfType<ToolStripMenuItem>().Single(i => Convert.ToInt32(i.Tag) == (int)kind).PerformClick();
                // Closed so the open menu does not stay on screen for the next step.
                menu.Close();
                return true;
            };
        }

        /// <summary>Adds protocols on "Protocol Parameter Setting" and saves the page.</summary>
        private static void AddProtocols(string path, params ProtocolType[] kinds)
        {
            // Builds its own page and host and closes the host at the end, so the calling test
            // then opens a fresh page on the saved profile.
            ProtocolControl page = (ProtocolControl)Step("Protocol Parameter Setting", path);
            Form host = Host(page);
            ProtocolList list = Find<ProtocolList>(page);
            bool saved = false;
            // One step per kind, in the order given.
            List<Func<bool>> steps = kinds.Select(k => AddProtocol(list, k)).ToList();
            // EnableExist(false) saves the page; its result lands in saved after the posted action
            // runs.
            steps.Add(() => Later(page, () => saved = page.EnableExist(false)));
            // Waits until the save has run and returned true; a save that keeps returning false
            // makes Drive time out.
            steps.Add(() => saved);
            Drive(steps.ToArray());
            host.Close();
        }

        /// <summary>Shows the tab of Group ID Setting whose funcBar label has the tag.</summary>
        private static void Tab(GroupSetting page, int tag)
        {
            // In these tests tag 1 shows the groupings, 2 the pager and 3 the individual IDs;
            // Single fails on a tag no label carries.
            Click(All(Find<funcBar>(page)).OfType<Label>().Single(l => Convert.ToInt32(l.Tag) == tag));
        }

        private static Func<bool> SetDigit(decimal value)
        {
            // Sets the dialog's number field to the value and presses OK, for the digit dialogs
            // that cell and pager buttons open.
            return InDialog<DigitAddrForm>(f => Find<ParameterDigitAddrControl>(f).NumericUpDown.Value = value);
        }

        [Fact]
        public void GroupPage_AddsEditsAndDeletesGroupsMembersGroupingsAndThePagerAndSavesThem()
        {
            // Protocols are added first; the MDC1200, DMR and 2-Tone columns the test clicks
            // depend on them.
            string path = NewProfile();
            try
            {
                // The four protocols whose ID columns or groupings this test uses.
                AddProtocols(path, ProtocolType.TwoTone, ProtocolType.MDC1200, ProtocolType.DMR, ProtocolType.P25C);
                GroupSetting page = (GroupSetting)Step("Group ID Setting", path);
                Form host = Host(page);
                GroupList groups = Find<GroupList>(page);
                PPSDataGridView gdgv = Find<PPSDataGridView>(groups);
                MemberList members = Find<MemberList>(page);
                PPSDataGridView mdgv = members.dgv;
                PagerID pager = Find<PagerID>(page);
                GroupingList groupings = Find<GroupingList>(page);
                bool saved = false;
                Drive(
                    // Two groups through the "Add" dialog, the first with an MDC1200 TGID, and a third.
                    () => Post(Find<Button>(groups, "button_add")),
                    InDialog<NewGroupForm>(f =>
                    {
                        // Fire gets an MDC1200 TGID in the group range, checked later as MDCAddr
                        // 57601.
                        Find<ParameterTextBoxControl>(f, "textBoxControl_GroupAlias").SettingTextBox.Text = "Fire";
                        Find<ParameterCheckBoxControl>(f, "checkBoxControl_MDC").SettingCheckBox.Checked = true;
                        Find<ParameterDigitAddrControl>(f, "digitAddrControl_MDCAddr").NumericUpDown.Value = 57601;
                    }),
                    () => Post(Find<Button>(groups, "button_add")),
                    InDialog<NewGroupForm>(f => Find<ParameterTextBoxControl>(f, "textBoxControl_GroupAlias").SettingTextBox.Text = "Police"),
                    () => Post(Find<Button>(groups, "button_add")),
                    InDialog<NewGroupForm>(null),
                    // The second group: a DMR TGID and a 2-Tone address through their cells.
                    () => gdgv.RowCount == 3 && PostCellClick(gdgv, 1, "Column_DMR"),
                    SetDigit(202),
                    () => PostCellClick(gdgv, 1, "Column_2Tone"),
                    InDialog<TwoToneForm>(null),
                    // The third group goes.
                    () =>
                    {
                        // Only the third row is selected, so the delete acts on that group alone.
                        gdgv.ClearSelection();
                        gdgv.Rows[2].Selected = true;
                        // Posted, since deleting asks for confirmation, which the next step
                        // answers Yes.
                        return Post(Find<Button>(groups, "button_delete"));
                    },
                    () => Answer("", "Yes"),
                    // In the list: the second group's background color picked in its cell, the
                    // first group's voice storage clicked off.
                    () =>
                    {
                        // Color index 3 is chosen through the cell's combo box editor; the test
                        // later expects BackgroundColor "3".
                        gdgv.CurrentCell = gdgv.Rows[1].Cells["Column_BackgroundColor"];
                        gdgv.BeginEdit(true);
                        ((ComboBox)gdgv.EditingControl).SelectedIndex = 3;
                        // Marks the cell dirty so EndEdit commits the combo box's selection to the
                        // grid.
                        gdgv.NotifyCurrentCellDirty(true);
                        gdgv.EndEdit();
                        gdgv.CurrentCell = gdgv.Rows[0].Cells["Column_VoiceStorage"];
                        // A content click toggles the check box cell; Fire's voice storage is on
                        // by default, so it ends off, stored as RecordFlag "0".
                        Raise(gdgv, "OnCellContentClick", new DataGridViewCellEventArgs(gdgv.CurrentCell.ColumnIndex, 0));
                        gdgv.EndEdit();
                        return true;
                    },
                    // A grouping of the MDC1200 talk groups, with the first group ticked.
                    () =>
                    {
                        // The delete must have taken effect before the grouping is added.
                        Assert.Equal(2, gdgv.RowCount);
                        Tab(page, 1);
                        Click(Find<Button>(groupings, "button_add"));
                        // The grouping add menu is read through its non-public field, as for the
                        // protocol list.
                        ContextMenuStrip menu = (ContextMenuStrip)typeof(GroupingList).GetField("contextMenuStrip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(groupings);
                        ToolStripMenuItem mdc = menu.Items.OfType<ToolStripMenuItem>().Single(i => Convert.ToInt32(i.Tag) == (int)ProtocolType.MDC1200);
                        menu.Close();
                        // The item's click opens GroupingEditForm, so it is posted and the next
                        // step fills the dialog.
                        return Later(groupings, () => mdc.PerformClick());
                    },
                    InDialog<GroupingEditForm>(f => Find<PPSDataGridView>(Find<GroupList>(f)).Rows[0].Cells["Column_Select"].Value = true),
                    // Two individual IDs, the second with an MDC1200 ID.
                    () =>
                    {
                        Tab(page, 3);
                        Click(Find<Button>(members, "button_add"));
                        // Two clicks add two individual IDs; the second gets the default name
                        // "Call 2" checked below.
                        Click(Find<Button>(members, "button_add"));
                        // Row 1 is the second individual ID; its MDC1200 cell opens the digit
                        // dialog.
                        return PostCellClick(mdgv, 1, "Column_MemberMDC");
                    },
                    SetDigit(300),
                    // The pager: its alias and its MDC1200 individual ID.
                    () =>
                    {
                        Tab(page, 2);
                        Find<ParameterTextBoxControl>(pager, "textBoxControl_PagerAlias").SettingTextBox.Text = "Unit 7";
                        // The pager's MDC button opens the digit dialog, filled next with 77.
                        return Post(Find<ParameterButtonControl>(pager, "buttonControl_MDC").SettingButton);
                    },
                    SetDigit(77),
                    () => Later(page, () => saved = page.EnableExist(false)),
                    () => saved);
                // Closed only after the save has returned true.
                host.Close();

                DataTable tabGroup = Table(path, "tabGroup_New");
                // Ordered by name, so the test does not depend on the order of rows in the table.
                Assert.Equal(new[] { "Fire", "Police" }, tabGroup.Rows.Cast<DataRow>().Select(r => r["GroupName"].ToString()).OrderBy(n => n));
                DataRow fire = tabGroup.Select("GroupName = 'Fire'")[0], police = tabGroup.Select("GroupName = 'Police'")[0];
                Assert.Equal("57601", fire["MDCAddr"].ToString());
                Assert.Equal("0", fire["RecordFlag"].ToString());
                Assert.Equal("202", police["DMRAddr"].ToString());
                Assert.Equal("3", police["BackgroundColor"].ToString());
                // The 2-Tone address is what TwoToneForm stores when accepted with its defaults.
                Assert.Equal("0,3305,5691", police["TwoToneAddr"].ToString());
                // Exactly one grouping row, of the MDC1200 kind.
                Assert.Equal(((int)ProtocolType.MDC1200).ToString(), ((DataRow)Assert.Single(Table(path, "tabGroupGrouping").Rows))["Type"].ToString());
                // The grouping holds only the ticked first group.
                Assert.Equal(fire["GroupID"].ToString(), ((DataRow)Assert.Single(Table(path, "tabGroupingOfGroup").Rows))["GroupID"].ToString());
                DataTable tabMember = Table(path, "tabMember_New");
                // Three rows: the two individual IDs and the pager, which is stored as a member
                // with RadioNo 99999.
                Assert.Equal(3, tabMember.Rows.Count);
                Assert.Equal("Call 2", Assert.Single(tabMember.Select("MDCAddr = '300'"))["MemberName"]);
                DataRow pagerRow = tabMember.Select("RadioNo = '99999'")[0];
                Assert.Equal("Unit 7", pagerRow["MemberName"]);
                Assert.Equal("77", pagerRow["MDCAddr"].ToString());

                // Reopened, the pages show what was saved.
                page = (GroupSetting)Step("Group ID Setting", path);
                host = Host(page);
                Assert.Equal(2, Find<PPSDataGridView>(Find<GroupList>(page)).RowCount);
                // Two rows on reopening: the pager's member row is not shown in the member list.
                Assert.Equal(2, Find<MemberList>(page).dgv.RowCount);
                Assert.Equal("Unit 7", Find<ParameterTextBoxControl>(Find<PagerID>(page), "textBoxControl_PagerAlias").SettingTextBox.Text);
                host.Close();
            }
            finally
            {
                DeleteProfile(path);
            }
        }

        [Fact]
        public void GroupPage_ImportsACsvOfGroupsAndLeavesOutRowsWithAddressesOutOfRange()
        {
            string path = NewProfile();
            // A unique temporary name, so runs do not clash; it is deleted in the finally block.
            string csv = Path.Combine(Path.GetTempPath(), "groups_" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                // MDC1200 and DMR only, matching the CSV's protocol columns.
                AddProtocols(path, ProtocolType.MDC1200, ProtocolType.DMR);
                // As the list exports itself: the relay "Always On" over two lines, the third
                // row's MDC1200 TGID below the group range (57344-65535).
                File.WriteAllText(csv, "TG Alias,Alert Mode,Relay Control,Background Color,MDC1200,DMR\r\n"
                    + "Ambulance,Vibrate,\"Always\nOn\",Blue,57400,5000\r\n"
                    + "Rescue,Tone,30 sec,Red,57401,\r\n"
                    + "Bad,Tone,Off,Red,100,\r\n");
                // The page is built after the CSV is written, though the file is only read when
                // the import runs.
                GroupSetting page = (GroupSetting)Step("Group ID Setting", path);
                Form host = Host(page);
                GroupList groups = Find<GroupList>(page);
                bool saved = false;
                Drive(
                    () => Post(Find<Button>(groups, "button_Import")),
                    () => Shown<ImportFrom>() != null && Post(Find<Control>(Shown<ImportFrom>(), "btnBrowse")),
                    () => PickFile(csv),
                    () => Find<Control>(Shown<ImportFrom>(), "btnOk").Enabled && Post(Find<Control>(Shown<ImportFrom>(), "btnOk")),
                    () => Answer("2 item(s) successfully imported.There are some errors:", "OK"),
                    () => Later(page, () => saved = page.EnableExist(false)),
                    () => saved);
                host.Close();

                DataTable tabGroup = Table(path, "tabGroup_New");
                Assert.Equal(new[] { "Ambulance", "Rescue" }, tabGroup.Rows.Cast<DataRow>().Select(r => r["GroupName"].ToString()).OrderBy(n => n));
                DataRow ambulance = tabGroup.Select("GroupName = 'Ambulance'")[0], rescue = tabGroup.Select("GroupName = 'Rescue'")[0];
                // Expected mappings for Ambulance: Vibrate to 2, "Always On" to 65535, Blue to 2;
                // the MDC1200 TGID is stored in both MDCAddr and UDCAddr.
                Assert.Equal(new[] { "2", "65535", "2", "57400", "57400", "5000" },
                    new[] { "AlertMode", "Relay", "BackgroundColor", "MDCAddr", "UDCAddr", "DMRAddr" }.Select(c => ambulance[c].ToString()));
                // Expected for Rescue: Tone to 1, "30 sec" to 30, Red to 4, and an empty DMR field
                // stays empty.
                Assert.Equal(new[] { "1", "30", "4", "57401", "" },
                    new[] { "AlertMode", "Relay", "BackgroundColor", "MDCAddr", "DMRAddr" }.Select(c => rescue[c].ToString()));
            }
            finally
            {
                File.Delete(csv);
                DeleteProfile(path);
            }
        }

        [Fact]
        public void GroupPage_ExportsTheTalkGroupListToCsv()
        {
            string path = NewProfile();
            string csv = Path.Combine(Path.GetTempPath(), "groups_" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                // MDC1200 only, so Fire's TGID appears under the MDC1200 column.
                AddProtocols(path, ProtocolType.MDC1200);
                GroupSetting page = (GroupSetting)Step("Group ID Setting", path);
                Form host = Host(page);
                GroupList groups = Find<GroupList>(page);
                Drive(
                    () => Post(Find<Button>(groups, "button_add")),
                    InDialog<NewGroupForm>(f =>
                    {
                        Find<ParameterTextBoxControl>(f, "textBoxControl_GroupAlias").SettingTextBox.Text = "Fire";
                        Find<ParameterCheckBoxControl>(f, "checkBoxControl_MDC").SettingCheckBox.Checked = true;
                        Find<ParameterDigitAddrControl>(f, "digitAddrControl_MDCAddr").NumericUpDown.Value = 57601;
                    }),
                    () => Post(Find<Button>(groups, "button_Export")),
                    () => PickFile(csv, "Save"),
                    () => Answer("Export Success!", "OK"));
                host.Close();

                // The key and protocol columns always follow the shown ones, in a fixed order.
                string[] lines = File.ReadAllLines(csv);
                // The header and Fire's row.
                Assert.Equal(2, lines.Length);
                Assert.Equal("TG Alias,Alert Mode,Alert Tone,Voice Storage,Relay Control,Background Color,Encryption Key Alias,2-Tone,5/6-Tone,MDC1200,DMR,P25C,P25C Sub-Tone 1",
                    lines[0].TrimStart('\uFEFF'));
                // A plain split on commas; none of Fire's fields contain a comma.
                string[] fire = lines[1].Split(',');
                // The seventh field, under Encryption Key Alias, is left out of the comparison;
                // the other twelve are checked.
                Assert.Equal(new[] { "Fire", "Tone", "Default Tone", "On", "Off", "Black (Off)", "", "", "57601", "", "", "" },
                    fire.Take(6).Concat(fire.Skip(7)));
            }
            finally
            {
                File.Delete(csv);
                DeleteProfile(path);
            }
        }

        [Fact]
        public void ProtocolPage_FlagsADetectGapAboveTheSystemGapAndDoesNotSave()
        {
            string path = NewProfile();
            try
            {
                // No protocols are added first; the P25C one is added inside Drive.
                ProtocolControl page = (ProtocolControl)Step("Protocol Parameter Setting", path);
                Form host = Host(page);
                P25CSetting p25 = Find<P25CSetting>(page);
                // Nullable, so the last step can tell a save that has not run yet (null) from one
                // that refused (false).
                bool? saved = null;
                Drive(
                    AddProtocol(Find<ProtocolList>(page), ProtocolType.P25C),
                    () =>
                    {
                        // The Rx gap must not exceed the system's gap between two tone addresses.
                        Find<ParameterNumbericUpDownControl>(p25, "numbericUpDownControl_tg2").NumericUpDown.Value = 1000;
                        // A detect gap of 2000 against a system gap of 1000 is what the validation
                        // rejects.
                        Find<ParameterNumbericUpDownControl>(p25, "numbericUpDownControl_gap").NumericUpDown.Value = 2000;
                        // EnableExist(true) is used here, and the check shows a message that the
                        // next step answers.
                        return Later(page, () => saved = page.EnableExist(true));
                    },
                    () => Answer("must be smaller than", "OK"),
                    () => saved == false);
                host.Close();
                // Nothing is stored, not even the added protocol.
                Assert.Empty(Table(path, "tabProtocolSetting").Rows);
                Assert.Empty(Table(path, "tabP25Signaling").Rows);
            }
            finally
            {
                DeleteProfile(path);
            }
        }

        [Fact]
        public void ResourceLists_ApplyTheirCurrentRowToTheStep()
        {
            string path = NewProfile();
            try
            {
                // MDC1200 and DMR protocols, so the list has rows to apply and an MDC1200 grouping
                // can be made.
                AddProtocols(path, ProtocolType.MDC1200, ProtocolType.DMR);
                // A talk group with an MDC1200 TGID and a grouping of it.
                GroupSetting page = (GroupSetting)Step("Group ID Setting", path);
                Form host = Host(page);
                GroupingList groupings = Find<GroupingList>(page);
                bool saved = false;
                Drive(
                    () => Post(Find<Button>(Find<GroupList>(page), "button_add")),
                    InDialog<NewGroupForm>(f => Find<ParameterCheckBoxControl>(f, "checkBoxControl_MDC").SettingCheckBox.Checked = true),
                    () =>
                    {
                        Tab(page, 1);
                        Click(Find<Button>(groupings, "button_add"));
                        ContextMenuStrip menu = (ContextMenuStrip)typeof(GroupingList).GetField("contextMenuStrip1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(groupings);
                        ToolStripMenuItem mdc = menu.Items.OfType<ToolStripMenuItem>().Single(i => Convert.ToInt32(i.Tag) == (int)ProtocolType.MDC1200);
                        menu.Close();
                        return Later(groupings, () => mdc.PerformClick());
                    },
                    InDialog<GroupingEditForm>(f => Find<PPSDataGridView>(Find<GroupList>(f)).Rows[0].Cells["Column_Select"].Value = true),
                    () => Later(page, () => saved = page.EnableExist(false)),
                    () => saved);
                host.Close();

                // Each resource list is built on the saved profile and its last row is applied in
                // turn.
                foreach (string id in new[] { "Protocol List", "Grouping List" })
                {
                    BasePageControl list = Resource(id, path);
                    host = Host(list);
                    PPSDataGridView dgv = Find<PPSDataGridView>(list);
                    // As resources, the lists are read-only.
                    Assert.True(dgv.ReadOnly);
                    List<string> applied = new List<string>();
                    // Records each applied row as table name and key, for the comparison below.
                    list.ApplyRowChangedEventHandler += (tab, key) => applied.Add(tab + ":" + key);
                    // The current cell must be a visible one; the first visible cell of the last
                    // row is used.
                    dgv.CurrentCell = dgv.Rows[dgv.RowCount - 1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
                    dgv.AppliedMenuItem.PerformClick();
                    host.Close();
                    string table = id == "Protocol List" ? "tabProtocolSetting" : "tabGroupGrouping";
                    DataTable rows = Table(path, table);
                    // Exactly one event, with the key of the table's last row; this relies on the
                    // grid showing rows in the table's order.
                    Assert.Equal(new[] { table + ":" + rows.Rows[rows.Rows.Count - 1][id == "Protocol List" ? "ID" : "GroupingID"] }, applied);
                }
            }
            finally
            {
                DeleteProfile(path);
            }
        }

        [Fact]
        public void GroupingList_PasteReplaceOfItselfAndAnotherLinksEachGroupOnce()
        {
            string path = NewProfile();
            try
            {
                AddProtocols(path, ProtocolType.MDC1200);
                // Two MDC1200 groups; grouping G1 holds Fire, grouping G2 holds Fire and Police.
                new SQLiteDataBase(path).ExeNonQuery(new List<string>
                {
                    "insert into tabGroup_New (GroupID, GroupName, GroupNo, RecordFlag, Type, Relay, Priority, DutyStatus, AlertMode, AlertToneID, KeyStrapOption, MDCAddr) values ('A', 'Fire', '1', 1, 0, 0, 0, 0, 1, '9999', 2, '57601');",
                    "insert into tabGroup_New (GroupID, GroupName, GroupNo, RecordFlag, Type, Relay, Priority, DutyStatus, AlertMode, AlertToneID, KeyStrapOption, MDCAddr) values ('B', 'Police', '2', 1, 0, 0, 0, 0, 1, '9999', 2, '57602');",
                    "insert into tabGroupGrouping values ('G1', 'TGID List 1', " + (int)ProtocolType.MDC1200 + ", '');",
                    "insert into tabGroupGrouping values ('G2', 'TGID List 2', " + (int)ProtocolType.MDC1200 + ", '');",
                    "insert into tabGroupingOfGroup values ('G1', 'A');",
                    "insert into tabGroupingOfGroup values ('G2', 'A');",
                    "insert into tabGroupingOfGroup values ('G2', 'B');",
                });
                // Target row 0 is G1, so G1 is replaced by the contents of G1 and G2.
                PasteReplaceTheFirstTwoGroupings(path, 0);

                // A is in both source groupings but is linked to G1 once; the result is ordered by
                // GroupID.
                Assert.Equal(new[] { "A", "B" }, Table(path, "tabGroupingOfGroup").Select("GroupingID = 'G1'", "GroupID").Select(r => r["GroupID"].ToString()));
            }
            finally
            {
                DeleteProfile(path);
            }
        }

        /// <summary>
        /// On the Group ID Setting step, the first two groupings copied in multi-select and pasted over
        /// the grouping at the target row, replacing; then the step is saved.
        /// </summary>
        private void PasteReplaceTheFirstTwoGroupings(string path, int target)
        {
            GroupSetting page = (GroupSetting)Step("Group ID Setting", path);
            Form host = Host(page);
            GroupingList groupings = Find<GroupingList>(page);
            PPSDataGridView dgv = Find<PPSDataGridView>(groupings);
            bool saved = false;
            Drive(() =>
            {
                Tab(page, 1);
                // Turns on multi-select, so two rows can be selected and copied together.
                Click(Find<Button>(groupings, "button_multi"));
                dgv.Rows[0].Selected = true;
                dgv.Rows[1].Selected = true;
                dgv.CopyMenuItem.PerformClick();
                // A right-button mouse up on the target row's alias cell, as before a paste from
                // the context menu.
                Raise(dgv, "OnCellMouseUp", new DataGridViewCellMouseEventArgs(dgv.Columns["Column_GroupingAlias"].Index, target, 1, 1, new MouseEventArgs(MouseButtons.Right, 1, 1, 1, 0)));
                // The third item of the paste submenu, the replace described in the summary.
                dgv.PasteMenuItem.DropDownItems[2].PerformClick();
                // Saves after the paste; the next step waits for the result.
                return Later(page, () => saved = page.EnableExist(false));
            }, () => saved);
            host.Close();
        }

        [Fact]
        public void GroupingList_PasteReplaceOfTwoGroupingsStopsAtTheProtocolsMemberLimit()
        {
            string path = NewProfile();
            try
            {
                AddProtocols(path, ProtocolType.MDC1200);
                // 18 MDC1200 groups: G1 holds the first 9, G2 the other 9, G3 none.
                List<string> sql = new List<string>
                {
                    "insert into tabGroupGrouping values ('G1', 'TGID List 1', " + (int)ProtocolType.MDC1200 + ", '');",
                    "insert into tabGroupGrouping values ('G2', 'TGID List 2', " + (int)ProtocolType.MDC1200 + ", '');",
                    "insert into tabGroupGrouping values ('G3', 'TGID List 3', " + (int)ProtocolType.MDC1200 + ", '');",
                };
                // Groups A1 to A18 with MDC1200 TGIDs 57601 to 57618; A1 to A9 go in G1, A10 to
                // A18 in G2.
                for (int i = 1; i <= 18; i++)
                {
                    sql.Add("insert into tabGroup_New (GroupID, GroupName, GroupNo, RecordFlag, Type, Relay, Priority, DutyStatus, AlertMode, AlertToneID, KeyStrapOption, MDCAddr) values ('A" + i + "', 'Group " + i + "', '" + i + "', 1, 0, 0, 0, 0, 1, '9999', 2, '" + (57600 + i) + "');");
                    sql.Add("insert into tabGroupingOfGroup values ('" + (i <= 9 ? "G1" : "G2") + "', 'A" + i + "');");
                }
                new SQLiteDataBase(path).ExeNonQuery(sql);
                // Target row 2 is G3, which starts empty and would receive all 18 groups without a
                // limit.
                PasteReplaceTheFirstTwoGroupings(path, 2);

                // G3 ends with as many groups as the MDC1200 limit allows.
                Assert.Equal(GroupingList.GetProtocolTypeSelectMaxCount(ProtocolType.MDC1200), Table(path, "tabGroupingOfGroup").Select("GroupingID = 'G3'").Length);
            }
            finally
            {
                DeleteProfile(path);
            }
        }

        [Fact]
        public void GroupPage_ClearingTheMdcAddressTakesTheGroupOutOfItsDvoaGroupings()
        {
            string path = NewProfile();
            try
            {
                // A DVOA protocol only, matching the DVOA grouping seeded next.
                AddProtocols(path, ProtocolType.DVOA);
                // Fire has the shared MDC/DVOA address and is in the DVOA grouping G1.
                new SQLiteDataBase(path).ExeNonQuery(new List<string>
                {
                    "insert into tabGroup_New (GroupID, GroupName, GroupNo, RecordFlag, Type, Relay, Priority, DutyStatus, AlertMode, AlertToneID, KeyStrapOption, MDCAddr, UDCAddr) values ('A', 'Fire', '1', 1, 0, 0, 0, 0, 1, '9999', 2, '57601', '57601');",
                    "insert into tabGroupGrouping values ('G1', 'TGID List 1', " + (int)ProtocolType.DVOA + ", '');",
                    "insert into tabGroupingOfGroup values ('G1', 'A');",
                });
                GroupSetting page = (GroupSetting)Step("Group ID Setting", path);
                Form host = Host(page);
                PPSDataGridView gdgv = Find<PPSDataGridView>(Find<GroupList>(page));
                bool saved = false;
                Drive(
                    () => PostCellClick(gdgv, 0, "Column_MDC"),
                    InDialog<DigitAddrForm>(f => Find<ParameterCheckBoxControl>(f, "checkBoxControl_AssignTGID").SettingCheckBox.Checked = false),
                    () => Later(page, () => saved = page.EnableExist(false)),
                    () => saved);
                host.Close();

                // The shared address is cleared from the DVOA column (UDCAddr) as well.
                Assert.Equal("", Table(path, "tabGroup_New").Rows[0]["UDCAddr"].ToString());
                // The group, now without an address, is taken out of the DVOA grouping.
                Assert.Empty(Table(path, "tabGroupingOfGroup").Select("GroupingID = 'G1'"));
            }
            finally
            {
                DeleteProfile(path);
            }
        }

        [Fact]
        public void ProtocolPage_AddsEditsAndDeletesEachKindAndSavesThem()
        {
            string path = NewProfile();
            try
            {
                ProtocolControl page = (ProtocolControl)Step("Protocol Parameter Setting", path);
                Form host = Host(page);
                ProtocolList list = Find<ProtocolList>(page);
                PPSDataGridView dgv = list.Dgv;
                // The seven kinds are added in Kinds order, which fixes the row indexes used
                // below.
                List<Func<bool>> steps = Kinds.Select(k => AddProtocol(list, k)).ToList();
                steps.Add(() =>
                {
                    // Checked before editing: one row per added kind.
                    Assert.Equal(Kinds.Length, dgv.RowCount);
                    // Each new row is current: its own parameter page shows.
                    Assert.True(Find<P25CSetting>(page).Visible);
                    // The MDC1200 protocol: its activity timeout.
                    dgv.CurrentCell = dgv.Rows[2].Cells["Column_Alias"];
                    // Setting the current row first shows that protocol's page, which the value is
                    // then entered on.
                    Find<ParameterNumbericUpDownControl>(Find<MDCSetting>(page)).NumericUpDown.Value = 1200;
                    // The DMR protocol: time slot 2.
                    dgv.CurrentCell = dgv.Rows[4].Cells["Column_Alias"];
                    Find<ParameterComboBoxControl>(Find<DMRSetting>(page), "comboBoxControl_repeaterSlot").SettingComboBox.SelectedIndex = 1;
                    // The 2-Tone protocol: its minimum tone duration, and its alias.
                    dgv.CurrentCell = dgv.Rows[0].Cells["Column_Alias"];
                    Find<ParameterNumbericUpDownControl>(Find<TwoToneSetting>(page), "numbericUpDownControl_SignalDetectWaitTime").NumericUpDown.Value = 700;
                    // Set directly on the cell, stored as ProtocolName.
                    dgv.Rows[0].Cells["Column_Alias"].Value = "Paging";
                    // The DVOA protocol goes.
                    dgv.CurrentCell = dgv.Rows[3].Cells["Column_Alias"];
                    // The DVOA row is made current and selected before the delete is posted, which
                    // asks for confirmation.
                    dgv.Rows[3].Selected = true;
                    return Post(Find<Button>(list, "button_delete"));
                });
                steps.Add(() => Answer("", "Yes"));
                bool saved = false;
                steps.Add(() =>
                {
                    // One row fewer after the confirmed delete.
                    Assert.Equal(Kinds.Length - 1, dgv.RowCount);
                    return Later(page, () => saved = page.EnableExist(false));
                });
                steps.Add(() => saved);
                Drive(steps.ToArray());
                host.Close();

                DataTable protocols = Table(path, "tabProtocolSetting");
                // Six kinds remain, sorted; the removed DVOA's value is the one missing.
                Assert.Equal(new[] { 1, 2, 4, 5, 8, 9 }, protocols.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r["ProtocolType"])).OrderBy(t => t));
                // The stored ID of a kind's row, used to find its rows in the signalling tables.
                Func<ProtocolType, string> id = k => protocols.Select("ProtocolType = " + (int)k)[0]["ID"].ToString();
                Assert.Equal("Paging", protocols.Select("ProtocolType = 1")[0]["ProtocolName"]);
                Assert.Equal("1200", Table(path, "tabMDCUDCSignaling").Select("ID = '" + id(ProtocolType.MDC1200) + "'")[0]["SignallingActivityTimeout"].ToString());
                Assert.Equal("1", Table(path, "tabDMRRepeaterSetting").Select("ID = '" + id(ProtocolType.DMR) + "'")[0]["TimeSlot"].ToString());
                Assert.Equal("700", Table(path, "tabTwoToneSignaling").Select("ID = '" + id(ProtocolType.TwoTone) + "'")[0]["MinToneDuration"].ToString());
                // MDC1200 and DVOA share this table; after the delete only one row is left.
                Assert.Single(Table(path, "tabMDCUDCSignaling").Rows);
                // Each of these tables holds the single row of the kind it belongs to.
                foreach (string t in new[] { "tabFiveToneSignaling", "tabFiveToneRepeaterSetting", "tabFiveToneFreqSets", "tabP25Signaling", "tabP25TSignaling" })
                    Assert.Single(Table(path, t).Rows);

                // Reopened, the page shows what was saved.
                page = (ProtocolControl)Step("Protocol Parameter Setting", path);
                host = Host(page);
                dgv = Find<ProtocolList>(page).Dgv;
                // The row is found by its stored ID rather than its index, so the check does not
                // depend on the grid's order.
                dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().First(r => r.Cells["Column_ID"].Value.ToString() == id(ProtocolType.MDC1200)).Cells["Column_Alias"];
                Assert.Equal(1200, Find<ParameterNumbericUpDownControl>(Find<MDCSetting>(page)).NumericUpDown.Value);
                host.Close();
            }
            finally
            {
                DeleteProfile(path);
            }
        }

        [Fact]
        public void ProtocolPage_SavedAgainKeepsTheStoredFiveToneRepeaterAccessType()
        {
            string path = NewProfile();
            try
            {
                // The only protocol, so its row is row 0.
                AddProtocols(path, ProtocolType.FiveSixTone);
                // A repeater access type other than its tone table's (0).
                new SQLiteDataBase(path).ExeNonQuery("update tabFiveToneRepeaterSetting set RepeaterAccessTxType = 1");
                ProtocolControl page = (ProtocolControl)Step("Protocol Parameter Setting", path);
                Form host = Host(page);
                PPSDataGridView dgv = Find<ProtocolList>(page).Dgv;
                bool saved = false;
                Drive(() =>
                {
                    // Making the row current shows the five-tone page, which the save then passes
                    // through.
                    dgv.CurrentCell = dgv.Rows[0].Cells["Column_Alias"];
                    Assert.True(Find<FiveToneSetting>(page).Visible);
                    return Later(page, () => saved = page.EnableExist(false));
                }, () => saved);
                host.Close();

                // The stored value survives the save unchanged.
                Assert.Equal("1", Table(path, "tabFiveToneRepeaterSetting").Rows[0]["RepeaterAccessTxType"].ToString());
            }
            finally
            {
                DeleteProfile(path);
            }
        }

        [Fact]
        public void ProtocolPage_SavedAgainKeepsTheStoredTwoTonePretime()
        {
            string path = NewProfile();
            try
            {
                // The only protocol, so its row is row 0.
                AddProtocols(path, ProtocolType.TwoTone);
                // A pretime other than its tone table's (600), as a clone may store it.
                new SQLiteDataBase(path).ExeNonQuery("update tabTwoToneSignaling set Pretime = 700");
                ProtocolControl page = (ProtocolControl)Step("Protocol Parameter Setting", path);
                Form host = Host(page);
                PPSDataGridView dgv = Find<ProtocolList>(page).Dgv;
                bool saved = false;
                Drive(() =>
                {
                    // Making the row current shows the 2-Tone page, which the save then passes
                    // through.
                    dgv.CurrentCell = dgv.Rows[0].Cells["Column_Alias"];
                    Assert.True(Find<TwoToneSetting>(page).Visible);
                    return Later(page, () => saved = page.EnableExist(false));
                }, () => saved);
                host.Close();

                // The stored pretime survives the save unchanged.
                Assert.Equal("700", Table(path, "tabTwoToneSignaling").Rows[0]["Pretime"].ToString());
            }
            finally
            {
                DeleteProfile(path);
            }
        }
    }
}
