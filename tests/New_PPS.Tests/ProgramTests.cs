using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using commraldafen;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.PPS.U3.CommraldafenLayer;
using Raldafen.SQLite;
using View.BaseControl;
using View.Common;
using View.DetailReport;
using View.EditProfileUI;
using View.MenuBar;
using View.ProfileCheck;
using View.Profile;
using View.ProgramVersion;
using View.ResourcesDefine;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>
    /// Programming a profile into the stand-in radio (stubs/radio/radio.py) through the Program
    /// page and ProgramController.Program as the editor's Program button calls it, the Detail
    /// Report with the profile check, Super Password and Default Profile Update, on profiles the
    /// tests make in the data root (removed again by each test).
    /// </summary>
    public class ProgramTests : IClassFixture<DataRoot>, IDisposable
    {
        /// <summary>
        /// The two models differ only in V1XX and U1XX, the band types the refusal message names.
        /// </summary>
        private const string VhfModel = "G2B67AAV1XX0000000000";
        private const string UhfModel = "G2B67AAU1XX0000000000";

        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "ProgramTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// GUIDs of the profiles present before the test; Dispose deletes only those not in this
        /// set.
        /// </summary>
        private readonly HashSet<string> m_before;

        public ProgramTests()
        {
            Directory.CreateDirectory(m_dir);
            m_before = new HashSet<string>(InitSet.Instance.AllProfileInfos.Select(p => p.Guid));
        }

        public void Dispose()
        {
            // ToList snapshots the new profiles, since the Remove below changes the list being
            // walked.
            foreach (ProfileInfo p in InitSet.Instance.AllProfileInfos.Where(p => !m_before.Contains(p.Guid)).ToList())
            {
                File.Delete(p.DBFileAbsolutePath);
                // A profile may have a folder named like its DB without the extension, and that
                // folder goes too.
                if (Directory.Exists(p.DBFileAbsolutePath.Replace(".db", "")))
                    Directory.Delete(p.DBFileAbsolutePath.Replace(".db", ""), true);
                InitSet.Instance.AllProfileInfos.Remove(p);
            }
            Directory.Delete(m_dir, true);
        }

        #region Profiles

        /// <summary>A new profile of the model, as "Create New Profile" makes it.</summary>
        private static ProfileInfo MakeProfile(string model)
        {
            string error = "";
            Assert.True(new ProfileManagerBiz().PrepareNewDB(true, model, ref error), error);
            // The new profile is the one at NewProfilePath; Single fails if there are none or
            // several.
            return InitSet.Instance.AllProfileInfos.Single(p => p.DBFileAbsolutePath == ProfileManagerBiz.NewProfilePath);
        }

        private static void AddRow(string db, string table, params object[] columnValues)
        {
            SQLiteDataBase database = new SQLiteDataBase(db);
            DataTable t = database.GetTableByName(table);
            DataRow row = t.NewRow();
            // Pairs of name and value, so ("ID", "zone-1", "Name", "Zone 1") sets two columns.
            for (int i = 0; i < columnValues.Length; i += 2)
                row[(string)columnValues[i]] = columnValues[i + 1];
            // The settings a row doesn't name are 0, their first choice.
            foreach (DataRow c in database.ExcDataTable("pragma table_info(" + table + ")").Rows)
                if (row.IsNull(c["name"].ToString()) && c["type"].ToString() == "INTEGER")
                    row[c["name"].ToString()] = 0;
            t.Rows.Add(row);
            Assert.True(database.SaveDataTableEx(t, false));
        }

        /// <summary>
        /// Zone 1 with a selective call channel "Fire" on knob 1 (carrier squelch, 150.0125 MHz,
        /// 12.5 kHz); without frequency its channel has none.
        /// </summary>
        private static void AddChannel(string db, bool withFrequency = true)
        {
            // The IDs tie the rows together: zone-1 links the knob rows to the zone, freq-1 links
            // the knob to its frequency, and channel-1 names the channel that the ChangeDB test
            // gives a talk group.
            AddRow(db, "tabZone_New", "ID", "zone-1", "Name", "Zone 1", "ZoneNo", "1");
            AddRow(db, "tabReceivingMode_NewG4", "ZoneID", "zone-1", "KnobIndex", 1, "CurrentMode", 1, "ChannelName", "Fire", "AlertToneID", "0");
            if (withFrequency)
                AddRow(db, "tabConvFreqList", "FreqID", "freq-1", "Name", "Freq 1", "TransmitMode", 0, "RxFreq", 150012500, "TxFreq", 150012500, "RxBandWidth", 2, "TxBandWidth", 2);
            // Without the frequency row, ConvFreqID still names freq-1, which then points at no
            // row.
            AddRow(db, "tabSingleConvCHKnob", "ZoneID", "zone-1", "KnobIndex", 1, "ChannelID", "channel-1", "ConvFreqID", "freq-1",
                "ProtocolSettingID", "0000000000000000", "AlertMode", 2, "VoiceBuffering", 1, "TxPowerLevel", 2, "EncryptionBy", 0);
        }

        private static DataTable Table(string db, string sql)
        {
            return new SQLiteDataBase(db).ExcDataTable(sql, "");
        }

        #endregion

        #region Driving the pages

        /// <summary>Types the password into the radio's access password dialog and presses OK or Cancel.</summary>
        private static Func<bool> AccessPassword(string password, string button)
        {
            // A Drive step: it returns false until the dialog is visible, then fills the box
            // unless password is null, and clicks the named button.
            return () =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Name == "DeviceAccessPasswordForm");
                if (dialog == null)
                    return false;
                if (password != null)
                    Find<TextBox>(dialog, "textBox_password").Text = password;
                Control b = Find<Control>(dialog, button);
                // BeginInvoke queues the click, so the step returns before the dialog closes and
                // ends its modal loop.
                b.BeginInvoke((MethodInvoker)(() => Click(b)));
                return true;
            };
        }

        /// <summary>A step page of the profile, as the editor builds it (EditProfileControl).</summary>
        private static BasePageControl StepPage(string id, ProfileInfo profile)
        {
            BasePageControl page = (BasePageControl)StepMenuhandler.getProfileStepControl(id);
            page.setProfileDB(new SQLiteDataBase(profile.DBFileAbsolutePath));
            page.init();
            return page;
        }

        #endregion

        #region Stand-in radio

        private static string Settings(string model, string dbVersion)
        {
            // Only the model and the DB version vary; the access password 1234 is the one the
            // tests type.
            return "[radio]\nmodel_number = " + model + "\nserial_number = RS00000000000099\nradio_number = 1099\n"
                + "access_password = 1234\nsw_version = V2.0-2.00B\ninternal_version = V2.0\ndb_version = " + dbVersion + "\n"
                + "protocol_version = 1\nhw_version = H2.0\nmanufacture_date = 2024-02-02\nfactory_parameter = 0\n"
                + "bands = 0x0021\nprotocol_mode = 0xFFFFFFFF\n";
        }

        #endregion

        [Fact]
        public void Program_SendsTheProfileItsDeviceDbTheZipAndTheirMd5sToTheRadio()
        {
            ProfileInfo profile = MakeProfile(VhfModel);
            AddChannel(profile.DBFileAbsolutePath);
            // Read before programming, to compare with the copy the radio receives.
            byte[] sent = File.ReadAllBytes(profile.DBFileAbsolutePath);
            // One second early, so a programming date stored to the whole second still falls in
            // range.
            DateTime start = DateTime.Now.AddSeconds(-1);
            using (StandInRadio radio = new StandInRadio(Settings(VhfModel, "DBV2.01")))
            {
                radio.Connect();
                BasePageControl page = StepPage(StepMenuhandler.ProgramStepId, profile);
                Form host = Host(page);
                try
                {
                    // Waits for the page's grid to list the one radio, calls Program on the page,
                    // enters the right password, then waits for the burn success message with no
                    // dialog left after it.
                    Drive(() => ((ProgramView)page).dgv.RowCount == 1,
                        Post(page, () => ProgramController.Program(profile.DBFileAbsolutePath, page)),
                        AccessPassword("1234", "btnOk"),
                        () => Answer(LKeyU4.frmProgrammingSelectMem_M_BurnSuccess, null), NoDialog());
                }
                finally
                {
                    host.Close();
                }

                string pps = radio.Local("/defpara/Applications/PPS/");
                Assert.Equal(sent, File.ReadAllBytes(pps + "u3db_PC.db"));
                // Each .md5 file holds the MD5 of the file it is named for.
                Assert.Equal(DataCheck.MD5File(pps + "u3db.db"), File.ReadAllText(pps + "u3db.db.md5"));
                Assert.Equal(DataCheck.MD5File(pps + "u3db_PC.zip"), File.ReadAllText(pps + "u3db_PC.zip.md5"));
                // The zip carries the profile DB under its own file name.
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(pps + "u3db_PC.zip"))
                    Assert.Contains(zip.Entries, e => e.FileName.EndsWith(Path.GetFileName(profile.DBFileAbsolutePath)));

                // The device DB of the radio's version: the profile's name, zone, channel and pager.
                string u3db = pps + "u3db.db";
                // The device DB is built from the profile: its organization name becomes
                // UserCompany.
                Assert.Equal(profile.OrgName, Table(u3db, "select UserCompany from tabFuncParam").Rows[0][0].ToString());
                Assert.Equal("Zone 1", Table(u3db, "select Name from tabZone where ID = 1").Rows[0][0].ToString());
                DataRow knob = Table(u3db, "select * from tabKnobInfo where ZoneKnobID = 101").Rows[0];
                Assert.Equal(new object[] { "Fire", "1", "1", "1" }, new object[] { knob["Name"].ToString(), knob["RecvMode"].ToString(), knob["VoiceBuffering"].ToString(), knob["AlertMode"].ToString() });
                Assert.Equal("150012500", Table(u3db, "select RxFreq from tabConvChannel where ChannelID = 101").Rows[0][0].ToString());
                Assert.Equal("99999", Table(u3db, "select ID from tabMyContact").Rows[0][0].ToString());

                // The profile keeps when it was programmed; the Welcome page lists it first, and
                // its Program button programs it again through the editor's Program step.
                string programmed = Table(profile.DBFileAbsolutePath, "select PreProgramDate from tabPublicInfo").Rows[0][0].ToString();
                Assert.InRange(Convert.ToDateTime(programmed), start, DateTime.Now);
                // The in-memory ProfileInfo holds the same text as the DB.
                Assert.Equal(programmed, profile.PreProgramDate);
                host = Host(new View.Welcome.Welcome());
                DataGridView listed = Find<DataGridView>(host, "dgvOrganization");
                Assert.Equal(new object[] { profile.OrgName, Convert.ToDateTime(programmed) },
                    new[] { listed.Rows[0].Cells["colOrgName"].Value, listed.Rows[0].Cells["colPreProgramDate"].Value });
                // With the radio's PPS folder deleted, the file checked at the end can only come
                // from the second programming.
                Directory.Delete(pps, true);
                // EditProfileController keeps the open editors by DB path; the Program button is
                // looked up in the editor that the Welcome page opened.
                EditProfileController editors = EditProfileController.Instance();
                try
                {
                    // The Program cell opens the profile's editor, and its toolbar Program button
                    // starts the same flow as above. The last step closes the editor, and finally
                    // closes it again if a step failed.
                    Drive(Post(listed, () => { listed.CurrentCell = listed.Rows[0].Cells["colProgram"]; Raise(listed, "OnCellContentClick", new DataGridViewCellEventArgs(listed.CurrentCell.ColumnIndex, 0)); }),
                        Post(host, () => Click(Find<ToolBarImageButton>(editors.ProfileControl[profile.DBFileAbsolutePath], "toolBarImageButton_program"))),
                        AccessPassword("1234", "btnOk"),
                        () => Answer(LKeyU4.frmProgrammingSelectMem_M_BurnSuccess, null), NoDialog(),
                        () => { editors.closeProfileEditUI(profile.DBFileAbsolutePath); return true; });
                }
                finally
                {
                    editors.closeProfileEditUI(profile.DBFileAbsolutePath);
                    host.Close();
                }
                Assert.True(File.Exists(pps + "u3db_PC.db"));
            }
        }

        /// <summary>
        /// A UHF radio is refused for the VHF profile, and so is a radio reporting DB version 1.00,
        /// each with its own message.
        /// </summary>
        [Theory]
        [InlineData(UhfModel, "DBV2.01", "The band type of the device is U1XX, but the profile is V1XX")]
        [InlineData(VhfModel, "DBV1.00", "PPS does not support this device.")]
        public void Program_RefusesARadioOfAnotherBandOrDbVersion(string model, string dbVersion, string refusal)
        {
            ProfileInfo profile = MakeProfile(VhfModel);
            AddChannel(profile.DBFileAbsolutePath);
            using (StandInRadio radio = new StandInRadio(Settings(model, dbVersion)))
            {
                radio.Connect();
                BasePageControl page = StepPage(StepMenuhandler.ProgramStepId, profile);
                Form host = Host(page);
                try
                {
                    // No password dialog is answered here: the refusal message is the next thing
                    // expected after Program is called.
                    Drive(Post(page, () => ProgramController.Program(profile.DBFileAbsolutePath, page)),
                        () => Answer(refusal, null), NoDialog());
                }
                finally
                {
                    host.Close();
                }
                // A refused radio gets no PPS folder written.
                Assert.False(Directory.Exists(radio.Local("/defpara/Applications/PPS/")));
            }
        }

        [Fact]
        public void Program_StopsOnAWrongAccessPassword()
        {
            ProfileInfo profile = MakeProfile(VhfModel);
            AddChannel(profile.DBFileAbsolutePath);
            // The password control DB, with '/' separators; its bytes are put back in finally, so
            // whatever this test's dialog records there doesn't reach later tests.
            string pwdControl = PathsManagement.GetPwdControlDbPathFullNameOrg().Replace('\\', '/');
            byte[] kept = File.ReadAllBytes(pwdControl);
            try
            {
                using (StandInRadio radio = new StandInRadio(Settings(VhfModel, "DBV2.01")))
                {
                    radio.Connect();
                    BasePageControl page = StepPage(StepMenuhandler.ProgramStepId, profile);
                    Form host = Host(page);
                    try
                    {
                        // 4321 is refused and the dialog stays open with its warning; then Cancel,
                        // with the text left as it is, ends programming with no dialog left.
                        Drive(Post(page, () => ProgramController.Program(profile.DBFileAbsolutePath, page)),
                            AccessPassword("4321", "btnOk"),
                            () => Find<Label>(Application.OpenForms["DeviceAccessPasswordForm"], "label_info").Text == "Password incorrect, please input again!",
                            AccessPassword(null, "btnCancel"), NoDialog());
                    }
                    finally
                    {
                        host.Close();
                    }
                    Assert.False(Directory.Exists(radio.Local("/defpara/Applications/PPS/")));
                    // A failed program records no programming date.
                    Assert.Equal(new[] { "", "" }, new[] { profile.PreProgramDate, Table(profile.DBFileAbsolutePath, "select PreProgramDate from tabPublicInfo").Rows[0][0].ToString() });
                }
            }
            finally
            {
                File.WriteAllBytes(pwdControl, kept);
            }
        }

        [Fact]
        public void ChangeDB_DropsTheTalkGroupsOfAChannelOnARemovedProtocol()
        {
            string db = MakeProfile(VhfModel).DBFileAbsolutePath;
            AddChannel(db);
            // A DMR protocol row; the channel is then switched to it and given a talk group.
            AddRow(db, "tabProtocolSetting", "ID", "dmr-1", "ProtocolNo", "1", "ProtocolName", "DMR 1", "ProtocolType", (int)View.Profile.ProtocolType.DMR);
            new SQLiteDataBase(db).ExeNonQuery("update tabSingleConvCHKnob set ProtocolSettingID = 'dmr-1';");
            AddRow(db, "tabChannelGroup", "ChannelID", "channel-1", "GroupID", "group-1");

            // ChangeDB to the UHF model with DMR in the protocol list must succeed and drop the
            // channel's groups.
            Assert.True(new ProgramController().ChangeDB(db, UhfModel, new List<View.Profile.ProtocolType> { View.Profile.ProtocolType.DMR }));

            Assert.Empty(Table(db, "select * from tabChannelGroup where ChannelID = 'channel-1'").Rows);
        }

        [Fact]
        public void DetailReport_ShowsTheProfilesDataAndTheCheckFindsItsChannelWithoutFrequency()
        {
            ProfileInfo profile = MakeProfile(VhfModel);
            // No frequency, so the check has exactly one finding.
            AddChannel(profile.DBFileAbsolutePath, false);
            BasePageControl page = StepPage(StepMenuhandler.DetailStepId, profile);
            Form host = Host(page);
            try
            {
                ErrorReportForm check = null;
                // The check's report opens while the page loads; this waits until it is visible.
                Drive(() => (check = Application.OpenForms.OfType<ErrorReportForm>().FirstOrDefault(f => f.Visible)) != null);

                DataGridView profileBase = Find<DataGridView>(page, "tabProfileBase");
                Assert.Contains(profileBase.Rows.Cast<DataGridViewRow>(), r => r.Cells["ParamValue"].Value.ToString() == profile.OrgName);
                DataGridView zones = Find<DataGridView>(page, "tabZone");
                Assert.Equal("Fire", zones.Rows[0].Cells["KnobAlias"].Value.ToString());
                // B1 is the one code the check lists, for the channel without a frequency.
                Assert.Equal(new[] { "B1" }, check.dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column_ErrorCode"].Value.ToString()));
                check.Hide();
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void SuperPassword_WritesItsFileToTheRadioAndRefusesAShortOne()
        {
            using (StandInRadio radio = new StandInRadio(Settings(VhfModel, "DBV2.01")))
            {
                radio.Connect();
                Control page = StepMenuhandler.getProfileStepControl("Super Password");
                Form host = Host(page);
                TextBoxControl field = Find<TextBoxControl>(page, "textBoxControl_password");
                // The title states the 4 to 16 character range that the first attempt breaks.
                Assert.Equal("Super Password (4 - 16 characters)", field.Title);
                TextBox password = field.ValueTextBox;
                ToolBarImageButton program = Find<ToolBarImageButton>(page, "btnProgram");
                try
                {
                    // '123' is three characters and is refused before any question; 'secret12' is
                    // eight, is confirmed with Yes and then programmed.
                    Drive(() => { password.Text = "123"; return true; }, Post(page, () => Click(program)),
                        () => Answer("Password length should be 4 to 16.", null), NoDialog(),
                        () => { password.Text = "secret12"; return true; }, Post(page, () => Click(program)),
                        () => Answer("Are you sure to change Super Password?", LKeyU4.P_70_Yes),
                        () => Answer("Programming Succeed.", null), NoDialog());
                }
                finally
                {
                    host.Close();
                }
                // The radio's file holds a section header and the upper-case MD5 of the password.
                Assert.Equal(new[] { "[SuperPassword]", "Password=" + Common.md5("secret12").ToUpper() },
                    File.ReadAllLines(radio.Local("/root/Applications/u3db/SuperPassword.conf")));
            }
        }

        [Fact]
        public void DefaultProfileUpdate_ChecksTheModelsUpgradesThePackagesAndBuildsTheirDeviceDbs()
        {
            ProfileInfo vhf = MakeProfile(VhfModel);
            AddChannel(vhf.DBFileAbsolutePath);
            ProfileInfo uhf = MakeProfile(UhfModel);
            AddChannel(uhf.DBFileAbsolutePath);
            // The VHF package is of an older version: the update upgrades it and packs it again.
            new SQLiteDataBase(vhf.DBFileAbsolutePath).ExeNonQuery("update tabDBVersion set MainVersion = 5, SubVersion = 1;");
            // The folder holds two real packages and one that isn't a package, so step 1 lists
            // three rows.
            string packages = Path.Combine(m_dir, "packages");
            Directory.CreateDirectory(packages);
            ProfileManagerBiz biz = new ProfileManagerBiz();
            // The profiles as the start lists them from the disk after a restart ('/' separators).
            List<ProfileInfo> listed = ProfileManagerBiz.GetAllProfiles();
            // Each profile is packed from the path listed from the disk.
            Assert.True(biz.CreateUnippsFiles(listed.Single(p => p.Guid == vhf.Guid).DBFileAbsolutePath, Path.Combine(packages, "vhf.unipps")));
            Assert.True(biz.CreateUnippsFiles(listed.Single(p => p.Guid == uhf.Guid).DBFileAbsolutePath, Path.Combine(packages, "uhf.unipps")));
            File.WriteAllText(Path.Combine(packages, "other.unipps"), "not a package");

            Control page = StepMenuhandler.getProfileStepControl("Default Profile Update");
            Form host = Host(page);
            // The wizard's pages follow each other in the host, as the main menu's page shows them.
            NextControlHandler next = null;
            // Each new wizard page replaces the old one in the host, gets the same handler so its
            // own Next works, and becomes page so later steps find their controls on it.
            next = c =>
            {
                host.Controls.Clear();
                c.Dock = DockStyle.Fill;
                host.Controls.Add(c);
                ((PPSUserControl)c).NextControlEventHandler += next;
                page = c;
            };
            ((PPSUserControl)page).NextControlEventHandler += next;
            // Rows of the TableCreateU3dbControl on whichever page is current.
            Func<string, DataTable> rows = name => ((View.DefaultProfileUpdate.TableCreateU3dbControl)All(page).First(c => c is View.DefaultProfileUpdate.TableCreateU3dbControl)).dgvDataSource;
            try
            {
                // Step 1 lists the three packages, step 2 upgrades them and must mark every row
                // Success, and step 3 builds the device DBs, again all Success.
                Drive(() => { Find<TextBox>(page, "lblFilePath").Text = packages; return true; },
                    () => rows("step1").Rows.Count == 3,
                    Post(page, () => Click(Find<ToolBarImageButton>(page, "btnNext"))),
                    () => page.GetType().Name == "CreateMultiU3dbStep2",
                    Post(page, () => Click(Find<PPSButton>(page, "btnUpgrade"))),
                    () => Find<ToolBarImageButton>(page, "btnNext").Enabled && rows("step2").Rows.Cast<DataRow>().All(r => r["status"].ToString() == "Success"),
                    // Step 3 clears the output folder, so the repacked package is kept aside.
                    () => { File.Copy(Path.Combine(packages, "output", "vhf", "vhf.unipps"), Path.Combine(m_dir, "upgraded.unipps")); return true; },
                    Post(page, () => Click(Find<ToolBarImageButton>(page, "btnNext"))),
                    () => page.GetType().Name == "CreateMultiU3dbStep3",
                    Post(page, () => Click(Find<PPSButton>(page, "btnUpgrade"))),
                    () => rows("step3").Rows.Cast<DataRow>().All(r => r["status"].ToString() == "Success"));
            }
            finally
            {
                host.Close();
            }
            // Unpacks the kept package to check its DB version: 5 before the update, 8 after it.
            Assert.True(biz.CreateDBFile(Path.Combine(m_dir, "upgraded.unipps"), Path.Combine(m_dir, "upgraded")));
            Assert.Equal("8", Table(Directory.GetFiles(Path.Combine(m_dir, "upgraded"), "*.db").Single(), "select MainVersion from tabDBVersion").Rows[0][0].ToString());
            foreach (ProfileInfo p in new[] { vhf, uhf })
            {
                string name = p == vhf ? "vhf" : "uhf";
                // Step 3 writes each package's device DB to output/<package name>/u3db.db.
                string u3db = Path.Combine(packages, "output", name, "u3db.db").Replace('/', Path.DirectorySeparatorChar);
                Assert.Equal(p.OrgName, Table(u3db, "select UserCompany from tabFuncParam").Rows[0][0].ToString());
                Assert.Equal("Zone 1", Table(u3db, "select Name from tabZone where ID = 1").Rows[0][0].ToString());
            }
        }
    }
}
