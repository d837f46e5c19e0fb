/*
 * List view with the same self-mirroring as the list box. The first non-empty point assigned
 * through the hiding Location setter is kept. LayoutMySelf, driven by LanguageConfig's current
 * layout mode, either restores that point or mirrors it so the control keeps the same gap from the
 * parent's right edge.
 */
using System.Drawing;
using System.Windows.Forms;
using Raldafen;
using Raldafen.Controls.Properties;
using PpsLanguage;
using System;

namespace Raldafen.Controls
{
    public class PPSListView : ListView, IControlLayout
    {
        public PPSListView()
        {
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
                // The right gap equals the recorded left offset. With parent client width 500,
                // recorded X 30 and Width 200, X becomes 270, leaving 30 pixels on the right.
                Location = new Point(Parent.ClientSize.Width - PreLocation.X - Width, PreLocation.Y);
                RightToLeft = RightToLeft.Yes;
            }
        }

        public void LayoutMySelf()
        {
            LanguageFeatures lf = null;
            lf = LanguageConfig.GetCurrentLanguageFeatures();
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

        /// <summary>
        /// Lays out again once the new parent is attached, since mirroring needs the parent's
        /// ClientSize.
        /// </summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);

            LayoutMySelf();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            // Only the first location change lays out. Later moves are mirrored only when a parent
            // or size change triggers layout again.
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
    }
}
