using System.Text;
using Raldafen.PPS.U3.BussinessLayer;

namespace View.Common
{
    public static partial class CommonFunction
    {
        /// <summary>
        /// Reads the DB version from the device's version.conf (a line "DBVersion=..."); false when
        /// the file cannot be read or holds no version.
        /// </summary>
        public static bool FetchDBVersionFromDevice(U3Device device, ref string dbVersion)
        {
            byte[] data = device.ReadU3Parameters(U3Device.U3_SETTINGPATH + U3Device.U3_VERSION_FileName);
            if (data == null) return false;
            foreach (string line in Encoding.UTF8.GetString(data).Split('\n'))
            {
                string[] pair = line.Split(new char[] { '=' }, 2);
                if (pair.Length == 2 && pair[0].Trim() == "DBVersion" && pair[1].Trim('\0', ' ', '\r') != "")
                {
                    dbVersion = pair[1].Trim('\0', ' ', '\r');
                    return true;
                }
            }
            return false;
        }
    }
}
