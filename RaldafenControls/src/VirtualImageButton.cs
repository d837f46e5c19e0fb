/*
 * Extends the virtual button with per-state bitmaps. NormalImage and ActiveImage follow a
 * two-value ButtonStatus that callers set, while EnabledImage replaces NormalImage on hover.
 * OnPaint picks an image and text colour from Enabled, MouseStatus and ButtonStatus. It draws the
 * image at the top-left clamped to the button size and lays the text out between TextLeft and
 * TextRightGap, mirroring both for right-to-left layouts reported by LanguageConfig. Status
 * changes can be vetoed through BeforeButtonStatusChanged and are announced through
 * ButtonStatusChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using PpsLanguage;

namespace Raldafen.Controls
{
    /// <summary>
    /// 虚拟图片Button，可以自定义在不同状态下的显示图像，本控件不是真正的Winform控件，
    /// 可以利用容器控件的paint事件进行画图，然后在容器控件的mouse相关事件中添加本控件相应的mouse事件，默认实现了点击事件，
    /// 只需要给Button的Parent赋值然后调用其方法就可以实现响应消息的处理
    /// </summary>
    public class VirtualImageButton : VirtualButton
    {
        #region Fields

        Image normalImage = null;
        Image enabledImage = null;
        Image activeImage = null;

        System.Windows.Forms.Cursor cursor = Cursors.Arrow;
        ButtonStatus buttonStatus = ButtonStatus.Normal;

        private int textLeft = 35;
        private int textRightGap = 20;
        private Color activedForeColor = Color.White;
        private bool autoReverse = true;
        #endregion

        #region Constructor
        public VirtualImageButton(int left, int top, int width, int height, int radius)
            : base(left, top, width, height, radius)
        {

        }

        protected VirtualImageButton()
            : base()
        {

        }
        #endregion

        #region Properties

        [Description("Define the background image in the normal status")]
        [DefaultValue(null)]
        [Category("ImageButton")]
        public Image NormalImage
        {
            get { return this.normalImage; }
            set
            {
                if (this.normalImage != value)
                {
                    this.normalImage = value;
                    this.Refresh();
                }
            }
        }

        [Description("Define the background image when the mouse entrance")]
        [Category("ImageButton")]
        [DefaultValue(null)]
        public Image EnabledImage
        {
            get { return this.enabledImage; }
            set
            {
                if (this.enabledImage != value)
                {
                    this.enabledImage = value;
                    this.Refresh();
                }
            }
        }

        [Category("ImageButton")]
        [Description("Define the background image in the active status")]
        [DefaultValue(null)]
        public Image ActiveImage
        {
            get { return this.activeImage; }
            set
            {
                if (this.activeImage != value)
                {
                    this.activeImage = value;
                    this.Refresh();
                }
            }
        }

        /// <summary>
        /// The cursor is applied to the parent only when the mouse state changes, so changing it
        /// while hovering takes effect at the next transition.
        /// </summary>
        public System.Windows.Forms.Cursor Cursor
        {
            get { return this.cursor; }
            set
            {
                if (this.cursor != value)
                    this.cursor = value;
            }
        }

        [DefaultValue(typeof(ButtonStatus), "Normal")]
        [Category("ImageButton")]
        [Description("Define the current status of the button")]
        public ButtonStatus ButtonStatus
        {
            get { return this.buttonStatus; }
            set
            {
                if (this.buttonStatus != value)
                {
                    // The cancel event runs before the field changes. If Cancel is set, the
                    // status, the picture and ButtonStatusChanged are all left untouched.
                    CancelEventArgs cancelEvent = new CancelEventArgs(false);
                    this.OnBeforeButtonStatusChanged(cancelEvent);
                    if (cancelEvent.Cancel)
                    {
                        return;
                    }
                    this.buttonStatus = value;
                    this.Refresh();
                    this.OnButtonStatusChanged(EventArgs.Empty);
                }
            }
        }

        protected override MouseStatus MouseStatus
        {
            get
            {
                return base.MouseStatus;
            }
            set
            {
                if (base.MouseStatus != value)
                {
                    base.MouseStatus = value;
                    // The parent shows this button's Cursor while the pointer is In or Down and
                    // the arrow when Out. Several buttons on one parent share that single parent
                    // cursor.
                    if (Parent != null)
                        this.Parent.Cursor = this.MouseStatus == MouseStatus.Out ? Cursors.Arrow : Cursor;
                }
            }
        }

        [Description("Define the left coordinate of the text in the control")]
        [DefaultValue(35)]
        [Category("ImageButton")]
        public int TextLeft
        {
            get { return textLeft; }
            set
            {
                // Invalid values are ignored without error. With Width 100 and TextRightGap 20,
                // only 0 to 79 are accepted. The check uses the current Width, so set Width before
                // widening the text margins.
                if (textLeft != value && value >= 0 && value < Width - textRightGap)
                {
                    textLeft = value;
                    Refresh();
                }
            }
        }

        [Description("Define the gap between the text and the right side of the control")]
        [Category("ImageButton")]
        [DefaultValue(20)]
        public int TextRightGap
        {
            get { return textRightGap; }
            set
            {
                // Mirrors the TextLeft check, so at assignment time the text box width (Width
                // minus both margins) stays positive.
                if (textRightGap != value && value >= 0 && value < Width - TextLeft)
                {
                    textRightGap = value;
                    Refresh();
                }
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (base.Text != value)
                {
                    base.Text = value;
                    Refresh();
                }
            }
        }

        [Category("ImageButton")]
        [Description("Define the fore color of the text when the button status is actived")]
        public Color ActivedForeColor
        {
            get { return activedForeColor; }
            set
            {
                if (activedForeColor != value)
                {
                    activedForeColor = value;
                    this.Refresh();
                }
            }
        }

        [Category("ImageButton")]
        [Description("Whether the background image is reverse by the language property")]
        [DefaultValue(true)]
        public bool AutoReverse
        {
            get
            {
                return autoReverse;
            }
            set
            {
                if (autoReverse != value)
                {
                    autoReverse = value;
                    Refresh();
                }
            }
        }
        #endregion

        #region Draw
        public override void OnPaint(Graphics g)
        {
            if (!this.Visible)
                return;

            // Empty hook for subclasses, drawn beneath the image in every state.
            DrawBackground(g);
            // A disabled button paints a dimmed NormalImage whatever its ButtonStatus is.
            // Otherwise EnabledImage is used only when hovering in Normal status, and a pressed or
            // Active button uses NormalImage with ForeColor or ActiveImage with ActivedForeColor.
            if (!this.Enabled)
            {
                DrawInvalidStatus(g);
                return;
            }

            //正常状态下有单独的图片
            if (this.MouseStatus == MouseStatus.In && EnabledImage != null && this.buttonStatus == ButtonStatus.Normal)
                DrawImageAndText(g, EnabledImage, ForeColor);
            else
                DrawImageAndText(g, (this.ButtonStatus == ButtonStatus.Normal) ? NormalImage : ActiveImage, (this.ButtonStatus == ButtonStatus.Normal) ? ForeColor : ActivedForeColor);

        }

        protected virtual void DrawBackground(Graphics g)
        {

        }

        /// <summary>
        /// 在控件不可用的状态下绘制一个灰色透明效果的图片
        /// </summary>
        /// <param name="g"></param>
        private void DrawInvalidStatus(Graphics g)
        {

            if (this.NormalImage == null)
            {
                base.OnPaint(g);
                return;
            }
            // Works on a copy so the caller's NormalImage is not altered; the copy and its
            // Graphics are released after drawing.
            Image img = new Bitmap(this.NormalImage);
            Graphics grap = Graphics.FromImage(img);
            // Alpha 125 of 255 lays a roughly half-opaque light grey over every pixel. Fully
            // transparent pixels therefore become tinted grey as well.
            using (SolidBrush sb = new SolidBrush(Color.FromArgb(125, Color.LightGray)))
                grap.FillRectangle(sb, 0, 0, img.Width, img.Height);
            grap.Flush();
            grap.Dispose();

            DrawImageAndText(g, img, this.ForeColor);
            img.Dispose();

        }
        //考虑到从右到左布局的语言情况下进行图片和文本的绘制
        private void DrawImageAndText(Graphics g, Image img, Color fontColor)
        {
            //获取当前语言的特性
            LanguageFeatures lf = LanguageConfig.GetCurrentLanguageFeatures();

            if (img != null)
            {
                int x = this.Left;
                int y = this.Top;
                // The image is drawn from the top-left corner at its own size, shrunk only along
                // an axis where it exceeds the button, without keeping its aspect ratio. A
                // 40-by-10 image on a 30-by-20 button is drawn 30 by 10.
                int w = img.Width > this.Width ? this.Width : img.Width;
                int h = img.Height > this.Height ? this.Height : img.Height;

                //反转图片进行图片的绘制
                if (lf != null && lf.LayoutMode == LayoutMode.RL && this.AutoReverse)
                {
                    // Mirrors a temporary copy for right-to-left layouts, so the shared image
                    // object is never flipped in place.
                    Bitmap newImg = new Bitmap(img);
                    newImg.RotateFlip(RotateFlipType.RotateNoneFlipX);
                    g.DrawImage(newImg, x, y, w, h);
                    newImg.Dispose();
                }
                else
                    g.DrawImage(img, x, y, w, h);
            }
            else
            {
                // Without an image the base gradient button is drawn, using the base text layout
                // instead of the margins below.
                base.OnPaint(g);
                return;
            }
            if (!string.IsNullOrEmpty(Text))
            {
                using (SolidBrush brush = new SolidBrush(fontColor))
                {
                    int gap = 1;
                    // Text sits one pixel lower except while an enabled button is hovered, which
                    // gives it a small lift on hover.
                    if (Enabled && MouseStatus == MouseStatus.In)
                        gap = 0;
                    // Margins are measured from the left. With Width 200, TextLeft 35 and
                    // TextRightGap 20, the text box is 145 wide and starts at Left + 35.
                    Rectangle rect = new Rectangle(textLeft + Left, gap + Top, Width - textLeft - textRightGap, Height - 2);
                    StringFormat sformat = new StringFormat();

                    //反转文本
                    if (lf != null && lf.LayoutMode == LayoutMode.RL)
                    {
                        // Right-to-left swaps the margins, so the same 145-wide box starts at Left
                        // + 20 and ends 35 pixels before the right edge. Far alignment
                        // right-aligns the text, and unlike the image this mirroring ignores
                        // AutoReverse.
                        rect = new Rectangle(textRightGap + Left, gap + Top, Width - textLeft - textRightGap, Height - 2);
                        sformat.Alignment = StringAlignment.Far;
                    }
                    else
                        sformat.Alignment = StringAlignment.Near;
                    sformat.LineAlignment = StringAlignment.Center;
                    g.DrawString(Text, Font, brush, rect, sformat);
                }

            }

        }
        #endregion

        #region Events
        public event EventHandler ButtonStatusChanged;

        public event CancelEventHandler BeforeButtonStatusChanged;

        #endregion

        #region Methods

        protected virtual void OnButtonStatusChanged(EventArgs e)
        {
            if (this.ButtonStatusChanged != null)
                this.ButtonStatusChanged(this, e);
        }

        protected virtual void OnBeforeButtonStatusChanged(CancelEventArgs e)
        {
            // All handlers share one CancelEventArgs, so the Cancel value left after the last
            // handler runs decides the change.
            if (this.BeforeButtonStatusChanged != null)
                this.BeforeButtonStatusChanged(this, e);
        }

        internal void SetStatusUnChanged(ButtonStatus status)
        {
            // Sets the status without raising BeforeButtonStatusChanged or ButtonStatusChanged, so
            // it cannot be cancelled, but it still repaints.
            this.buttonStatus = status;
            this.Refresh();
        }

        #endregion


    }
}
