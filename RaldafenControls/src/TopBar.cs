using System.ComponentModel;
using System.Windows.Forms;
using PpsLanguage;

namespace Raldafen.Controls
{
    /// <summary>
    /// Tool bar strip that hosts controls and bar items (IBarItem). An item attached through its
    /// ToolBar property paints on the bar and follows its mouse and size.
    /// </summary>
    public class TopBar : Panel, ILocalization
    {
        private string m_languagekey;

        public TopBar()
        {
            this.DoubleBuffered = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
        }

        #region ILocalization
        [Description("設置多語言的Key")]
        [Category("Localization Key")]
        [DefaultValue("")]
        public string LanguageKey
        {
            get { return m_languagekey; }
            set
            {
                m_languagekey = value;
                if (value != null) FillLanguage(LanguageManager.Instance.GetKeyStr(value));
            }
        }

        public void FillLanguage(object value)
        {
            if (value != null && value.ToString().Length > 0) Text = value.ToString();
        }
        #endregion
    }
}
