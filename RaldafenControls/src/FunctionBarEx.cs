/*
 * Implements a vertical function bar whose buttons form a tree of top-level FunctionButtonEx
 * items, each able to hold child buttons. Every button, at every depth, is parented directly to
 * the bar and placed in the bar's coordinates. The size and spacing setters push new dimensions
 * down the tree and then call ReLayout. ReLayout numbers every button depth-first, hides those
 * before ScrollIndex and those that no longer fit, and shows the up/down scroll buttons near the
 * bottom. Leaf buttons toggle between Normal and Active; the bar lets handlers veto a change,
 * resets every other Active button, and raises ButtonStatusChanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace Raldafen.Controls
{
	/// <summary>
	/// FunctionBarEx 的摘要说明。
	/// </summary>
	public class FunctionBarEx : Control, PpsLanguage.ILocalizationLayOut
	{
        #region 变量
        /// <summary>
        /// Created once in CreateScroll; afterwards the scroll setters and OnSizeChanged only move
        /// and resize them.
        /// </summary>
        private FunctionScrollButton upward;
        private FunctionScrollButton downward;
        /// <summary>
        /// With the constructor's 152-pixel width, a 138-pixel item is centred at Left (152 - 138)
        /// / 2 = 7.
        /// </summary>
        private int itemWidth = 138;
        private int itemHeight = 46;
        private int itemVerticalSpace = 24;
        private int childItemWidth = 138;
        private int childItemHeight = 46;
        private int childItemSpace = 0;
        private int scrollWidth = 40;
        private int scrollHeight = 40;
        private int scrollBottom = 10;
        /// <summary>
        /// Number of positions ScrollIndex moves per scroll-button click.
        /// </summary>
        private ushort scrollCount = 1;
        /// <summary>
        /// A flat depth-first position counting buttons at every level, so a parent's children take
        /// the indices right after it. LayoutCollection hides every button numbered below it.
        /// </summary>
        private int scrollIndex = 0;
        #endregion

        public FunctionBarEx()
		{
            // The order matters. Setting Size raises OnSizeChanged, which walks Items and moves
            // Upward and Downward, so both must already exist. The scroll positions computed in
            // CreateScroll are recomputed there.
            CreateScroll();

            items = new FunctionButtonExCollection(this);
            this.Size = new System.Drawing.Size(152, 632);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FunctionButtonExCollection Items
        {
            get { return items; }
        }
        /// <summary>
        /// Holds only top-level buttons. It is built with just the bar, while each button's child
        /// collection also receives that button.
        /// </summary>
        private FunctionButtonExCollection items = null;

        protected FunctionScrollButton Upward
        {
            get { return this.upward; }
        }

        protected FunctionScrollButton Downward
        {
            get { return this.downward; }
        }

        #region 属性

        /// <summary>
        /// 一级控件宽度
        /// </summary>
        [DefaultValue(138)]
        public int ItemWidth
        {
            get { return this.itemWidth; }
            set
            {
                if (this.itemWidth != value)
                {
                    this.itemWidth = value;
                    foreach (FunctionButtonEx fb in this.Items)
                    {
                        fb.Width = this.itemWidth;
                        // Only horizontal placement changes, so no ReLayout is needed; a bar
                        // narrower than the item pins it to Left 0.
                        fb.Left = this.Width > this.itemWidth ? (this.Width - this.itemWidth) / 2 : 0;
                    }
                }
            }
        }
        /// <summary>
        /// 一级控件高度
        /// </summary>
        [DefaultValue(46)]
        public int ItemHeight
        {
            get { return this.itemHeight; }
            set
            {
                if (this.itemHeight != value)
                {
                    this.itemHeight = value;
                    foreach (FunctionButtonEx fb in this.Items)
                    {
                        fb.Height = this.itemHeight;
                    }
                    // Vertical positions depend on button heights, so the whole tree is laid out
                    // again.
                    ReLayout();
                }
            }
        }
        /// <summary>
        /// 一级控件之间的间距
        /// </summary>
        [DefaultValue(24)]
        public int ItemVerticalSpace
        {
            get { return this.itemVerticalSpace; }
            set
            {
                if (this.itemVerticalSpace != value)
                {
                    this.itemVerticalSpace = value;
                    ReLayout();
                }
            }
        }
        /// <summary>
        /// 二级控件宽度
        /// </summary>
        [DefaultValue(138)]
        public int ChildItemWidth
        {
            get { return this.childItemWidth; }
            set
            {
                if (this.childItemWidth != value)
                {
                    this.childItemWidth = value;
                    // Width 152 with child width 120 gives childLeft 16. A result of 0 makes
                    // SetChildrenSize keep each child's current Left.
                    int childLeft = this.Width > this.childItemWidth ? (this.Width - this.childItemWidth) / 2 : 0;
                    foreach (FunctionButtonEx fb in this.Items)
                    {
                        // Height 0 tells SetChildrenSize to keep heights. The recursion reaches
                        // grandchildren too.
                        SetChildrenSize(fb.Items, value, 0, childLeft);
                    }
                }
            }
        }
        /// <summary>
        /// 二级控件高度
        /// </summary>
        [DefaultValue(46)]
        public int ChildItemHeight
        {
            get { return this.childItemHeight; }
            set
            {
                if (this.childItemHeight != value)
                {
                    this.childItemHeight = value;
                    foreach (FunctionButtonEx fb in this.Items)
                    {
                        SetChildrenSize(fb.Items, 0, value, 0);
                    }
                    ReLayout();
                }
            }
        }
        /// <summary>
        /// 二级控件之间的间距
        /// </summary>
        [DefaultValue(0)]
        public int ChildItemSpace
        {
            get { return this.childItemSpace; }
            set
            {
                if (this.childItemSpace != value)
                {
                    this.childItemSpace = value;
                    ReLayout();
                }
            }
        }
        /// <summary>
        /// 滚动按钮宽度
        /// </summary>
        [DefaultValue(40)]
        public int ScrollWidth
        {
            get { return this.scrollWidth; }
            set
            {
                if (this.scrollWidth != value)
                {
                    this.scrollWidth = value;

                    if (this.upward != null)
                    {
                        this.upward.Width = value;
                        this.downward.Width = value;
                        // If both buttons cannot sit side by side with room to spare, they are
                        // pinned to the left and right edges and may overlap.
                        if (value * 2 >= this.Width)
                        {
                            this.upward.Left = 0;
                            this.downward.Left = this.Width - value;
                        }
                        else
                        {
                            // Splits the spare width into three equal gaps (left, between, right):
                            // Width 152 with 40-pixel buttons gives gaps of 24.
                            int subWidth = (this.Width - 2 * value) / 3;
                            this.upward.Left = subWidth;
                            this.downward.Left = this.Width - value - subWidth;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 滚动按钮高度
        /// </summary>
        [DefaultValue(40)]
        public int ScrollHeight
        {
            get { return this.scrollHeight; }
            set
            {
                if (this.scrollHeight != value)
                {
                    this.scrollHeight = value;
                    if (this.upward != null)
                    {
                        this.upward.Height = value;
                        // Keeps the buttons bottom-aligned: 632 - 40 - 10 = 582. ReLayout follows
                        // because Upward.Top is the fit limit once the bar is scrolled.
                        this.upward.Top = this.Height - value - this.ScrollBottom;
                        this.downward.Height = value;
                        this.downward.Top = this.Height - value - this.ScrollBottom;

                        ReLayout();
                    }
                }
            }
        }
        /// <summary>
        /// 滚动按钮距离底部的高度
        /// </summary>
        [DefaultValue(10)]
        public int ScrollBottom
        {
            get { return this.scrollBottom; }
            set
            {
                if (this.scrollBottom != value)
                {
                    this.scrollBottom = value;
                    if (this.upward != null)
                    {
                        // Uses each button's current height, so only the bottom margin moves them.
                        this.upward.Top = this.Height - this.upward.Height - value;
                        this.downward.Top = this.Height - this.downward.Height - value;

                        ReLayout();
                    }
                }
            }
        }
        /// <summary>
        /// 每次滚动中滚动的行数
        /// </summary>
        [DefaultValue(1)]
        public ushort ScrollCount
        {
            get { return this.scrollCount; }
            // Not validated. A value of 0 makes clicks do nothing, since ScrollIndex ignores an
            // unchanged value.
            set { this.scrollCount = value; }
        }
        #endregion
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Top-level buttons are centred on their own width, while children all share one Left
            // derived from ChildItemWidth.
            int childLeft = this.Width > this.ChildItemWidth ? (this.Width - this.ChildItemWidth) / 2 : 0;
            foreach (FunctionButtonEx fb in this.Items)
            {
                if (this.Width > fb.Width)
                {
                    fb.Left = (this.Width - fb.Width) / 2;
                }
                else
                {
                    fb.Left = 0;
                }
                SetChildrenSize(fb.Items, 0, 0, childLeft);
            }
            // Shared top for both scroll buttons, measured up from the bottom edge by ScrollBottom
            // plus their height.
            int top = this.Height - this.ScrollBottom - this.ScrollHeight;
            // Here the gap is a third of Width minus both buttons. Width 152 and ScrollWidth 40 give
            // lefts of 24 and 88.
            this.Upward.Left = this.Width <= 2 * this.ScrollWidth ? 0 : (this.Width - 2 * this.ScrollWidth) / 3;
            this.Upward.Top = top;
            this.Downward.Left = this.Width <= 2 * this.ScrollWidth ? this.Width - this.ScrollWidth : this.Width - this.ScrollWidth - (this.Width - 2 * this.ScrollWidth) / 3;
            this.Downward.Top = top;

            // A new height moves the fit limit, so visibility must be recomputed.
            ReLayout();
        }

        #region 布局
        /// <summary>
        /// 当前显示的项的缩影
        /// </summary>
        [DefaultValue(0)]
        protected virtual int ScrollIndex
        {
            get { return this.scrollIndex; }
            set
            {
                // Negative values are dropped rather than clamped: from index 1 with ScrollCount
                // 2, clicking up gives -1 and nothing changes. There is no upper bound here; the
                // down button is disabled once the remaining buttons fit.
                if (this.scrollIndex != value && value >= 0)
                {
                    this.scrollIndex = value;
                    ReLayout();
                }
            }
        }
        /// <summary>
        /// 创建滚动按钮
        /// </summary>
        private void CreateScroll()
        {
            int top = this.Height - this.ScrollBottom - this.ScrollHeight;
            // The arguments are left, top, width, height and radius, in the same order as
            // FunctionScrollButton's constructor. These positions are overwritten when
            // OnSizeChanged runs.
            this.upward = new FunctionScrollButton(this.Width <= 2 * this.ScrollWidth ? 0 : (this.Width - this.ScrollWidth) / 3, top, this.ScrollWidth, this.ScrollHeight, 2);
            this.upward.Click -= new EventHandler(upward_Click);
            this.upward.Click += new EventHandler(upward_Click);
            // Both start hidden; ReLayout's call to DisplayScroll decides their visibility.
            this.upward.Visible = false;
            this.downward = new FunctionScrollButton(this.Width <= 2 * this.ScrollWidth ? this.Width - this.ScrollWidth : this.Width - this.ScrollWidth - (this.Width - this.ScrollWidth) / 3, top, this.ScrollWidth, this.ScrollHeight, 2);
            this.downward.Click -= new EventHandler(downward_Click);
            this.downward.Click += new EventHandler(downward_Click);
            this.downward.Visible = false;
            this.upward.Parent = this;
            this.downward.Parent = this;
        }
        /// <summary>
        /// 点击 向下按钮 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void downward_Click(object sender, EventArgs e)
        {
            // Moves further down the flat depth-first order; ReLayout runs through the ScrollIndex
            // setter.
            this.ScrollIndex += this.ScrollCount;
        }
        /// <summary>
        /// 点击 向上按钮 事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void upward_Click(object sender, EventArgs e)
        {
            this.ScrollIndex -= this.ScrollCount;
        }
        /// <summary>
        /// 显示/隐藏 向上向下按钮
        /// </summary>
        /// <param name="canUp"></param>
        /// <param name="canDown"></param>
        private void DisplayScroll(bool canUp, bool canDown)
        {
            // Both buttons appear whenever scrolling is possible in either direction. The
            // direction that is impossible stays visible but disabled.
            this.Upward.Visible = canUp || canDown;
            this.Upward.Enabled = canUp;
            this.Downward.Visible = canUp || canDown;
            this.Downward.Enabled = canDown;
        }

        /// <summary>
        /// Any argument of 0 means keep the child's current value. The recursion applies the same
        /// values to every descendant.
        /// </summary>
        private void SetChildrenSize(FunctionButtonExCollection children, int childWidth, int childHeight, int childLeft)
        {
            if (children == null || children.Count == 0)
            {
                return;
            }
            foreach (FunctionButtonEx child in children)
            {
                child.Width = childWidth == 0 ? child.Width : childWidth;
                child.Height = childHeight == 0 ? child.Height : childHeight;
                child.Left = childLeft == 0 ? child.Left : childLeft;
                SetChildrenSize(child.Items, childWidth, childHeight, childLeft);
            }
        }
        /// <summary>
        /// 布局
        /// </summary>
        internal void ReLayout()
        {
            // The first visible button sits ItemVerticalSpace below the top. The index starts at
            // -1 so the first button gets 0.
            int top = this.ItemVerticalSpace;
            int scrollIndex = -1;
            bool enoughSpace = true;
            LayoutCollection(this.Items, this.ItemVerticalSpace, ref scrollIndex, ref top, ref enoughSpace);

            // Up is possible only when scrolled past index 0; down only when some button did not
            // fit.
            DisplayScroll(this.ScrollIndex > 0, !enoughSpace);

            Invalidate();
        }

        /// <summary>
        /// Recursive layout pass. The index, the running top and the enoughSpace flag are passed by
        /// ref so that all levels share one counter and one cursor. Once enoughSpace turns false,
        /// every later button at any depth is hidden.
        /// </summary>
        private void LayoutCollection(FunctionButtonExCollection funcs, int verticalSpace, ref int index, ref int top, ref bool enoughSpace)
        {
            if (funcs == null || funcs.Count == 0)
            {
                return;
            }

            foreach (FunctionButtonEx fb in funcs)
            {
                index++;
                // Buttons before the scroll position are hidden without consuming vertical space.
                if (index < this.ScrollIndex || !enoughSpace)
                {
                    fb.Visible = false;
                }
                else
                {
                    // A button fits if its bottom plus one ItemVerticalSpace stays within the
                    // limit. Unscrolled, the limit is Height: with Height 632, 46-pixel items and
                    // 24-pixel spacing, tops 24, 94, … 514 all fit, which is 8 items. Scrolled,
                    // the limit is Upward.Top 582, and only 7 fit.
                    if (top + fb.Height + this.ItemVerticalSpace <= (this.ScrollIndex > 0 ? this.Upward.Top : this.Height))
                    {
                        fb.Visible = true;
                        fb.Top = top;
                        top += fb.Height;
                        // A button with children is followed by the smaller ChildItemSpace. A leaf
                        // gets the caller's spacing: ItemVerticalSpace at top level,
                        // ChildItemSpace among children.
                        top += fb.Items.Count > 0 ? this.ChildItemSpace : verticalSpace;
                    }
                    else
                    {
                        fb.Visible = false;
                        enoughSpace = false;
                        // The scroll buttons are about to appear, so the previous sibling (or that
                        // sibling's last direct child) is hidden if it would overlap them.
                        int findex = funcs.IndexOf(fb);
                        if (findex > 0)
                        {
                            FunctionButtonEx mfb = funcs[findex - 1];
                            if (mfb.Items.Count > 0)
                            {
                                mfb = mfb.Items[mfb.Items.Count - 1];
                            }
                            if (mfb.Top + mfb.Height + this.ItemVerticalSpace > this.Upward.Top)
                            {
                                mfb.Visible = false;
                            }
                        }
                    }
                }
                // Children are laid out right after their parent with ChildItemSpace, continuing
                // the shared index and top.
                LayoutCollection(fb.Items, this.ChildItemSpace, ref index, ref top, ref enoughSpace);

                // Widens the gap after a visible group back to a full ItemVerticalSpace. With the
                // defaults 24 and 0, the last child added 0, so 24 is added here.
                if (fb.Items.Count > 0 && funcs.Owner == null && fb.Items[fb.Items.Count - 1].Visible)
                {
                    top += (this.ItemVerticalSpace - this.ChildItemSpace);
                }

                // Space ran out inside this button's children, so the parent itself is hidden if
                // it reaches into the scroll buttons' area.
                if (fb.Visible && !enoughSpace)
                {
                    if (fb.Top + fb.Height + this.ItemVerticalSpace > this.Upward.Top)
                    {
                        fb.Visible = false;
                    }
                }
            }
        }
        #endregion


        /// <summary>
        /// 切换按钮状态前事件
        /// </summary>
        /// <param name="btn">当前按钮</param>
        /// <param name="e"></param>
        internal void BeforeChanging(FunctionButtonEx btn, CancelEventArgs e)
        {
            // Wraps the caller's CancelEventArgs so handlers also see which button is changing.
            FunctionButtonExChangingEventArgs ee = new FunctionButtonExChangingEventArgs(btn, e.Cancel);
            this.OnBeforeButtonStatusChanging(ee);
            // Copies the handler's decision back, letting a BeforeButtonStatusChanging handler
            // veto the change.
            e.Cancel = ee.Cancel;
        }

        /// <summary>
        /// 某个按钮的状态改变前
        /// </summary>
        public event EventHandler<FunctionButtonExChangingEventArgs> BeforeButtonStatusChanging;

        protected virtual void OnBeforeButtonStatusChanging(FunctionButtonExChangingEventArgs e)
        {
            if (this.BeforeButtonStatusChanging != null)
            {
                this.BeforeButtonStatusChanging(this, e);
            }
        }

        /// <summary>
        /// 按钮状态改变处理
        /// </summary>
        internal void StatusChanged(FunctionButtonEx btn)
        {
            // Resets the other Active buttons before raising the event, so handlers see the final
            // state.
            this.ClearAllActivedStatus(this.Items, btn);
            FunctionButtonExChangingEventArgs ee = new FunctionButtonExChangingEventArgs(btn, false);
            this.OnButtonStatusChanged(ee);
        }
        /// <summary>
        /// 将所有部分按钮的状态设为正常
        /// </summary>
        private void ClearAllActivedStatus(FunctionButtonExCollection coll, FunctionButtonEx btnCurrent)
        {
            if (coll == null || coll.Count == 0)
            {
                return;
            }
            foreach (FunctionButtonEx fb in coll)
            {
                // Skips the changing button by reference and searches every depth, so one Active
                // button anywhere in the tree is cleared.
                if (!object.ReferenceEquals(fb, btnCurrent) && fb.ButtonStatus == ButtonStatus.Active)
                {
                    // Uses SetStatusUnChanged rather than the ButtonStatus setter, which
                    // FunctionButtonEx routes back into StatusChanged.
                    fb.SetStatusUnChanged(ButtonStatus.Normal);
                }
                ClearAllActivedStatus(fb.Items, btnCurrent);
            }
        }
        /// <summary>
        /// 对象的某个按钮的状态改变后
        /// </summary>
        public event EventHandler<FunctionButtonExChangingEventArgs> ButtonStatusChanged;

        protected virtual void OnButtonStatusChanged(FunctionButtonExChangingEventArgs e)
        {
            if (this.ButtonStatusChanged != null)
            {
                this.ButtonStatusChanged(this, e);
            }
        }

        #region ILocalizationLayOut 成员

        protected DockStyle DefaultDockStyle
        {
            get { return m_defaultDockStyle; }
            set { m_defaultDockStyle = value; }
        }
        private DockStyle m_defaultDockStyle = DockStyle.None;

        protected override void OnDockChanged(EventArgs e)
        {
            // Captures the first non-None Dock as the default and never overwrites it afterwards.
            // When LocalizationLayOut changes Dock and this runs again, the original Left or Right
            // is still known.
            if (this.DefaultDockStyle == DockStyle.None)
                this.DefaultDockStyle = this.Dock;
            this.LocalizationLayOut();
        }

        public virtual void LocalizationLayOut()
        {
            // With no language features available, the Dock is left as it is.
            PpsLanguage.LanguageFeatures feature = PpsLanguage.LanguageConfig.GetCurrentLanguageFeatures();
            if (feature == null) return;
            // Right-to-left mirrors only Left and Right; other dock styles are kept.
            if (feature.LayoutMode == PpsLanguage.LayoutMode.RightToLeft)
            {
                if (this.DefaultDockStyle == DockStyle.Left) this.Dock = DockStyle.Right;
                if (this.DefaultDockStyle == DockStyle.Right) this.Dock = DockStyle.Left;
            }
            else this.Dock = this.DefaultDockStyle;
        }

        #endregion
	}

    /// <summary>
    /// A bar button that can hold child buttons. Only leaves, those with no children, respond to
    /// clicks and mouse status. Status changes are forwarded to the owning FunctionBarEx.
    /// </summary>
    public class FunctionButtonEx : VirtualImageButton
    {
        #region 构造方法
        internal FunctionButtonEx()
            : base(1, 1, 8, 8, 2)
        {
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="left"></param>
        /// <param name="top"></param>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="radius"></param>
        public FunctionButtonEx(int left, int top, int width, int height, int radius)
            : base(left, top, width, height, radius)
        { }
        #endregion

        #region 集合
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public FunctionButtonExCollection Items
        {
            get { return this.items; }
        }
        /// <summary>
        /// Stays null until Parent is first set to a different control.
        /// </summary>
        private FunctionButtonExCollection items;
        #endregion

        public override Control Parent
        {
            get
            {
                return base.Parent;
            }
            set
            {
                if (!object.ReferenceEquals(base.Parent, value))
                {
                    base.Parent = value;
                    // The cast requires the parent to be a FunctionBarEx. Each change to a
                    // different parent replaces the collection object.
                    this.items = new FunctionButtonExCollection((FunctionBarEx)value, this);
                }
            }
        }

        #region 重载父类方法

        protected override void OnClick(EventArgs e)
        {
            // A button with children ignores the click entirely, so group headers never become
            // Active.
            if (this.Items.Count > 0)
            {
                return;
            }
            base.OnClick(e);
            // Normal becomes Active; Active or any other status becomes Normal.
            if (this.ButtonStatus == ButtonStatus.Normal)
            {
                this.ButtonStatus = ButtonStatus.Active;
            }
            else
            {
                this.ButtonStatus = ButtonStatus.Normal;
            }
        }

        /// <summary>
        /// 不允许叶子节点以外的节点响应鼠标事件
        /// </summary>
        protected override MouseStatus MouseStatus
        {
            get
            {
                return base.MouseStatus;
            }
            set
            {
                if (this.Items.Count > 0)
                {
                    return;
                }
                base.MouseStatus = value;
            }
        }

        protected override void OnBeforeButtonStatusChanged(CancelEventArgs e)
        {
            // Lets the bar raise BeforeButtonStatusChanging; a handler setting Cancel is copied
            // back into e.
            if (this.Parent != null)
            {
                ((FunctionBarEx)Parent).BeforeChanging(this, e);
            }
        }

        /// <summary>
        /// The bar clears every other Active button and raises ButtonStatusChanged.
        /// </summary>
        protected override void OnButtonStatusChanged(EventArgs e)
        {
            if (this.Parent != null)
            {
                ((FunctionBarEx)Parent).StatusChanged(this);
            }
        }
        #endregion
    }

    /// <summary>
    /// Adds no behaviour; it gives the scroll buttons their own type, separate from the
    /// FunctionButtonEx items the bar lays out.
    /// </summary>
    public class FunctionScrollButton : VirtualImageButton
    {
        public FunctionScrollButton(int left, int top, int width, int height, int radius)
            : base(left, top, width, height, radius)
        { }
    }

    /// <summary>
    /// Carries the button being changed together with the inherited Cancel flag used for vetoing.
    /// </summary>
    public class FunctionButtonExChangingEventArgs : CancelEventArgs
    {
        #region 构造方法
        public FunctionButtonExChangingEventArgs(FunctionButtonEx changingButton, bool cancel)
            : base(cancel)
        {
            this.changingButton = changingButton;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 正在切换的按钮
        /// </summary>
        public FunctionButtonEx ChangingButton
        {
            get { return this.changingButton; }
        }
        #endregion

        #region 变量
        private FunctionButtonEx changingButton = null;
        #endregion
    }
}
