/*
 * Tests for the profile pages of the main menu, driven through their real controls and dialogs.
 * Each test builds its profiles with the business layer and walks the page with a sequence of step
 * functions passed to Drive. It then checks the result on disk and in InitSet's profile list.
 * Profiles are told apart from older ones by comparing GUIDs with a snapshot taken in the
 * constructor. Dispose closes their editors and deletes their databases and folders. Kept
 * snapshots shared files and their folders so the first-run test can put them back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using PpsLanguage.Properties;
using Raldafen.Controls;
using commraldafen;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.PPS.U3.CommraldafenLayer;
using Raldafen.PPSLog;
using Raldafen.SQLite;
using View.BaseControl;
using View.EditProfileUI;
using View.MenuBar;
using View.Profile;
using View.ResourcesDefine;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>
    /// The profile pages of the main menu (create, copy from the list, read from the radio,
    /// import, export, trace log), the upgrade of an older profile and the first run's import of
    /// an older install, driven as a user drives them, on profiles the tests make in the data
    /// root. Each test removes the profiles it made and restores the shared files it changed.
    /// </summary>
    public class ProfilesTests : IClassFixture<DataRoot>, IDisposable
    {
        /// <summary>
        /// The two model numbers differ in one character, so an ordinal sort puts UhfModel before
        /// VhfModel; the create test's expected order relies on that.
        /// </summary>
        private const string VhfModel = "G2B67AAV1XX0000000000";
        private const string UhfModel = "G2B67AAU1XX0000000000";

        /// <summary>
        /// A fresh folder per test instance for packages, zips and the copied config, so runs never
        /// see each other's files.
        /// </summary>
        private readonly string m_dir = Path.Combine(Path.GetTempPath(), "ProfilesTests-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Separators are turned to '/' so the paths built by plain concatenation below match the
        /// ones the program lists.
        /// </summary>
        private readonly string m_org = PathsManagement.GetOrgDbPathFolder().Replace('\\', '/');
        /// <summary>
        /// GUIDs of the profiles that existed before the test; Made treats any GUID not in this set
        /// as made by the test.
        /// </summary>
        private readonly HashSet<string> m_before;

        public ProfilesTests()
        {
            Directory.CreateDirectory(m_dir);
            // The snapshot must be taken before any profile is made, or Made would miss it and
            // Dispose would not remove it.
            m_before = new HashSet<string>(InitSet.Instance.AllProfileInfos.Select(p => p.Guid));
        }

        public void Dispose()
        {
            // Editors are closed first, so no editor is left open on a database that Remove then
            // deletes.
            foreach (string path in Editors())
                EditProfileController.Instance().closeProfileEditUI(path);
            foreach (ProfileInfo p in Made())
            {
                // Making, copying and reading a profile open it in the editor.
                View.EditProfileUI.EditProfileController.Instance().closeProfileEditUI(p.DBFileAbsolutePath);
                // Removal goes by GUID, so a profile the test deleted and got back under the same
                // GUID (import or read) is removed as well.
                Remove(p.Guid);
            }
            // Recursive, so packages, zips and folders made inside the test folder go too.
            Directory.Delete(m_dir, true);
        }

        #region Profiles

        /// <summary>The profiles made since the test began.</summary>
        private List<ProfileInfo> Made()
        {
            // Compares by GUID only, so a profile removed and brought back with its old GUID
            // counts as made, while a copy under a new GUID is a second entry.
            return InitSet.Instance.AllProfileInfos.Where(p => !m_before.Contains(p.Guid)).ToList();
        }

        /// <summary>A new profile of the model, as "Create New Profile" makes it.</summary>
        private ProfileInfo MakeProfile(string model)
        {
            string error = "";
            // PrepareNewDB reports failure through the ref string, which becomes the assertion
            // message.
            Assert.True(new ProfileManagerBiz().PrepareNewDB(true, model, ref error), error);
            // Single throws unless exactly one listed profile has the path PrepareNewDB just used,
            // so the new profile is found by path rather than by GUID.
            return InitSet.Instance.AllProfileInfos.Single(p => p.DBFileAbsolutePath == ProfileManagerBiz.NewProfilePath);
        }

        /// <summary>
        /// The profile as the start lists it from the disk after a restart (its path has '/'
        /// separators), in place of the one made in this run.
        /// </summary>
        private static ProfileInfo Listed(ProfileInfo made)
        {
            // Reads the profiles from disk again and keeps only this GUID; Single fails if the
            // disk holds none or several.
            ProfileInfo listed = ProfileManagerBiz.GetAllProfiles().Single(p => p.Guid == made.Guid);
            // Replaces the in-memory entry so the pages that follow see the on-disk form of the
            // path.
            InitSet.Instance.UpdateProfile(listed);
            return listed;
        }

        /// <summary>The profiles open in the editor.</summary>
        private static List<string> Editors()
        {
            // The keys are the database paths of the open editors, which is what the tests compare
            // against DBFileAbsolutePath and NewProfilePath.
            return EditProfileController.Instance().ProfileControl.Keys.ToList();
        }

        private string DbOf(string guid)
        {
            // A profile's database sits directly in the organisation folder, named by its GUID,
            // beside a folder with the same GUID.
            return m_org + guid + ".db";
        }

        private void Remove(string guid)
        {
            // File.Delete does not throw on a missing file; the folder is checked first because
            // Directory.Delete would.
            File.Delete(DbOf(guid));
            if (Directory.Exists(m_org + guid))
                Directory.Delete(m_org + guid, true);
            // Drops the entry from the shared list too, so later tests and Made no longer see it.
            InitSet.Instance.AllProfileInfos.RemoveAll(p => p.Guid == guid);
        }

        private static string Field(string db, string table, string column)
        {
            // Reads the first row only; an empty table throws rather than returning a value.
            return new SQLiteDataBase(db).GetTableByName(table).Rows[0][column].ToString();
        }

        private static void SetField(string db, string table, string column, object value)
        {
            SQLiteDataBase database = new SQLiteDataBase(db);
            DataTable t = database.GetTableByName(table);
            // Changes the first row only; the tables used here are read as one-row tables.
            t.Rows[0][column] = value;
            // SaveDataTableEx reports success as a bool, so a failed write stops the test here
            // instead of in a later check.
            Assert.True(database.SaveDataTableEx(t, false));
        }

        #endregion

        #region Driving the pages

        private static Func<bool> Post(Control c)
        {
            return () =>
            {
                // BeginInvoke queues the click on the control's UI thread and returns at once, so
                // the step finishes even when the click opens a modal dialog that the next steps
                // must answer.
                c.BeginInvoke((MethodInvoker)(() => Click(c)));
                // Returning true marks the step done as soon as the click is queued, not when it
                // has run.
                return true;
            };
        }

        private static Form Dialog(string button)
        {
            // Button texts are compared without '&' mnemonic markers, so "&Save" matches "Save";
            // only visible forms count.
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible
                && All(f).OfType<Button>().Any(b => b.Text.Replace("&", "") == button));
        }

        /// <summary>Types the path into the open or save file dialog and presses its button.</summary>
        private static Func<bool> FileDialog(string button, string path)
        {
            return () =>
            {
                Form dialog = Dialog(button);
                // The dialog may not be open yet, so the step returns false and does nothing.
                if (dialog == null)
                    return false;
                // The exact type check skips derived combo boxes and DropDown style picks the
                // editable one, the box that takes the file name.
                All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Button b = All(dialog).OfType<Button>().First(x => x.Text.Replace("&", "") == button);
                // Pressed through BeginInvoke, like Post, so the step does not wait for what the
                // press starts.
                b.BeginInvoke((MethodInvoker)(() => b.PerformClick()));
                return true;
            };
        }

        /// <summary>
        /// Opens the folder browser's tree down to the folder (My Computer, the file system, then
        /// folder by folder), selects it and presses OK.
        /// </summary>
        private static Func<bool> PickFolder(string folder)
        {
            return () =>
            {
                // The folder browser is recognised by its "Make New Folder" button.
                Form dialog = Dialog("Make New Folder");
                if (dialog == null)
                    return false;
                TreeView tree = All(dialog).OfType<TreeView>().Single();
                // Expands a node so its children exist, then takes the child whose realPath field,
                // read by reflection, equals the path; First throws if none matches.
                Func<TreeNode, string, TreeNode> child = (node, path) =>
                {
                    node.Expand();
                    return node.Nodes.Cast<TreeNode>().First(n => (string)n.GetType().GetField("realPath",
                        BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(n) == path);
                };
                TreeNode at = child(child(tree.Nodes[0], "MyComputer://"), "/");
                string walked = "";
                // The path grows one part at a time: "/tmp/x/packages" visits "/tmp", then
                // "/tmp/x", then "/tmp/x/packages".
                foreach (string part in folder.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                    at = child(at, walked += "/" + part);
                tree.SelectedNode = at;
                Button ok = All(dialog).OfType<Button>().First(b => b.Text == "OK");
                ok.BeginInvoke((MethodInvoker)(() => ok.PerformClick()));
                return true;
            };
        }

        /// <summary>The page the main menu opens for the menu item.</summary>
        private static Control Page(string menuItem)
        {
            // The menu handler builds the page, so the test gets the same control the menu would
            // show.
            return StepMenuhandler.getProfileStepControl(menuItem);
        }

        /// <summary>Selects the row of the profile in a profile table.</summary>
        private static Func<bool> Select(Control page, string guid)
        {
            return () =>
            {
                DataGridView dgv = Find<ProfileTableControl>(page).Getdgv();
                // Clearing first leaves only this profile's row selected.
                dgv.ClearSelection();
                // Single throws if the GUID is missing from the table or appears twice.
                dgv.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["colID"].Value.ToString() == guid).Selected = true;
                return true;
            };
        }

        #endregion

        /// <summary>The stand-in radio's settings: a VHF radio without access password.</summary>
        private const string RadioSettings = "[radio]\nmodel_number = " + VhfModel + "\nserial_number = RS00000000000077\n"
            + "radio_number = 1077\naccess_password =\nsw_version = V2.0-2.00B\ninternal_version = V2.0\n"
            + "db_version = DBV2.01\nprotocol_version = 1\nhw_version = H2.0\nmanufacture_date = 2024-02-02\n"
            + "factory_parameter = 0\nbands = 0x0021\nprotocol_mode = 0xFFFFFFFF\n";

        /// <summary>
        /// Keeps files as they were: each one's content (or its absence), and no file left in their
        /// folders that was not there.
        /// </summary>
        private sealed class Kept : IDisposable
        {
            /// <summary>
            /// Content per file, or null for a file that did not exist; a null entry is never
            /// written back.
            /// </summary>
            private readonly Dictionary<string, byte[]> m_files = new Dictionary<string, byte[]>();
            /// <summary>
            /// Files present in each folder when the snapshot was taken, so files added later can
            /// be found and deleted.
            /// </summary>
            private readonly Dictionary<string, HashSet<string>> m_folders = new Dictionary<string, HashSet<string>>();

            public Kept(params string[] files)
            {
                foreach (string file in files)
                {
                    // Reads the whole file into memory at construction, before the test changes
                    // anything.
                    m_files[file] = File.Exists(file) ? File.ReadAllBytes(file) : null;
                    string folder = Path.GetDirectoryName(file);
                    // A folder shared by several kept files is listed only once, when it is first
                    // seen.
                    if (!m_folders.ContainsKey(folder))
                        m_folders[folder] = new HashSet<string>(Directory.Exists(folder) ? Directory.GetFiles(folder) : new string[0]);
                }
            }

            public void Dispose()
            {
                // Deletes new files before restoring contents; the restored files were in the
                // listing, so the sweep never removes them. Only the top level of each folder is
                // checked.
                foreach (KeyValuePair<string, HashSet<string>> folder in m_folders)
                    if (Directory.Exists(folder.Key))
                        foreach (string file in Directory.GetFiles(folder.Key).Where(f => !folder.Value.Contains(f)))
                            File.Delete(file);
                // Files that did not exist at first were swept above as new, and no content is
                // written for them.
                foreach (KeyValuePair<string, byte[]> file in m_files)
                    if (file.Value != null)
                        File.WriteAllBytes(file.Key, file.Value);
            }
        }

        /// <summary>Sets IsFirstRun in a .config file.</summary>
        private static void SetFirstRun(string config, string value)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.Load(config);
            ((System.Xml.XmlElement)doc.SelectSingleNode("//appSettings/add[@key='IsFirstRun']")).SetAttribute("value", value);
            doc.Save(config);
        }

        /// <summary>Adds a row with the column values to the first table of a database.</summary>
        private static void AddRow(string db, string table, params string[] columnValues)
        {
            SQLiteDataBase database = new SQLiteDataBase(db);
            DataTable t = database.GetTableByName(table);
            DataRow row = t.NewRow();
            // Arguments come in name/value pairs: ("ID", "older-tone", "ToneAlias", "Older Tone")
            // sets row["ID"] and row["ToneAlias"].
            for (int i = 0; i < columnValues.Length; i += 2)
                row[columnValues[i]] = columnValues[i + 1];
            t.Rows.Add(row);
            // The row is saved through SaveDataTableEx, whose result is asserted like SetField's.
            Assert.True(database.SaveDataTableEx(t, false));
        }

        [Fact]
        public void CreateNewProfile_FiltersTheEnabledModelsAndTheRadiosModelAndMakesAProfileOfEach()
        {
            Control page = Page("Create New Profile");
            NewModelNumberControl models = Find<NewModelNumberControl>(page);
            DataGridView dgv = Find<DataGridView>(models, "dgv");
            Control select = Find<ToolBarImageButton>(page, "btnSelect");
            Form host = Host(page);
            try
            {
                // Before any filter the grid lists every enabled model.
                Assert.Equal(InitSet.Instance.AllEnableModelNumbers.Count, dgv.RowCount);
                using (StandInRadio radio = new StandInRadio(RadioSettings))
                {
                    // Connecting the radio first lets the page's device search find it later.
                    radio.Connect();
                    Drive(
                        () =>
                        {
                            // The band filter value "U1" plus the search should leave UhfModel as
                            // the only row.
                            Find<ComboBoxControl>(models, "comboBoxControl_FirstBand").ValueComboBox.SelectedValue = "U1";
                            Click(Find<Button>(models, "button_SearchCondition"));
                            Assert.Equal(new[] { UhfModel }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column_ModelNumber"].Value));
                            dgv.Rows[0].Selected = true;
                            return true;
                        },
                        Post(select),
                        () => Answer(UhfModel, LKeyU4.P_70_Yes),
                        NoDialog(),
                        () => Editors().Contains(ProfileManagerBiz.NewProfilePath),
                        () =>
                        {
                            // The device search replaces the list with the connected radio's
                            // model, which RadioSettings sets to VhfModel.
                            Click(Find<Button>(models, "button_SearchDevice"));
                            Assert.Equal(new[] { VhfModel }, dgv.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["Column_ModelNumber"].Value));
                            dgv.Rows[0].Selected = true;
                            return true;
                        },
                        Post(select),
                        () => Answer(VhfModel, LKeyU4.P_70_Yes),
                        NoDialog(),
                        () => Editors().Contains(ProfileManagerBiz.NewProfilePath));
                }
            }
            finally
            {
                // Closed in finally so a failed step does not leave the page's host form open for
                // later tests.
                host.Close();
            }

            List<ProfileInfo> made = Made();
            // Ordinal order puts the UHF model first, so the check does not depend on the order
            // the profiles were made in.
            Assert.Equal(new[] { UhfModel, VhfModel }, made.Select(p => p.Model).OrderBy(m => m, StringComparer.Ordinal));
            foreach (ProfileInfo p in made)
            {
                Assert.Equal(p.Model, Field(DbOf(p.Guid), "tabModel", "Model"));
                // The organisation row carries the profile's own GUID as its ID.
                Assert.Equal(p.Guid, Field(DbOf(p.Guid), "tabOrganization_New", "ID"));
                Assert.True(Directory.Exists(m_org + p.Guid));
            }
            // The list shows the band of the model.
            Assert.Equal("UHF", made.Single(p => p.Model == UhfModel).BandType);
        }

        [Fact]
        public void CopyFromTheExistingProfile_CopiesTheSelectedProfileAndItsFilesUnderANewId()
        {
            ProfileInfo source = MakeProfile(UhfModel);
            // A file in the profile folder shows whether the copy takes the folder along as well
            // as the database.
            File.WriteAllText(m_org + source.Guid + "/customer.png", "logo");
            Control page = Page("Copy from the Existing Profile");
            DataGridView dgv = Find<ProfileTableControl>(page).Getdgv();
            Form host = Host(page);
            // Taken before the copy so the check below expects exactly one more row.
            int rows = dgv.RowCount;
            try
            {
                Drive(Select(page, source.Guid), Post(Find<ToolBarImageButton>(page, "btnConvertNewModel")),
                    () =>
                    {
                        NewModelNumberForm form = Application.OpenForms.OfType<NewModelNumberForm>().FirstOrDefault(f => f.Visible);
                        // Returns false until the model chooser form is open and visible.
                        if (form == null)
                            return false;
                        DataGridView models = Find<DataGridView>(form, "dgv");
                        models.ClearSelection();
                        models.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["Column_ModelNumber"].Value.ToString() == UhfModel).Selected = true;
                        // The OK button is pressed through Post so this step returns before the
                        // chooser closes.
                        return Post(Find<PPSButton>(form, "btnOk"))();
                    },
                    NoDialog(), () => Editors().Count == 1);
                Assert.Equal(rows + 1, dgv.RowCount);
            }
            finally
            {
                host.Close();
            }

            // Made holds the source and its copy; the copy is the one whose GUID differs.
            ProfileInfo copy = Made().Single(p => p.Guid != source.Guid);
            // After the copy only the new profile is open in an editor.
            Assert.Equal(new[] { copy.DBFileAbsolutePath }, Editors());
            Assert.Equal(source.OrgName, copy.OrgName);
            Assert.Equal(UhfModel, Field(DbOf(copy.Guid), "tabModel", "Model"));
            Assert.Equal(copy.Guid, Field(DbOf(copy.Guid), "tabOrganization_New", "ID"));
            Assert.Equal("logo", File.ReadAllText(m_org + copy.Guid + "/customer.png"));
            // The source keeps its own ID, so the copy gave a new GUID to its own database only.
            Assert.Equal(source.Guid, Field(DbOf(source.Guid), "tabOrganization_New", "ID"));
        }

        /// <summary>
        /// The list's Delete shows in the list's ViewAndEdit mode (the menu's "Copy from the
        /// Existing Profile" opens it in CreateOrgByCopy, which shows Convert only).
        /// </summary>
        [Fact]
        public void ProfileList_DeletesTheSelectedProfileWithItsFolder()
        {
            ProfileInfo kept = MakeProfile(VhfModel);
            ProfileInfo doomed = MakeProfile(VhfModel);
            // Built directly in ViewAndEdit mode because that is the mode that shows Delete.
            ProfileListUI page = new ProfileListUI(EntryType.ViewAndEdit);
            DataGridView dgv = Find<ProfileTableControl>(page).Getdgv();
            Form host = Host(page);
            int rows = dgv.RowCount;
            try
            {
                Drive(Select(page, doomed.Guid), Post(Find<ToolBarImageButton>(page, "btnDelete")),
                    () => Answer(LKeyU4.P_12_QueryDelete, LKeyU4.P_70_Yes), NoDialog());
                Assert.Equal(rows - 1, dgv.RowCount);
            }
            finally
            {
                host.Close();
            }

            Assert.False(File.Exists(DbOf(doomed.Guid)));
            Assert.False(Directory.Exists(m_org + doomed.Guid));
            // Only the kept profile remains among those made by the test.
            Assert.Equal(new[] { kept.Guid }, Made().Select(p => p.Guid));
            Assert.True(File.Exists(DbOf(kept.Guid)));
        }

        [Fact]
        public void ExportSingleAndImportBack_OverwritesMakesNewOrSkipsTheProfileThatExists()
        {
            // Listed puts the on-disk form of the profile in the list before the export page reads
            // it.
            ProfileInfo profile = Listed(MakeProfile(UhfModel));
            File.WriteAllText(m_org + profile.Guid + "/customer.png", "logo");
            string package = Path.Combine(m_dir, "one.unipps");
            Control export = Page("Export Single Profile");
            Form host = Host(export);
            try
            {
                // Selects the profile, presses Export, types the package path into the Save dialog
                // and confirms the success message.
                Drive(Select(export, profile.Guid), Post(Find<ToolBarImageButton>(export, "btnExport")),
                    FileDialog("Save", package), () => Answer(LKeyU4.frmExport_M_ExportSuccess, null), NoDialog());
            }
            finally
            {
                host.Close();
            }
            // A package begins with this fixed five-byte header.
            Assert.Equal(new byte[] { 0xfe, 0xfe, 0xfe, 0xfe, 1 }, File.ReadAllBytes(package).Take(5));

            // The profile changes after the export; then the package comes back three times.
            SetField(DbOf(profile.Guid), "tabOrganization_New", "OrgName", "Edited");
            File.Delete(m_org + profile.Guid + "/customer.png");
            // The prompt about a same-named profile is built from the original name.
            string same = string.Format(LKeyU4.frmImport_SameProfile, profile.OrgName);
            // The same package is imported three times, answered once per choice: force copy, make
            // new, cancel.
            foreach (string choice in new[] { LKeyU4.frmImport_ForceCopy, LKeyU4.frmImport_MakeNew, LKeyU4.P_29_Cancel })
            {
                Control import = Page("Import Single Profile");
                host = Host(import);
                try
                {
                    List<Func<bool>> steps = new List<Func<bool>> {
                        Post(Find<Button>(import, "btnSingleSelect")), FileDialog("Open", package),
                        () => Find<ProfileTableControl>(import).GetDgvList().Count == 1,
                        Post(Find<ToolBarImageButton>(import, "btnImport")), () => Answer(same, choice) };
                    if (choice != LKeyU4.P_29_Cancel)
                        steps.AddRange(new Func<bool>[] { () => Answer(LKeyU4.frmImport_M_ImportSuccess, null), () => Answer(LKeyU4.frmImport_M_ImportSuccess, null) });
                    steps.Add(NoDialog());
                    Drive(steps.ToArray());
                }
                finally
                {
                    host.Close();
                }
                if (choice == LKeyU4.frmImport_ForceCopy)
                {
                    // Force copy restores the exported name and the deleted file in place and adds
                    // no profile.
                    Assert.Equal(profile.OrgName, Field(DbOf(profile.Guid), "tabOrganization_New", "OrgName"));
                    Assert.Equal("logo", File.ReadAllText(m_org + profile.Guid + "/customer.png"));
                    Assert.Single(Made());
                }
            }

            // After all three rounds there is exactly one new profile, from make new; cancel added
            // nothing.
            ProfileInfo made = Made().Single(p => p.Guid != profile.Guid);
            Assert.Equal(profile.OrgName, made.OrgName);
            // The new profile has a GUID of its own, and its database's ID matches it.
            Assert.Equal(made.Guid, Field(DbOf(made.Guid), "tabOrganization_New", "ID"));
            Assert.Equal("logo", File.ReadAllText(m_org + made.Guid + "/customer.png"));
        }

        [Fact]
        public void ExportMultipleAndImportBack_AddsTheMissingProfileAndACopyOfTheOneThatExists()
        {
            ProfileInfo first = Listed(MakeProfile(UhfModel));
            ProfileInfo second = Listed(MakeProfile(VhfModel));
            string folder = Path.Combine(m_dir, "packages");
            Directory.CreateDirectory(folder);
            Control export = Page("Export Multiple Profile");
            DataGridView dgv = Find<ProfileTableControl>(export).Getdgv();
            Form host = Host(export);
            try
            {
                Drive(
                    () =>
                    {
                        foreach (DataGridViewRow r in dgv.Rows)
                            if (r.Cells["colID"].Value.ToString() == first.Guid || r.Cells["colID"].Value.ToString() == second.Guid)
                                r.Cells["Column_Select"].Value = "True";
                        return true;
                    },
                    Post(Find<ToolBarImageButton>(export, "btnExport")), PickFolder(folder),
                    () => Answer(LKeyU4.frmExport_M_ExportSuccess, null), NoDialog());
            }
            finally
            {
                host.Close();
            }
            // One package per profile exported.
            Assert.Equal(2, Directory.GetFiles(folder, "*.unipps").Length);

            // Removing one profile lets the import show how a missing profile and an existing one
            // are each handled.
            Remove(second.Guid);
            Control import = Page("Import Multiple Profile");
            host = Host(import);
            try
            {
                Drive(
                    () =>
                    {
                        // Setting the path box's text is enough to make the page read the folder;
                        // the next step waits for both packages to be listed.
                        Find<TextBox>(import, "lblFilePath").Text = folder;
                        return true;
                    },
                    () => Find<ProfileTableControl>(import).GetDgvList().Count == 2,
                    Post(Find<ToolBarImageButton>(import, "btnImport")),
                    () => Answer(LKeyU4.frmImport_M_ImportSuccess, null), NoDialog());
            }
            finally
            {
                host.Close();
            }

            List<ProfileInfo> made = Made();
            // Three made profiles: the first, the second back under its old GUID, and a copy of
            // the first under a new GUID.
            Assert.Equal(3, made.Count);
            Assert.Equal(VhfModel, made.Single(p => p.Guid == second.Guid).Model);
            Assert.True(File.Exists(DbOf(second.Guid)));
            // The two UHF profiles are the first and its copy.
            Assert.Equal(2, made.Count(p => p.Model == UhfModel));
        }

        [Fact]
        public void ImportSingleProfile_RefusesAFileThatIsNotAPackage()
        {
            string text = Path.Combine(m_dir, "notes.unipps");
            // Text with the package extension but not its content.
            File.WriteAllText(text, "These are notes, not a profile package.");
            Control import = Page("Import Single Profile");
            Form host = Host(import);
            try
            {
                Drive(Post(Find<Button>(import, "btnSingleSelect")), FileDialog("Open", text),
                    () => Find<Label>(import, "labSingleFilePath").Text == text,
                    Post(Find<ToolBarImageButton>(import, "btnImport")),
                    () => Answer(LKeyU4.frmImport_M_ImportFile, null), NoDialog());
                // Nothing was read from the file into the table.
                Assert.Equal(0, Find<ProfileTableControl>(import).GetDgvList().Count);
            }
            finally
            {
                host.Close();
            }
            Assert.Empty(Made());
        }

        /// <summary>
        /// The profile put on the radio as programming leaves it (the zip of its database and
        /// folder) and taken off this computer, then read back through the Read Profile from Device
        /// page.
        /// </summary>
        private void ReadFromRadio(StandInRadio radio, ProfileInfo profile)
        {
            radio.Connect();
            // The radio's local path for the zip it holds.
            string zip = radio.Local(U3Device.U3_U3DBZipPATH_NEW);
            Directory.CreateDirectory(Path.GetDirectoryName(zip));
            using (ZipFile z = new ZipFile())
            {
                // The database sits at the zip's root and the folder goes under its GUID, the
                // layout the read page expects.
                z.AddFile(DbOf(profile.Guid), "");
                z.AddDirectory(m_org + profile.Guid, profile.Guid);
                z.Save(zip);
            }
            // The local copy is deleted so that a profile appearing afterwards can only have come
            // from the radio.
            Remove(profile.Guid);

            Control page = Page("Read Profile from Device");
            Form host = Host(page);
            try
            {
                // Waits for the Read button to show, which is why Post gets a fresh lookup of the
                // button.
                Drive(() => Find<ToolBarImageButton>(page, "btnRead").Visible, Post(Find<ToolBarImageButton>(page, "btnRead")),
                    () => Answer(LKeyU4.frmMonitorRadioDeviceList_M_ConfirmReadDevice, LKeyU4.P_70_Yes),
                    () => Made().Count == 1, NoDialog(), () => Editors().Count == 1);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void ReadProfileFromDevice_AddsTheProfileTheRadioHolds()
        {
            ProfileInfo profile = MakeProfile(VhfModel);
            File.WriteAllText(m_org + profile.Guid + "/customer.png", "logo");
            using (StandInRadio radio = new StandInRadio(RadioSettings))
            {
                ReadFromRadio(radio, profile);

                // The closed page has left the device list: the radio's next arrival reaches the
                // list's listeners.
                bool arrived = false;
                // Set from the device list's event; any DEVICEARRIVAL event counts.
                DeviceChangeHandler seen = (s, e) => arrived |= e != null && e.DeviceChangeType == DeviceChangeType.DEVICEARRIVAL;
                U3DeviceList.Instance.DeviceChange += seen;
                try
                {
                    // Disconnecting the devices should make the radio arrive again, seen by the
                    // listener.
                    U3DeviceList.Instance.DisconnectDevices(true);
                    // Polls for up to 200 × 50 ms, 10 seconds, and stops as soon as the arrival is
                    // seen.
                    for (int i = 0; i < 200 && !arrived; i++)
                        Thread.Sleep(50);
                }
                finally
                {
                    // Unsubscribed in finally so the handler does not outlive the test.
                    U3DeviceList.Instance.DeviceChange -= seen;
                }
                Assert.True(arrived, "no arrival after the page closed");
            }

            ProfileInfo read = Made().Single();
            // The read profile comes back under its original GUID, with its model and its folder's
            // file.
            Assert.Equal(profile.Guid, read.Guid);
            Assert.Equal(VhfModel, read.Model);
            Assert.Equal("logo", File.ReadAllText(m_org + profile.Guid + "/customer.png"));
        }

        [Fact]
        public void ReadProfileFromDevice_GivesA66ProfileThe64ProtocolCodeOfTheRadio()
        {
            // Two model numbers made from VhfModel, with its "B67" part replaced by "B64" and by
            // "B66".
            string model64 = VhfModel.Replace("B67", "B64"), model66 = VhfModel.Replace("B67", "B66");
            ProfileInfo profile = MakeProfile(VhfModel);
            // The profile's database claims the "B66" model, while the radio reports the "B64"
            // one.
            SetField(DbOf(profile.Guid), "tabModel", "Model", model66);
            using (StandInRadio radio = new StandInRadio(RadioSettings.Replace(VhfModel, model64)))
            {
                ReadFromRadio(radio, profile);
            }

            // After the read, the profile's model is the radio's "B64" number.
            Assert.Equal(model64, Field(DbOf(Made().Single().Guid), "tabModel", "Model"));
        }

        [Fact]
        public void ExportTraceLog_ZipsTheLogs()
        {
            // Program.Main keeps the logs beside the program.
            Log.DefaultPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/');
            // m_dir is unique per run, so finding this text in the zip proves the export took this
            // run's log.
            Log.error("trace log test {0}", m_dir);
            string zip = Path.Combine(m_dir, "trace.zip");
            Control page = Page("Export Trace Log");
            Form host = Host(page);
            try
            {
                Drive(Post(Find<ToolBarImageButton>(page, "btnExport")), FileDialog("Save", zip),
                    () => Answer(LKeyU4.frmExport_M_ExportSuccess, null), NoDialog());
            }
            finally
            {
                host.Close();
            }
            using (ZipFile z = ZipFile.Read(zip))
            {
                // Only entries under "log/log_" are searched, and at least one must hold the line
                // written above.
                Assert.Contains(z.Entries.Where(e => e.FileName.StartsWith("log/log_")), e =>
                {
                    using (StreamReader reader = new StreamReader(e.OpenReader()))
                        return reader.ReadToEnd().Contains("trace log test " + m_dir);
                });
            }
        }

        [Fact]
        public void OpeningAnOlderProfile_UpgradesItToTheTemplatesVersionAndStructure()
        {
            ProfileInfo profile = MakeProfile(UhfModel);
            string db = DbOf(profile.Guid);
            // An older version number and a missing table mark the profile as older, so opening it
            // should upgrade it.
            SetField(db, "tabDBVersion", "MainVersion", 5);
            SetField(db, "tabDBVersion", "SubVersion", "1");
            new SQLiteDataBase(db).ExeNonQuery("DROP TABLE tabTGIDHoldAndRemoveSetting;");

            // A double click on the profile in the list opens it in the editor.
            Control page = Page("Copy from the Existing Profile");
            DataGridView dgv = Find<ProfileTableControl>(page).Getdgv();
            Form host = Host(page);
            try
            {
                Drive(Select(page, profile.Guid),
                    () =>
                    {
                        // Arguments for a double click with the left button on column 2 of the
                        // selected row.
                        DataGridViewCellMouseEventArgs click = new DataGridViewCellMouseEventArgs(2, dgv.SelectedRows[0].Index, 5, 5,
                            new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                        // Raised through BeginInvoke so the step returns before the editor
                        // finishes opening.
                        dgv.BeginInvoke((MethodInvoker)(() => Raise(dgv, "OnCellMouseDoubleClick", click)));
                        return true;
                    },
                    () => Editors().Contains(profile.DBFileAbsolutePath));
            }
            finally
            {
                host.Close();
            }

            // The version numbers are compared as strings because Field returns ToString() of the
            // cell.
            Assert.Equal("8", Field(db, "tabDBVersion", "MainVersion"));
            Assert.Equal("0", Field(db, "tabDBVersion", "SubVersion"));
            // The dropped table is recreated with a first row holding TGHoldFunc "0".
            Assert.Equal("0", Field(db, "tabTGIDHoldAndRemoveSetting", "TGHoldFunc"));
        }

        [Fact]
        public void FirstRun_TakesTheTonesPromptsAndTrunkingSystemsOfTheOlderInstallAndClearsTheFlag()
        {
            // The data root with '/' separators, so the older install can be put beside it as a
            // sibling folder.
            string root = PathsManagement.GetUserDataRootPath().Replace('\\', '/');
            // A unique name so the older install never collides with another run's.
            string oldName = "PPS-older-" + Guid.NewGuid().ToString("N");
            string old = Path.Combine(Path.GetDirectoryName(root), oldName);
            string tones = PathsManagement.PublicAlertToneSourcePath().Replace('\\', '/');
            string prompts = PathsManagement.PublicVoicePromptSourcePath().Replace('\\', '/');
            string systems = root + "/TrunkingSystem/P25TTotal.db";
            string data = PathsManagement.GetDataDbPathFullName().Replace('\\', '/');
            // The four shared files are restored, and new files in their folders removed, when the
            // using block ends.
            using (new Kept(tones, prompts, systems, data))
            {
                try
                {
                    // The older install beside the data root: a tone, a prompt and a trunking system.
                    foreach (string folder in new[] { "AlertTone", "VoicePrompt", "TrunkingSystem" })
                        Directory.CreateDirectory(Path.Combine(old, folder));
                    // Each older database starts as a copy of the current one, so its tables have
                    // the columns the import expects.
                    File.Copy(tones, Path.Combine(old, "AlertTone/AlertToneTotal.db"));
                    AddRow(Path.Combine(old, "AlertTone/AlertToneTotal.db"), "tabCustomAlertTone", "ID", "older-tone", "ToneAlias", "Older Tone");
                    File.WriteAllText(Path.Combine(old, "AlertTone/older-tone.wav"), "tone");
                    File.Copy(prompts, Path.Combine(old, "VoicePrompt/VoicePromptTotal.db"));
                    AddRow(Path.Combine(old, "VoicePrompt/VoicePromptTotal.db"), "tabKnobChAnnouncement", "ID", "older-prompt", "VoicePromptAlias", "Older Prompt");
                    File.WriteAllText(Path.Combine(old, "VoicePrompt/older-prompt.wav"), "prompt");
                    File.Copy(PathsManagement.P25TTotalDBPath().Replace('\\', '/'), Path.Combine(old, "TrunkingSystem/P25TTotal.db"));
                    AddRow(Path.Combine(old, "TrunkingSystem/P25TTotal.db"), "tabP25TrunkingSecurity", "P25TrunkingID", "older-system", "SystemName", "Older System");
                    File.WriteAllText(Path.Combine(old, "TrunkingSystem/older-system.db"), "system");
                    // The data database gets a row holding just the older install's folder name,
                    // not a full path.
                    AddRow(data, "tabImportOldVoiceDataConfig", "OldDataPath", oldName);
                    // The program's settings say it runs for the first time (read in a domain of
                    // their own, as this process read its settings already).
                    string config = Path.Combine(m_dir, "New_PPS.exe.config");
                    // The config is copied so the process's own settings file stays unchanged.
                    File.Copy(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile, config);
                    SetFirstRun(config, "true");
                    AppDomain domain = AppDomain.CreateDomain("first run", null,
                        new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = config });
                    try
                    {
                        // FirstInit is static, as DoCallBack needs here.
                        domain.DoCallBack(FirstInit);
                    }
                    finally
                    {
                        // Unloaded in finally so the domain is released even when the first run
                        // throws.
                        AppDomain.Unload(domain);
                    }

                    Assert.Contains(new SQLiteDataBase(tones).GetTableByName("tabCustomAlertTone").Rows.Cast<DataRow>(), r => r["ToneAlias"].ToString() == "Older Tone");
                    Assert.Equal("tone", File.ReadAllText(Path.Combine(Path.GetDirectoryName(tones), "older-tone.wav")));
                    Assert.Contains(new SQLiteDataBase(prompts).GetTableByName("tabKnobChAnnouncement").Rows.Cast<DataRow>(), r => r["VoicePromptAlias"].ToString() == "Older Prompt");
                    Assert.Equal("prompt", File.ReadAllText(Path.Combine(Path.GetDirectoryName(prompts), "older-prompt.wav")));
                    Assert.Contains(new SQLiteDataBase(systems).GetTableByName("tabP25TrunkingSecurity").Rows.Cast<DataRow>(), r => r["SystemName"].ToString() == "Older System");
                    Assert.Equal("system", File.ReadAllText(root + "/TrunkingSystem/older-system.db"));
                    // The first run wrote the flag back as false in the copied config.
                    Assert.Contains("key=\"IsFirstRun\" value=\"false\"", File.ReadAllText(config));
                }
                finally
                {
                    // Removed whether or not the asserts pass; Kept only restores the shared
                    // files.
                    if (Directory.Exists(old))
                        Directory.Delete(old, true);
                }
            }
        }

        /// <summary>
        /// What Program.Main runs once the user has logged in (it read the session, InitSet,
        /// before the login).
        /// </summary>
        private static void FirstInit()
        {
            // Reading InitSet.Instance here builds the session in the new domain, as the start
            // does before the first run.
            Assert.NotNull(InitSet.Instance);
            // Firstinit is private static, so it is found by reflection and invoked with no target
            // and no arguments.
            typeof(MainForm).Assembly.GetType("New_PPS.Program").GetMethod("Firstinit", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
        }
    }
}
