/*
 * Gates reading from and programming to the first listed device behind its access password. Each
 * public static entry point first runs a firmware-version check; if that check says the device
 * predates password support, the action is allowed without asking. Otherwise the matching instance
 * method runs through WaitForm.WaitShown and probes the device with an empty password. OK allows
 * the action, INCORRECT opens DeviceAccessPasswordForm so the user can type the password, and any
 * other status shows an error and refuses.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Raldafen.PPS.U3.BussinessLayer;
using Raldafen.Controls;
using Raldafen.PPS.U3.CommraldafenLayer;
using Raldafen.PPSLog;
using PpsLanguage.Properties;

namespace View.DevicePassword
{
    public class AccessPasswordHandler
    {
        static string s_supportLowestVersion = "V0.1-0.12B_T";
        /// <summary>
        /// Returns true, meaning the read check is skipped, only when the protocol version is 0 or
        /// less and the software version contains the prefix and has two digits at index 12 below
        /// 34. For example, "V0.1-0.12B_T33" reads "33" and returns true, while "V0.1-0.12B_T34" or
        /// a string without the prefix returns false. Convert.ToInt16 throws FormatException if
        /// those two characters are not a number.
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
        /// <summary>
        /// Unlike the read check, a version that is too short or lacks the prefix returns true
        /// here, so programming is allowed without a password. Digits below 40 also return true. At
        /// exactly 40, a culture-aware CompareTo against "n" decides: "…T40a" returns true, while
        /// "…T40p", a bare "…T40" and anything from 41 up return false.
        /// </summary>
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
        public static bool ProgramAccessPasswordRead(Control owner)
        {

            if (notCompatibleVersionRead())
                return true;

            AccessPasswordHandler handler = new AccessPasswordHandler();
            // GetMethod looks the target up by name and finds only public instance methods, so
            // ProgramAccessPasswordRead1 must stay public under this exact name. Its boxed
            // AccessPWDStatus comes back here.
            object result1 = WaitForm.WaitShown(handler.GetType().GetMethod("ProgramAccessPasswordRead1"), null, "Reading", "Preparing...", handler);


            AccessPWDStatus result = (AccessPWDStatus)result1;
            if (result == AccessPWDStatus.OK)
            {
                return true;
            }
            else if (result == AccessPWDStatus.INCORRECT)
            {
                // The first argument, true, opens the dialog in read mode. The caller gets true
                // only if the user closes it with OK, which the dialog sets only after the device
                // accepts a typed password.
                DeviceAccessPasswordForm f = new DeviceAccessPasswordForm(true, string.Empty, PpsLanguage.Properties.LKeyU4.ACCESS_PASSWORD_TITLE);
                bool value = f.ShowDialog() == DialogResult.OK;
                f.Dispose();
                return value;
            }
            else
            {
                PPSMessageBox.Error("Commraldafen error, please retry!", owner);
                return false;
            }
        }
        /// <summary>
        /// Sends an empty password to Devices[0], so a device that answers 0 or 1 passes without
        /// prompting, while 2 means a password is required. Any other code disconnects all devices
        /// before reporting failure. A device must be present at index 0.
        /// </summary>
        public object ProgramAccessPasswordRead1()
        {
            int result = U3DeviceList.Instance.Devices[0].accessPassword(DataConvert.ToBytes(""));
            Log.debug("Read Profile Check Access Password Result {0}", result);
            if (result == 1 || result == 0)
            {
                return AccessPWDStatus.OK;
            }
            else if (result == 2)
            {
                return AccessPWDStatus.INCORRECT;
            }
            else
            {
                Log.debug("Read Profile Check Access Password Error");
                U3DeviceList.Instance.DisconnectDevices(true);
                return AccessPWDStatus.COMMAND_FAILED;
            }
        }

        public static bool ProgramAccessPasswordWrite(Control owner)
        {
            if (notCompatibleVersionWrite())
                return true;

            AccessPasswordHandler handler = new AccessPasswordHandler();
            object result1 = WaitForm.WaitShown(handler.GetType().GetMethod("ProgramAccessPasswordWrite1"), null,  "Programming", "Preparing...",handler);


            AccessPWDStatus result = (AccessPWDStatus)result1;
            Console.WriteLine("result {0}",result);
            if (result == AccessPWDStatus.OK)
            {
                return true;
            }
            else if (result == AccessPWDStatus.INCORRECT)
            {
                DeviceAccessPasswordForm f = new DeviceAccessPasswordForm(false, string.Empty, PpsLanguage.Properties.LKeyU4.ACCESS_PASSWORD_TITLE);
                bool value = f.ShowDialog() == DialogResult.OK;
                f.Dispose();
                return value;
            }
            else
            {
                PPSMessageBox.Error("Commraldafen error, please retry!", owner);
                return false;
            }
        }

        public object ProgramAccessPasswordWrite1()
        {
            int result = U3DeviceList.Instance.Devices[0].accessPasswordWrite(DataConvert.ToBytes(""));
            Log.debug(string.Format("Write Profile Check Access Password Result {0}", result));
            if (result == 1 || result == 0)
            {
                return AccessPWDStatus.OK;
            }
            else if (result == 2)
            {
                return AccessPWDStatus.INCORRECT;
            }
            else
            {
                Log.debug(string.Format("Write Profile Check Access Password Error"));
                U3DeviceList.Instance.DisconnectDevices(true);
                return AccessPWDStatus.COMMAND_FAILED;
            }

        }
    }
}
