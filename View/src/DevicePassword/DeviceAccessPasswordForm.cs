/*
 * Asks the user for the device access password and locks input after repeated wrong entries. The
 * constructor loads the global limits and the stored failure count for either the read or the
 * write password, then shows an input state or a locked state. The counter and unlock time persist
 * through PwdControlDataRepository, so they carry over when the dialog is reopened. On OK the
 * trimmed text is MD5-hashed, uppercased and sent to Devices[0] through WaitForm. The dialog
 * closes with OK on success, and with Cancel on cancel, communication failure or removal of the
 * last device.
 */
using System;
using System.Windows.Forms;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.Controls;
using View.Setting;
using Raldafen.PPS.U3.CommraldafenLayer;
using Raldafen.PPSLog;
using PpsLanguage.Properties;
namespace View.DevicePassword
{
    public partial class DeviceAccessPasswordForm : System.Windows.Forms.Form
    {
        static string s_supportLowestVersion = "V0.1-0.12B_T";
        /// <summary>
        /// Same rules as the version checks in AccessPasswordHandler.
        /// </summary>
        static bool notCompatibleVersionRead()
        {
            int version = HandsShakeInfo.g_protocolVersion;
            if (version > 0)
                return false;
            String swversion = HandsShakeInfo.g_swVersion;

            if ((s_supportLowestVersion.Length + 2 <= swversion.Length) &&
                swversion.Contains(s_supportLowestVersion) &&
                (34 > Convert.ToInt16(swversion.Substring(s_supportLowestVersion.Length, 2))))
            {
                return true;
            }
            return false;
        }
        static bool notCompatibleVersionWrite()
        {
            int version = HandsShakeInfo.g_protocolVersion;
            if (version > 0)
                return false;
            String swversion = HandsShakeInfo.g_swVersion;

            if (s_supportLowestVersion.Length + 2 > swversion.Length)
            {
                return true;
            }
            else if (!swversion.Contains(s_supportLowestVersion))
            {
                return true;
            }
            else
            {
                int subVer = Convert.ToInt16(swversion.Substring(s_supportLowestVersion.Length, 2));
                if (40 > subVer)
                {
                    return true;
                }
                else if (40 == subVer)
                {
                    if ((s_supportLowestVersion.Length + 3 <= swversion.Length))
                    {
                        if (swversion.Substring(s_supportLowestVersion.Length + 2, 1).CompareTo("n") <= 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// m_isReadPwd selects both the device command that is sent and the stored failure counter
        /// that is used, so read and write lockouts are counted separately.
        /// </summary>
        private bool m_isReadPwd = false;
        /// <summary>
        /// Holds the hash between CheckAcceckPassword and CheckAcceckPassword1, because the latter
        /// is invoked through reflection with no arguments.
        /// </summary>
        private string md5password;
        PwdControlDataRepository m_resp = new PwdControlDataRepository();
        PWDControlGlobalSetting m_global = new PWDControlGlobalSetting();
        BaseControl.BaseErrorProvider BaseErrorP = new BaseControl.BaseErrorProvider();

        public DeviceAccessPasswordForm(bool isReadPwd, string password, string info)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.CenterParent;
            btnOk.Click += new EventHandler(btnOk_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // This is a static setting, so it turns off cross-thread checks for every control in
            // the process, not only this form.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            // Replaces the default m_global with the stored TotalErrorCount and ResetTimeDur
            // before intiUI reads them.
            m_global = m_resp.GetPwdControlGlobalSetting();
            m_isReadPwd = isReadPwd;
            ShowInTaskbar = false;
            intiUI(password, info);
            // DisposedEvent, called from Dispose, removes this handler, so callers must dispose
            // the form to stop it receiving device changes.
            U3DeviceList.Instance.DeviceChange += new DeviceChangeHandler(Instance_DeviceChange);
        }

        private void intiUI(string password, string info)
        {
            PWDControlUserSetting curSetting = m_resp.GetPwdControlUserSetting(m_isReadPwd);
            int curCount = curSetting.CurrentErrorInputCount;
            // A stored count at or above the limit means a lockout was set. The unlock time that
            // updatePwdSetting wrote with DateTime.ToString is parsed back here, so both steps
            // depend on the same culture format. Once that time has passed, the counter is cleared
            // and the full number of tries is offered again.
            if (curCount >= m_global.TotalErrorCount)
            {
                DateTime resetTime = Convert.ToDateTime(curSetting.ResetTimeStamp);
                DateTime curTime = DateTime.Now;
                TimeSpan temp = resetTime - curTime;
                if (temp.TotalSeconds > 0)
                {
                    showCannotInputUI(Convert.ToInt32(temp.TotalSeconds));
                }
                else
                {
                    resetPwdSetting();
                    showCanInputUI(info, 0, password);
                }
            }
            else
            {
                showCanInputUI(info, curCount, password);
            }
        }
        private void showCannotInputUI(int waitTime)
        {
            // The variable seconds holds whole minutes: 150 s gives 2, and anything under 60 s
            // gives 0, which is shown as 1.
            int seconds = waitTime / 60;
            label_info.Text = string.Format("You have entered the incorrect password for too many");
            label_notify.Text = string.Format("times. Please wait {0} min(s) to try again.", (seconds > 0 ? seconds : 1));
            textBox_password.Text = string.Empty;
            label_info.Visible = true;
            label_notify.Visible = true;
            textBox_password.Enabled = false;
            btnOk.Enabled = false;
        }
        private void showCanInputUI(string info, int curCount, string password)
        {
            label_info.Text = info;
            // For example, with TotalErrorCount 5 and curCount 2, this shows 3 time(s) left.
            label_notify.Text = string.Format("You have {0} time(s) left.", m_global.TotalErrorCount - curCount);
            textBox_password.Text = password;
            label_info.Visible = true;
            label_notify.Visible = true;
            textBox_password.Enabled = true;
            btnOk.Enabled = true;
        }
        private void resetPwdSetting()
        {
            PWDControlUserSetting setting = new PWDControlUserSetting();
            setting.CurrentErrorInputCount = 0;
            setting.ResetTimeStamp = "";
            m_resp.SetPwdControlUserSetting(m_isReadPwd, setting);
        }
        private void updatePwdSetting(int count, DateTime time)
        {
            PWDControlUserSetting setting = new PWDControlUserSetting();
            setting.CurrentErrorInputCount = count;
            setting.ResetTimeStamp = time.ToString();
            m_resp.SetPwdControlUserSetting(m_isReadPwd, setting);
        }
        private void Instance_DeviceChange(object sender, DeviceChangeEventArgs e)
        {
            // Only the removal of the last device matters here; setting DialogResult on a modal
            // form closes it with Cancel.
            if (U3DeviceList.Instance.Devices.Count == 0)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }
        void btnOk_Click(object sender, EventArgs e)
        {
            BaseErrorP.ErrorProviderClear();
            object obj = CheckAcceckPassword(textBox_password.Text);
            AccessPWDStatus result = (AccessPWDStatus)obj;
            if (result == AccessPWDStatus.OK)
            {
                this.DialogResult = DialogResult.OK;
                resetPwdSetting();
            }
            else if (result == AccessPWDStatus.INCORRECT)
            {
                // Every wrong answer stores a fresh unlock time, but intiUI only checks it once
                // the count reaches the limit. For example, with TotalErrorCount 3 and a stored
                // count of 2, newCount becomes 3 and input locks for ResetTimeDur seconds. With a
                // stored count of 0, newCount becomes 1 and 2 tries remain.
                DateTime time = DateTime.Now.AddSeconds(m_global.ResetTimeDur);
                PWDControlUserSetting setting = m_resp.GetPwdControlUserSetting(m_isReadPwd);
                int newCount = setting.CurrentErrorInputCount + 1;
                if (newCount >= m_global.TotalErrorCount)
                {
                    updatePwdSetting(newCount, time);
                    showCannotInputUI(m_global.ResetTimeDur);
                }
                else
                {
                    updatePwdSetting(newCount, time);
                    string info = "Password incorrect, please input again!";
                    showCanInputUI(info, newCount, string.Empty);
                }
            }
            else
            {
                // Any other status, including having no device, marks the field, shows the error
                // and closes with Cancel.
                string str = "Commraldafen error, please retry!";
                BaseErrorP.ErrorProviderAddError(textBox_password, str);
                PPSMessageBox.Error(str, this);
                this.DialogResult = DialogResult.Cancel;
            }
        }
        void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private object CheckAcceckPassword(string password)
        {
            // With no device listed, the device is not contacted and the click counts as a
            // communication failure.
            if (U3DeviceList.Instance.Devices.Count == 0)
            {
                return AccessPWDStatus.COMMAND_FAILED;
            }
            md5password = Common.Common.md5(password.Trim()).ToUpper();

            // The form hides while WaitForm shows progress and reappears once the device answers.
            // CheckAcceckPassword1 must stay public because GetMethod finds it by name among
            // public methods.
            this.Visible = false;
            string value = m_isReadPwd ? "Reading" : "Programming";
            object result = WaitForm.WaitShown(this.GetType().GetMethod("CheckAcceckPassword1"), null, value, "Preparing...", this);
            this.Visible = true;
            return result;
        }
        public object CheckAcceckPassword1()
        {
            int result = 0;
            // Read mode sends the hash with accessPassword and write mode with
            // accessPasswordWrite. The codes then map as in AccessPasswordHandler, and any code
            // other than 0, 1 or 2 disconnects all devices.
            if (m_isReadPwd)
            {
                result = U3DeviceList.Instance.Devices[0].accessPassword(DataConvert.ToBytes(md5password));
                Log.debug(string.Format("Read Profile Check Access Password Result {0}", result));
            }
            else
            {
                result = U3DeviceList.Instance.Devices[0].accessPasswordWrite(DataConvert.ToBytes(md5password));
                Log.debug(string.Format("Write Profile Check Access Password Result {0}", result));
            }
                //忽略0 成功 1操作返回码 空密码
                if (result == 1 || result == 0)
                {
                    return AccessPWDStatus.OK;
                }
                else if (result == 2) //密码错误
                {
                    return AccessPWDStatus.INCORRECT;
                }
                else //ctrl 返回错误
                {
                    Log.debug(string.Format("Check Access Password Error"));
                    U3DeviceList.Instance.DisconnectDevices(true);
                    return AccessPWDStatus.COMMAND_FAILED;
                }
            }

    }//end class
}
