/*
 * A group box that places itself by language direction, using the same anchor-and-mirror scheme as
 * the other layout controls, and shows localized text. Setting LanguageKey runs the text-changed
 * path, which looks the key up through LanguageManager and copies a non-empty result into Text.
 * Every later text change repeats that lookup, so while a key is set its string wins over text
 * assigned directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PpsLanguage;
namespace Raldafen.Controls
{
	public class PPSGroupBox : GroupBox, IControlLayout, ILocalization
	{
		private string m_languagekey;
		/// <summary>
		/// First point given to Location; Point.Empty stands for no anchor, so layout is skipped
		/// until one is set.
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
		/// Example: parent client width 300, anchor X 10 and width 120 give X = 300-10-120 = 170.
		/// Skipped inside a FlowLayoutPanel.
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
		/// Only the first location change triggers layout until SetLocation is set true again.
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

		[System.ComponentModel.Description("設置多語言的Key")]
		[System.ComponentModel.DefaultValue("")]
		[System.ComponentModel.Category("Localization Key")]
		public string LanguageKey
		{
			get
			{
				return m_languagekey;
			}
			set
			{
				m_languagekey = value;
				// Runs the text-changed path so the new key's string is applied at once.
				OnTextChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// The lookup runs before the base raises TextChanged, so handlers see the localized text;
		/// setting Text inside FillLanguage re-enters this method with that string already in
		/// place.
		/// </summary>
		protected override void OnTextChanged(EventArgs e)
		{
			if (null != m_languagekey)
			{
				FillLanguage(LanguageManager.Instance.GetKeyStr(m_languagekey));
			}
			base.OnTextChanged(e);
		}

		/// <summary>
		/// Null or empty values leave Text unchanged.
		/// </summary>
		public void FillLanguage(object value)
		{
            if (null != value && value.ToString().Length > 0)
                this.Text = value.ToString();
		}
	}
}
