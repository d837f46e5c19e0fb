/*
 * Hosts the connection settings page, which loads its stored values when this window is
 * constructed.
 */
using View.BaseControl;

namespace View.DeviceConnection
{
    public partial class DeviceConnectionWindow : FuncPageControl
    {
        public DeviceConnectionWindow()
        {
            InitializeComponent();

            deviceConnectionSetting.init();
        }
    }
}
