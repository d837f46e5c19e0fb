using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RadioReference;
using RadioReference.ServiceReference;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.EditProfileUI;
using View.Profile;
using View.ResourcesDefine;
using Xunit;
using static New_PPS.Tests.RadioReferenceUi;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>
    /// The RadioReference import, run as a user runs it: the main window's status bar button opens
    /// the RadioReference window (online against the stand-in service or offline from the shipped
    /// cache), and its Import to Profile / Import to Public Resource buttons write into the profile
    /// open in the editor or into the public P25 trunking library.
    /// </summary>
    public class RadioReferenceImportTests : IClassFixture<DataRoot>, IClassFixture<RadioReferenceServer>, IDisposable
    {
        private static string s_url;
        private readonly List<string> m_profiles = new List<string>();
        private readonly string m_library = PathsManagement.P25TrunkingSourcePath();
        private readonly byte[] m_savedLibrary;
        private readonly string[] m_libraryFiles;

        public RadioReferenceImportTests(DataRoot root, RadioReferenceServer server)
        {
            s_url = server.Url;
            server.SetSubscription("2099-12-31");
            m_savedLibrary = File.ReadAllBytes(m_library);
            m_libraryFiles = Directory.GetFiles(Path.GetDirectoryName(m_library));
        }

        public void Dispose()
        {
            OnUi(() =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f is RadioReferenceForm || f is MainForm).ToList())
                    form.Dispose();
                foreach (string path in m_profiles)
                {
                    EditProfileController.Instance().closeProfileEditUI(path);
                    InitSet.Instance.AllProfileInfos.RemoveAll(p => p.DBFileAbsolutePath == path);
                    File.Delete(path);
                    if (Directory.Exists(path.Replace(".db", ""))) Directory.Delete(path.Replace(".db", ""), true);
                }
            });
            File.WriteAllBytes(m_library, m_savedLibrary);
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(m_library)).Except(m_libraryFiles))
                File.Delete(file);
        }

        #region Driving the program on one UI thread

        /// <summary>The texts of the program's messages, in the order they were shown (each is answered OK).</summary>
        private static readonly List<string> s_messages = new List<string>();

        /// <summary>Answers each message with OK, noting its text, and closes anything else but the login and wait forms, noting its texts.</summary>
        private static void AnswerTheRest(Form f)
        {
            if (f is PPSMessageBox)
            {
                s_messages.Add(((Label)f.GetType().GetField("lblMsg", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Text);
                f.DialogResult = DialogResult.OK;
            }
            else if (!(f is RadioReferenceLoginForm) && f.GetType().Name != "WinWaitForm")
            {
                // Anything else (an error report) is noted with its texts and closed.
                s_messages.Add(f.GetType().Name + ": " + string.Join(" ", All(f).Select(c => c.Text)));
                f.Close();
            }
        }

        #endregion

        #region The program's parts as the user reaches them

        /// <summary>
        /// The main window after the login, with the RadioReference part as at the program's first
        /// start: no window yet, no saved selection or credentials, no offline data prepared yet.
        /// </summary>
        private static MainForm StartProgram()
        {
            FreshStart(s_url);
            Unregistered = AnswerTheRest;
            s_messages.Clear();
            if (Directory.Exists(RadioReferenceController.Instance().offlineDataDir))
                Directory.Delete(RadioReferenceController.Instance().offlineDataDir, true);

            InitSet.AppStart = true;
            MainForm main = new MainForm();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>A profile of the shipped model of the band ("V1" VHF, "U1" UHF), made as "Create New Profile" makes it.</summary>
        private string NewProfile(string band)
        {
            string error = "";
            ModelNumberInfo model = InitSet.Instance.AllEnableModelNumbers.First(m => m.FirstBandTypeInfo.Code == band);
            Assert.True(new ProfileManagerBiz().PrepareNewDB(true, model.ModelNumber, ref error), error);
            m_profiles.Add(ProfileManagerBiz.NewProfilePath);
            return ProfileManagerBiz.NewProfilePath;
        }

        /// <summary>Opens the profile in the editor on the step named.</summary>
        private static EditProfileForm Edit(string path, string step)
        {
            EditProfileController.Instance().showProfileEditUI(path, "Create New Profile", "D");
            EditProfileForm editor = EditProfileController.Instance().ProfileControl[path];
            editor.GoToStep(step);
            Application.DoEvents();
            return editor;
        }

        /// <summary>
        /// The status bar's RadioReference button: the first use prepares the offline data, then
        /// the user signs in (online) or chooses offline.
        /// </summary>
        private static RadioReferenceForm OpenRadioReference(MainForm main, bool online)
        {
            WhenShown<RadioReferenceLoginForm>(login =>
            {
                if (online)
                {
                    Find<TextBox>(login, "textBox_userName").Text = "rrtest";
                    Find<TextBox>(login, "textBox_password").Text = "rrsecret";
                    Find<Button>(login, "button_login").PerformClick();
                }
                else
                    Find<Button>(login, "button_offline").PerformClick();
            });
            Click(Find<ImageButton>(main, "imageButton_reference"));
            Assert.Contains("first time", s_messages.First());
            RadioReferenceForm form = Application.OpenForms.OfType<RadioReferenceForm>().Single(f => f.Visible);
            Assert.Contains(online ? "Radio Reference:Online" : "Radio Reference:Offline", Find<Label>(form, "label_status").Text);
            return form;
        }

        /// <summary>Step 1 (region) and step 2 (kind of system, system), then Get Data.</summary>
        private static void GetData(RadioReferenceForm form, string stid, string ctid, string kind, string id)
        {
            Select(form, "comboBox_Country", "1");
            Select(form, "comboBox_State", stid);
            if (ctid != null)
                Select(form, "comboBox_County", ctid);
            else
                Find<RadioButton>(form, "Radio_State").Checked = true;
            Find<RadioButton>(form, kind).Checked = true;
            Select(form, "comboBox_SelectSystem", id);
            Find<Button>(form, "btn_getData").PerformClick();
            WaitFor(() => Find<TreeView>(form, "treeView_data").Nodes.Count > 0);
        }

        private static void Select(RadioReferenceForm form, string combo, string value)
        {
            ComboBox box = Find<ComboBox>(form, combo);
            WaitFor(() => box.Items.Cast<object>().Any(i => TypeDescriptor.GetProperties(i)["Value"].GetValue(i).ToString() == value));
            box.SelectedValue = value;
            WaitFor(() => box.SelectedValue != null && box.SelectedValue.ToString() == value);
        }

        /// <summary>Ticks every leaf of the tree (channels, talk groups or frequencies).</summary>
        private static void TickAll(TreeView tree)
        {
            Action<TreeNodeCollection> walk = null;
            walk = nodes =>
            {
                foreach (TreeNode node in nodes)
                {
                    if (node.Nodes.Count == 0) node.Checked = true;
                    walk(node.Nodes);
                }
            };
            walk(tree.Nodes);
        }

        /// <summary>Gets the trunking system, ticks all its channels and talk groups and chooses the zone option.</summary>
        private static void ChooseTrunkingSystem(RadioReferenceForm form, string ctid, string sid, bool zone)
        {
            GetData(form, "41", ctid, "Radio_Trunking", sid);
            Find<RadioButton>(form, "radioButton_allcontrolChannel").Checked = true;
            TickAll(Find<TreeView>(form, "treeView_data"));
            TickAll(Find<TreeView>(form, "treeView_talkGroup"));
            Find<CheckBox>(form, "checkBox_ZoneKnob").Checked = zone;
        }

        private static DataTable Table(string db, string table)
        {
            return new SQLiteDataBase(db).GetTableByName(table);
        }

        #endregion

        /// <summary>
        /// Online: a trunking system with its two sites and two talk group categories goes into the
        /// profile open in the editor, with a zone for it: the profile lists the system, its own
        /// database holds the sites, control channels and talk groups, the zone's knob 1 scans it,
        /// and the editor's trunking page shows it.
        /// </summary>
        [Fact]
        public void TrunkingSystem_IntoProfile_WithZone_Online()
        {
            string path = NewProfile("V1");
            int zones = Table(path, "tabZone_New").Rows.Count;
            OnUi(() =>
            {
                MainForm main = StartProgram();
                EditProfileForm editor = Edit(path, "P25 Trunking System Setting");
                RadioReferenceForm form = OpenRadioReference(main, true);
                ChooseTrunkingSystem(form, "2102", "7004", true);
                Find<Button>(form, "button_import").PerformClick();
                Assert.Equal("Import finished, result:\n1. Trunking Sites: 2\n2. Trunking Control CHs: 4\n3. Trunking TGIDs: 3\n4. Zone: 1    Knob: 1", s_messages.Last());
                DataGridView grid = Find<DataGridView>(editor, "dgv");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => "Linn VHF P25".Equals(c.Value)));
            });

            DataRow system = Table(path, "tabP25TrunkingSecurity").Rows.Cast<DataRow>().Single(r => r["SystemName"].ToString() == "Linn VHF P25");
            Assert.Equal(new object[] { "2", "4", "3", "V1", "RadioReference_7004" },
                new[] { "SiteCount", "ControlCHCount", "TGIDCount", "BandTypeCode", "SystemSource" }.Select(c => system[c].ToString()));
            string systemDb = Path.Combine(path.Replace(".db", ""), system["DBFileName"] + ".db");
            Assert.Equal(new[] { "Lebanon 1/1", "Sweet Home 1/2" }, Table(systemDb, "tabP25TrunkingSite").Rows.Cast<DataRow>().Select(r => string.Format("{0} {1}/{2}", r["Name"], r["RFSSID"], r["SiteID"])));
            Assert.Equal(new[] { "155812500 Lebanon (Primary)", "159435000 Sweet Home (Primary)", "155962500 Lebanon (Alternate)", "156052500 Lebanon" },
                Table(systemDb, "tabP25TrunkingControlCH").Rows.Cast<DataRow>().Select(r => r["RxFreq"] + " " + r["Note"]));
            Assert.Equal(new[] { "LEB FIRE 4101", "LEB EMS 4102", "LEB PD 4201" }, Table(systemDb, "tabGroup_New").Rows.Cast<DataRow>().Select(r => r["GroupName"] + " " + r["P25TAddr"]));
            Assert.Equal(zones + 1, Table(path, "tabZone_New").Rows.Count);
            DataRow knob = Table(path, "tabP25TrunkingSystemKnob").Rows.Cast<DataRow>().Single();
            Assert.Equal(system["P25TrunkingID"], knob["P25TrunkingID"]);
        }

        /// <summary>
        /// Offline: the same system without a zone, with two profiles open in editors: the user
        /// picks the second in the selection dialog and only that one gets the system, without a
        /// zone or knob but with the P25 trunking protocol it needs.
        /// </summary>
        [Fact]
        public void TrunkingSystem_IntoChosenProfile_WithoutZone_Offline()
        {
            string first = NewProfile("V1"), second = NewProfile("V1");
            int zones = Table(second, "tabZone_New").Rows.Count;
            OnUi(() =>
            {
                MainForm main = StartProgram();
                Edit(first, "Basic Information Setting");
                Edit(second, "Basic Information Setting");
                RadioReferenceForm form = OpenRadioReference(main, false);
                ChooseTrunkingSystem(form, "2102", "7004", false);
                WhenShown<EditProfileSelectFrom>(select =>
                {
                    DataGridView grid = Find<DataGridView>(select, "dgv");
                    grid.Rows.Cast<DataGridViewRow>().Single(r => ((DataRowView)r.DataBoundItem)["ProfileDbPath"].ToString() == second).Cells["Column_Select"].Value = "True";
                    Click(Find<Control>(select, "btnOk"));
                });
                Find<Button>(form, "button_import").PerformClick();
                Assert.Equal("Import finished, result:\n1. Trunking Sites: 2\n2. Trunking Control CHs: 4\n3. Trunking TGIDs: 3\n", s_messages.Last());
            });

            Assert.Empty(Table(first, "tabP25TrunkingSecurity").Select("SystemName = 'Linn VHF P25'"));
            DataRow system = Table(second, "tabP25TrunkingSecurity").Select("SystemName = 'Linn VHF P25'").Single();
            string systemDb = Path.Combine(second.Replace(".db", ""), system["DBFileName"] + ".db");
            Assert.Equal(4, Table(systemDb, "tabP25TrunkingControlCH").Rows.Count);
            Assert.Equal(zones, Table(second, "tabZone_New").Rows.Count);
            Assert.Empty(Table(second, "tabP25TrunkingSystemKnob").Rows);
            string protocol = Table(second, "tabProtocolSetting").Select("ProtocolType = 9").Single()["ID"].ToString();
            Assert.Single(Table(second, "tabP25TSignaling").Select("ID = '" + protocol + "'"));
        }

        /// <summary>
        /// Online: the system goes into the public library with Import to Public Resource, while
        /// the P25 Trunking System Manager is open: the library lists it with the band its
        /// channels fit, its own database beside the library holds its sites, control channels and
        /// talk groups, and the manager, opened again, shows it.
        /// </summary>
        [Fact]
        public void TrunkingSystem_IntoPublicLibrary_Online()
        {
            OnUi(() =>
            {
                MainForm main = StartProgram();
                Click(Find<FunctionButton>(main, "Resource Manager"));
                Click(Find<FunctionButton>(main, "P25 Trunking System Manager"));
                RadioReferenceForm form = OpenRadioReference(main, true);
                ChooseTrunkingSystem(form, "2102", "7004", true);
                Find<Button>(form, "button_ImpoortToPub").PerformClick();
                Assert.Equal("Import finished, result:\n1. Trunking Sites: 2\n2. Trunking Control CHs: 4\n3. Trunking TGIDs: 3\n", s_messages.Last());
                DataGridView grid = Find<DataGridView>(main, "dgv");
                Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => r.Cells.Cast<DataGridViewCell>().Any(c => "Linn VHF P25".Equals(c.Value)));
            });

            DataRow system = Table(m_library, "tabP25TrunkingSecurity").Select("SystemName = 'Linn VHF P25'").Single();
            Assert.Equal(new object[] { "2", "4", "3", "V1", "RadioReference_7004" },
                new[] { "SiteCount", "ControlCHCount", "TGIDCount", "BandTypeCode", "SystemSource" }.Select(c => system[c].ToString()));
            string systemDb = Path.Combine(Path.GetDirectoryName(m_library), system["DBFileName"] + ".db");
            Assert.Equal(2, Table(systemDb, "tabP25TrunkingSite").Rows.Count);
            Assert.Equal(4, Table(systemDb, "tabP25TrunkingControlCH").Rows.Count);
            Assert.Equal(new[] { "4101", "4102", "4201" }, Table(systemDb, "tabGroup_New").Rows.Cast<DataRow>().Select(r => r["P25TAddr"].ToString()));
        }

        /// <summary>
        /// Online: a state agency's conventional frequencies (one analog, one DMR) go into the
        /// profile with a zone: the profile gets the frequencies, a DMR protocol with a group and
        /// TGID list for the DMR one, and a zone whose knobs 1 and 2 monitor them.
        /// </summary>
        [Fact]
        public void AgencyFrequencies_IntoProfile_Online()
        {
            string path = NewProfile("V1");
            int zones = Table(path, "tabZone_New").Rows.Count;
            OnUi(() =>
            {
                MainForm main = StartProgram();
                Edit(path, "Basic Information Setting");
                RadioReferenceForm form = OpenRadioReference(main, true);
                GetData(form, "41", null, "Radio_Agency", "501");
                TickAll(Find<TreeView>(form, "treeView_data"));
                Find<CheckBox>(form, "checkBox_ZoneKnob").Checked = true;
                Find<Button>(form, "button_import").PerformClick();
                Assert.Equal("Import finished, result:\n1. Frequencies: 2\n2. Groups: 1\n3. Groupings: 1\n4. Zone: 1    Knob: 2", s_messages.Last());
            });

            Assert.Equal(new[] { "OSP DIST1 155475000", "OSP DIST2 155505000" },
                Table(path, "tabConvFreqList").Rows.Cast<DataRow>().Select(r => r["Name"] + " " + r["RxFreq"]).Skip(Table(path, "tabConvFreqList").Rows.Count - 2));
            Assert.Equal(zones + 1, Table(path, "tabZone_New").Rows.Count);
            DataRow[] knobs = Table(path, "tabSingleConvCHKnob").Rows.Cast<DataRow>().ToArray();
            Assert.Equal(2, knobs.Length);
            DataRow dmr = knobs.Single(k => k["ProtocolSettingID"].ToString() != "0000000000000000");
            Assert.Equal("4", Table(path, "tabProtocolSetting").Select("ID = '" + dmr["ProtocolSettingID"] + "'").Single()["ProtocolType"].ToString());
            Assert.Single(Table(path, "tabDMRRepeaterSetting").Select("ID = '" + dmr["ProtocolSettingID"] + "'"));
            string group = Table(path, "tabChannelGroup").Select("ChannelID = '" + dmr["ChannelID"] + "'").Single()["GroupID"].ToString();
            Assert.Equal("16776415", Table(path, "tabGroupAddress").Select("GroupID = '" + group + "'").Single()["Address"].ToString());
        }

        /// <summary>
        /// Offline: a UHF profile refuses an 800 MHz trunking system, naming the first site and
        /// channel that does not fit, and a VHF agency's frequencies, naming its one band; nothing
        /// is written.
        /// </summary>
        [Fact]
        public void BandThatDoesNotFit_IsRefusedWithItsMessage_Offline()
        {
            string path = NewProfile("U1");
            OnUi(() =>
            {
                MainForm main = StartProgram();
                Edit(path, "Basic Information Setting");
                RadioReferenceForm form = OpenRadioReference(main, false);
                ChooseTrunkingSystem(form, "2101", "7001", true);
                Find<Button>(form, "button_import").PerformClick();
                Assert.Equal("RFSS:1(1)   Site:1(001)   Name:Valley Center   Channel:851.0125 MHz is not match  the band(UHF) of the profile.", s_messages.Last());

                GetData(form, "41", null, "Radio_Agency", "501");
                TickAll(Find<TreeView>(form, "treeView_data"));
                Find<Button>(form, "button_import").PerformClick();
                Assert.Equal("All selected items are invalid for the following reasons:\n1. Frequency is not in the range of Band UHF\n", s_messages.Last());
            });

            Assert.Empty(Table(path, "tabP25TrunkingSecurity").Rows);
            Assert.False(Directory.Exists(path.Replace(".db", "")) && Directory.GetFiles(path.Replace(".db", "")).Any());
            Assert.Empty(Table(path, "tabConvFreqList").Select("Name LIKE 'OSP%'"));
            Assert.Empty(Table(path, "tabSingleConvCHKnob").Rows);
        }
    }
}
