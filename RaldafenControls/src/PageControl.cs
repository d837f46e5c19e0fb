/*
 * Tab container that paints a row of page heads across its top and a rounded border around the
 * body, with two scroll buttons in a strip at the right end. OnPaint lays out heads from left to
 * right starting at PageStart until the next one would enter that strip, then stores the last one
 * that fit as PageEnd. The mouse handlers only consult heads in that PageStart–PageEnd window.
 * Selection goes through SelectPage, which raises SelectedPageChange before switching, then hides
 * the old page and shows the new one. The scroll buttons shift the window one head at a time.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Threading;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.ComponentModel.Design;
using System.Timers;
using Raldafen.Controls.Properties;


namespace Raldafen.Controls
{
       /// <summary>
    /// 页面容器
    /// </summary>
    [DefaultEvent("SelectedPageChange")]
    public class PageControl : Control
    {
        #region 字段及构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public PageControl()
        {
            CreateScroolButton();
            // SupportsTransparentBackColor must be set before the transparent BackColor below,
            // because WinForms rejects a transparent back color on controls without that style.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
       
            DoubleBuffered = true;
            BackColor = Color.Transparent;
            pages = new PageCollection(this);
            ResizeRedraw = true;
            ResetClient();
        }

        private void CreateScroolButton()
        {
            leftScroll = new PageScrollButton(1,1);
            leftScroll.Image = Raldafen.Controls.Properties.Resources.PageLeft_Invalid;
            // Removing the handler before adding it keeps a single Click subscription per button.
            leftScroll.Click -= new System.EventHandler(this.leftScroll_Click);
            leftScroll.Click += new System.EventHandler(this.leftScroll_Click);

            rightScroll = new PageScrollButton(1, 1);
            rightScroll.Image = Raldafen.Controls.Properties.Resources.PageRight_Invalid;
            rightScroll.Click -= new EventHandler(this.rightScroll_Click);
            rightScroll.Click += new System.EventHandler(this.rightScroll_Click);
            leftScroll.Parent = this;
            rightScroll.Parent = this;
        }

        private void InitializeScroll()
        {   
            // Does nothing until the scroll buttons exist.
            if (rightScroll==null)
            {
                return;
            }
            // Centers the two buttons, 4 pixels apart, in the right-hand strip. With Width 400,
            // the default strip of 48 and 14-pixel-wide buttons, the left button is at 352 + (48 -
            // 28 - 4) / 2 = 360 and the right button starts at 378; both are vertically centered
            // in the head row.
            leftScroll.Left = Width - ScrollBoundWidth + (ScrollBoundWidth - leftScroll.Width * 2 - 4) / 2;
            leftScroll.Top = (PageHeadHeight - leftScroll.Height) / 2;
            rightScroll.Left = leftScroll.Left + leftScroll.Width + 4;
            rightScroll.Top = leftScroll.Top;
        }

        /// <summary>
        /// Visible head window: the index of the first head drawn, and of the last head that fit in
        /// the last paint, which is -1 when none fit.
        /// </summary>
        int pageStart = 0;
        int pageEnd = -1;
        PageCollection pages;
        int pageHeadHeight = 26;
        Font pageHeadFont = new Font("Trebuchet MS", 10, FontStyle.Bold);
        Color pageHeadFontNormalColor =Color.White;
        Color pageHeadFontActivedColor = Color.FromArgb(143,0,0);
        Color pageHeadNormalColor =Color.FromArgb(136,173,00);
        Color pageHeadActivedColor = Color.FromArgb(178,178,178);
        Color borderColor = Color.FromArgb(102,102,102);
        int borderWidth = 1;//边框宽度
        int radius = 8;//弧线半径
        Page selectPage=null;//选择的类别
        GraphicsPath borderPath = null;//整体区域
        /// <summary>
        /// Width of the strip at the right of the head row that is reserved for the scroll buttons;
        /// heads are never laid out into it.
        /// </summary>
        int scrollBoundWidth = 48;
        int pageHeadGap = 3;
        PageScrollButton leftScroll=null;
        PageScrollButton rightScroll = null;
        #endregion

        #region 属性
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PageCollection Pages
        {
            get
            {
                return pages;
            }
        }


        protected int PageStart
        {
            get
            {

                // Pulls a start index left behind by removed pages back to 0 through the setter,
                // which also refreshes the left button image.
                if (pageStart != 0 && pageStart > Pages.Count - 1)
                {
                    PageStart = 0;
                }
                return pageStart;
            }
            set
            {
                // Out-of-range and unchanged values are ignored; the left button shows as inactive
                // only when the window starts at the first head.
                if (value < 0 || value > Pages.Count - 1)
                {
                    return;
                }
                if (pageStart == value)
                {
                    return;
                }
                pageStart = value;
                leftScroll.Image = pageStart <= 0 ?
                    Raldafen.Controls.Properties.Resources.PageLeft_Invalid :
                     Raldafen.Controls.Properties.Resources.PageLeft_Actived;
                Invalidate();
            }
        }
        protected int PageEnd
        {
            get
            {
                // With no pages, the window end is forced to -1.
                if (Pages.Count == 0)
                {
                    pageEnd = -1;
                }
                return pageEnd;
            }
            set
            {
                if (pageEnd == value)
                {
                    return;
                }
                pageEnd = value;
                // The right button is inactive when nothing fits or when the last page is already
                // visible.
                if (pageEnd == -1 || pageEnd==Pages.Count-1)
                {
                    rightScroll.Image = Raldafen.Controls.Properties.Resources.PageRight_Invalid;
                }
                else
                {
                    rightScroll.Image = Raldafen.Controls.Properties.Resources.PageRight_Actived;
                }
                // Keeps the selection inside the visible window: if the selected index falls
                // outside it, the first visible head is selected, which raises SelectedPageChange.
                if (SelectIndex < pageStart || SelectIndex > pageEnd)
                {
                    SelectIndex = pageStart;
                }
                Invalidate();
            }
        }
        [DefaultValue(26)]
        public int PageHeadHeight
        {
            get
            {
                return pageHeadHeight;
            }
            set
            {
                if (pageHeadHeight == value)
                {
                    return;
                }
                pageHeadHeight = value;
                // The border path depends on the head height, so it is rebuilt before repainting.
                ResetClient();
                Invalidate();
            }
        }

        public Font PageHeadFont
        {
            get
            {
                return pageHeadFont;
            }
            set
            {
                if (pageHeadFont == value)
                {
                    return;
                }
                pageHeadFont = value;
                Invalidate();
            }
        }

        public Color PageHeadFontNormalColor
        {
            get
            {
                return pageHeadFontNormalColor;
            }
            set
            {
                if (pageHeadFontNormalColor == value)
                {
                    return;
                }
                pageHeadFontNormalColor = value;
                Invalidate();
            }
        }

        public Color PageHeadFontActivedColor
        {
            get
            {
                return pageHeadFontActivedColor;
            }
            set
            {
                if (pageHeadFontActivedColor == value)
                {
                    return;
                }
                pageHeadFontActivedColor = value;
                Invalidate();
            }
        }

        public Color PageHeadNormalColor
        {
            get
            {
                return pageHeadNormalColor;
            }
            set
            {
                if (pageHeadNormalColor == value)
                {
                    return;
                }
                pageHeadNormalColor = value;
                Invalidate();
            }
        }

        public Color PageHeadActivedColor
        {
            get
            {
                return pageHeadActivedColor;
            }
            set
            {
                if (pageHeadActivedColor == value)
                {
                    return;
                }
                pageHeadActivedColor = value;
                Invalidate();
            }
        }

        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                if (borderColor == value)
                {
                    return;
                }
                borderColor = value;
                Invalidate();
            }
        }

        [DefaultValue(1)]
        public int BorderWidth
        {
            get
            {
                return borderWidth;
            }
            set
            {
                if (borderWidth == value)
                {
                    return;
                }
                borderWidth = value;
                Invalidate();
            }
        }

        [DefaultValue(1)]
        public int Radius
        {
            get
            {
                return radius;
            }
            set
            {
                if (radius == value)
                {
                    return;
                }
                radius = value;
                // Radius shapes the border path too, so the path is rebuilt.
                ResetClient();
                Invalidate();
            }
        }

        public override Rectangle DisplayRectangle
        {
            get
            {
                // Child layout area inside the border and below the heads. With a base rectangle
                // of (0,0,400,300), BorderWidth 1, head height 26 and Radius 8, it is
                // (2,27,396,270); the last term trims Radius/4 off the bottom.
                return new Rectangle(base.DisplayRectangle.X + BorderWidth + 1,
                    base.DisplayRectangle.Y + PageHeadHeight + BorderWidth,
                    base.DisplayRectangle.Width - BorderWidth * 2 - 2,
                    base.DisplayRectangle.Height - PageHeadHeight - BorderWidth * 2 - Radius / 4);
            }
        }

        /// <summary> 
        /// 索引
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DefaultValue(-1)]
        public int SelectIndex
        {
            get
            {
                // Returns -1 when nothing is selected; otherwise the selected page's position in
                // Pages.
                if (selectPage == null)
                {
                    return -1;
                }
                return Pages.IndexOf(selectPage);
            }
            set
            {
                if (value == SelectIndex)
                {
                    return;
                }
                // Unchanged indexes return early, and a null page from the collection is ignored.
                Page np = Pages[value];
                if (np == null)
                {
                    return;
                }
                SelectPage = np;
                // When the new selection lies outside the visible window, the window scrolls so
                // that it starts at that page.
                if (value > PageEnd || value < PageStart)
                {
                    PageStart = value;
                }
            }
        }

        /// <summary>
        /// 活动页面
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [DefaultValue(null)]
        [Browsable(false)]
        public Page SelectPage
        {
            get
            {
                return selectPage;
            }
            set
            {
                if (!Pages.Contains(value))
                {
                    return;
                }
                if (selectPage == value)
                {
                    return;
                }
                if (value!=null && !Pages.Contains(value))
                {
                    return;
                }
                // The event is raised before the switch, so handlers still see the old page as
                // SelectPage and SelectIndex; the arguments carry -1 for a null new page.
                SelectedPageChangeEventArgs ae = new SelectedPageChangeEventArgs(value, value == null ? -1 : Pages.IndexOf(value), SelectPage, SelectIndex);
                OnSelectedPageChange(ae);
                // Deselecting hides the old page, and selecting docks and shows the new one, so
                // only one page body is visible.
                if (selectPage != null)
                {
                    selectPage.Selected = false;
                }
                selectPage = value;
                if (selectPage != null)
                {
                    selectPage.Selected = true;
                }
                Invalidate();
            }
        }

        internal int ScrollBoundWidth
        {
            get
            {
                return scrollBoundWidth;
            }
        }

        internal int PageHeadGap
        {
            get
            {
                return pageHeadGap;
            }
        }
        #endregion

        #region 呈现

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.CompositingQuality = CompositingQuality.HighQuality;
            //绘制页眉
            int left = 0;
            PaintEventArgs ee = null;

            int end=Pages.Count - 1;
            // Heads are placed at successive left offsets, each one head width plus the gap
            // further on, starting from PageStart. With Width 400 the limit is 352: heads of the
            // default width 100 and gap 3 start at 0, 103 and 206, and a fourth at 309 would end
            // at 409. So with PageStart 0, end becomes 2.
            for (int i = PageStart; i < Pages.Count; i++)
            {
                if (left + Pages[i].PageHeadWidth > Width - ScrollBoundWidth)
                {
                    end = i - 1;
                    break;
                }
                PaintEventArgs pe = new PaintEventArgs(g,
                    new Rectangle(left, 0, Pages[i].PageHeadWidth, PageHeadHeight));
                left += Pages[i].PageHeadWidth + PageHeadGap;
                // The selected head's rectangle is held back and painted after the others; ee
                // stays null when the selected page is scrolled out of view.
                if (Pages[i] == SelectPage)
                {
                    ee = pe;
                }
                else
                    Pages[i].Draw(pe);
            }
            if (SelectPage != null && ee != null)
            {
                SelectPage.Draw(ee);
            }
            //绘制头部和边框等

            DrawBorder(g, ee);
            // PageEnd is only known after layout, so it is set at the end of each paint; its
            // setter may change the selection and invalidate, which schedules another paint.
            PageEnd = end;
        }

        /// <summary>
        /// 绘制边框
        /// </summary>
        private void DrawBorder(Graphics g, PaintEventArgs ee)
        {
            int left = 0;
            int width = 0;
            // With a visible selected head, the line along the bottom of the head row is split to
            // leave a gap under it, joining that head to the body. Without one, left and width
            // stay 0 and the line spans the full width.
            if (ee != null)
            {
                left = ee.ClipRectangle.X;
                width = ee.ClipRectangle.Width;
            }
            Pen p = new Pen(BorderColor);
            try
            {
                g.DrawPath(p, borderPath);
                g.DrawLine(p, 0, PageHeadHeight, left, PageHeadHeight);
                g.DrawLine(p, left + width, PageHeadHeight, Width, PageHeadHeight);
            }
            finally
            {
                p.Dispose();
            }

        }
        #endregion

        #region 交互


        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            MouseState state = MouseState.UnChange;

            // The selected head is tested first.
            if (SelectPage != null)
            {
                state = SelectPage.PageMouseMove(e);
            }

            for (int i = PageStart; i <= PageEnd; i++)
            {
                Page page = Pages[i];

                // When the running state says the pointer is still inside an already hovered head,
                // nothing has changed, so the handler returns without repainting.
                if (state == (MouseState.UnChange | MouseState.MouseEnter))
                {
                    return;
                }
                if (page == SelectPage)
                {
                    continue;
                }
                // Once any head, the selected one or an earlier one in this loop, reports
                // MouseEnter, each later non-selected visible head is told the mouse left.
                if ((state & MouseState.MouseEnter) == MouseState.MouseEnter)
                {
                    page.PageMouseLeave(e);
                    continue;
                }
                MouseState s = page.PageMouseMove(e);
                // A head's result replaces the running state while that state still has the
                // UnChange bit, or whenever the head reports MouseEnter.
                if ((state & MouseState.UnChange) == MouseState.UnChange || (s & MouseState.MouseEnter)==MouseState.MouseEnter)
                {
                    state = s;
                }
            }
            // Repaints only when some head's hover state flipped.
            if ((state & MouseState.Change) == MouseState.Change)
            {
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            foreach (Page page in Pages)
            {
                // Clears hover on every page, visible or not, then repaints.
                page.PageMouseLeave(null);
            }
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button!=MouseButtons.Left)
            {
                return;
            }

            // The first visible head that reports a click on a hovered, unselected head becomes
            // the selection.
            for (int i = PageStart; i <= PageEnd; i++)
            {
                if (pages[i].PageClick(e))
                {
                    SelectPage = pages[i];
                    return;
                }
            }
          
        }
        

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Enforces a minimum width of 200 and at least 100 pixels of body below the heads.
            // These assignments raise SizeChanged again, and the nested call finds the sizes
            // acceptable.
            if (Width < 200)
            {
                Width = 200;
            }
            if (Height < PageHeadHeight + 100)
            {
                Height = PageHeadHeight + 100;
            }
            // The border path and the button positions both depend on the size.
            ResetClient();
            InitializeScroll();
        }
        #endregion

        #region 内部方法
        private void ResetClient()
        {
            // The border path is built by ArcRegion.GetDownArcRegion from the area under the head
            // row.
            borderPath = ArcRegion.GetDownArcRegion(new Rectangle(0, PageHeadHeight, Width, Height - PageHeadHeight), Radius);
        }
        #endregion

        #region 事件处理
        private SelectedPageChangeEventHandler SelectedPageChangeEvent;

        /// <summary>
        /// 当SelectPage属性值即将变更时发生。
        /// </summary>
        public event SelectedPageChangeEventHandler SelectedPageChange
        {
            add
            {
                // Lock-free subscribe: reads the current delegate, combines it with the new
                // handler and stores the result with compare-exchange, retrying whenever another
                // thread replaced the field in between.
                SelectedPageChangeEventHandler eventHandler = this.SelectedPageChangeEvent;
                SelectedPageChangeEventHandler newEventHandler;
                do
                {
                    newEventHandler = eventHandler;
                    SelectedPageChangeEventHandler value2 = (SelectedPageChangeEventHandler)Delegate.Combine(newEventHandler, value);
                    eventHandler = Interlocked.CompareExchange<SelectedPageChangeEventHandler>(ref this.SelectedPageChangeEvent, value2, newEventHandler);
                }
                while (eventHandler != newEventHandler);
            }
            remove
            {
                // Same retry loop as add, using Delegate.Remove.
                SelectedPageChangeEventHandler eventHandler = this.SelectedPageChangeEvent;
                SelectedPageChangeEventHandler newEventHandler;
                do
                {
                    newEventHandler = eventHandler;
                    SelectedPageChangeEventHandler value2 = (SelectedPageChangeEventHandler)Delegate.Remove(newEventHandler, value);
                    eventHandler = Interlocked.CompareExchange<SelectedPageChangeEventHandler>(ref this.SelectedPageChangeEvent, value2, newEventHandler);
                }
                while (eventHandler != newEventHandler);
            }
        }

        /// <summary>
        /// 引发 SelectedPageChange 事件
        /// </summary>
        /// <param name="e">包含事件数据的 SelectedPageChangeEventArgs</param>
        protected virtual void OnSelectedPageChange(SelectedPageChangeEventArgs e)
        {
            if (this.SelectedPageChangeEvent != null)
            {
                this.SelectedPageChangeEvent(this, e);
            }
        } 
        #endregion
        private void rightScroll_Click(object sender, EventArgs e)
        {
            // Moves the visible window one head to the right unless the last page is already
            // visible; the next paint recomputes PageEnd from the head widths.
            if (Pages.Count>0 && PageEnd!=Pages.Count-1)
            {
                PageStart += 1;
                PageEnd += 1;
            }
        }

        private void leftScroll_Click(object sender, EventArgs e)
        {
            // Moves the window one head to the left unless it already starts at the first page.
            if (Pages.Count > 0 && PageStart > 0)
            {
                PageStart -= 1;
                PageEnd -= 1;
            }
        }
    }
}
