/*
 * A radio button that shows localized text from a language key and places itself by language
 * direction. Setting LanguageKey calls OnTextChanged, which looks the key up through
 * LanguageManager and puts any non-empty result into Text before the base raises TextChanged.
 * Position handling keeps the first point assigned through the hiding Location property as anchor
 * and, in LayoutMySelf, restores it or mirrors it against the parent's width according to the
 * current language's layout mode. Layout reruns on parent and size changes and on the first
 * location change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PpsLanguage;
namespace Raldafen.Controls
{
    public class PPSRadio : RadioButton, ILocalization,IControlLayout
    {
        string m_languagekey;
        string m_helpkey;

        [System.ComponentModel.Description("設置多語言的Key")]
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Localization Key")]
        public string LanguageKey
        {
            get
            {
                return this.m_languagekey;
            }
            set
            {
                this.m_languagekey = value;
                // Passes null rather than EventArgs.Empty, so TextChanged handlers receive null
                // arguments from this call.
                this.OnTextChanged(null);
            }
        }
        public void FillLanguage(object value)
        {
            // Null or empty text leaves the current Text in place.
            if (value != null && value.ToString().Length > 0)
                this.Text = value.ToString();
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            // Repeated on every text change, so while a key is set a non-empty lookup result
            // replaces any text assigned directly.
            if (this.m_languagekey != null) this.FillLanguage(LanguageManager.Instance.GetKeyStr(this.m_languagekey));
            base.OnTextChanged(e);
        }

        /// <summary>
        /// Anchor for layout; Point.Empty means not yet set, which also covers a control first
        /// placed at (0,0).
        /// </summary>
        private Point preLocation = Point.Empty;
        private bool setLocation = true;

        public bool SetLocation
        {
            get { return setLocation; }
            set { setLocation = value; }
        }

        private Point PreLocation
        {
            get { return preLocation; }
            set { preLocation = value; }
        }

        /// <summary>
        /// Records the first assigned point as anchor; later assignments move the control only.
        /// </summary>
        public new Point Location
        {
            get { return base.Location; }
            set
            {
                if (PreLocation.Equals(Point.Empty))
                {
                    PreLocation = value;
                }
                base.Location = value;
            }
        }

        public void LeftLayout()
        {
            if (!PreLocation.Equals(Point.Empty) && this.Parent != null)
            {
                Location = new Point(PreLocation.X, PreLocation.Y);
                this.RightToLeft = RightToLeft.No;
            }
        }

        /// <summary>
        /// Mirrors the anchor: parent client width 250, anchor X 15 and width 90 give X = 250-15-90
        /// = 145. There is no parent-type check here, so it also applies under a FlowLayoutPanel.
        /// </summary>
        public void RightLayout()
        {
            if (!PreLocation.Equals(Point.Empty) && this.Parent != null)
            {
                Location = new Point(this.Parent.ClientSize.Width - PreLocation.X - this.Width, PreLocation.Y);
                this.RightToLeft = RightToLeft.Yes;
            }
        }

        /// <summary>
        /// If no language features are available, or the mode is neither value, nothing moves.
        /// </summary>
        public void LayoutMySelf()
        {
            LanguageFeatures language = null;
            language = LanguageConfig.GetCurrentLanguageFeatures();
            if (null != language)
            {
                switch (language.LayoutMode)
                {
                    case PpsLanguage.LayoutMode.LeftToRight:
                        LeftLayout();
                        break;
                    case PpsLanguage.LayoutMode.RightToLeft:
                        RightLayout();
                        break;
                }
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            LayoutMySelf();
        }

        /// <summary>
        /// The flag is cleared after layout returns, so only the first location change lays out;
        /// set SetLocation true to lay out again on the next one.
        /// </summary>
        protected override void OnLocationChanged(EventArgs e)
        {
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
        [System.ComponentModel.DefaultValue("")]
        [System.ComponentModel.Category("Localization Key")]
        [System.ComponentModel.Description("HelpKey")]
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
    }
}
