/*
 * Shared part of StepsTests. The constructor gives each test a new profile, and Dispose closes its
 * editor and deletes the profile and its folder. Open reaches a step page through the editor's
 * step menu, and Combo, Check and Number reach the controls inside the parameter controls. Leave
 * saves the page, and Stored reads a table's first row back from the file. Drive runs an action
 * that may open modal dialogs and answers them from a timer with Prompt, PickFile or steps written
 * in the test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Raldafen.Controls;
using Raldafen.SQLite;
using View.BaseControl;
using View.EditProfileUI;
using View.GeneralSetting;
using View.MenuBar;
using View.Profile;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>
    /// The profile editor's remaining steps, each on a new profile: the profile is opened in the
    /// editor, the step picked in its step menu, the page changed as a user changes it, saved with
    /// the editor's Save, and the step opened again in a new editor.
    /// </summary>
    public partial class StepsTests : IClassFixture<DataRoot>, IDisposable
    {
        /// <summary>
        /// Path of the profile database this test made; the profile's folder is the same path
        /// without ".db".
        /// </summary>
        private readonly string m_profile;
        /// <summary>
        /// The editor open on the profile; each Open replaces it.
        /// </summary>
        private EditProfileForm m_editor;
        /// <summary>
        /// The login user type before the test, restored in Dispose because the engineer test
        /// changes it.
        /// </summary>
        private readonly UserType m_userType = InitSet.Instance.LoginUserType;

        public StepsTests()
        {
            // The program sets this once it has started; pages filling the editor rely on it.
            InitSet.AppStart = true;
            string error = "";
            // Made for the first enabled model; ProfileManagerBiz's path of the new database is
            // read afterwards.
            Assert.True(new ProfileManagerBiz().PrepareNewDB(true, InitSet.Instance.AllEnableModelNumbers[0].ModelNumber, ref error), error);
            m_profile = ProfileManagerBiz.NewProfilePath;
        }

        public void Dispose()
        {
            // The editor is closed before its database file is deleted.
            EditProfileController.Instance().closeProfileEditUI(m_profile);
            InitSet.Instance.LoginUserType = m_userType;
            // The profile is removed from the shared list so other tests do not see it.
            InitSet.Instance.AllProfileInfos.RemoveAll(p => p.DBFileAbsolutePath == m_profile);
            File.Delete(m_profile);
            string folder = m_profile.Replace(".db", "");
            if (Directory.Exists(folder))
                Directory.Delete(folder, true);
        }

        #region Driving the pages

        /// <summary>
        /// Opens the profile in the editor, as the profile pages do, and goes to the step through
        /// the step menu: the menu is paged down with its arrow until the step's button shows, and
        /// the button is pressed. An editor already open on the profile is closed first, so a
        /// second Open reads the page again from the profile.
        /// </summary>
        private BasePageControl Open(string id)
        {
            EditProfileController.Instance().closeProfileEditUI(m_profile);
            EditProfileController.Instance().showProfileEditUI(m_profile, "Create New Profile", "D");
            m_editor = EditProfileController.Instance().ProfileControl[m_profile];
            // DoEvents lets the new editor finish building its menu before the menu is searched.
            Application.DoEvents();
            Menubar menu = Find<Menubar>(m_editor, "menubar_step");
            MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            FunctionButton step = null;
            // At most 20 pages: each OnMouseUp on the down arrow scrolls the menu one page, until
            // a button named with the id is among its controls.
            for (int page = 0; page < 20 && (step = All(menu).OfType<FunctionButton>().FirstOrDefault(b => b.Name == id)) == null; page++)
                Raise(Find<ImageButton>(menu, "downButton"), "OnMouseUp", press);
            Assert.NotNull(step);
            // The step is chosen on mouse down, and DoEvents lets its page load into panel_step.
            Raise(step, "OnMouseDown", press);
            Application.DoEvents();
            // The title label shows the step's menu text with '&' doubled, so the label prints it
            // instead of taking it as a mnemonic.
            Assert.Equal(((FuncMenuItem)step.Tag).MenuDisplayStr.Replace("&", "&&"), Find<Label>(m_editor, "label_title").Text);
            // The step's page is the first control in panel_step.
            return (BasePageControl)Find<Panel>(m_editor, "panel_step").Controls[0];
        }

        /// <summary>Presses the editor's Save, which checks and saves the page and says so.</summary>
        private void Leave(BasePageControl page)
        {
            ToolBarImageButton save = Find<ToolBarImageButton>(m_editor, "toolBarImageButton_save");
            // Drive waits for the save success message and closes it.
            Drive(() => Click(save), () => Prompt(PpsLanguage.Properties.LKeyU4.P_16_SaveSuccess));
        }

        private DataRow Stored(string table)
        {
            // A new connection each time, so the values come from the file as saved; only the
            // first row is returned.
            return new SQLiteDataBase(m_profile).GetTableByName(table).Rows[0];
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Walks All(root) and matches Name exactly; First fails when no control matches.
            return All(root).OfType<T>().First(c => c.Name == name);
        }

        private static ComboBox Combo(Control root, string name)
        {
            // Combo, Check and Number return the standard control inside each parameter control,
            // the one a user changes.
            return Find<ParameterComboBoxControl>(root, name).SettingComboBox;
        }

        private static CheckBox Check(Control root, string name)
        {
            return Find<ParameterCheckBoxControl>(root, name).SettingCheckBox;
        }

        private static PPSNumericUpDown Number(Control root, string name)
        {
            return Find<ParameterNumbericUpDownControl>(root, name).NumericUpDown;
        }

        /// <summary>
        /// Runs act, then the steps in order from a timer, which also ticks inside the modal
        /// dialogs that act opens: a step returns true once it has done its part.
        /// </summary>
        private static void Drive(Action act, params Func<bool>[] steps)
        {
            int next = 0;
            Exception failure = null;
            DateTime deadline = DateTime.Now.AddSeconds(30);
            // A Windows Forms timer ticks from the message loop, so it also ticks, every 50 ms,
            // while act sits inside a modal dialog's loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Ticks after the last step or after a failure do nothing until the timer is
                // disposed.
                if (next >= steps.Length || failure != null)
                    return;
                try
                {
                    // A step that returns false is tried again on the next tick, until the 30
                    // second deadline.
                    if (steps[next]())
                        next++;
                    else if (DateTime.Now > deadline)
                        throw new TimeoutException("the steps stopped at step " + next);
                }
                catch (Exception ex)
                {
                    // The failure is kept and each modal form closed, so act can return and the
                    // failure can be thrown on the test's thread.
                    failure = ex;
                    foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        open.Close();
                }
            };
            timer.Start();
            act();
            // When act returns before the steps are done, for example because it opened no modal
            // dialog, this loop keeps pumping messages so the timer still ticks.
            while (next < steps.Length && failure == null && DateTime.Now < deadline)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            timer.Dispose();
            if (failure != null)
                throw failure;
            // Example: DeleteLast's click opens the confirmation, a tick clicks Yes, next becomes
            // 1, equal to steps.Length, and the assertion passes.
            Assert.True(next == steps.Length, "the steps stopped at step " + next);
        }

        /// <summary>Closes the message box that is up, after checking its text.</summary>
        private static bool Prompt(string text)
        {
            // Unlike Yes, this closes the box without pressing a button; the text only has to
            // appear within one of its labels.
            PPSMessageBox box = Shown<PPSMessageBox>();
            if (box == null)
                return false;
            Assert.Contains(All(box).OfType<Label>(), l => l.Text.Contains(text));
            box.Close();
            return true;
        }

        /// <summary>Picks a file in the open file dialog, as typing its path and pressing Open.</summary>
        private static bool PickFile(string path)
        {
            // The file dialog is found as a visible form with an Open button, with the button
            // text's & ignored.
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible
                && All(f).OfType<Button>().Any(b => b.Text.Replace("&", "") == "Open"));
            if (dialog == null)
                return false;
            // The path goes into the plain editable combo box; derived combo types are passed
            // over.
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Button open = All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Open");
            // Open is posted so this step returns before the dialog closes and whatever comes next
            // runs.
            open.BeginInvoke((MethodInvoker)(() => open.PerformClick()));
            return true;
        }

        #endregion

        [Fact]
        public void VoiceAndDataMessage_KeepsAutoShowPlayOptionAndRecordTime()
        {
            // The id is the step button's name exactly as written, &amp; included.
            BasePageControl page = Open("Voice &amp; Data Message Setting");
            Combo(page, "comboBoxControl_AutomaticallyDisplayAfterReceiving").SelectedIndex = 1;
            Combo(page, "comboBoxControl_PlayMemoAfterAlarm").SelectedIndex = 1;
            // Index 4 of the record limit is stored as 300 and shows again as "5 minutes".
            Combo(page, "comboBoxControl_VoiceRecordLimit").SelectedIndex = 4;
            Leave(page);

            Assert.Equal(1, Convert.ToInt32(Stored("tabTextMessage")["IsAutoShow"]));
            Assert.Equal(1, Convert.ToInt32(Stored("tabVoiceMemoSetting")["PlayOption"]));
            Assert.Equal(300, Convert.ToInt32(Stored("tabVoiceStorageSetting")["MaxRecordTime"]));
            Assert.Equal("5 minutes", Combo(Open("Voice &amp; Data Message Setting"), "comboBoxControl_VoiceRecordLimit").Text);
        }

        [Fact]
        public void TalkGroupHold_FlagsATimeoutOutOfRangeAndKeepsTheLastGoodOne()
        {
            BasePageControl page = Open("Talk Group Hold &amp; Remove Setting");
            Check(page, "checkBoxControl_TGIDHoldSetting").Checked = true;
            PPSNumericUpDown timeout = Number(page, "numbericUpDownControl_TGIDHoldTimeout");
            // 30 is the last good value; 150 is then typed into the inner text box between focus
            // in and focus out, as a user would type it.
            timeout.Value = 30;
            Raise(timeout, "OnGotFocus", EventArgs.Empty);
            All(timeout).OfType<TextBox>().First().Text = "150";
            // Leaving focus with 150 brings up the 0~99 message, and the stored timeout stays 30.
            Drive(() => Raise(timeout, "OnLostFocus", EventArgs.Empty), () => Prompt("0~99"));
            Leave(page);

            DataRow row = Stored("tabTGIDHoldAndRemoveSetting");
            Assert.Equal(1, Convert.ToInt32(row["TGHoldFunc"]));
            Assert.Equal(30, Convert.ToInt32(row["TGHoldTimeout"]));
        }

        [Fact]
        public void DutyStatus_KeepsAScheduleWithItsDays()
        {
            BasePageControl page = Open("Duty Status Setting");
            WeekControl week = Find<WeekControl>(page, "weekControl_Cyde");
            Assert.False(week.Enabled);
            // Duty status index 2 enables the week control.
            Combo(page, "comboBoxControl_dutyStatus").SelectedIndex = 2;
            Assert.True(week.Enabled);
            foreach (CheckBox day in All(week).OfType<CheckBox>().Where(c => c.Text == "Mon" || c.Text == "Fri"))
                day.Checked = true;
            Find<TimeControl>(page, "timeControl_Start").init(7, 30);
            Leave(page);

            DataRow row = Stored("tabDutyStatusSetting");
            // Mon and Fri checked give DutyCycle 2 | 32 = 34, the value the reopened week control
            // holds; the start time 7:30 is stored as hour and minute.
            Assert.Equal(new[] { 2, 2 | 32, 7, 30 }, new[] { "DefaultDutyStatus", "DutyCycle", "StartTimeHr", "StartTimeMin" }.Select(c => Convert.ToInt32(row[c])));
            Assert.Equal(34, Find<WeekControl>(Open("Duty Status Setting"), "weekControl_Cyde").Value);
        }

        [Fact]
        public void ReceiveBacklight_KeepsFlashDurationAndBrightness()
        {
            BasePageControl page = Open("Recv Backlight Setting");
            Combo(page, "comboBoxControl_FlashDuration").SelectedIndex = 1;
            // FlashDuration stores this number, 15; the brightness combo index 4 is stored as
            // BrightLevel 5.
            Number(page, "numbericUpDownControl_DurationTime").Value = 15;
            Find<ParameterOnOffControl>(page, "onOffControl_TextMessage").Value = true;
            Combo(page, "comboBoxControl_BrightnessMode").SelectedIndex = 1;
            Combo(page, "comboBoxControl_Brightness").SelectedIndex = 4;
            Leave(page);

            Assert.Equal(new[] { 15, 1 }, new[] { "FlashDuration", "IsTextFlash" }.Select(c => Convert.ToInt32(Stored("tabRecvBackgroundColorSetting")[c])));
            Assert.Equal(new[] { 1, 5 }, new[] { "Mode", "BrightLevel" }.Select(c => Convert.ToInt32(Stored("tabBacklightModeSettings")[c])));
        }

        [Fact]
        public void KeyAndLed_KeepsLedPlayKeyAndKeypadLock()
        {
            BasePageControl page = Open("Key&amp;LED Setting");
            Check(page, "checkBoxControl_StandbyLED").Checked = true;
            Number(page, "numbericUpDownControl_BlinkingInterval").Value = 30;
            Combo(page, "comboBoxControl_PlayKeyPressType").SelectedIndex = 1;
            Find<ParameterOnOffControl>(page, "onOffControl_KeypadLock").Value = true;
            Leave(page);

            DataTable led = new SQLiteDataBase(m_profile).GetTableByName("tabFuncLEDSettings");
            // The LED row with funId 3 holds percent 50, which the test leaves alone, and the
            // interval 30 that was set.
            Assert.Equal(new[] { 50, 30 }, new[] { "percent", "interval" }.Select(c => Convert.ToInt32(led.Select("funId = 3")[0][c])));
            // Play key press type index 1 is stored as ActionTime 2000.
            Assert.Equal(2000, Convert.ToInt32(Stored("tabSpecialKeyActionTime")["ActionTime"]));
            Assert.Equal(1, Convert.ToInt32(Stored("tabKeypadLockSetting")["AutoKeypadLock"]));
        }

        [Fact]
        public void DisplayFormat_KeepsDateAndHourFormats()
        {
            BasePageControl page = Open("Format Setting");
            Combo(page, "comboBoxControl_DateFormat").SelectedIndex = 2;
            Combo(page, "comboBoxControl_HourFormat").SelectedIndex = 1;
            Leave(page);

            Assert.Equal(new[] { 2, 1 }, new[] { "date_format", "hour_format" }.Select(c => Convert.ToInt32(Stored("tabDateTimeSetting")[c])));
            // Date format index 2 reads back as YYYY/MM/DD.
            Assert.Equal("YYYY/MM/DD", Combo(Open("Format Setting"), "comboBoxControl_DateFormat").Text);
        }

        [Fact]
        public void EngineerParameters_KeepPowerSavingAndCradleType()
        {
            // The step is in the menu of an engineer's login only.
            InitSet.Instance.LoginUserType = UserType.Engineer;
            BasePageControl page = Open("Engineer Parameter Setting");
            Number(page, "numbericUpDownControl_PwrSaving2Tone").Value = 800;
            Combo(page, "comboBoxControl_CradleType").SelectedIndex = 1;
            Combo(page, "comboBoxControl_DMRVocoder").SelectedIndex = 0;
            Leave(page);

            Assert.Equal(800, Convert.ToInt32(Stored("tabPowerSavingSetting")["TwoTone"]));
            Assert.Equal(1, Convert.ToInt32(Stored("tabTowTruckSetting")["CradleType"]));
            Assert.Equal(0, Convert.ToInt32(Stored("tabVoiceCallVocoderSetting")["DMRVocoder"]));
        }

        [Fact]
        public void PsAndDrt_KeepsTheStatusChangeAcks()
        {
            BasePageControl page = Open("PS&amp;DRT Setting");
            Check(page, "checkBoxControl_DutyStatusChangeACK").Checked = true;
            Check(page, "checkBoxControl_PowerOffACK").Checked = true;
            Leave(page);

            DataRow row = Stored("tabGPRSAckSettingPPS");
            // InOutRangeACK was not touched and stays 0 between the two checked acks.
            Assert.Equal(new[] { 1, 0, 1 }, new[] { "DutyStatusACK", "InOutRangeACK", "PowerOffACK" }.Select(c => Convert.ToInt32(row[c])));
            Assert.True(Check(Open("PS&amp;DRT Setting"), "checkBoxControl_PowerOffACK").Checked);
        }

        [Fact]
        public void HomeScreen_TakesACustomBannerWithAPickedLogo()
        {
            // A blank 40 by 40 image serves as the picked logo.
            string logo = Path.Combine(Path.GetTempPath(), "steps-logo.png");
            using (Bitmap b = new Bitmap(40, 40))
                b.Save(logo);
            // The page reads BaseDirectory + "Config\\HomescreenPreview.png"; the program's base
            // directory ends in a separator, the test host's does not.
            string config = AppDomain.CurrentDomain.BaseDirectory + "Config";
            Directory.CreateDirectory(config);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", "HomescreenPreview.png"), Path.Combine(config, "HomescreenPreview.png"), true);
            BasePageControl page = Open("Home Screen Setting");
            // Style index 1 makes the option button visible; the button opens the custom banner
            // dialog.
            Combo(page, "comboBoxControl_HomeScreenStyle").SelectedIndex = 1;
            Button option = Find<ParameterButtonControl>(page, "ButtonControl_HomeScreenOption").SettingButton;
            Assert.True(option.Visible);
            Form dialog = null;
            Drive(() => option.PerformClick(),
                () => (dialog = Shown<View.HomeScreen.CustomHomeScreenSettingForm>()) != null,
                () =>
                {
                    Combo(dialog, "comboBoxControl_HomeScreenLogoTileType").SelectedIndex = 1;
                    Combo(dialog, "comboBoxControl_LineOption").SelectedIndex = 1;
                    Find<ParameterTextBoxControl>(dialog, "textBoxControl_Line1").SettingTextBox.Text = "ACME";
                    // Browse is posted so this step returns before its file dialog runs its own
                    // loop.
                    Find<Button>(dialog, "button_Browse").BeginInvoke((MethodInvoker)(() => Find<Button>(dialog, "button_Browse").PerformClick()));
                    return true;
                },
                () => PickFile(logo),
                () => Shown<View.HomeScreen.CustomHomeScreenSettingForm>() != null && Shown<PPSMessageBox>() == null
                    && Find<ParameterTextBoxControl>(dialog, "textBoxControl_LogoFile").SettingTextBox.Text == "steps-logo.png",
                // The second title line is still empty: OK is refused.
                () => { dialog.BeginInvoke((MethodInvoker)(() => Click(Find<PPSButton>(dialog, "btnOk")))); return true; },
                () => Prompt("2."),
                () =>
                {
                    // After the refusal the dialog is still open; with the second line filled in,
                    // OK closes it.
                    Assert.True(dialog.Visible);
                    Find<ParameterTextBoxControl>(dialog, "textBoxControl_Line2").SettingTextBox.Text = "Fire Dept";
                    Click(Find<PPSButton>(dialog, "btnOk"));
                    return true;
                },
                () => Shown<View.HomeScreen.CustomHomeScreenSettingForm>() == null);
            Leave(page);

            DataRow row = Stored("tabHomeScreenSettings");
            Assert.Equal(new[] { "1", "1", "steps-logo.png", "2", "ACME", "Fire Dept" },
                new[] { "HomeScreenStyle", "LogoTitleType", "LogoFileName", "TitleLineOption", "TitleLine1", "TitleLine2" }.Select(c => row[c].ToString()));
            // The saved images go into the profile's folder, whose path is the database path
            // without ".db".
            string folder = m_profile.Replace(".db", "").Replace('\\', '/');
            using (Bitmap banner = new Bitmap(Path.Combine(folder, "customer.png")))
                Assert.Equal(new Size(320, 75), banner.Size);
            Assert.Equal(File.ReadAllBytes(logo), File.ReadAllBytes(Path.Combine(folder, "Logo.png")));
            // With the custom banner stored, the reopened page hides its note.
            Assert.False(Find<Label>(Open("Home Screen Setting"), "label_note").Visible);
            File.Delete(logo);
        }
    }
}
