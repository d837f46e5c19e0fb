/*
 * Builds a CheckBox whose text comes from a language key and whose position is mirrored for
 * right-to-left languages. Setting LanguageKey or any text change looks the key up through
 * LanguageManager and replaces Text whenever the lookup is non-empty. The first Location assigned
 * that is not (0, 0) is kept as the left-to-right reference. LayoutMySelf either restores that
 * position or reflects it across the parent's client width, and runs when the parent changes, the
 * size changes and on the first location change.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PpsLanguage;

namespace Raldafen.Controls
{
    /// <summary>
    /// 支持佈局的CheckBox控件
    /// </summary>
    public class PPSCheckBox : System.Windows.Forms.CheckBox, ILocalization, IControlLayout
    {
        public PPSCheckBox()
        {
            this.Font = new Font("Trebuchet MS", 10.5f, FontStyle.Bold);
        }

        #region ILocalization Members
        string m_languagekey;
        /// <summary>
        /// 多語言屬性
        /// </summary>
        [DefaultValue(""),
        Category("Localization Key"),
        Description("設置多語言的Key")]
        public string LanguageKey
        {
            get { return m_languagekey; }
            set
            {
                m_languagekey = value;
                // Forces a fresh lookup for the new key, passing null event arguments to the base
                // handler.
                this.OnTextChanged(null);
            }
        }

        public void FillLanguage(object value)
        {
            // Null or empty lookup results leave the current text unchanged.
            if (value != null && value.ToString().Length > 0)
                this.Text = value.ToString();
        }
        protected override void OnTextChanged(EventArgs e)
        {
            // The key takes precedence: text assigned in code is replaced by the lookup result
            // unless that result is empty.
            if (m_languagekey != null)
                FillLanguage(LanguageManager.Instance.GetKeyStr(m_languagekey));
            base.OnTextChanged(e);
        }
        #endregion

        #region 實現IControlLayout接口
        private bool setLocation = true;
        public bool SetLocation
        {
            get { return setLocation; }
            set { setLocation = value; }
        }

        private System.Drawing.Point preLocation = Point.Empty;

        private System.Drawing.Point PreLocation
        {
            get { return preLocation; }
            set { preLocation = value; }
        }

        new public System.Drawing.Point Location
        {
            get { return base.Location; }
            set
            {
                // Only the first location other than (0, 0) is captured; assigning (0, 0) leaves
                // the reference uncaptured.
                if (PreLocation.Equals(Point.Empty))
                {
                    PreLocation = value;
                }
                base.Location = value;
            }
        }
        
        public void LeftLayout()
        {
            // Nothing happens until a reference location is captured and the control has a parent.
            if (!PreLocation.Equals(Point.Empty) && this.Parent != null)
            {
                this.Location = new System.Drawing.Point(PreLocation.X, PreLocation.Y);
                this.RightToLeft = RightToLeft.No;
            }
        }

        public void RightLayout()
        {
            if (!PreLocation.Equals(Point.Empty) && this.Parent != null)
            {
                // Mirrors the left margin onto the right. For example, with a parent client width
                // of 400, PreLocation.X of 20 and Width 100, X becomes 400 − 20 − 100 = 280.
                this.Location = new System.Drawing.Point(this.Parent.ClientSize.Width - PreLocation.X - this.Width, PreLocation.Y);
                this.RightToLeft = RightToLeft.Yes;
            }
        }

        public void LayoutMySelf()
        {
            LanguageFeatures languageFeatures = null;
            languageFeatures = LanguageConfig.GetCurrentLanguageFeatures();
            // With no language features configured, the position is left unchanged.
            if (null == languageFeatures)
                return;

            switch (languageFeatures.LayoutMode)
            {
                case LayoutMode.LeftToRight:
                    LeftLayout();
                    break;
                case LayoutMode.RightToLeft:
                    this.RightLayout();
                    break;
                default:
                    break;
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            LayoutMySelf();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            // Only the first location change triggers a layout; after that the flag is cleared, so
            // later moves stay where they are set. Parent and size changes still call
            // LayoutMySelf.
            if (SetLocation)
            {
                LayoutMySelf();
                SetLocation = false;
            }
            base.OnLocationChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            LayoutMySelf();
        }
        #endregion

        protected override void OnEnabledChanged(EventArgs e)
        {
            // A disabled box is shown in dark gray and an enabled one in black, so any custom
            // ForeColor is overwritten.
            if (!this.Enabled)
                this.ForeColor = Color.DarkGray;
            else
                this.ForeColor = Color.Black;

            base.OnEnabledChanged(e);
        }

        #region HelpKey
        /// <summary>
        /// HelpKey is only stored here.
        /// </summary>
        private string m_helpkey;

        [Description("HelpKey")]
        [DefaultValue("")]
        [Category("Localization Key")]
        public string HelpKey
        {
            get
            {
                return m_helpkey;
            }
            set
            {
                m_helpkey = value;
            }
        }
        #endregion
    }
}
