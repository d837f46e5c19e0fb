/*
 * Tab page whose body is a double-buffered panel and whose head is painted by its owning
 * PageControl. The control calls Draw with the head rectangle, and Draw rebuilds an arc-shaped
 * region from it and paints either the selected or the normal style. That region is kept for hit
 * testing, so PageMouseMove reports entering and leaving against the area drawn last. PageClick
 * tells the control when a hovered, unselected head is clicked. Selecting a page docks its body to
 * fill and shows it, and a language key fills Text from the language manager.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing;
using Raldafen.Controls.Properties;
namespace Raldafen.Controls
{
       /// <summary>
    /// 页面控件
    /// </summary>
    public class Page:DoubleBufferedPanel,PpsLanguage.ILocalization
    {

        #region 声明
        /// <summary>
        /// 构造函数
        /// </summary>
        public Page()
            : base()
        {
           
        }
        string m_languagekey;
        /// <summary>
        /// Owner that paints the head; it is set by code inside the assembly, and while it is null,
        /// changes to Text or PageHeadWidth repaint nothing.
        /// </summary>
        private PageControl pageControl;

        public PageControl PageControl
        {
            get { return pageControl; }
            internal set { pageControl = value; }
        }

        /// <summary>
        /// Kept in its own field instead of the base Text, so the title lives only here and appears
        /// on screen through the owner's repaint.
        /// </summary>
        string text = "Page";
        /// <summary>
        /// 页面标题
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return text; }
            set
            {
                if (text == value)
                {
                    return;
                }
                text = value;
                RefreshPage();
            }
        }
        /// <summary>
        /// Head area from the last Draw call, used by PageMouseMove for hit testing; it is null
        /// until the first paint.
        /// </summary>
        private Region bounds;


        bool selected = false;

        /// <summary>
        /// 是否选择
        /// </summary>
        public bool Selected
        {
            get
            {
                return selected;
            }
            internal set
            {
                if (selected == value)
                {
                    return;
                }
                // Only the selected page is visible and docked to fill its parent; deselected
                // pages are hidden instead of removed.
                selected = value;
                if (value)
                {
                    Dock = System.Windows.Forms.DockStyle.Fill;
                    Visible = true;
                }
                else
                {
                    Visible = false;
                }
            }
        }




        int pageHeadWidth = 100;

        [DefaultValue(100)]
        public int PageHeadWidth
        {
            get
            {
                return pageHeadWidth;
            }
            set
            {
                if (pageHeadWidth == value)
                {
                    return;
                }
                pageHeadWidth = value;
                RefreshPage();
            }
        }

        private void RefreshPage()
        {
            if (PageControl != null)
            {
                PageControl.Invalidate();
            }
        }
        #endregion
        /// <summary>
        /// True while the pointer is over the head region; it is set and cleared only through
        /// PageMouseEnter and PageMouseLeave.
        /// </summary>
        bool mouseIn = false;
        #region 呈现
        /// <summary>
        /// 绘制页面
        /// </summary>
        /// <param name="e"></param>
        internal void Draw(PaintEventArgs e)
        {
            Rectangle clipRec = e.ClipRectangle;
            Graphics g = e.Graphics;
            // The region is rebuilt on every paint so that hit testing follows the current head
            // rectangle and scroll position.
            bounds = GetRegion(clipRec);
            if (PageControl == null)
            {
                return;
            }
            if (Selected)
            {
                DrawSelectedState(g, clipRec);
            }
            else
            {
                DrawNormalState(g, clipRec);
            }
        }
        /// <summary>
        /// 当选定时状态
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rec"></param>
        private void DrawSelectedState(Graphics g, Rectangle rec)
        {
            //绘制背景
            SolidBrush b = new SolidBrush(PageControl.BackColor);
            try
            {
                g.FillRegion(b, bounds);
            }
            finally
            {
                b.Dispose();
            }
            //绘制背景
            using (LinearGradientBrush lgb = new LinearGradientBrush(rec, PageControl.PageHeadActivedColor,
                Color.FromArgb(255, 255, 255, 255), LinearGradientMode.Vertical))
            {
                // A vertical gradient, from the active head color at the top to opaque white at
                // the bottom, is laid over the plain back-color fill.
                g.FillRegion(lgb, bounds);
            }
            
            using (Pen p = new Pen(PageControl.BorderColor))
            {
                // The outline uses ArcRegion.GetUpArcOpenRegion, while the fill and the
                // normal-state outline use GetUpArcRegion.
                g.DrawPath(p, ArcRegion.GetUpArcOpenRegion(rec, PageControl.Radius));
            }
            b = new SolidBrush(PageControl.PageHeadFontActivedColor); 
            try
            {
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                Rectangle newRec=rec;
                // While the head is hovered, the text rectangle is two pixels shorter, so centered
                // text rises by one: with a head height of 26, the vertical center moves from 13
                // to 12.
                if (mouseIn)
                {
                    newRec = new Rectangle(rec.X, rec.Y, rec.Width, rec.Height - 2); 
                }
                g.DrawString(Text, PageControl.PageHeadFont, b, newRec, sf);
            }
            finally
            {
                if (b != null)
                    b.Dispose();
            }
        }

        /// <summary>
        /// 当取消选定时的状态
        /// </summary>
        /// <param name="g"></param>
        /// <param name="rec"></param>
        private void DrawNormalState(Graphics g, Rectangle rec)
        {
            //绘制背景
            SolidBrush b = new SolidBrush(PageControl.PageHeadNormalColor);
            try
            {
                g.FillRegion(b, bounds);
            }
            finally
            {
                if (b != null)
                    b.Dispose();
            }
            //绘制边框
            using (Pen p = new Pen(PageControl.PageHeadNormalColor))
            {
                // Normal heads draw their outline in the fill color, so no separate border shows.
                g.DrawPath(p, ArcRegion.GetUpArcRegion(rec, PageControl.Radius));
            }
            b = new SolidBrush(PageControl.PageHeadFontNormalColor);
            try
            {
                StringFormat sf = new StringFormat();
                sf.LineAlignment = StringAlignment.Center;
                sf.Alignment = StringAlignment.Center;
                Rectangle newRec = rec;
                if (mouseIn)
                {
                    newRec = new Rectangle(rec.X, rec.Y, rec.Width, rec.Height - 2);
                }
                g.DrawString(Text, PageControl.PageHeadFont, b, newRec, sf);
            }
            finally
            {
                if (b != null)
                    b.Dispose();
            }
        }

        private Region GetRegion(Rectangle rec)
        {
            return new Region(ArcRegion.GetUpArcRegion(rec, PageControl.Radius));
        }
        #endregion

        #region 交互
        /// <summary>
        /// Compares the pointer against the last drawn region and updates mouseIn. The result
        /// carries Change only when the hover state flipped, with MouseEnter or MouseLeave naming
        /// the direction. It is UnChange alone when nothing has been drawn yet or the pointer
        /// stayed outside.
        /// </summary>
        internal MouseState PageMouseMove(MouseEventArgs e)
        {
            MouseState state;
            if (bounds == null)
            {
                state = MouseState.UnChange;
            }
            else
            {
                if (bounds.IsVisible(e.Location))
                {
                    if (!mouseIn)
                    {
                        PageMouseEnter(e);

                        state = MouseState.Change | MouseState.MouseEnter;
                    }
                    else
                    {
                        state = MouseState.UnChange | MouseState.MouseEnter;
                    }
                }
                else
                {
                    if (mouseIn)
                    {
                        PageMouseLeave(e);

                        state = MouseState.Change | MouseState.MouseLeave;
                    }
                    else
                    {
                        state = MouseState.UnChange;
                    }
                }
            }
            return state;
        }


        internal void PageMouseEnter(MouseEventArgs e)
        {
            mouseIn = true;
        }

        internal void PageMouseLeave(MouseEventArgs e)
        {

            mouseIn = false;
        }

        internal bool PageClick(MouseEventArgs e)
        {
            // A click counts only on a hovered head that is not already selected, so clicking the
            // active head does nothing.
            if (mouseIn && !Selected)
            {
                return true;
            }
            return false;
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (PageControl!=null && !PageControl.Disposing)
            {

            }
            base.Dispose(disposing);
        }

        #region ILocalization 成员
        /// <summary>
        /// 多语言 Key
        /// </summary>
        [Description("設置多語言的Key")]
        [DefaultValue("")]
        [Category("Localization Key")]
        public string LanguageKey
        {
            get
            {
                return m_languagekey;
            }
            set
            {
                m_languagekey = value;
                // Raising TextChanged here makes OnTextChanged look up the new key at once.
                OnTextChanged(null);
            }
        }
 
        public void FillLanguage(object value)
        {
            // Null or empty lookups leave the current title untouched.
            if (value != null && value.ToString().Length > 0)
                this.Text = value.ToString();
        }
        
        #endregion

        protected override void OnTextChanged(EventArgs e)
        {
            // Whenever a key is set, any text change is replaced by the localized string.
            // Assigning Text here does not raise TextChanged again, because the overridden setter
            // never calls the base one, so this does not loop.
            if (this.m_languagekey != null)
                this.FillLanguage(PpsLanguage.LanguageManager.Instance.GetKeyStr(this.m_languagekey));
            base.OnTextChanged(e);
        }

    }
}
