/*
 * Runs end-to-end tests of the program's RadioReference window against a local Python server that
 * is started once for the test class. RadioReferenceServer starts the script, reads its address
 * from the first line the script prints and copies OffLine.zip beside the test host.
 * RadioReferenceUi owns one STA thread with a message loop, and OnUi marshals each test body onto
 * it. On that thread a 100 ms timer answers modal dialogs with the one-shot actions that WhenShown
 * registered. Each test first calls FreshStart to reset the controller singletons, point the web
 * service client at the server and delete saved files. It then opens the window online or offline,
 * drives controls by their names and uses WaitFor to wait for asynchronous loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RadioReference;
using RadioReference.ServiceReference;
using Raldafen.Controls;
using Xunit;
using static New_PPS.Tests.RadioReferenceUi;

namespace New_PPS.Tests
{
    /// <summary>
    /// The RadioReference stand-in (stubs/radioreference/rrserver.py) on a free port.
    /// </summary>
    public sealed class RadioReferenceServer : IDisposable
    {
        /// <summary>
        /// Kept so that Dispose can kill the server when xUnit disposes the class fixture.
        /// </summary>
        private readonly Process m_process;
        /// <summary>
        /// The base address that the script prints as its first output line, used both as the
        /// client endpoint and to resolve the control URL.
        /// </summary>
        public readonly string Url;

        public RadioReferenceServer()
        {
            // Climbs one parent directory per pass from the test output folder until the script's
            // folder is found; TrimEnd stops a trailing slash from making GetDirectoryName return
            // the same folder.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs/radioreference/rrserver.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            // The working directory is set to the found root so that the relative script path
            // resolves, and stdout is redirected so the address can be read from it.
            m_process = Process.Start(new ProcessStartInfo("python3", "stubs/radioreference/rrserver.py 0")
            { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true });
            // ReadLine blocks until the script prints its first line, so the constructor returns
            // only after the server has announced where it listens.
            Url = m_process.StandardOutput.ReadLine();

            // The program looks for OffLine.zip beside the running executable, here the test host.
            string zip = Path.Combine(Application.StartupPath, "OffLine.zip");
            // Overwrite is true so that a copy left by an earlier run does not make File.Copy
            // throw.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OffLine.zip"), zip, true);
        }

        /// <summary>The test's own call that renews (or lets expire) the account's subscription.</summary>
        public void SetSubscription(string expires)
        {
            // UploadString sends a POST with the expiry date as the body; because the path starts
            // with a slash, it replaces any path that Url carries.
            new WebClient().UploadString(new Uri(new Uri(Url), "/control/subscription"), expires);
        }

        public void Dispose()
        {
            // Kills the server without waiting for it to exit.
            m_process.Kill();
        }
    }

    /// <summary>
    /// The program's RadioReference part, driven on one UI thread that a test class's tests share:
    /// each modal dialog that opens is answered with the action a test registered for its type.
    /// </summary>
    internal static class RadioReferenceUi
    {
        /// <summary>
        /// A hidden control created on the UI thread; BeginInvoke on its handle is how OnUi reaches
        /// that thread. It is created on the first call and reused by every later one.
        /// </summary>
        private static Control s_ui;
        /// <summary>
        /// Maps a dialog type to one pending action; the same object is also the lock that guards
        /// starting the UI thread.
        /// </summary>
        private static readonly Dictionary<Type, Action<Form>> s_dialogs = new Dictionary<Type, Action<Form>>();

        /// <summary>Answers a modal dialog that no test registered for (none leaves it open).</summary>
        internal static Action<Form> Unregistered;

        /// <summary>Runs body on the UI thread.</summary>
        internal static void OnUi(Action body)
        {
            // Stops two first calls arriving together from each starting their own UI thread.
            lock (s_dialogs)
            {
                if (s_ui == null)
                {
                    // The caller must not reach BeginInvoke before s_ui has a handle, so it waits
                    // on this event, which the thread sets after CreateControl.
                    ManualResetEvent ready = new ManualResetEvent(false);
                    Thread thread = new Thread(() =>
                    {
                        s_ui = new Control();
                        s_ui.CreateControl();
                        // A Windows Forms timer fires from the message loop, and a modal
                        // ShowDialog keeps pumping that loop. So the timer still ticks while the
                        // body is blocked inside ShowDialog, which is what lets the tests answer
                        // dialogs.
                        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
                        timer.Tick += (s, e) =>
                        {
                            // A snapshot is taken because an action may close or open forms, which
                            // would change OpenForms during the enumeration.
                            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                            {
                                Action<Form> act;
                                if (s_dialogs.TryGetValue(f.GetType(), out act))
                                {
                                    // The entry is removed before the action runs, so a
                                    // registration answers one dialog only and the action can
                                    // register the next one itself.
                                    s_dialogs.Remove(f.GetType());
                                    act(f);
                                }
                                else if (Unregistered != null)
                                {
                                    // Runs on every tick for as long as the unregistered dialog
                                    // stays open.
                                    Unregistered(f);
                                }
                            }
                        };
                        timer.Start();
                        ready.Set();
                        // Runs the message loop with no main form. The thread is a background
                        // thread, so the loop does not keep the test process alive.
                        Application.Run();
                    });
                    // Windows Forms expects its UI thread to be a single-threaded apartment.
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.IsBackground = true;
                    thread.Start();
                    ready.WaitOne();
                }
            }
            // An exception is caught on the UI thread and rethrown here, so xUnit sees assertion
            // failures raised inside the body.
            Exception error = null;
            IAsyncResult done = s_ui.BeginInvoke((MethodInvoker)(() =>
            {
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            // Waits at most two minutes. On a timeout the message names each visible form by type
            // and title, which shows which dialog was left unanswered.
            Assert.True(done.AsyncWaitHandle.WaitOne(TimeSpan.FromMinutes(2)), "the UI did not finish; open: "
                + string.Join(", ", Application.OpenForms.Cast<Form>().Where(f => f.Visible).Select(f => f.GetType().Name + " " + f.Text)));
            // Wrapping the exception keeps the UI-thread exception, with its stack, as the inner
            // exception.
            if (error != null)
                throw new Exception("on the UI thread", error);
        }

        /// <summary>The next time a modal T opens, act on it.</summary>
        internal static void WhenShown<T>(Action<T> act) where T : Form
        {
            // A second registration for the same type before the dialog shows replaces the first
            // one.
            s_dialogs[typeof(T)] = f => act((T)f);
        }

        /// <summary>Lets the window work (its loads post back to the UI thread) until cond holds.</summary>
        internal static void WaitFor(Func<bool> cond)
        {
            // WaitFor runs on the UI thread inside OnUi. Work posted back to that thread runs only
            // when DoEvents pumps it here, so without DoEvents the condition would never change.
            Stopwatch watch = Stopwatch.StartNew();
            while (!cond())
            {
                // After 30 seconds the failing Assert throws out of the loop.
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(30), "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // Once the condition holds, ten more pump rounds of about 10 ms let messages posted
            // together with the change be handled before the test reads other controls.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The RadioReference part as at the program's first start: no window yet, no signed-in
        /// user, no saved selection or credentials beside the program; its client at the stand-in.
        /// </summary>
        internal static void FreshStart(string url)
        {
            // Clears actions and the fallback left by the previous test, so that they cannot
            // answer this test's dialogs.
            s_dialogs.Clear();
            Unregistered = null;
            // ToList is needed because disposing a form removes it from OpenForms.
            foreach (RadioReferenceForm old in Application.OpenForms.OfType<RadioReferenceForm>().ToList())
                old.Dispose();
            // Sets the private static field instance of both classes to null by reflection, so
            // that no state carries over from an earlier test.
            typeof(RadioReferenceStarter).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // The controller is reset before the next statement calls Instance(), so the client
            // patched there belongs to the fresh controller.
            typeof(RadioReferenceController).GetField("instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            // The client's endpoint setting names a fixed port; the stand-in of these tests has its own.
            RRWsdlPortTypeClient client = (RRWsdlPortTypeClient)typeof(RadioReferenceController).GetField("m_service", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(RadioReferenceController.Instance());
            // Replaces the endpoint with the server's address.
            client.Url = url;
            // Removes the saved selection and credential files; File.Delete does not throw when a
            // file is absent.
            foreach (string file in new[] { "referenceSelectOption", "login", "login2" })
                File.Delete(Path.Combine(Application.StartupPath, file));
        }
    }

    /// <summary>
    /// Through IClassFixture, xUnit builds one RadioReferenceServer for all tests in this class and
    /// disposes it after the last one.
    /// </summary>
    public class RadioReferenceTests : IClassFixture<RadioReferenceServer>
    {
        /// <summary>
        /// The credentials that the tests expect the server to accept.
        /// </summary>
        private const string User = "rrtest", Password = "rrsecret";
        private readonly RadioReferenceServer m_server;

        public RadioReferenceTests(RadioReferenceServer server)
        {
            m_server = server;
            // Copied into a static field so that the static helpers, which run inside OnUi, can
            // reach the address.
            s_url = server.Url;
        }

        private static T Find<T>(Control form, string name) where T : Control
        {
            // Searches all nested children; Single fails the test at once if the name is missing
            // or appears more than once.
            return (T)form.Controls.Find(name, true).Single();
        }

        private static string s_url;

        /// <summary>A fresh start of the program's RadioReference part.</summary>
        private static void FreshStart()
        {
            // The message-box answer must be registered after the reset, because the reset clears
            // all registrations.
            RadioReferenceUi.FreshStart(s_url);
            // First use: the offline data is prepared from OffLine.zip beside the program.
            WhenShown<PPSMessageBox>(box => box.DialogResult = DialogResult.OK);
        }

        /// <summary>Opens the window as the status bar's RadioReference button does.</summary>
        private static RadioReferenceForm Start(Action<RadioReferenceLoginForm> login)
        {
            // Registered before start because the login dialog is modal and may open during that
            // call.
            WhenShown(login);
            Assert.True(RadioReferenceStarter.Instance().start(false));
            // Throws unless exactly one RadioReferenceForm is visible.
            return Application.OpenForms.OfType<RadioReferenceForm>().Single(f => f.Visible);
        }

        private static void SignIn(RadioReferenceLoginForm dialog, string user, string password)
        {
            // PerformClick runs the handler synchronously, so the caller can read the dialog's
            // message right after SignIn returns.
            Find<TextBox>(dialog, "textBox_userName").Text = user;
            Find<TextBox>(dialog, "textBox_password").Text = password;
            Find<Button>(dialog, "button_login").PerformClick();
        }

        private static RadioReferenceForm StartOnline()
        {
            return Start(dialog => SignIn(dialog, User, Password));
        }

        private static RadioReferenceForm StartOffline()
        {
            return Start(dialog => Find<Button>(dialog, "button_offline").PerformClick());
        }

        /// <summary>Picks country, state and county and the kind of system, as the user does.</summary>
        private static ComboBox Browse(RadioReferenceForm form, string coid, string stid, string ctid, string radio)
        {
            // The order matters: each choice loads the next combo box's items, and Select waits
            // until the needed item is there.
            Select(form, "comboBox_Country", coid);
            Select(form, "comboBox_State", stid);
            Select(form, "comboBox_County", ctid);
            // Choosing the kind of system fills the systems list; the wait requires at least one
            // item, such as the "-- Select --" entry.
            Find<RadioButton>(form, radio).Checked = true;
            ComboBox systems = Find<ComboBox>(form, "comboBox_SelectSystem");
            WaitFor(() => systems.Items.Count > 0);
            return systems;
        }

        private static void Select(RadioReferenceForm form, string combo, string value)
        {
            ComboBox box = Find<ComboBox>(form, combo);
            // Waits until an item with that Value exists, sets it, then waits until SelectedValue
            // reads it back, which confirms the selection took.
            WaitFor(() => box.Items.Cast<object>().Any(i => Value(i) == value));
            box.SelectedValue = value;
            WaitFor(() => box.SelectedValue != null && box.SelectedValue.ToString() == value);
        }

        private static string Value(object item)
        {
            // Reads the property named Value through TypeDescriptor, so this works for any item
            // type that has such a property.
            return TypeDescriptor.GetProperties(item)["Value"].GetValue(item).ToString();
        }

        private static string[] Names(ComboBox box)
        {
            // GetItemText gives the text the combo box shows for each item, not the item's type
            // name.
            return box.Items.Cast<object>().Select(i => box.GetItemText(i)).ToArray();
        }

        private static void GetData(RadioReferenceForm form, string sid)
        {
            Select(form, "comboBox_SelectSystem", sid);
            Find<Button>(form, "btn_getData").PerformClick();
            // The tree counts as loaded once it has a root node.
            WaitFor(() => Find<TreeView>(form, "treeView_data").Nodes.Count > 0);
        }

        private static string CacheFile(string path)
        {
            // The relative path is appended directly to offlineDataDir, with no separator added.
            return RadioReferenceController.Instance().offlineDataDir + path;
        }

        // ---- jobs ----

        [Fact]
        public void LogIn_RefusesWrongPassword_ShowsExpiredSubscription()
        {
            // The expiry date is set in the past so that the valid sign-in below reports an
            // expired subscription.
            m_server.SetSubscription("2025-06-30");
            string wrong = null, expired = null;
            OnUi(() =>
            {
                FreshStart();
                RadioReferenceForm form = Start(dialog =>
                {
                    Label message = Find<Label>(dialog, "label_message");
                    // One dialog takes three attempts: a wrong password, the right password while
                    // expired, and then the right password after renewal. The message is read
                    // right after each click.
                    SignIn(dialog, User, "not-the-password");
                    wrong = message.Text;
                    SignIn(dialog, User, Password);
                    expired = message.Text;
                    m_server.SetSubscription("2099-12-31");
                    SignIn(dialog, User, Password);
                });
                Assert.Contains("Login failed", wrong);
                Assert.Contains("expired on 2025-06-30", expired);
                // The renewed date must reach the controller's user info and the window's status
                // label.
                Assert.Equal("2099-12-31", RadioReferenceController.Instance().loginUserInfo.subExpireDate);
                Assert.Contains("Radio Reference:Online", Find<Label>(form, "label_status").Text);
                Assert.Contains("Expire Date:2099-12-31", Find<Label>(form, "label_status").Text);
                form.Close();
            });
        }

        [Fact]
        public void BrowseOnline_CountryStateCounty_ComeFromTheService()
        {
            m_server.SetSubscription("2099-12-31");
            // Set two seconds early to allow for coarse file timestamps, so that a cache file
            // written during this test passes the check.
            DateTime started = DateTime.Now.AddSeconds(-2);
            OnUi(() =>
            {
                FreshStart();
                RadioReferenceForm form = StartOnline();
                ComboBox systems = Browse(form, "1", "42", "2201", "Radio_Trunking");
                Assert.Contains("Washoe", Names(Find<ComboBox>(form, "comboBox_County")));
                // The systems list begins with the "-- Select --" entry, followed by the county's
                // systems.
                Assert.Equal(new[] { "-- Select --", "Washoe Regional P25" }, Names(systems));
                // Each answer is written back into the offline cache.
                Assert.True(File.GetLastWriteTime(CacheFile("1/State/42/County_2201_getCountyInfo.csv")) >= started);
                form.Close();
            });
        }

        [Fact]
        public void BrowseOffline_ReadsTheShippedCache()
        {
            OnUi(() =>
            {
                FreshStart();
                RadioReferenceForm form = StartOffline();
                Assert.Contains("Radio Reference:Offline", Find<Label>(form, "label_status").Text);
                ComboBox systems = Browse(form, "1", "41", "2101", "Radio_Trunking");
                Assert.Equal(new[] { "Lane", "Linn" }, Names(Find<ComboBox>(form, "comboBox_County")));
                // Only P25 systems (type 8) are listed: the county's EDACS system is not.
                Assert.Equal(new[] { "-- Select --", "Lane Valley P25" }, Names(systems));
                form.Close();
            });
        }

        [Fact]
        public void FetchTrunkingSystem_SitesAndTalkgroups_AndReadsThemBackOffline()
        {
            m_server.SetSubscription("2099-12-31");
            // Deletes system 7101's cache files, so the online fetch has to write them and the
            // offline reread later proves that it did.
            foreach (string file in new[] { "Trs/71/7101_getTrsDetails.csv", "Site/71/7101_getTrsSites.csv", "Talkgroup/71/7101_getTrsTalkgroups.csv", "TalkgroupCat/71/7101_getTrsTalkgroupCats.csv" })
                File.Delete(CacheFile("1/" + file));
            OnUi(() =>
            {
                FreshStart();
                RadioReferenceForm form = StartOnline();
                Browse(form, "1", "42", "2201", "Radio_Trunking");
                GetData(form, "7101");
                // Captures both trees as indented lines, so the offline load can be compared with
                // the online one line for line.
                string[] online = Trees(form);
                Assert.Equal(new[] {
                    "Site:2 Channels:4   SystemID:5C3   WACN:BEE00",
                    "  RFSS:1(1)   Site:1(001)   Name:Peavine, \"West\"   County:Washoe   Channels:3",
                    "    851.33750 (Primary)", "    851.83750 (Alternate)", "    852.93750",
                    "  RFSS:1(1)   Site:2(002)   Name:Slide Mountain   County:Washoe   Channels:1",
                    "    852.66250 (Primary)",
                    "Talkgroups:2", "  Regional   TGIDs:2", "    2001   WR DISP   Regional Dispatch", "    2002   WR FIRE   Regional Fire" }, online);

                // The tree is cleared after going offline, so the WaitFor in the next GetData
                // passes only once the offline load has filled it again.
                RadioReferenceController.Instance().setOffLine(true);
                Find<TreeView>(form, "treeView_data").Nodes.Clear();
                GetData(form, "7101");
                Assert.Equal(online, Trees(form));
                form.Close();
            });
        }

        /// <summary>
        /// Flattens the data tree and then the talkgroup tree into one list, depth-first, indenting
        /// each level by two spaces.
        /// </summary>
        private static string[] Trees(RadioReferenceForm form)
        {
            List<string> lines = new List<string>();
            // Set to null first so the lambda can call itself through the variable.
            Action<TreeNodeCollection, string> walk = null;
            walk = (nodes, indent) =>
            {
                foreach (TreeNode node in nodes)
                {
                    lines.Add(indent + node.Text);
                    walk(node.Nodes, indent + "  ");
                }
            };
            walk(Find<TreeView>(form, "treeView_data").Nodes, "");
            walk(Find<TreeView>(form, "treeView_talkGroup").Nodes, "");
            return lines.ToArray();
        }

        [Fact]
        public void SearchByZipCode_SelectsStateAndCounty()
        {
            OnUi(() =>
            {
                FreshStart();
                RadioReferenceForm form = StartOffline();
                // Registered before the click because the search dialog is modal and the click
                // does not return until it closes.
                WhenShown<SearchForm>(search =>
                {
                    Find<TextBox>(search, "textBox_search").Text = "97321";
                    Find<Button>(search, "button_search").PerformClick();
                });
                Find<Button>(form, "button_zipcode").PerformClick();
                WaitFor(() => Find<ComboBox>(form, "comboBox_County").Text == "Linn");
                Assert.Equal("Oregon", Find<ComboBox>(form, "comboBox_State").Text);
                Assert.True(Find<RadioButton>(form, "Radio_County").Checked);
                form.Close();
            });
        }

        [Fact]
        public void SearchByTrunkingSystemId_LoadsTheP25System_RefusesOthers()
        {
            OnUi(() =>
            {
                FreshStart();
                RadioReferenceForm form = StartOffline();
                string refused = null;
                WhenShown<SearchForm>(search =>
                {
                    // The dialog is kept for two searches: the first should leave a refusal
                    // message, the second should be accepted.
                    Find<RadioButton>(search, "radioButton_trunking").Checked = true;
                    // 7003 is the EDACS system of the shipped cache.
                    Find<TextBox>(search, "textBox_search").Text = "7003";
                    Find<Button>(search, "button_search").PerformClick();
                    refused = Find<Label>(search, "label_message").Text;
                    Find<TextBox>(search, "textBox_search").Text = "7002";
                    Find<Button>(search, "button_search").PerformClick();
                });
                Find<Button>(form, "button_zipcode").PerformClick();
                // The accepted search should fill both the county and system choices and load the
                // system's data.
                WaitFor(() => Find<TreeView>(form, "treeView_data").Nodes.Count > 0);
                Assert.Contains("No P25 trunking system", refused);
                Assert.Equal("Linn", Find<ComboBox>(form, "comboBox_County").Text);
                Assert.Equal("Linn County Public Safety", Find<ComboBox>(form, "comboBox_SelectSystem").Text);
                Assert.StartsWith("Site:2 Channels:3", Find<TreeView>(form, "treeView_data").Nodes[0].Text);
                form.Close();
            });
        }

        [Fact]
        public void Import_RaisesTrunkingImportEvent_WithTheTickedSitesAndTalkgroups()
        {
            // Filled on the UI thread and checked after OnUi returns, once the window has closed.
            List<object[]> raised = new List<object[]>();
            OnUi(() =>
            {
                FreshStart();
                // Attached after FreshStart, because the reset replaces the starter instance that
                // raises the event.
                RadioReferenceStarter.Instance().trunkingImportEventHandler += (sid, trs, sites, groups, zoneKnob, isPublic) =>
                    raised.Add(new object[] { sid, trs, sites, groups, zoneKnob, isPublic });
                RadioReferenceForm form = StartOffline();
                Browse(form, "1", "41", "2101", "Radio_Trunking");
                GetData(form, "7001");
                TreeView data = Find<TreeView>(form, "treeView_data");
                TreeView talkgroups = Find<TreeView>(form, "treeView_talkGroup");
                // Ticks the first and third frequency of the Valley Center site and the second
                // talkgroup of the Fire category. The asserts below expect exactly these, one site
                // and one category.
                TreeNode valleyCenter = data.Nodes[0].Nodes.Cast<TreeNode>().Single(n => ((TrsSite)n.Tag).siteDescr == "Valley Center");
                valleyCenter.Nodes[0].Checked = true;
                valleyCenter.Nodes[2].Checked = true;
                TreeNode fire = talkgroups.Nodes[0].Nodes.Cast<TreeNode>().Single(n => ((TalkgroupCat)n.Tag).tgCname == "Fire");
                fire.Nodes[1].Checked = true;
                Find<Button>(form, "button_import").PerformClick();
                form.Close();
            });
            // Assert.Single fails unless the event was raised exactly once, and returns its
            // arguments.
            object[] e = Assert.Single(raised);
            Assert.Equal(7001, e[0]);
            Assert.Equal("Lane Valley P25", ((Trs)e[1]).sName);
            var site = Assert.Single((Dictionary<TrsSite, List<TrsSiteFreq>>)e[2]);
            Assert.Equal("Valley Center", site.Key.siteDescr);
            Assert.Equal(new[] { 851.0125m, 852.4375m }, site.Value.Select(f => f.freq));
            var cat = Assert.Single((Dictionary<TalkgroupCat, List<Talkgroup>>)e[3]);
            Assert.Equal("Fire", cat.Key.tgCname);
            Assert.Equal(new[] { 102 }, cat.Value.Select(t => t.tgDec));
            // The fifth argument, zoneKnob, must be true and the sixth, isPublic, false.
            Assert.Equal(true, e[4]);
            Assert.Equal(false, e[5]);
        }
    }
}
