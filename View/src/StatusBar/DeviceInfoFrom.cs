/*
 * Fills a form's labels with a device's model number, serial number, software version and database
 * version, showing "N/A" when no info object is passed.
 */
using System.Windows.Forms;
using Raldafen.PPS.U3.CommraldafenLayer;

namespace View.StatusBar
{
    public partial class DeviceInfoFrom : Form
    {
        public DeviceInfoFrom()
        {
            InitializeComponent(); 
        }

        /// <summary>
        /// Chains to the parameterless constructor so the labels exist before their Text is set.
        /// </summary>
        public DeviceInfoFrom(HandsShakeInfo deviceInfo) : this()
        {
            // Only a model number longer than 21 characters is shown, cut to its first 21; for
            // example, 25 characters shows the first 21, while exactly 21 or fewer, blank or null
            // shows "N/A".
            lbl_modelNoValue.Text = (deviceInfo == null || string.IsNullOrWhiteSpace(deviceInfo.ModelNO) || deviceInfo.ModelNO.Length <= 21) ? "N/A" : deviceInfo.ModelNO.Substring(0, 21);
            lbl_msnValue.Text = deviceInfo != null ? deviceInfo.SerialNO : "N/A";
            lbl_swVersionValue.Text = deviceInfo != null ? deviceInfo.SWVersion : "N/A";
            lbl_dbVersionValue.Text = deviceInfo != null ? deviceInfo.U3DBVersion : "N/A";
        }
    }
}
