/*
 * Shows the connected-device state, the logged-in user, the app version, an app-name link, an
 * About window and a radio-reference import. The constructor subscribes to device-list changes and
 * draws the initial state; init fills the user and version labels from login and config data. A
 * reference click rebinds this control's handlers on the RadioReferenceStarter singleton and
 * starts it. Import results go to EditProfileController, except public trunking imports, which go
 * to this control's own trunkingImportEventHandler event. SetHighContrast switches between system
 * colors and the dark branded scheme.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.PPSLog;
using View.Profile;
using View.Properties;
using Raldafen.Controls;
using System.Configuration;
using RadioReference.ServiceReference;
using View.EditProfileUI;
using RadioReference;

namespace View.StatusBar
{
    public partial class Statusbar : BaseControl.BaseHighContrastUserControl
    {
        public Statusbar()
        {
            InitializeComponent(); 
            U3DeviceList.Instance.DeviceChange += new DeviceChangeHandler(Instance_DeviceChange);
            // The device list outlives the window: a closed status bar takes no more changes.
            Disposed += (s, e) => U3DeviceList.Instance.DeviceChange -= Instance_DeviceChange;
            // The handler ignores its arguments, so calling it with nulls renders the current
            // device state before any change event arrives.
            Instance_DeviceChange(null,null);
        }
        public event TrunkingImportEvent trunkingImportEventHandler = null;
        private void Instance_DeviceChange(object sender, DeviceChangeEventArgs e)
        {
            // Device events can arrive off the UI thread; BeginInvoke queues the refresh on the UI
            // thread without making the raising thread wait, and the re-entry passes nulls because
            // the arguments are unused.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new System.Windows.Forms.MethodInvoker(() =>
                {
                    Instance_DeviceChange(null, null);
                }));
                return;
            }

            Log.debug("device count[{0}]", U3DeviceList.Instance.Devices.Count);
            imageButton_Detail.Visible = U3DeviceList.Instance.Devices.Count > 0;
            imageButton_Detail.Cursor = U3DeviceList.Instance.Devices.Count > 0 ? Cursors.Hand : Cursors.Default;
            // The label reads "1" whenever any device is present, so three devices also show "1";
            // the detail click likewise opens only Devices[0].
            label_DeviceCount.Text = U3DeviceList.Instance.Devices.Count > 0 ? "1" : "0";
        }

        public void init()
        {
            // Only Engineer changes the title; every other user type keeps the designer text.
            if (InitSet.Instance.LoginUserType == UserType.Engineer)
                label_user_title.Text = "Engineer";

            label_user.Text = InitSet.Instance.UserName;
            // Both app settings keys must exist, or ToString on the missing value throws; for
            // example "2.1" and "b3" give "2.1 b3".
            label_version.Text = ConfigurationManager.AppSettings["PPSVersion"].ToString() + " " + ConfigurationManager.AppSettings["SubVersion"].ToString();
        }

        private void imageButton_Detail_Click(object sender, EventArgs e)
        {
            // The list may empty between the last refresh and the click, so the button can still
            // be visible with no device to show.
            if (U3DeviceList.Instance.Devices.Count == 0)
                return;

            DeviceInfoFrom dialog = new DeviceInfoFrom(U3DeviceList.Instance.Devices[0].DeviceInfo);
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.ShowDialog();
            // Runs after the modal dialog closes and puts the button back in its normal look.
            imageButton_Detail.ButtonStatus = ButtonStatus.Normal;
        }

        private void imageButton_about_Click(object sender, EventArgs e)
        {
            // Show is modeless, so the status bar stays usable while About is open.
            About _frm_about = new About("Gx");
            _frm_about.Show();
            imageButton_about.ButtonStatus = ButtonStatus.Normal;
        }

        private void panel_AppName_Click(object sender, EventArgs e)
        {
            // The setting holds only host and path; the scheme is prepended here, and both the
            // panel and label_WebSite clicks land in this method.
            string uniweb = "http://" + ConfigurationManager.AppSettings["UniPage"].ToString();
            Process.Start(uniweb);
        }

        public override void SetHighContrast()
        {
            // The two text labels are visible only in high contrast, the mode in which the panel's
            // background image is removed.
            label_WebSite.Visible = SystemInformation.HighContrast;
            label_PPS.Visible = SystemInformation.HighContrast;
            if (SystemInformation.HighContrast)
            {
                this.BackColor = SystemColors.Window;
                panel_AppName.BorderStyle = BorderStyle.FixedSingle;
                panel_AppName.BackgroundImage = null;
                panel_info.BorderStyle = BorderStyle.FixedSingle;
                panel_about.BorderStyle = BorderStyle.FixedSingle;
                label_version_title.ForeColor = SystemColors.WindowText;
                label_version.ForeColor = SystemColors.WindowText;
                label_user_title.ForeColor = SystemColors.WindowText;
                label_user.ForeColor = SystemColors.WindowText;
                label_deviceCount_title.ForeColor = SystemColors.WindowText;
                label_DeviceCount.ForeColor = SystemColors.WindowText;
                label_support_title.ForeColor = SystemColors.WindowText;
            }
            else
            {
                // Restores the designer's colors, including the orange 235,113,0 on the value
                // labels.
                this.BackColor = System.Drawing.Color.Black;
                panel_AppName.BorderStyle = BorderStyle.None;
                panel_AppName.BackgroundImage = Resources.G_Series_PPS;
                panel_info.BorderStyle = BorderStyle.None;
                panel_about.BorderStyle = BorderStyle.None;
                label_version_title.ForeColor = System.Drawing.Color.White;
                label_version.ForeColor = System.Drawing.Color.FromArgb(235, 113, 0);
                label_user_title.ForeColor = System.Drawing.Color.White;
                label_user.ForeColor = System.Drawing.Color.FromArgb(235, 113, 0);
                label_deviceCount_title.ForeColor = System.Drawing.Color.White;
                label_DeviceCount.ForeColor = System.Drawing.Color.FromArgb(235, 113, 0);
                label_support_title.ForeColor = System.Drawing.Color.White;
            }
        }
        private void imageButton_reference_Click(object sender, EventArgs e)
        {
            imageButton_reference.ButtonStatus = ButtonStatus.Normal;
            // Removing before adding keeps one subscription per handler, so repeated clicks don't
            // deliver each import several times.
            RadioReferenceStarter.Instance().AgencyImportEventHandler -= Statusbar_AgencyImportEventHandler;
            RadioReferenceStarter.Instance().trunkingImportEventHandler -= Statusbar_trunkingImportEventHandler;
            RadioReferenceStarter.Instance().ConventionalImportEventHandler -= Statusbar_ConventionalImportEventHandler;

            RadioReferenceStarter.Instance().AgencyImportEventHandler += Statusbar_AgencyImportEventHandler;
            RadioReferenceStarter.Instance().trunkingImportEventHandler += Statusbar_trunkingImportEventHandler;
            RadioReferenceStarter.Instance().ConventionalImportEventHandler += Statusbar_ConventionalImportEventHandler;
            RadioReferenceStarter.Instance().start(false);
        }

        /// <summary>
        /// Conventional and agency results go to the same controller call; only the frequency list
        /// and the zone flag are passed on.
        /// </summary>
        void Statusbar_ConventionalImportEventHandler(cat cat, List<freq> freqList, bool createZoneKnob)
        {
            EditProfileController.Instance().AgencyImportEventHandler(freqList, createZoneKnob);
        }

        void Statusbar_trunkingImportEventHandler(int sid, Trs trs, Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap, Dictionary<TalkgroupCat, List<Talkgroup>> catGroupMap, bool createZoneKnob, bool IsImportPublic)
        {
            // Public imports reach only subscribers of this control's event, and with none
            // attached nothing is done; other imports go straight to the controller with false as
            // the last argument.
            if (IsImportPublic)
            {
                if (null != trunkingImportEventHandler)
                {
                    trunkingImportEventHandler.Invoke(sid, trs, SiteFreqMap, catGroupMap, createZoneKnob, IsImportPublic);
                }
            }
            else
                EditProfileController.Instance().dealWithTrunking(sid, trs, SiteFreqMap, catGroupMap, createZoneKnob, false);
        }

        void Statusbar_AgencyImportEventHandler(AgencyInfo aInfo, List<freq> freqList, bool createZoneKnob)
        {
            EditProfileController.Instance().AgencyImportEventHandler(freqList, createZoneKnob);
        }

    }
}
