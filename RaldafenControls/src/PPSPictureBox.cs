/*
 * A picture box that follows the shared anchor-and-mirror layout and, when mirrored for
 * right-to-left, also flips its image horizontally. Besides the first Location assignment,
 * ChangePreLocation can replace the anchor at any time; it takes effect at the next layout, which
 * runs on parent change, size change or the first location change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PpsLanguage;
namespace Raldafen.Controls
{
	public class PPSPictureBox : PictureBox, IControlLayout
	{
		private Point preLocation = Point.Empty;
		private bool setLocation = true;
		/// <summary>
		/// Compared by reference, so the same Image object is flipped once however many times
		/// RightLayout runs; assigning a new Image makes it eligible for flipping.
		/// </summary>
		private Image flippedImage = null;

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
		/// Mirrors X against the parent's client width: width 500, anchor X 30 and control width 64
		/// give 500-30-64 = 406. Skipped inside a FlowLayoutPanel.
		/// </summary>
		public void RightLayout()
		{
			if (!PreLocation.Equals(Point.Empty) && this.Parent != null && this.Parent.GetType() != typeof(FlowLayoutPanel))
			{
				Location = new Point(this.Parent.ClientSize.Width - PreLocation.X - this.Width, PreLocation.Y);
				this.RightToLeft = RightToLeft.Yes;
                // RotateFlip changes the Image object itself, so the image flipped last is kept
                // and not flipped again by a later layout.
                if (null != this.Image && !object.ReferenceEquals(this.Image, flippedImage))
                {
                    this.Image.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    flippedImage = this.Image;
                }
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

        /// <summary>
        /// Overwrites the anchor directly, bypassing the Location setter's set-once rule, without
        /// moving the control.
        /// </summary>
        public void ChangePreLocation(Point pt)
        {
            this.preLocation.X = pt.X;
            this.preLocation.Y = pt.Y;
        }

		protected override void OnParentChanged(EventArgs e)
		{
			base.OnParentChanged(e);
			LayoutMySelf();
		}

		/// <summary>
		/// Lays out only on the first location change, until SetLocation is set true again.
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
	}
}
