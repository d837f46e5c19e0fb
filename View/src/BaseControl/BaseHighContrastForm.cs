/*
 * Base form that follows the system high-contrast setting and calls a virtual hook to apply it.
 * The state is read at construction. The hook runs on load if high contrast is on. A system-wide
 * preference-change subscription runs it again whenever the setting flips, and Dispose removes
 * that subscription.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

namespace View.BaseControl
{
    /// <summary>
    /// 基础窗体类，用于某些客户端有高对比度的需求。
    /// 在该类提供的环境中，客户端界面和行为都随之发生动态变化
    /// </summary>
    public class BaseHighContrastForm : Form
    {
        #region declare
        /// <summary>
        /// Last seen high-contrast state. UserPreferenceChanged compares against it so the hook
        /// runs only on an actual change.
        /// </summary>
        protected bool m_HighContrast = false;
        private System.ComponentModel.IContainer components = null;
        
        #endregion

        #region constructor
        public BaseHighContrastForm()
        {
            this.InitializeComponent();
            m_HighContrast = SystemInformation.HighContrast;
            // SystemEvents is static, so this handler keeps the form reachable until Dispose
            // unsubscribes it.
            SystemEvents.UserPreferenceChanged += new UserPreferenceChangedEventHandler(UserPreferenceChanged);
        }
        protected void  UserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e)
        {
            // Fires for every preference category, and this comparison filters for high-contrast
            // changes. The hook runs for both switching on and switching off, so overrides should
            // read m_HighContrast.
            if (m_HighContrast != SystemInformation.HighContrast)
            {
                m_HighContrast = SystemInformation.HighContrast;
                SetHighContrast();
            }
        }
        #endregion

        #region methods
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (SystemInformation.HighContrast)
            {
                SetHighContrast();
            }
        }
        /// <summary>
        /// 重写此方法，添加子类的高对比度设置
        /// </summary>
        protected virtual void SetHighContrast()
		{}
        #endregion

        #region Designer 生成的代码
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A new delegate removes the earlier one because delegate equality compares target
                // and method.
                SystemEvents.UserPreferenceChanged -= new UserPreferenceChangedEventHandler(UserPreferenceChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseHighContrastForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "BaseHighContrastForm";
            this.Text = "BaseHighContrastForm";
            this.ResumeLayout(false);

        }
		#endregion
	}
}
