/*
 * A text label drawn on a toolbar. It keeps DisplayRectangle sized to its measured text and can be
 * filled by the localization system. Its position is derived from the constructor's coordinates.
 * Depending on the current language's layout mode, it keeps them as-is or mirrors the horizontal
 * offset from the toolbar's right edge. Layout is rerun when the parent is resized and after new
 * language text is filled in.
 */
using System;
using System.Drawing;
using PpsLanguage;

namespace Raldafen.Controls
{
    public class TextItem : BarItem,ILocalization
    {
        private Font font;
        private Color foreColor;
        private string text;
        private string m_languagekey;
        private Point location;

        /// <summary>
        /// Layout always starts from these constructor coordinates, not from the current Left/Top,
        /// so repeated layouts do not drift. A value equal to Point.Empty disables both layouts. An
        /// item built at (0,0) is therefore never repositioned.
        /// </summary>
        private Point preLocation = Point.Empty;

        private bool setLocation = true;

        public TextItem(int left, int top, Font font, Color color, string text) : base(left, top)
        {
            PreLocation = new Point(left,top);
            this.font = font;
            this.foreColor = color;
            this.Text = text;
        }

        public Font Font
        {
            get { return this.font; }
            set 
            {
                if (this.font != value)
                {
                    this.font = value;
                    this.Invalidate();
                }
            }
        }

        public Color ForeColor
        {
            get { return this.foreColor; }
            set
            {
                if (this.foreColor != value)
                {
                    this.foreColor = value;
                    this.Invalidate();
                }
            }
        }

        public string Text
        {
            get { return this.text; }
            // The new text is measured with the toolbar's Graphics, and DisplayRectangle takes
            // that size while keeping its X and Y. When no toolbar is assigned yet, only the text
            // is stored, and Draw sets the size later.
            set
            {
                if (this.text != value)
                {
                    this.text = value;
                    if (this.ToolBar != null)
                    {
                        this.Invalidate();
                        Graphics g = this.ToolBar.CreateGraphics();
                        Rectangle rec = new Rectangle(new Point(this.Left, this.Top), g.MeasureString(Text, this.Font).ToSize());
                        this.DisplayRectangle = new Rectangle(this.DisplayRectangle.X, this.DisplayRectangle.Y, rec.Width, rec.Height);
                        g.Dispose();
                    }
                    this.Invalidate();
                }
            }
        }

        /// <summary>
        /// If the measured text is larger than a non-empty DisplayRectangle, this pass only
        /// enlarges the rectangle and asks for a repaint, and the text is drawn on the next pass.
        /// For example, a 40x15 rectangle with 52x15 text is skipped once. Blank text clears the
        /// rectangle and draws nothing.
        /// </summary>
        public override void Draw(Graphics g)
        {
            if (!String.IsNullOrEmpty(text.Trim()))
            {
                Rectangle rec = new Rectangle(new Point(this.Left, this.Top), g.MeasureString(Text, this.Font).ToSize());
                if (this.DisplayRectangle != Rectangle.Empty && (rec.Width > this.DisplayRectangle.Width || rec.Height > this.DisplayRectangle.Height))
                {
                    this.DisplayRectangle = rec;
                    this.Invalidate();
                }
                else
                {
                    this.DisplayRectangle = rec;
                    using (SolidBrush sb = new SolidBrush(this.ForeColor))
                    {
                        g.DrawString(Text, this.Font, sb, Left, Top);
                    }
                }
            }
            else 
            {
                this.DisplayRectangle = Rectangle.Empty;
            }
        }
        /// <summary>
        /// Rerunning layout on a parent resize lets right-anchored labels follow the toolbar's new
        /// width.
        /// </summary>
        protected override void OnParentSizeChanged(EventArgs e)
        {
            base.OnParentSizeChanged(e);
            this.LayoutMySelf();
        }

        #region ILocalization 成员

        [System.ComponentModel.Description("設置多語言的Key")]
        [System.ComponentModel.Category("Localization Key")]
        [System.ComponentModel.DefaultValue("")]
        public string LanguageKey
        {
            get
            {
                return m_languagekey;
            }
            set
            {
                m_languagekey = value;
            }
        }

        /// <summary>
        /// A null or empty value keeps the current text, but layout still reruns.
        /// </summary>
        public void FillLanguage(object value)
        {
            if (value != null && value.ToString().Length > 0) Text = value.ToString();
            this.LayoutMySelf();
        }

        //设置标签是否帖在父控件上副在父控件的位置
        public bool SetLocation 
        {
            get { return setLocation; }
            set { setLocation = value; }
        }

        #endregion

        private Point PreLocation
        {
            get { return this.preLocation; }
            set { this.preLocation = value; }
        }

        /// <summary>
        /// Setting Location moves the drawn position too, because Draw paints at Left and Top.
        /// </summary>
        public Point Location 
        {
            get { return this.location; }
            set
            {
                this.Left = value.X;
                this.Top = value.Y;
                this.location = value;
            }
        }
        

        #region IControlLayout 成员

        public void LeftLayout()
        {
            if (!PreLocation.Equals(Point.Empty) && this.ToolBar!=null)
            {
                this.Location = new Point(PreLocation.X,PreLocation.Y);
            }
        }

        /// <summary>
        /// The label's right edge sits PreLocation.X pixels from the bar's right edge. Example: bar
        /// width 800, PreLocation.X 10, text width 60 gives Left = 730. If the text has not been
        /// measured yet, it is measured first so the width is not taken as zero.
        /// </summary>
        public void RightLayout()
        {
            if (!PreLocation.Equals(Point.Empty) && this.ToolBar != null)
            {
                if (this.DisplayRectangle.Width == 0)
                {
                    Graphics g = this.ToolBar.CreateGraphics();
                    Rectangle rec = new Rectangle(new Point(this.Left, this.Top), g.MeasureString(Text, this.Font).ToSize());
                    this.DisplayRectangle = rec;
                    g.Dispose();
                }
                this.Location = new Point(this.ToolBar.Size.Width - PreLocation.X-this.DisplayRectangle.Width, PreLocation.Y);
            }
        }

        /// <summary>
        /// If the language features cannot be obtained, or the mode is neither left nor right, the
        /// position is left unchanged.
        /// </summary>
        public void LayoutMySelf()
        {
            LanguageFeatures lf = null;

            lf = LanguageConfig.GetCurrentLanguageFeatures();
            if (null != lf)
            {
                switch (lf.LayoutMode)
                {
                    case LayoutMode.LayoutFromLeft:
                        LeftLayout();
                        break;
                    case LayoutMode.LayoutFromRight:
                        RightLayout();
                        break;
                }
            }
        }

        #endregion
    }
}
