using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.PPSLog;
using Raldafen.SQLite;
using View.Profile;
using View.ResourcesDefine;
using View.Setting;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>
    /// The start, run as a user runs it: Program.Main on a thread of its own (its Login dialog,
    /// then MainForm), with the registry value the start command writes. The test's thread drives
    /// the forms through that thread (clicks are posted, as a mouse click arrives, so a dialog
    /// they open runs its own loop).
    /// </summary>
    public class StartTests : IClassFixture<DataRoot>, IDisposable
    {
        /// <summary>
        /// The thread running Program.Main; a test that logs in twice replaces it with the second
        /// run's thread.
        /// </summary>
        private Thread program;
        /// <summary>
        /// Created on the program's thread, so its BeginInvoke queues work on that thread's message
        /// loop; every On, Click and the closing loop in Dispose go through it.
        /// </summary>
        private Control marshal;
        /// <summary>
        /// Set by the program's thread when Program.Main throws; Close asserts it is null and
        /// WaitFor puts it in its failure message.
        /// </summary>
        private Exception failure;
        /// <summary>
        /// Names of users a test adds, recorded before the user is made so Dispose removes them
        /// even when the test fails partway.
        /// </summary>
        private readonly List<string> added = new List<string>();
        /// <summary>
        /// Set only by the radio tests and disposed last in Dispose.
        /// </summary>
        private StandInRadio radio;
        /// <summary>
        /// The connection setting read before a radio test overwrote it; null means there is
        /// nothing to write back.
        /// </summary>
        private USBSetting savedSetting;

        public StartTests()
        {
            // xUnit makes a new instance for each test, so this machine-wide registry value is
            // written again before every test.
            Registry.SetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Internet Explorer", "svcVersion", "11.0.9600.0");
        }

        public void Dispose()
        {
            if (program != null && program.IsAlive)
            {
                // Closing all open forms on the program's thread should let Program.Main return;
                // the attempt repeats every 200 ms, up to 50 times (about 10 seconds), while the
                // thread is still alive.
                for (int i = 0; i < 50 && program.IsAlive; i++)
                {
                    try { marshal.BeginInvoke(new MethodInvoker(() => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Close(); })); }
                    catch (Exception) { }
                    program.Join(200);
                }
            }
            // A fresh repository reads the user table as it stands now, including users the
            // program itself added.
            PpsSettingDataRepository repository = new PpsSettingDataRepository();
            foreach (string name in added)
            {
                // Users are looked up by name, the only thing the test knows about them; a name
                // that was never saved finds no row and is skipped.
                DataRow row = repository.PpsSystemSetting.UserPwd.Rows.Cast<DataRow>().FirstOrDefault(r => r["LoginUserName"].ToString() == name);
                if (row != null) repository.DeleteUserPwd(row["LoginUserId"].ToString());
            }
            if (savedSetting != null)
            {
                // The saved setting is written back, and the in-process connection status gets the
                // same IP and port, because the radio tests changed both.
                repository.SavePPSUSBSetting(savedSetting);
                commraldafen.ConnectionStatus.Instance.IP = savedSetting.IP;
                commraldafen.ConnectionStatus.Instance.Port = savedSetting.Port;
            }
            if (radio != null) radio.Dispose();
        }

        #region driving the program
        /// <summary>Starts Program.Main, the program's entry point, and waits for its Login.</summary>
        private Form Start()
        {
            // Program.Main logs beside the program (here the test host), in the Log folder that Log
            // makes at its first use in a process; a test before may have logged elsewhere.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, "Log"));
            // ready holds the test back until marshal exists and has a handle, so no On or Click
            // is posted before there is a thread to receive it.
            ManualResetEventSlim ready = new ManualResetEventSlim();
            program = new Thread(() =>
            {
                marshal = new Control();
                // Reading Handle creates the window handle now, on this thread; BeginInvoke needs
                // a handle and runs its calls on the thread that created it.
                IntPtr handle = marshal.Handle;
                ready.Set();
                try
                {
                    // Main is called by reflection with no arguments; the tests below expect it to
                    // return after the main window closes or the login is cancelled.
                    typeof(MainForm).Assembly.EntryPoint.Invoke(null, null);
                }
                catch (Exception ex)
                {
                    // Reflection wraps what Main throws in a TargetInvocationException; the
                    // wrapper is kept whole for the assertion messages.
                    failure = ex;
                }
                // Once Main has returned, nothing more should run on this thread; after marshal is
                // disposed, later BeginInvoke calls throw, and Dispose catches them.
                marshal.Dispose();
            });
            // Windows Forms needs a single-threaded apartment for its dialogs, and the apartment
            // must be set before Start.
            program.SetApartmentState(ApartmentState.STA);
            program.Start();
            ready.Wait();
            return WaitForForm<View.Login.Login>();
        }

        /// <summary>Logs in with the dialog and waits for the main window.</summary>
        private MainForm LogIn(string name, string password)
        {
            Form login = Start();
            // The text is set on the program's thread and waited for, so it is in the boxes before
            // the posted click reads them.
            On(() => { Find<TextBox>(login, "txt_LoginUserName").Text = name; Find<TextBox>(login, "txt_Password").Text = password; });
            Click(Find<Control>(login, "btnLogin"));
            return WaitForForm<MainForm>();
        }

        /// <summary>Closes the main window and waits for Program.Main to return.</summary>
        private void Close(MainForm main)
        {
            On(() => main.Close());
            // Main gets 30 seconds to finish after the main window closes; a test that logs in
            // again starts a new Program.Main only after this.
            Assert.True(program.Join(30000), "Program.Main did not return");
            Assert.Null(failure);
        }

        private T On<T>(Func<T> f)
        {
            // The delegate is queued on the program's thread; waiting on the handle with a 60
            // second limit turns a thread that stops pumping messages into a failure instead of a
            // hang.
            IAsyncResult result = marshal.BeginInvoke(f);
            Assert.True(result.AsyncWaitHandle.WaitOne(60000), "the program's thread does not answer");
            // EndInvoke hands back f's result as object, so it is cast back to T.
            return (T)marshal.EndInvoke(result);
        }

        private void On(Action a)
        {
            // The action is wrapped as a function returning null, so both overloads share one wait
            // and one time limit.
            On<object>(() => { a(); return null; });
        }

        /// <summary>Mouse down, click and mouse up, posted to the program's thread.</summary>
        private void Click(Control c)
        {
            // Left button, one click, at point (2, 2) inside the control.
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);
            // Posted and not waited for: if the click opens a modal dialog, the program's thread
            // stays in that dialog's loop and still runs later posted calls, while the test's
            // thread is free to find and answer it.
            marshal.BeginInvoke(new MethodInvoker(() =>
            {
                Raise(c, "OnMouseDown", args);
                Raise(c, "OnClick", EventArgs.Empty);
                Raise(c, "OnMouseUp", args);
            }));
        }

        private void WaitFor(Func<bool> condition, string what)
        {
            // 200 polls 100 ms apart give a condition about 20 seconds, plus the time each On
            // takes.
            for (int i = 0; i < 200; i++)
            {
                // Checked first, so a program that has crashed or ended fails at once with its
                // exception instead of after the whole wait.
                Assert.True(program.IsAlive, "the program ended: " + failure);
                // The condition runs on the program's thread, where the forms may be read.
                if (On(condition)) return;
                Thread.Sleep(100);
            }
            Assert.True(false, "timed out waiting for " + what);
        }

        private T WaitForForm<T>() where T : Form
        {
            T form = null;
            // Only a visible form counts, so a form that is built but not shown, or hidden after
            // closing, is passed over; T's name labels the timeout.
            WaitFor(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible)) != null, typeof(T).Name);
            return form;
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searches every nested control by name and takes the first of type T; First throws if
            // none matches.
            return root.Controls.Find(name, true).OfType<T>().First();
        }

        /// <summary>Waits for the program's message, checks its text and presses its button.</summary>
        private void Answer(string message)
        {
            PPSMessageBox box = WaitForForm<PPSMessageBox>();
            // lblMsg and btnOk are private fields of the box, so they are read by reflection; the
            // label text is read on the program's thread.
            Assert.Equal(message, On(() => ((Label)Field(box, "lblMsg")).Text));
            Click((Control)Field(box, "btnOk"));
            // Waiting until the box is hidden keeps a later WaitForForm from finding this same box
            // again.
            WaitFor(() => !box.Visible, "the message to close");
        }

        /// <summary>Saves the open page with the tool bar's button and waits out its timed notice.</summary>
        private void Save(MainForm main)
        {
            Click(Find<Control>(main, "toolBarImageButton_save"));
            // The notice must first appear and then every visible message box must be gone;
            // waiting only for none to be visible could pass before the notice had opened.
            WaitForForm<PPSMessageBox>();
            WaitFor(() => !Application.OpenForms.OfType<PPSMessageBox>().Any(f => f.Visible), "the saved notice to close");
        }

        private static object Field(object o, string name)
        {
            // With these flags, GetField finds only private instance fields declared on the
            // object's own type, not on its base types.
            return o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        }

        /// <summary>Clicks a menu entry (root or sub-page) of the main window by its id.</summary>
        private void Menu(MainForm main, string id)
        {
            FunctionButton button = null;
            // The menu button may be built only after the previous click is handled, so it is
            // waited for by name before it is clicked.
            WaitFor(() => (button = main.Controls.Find(id, true).OfType<FunctionButton>().FirstOrDefault()) != null, id);
            Click(button);
        }

        private DataGridView UserGrid(MainForm main)
        {
            DataGridView grid = null;
            // The grid exists only once the user page has been opened, so it is waited for before
            // use.
            WaitFor(() => (grid = main.Controls.Find("gv_UserPwd", true).OfType<DataGridView>().FirstOrDefault()) != null, "the user page");
            return grid;
        }

        private static List<string> UserNames(DataGridView grid)
        {
            // Returns the user names in the grid's row order, read by column name.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["col_UserName"].Value.ToString()).ToList();
        }

        private void Select(DataGridView grid, string name)
        {
            On(() =>
            {
                // First throws if the name is not in the grid.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["col_UserName"].Value.ToString() == name);
                // Selection is cleared first so only this row ends up selected; CurrentCell moves
                // the grid to the row, and Selected is set after it because setting CurrentCell
                // can change the selection.
                grid.ClearSelection();
                grid.CurrentCell = row.Cells["col_UserName"];
                row.Selected = true;
            });
        }
        #endregion

        [Fact]
        public void LoginFlagsAnEmptyNameRefusesAWrongPasswordAndCancelEndsTheProgram()
        {
            Form login = Start();

            // Pressed with both boxes empty, the dialog answers with the message for a missing
            // user name.
            Click(Find<Control>(login, "btnLogin"));
            Answer(LKeyU4.Login_M_User);
            // A known name with a wrong password: the error is shown and the dialog stays up for
            // another try.
            On(() => { Find<TextBox>(login, "txt_LoginUserName").Text = "admin"; Find<TextBox>(login, "txt_Password").Text = "nimda"; });
            Click(Find<Control>(login, "btnLogin"));
            Answer("The user name or password is not correct.");
            Assert.True(On(() => login.Visible));
            // Cancel at login must end Main, with no main window, within 20 seconds.
            Click(Find<Control>(login, "btnCancel"));

            Assert.True(program.Join(20000), "Cancel did not end the program");
            Assert.Null(failure);
        }

        [Fact]
        public void MainWindowShowsEveryRootEntryAndWelcomeListsTheProgrammedProfiles()
        {
            // One new guid names both the copied database and its organization, so the Welcome
            // list shows a row no other profile has.
            string guid = Guid.NewGuid().ToString();
            InitSet session = InitSet.Instance;
            string path = PathsManagement.GetOrgDbPathFolder() + guid + ".db";
            // The program's own database is copied into the organization folder; finally deletes
            // the copy.
            File.Copy(PathsManagement.GetU4ppsDbPathFullName(), path);
            try
            {
                SQLiteDataBase db = new SQLiteDataBase(path);
                DataTable org = db.GetTableByName("tabOrganization_New");
                // The first organization row takes the guid as its ID and "Start " plus the guid
                // as its name.
                org.Rows[0]["ID"] = guid;
                org.Rows[0]["OrgName"] = "Start " + guid;
                db.SaveDataTableEx(org);
                DataTable info = db.GetTableByName("tabPublicInfo");
                // The pre-program date is set one year after now, written in yyyy-MM-dd HH:mm:ss
                // form.
                info.Rows[0]["PreProgramDate"] = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd HH:mm:ss");
                db.SaveDataTableEx(info);
                // The session is a singleton in this process, the same one Program.Main runs in,
                // so registering the profile here puts it in the program's list.
                session.InsertProfile(ProfileManagerBiz.GetProfileInfo(path));

                MainForm main = LogIn("admin", "admin");

                // The root entries, read from the menu bar's main panel, must match exactly and in
                // this order.
                Assert.Equal(new[] { "System Setting", "Create Profile", "Import/Export Profile", "Resource Manager", "Clone", "Other Tools" },
                    On(() => Find<Control>(main, "menubar_Func").Controls.Find("panel_main", true)[0].Controls.Cast<Control>().Select(b => b.Text).ToArray()));
                DataGridView profiles = null;
                WaitFor(() => (profiles = main.Controls.Find("dgvOrganization", true).OfType<DataGridView>().FirstOrDefault()) != null, "the Welcome page");
                Assert.Contains("Start " + guid, On(() => profiles.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colOrgName"].Value.ToString()).ToList()));
                Close(main);
            }
            finally
            {
                File.Delete(path);
                // The profile is also removed from the shared session so later tests do not see
                // it.
                session.AllProfileInfos.RemoveAll(p => p.Guid == guid);
            }
        }

        [Fact]
        public void AnAddedUserLogsInAndCannotDeleteItself()
        {
            // "u" followed by eight hex characters makes a nine-character name unique to this run.
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // Recorded before the user exists, so Dispose deletes it whichever step fails.
            added.Add(name);
            MainForm main = LogIn("admin", "admin");
            Menu(main, "System Setting");
            Menu(main, "User Name and Password Setting");
            DataGridView grid = UserGrid(main);
            Click(Find<Control>(main, "btn_Add"));
            Form add = WaitForForm<View.UserSetting.User_Add>();
            On(() => { Find<TextBox>(add, "txt_LoginUserName").Text = name; Find<TextBox>(add, "txtNewPassword").Text = "pass12"; Find<TextBox>(add, "txtConPassword").Text = "pass12"; });
            Click(Find<Control>(add, "btnSave"));
            // The list refreshes after the add dialog saves; the names are read again on the
            // program's thread at each poll.
            WaitFor(() => UserNames(grid).Contains(name), "the new user in the list");
            Click(Find<Control>(main, "btn_Add"));
            add = WaitForForm<View.UserSetting.User_Add>();
            // The same name with another password: the add is refused with the name-exists
            // message, and the dialog stays open until Cancel.
            On(() => { Find<TextBox>(add, "txt_LoginUserName").Text = name; Find<TextBox>(add, "txtNewPassword").Text = "pass34"; Find<TextBox>(add, "txtConPassword").Text = "pass34"; });
            Click(Find<Control>(add, "btnSave"));
            Answer(LKeyU4.UserPwd_Edit_M_UserNameExist);
            Click(Find<Control>(add, "btnCancel"));
            WaitFor(() => !add.Visible, "the add dialog to close");
            // The store must hold the name exactly once, so the refused add wrote nothing.
            Assert.Single(new PpsSettingDataRepository().PpsSystemSetting.UserPwd.Rows.Cast<DataRow>(), r => r["LoginUserName"].ToString() == name);
            // The program is closed before logging in again, since each LogIn starts a new
            // Program.Main.
            Close(main);

            // The second run logs in with the password set in the first.
            main = LogIn(name, "pass12");

            Assert.Equal(name, On(() => Find<Label>(main, "label_user").Text));
            Menu(main, "System Setting");
            Menu(main, "User Name and Password Setting");
            // For this user the connection entry under System Setting is not built at all.
            Assert.Empty(On(() => main.Controls.Find("Device Connection Setting", true)));
            grid = UserGrid(main);
            // A user trying to delete its own account gets the delete-account message and stays in
            // the list.
            Select(grid, name);
            Click(Find<Control>(main, "btn_Del"));
            Answer(LKeyU4.UserPwd_View_M_deleteAccount);
            Assert.Contains(name, On(() => UserNames(grid)));
            Close(main);
        }

        [Fact]
        public void PasswordIsChangedAndAUserIsDeletedWithItButNotAdmin()
        {
            string name = "u" + Guid.NewGuid().ToString("N").Substring(0, 8);
            added.Add(name);
            PpsSettingDataRepository repository = new PpsSettingDataRepository();
            // The user is written straight to the store with an MD5 of its password and the id
            // GetMaxLoginUserID gives; the login starts after this, so the program sees the user.
            repository.AddUserPwd(new sysPpsSystemSetting { SysLoginUserId = repository.GetMaxLoginUserID(), SysLoginPpsType = "3",
                SysLoginUserName = name, SysLoginUserPW = View.Common.Common.md5("old1") });
            MainForm main = LogIn("admin", "admin");
            Menu(main, "System Setting");
            Menu(main, "User Name and Password Setting");
            DataGridView grid = UserGrid(main);

            // Deleting admin is refused before any password is asked for.
            Select(grid, "admin");
            Click(Find<Control>(main, "btn_Del"));
            Answer("The administrator account cannot be deleted.");
            Select(grid, name);
            Click(Find<Control>(main, "btn_Edit"));
            Form edit = WaitForForm<View.UserSetting.UserPwd_Edit>();
            // The edit dialog takes the old password and the new one twice.
            On(() => { Find<TextBox>(edit, "txt_OldPassword").Text = "old1"; Find<TextBox>(edit, "txt_NewPassword").Text = "new22"; Find<TextBox>(edit, "txt_ConPassword").Text = "new22"; });
            Click(Find<Control>(edit, "btnEditSave"));
            WaitFor(() => !edit.Visible, "the password dialog to close");
            // The user is still selected; Delete for another user opens a password dialog in which
            // the old password is now refused and the new one accepted, which shows the edit was
            // stored.
            Click(Find<Control>(main, "btn_Del"));
            Form delete = WaitForForm<View.UserSetting.frmUserDelete>();
            On(() => Find<TextBox>(delete, "txt_Password").Text = "old1");
            Click(Find<Control>(delete, "btnDelete"));
            Answer("The password is not correct.");
            On(() => Find<TextBox>(delete, "txt_Password").Text = "new22");
            Click(Find<Control>(delete, "btnDelete"));

            WaitFor(() => !UserNames(grid).Contains(name), "the user to leave the list");
            Assert.Contains("admin", On(() => UserNames(grid)));
            // The row must be gone from the store as well as from the grid.
            Assert.DoesNotContain(repository.PpsSystemSetting.UserPwd.Rows.Cast<DataRow>(), r => r["LoginUserName"].ToString() == name);
            Close(main);
        }

        [Fact]
        public void SavedConnectionSettingFindsTheStandInRadio()
        {
            // Kept in a field so Dispose stops it even when an assertion fails.
            radio = new StandInRadio();
            PpsSettingDataRepository repository = new PpsSettingDataRepository();
            // The current setting is kept for Dispose to write back.
            savedSetting = repository.GetPPSUsbSetting();
            // Where nothing answers: the loopback address the stand-in radio does not listen on.
            repository.SavePPSUSBSetting(new USBSetting { IP = "127.0.0.2", Port = radio.Port });
            // The in-process connection status gets the same values as the store, so the program
            // starts with the address where nothing answers.
            commraldafen.ConnectionStatus.Instance.ConnType = (int)PPSConnType.USB;
            commraldafen.ConnectionStatus.Instance.IP = "127.0.0.2";
            commraldafen.ConnectionStatus.Instance.Port = radio.Port;
            MainForm main = LogIn("admin", "admin");
            Menu(main, "System Setting");
            Menu(main, "Device Connection Setting");
            TextBox ip = null;
            WaitFor(() => (ip = main.Controls.Find("textBoxControl_IP", true).SelectMany(c => c.Controls.Find("txtSetting", true)).OfType<TextBox>().FirstOrDefault()) != null, "the connection page");
            // The page shows the stored address, and no device is counted there.
            Assert.Equal("127.0.0.2", On(() => ip.Text));
            Assert.Equal("0", On(() => Find<Label>(main, "label_DeviceCount").Text));

            // Only the address changes, to the loopback the radio listens on; after the save the
            // status bar must count one device.
            On(() => ip.Text = "127.0.0.1");
            Save(main);

            WaitFor(() => Find<Label>(main, "label_DeviceCount").Text == "1", "the radio in the status bar");
            // The repository reads the new address back from the store.
            Assert.Equal("127.0.0.1", repository.GetPPSUsbSetting().IP);
            Close(main);
        }

        [Fact]
        public void LogLevelSettingDecidesWhatTheLogWrites()
        {
            MainForm main = LogIn("admin", "admin");
            Menu(main, "Other Tools");
            Menu(main, "Log Level Setting");
            ComboBox level = null;
            WaitFor(() => (level = main.Controls.Find("cboSetting", true).OfType<ComboBox>().FirstOrDefault()) != null, "the log level page");

            // SelectedValue takes the enum members cast to int, the values the combo holds.
            On(() => level.SelectedValue = (int)log_level.log_debug);
            Save(main);
            // Log is static and shared with the program in this process, so its flags show the
            // saved level right after Save.
            Assert.True(Log.DebugOn);
            string marker = Guid.NewGuid().ToString();
            Log.debug(marker);
            // Log.conf in the log folder records the debug flag as debugOn=1.
            Assert.Contains("debugOn=1", File.ReadAllLines(Path.Combine(Log.DefaultPath, "Log", "Log.conf")));
            On(() => level.SelectedValue = (int)log_level.log_error);
            Save(main);
            // At error level neither debug nor warning lines are written.
            Assert.False(Log.DebugOn || Log.WarnOn);
            string unwritten = Guid.NewGuid().ToString();
            Log.debug(unwritten);
            Log.warn(unwritten);

            // Log files are named log_*.txt; the last one by name is read, and it must hold the
            // marker written at debug level and none of the lines written after the level dropped.
            string log = File.ReadAllText(new DirectoryInfo(Path.Combine(Log.DefaultPath, "Log")).GetFiles("log_*.txt").OrderBy(f => f.Name).Last().FullName);
            Assert.Contains(marker, log);
            Assert.DoesNotContain(unwritten, log);
            Assert.Contains("debugOn=0", File.ReadAllLines(Path.Combine(Log.DefaultPath, "Log", "Log.conf")));
            Close(main);
        }

        [Fact]
        public void ClosingTheProgramSaysByeByeToTheRadio()
        {
            radio = new StandInRadio();
            PpsSettingDataRepository repository = new PpsSettingDataRepository();
            savedSetting = repository.GetPPSUsbSetting();
            repository.SavePPSUSBSetting(new USBSetting { IP = "127.0.0.1", Port = radio.Port });
            commraldafen.ConnectionStatus.Instance.ConnType = (int)PPSConnType.USB;
            commraldafen.ConnectionStatus.Instance.IP = "127.0.0.1";
            commraldafen.ConnectionStatus.Instance.Port = radio.Port;
            MainForm main = LogIn("admin", "admin");
            // The status bar must count the radio before closing, so there is a connection to end.
            WaitFor(() => Find<Label>(main, "label_DeviceCount").Text == "1", "the radio in the status bar");

            Close(main);

            // Closing the program must send the radio a bye-bye line, which WaitForLine reports as
            // true.
            Assert.True(radio.WaitForLine("bye-bye"));
        }
    }
}
