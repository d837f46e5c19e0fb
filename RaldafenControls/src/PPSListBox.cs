/*
 * List box that mirrors its own position for right-to-left languages, using the layout mode of
 * LanguageConfig's current language features. Its hiding Location setter records the first
 * non-empty point as PreLocation. A parent change, the first location change and every size change
 * then call LayoutMySelf, which restores that point or mirrors it across the parent's client
 * width. Nothing moves while no point is recorded, the control has no parent, or no language
 * features are returned.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Raldafen;
using Raldafen.Controls.Properties;
using PpsLanguage;
using System;

namespace Raldafen.Controls
{
    public class PPSListBox : ListBox, IControlLayout
    {
        public PPSListBox()
        {
        }

        private string m_languagekey;
        [Category("Localization Key")]
        [Description("設置多語言的Key")]
        [DefaultValue("")]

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
            if (value is Dictionary<string, string>)
            {
                Dictionary<string, string> dict = value as Dictionary<string, string>;
                for (int i = 0; i < this.Items.Count;i++ )
                {
                }

            }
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

        public new Point Location
        {
            get
            {
                return base.Location;
            }
            set
            {
                // (0,0) equals Point.Empty and is not recorded, so the next assignment becomes the
                // anchor.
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
            if (!PreLocation.Equals(Point.Empty) && Parent != null)
            {
                Location = new Point(Parent.ClientSize.Width - PreLocation.X - Width, PreLocation.Y);
                RightToLeft = RightToLeft.Yes;
            }
        }

        public void LayoutMySelf()
        {
            LanguageFeatures lf = null;
            lf = LanguageConfig.GetCurrentLanguageFeatures();
            // If no current language features are returned, position and RightToLeft stay as they
            // are.
            if (null != lf)
            {
                switch (lf.LayoutMode)
                {
                    case LayoutMode.LayoutBit:
                        LeftLayout();
                        break;
                    case LayoutMode.LayoutRight:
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

        protected override void OnLocationChanged(EventArgs e)
        {
            // Layout runs on the first location change only. The flag is cleared after
            // LayoutMySelf, so a move raised by the layout's own Location assignment still sees it
            // set. Later moves are not mirrored until a parent or size change lays out again.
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
            // Runs after the base so that Width is the new size. With parent width 400 and
            // recorded X 20, growing from 100 to 150 moves a right-aligned list box from X 280 to
            // 230.
            LayoutMySelf();
        }
    }
}
