/*
 * Keeps one edit window per profile database path, through a controller created once on first use.
 * showProfileEditUI checks the path against InitSet's profile list. It then re-shows an existing
 * window, or builds a new one after adding the profile's public data and passing the upgrade
 * check, and records it in the path-keyed dictionary. Closing a window removes its entry and
 * disposes it, through the FormClosed handler or closeProfileEditUI. Save, program, help, step
 * navigation, resource notices and RadioReference imports all find their window by that same path
 * key and forward the call to it or its EditProfileControl.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using View.MenuBar;
using View.Profile;
using View.UpdateVersion;
using global::RadioReference.ServiceReference;

namespace View.EditProfileUI
{
    public class EditProfileController
    {
        #region single model
        /// <summary>
        /// Stays null until the first Instance() call and is never reset afterwards, so every
        /// caller shares one dictionary of open windows.
        /// </summary>
        private static EditProfileController instance = null;
        public static EditProfileController Instance()
        {
            if (instance == null)
            {
                instance = new EditProfileController();
            }
            return instance;
        }
        #endregion
        /// <summary>
        /// Keyed by the profile's absolute database path, the same value matched against
        /// DBFileAbsolutePath and stored in each form's Tag, so each path has at most one window.
        /// </summary>
        private Dictionary<String, EditProfileForm> m_profileControl = new Dictionary<string, EditProfileForm>();
        private EditProfileController()
        {

        }

        /// <summary>
        /// 通知资源已经修改
        /// </summary>
        public void notifyResourceChanged(String ResourceDataTableName)
        {
            if (String.IsNullOrEmpty(ResourceDataTableName)) return;
            // Every open window gets the table name, and each form decides for itself whether the
            // change affects it.
            foreach (string key in m_profileControl.Keys)
            {
                Control c = m_profileControl[key];
                if (c is EditProfileForm)
                {
                    EditProfileForm form = c as EditProfileForm;
                    form.notifyResourceChanged(ResourceDataTableName);
                }
            }
        }
        /// <summary>
        /// Returns the live dictionary, not a copy, so a caller that adds or removes entries
        /// changes which windows this controller can reach.
        /// </summary>
        public Dictionary<String, EditProfileForm> ProfileControl
        {
            get { return m_profileControl; }
        }
        /// <summary>
        /// MenuChar "D" or "G" picks those menu styles; any other value, including the default "E"
        /// or a lowercase "d", gives MenuStyle_Number_E.
        /// </summary>
        public void showProfileEditUI(String profilePath, String startFuncName, String MenuChar = "E")
        {
            ProfileInfo profileInfo = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == profilePath);
            // A path missing from the loaded profile list opens nothing and adds no entry.
            if (profileInfo == null) return;
            // An already open window is hidden here and shown again at the end, so it is reused
            // rather than rebuilt.
            if (m_profileControl.ContainsKey(profilePath))
                m_profileControl[profilePath].Hide();
            else
            {
                //首先将该profile需要的公共数据加入到临时库中
                ProfileManagerBiz.addPublicSourceToPPS(profilePath);
                //检测数据库是否需要升级
                if (!DBUpdateChecker.CheckProfile(profilePath))
                    return;

                // Reached only after the public data was added and the upgrade check passed; a
                // failed check returns with no entry, though the public data step has already run.
                EditProfileForm ui = new EditProfileForm();
                ui.FormClosing += new FormClosingEventHandler(f_FormClosing);
                // The FormClosed handler removes the entry and disposes the form, which keeps the
                // dictionary limited to windows that are still open.
                ui.FormClosed += new FormClosedEventHandler(f_FormClosed);
                MenuStyle menuStyle = MenuStyle.MenuStyle_Number_E;
                if (MenuChar == "D")
                    menuStyle = MenuStyle.MenuStyle_Number_D;
                else if (MenuChar == "G")
                    menuStyle = MenuStyle.MenuStyle_Number_G;

                EditProfileControl ctrl = new EditProfileControl(StepMenuhandler.getProfileStepList(), menuStyle, profilePath);
                ui.addControl(ctrl);
                // For example, startFuncName "Edit" with OrgName "A", Model "B" and BandType "C"
                // gives the title "Edit | A | B | C".
                ui.Text = startFuncName + " | " + profileInfo.OrgName + " | " + profileInfo.Model + " | " + profileInfo.BandType;
                // The path in Tag is how f_FormClosed finds which dictionary entry to remove.
                ui.Tag = profilePath;
                if (System.Windows.Forms.SystemInformation.HighContrast)
                    ui.SetHighContrast();
                // The entry is added only after the form is fully set up, so an exception in the
                // earlier steps leaves the dictionary unchanged.
                m_profileControl.Add(profilePath, ui);
            }
            m_profileControl[profilePath].Show();
        }
        /// <summary>
        /// 窗体关闭后移除并释放
        /// </summary>
        /// <param name="sender">关闭的窗体</param>
        /// <param name="e">事件参数</param>
        void f_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (sender == null) return;
            EditProfileForm ui = sender as EditProfileForm;
            if (ui == null)
            {
                return;
            }
            String profilePath = ui.Tag as String;
            // The entry may already be gone, so the form is disposed only when this handler is the
            // one that removes it.
            if (m_profileControl.ContainsKey(profilePath))
            {
                m_profileControl.Remove(profilePath);
                ui.Dispose();
                ui = null;

            }

        }
        /// <summary>
        /// 关闭一个Profile的编辑窗体
        /// </summary>
        public void closeProfileEditUI(String profilePath)
        {
            if (!m_profileControl.ContainsKey(profilePath)) return;
            // Close() normally raises FormClosed at once, and f_FormClosed then removes and
            // disposes the window.
            m_profileControl[profilePath].Close();
            // The entry is still present only if the close did not complete, for example when it
            // was cancelled; the window is then dropped and disposed here anyway.
            if (!m_profileControl.ContainsKey(profilePath)) return;
            EditProfileForm ui = m_profileControl[profilePath];
            m_profileControl.Remove(profilePath);
            ui.Dispose();
            ui = null;
        }
        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="profilePath"></param>
        public void SaveView(String profilePath)
        {
            if (m_profileControl != null && m_profileControl.ContainsKey(profilePath))
            {
                EditProfileForm work = m_profileControl[profilePath];
                if (work != null)
                {
                    // A path with no open window, or a null entry, makes this a no-op.
                    work.EditProfileControl().EnableExist(null);
                }
            }
        }
        /// <summary>
        /// 烧写
        /// </summary>
        /// <param name="profilePath"></param>
        public void ProgramView(String profilePath, String startFuncName)//烧写，保存到电台烧写页面在这执行probramView
        {
            // This opens or re-shows the window first; if the profile is unknown or the upgrade
            // check fails, no entry exists and Program is not called.
            showProfileEditUI(profilePath, startFuncName);
            if (m_profileControl != null && m_profileControl.ContainsKey(profilePath))
            {
                EditProfileForm work = m_profileControl[profilePath];
                if (work != null)
                {
                    work.EditProfileControl().Program();
                }
            }
        }
        /// <summary>
        /// Attached to every edit window but empty, so nothing here cancels a close.
        /// </summary>
        void f_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        public void addFromHelp(String profilePath, Dictionary<Object, String> helpMap)
        {
            // Help entries for a profile with no open window are ignored.
            if (m_profileControl == null || !m_profileControl.ContainsKey(profilePath))
            {
                return;
            }
            EditProfileForm work = m_profileControl[profilePath];
            if (work != null)
            {
                work.EditProfileControl().addFromHelpKey(helpMap);
            }
        }
        public void SetHighContrast()
        {
            foreach (EditProfileForm item in this.m_profileControl.Values)
            {
                item.SetHighContrast();
            }
        }
        public void GotoStep(string profilePath, string StepText)
        {
            if (m_profileControl == null || !m_profileControl.ContainsKey(profilePath))
            {
                return;
            }
            EditProfileForm work = m_profileControl[profilePath];
            work.GoToStep(StepText);
            // The window is set back to the normal state after moving to the step, so a minimized
            // window becomes visible.
            work.WindowState = FormWindowState.Normal;
        }


        #region 通过RR在线下载方式导入趋势化数据
        /// <summary>
        /// 通过RR在线下载方式导入趋势化数据
        /// </summary>
        /// <param name="sid"></param>
        /// <param name="trs"></param>
        /// <param name="SiteFreqMap"></param>
        /// <param name="catGroupMap"></param>
        /// <param name="createZoneKnob"></param>
        public void dealWithTrunking(int sid, Trs trs, Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap, Dictionary<TalkgroupCat, List<Talkgroup>> catGroupMap, bool createZoneKnob = true, bool isTest = false)
        {
            String profilePath = "";
            // The target is chosen by the number of open windows: none shows a prompt and stops,
            // one is used directly, and several open a selection dialog.
            if (this.m_profileControl.Count < 1)
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo("Please select a profile to edit first.");
                return;
            }
            if (this.m_profileControl.Count == 1)
            {
                profilePath = this.m_profileControl.First().Key;
            }
            else
            {
                EditProfileSelectFrom selform = new EditProfileSelectFrom(this.m_profileControl.Keys.ToList());
                if (selform.ShowDialog() == DialogResult.OK)
                {
                    // Only the first row of the dialog's selection table is read; if the dialog is
                    // not confirmed, profilePath stays empty and nothing is imported.
                    profilePath = selform.TabSelectTab.Rows[0]["ProfileDbPath"].ToString();
                }

            }
            if (!String.IsNullOrEmpty(profilePath))
                this.m_profileControl[profilePath].EditProfileControl().dealWithTrunking(sid, trs, SiteFreqMap, catGroupMap, createZoneKnob, false);
        }
        #endregion

        #region 通过RR在线下载方式导入常规数据
        /// <summary>
        /// 通过RR在线下载方式导入常规数据
        /// </summary>
        /// <param name="freqList"></param>
        /// <param name="createZoneKnob"></param>
        public void AgencyImportEventHandler(List<global::RadioReference.ServiceReference.freq> freqList, bool createZoneKnob)
        {
            String profilePath = "";
            // The window is picked with the same rules as in dealWithTrunking: a prompt when none
            // is open, the only one when there is one, otherwise the first selected row of the
            // dialog.
            if (this.m_profileControl.Count < 1)
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo("Please select a profile to edit first.");
                return;
            }
            if (this.m_profileControl.Count == 1)
            {
                profilePath = this.m_profileControl.First().Key;
            }
            else
            {
                EditProfileSelectFrom selform = new EditProfileSelectFrom(this.m_profileControl.Keys.ToList());
                if (selform.ShowDialog() == DialogResult.OK)
                {
                    profilePath = selform.TabSelectTab.Rows[0]["ProfileDbPath"].ToString();
                }

            }
            if (!String.IsNullOrEmpty(profilePath))
                this.m_profileControl[profilePath].EditProfileControl().dealWithAgency(freqList, createZoneKnob);
        }
        #endregion
    }
}
