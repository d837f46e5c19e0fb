using View.BaseControl;

namespace View.LogLevelSetting
{
    public partial class LogLevelSettingWindow : FuncPageControl
    {
        public LogLevelSettingWindow()
        {
            InitializeComponent();

            // Loads the levels in force into the page once, when the window is built.
            logLevelSetting.init();
        }
    }
}
