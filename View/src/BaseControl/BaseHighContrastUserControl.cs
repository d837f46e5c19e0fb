using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace View.BaseControl
{
    /// <summary>
    /// 基础控件类：BaseHighContrastForm 的 UserControl 版本。
    /// Applies the high-contrast styling of the subclass when the control loads in high contrast
    /// and whenever the setting flips.
    /// </summary>
    public class BaseHighContrastUserControl : UserControl
    {
        protected bool m_HighContrast = false;

        public BaseHighContrastUserControl()
        {
            m_HighContrast = SystemInformation.HighContrast;
            SystemEvents.UserPreferenceChanged += UserPreferenceChanged;
        }

        private void UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            if (m_HighContrast != SystemInformation.HighContrast)
            {
                m_HighContrast = SystemInformation.HighContrast;
                SetHighContrast();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (SystemInformation.HighContrast)
                SetHighContrast();
        }

        /// <summary>
        /// 重写此方法，添加子类的高对比度设置
        /// </summary>
        public virtual void SetHighContrast()
        {
        }

        protected override void Dispose(bool disposing)
        {
            SystemEvents.UserPreferenceChanged -= UserPreferenceChanged;
            base.Dispose(disposing);
        }
    }
}
