/*
 * Draws a menu-style image button with an optional mirrored background image, a localized caption
 * and a separate title, all laid out for left-to-right or right-to-left languages.
 * DrawImageAndText reads the current language features once and uses them for the image, the text
 * and the title. The cursor and mouse-down handling both depend on HasChild and ButtonStatus: a
 * button with children or not in Normal status shows an arrow and ignores presses. When Text
 * changes and LanguageKey is set, the localized entry is reapplied before the base event runs.
 * FunctionButtonChangingEventArgs is cancellable event data that carries the button being changed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using PpsLanguage;

namespace Raldafen.Controls
{
	/// <summary>
	/// 功能按钮
	/// </summary>
	[DefaultEvent("ButtonStatusChanged")]
	public class FunctionButton : ImageButton, ILocalization
	{
		/// <summary>
		/// 按钮宽度
		/// </summary>
		public static int MenuButtonWidth = 173;

		/// <summary>
		/// 按钮高度
		/// </summary>
		public static int ValidMenuButtonHeight = 73;

		/// <summary>
		/// 按钮间隔
		/// </summary>
		public static int MenuButtonSpace = 3;

		/// <summary>
		/// 按钮的总高度-包含间隔
		/// </summary>
		public static int MenuButtonHeight = ValidMenuButtonHeight + MenuButtonSpace;

		/// <summary>
		/// 按钮绘制坐标X
		/// </summary>
		public static int MenuButtonPointX = 10;
		
		public FunctionButton()
		{
			this.Width = 138;
			this.Height = 46;
			// hasChild is still false here because field initializers run before the constructor
			// body, so only ButtonStatus decides the starting cursor.
			this.Cursor = (hasChild || this.ButtonStatus != ButtonStatus.Normal) ? Cursors.Arrow : Cursors.Hand;
		}

		/// <summary>
		/// 设置风格1
		/// </summary>
		public void setStyle1()
		{
			this.ActivedForeColor = Color.Black;
			this.BackColor = Color.Transparent;
			this.BackgroundImageLayout = ImageLayout.Center;
			this.Cursor = Cursors.Hand;
			this.Font = new Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel);
			this.ForeColor = Color.Black;
			this.LanguageKey = null;
			this.Margin = new Padding(0);
			this.SetLocation = false;
			// This replaces the constructor's 138x46 size with the shared menu size, which is
			// 173x73 unless the static fields are changed first.
			this.Size = new Size(FunctionButton.MenuButtonWidth, FunctionButton.ValidMenuButtonHeight);
			this.TextLeft = 50;
			this.TextRightGap = 3;
		}

		private bool hasChild = false;

		/// <summary>
		/// 是否存在下级菜单
		/// </summary>
		[DefaultValue(false)]
		public bool HasChild
		{
			get { return hasChild; }
			set
			{
				if ( hasChild != value )
				{
					hasChild = value;
					// Only this setter and the constructor assign the cursor from this rule, so a
					// later ButtonStatus change alone does not update it.
					this.Cursor = (hasChild || this.ButtonStatus != ButtonStatus.Normal) ? Cursors.Arrow : Cursors.Hand;
				}
			}
		}
		
		private int level = 0;

		/// <summary>
		/// 菜单层级
		/// </summary>
		[DefaultValue(0)]
		public int Level
		{
			get { return level; }
			set { level = value; }
		}

		public Color NormalTitleColor = Color.Black;
		public Color ActiveTitleColor = Color.Black;

		private string title = "";

		/// <summary>
		/// 文本内容
		/// </summary>
		[DefaultValue("")]
		public string Title
		{
			get { return title; }
			set { title = value; }
		}

		private Font titleFont = new Font("Arial",28, FontStyle.Bold, GraphicsUnit.Pixel);

		public Font TitleFont
		{
			get { return titleFont; }
			set { titleFont = value; }
		}
		
		protected override void DrawImageAndText(Graphics g, Image img, Color fontColor)
		{
			LanguageFeatures languageFeature = LanguageConfig.GetCurrentLanguageFeatures();

			if (img != null)
			{
				if (languageFeature != null && languageFeature.LayoutMode == LayoutMode.RightToLeft && this.AutoReverse)
				{
					// Flipping a copy leaves the caller's image unchanged; the copy is disposed
					// straight after it is drawn.
					Bitmap newImage = new Bitmap(img);
					newImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
					// The image is drawn at the origin at its own pixel size, so it is not scaled
					// to the button.
					g.DrawImage(newImage, 0, 0, img.Width, img.Height);
					newImage.Dispose();
				}
				else
				{
					g.DrawImage(img, 0, 0, img.Width, img.Height);
				}
			}

			//文字
			if (!string.IsNullOrEmpty(this.Text))
			{
				using (SolidBrush sb = new SolidBrush(fontColor))
				{
					// The vertical offset is 1 normally and 0 while enabled and hovered, so the
					// caption rises by one pixel on hover.
					int k = 1;
					if (this.Enabled && this.MouseStatus == MouseStatus.In)
						k = 0;

					// With Width 173, TextLeft 50 and TextRightGap 3, the text box starts at x=50
					// and is 120 wide.
					Rectangle tmpRectangle = new Rectangle(this.TextLeft, k, this.Width - this.TextLeft - this.TextRightGap, this.Height);
					StringFormat tmpFormat = new StringFormat();
					if (languageFeature != null && languageFeature.LayoutMode == LayoutMode.RightToLeft)
					{
						// In right-to-left mode the box is mirrored: with the same numbers it
						// starts at x=3, stays 120 wide, and the text is aligned to its far edge.
						tmpRectangle = new Rectangle(this.TextRightGap, k, this.Width - this.TextLeft - this.TextRightGap, this.Height);
						tmpFormat.Alignment = StringAlignment.Far;
					}
					else
					{
						tmpFormat.Alignment = StringAlignment.Near;
					}
					tmpFormat.LineAlignment = StringAlignment.Center;
					g.DrawString(this.Text, this.Font, sb, tmpRectangle, tmpFormat);
				}
			}

			//标题
			if (!string.IsNullOrEmpty(this.Title))
			{
				using (SolidBrush sb = new SolidBrush(this.titleColor))
				{
					// The title uses the same one-pixel hover lift, from 13 down to 12.
					int k = 13;
					if (this.Enabled && this.MouseStatus == MouseStatus.In)
						k = 12;

					Rectangle tmpRectangle = new Rectangle(2, k, 48, 48);
					StringFormat tmpFormat = new StringFormat();
					if (languageFeature != null && languageFeature.LayoutMode == LayoutMode.RightToLeft)
					{
						// The 48x48 title box moves to the right edge; at Width 173 it starts at
						// x=123.
						tmpRectangle = new Rectangle(this.Width - 2 - 48, k, 48, 48);
						tmpFormat.Alignment = StringAlignment.Far;
					}
					else
					{
						tmpFormat.Alignment = StringAlignment.Center;
					}
					tmpFormat.LineAlignment = StringAlignment.Center;
					g.DrawString(this.Title, this.TitleFont, sb, tmpRectangle, tmpFormat);
				}
			}
		}

		private Color titleColor
		{
			// Only the Active status uses ActiveTitleColor; every other status uses
			// NormalTitleColor.
			get { return this.ButtonStatus == ButtonStatus.Active ? ActiveTitleColor : NormalTitleColor; }
		}
		
		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			// Without the base call, base mouse-down handling is skipped for buttons with children
			// or not in Normal status.
			if(!this.HasChild)
			{
				if (this.ButtonStatus == ButtonStatus.Normal)
				{
					base.OnMouseDown(mevent);
				}
			}
		}

		protected override void OnTextChanged(EventArgs e)
		{
			if (this.LanguageKey != null)
				FillLanguage(PpsLanguage.LanguageManager.Instance[this.LanguageKey]);
			base.OnTextChanged(e);
		}
	}

	/// <summary>
	/// Cancellable event data that also carries the button being changed.
	/// </summary>
	public class FunctionButtonChangingEventArgs : System.ComponentModel.CancelEventArgs
	{
		private FunctionButton changingButton = null;
		public FunctionButtonChangingEventArgs(FunctionButton changingButton, bool cancel )
			: base(cancel)
		{
			this.changingButton = changingButton;
		}

		public FunctionButton ChangingButton
		{
			get { return changingButton; }
		}
	}
}
