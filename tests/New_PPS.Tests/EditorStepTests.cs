using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.BaseControl;
using View.EditProfileUI;
using View.Profile;
using View.UserGroupInformationSetting;
using Xunit;

namespace New_PPS.Tests
{
    public partial class EditorTests
    {
        private readonly List<string> m_profiles = new List<string>();

        partial void RemoveProfiles()
        {
            foreach (string path in m_profiles)
            {
                EditProfileController.Instance().closeProfileEditUI(path);
                InitSet.Instance.AllProfileInfos.RemoveAll(p => p.DBFileAbsolutePath == path);
                File.Delete(path);
                if (Directory.Exists(path.Replace(".db", ""))) Directory.Delete(path.Replace(".db", ""), true);
            }
        }

        /// <summary>A profile of the first shipped model, made as "Create New Profile" makes it.</summary>
        private string NewProfile()
        {
            // The program sets this once the user has logged in; every editor job runs after it.
            InitSet.AppStart = true;
            string error = "";
            Assert.True(new ProfileManagerBiz().PrepareNewDB(true, InitSet.Instance.AllEnableModelNumbers[0].ModelNumber, ref error), error);
            m_profiles.Add(ProfileManagerBiz.NewProfilePath);
            return ProfileManagerBiz.NewProfilePath;
        }

        /// <summary>Opens the profile in the editor, as the profile pages do, and shows it.</summary>
        private static EditProfileForm Open(string path)
        {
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
            Assert.Equal("Basic Information Setting", Find<Label>(form, "label_title").Text);
            Find<ParameterTextBoxControl>(form, "parameterTextBoxControl_UserGroupName").SettingTextBox.Text = "Fire Dept";
            Find<ParameterCheckBoxControl>(form, "parameterCheckBoxControl_ReadPassword").SettingChecked = true;
            Drive(
                () => { Post(Tool(form, "toolBarImageButton_save")); return true; },
                () => Answer(LKeyU4.P_16_SaveSuccess, null));
            ToolBarImageButton next = Tool(form, "toolBarImageButton_next");
            List<string> steps = new List<string>();
            while (next.Visible)
            {
                Click(next);
                Application.DoEvents();
                steps.Add(Find<Label>(form, "label_title").Text);
            }
            Assert.Equal(View.MenuBar.StepMenuhandler.getProfileStepList().Count - 1, steps.Count);
            form.Close();
            Assert.False(EditProfileController.Instance().ProfileControl.ContainsKey(path));

            Assert.Equal("Fire Dept", Table(path, "tabOrganization_New").Rows[0]["OrgName"]);
            Assert.Equal("Fire Dept", InitSet.Instance.AllProfileInfos.Find(p => p.DBFileAbsolutePath == path).OrgName);
            form = Open(path);
            Assert.Equal("Fire Dept", Find<ParameterTextBoxControl>(form, "parameterTextBoxControl_UserGroupName").Setting);
            Assert.True(Find<ParameterCheckBoxControl>(form, "parameterCheckBoxControl_ReadPassword").SettingChecked);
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
            Drive(
                () => { Post(pin); return true; },
                typePin("12345", "12345"),
                () => Answer("Password length should be 6~12", LKeyU4.P_61_Confirm),
                () =>
                {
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
            Assert.All(passwords.Rows.Cast<DataRow>(), r => Assert.Equal("1", r["Enable"].ToString()));
            Assert.All(passwords.Rows.Cast<DataRow>(), r => Assert.Equal(View.Common.Common.md5("246810"), r["AccessPassword"]));
            Assert.Equal("Rescue", Table(path, "tabOrganization_New").Rows[0]["OrgName"]);

            name.SettingTextBox.Text = "  ";
            Drive(
                () => { Post(Tool(form, "toolBarImageButton_save")); return true; },
                () => Answer("The User Group Name can not be left blank!", LKeyU4.P_61_Confirm));
            Assert.Equal("Rescue", Table(path, "tabOrganization_New").Rows[0]["OrgName"]);
            name.SettingTextBox.Text = "Rescue";
        }
    }
}
