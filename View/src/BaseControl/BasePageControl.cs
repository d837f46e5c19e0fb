/*
 * Provides a collapsible page section for a profile editor: a title bar with a dot button, a
 * number and a title, a main content panel, a second panel that can replace it, and step-note
 * controls. Most lifecycle calls (setProfileDB, init, SetModelNumberInfo, notifyResourceChanged,
 * Save, checkParam, getHelpMap, NotifyApplyRowChange) find the child pages in whichever content
 * panel is visible and forward the call to them, so a whole tree of nested pages is driven from
 * its root. Height is computed from the visible children in upHeight. It is reapplied on resize
 * once OnLoad has run, on step-note or note changes, and on an explicit UpdateHeight. Collapsing
 * stores the current heights so expanding can restore them. Switching to the second panel hides
 * the main panel and the title until it is switched back, for example through EnableExist or
 * Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;
using View.EditProfileUI;
using Raldafen.SQLite;

namespace View.BaseControl
{
    /// <summary>
    /// BasePageControl实例化后，必须接受以下方法
    /// setProfileDB 设置DB句柄
    /// </summary>
    public partial class BasePageControl : PPSUserControl
    {

        /// <summary>
        /// These are public delegate fields rather than events, so an owner assigns or combines
        /// handlers directly, and a null field means no listener.
        /// </summary>
        public delegate void HeightChangeHandler(int height);
        public HeightChangeHandler HeightChange = null;

        public delegate void HelpChangeHandler(BasePageControl bc);
        public HelpChangeHandler HelpChange = null;

        public delegate void ButtonChangeHandler(List<string> buttonList);
        public ButtonChangeHandler ButtonChange = null;

        public delegate void ControlPanelVisibleChanged();
        /// <summary>
        /// Invoked when the title dot toggles the content, when a control is placed in the second
        /// panel, and when the second panel's visibility changes through setSecondPanelVisible or
        /// notifyControlPanelChanged.
        /// </summary>
        public ControlPanelVisibleChanged ControlPanelVisibleChangedHandler = null;

        public delegate void doSomethingEventHandler(string evt, string param);
        public doSomethingEventHandler BeforeEventHandler = null;
        public doSomethingEventHandler AfterEventHandler = null;

        // 全局统一风格初始化

        public static Color ActiveTitle = Color.FromArgb(25, 45, 114);
        /// <summary>
        /// These statics are shared by every instance. displayContent and hideContent read them
        /// when they switch the dot image and title colors, so changing one affects all pages from
        /// their next toggle.
        /// </summary>
        public static Color ActiveTitleBg = Color.FromArgb(239, 239, 239);
        public static Image ActiveImage = View.Properties.Resources.SubTitleDot;
        public static Color InactiveTitle = Color.FromArgb(211, 211, 211);
        public static Color InactiveTitleBg = Color.FromArgb(239, 239, 239);
        public static Image InactiveImage = View.Properties.Resources.SubTitleDot_disable;



        /// <summary>
        /// 初始化
        /// </summary>
        public BasePageControl()
        {
            // The designer layout must exist before initBasePage runs and before any member
            // touches panel_control or the title controls.
            InitializeComponent();
            initBasePage();
        }

        /// <summary>
        /// CheckForIllegalCrossThreadCalls is a static switch on Control, so setting it here
        /// applies to every control in the process, not only to this page.
        /// </summary>
        protected void initBasePage()
        {
            // 关闭线程安全检查
            // 当退出后点击标题控件时报出错误，点击标题控件没有任何意义，关闭线程安全检查
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            // DisposedEvent runs before base.Dispose, which marks the control disposed. Moving it
            // after the base call would stop the child pages from being disposed here. It disposes
            // child controls, so it runs only on an explicit Dispose, never from the finalizer.
            if (disposing && !base.IsDisposed)
            {
                DisposedEvent();
            }

            base.Dispose(disposing);
        }


        /// <summary>
        /// 用于释放子控件
        /// </summary>
        public override void DisposedEvent()
        {
            // The children are copied to a list before disposing, because disposing a child
            // removes it from the parent's collection, and iterating that collection directly
            // would skip items or throw.
            if (panel_control.Controls.Count > 0)
            {
                //Controls.Clear只是断绝了父子关系，而Controls[n].Dispose也释放掉了控件相关资源．
                //回收内存
                List<Control> cs = new List<Control>(panel_control.Controls.Cast<Control>());
                foreach (Control c in cs)
                {
                    c.Dispose();
                }
                panel_control.Controls.Clear();
            }

            // The second panel is emptied the same way, so a control placed there through
            // setSecondPanelControl is disposed along with the page.
            if (Panel_SecondControl.Controls.Count > 0)
            {
                //Controls.Clear只是断绝了父子关系，而Controls[n].Dispose也释放掉了控件相关资源．
                //回收内存
                List<Control> cs = new List<Control>(Panel_SecondControl.Controls.Cast<Control>());
                foreach (Control c in cs)
                {
                    c.Dispose();
                }
                Panel_SecondControl.Controls.Clear();
            }
        }

        /// <summary>
        /// This handler acts only while IsDisposed still reads false: it runs DisposedEvent and
        /// then empties both panels with the same copy-and-dispose pattern.
        /// </summary>
        protected void BasePageControl_Disposed(object sender, EventArgs e)
        {
            if (!this.IsDisposed)
            {
                DisposedEvent();

                if (panel_control.Controls.Count > 0)
                {
                    List<Control> cs = new List<Control>(panel_control.Controls.Cast<Control>());
                    foreach (Control c in cs)
                    {
                        c.Dispose();
                    }
                    panel_control.Controls.Clear();
                }

                if (Panel_SecondControl.Controls.Count > 0)
                {
                    List<Control> cs = new List<Control>(Panel_SecondControl.Controls.Cast<Control>());
                    foreach (Control c in cs)
                    {
                        c.Dispose();
                    }
                    Panel_SecondControl.Controls.Clear();
                }

            }
        }

     

        /// <summary>
        /// hideContent saves these heights and displayContent restores them. Both stay 0 until the
        /// first collapse, and displayContent reads them only after one has happened.
        /// </summary>
        private int m_orgHeight;
        private int m_orgControlHeight;

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // m_isLoad becomes true once and stays true, which opens the resize path in OnResize.
            if (!m_isLoad)
                m_isLoad = true;
        }

        /// <summary>
        /// Height is recalculated on resize only after a handle exists and OnLoad has run, so
        /// resizes during construction are ignored.
        /// </summary>
        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // 窗口改变大小时更新控件高度
            if (IsHandleCreated && m_isLoad)
                upHeight();
        }

        /// <summary>
        /// 外部调用更新UI高度
        /// </summary>
        public void UpdateHeight()
        {
            // Public entry to upHeight. A parent's upHeight calls it on each nested page before
            // summing that page's Height.
            upHeight();
        }

        /// <summary>
        /// 将页面的帮助信息添加到编辑控制器
        /// </summary>
        public void addFromHelp()
        {
            // Registers this page's help map, including all nested child pages, under the profile
            // database connection string. Nothing is registered before setProfileDB has supplied a
            // database.
            if (m_profileDB != null)
                EditProfileController.Instance().addFromHelp(m_profileDB.ConnectionString, getHelpMap());
        }

        /// <summary>
        /// 如果页面存在 m_exHeight 要加上该高度
        /// </summary>
        protected virtual void upHeight()
        {
            // A Fill-docked page is sized by its parent, so while AppStart is set no height is
            // computed for it.
            if ((Dock == DockStyle.Fill) && Profile.InitSet.AppStart)
                return;

            // The step-note and note controls refresh their own heights even when the content is
            // collapsed, because this happens before the collapse check below.
            if (StepNoteVisible)
                stepNoteControl_stepNote.updateHeight();

            if (NoteVisible)
                NoteControl.updateHeight();

            // A collapsed page keeps the title-only height that hideContent set.
            if (!m_ControlVisible)
                return;

            Raldafen.PPSLog.Log.debug("=======================================================");
            Raldafen.PPSLog.Log.debug("Update Height [{0}] Visible {1} Dock {2}", Name, Visible, Dock);
            int h = 0;
            // Worked example: a visible step note of 30, a title of 24 and two visible children of
            // 100 and 50 give 204, plus m_exHeight. When AppStart is not set, a Fill-docked child
            // counts as fillHeight(), which is 200 by default. Hidden children count as 0.
            foreach (Control c in panel_control.Controls)
            {
                if (c.Visible)
                {
                    // Nested pages are resized first, so the Height summed just below is already
                    // their new one.
                    if (c is BasePageControl)
                    {
                        (c as BasePageControl).UpdateHeight();
                    }
                    if (!Profile.InitSet.AppStart && c.Dock == DockStyle.Fill)
                        h += fillHeight();
                    else
                        h += c.Height;
                }
            }

            // The step note is counted by its Visible property rather than the StepNoteVisible
            // flag, so it adds height only while the control actually reads as visible.
            int height = (stepNoteControl_stepNote.Visible ? stepNoteControl_stepNote.Height : 0)
                +   (panel_title.Visible ? panel_title.Height : 0)
                +   h;

            Raldafen.PPSLog.Log.debug("Height {0}", height);
            // m_exHeight lets a derived page reserve room beyond the summed children.
            Height = height + m_exHeight;
        }

        
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint this window and all its descendants
                // bottom-to-top with double buffering, which reduces flicker when many nested
                // pages repaint.
                cp.ExStyle |= 0x02000000;      // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }


        /// <summary>
        /// Collects the child pages that the forwarding methods act on. It takes the direct
        /// children plus the children of any Panel one level down. Pages nested deeper are reached
        /// only through each child's own forwarding.
        /// </summary>
        private List<BasePageControl> getBasePageControlFromUI()
        {
            List<BasePageControl> bcList = new List<BasePageControl>();

            // Control.Visible also reads false while any ancestor is hidden. So the second panel
            // is searched both while it replaces the main panel and whenever this page itself is
            // not shown.
            System.Windows.Forms.Panel p = this.panel_control.Visible ? panel_control : Panel_SecondControl;


            if (p.Controls.Count > 0)
            {
                List<Control> cs = new List<Control>(p.Controls.Cast<Control>());
                foreach (Control c in cs)
                {
                    if (c is BasePageControl)
                    {
                        BasePageControl basePageControl = c as BasePageControl;
                        bcList.Add(basePageControl);
                    }
                    if (c is Panel && c.Controls.Count>0)
                    {
                        List<Control> panelControls = new List<Control>(c.Controls.Cast<Control>());
                        foreach (Control c1 in panelControls)
                        {
                            if (c1 is BasePageControl)
                            {
                                BasePageControl basePageControl = c1 as BasePageControl;
                                bcList.Add(basePageControl);
                            }
                        }
                    }
                }
            }

            return bcList;
        }

        #region  BasePageControl相关的公开的方法
        /// <summary>
        /// 设置Profile连接句柄
        /// </summary>
        /// <param name="profileDB"></param>
        public virtual void setProfileDB(SQLiteDataBase profileDB)
        {
            // The database is stored before forwarding, so this page can use it in addFromHelp and
            // updateModifyTime.
            m_profileDB = profileDB;
            List<BasePageControl> basePageControlList = getBasePageControlFromUI();

            foreach (BasePageControl basePageControl in basePageControlList)
                basePageControl.setProfileDB(m_profileDB);
        }

        /// <summary>
        /// 资源表 更新时的 通知
        /// </summary>
        public virtual void notifyResourceChanged(string ResourceDataTableName)
        {
            List<BasePageControl> basePageControlList = getBasePageControlFromUI();

            foreach (BasePageControl basePageControl in basePageControlList)
                basePageControl.notifyResourceChanged(ResourceDataTableName);
        }

        /// <summary>
        /// Profile加载完毕后，对页面控件的初始化操作
        /// </summary>
        public virtual void init()
        {
            List<BasePageControl> basePageControlList = getBasePageControlFromUI();

            foreach (BasePageControl basePageControl in basePageControlList)
                basePageControl.init();
        }

        /// <summary>
        /// 设置型号信息
        /// </summary>
        /// <param name="info"></param>
        public void SetModelNumberInfo(View.Profile.ModelNumberInfo info)
        {
            // The info is kept in m_modelNumberInfo for derived pages and then passed unchanged to
            // every child page.
            m_modelNumberInfo = info;

            List<BasePageControl> basePageControlList = getBasePageControlFromUI();

            foreach (BasePageControl basePageControl in basePageControlList)
                basePageControl.SetModelNumberInfo(info);
        }


        /// <summary>
        /// 保存所有子页面，任一失败则返回false
        /// </summary>
        /// <returns></returns>
        public virtual bool Save()
        {
            List<BasePageControl> basePageControlList = getBasePageControlFromUI();

            foreach (BasePageControl basePageControl in basePageControlList)
            {
                // Children are saved in collection order, and the first failure ends the loop:
                // later children are left unsaved and false is returned.
                if (!basePageControl.Save())
                    return false;
            }

            return true;
        }

        /// <summary>
        /// 输出的required列表，用于公开一些common的校验结果
        /// 不涉及那些具体程序类型的校验，那些由程序类型自己去handle
        /// </summary>
        /// <returns></returns>
        private static List<string> checkParamForProgram()
        {
            return null;
        }

        /// <summary>
        /// 派生类需要实现，来校验输入的有效性，检查不通过时，给出具体咋样的提示
        /// 
        /// 特别强调：
        /// 1. 所有的checkParam必需在此实现，其他地方不许引用
        /// 2. 检查不通过时，必需给出提示，不许为空
        /// 3. 函数输出的required, PromptInfo用法，译文参考
        /// 
        ///   if (!util.IsPositiveInteger(reqPageSize))
        ///   {
        ///       required.Add("{0}:" + PpsLanguage.Properties.LKeyU4.P_09_NotPositiveInteger);
        ///       required.Add(label_ReqPageSize.Text);
        ///   }
        /// </summary>
        /// <returns></returns>
        public virtual List<string> checkParam()
        {
            // Returns the first non-empty list from a child, in collection order, or null when
            // every child passes. Callers such as EnableExist treat null and an empty list alike
            // as no error.
            List<BasePageControl> basePageControlList = getBasePageControlFromUI();

            foreach (BasePageControl basePageControl in basePageControlList)
            {
                // checkParam跟自己关系不大
                basePageControl.ErrorProviderClear();

                // Each child's error markers are cleared just before that child is checked, so
                // only the children reached before a failure have theirs cleared.
                List<string> req = basePageControl.checkParam();
                if (req != null && req.Count > 0)
                {
                    return req;
                }
            }

            return null;
        }

        /// <summary>
        /// 退出时，检查是否可以退出
        /// </summary>
        /// <returns></returns>
        public virtual bool EnableExist(bool showSuccessInfo = false)
        {
            // The steps run in order: checkParam, then checkError, then Save. The first failing
            // step returns false, showing a prompt for checkParam and Save but none for
            // checkError, and leaves the second panel as it is.
            List<string> req = checkParam();
            if (req == null || req.Count == 0)
            {
                //退出前，再判断一次错误，以免checkParam修改有错
                if (!checkError())
                    return false;

                if (!Save())
                {
                    Raldafen.Controls.PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.P_21_SaveFailed);
                    return false;
                }
            }
            else
            {
                // Only the first entry of the list is passed to the prompt.
                Raldafen.Controls.PPSMessageBox.PromptInfo(req[0]);
                return false;
            }
            //编辑页面中，第三方数据提示 退出生效也要在此处理
            if (!showSuccessInfo && getSecondPanelVisible())
            {
                // The flag is cleared so the nested EnableExist sees no second panel and does not
                // recurse again; it checks and saves the same pages once more. The flag is set
                // back to true before setSecondPanelVisible(false), because that method returns
                // early when the flag already equals the requested value, and the main panel would
                // then stay hidden.
                m_secondControlVisible = false;
                bool ret = EnableExist();
                m_secondControlVisible = true;
                setSecondPanelVisible(false);
                return ret;
            }

            // With showSuccessInfo set, the second panel is closed after the success prompt here,
            // not through the nested call above.
            if (showSuccessInfo)
                Raldafen.Controls.PPSMessageBox.PromptSuccessByTime(PpsLanguage.Properties.LKeyU4.P_16_SaveSuccess);

            if (showSuccessInfo && getSecondPanelVisible())
                setSecondPanelVisible(false);

            return true;
        }

        /// <summary>
        /// 取消时关闭第二面板
        /// </summary>
        public virtual void Cancel()
        {
            // Closes the second panel without checking or saving the pages in it.
            if (getSecondPanelVisible())
                setSecondPanelVisible(false);
        }
        #endregion

        #region 图标变换
        /// <summary>
        /// Toggles between collapsed and expanded, then notifies the owner so it can lay out again.
        /// </summary>
        private void imageButton_point_Click(object sender, EventArgs e)
        {
            if (m_ControlVisible)
            {
                hideContent();
            }
            else
            {
                displayContent();
            }

            if (ControlPanelVisibleChangedHandler != null)
                ControlPanelVisibleChangedHandler();
        }

        /// <summary>
        /// Derived pages override this. getHelpMap adds an entry for the page itself only when both
        /// this value and HelpPage are non-empty.
        /// </summary>
        public virtual string TitleHelpLink
        {
            get
            {
                return string.Empty;
            }
        }

        public Label getTitleLabel()
        {
            return label_title;
        }
        /// <summary>
        /// 子类需要返回页面相应的帮助link
        /// </summary>
        public virtual string HelpPage
        {
            get
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Returns this page's HelpPage if it is set. Otherwise it returns the first non-empty
        /// HelpPage among the direct children of panel_control, and an empty string if there is
        /// none. Deeper pages and the second panel are not searched.
        /// </summary>
        public string getFirstHelpPage()
        {
            if (string.IsNullOrEmpty(HelpPage))
            {
                foreach (Control c in panel_control.Controls)
                {
                    if (c is BasePageControl)
                    {
                        if (!string.IsNullOrEmpty((c as BasePageControl).HelpPage))
                            return (c as BasePageControl).HelpPage;
                    }
                }
                return HelpPage;
            }
            else
                return HelpPage;
        }

        /// <summary>
        /// 派生类用于构建map的overriding函数
        /// 
        /// object MUST BE UI Control 
        /// 
        /// </summary>
        /// <returns></returns>
        protected virtual Dictionary<Object, string> createHelpKey()
        {
            return null;
        }

        /// <summary>
        /// Builds a map from UI controls to "HelpPage;key" strings. Example: HelpPage "p1" and a
        /// createHelpKey entry mapping a text box to "k2" give textBox -&gt; "p1;k2". createHelpKey
        /// entries are dropped when HelpPage is empty, and child maps are merged as they are.
        /// Dictionary.Add throws ArgumentException if the same control appears twice.
        /// </summary>
        public Dictionary<object, string> getHelpMap()
        {
            Dictionary<object, string> map = new Dictionary<object, string>();
            if (!string.IsNullOrEmpty(HelpPage) && !string.IsNullOrEmpty(TitleHelpLink))
                map.Add(this, HelpPage + ";" + TitleHelpLink);
            Dictionary<Object, string> mi = createHelpKey();
            if (!string.IsNullOrEmpty(HelpPage) && mi!=null && mi.Count > 0)
            {
                foreach (Object key in mi.Keys)
                {
                    map.Add(key, HelpPage + ";" + mi[key]);
                }
            }
            List<BasePageControl> basePageControlList = getBasePageControlFromUI();

            foreach (BasePageControl basePageControl in basePageControlList)
            {
                Dictionary<object, string> childList = basePageControl.getHelpMap();
                if (childList != null && childList.Count > 0)
                {
                    foreach (Object key in childList.Keys)
                    {
                        map.Add(key, childList[key]);
                    }
                }
            }

            return map;
        }


        /// <summary>
        /// 显示子页面
        /// </summary>
        public void displayContent()
        {
            // The restore happens only while collapsed, so repeated calls leave the sizes alone.
            if (!m_ControlVisible)
            {
                m_ControlVisible = true;
                panel_control.Size = new Size(panel_control.Width, m_orgControlHeight);
                imageButton_point.NormalImage = ActiveImage;
                imageButton_point.ActiveImage = ActiveImage;
                label_title.ForeColor = ActiveTitle;
                panel_title.BackColor = ActiveTitleBg;

                Size = new Size(Width, m_orgHeight);
            }

            // This block runs on every call, whether the state changed or not, and it sets the
            // final title background and the title and number colors.
            if (System.Windows.Forms.SystemInformation.HighContrast)
            {
                panel_title.BackColor = SystemColors.Control;
                label_title.ForeColor = SystemColors.ControlText;
                label_No.ForeColor = SystemColors.ControlText;
            }
            else
            {
                panel_title.BackColor = Color.FromArgb(239, 239, 239);
                label_title.ForeColor = Color.FromArgb(25, 45, 114);
                label_No.ForeColor = Color.FromArgb(218, 66, 29);
            }
        }

        /// <summary>
        /// 隐藏子页面
        /// </summary>
        public void hideContent()
        {
            if (m_ControlVisible)
            {
                m_ControlVisible = false;

                // The current heights are saved before collapsing so displayContent can return to
                // them. The page then shrinks to the title bar's height.
                m_orgHeight = Height;
                m_orgControlHeight = panel_control.Height;
                panel_control.Size = new Size(panel_control.Width, 0);
                imageButton_point.NormalImage = InactiveImage;
                imageButton_point.ActiveImage = InactiveImage;
                label_title.ForeColor = InactiveTitle;
                panel_title.BackColor = InactiveTitleBg;

                Size = new Size(Width, panel_title.Height);
            }

            if (System.Windows.Forms.SystemInformation.HighContrast)
            {
                panel_title.BackColor = SystemColors.Control;
                label_title.ForeColor = SystemColors.ControlText;
                label_No.ForeColor = SystemColors.ControlText;
            }
            else
            {
                panel_title.BackColor = Color.FromArgb(239, 239, 239);
                label_title.ForeColor = Color.FromArgb(25, 45, 114);
                label_No.ForeColor = Color.FromArgb(218, 66, 29);
            }
        }


        /// <summary>
        /// 显示并停靠子页面
        /// </summary>
        /// <param name="cr"></param>
        public static void showChildren(BasePageControl cr, DockStyle dockStyle=DockStyle.Top)
        {
            // A null page is ignored. Otherwise the page is expanded first, then docked and shown,
            // then focused.
            if (cr == null)
                return;

            cr.displayContent();
            cr.Dock = dockStyle;
            cr.Visible = true;
            cr.Focus();
        }

        public static void hideChildren(BasePageControl cr)
        {
            if (cr == null)
                return;

            cr.hideContent();
            cr.Visible = false;
        }
        #endregion

        public void setSecondPanelControl(BasePageControl cr)
        {
            // Any earlier second-panel content is disposed, not just removed, so it cannot be
            // shown again afterwards. This method does not make the panel visible;
            // setSecondPanelVisible(true) does that.
            cr.Dock = DockStyle.Fill;
            if (Panel_SecondControl.Controls.Count > 0)
            {
                List<Control> cs = new List<Control>(Panel_SecondControl.Controls.Cast<Control>());
                foreach (Control c in cs)
                {
                    c.Dispose();
                }
                Panel_SecondControl.Controls.Clear();
            }
            Panel_SecondControl.Controls.Add(cr);
            Panel_SecondControl.Dock = DockStyle.Fill;

            if (ControlPanelVisibleChangedHandler != null)
                ControlPanelVisibleChangedHandler();
        }

        /// <summary>
        /// Returns the second panel's first control only when it is a BasePageControl, and null
        /// otherwise.
        /// </summary>
        public BasePageControl getSecondPanelControl()
        {
            if (Panel_SecondControl.Controls.Count > 0)
            {
                if (Panel_SecondControl.Controls[0] is BasePageControl)
                    return Panel_SecondControl.Controls[0] as BasePageControl;
            }
            return null;
        }


        public void setSecondPanelVisible(bool value)
        {
            // 如果实际要切换的值已经切换到就不需要执行任何代码
            if (m_secondControlVisible == value)
                return;
            // Showing the second panel hides both the main panel and the title, and hiding it
            // shows both again.
            m_secondControlVisible = value;
            panel_control.Visible = !value;
            Panel_SecondControl.Visible = value;
            TitleVisible = !value;
            notifyControlPanelChanged();
        }

        public void notifyControlPanelChanged()
        {
            if (ControlPanelVisibleChangedHandler != null)
                ControlPanelVisibleChangedHandler();
        }

        public bool getSecondPanelVisible()
        {
            return m_secondControlVisible;
        }

        /// <summary>
        /// Reads and sets panel_title.Visible directly, so the getter also reads false while the
        /// page or an ancestor is hidden. SetTitleNo uses it to decide whether this page takes the
        /// first number, and setSecondPanelVisible overwrites it.
        /// </summary>
        [Localizable(true)]
        public bool TitleVisible
        {
            get
            {
                return panel_title.Visible;
            }
            set
            {
                panel_title.Visible = value;
            }
        }

        [Localizable(true)]
        public string Title
        {
            get
            {
                return label_title.Text;
            }
            set
            {
                label_title.Text = value;
            }
        }

        [Localizable(true)]
        public string TitleNo
        {
            get
            {
                return label_No.Text;
            }
            set
            {
                label_No.Text = value;
            }
        }

        /// <summary>
        /// Column 1 holds label_No. Its width is an absolute pixel value, 36 as set in
        /// InitializeComponent, and SetTitleNo resizes it to fit the number text.
        /// </summary>
        [Localizable(true)]
        public float TitleNoWidth
        {
            get
            {
                return tableLayoutPanel1.ColumnStyles[1].Width;
            }
            set
            {
                tableLayoutPanel1.ColumnStyles[1].Width = value;
            }
        }

        /// <summary>
        /// Refers to the control found by NoteControl. When there is none, the getter reads false
        /// and the setter does nothing.
        /// </summary>
        [Localizable(true)]
        public bool NoteVisible
        {
            get
            {
                if (NoteControl != null)
                {
                    return NoteControl.Visible;
                }
                else
                    return false;
            }
            set
            {
                if (NoteControl != null)
                {
                    NoteControl.Visible = value;
                }
            }  
        }

        [Localizable(true)]
        protected virtual StepNoteControl NoteControl
        {
            get
            {
                // Returns the first StepNoteControl among panel_all's direct children, then among
                // panel_control's. stepNoteControl_stepNote is a direct child of the page itself,
                // so it is never found here, which means StepNote and Note address different
                // controls.
                foreach (Control c in panel_all.Controls)
                {
                    if (c is StepNoteControl)
                        return c as StepNoteControl;
                }

                foreach (Control c in panel_control.Controls)
                {
                    if (c is StepNoteControl)
                        return c as StepNoteControl;
                }

                return null;
            }
        }

        [Localizable(true)]
        public string StepNote
        {
            get
            {
                return stepNoteControl_stepNote.Note;
            }
            set
            {
                // Height is recomputed after the text changes so the page follows the note's new
                // height.
                stepNoteControl_stepNote.Note = value;
                upHeight();
            }
        }

        [Localizable(true)]
        public bool StepNoteVisible
        {
            get
            {
                // Returns the stored flag, which keeps its set value even while the control's
                // Visible reads false because an ancestor is hidden. upHeight uses this flag to
                // decide whether to refresh the note's height.
                return m_StepNoteVisible;
            }
            set
            {
                m_StepNoteVisible = value;
                stepNoteControl_stepNote.Visible = value;
                upHeight();
            }
        }

        [Localizable(true)]
        public string Note
        {
            get
            {
                if (NoteControl != null)
                {
                    return NoteControl.Note;
                }
                else
                    return "";
            }
            set
            {
                // Null or empty values are ignored, so an existing note cannot be cleared through
                // this setter.
                if (NoteControl != null && !string.IsNullOrEmpty(value))
                {
                    NoteControl.Note = value;
                    upHeight();
                }
            }  
        }

        /// <summary>
        /// 除第一个PANEL的PANEL
        /// </summary>
        /// <returns></returns>
        public Control.ControlCollection MainControls()
        {
            // Returns the live collection, so adding or removing controls through it changes the
            // page directly.
            return panel_control.Controls;
        }

        public bool MainControlsVisible()
        {
            return panel_control.Visible;
        }

        /// <summary>
        /// 在保存前需要验证相关参数时返回false
        /// </summary>
        /// <returns></returns>
        public virtual bool checkError()
        {
            // By default this passes. EnableExist calls it after checkParam succeeds, and an
            // override that returns false makes EnableExist return false without a message.
            return true;
        }


        public virtual void setForResource()
        {
        }
        #region ApplyRowChangeEvent
        /// <summary>
        /// Set once by OnLoad. Until then OnResize skips upHeight.
        /// </summary>
        private bool m_isLoad = false;
        /// <summary>
        /// Added by upHeight to the computed height.
        /// </summary>
        protected int m_exHeight = 0;
        protected SQLiteDataBase m_profileDB = null;
        protected View.Profile.ModelNumberInfo m_modelNumberInfo = null;
        /// <summary>
        /// True while expanded. hideContent and displayContent flip it, and upHeight stops before
        /// summing the children while it is false.
        /// </summary>
        private bool m_ControlVisible = true;
        /// <summary>
        /// Tracks the second-panel state separately from Panel_SecondControl.Visible.
        /// setSecondPanelVisible compares against it, and EnableExist flips it for a moment.
        /// </summary>
        private bool m_secondControlVisible = false;
        private bool m_StepNoteVisible = false;
        public ApplyRowChangedHandler ApplyRowChangedEventHandler = null;
        public void BindResourceDataGridViewApplyEvent(PPSDataGridView dgv)
        {
            // Each call adds another subscription, so binding the same grid twice forwards each
            // change twice.
            dgv.ApplyRowChangedEventHandler += new ApplyRowChangedHandler(ApplyRowChanged);
        }
        /// <summary>
        /// Forwards a grid's row change to this page's owner. Unlike NotifyApplyRowChange, it is
        /// not passed down to child pages.
        /// </summary>
        public void ApplyRowChanged(string tabName, string PrimaryKey)
        {
            if (ApplyRowChangedEventHandler != null)
                ApplyRowChangedEventHandler(tabName, PrimaryKey);
        }
        /// <summary>
        /// 对第三方资源的影响
        /// </summary>
        public virtual void NotifyApplyRowChange(string tabName, string PrimaryKey)
        {
            List<BasePageControl> basePageControlList = getBasePageControlFromUI();

            foreach (BasePageControl basePageControl in basePageControlList)
                basePageControl.NotifyApplyRowChange(tabName, PrimaryKey);
        }

        #endregion

        #region 框架中Combox使用的helpers

        public void ApplyComboBoxControlValue(ComboBox c, string selectValue)
        {
            // A value is selected only when the data source is a List<NameValueVModel> holding an
            // item whose Value, as a string, equals selectValue. Otherwise the combo box is left
            // unchanged.
            var ds = c.DataSource as List<View.Common.NameValueVModel>;
            if (ds != null && ds.FindIndex(t => t.Value.ToString() == selectValue) > -1)
            {
                c.SelectedValue = selectValue;

                // The check is on this page's Parent, not the combo box's: when that parent is a
                // FoucePanel, it scrolls the combo box into view.
                if (Parent is FoucePanel)
                {
                    (Parent as FoucePanel).ScrollControlIntoViewEx(c);
                }
            }
        }
        #endregion


        #region 设备序号
        /// <summary>
        /// Numbers this page and its child pages as titleNo-n. Example: titleNo "3" with the title
        /// shown gives this page "3-1." and a width of 4*9+5 = 41 pixels, and the next child page
        /// found gets "3-2.". With the title hidden, the first child gets "3-1." instead.
        /// </summary>
        public void SetTitleNo(string titleNo)
        {        
            int subTitleNo = 1;
            if (TitleVisible)
            {
                string no = string.Format("{0}-{1}.", titleNo, subTitleNo);

                TitleNo = no;
                TitleNoWidth = (no.Length * 9) + 5;

                subTitleNo++;
            }

            // Children are walked from the highest index down to 0, and pages nested inside a
            // Panel child are numbered in the same pass.
            for (int i = panel_control.Controls.Count; i > 0; i--)
            {
                Control c = panel_control.Controls[i - 1];
                if (c is BasePageControl)
                {
                    BasePageControl bc = c as BasePageControl;
                    string no = string.Format("{0}-{1}.", titleNo, subTitleNo);
                    bc.TitleNo = no;
                    bc.TitleNoWidth = (no.Length * 9) + 5;
                    subTitleNo++;
                }

                if (c is Panel)
                {
                    bool needAdd = true;
                    // A Panel tagged "upHeight" groups its pages under one shared number. Every
                    // page in it gets the same value, and the counter advances once after the
                    // panel if it holds any page. Example: with the counter at 2 and two pages
                    // inside, both get "3-2." and the next page gets "3-3.".
                    if (c.Tag != null && c.Tag.ToString() == "upHeight")
                    {
                        needAdd = false;
                    }

                    for (int j = c.Controls.Count; j > 0; j--)
                    {
                        Control ctrl = c.Controls[j - 1];
                        if (ctrl is BasePageControl)
                        {
                            BasePageControl bc = ctrl as BasePageControl;
                            string no = string.Format("{0}-{1}.", titleNo, subTitleNo);
                            bc.TitleNo = no;
                            bc.TitleNoWidth = (no.Length * 9) + 5;

                            if (needAdd)
                            {
                                subTitleNo++;
                            }
                        }
                    }

                    if (!needAdd && c.Controls.OfType<BasePageControl>().Any())
                    {
                        subTitleNo++;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// 每次保存触发功能时调用
        /// </summary>
        public void updateModifyTime()
        {
            // Does nothing before setProfileDB.
            if(m_profileDB == null)
                return;

            // Only the first row's FinishDate is written, as local time in the given text format,
            // and then saved back to the profile database.
            DataTable dt =m_profileDB.GetTableByName("tabOrganization_New");
            if(dt != null && dt.Rows.Count >0)
            {
                dt.Rows[0]["FinishDate"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                m_profileDB.SaveDataTableEx(dt, false);

                //为了菜单使用
                View.Profile.ProfileInfo pfi = View.Profile.InitSet.Instance.AllProfileInfos.Find(t=>t.DBFileAbsolutePath == m_profileDB.ConnectionString);
                // The in-memory profile entry whose database path equals the connection string
                // gets the current time, and ProfileChange is raised with its Guid. When no entry
                // matches, only the database is updated.
                if(pfi!=null)
                {
                    pfi.FinishDate = DateTime.Now;
                    View.Profile.InitSet.ProfileChange(pfi.Guid);
                }
            }
        }


        /// <summary>
        /// 使全局的ERROR提示消失
        /// </summary>
        protected void ErrorProviderClear()
        {
            if (m_ErrorProvider != null)
                m_ErrorProvider.Clear();
        }

        /// <summary>
        /// 添加全局的ERROR提示
        /// </summary>
        protected void ErrorProviderAddError(Control control, string value)
        {
            // The ErrorProvider is created only when the first error is added, so
            // ErrorProviderClear does nothing before that.
            if (m_ErrorProvider == null)
                m_ErrorProvider = new ErrorProvider();
            m_ErrorProvider.SetError(control, value);
        }

        private ErrorProvider m_ErrorProvider = null;
        /// <summary>
        /// In high-contrast mode the title takes system colors, and otherwise the fixed palette.
        /// The change is then passed down through panel_control and through each control in the
        /// second panel.
        /// </summary>
        public override void SetHighContrast()
        {
            if (System.Windows.Forms.SystemInformation.HighContrast)
            {
                panel_title.BackColor = SystemColors.Control;
                label_title.ForeColor = SystemColors.ControlText;
                label_No.ForeColor = SystemColors.ControlText;
            }
            else
            {
                panel_title.BackColor = Color.FromArgb(239, 239, 239);
                label_title.ForeColor = Color.FromArgb(25, 45, 114);
                label_No.ForeColor = Color.FromArgb(218, 66, 29);
            }

            SetHighContrastCtrl(panel_control);

            if (Panel_SecondControl.Controls.Count > 0)
            {
                List<Control> cs = new List<Control>(Panel_SecondControl.Controls.Cast<Control>());
                foreach (Control c in cs)
                {
                    SetHighContrastCtrl(c);
                }
            }
        }

        /// <summary>
        /// Walks the control tree depth first. The first control on each branch that is a
        /// BaseHighContrastUserControl, PPSUserControl or PPSDataGridView gets SetHighContrast and
        /// handles its own children; any other control is descended into.
        /// </summary>
        private void SetHighContrastCtrl(Control ctrl)
        {
            if (ctrl == null) return;
            if (ctrl.Controls.Count > 0)
            {
                List<Control> cs = new List<Control>(ctrl.Controls.Cast<Control>());
                foreach (Control c in cs)
                {
                    if (c is BaseHighContrastUserControl)
                    {
                        BaseHighContrastUserControl base_ctrl = c as BaseHighContrastUserControl;
                        base_ctrl.SetHighContrast();
                    }
                    else if (c is PPSUserControl)
                    {
                        PPSUserControl ppe_base_ctrl = c as PPSUserControl;
                        ppe_base_ctrl.SetHighContrast();
                    }
                    else if (c is PPSDataGridView)
                    {
                        PPSDataGridView dgv = c as PPSDataGridView;
                        dgv.SetHighContrast();
                    }
                    else
                    {
                        SetHighContrastCtrl(c);
                    }
                }
            }

        }

        

        /// <summary>
        /// Right-aligns the panel's Button children in collection order, each at y = 2 with 5
        /// pixels between them. Example: a panel 300 wide with buttons 80 and 60 wide gives x =
        /// 220, then x = 300 - 60 - 85 = 155. With NeedButVisable set, hidden buttons are skipped
        /// and leave no gap.
        /// </summary>
        public static void UpdateControlPosition(FoucePanel Panl,bool NeedButVisable=false)
        {
            // 获得全部button（nav panel）
            List<Button> BtnList = new List<Button>();
            foreach(Control c in Panl.Controls)
            {
                if(c is Button)
                {
                    if(NeedButVisable)
                    {
                        if(c.Visible)
                            BtnList.Add(c as Button);
                    }
                    else
                    {
                        BtnList.Add(c as Button);
                    }
                }
            }

            int panelWidth = Panl.Size.Width;

            int xNext = 0;
            int xLoc;
            foreach (Button btn in BtnList)
            {
                xLoc = panelWidth - btn.Width - xNext;
                btn.Location = new Point(xLoc, 2);
                xNext += btn.Width+5;
            }
        }
        

        /// <summary>
        /// The height upHeight counts for a Fill-docked child when AppStart is not set. Derived
        /// pages override it to supply their own value.
        /// </summary>
        protected virtual int fillHeight()
        {
            return 200;
        }
    }
}
