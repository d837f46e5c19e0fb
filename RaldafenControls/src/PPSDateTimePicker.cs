/*
 * A date picker that places itself by language direction, keeping the first point assigned through
 * its hiding Location property as a left-to-right anchor. LayoutMySelf reads the current
 * language's layout mode and either restores that anchor or mirrors it against the parent's width.
 * Layout reruns when the parent or size changes and on the first location change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PpsLanguage;
namespace Raldafen.Controls
{
	public class PPSDateTimePicker : DateTimePicker, IControlLayout
	{
        private string  m_helpkey;
		/// <summary>
		/// Left-to-right anchor, set once; Point.Empty means none yet, so a control first placed at
		/// (0,0) gets no anchor and both layouts do nothing.
		/// </summary>
		private Point preLocation = Point.Empty;
		private bool setLocation = true;

		public bool SetLocation
		{
			get
			{
				return setLocation;
			}
			set
			{
				setLocation = value;
			}
		}

		private Point PreLocation
		{
			get
			{
				return preLocation;
			}
			set
			{
				preLocation = value;
			}
		}

		/// <summary>
		/// Hides the base property, so only assignments made through this type record the anchor;
		/// later assignments, including those made by the layouts, move the control but keep the
		/// first point.
		/// </summary>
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
			if (!PreLocation.Equals(Point.Empty) && this.Parent != null)
			{
				Location = new Point(PreLocation.X, PreLocation.Y);
				this.RightToLeft = RightToLeft.No;
			}
		}

		/// <summary>
		/// Mirrors the anchor: with parent client width 400, anchor X 20 and width 100, X becomes
		/// 400-20-100 = 280, leaving the same 20-pixel gap on the right. Controls inside a
		/// FlowLayoutPanel are left where the panel puts them.
		/// </summary>
		public void RightLayout()
		{
			if (!PreLocation.Equals(Point.Empty) && this.Parent != null && this.Parent.GetType() != typeof(FlowLayoutPanel))
			{
				Location = new Point(this.Parent.ClientSize.Width - PreLocation.X - this.Width, PreLocation.Y);
				this.RightToLeft = RightToLeft.Yes;
			}
		}

		public void LayoutMySelf()
		{
			LanguageFeatures languageFeatures = null;
			languageFeatures = LanguageConfig.GetCurrentLanguageFeatures();
			if (null != languageFeatures)
			{
				switch (languageFeatures.LayoutMode)
				{
				case global::PpsLanguage.LayoutMode.LeftToRight:
					LeftLayout();
					break;
				case global::PpsLanguage.LayoutMode.RightToLeft:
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
		/// The flag is cleared only after LayoutMySelf returns, so the nested move it makes
		/// recomputes the same point; after that, location changes no longer lay out until
		/// SetLocation is set true again.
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
        [System.ComponentModel.Category("Localization Key")]
        [System.ComponentModel.Description("HelpKey")]
        [System.ComponentModel.DefaultValue("")]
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
