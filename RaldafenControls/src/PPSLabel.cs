/*
 * Label with a Trebuchet MS 10.5 font, an enabled-state text colour and focus-on-click. It can
 * also mirror its position for right-to-left layouts. The first non-empty point given to its
 * hiding Location property is kept as PreLocation. LayoutMySelf then restores that point
 * (LeftLayout) or mirrors it across the parent's client width (RightLayout). The label never lays
 * itself out, so callers must invoke these methods once it has a parent and a recorded point.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen;
using Raldafen.Controls.Properties;
using PpsLanguage;
using System;

namespace Raldafen.Controls
{
    public class PPSLabel : Label
    {
        public PPSLabel()
        {
            Font = new Font("Trebuchet MS", 10.5f, FontStyle.Regular);
        }

        protected override void OnClick(EventArgs e)
        {
            // Requests focus before the base raises Click, so Click handlers run after the focus
            // request.
            if (!Focused)
            {
                Focus();
            }
            base.OnClick(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // The colour changes before the base raises EnabledChanged, so handlers see the new
            // ForeColor. Re-enabling always resets the text to black.
            if (!Enabled)
            {
                ForeColor = Color.DarkGray;
            }
            else
            {
                ForeColor = Color.Black;
            }
            base.OnEnabledChanged(e);
        }

        private string m_languagekey=null;
        [Description("設置多語言的Key")]
        [DefaultValue("")]
        [Category("Localization Key")]

        public string LanguageKey
        {
            get
            {
                return this.m_languagekey;
            }
            set
            {
                this.m_languagekey = value;
            }
        }

        /// <summary>
        /// 填充多國語言
        /// </summary>
        public void FillLanguage(object value)
        {
            // Null, or a value whose text is empty, leaves Text unchanged, so a missing
            // translation keeps the current caption.
            if (value != null && value.ToString().Length > 0) this.Text = value.ToString();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }

        private bool setLocation = true;
        public bool SetLocation
        {
            get { return setLocation; }
            set { setLocation = value; }
        }

        private Point preLocation = Point.Empty;
        private Point PreLocation
        {
            get { return preLocation; }
            set { preLocation = value; }
        }      

        /// <summary>
        /// Hides Control.Location with new, so only assignments through a PPSLabel-typed reference
        /// record PreLocation.
        /// </summary>
        public new Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                // Only the first assignment is recorded. (0,0) equals Point.Empty, so placing the
                // label at the origin records nothing and the next assignment is taken instead.
                if (PreLocation.Equals(Point.Empty))
                {
                    PreLocation = value;
                }
                base.Location = value;
            }
        }

        public void LeftLayout()
        {
            if (!PreLocation.Equals(Point.Empty) && Parent != null)
            {
                Location = new Point(PreLocation.X, PreLocation.Y);
                RightToLeft = RightToLeft.No;
            }
        }


        public void RightLayout()
        {
            // Compares the exact parent type, so a FlowLayoutPanel parent is skipped but a class
            // derived from it is not.
            if (!PreLocation.Equals(Point.Empty) && Parent != null && Parent.GetType() != typeof(FlowLayoutPanel))
            {                
                // Mirrors the left offset into a right offset. With parent client width 400,
                // recorded X 20 and Width 100, X becomes 280.
                Location = new Point(Parent.ClientSize.Width - PreLocation.X - Width, PreLocation.Y);
                RightToLeft = RightToLeft.Yes;
            }
        }

        public void LayoutMySelf(LayoutMode layout)
        {
            switch (layout)
            {
                case LayoutMode.LayoutBit:
                    LeftLayout();
                    break;
                case LayoutMode.LayoutRight:
                    RightLayout();
                    break;
            }
        }

        /// <summary>
        /// Writes the field directly, replacing the recorded point at any time. Passing Point.Empty
        /// makes both layout methods do nothing.
        /// </summary>
        public void ChangePreLocation(Point pt)
        {
            preLocation.X = pt.X;
            preLocation.Y = pt.Y;
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
        }

        protected override void OnSizeChanged(EventArgs e)
        {

            base.OnSizeChanged(e);
        }
        private string m_helpkey;

        [Category("Localization Key")]
        [DefaultValue("")]
        [Description("HelpKey")]
        public string HelpKey
        {
            get { return this.m_helpkey; }
            set { this.m_helpkey = value; }
        }
    }
}
