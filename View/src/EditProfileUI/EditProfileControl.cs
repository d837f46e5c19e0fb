/*
 * Hosts a step-by-step profile editor. The step menu drives StartFunc, which swaps the single page
 * shown in the step panel. A resource panel can show a second page beside it, and an embedded
 * browser shows help HTML. One SQLite connection is opened in the connection constructor, handed
 * to every page it builds, and disposed in DisposedEvent. Help works through three maps from
 * control name to a "page;key" string, filled by bindHelpKey when a page starts: a click on a
 * bound child walks up at most six controls until a name matches, navigates the browser to that
 * page, then clicks the element whose id is the key once loading ends. Toolbar buttons and outside
 * callers act on whichever BasePageControl is first in the step panel.
 */
using Raldafen.PPSLog;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using Global;
using View.Profile;
using View.MenuBar;
using Raldafen.SQLite;
using View.BaseControl;
using System.Drawing;
using View.RadioReference;
using View.Zone;
using RadioReference.ServiceReference;
using View.GeneralSetting;
using View.FunctionListSetting;
using View.AddrBaseControl;

namespace View.EditProfileUI
{
    /// <summary>
    /// The MainFuncPageControl overrides (init, StartFunc, EnableExist, SetHighContrast) are the
    /// entry points for step switching, and init passes this instance to the StepMenuhandler it
    /// creates for the menu bar.
    /// </summary>
    public class EditProfileControl : MainFuncPageControl, IMainMenuParentHandler
    {
        /// <summary>
        /// 当前Profile
        /// </summary>
        protected SQLiteDataBase m_profileDB = null;

        // 当前选择的资源
        private string m_resource = "";

        // help windows 是否显示
        private bool m_helpVisible = true;

        /// <summary>
        /// Last path passed to setWebPage. An equal path skips navigation, and clearContent resets
        /// it to null so the next call always loads.
        /// </summary>
        private string m_path = null; // 当前help path

        /// <summary>
        /// True from the moment setWebPage starts a load until DocumentCompleted fires. While true,
        /// setHelpKey only stores the key instead of clicking into a half-loaded document.
        /// </summary>
        private bool m_isLoading = false; // help是否正在加载

        // help键值对
        private Dictionary<string, string> m_helpMap = new Dictionary<string, string>(); // help控件绑定

        /// <summary>
        /// Same format as m_helpMap, but for the page shown in the resource panel. It is rebuilt
        /// whenever setResourceWin loads a new resource page.
        /// </summary>
        private Dictionary<string, string> m_resourceHelpMap = new Dictionary<string, string>(); // resource help控件绑定

        /// <summary>
        /// Extra entries added by addFromHelpKey for controls on sub-forms of the current page.
        /// They accumulate until the next StartFunc clears them.
        /// </summary>
        private Dictionary<string, string> m_fromHelpMap = new Dictionary<string, string>(); // 从表格中绑定（如ZoneDescriptionControl）

        /// <summary>
        /// Element id waiting to be clicked. setHelpKey stores it, and DocumentCompleted replays it
        /// once the page has loaded.
        /// </summary>
        private string m_helpKey = "";

        /// <summary>
        /// Set only when the clicked sender is a TextBox. Otherwise it is reset to null, so
        /// DocumentCompleted never refocuses an unrelated control.
        /// </summary>
        private Control m_FocusedCtl = null;  // Textbox控件，IE控件会导致focuse现象，故保存控件，在完成IE跳转后，重新选中控件

        /// <summary>
        /// 销毁前的处理
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only non-null if designer code created it; the designer code here
            // never does, so this branch is normally skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // DisposedEvent runs only on an explicit Dispose, not on a finalizer pass, because it
            // touches other managed objects (the connection and the browser).
            if (disposing)
                DisposedEvent();
            base.Dispose(disposing);
        }
        // 销毁前的处理
        public override void DisposedEvent()
        {
            // Releases the profile connection this control opened in its constructor. The maps are
            // cleared and the browser is stopped before disposal so no pending load raises
            // DocumentCompleted afterwards.
            if (m_profileDB != null)
                m_profileDB.Dispose();
            m_helpMap.Clear();
            m_fromHelpMap.Clear();
            m_resourceHelpMap.Clear();
            webBrowser_help.Stop();
            webBrowser_help.Dispose();
        }
        /// <summary>
        /// get profile path
        /// </summary>
        /// <returns></returns>
        public String profilePath()
        {
            // init and btnExport_Click match this same ConnectionString against
            // ProfileInfo.DBFileAbsolutePath, so for a profile built with a path it is the value
            // used to find that profile.
            if (m_profileDB == null) return "";
            return m_profileDB.ConnectionString;
        }
        #region EditProfile
        /// <summary>
        /// 构造Profile工具的主控件，menue icon url title
        /// </summary>
        public EditProfileControl()
        {
            // Designer-only constructor: no connection or menu is set up, so methods that read
            // m_profileDB will fail on an instance built this way.
            InitializeComponent();
        }
        /// <summary>
        /// 构造Profile工具的主控件根据传入的参数（menue icon url title profile)
        /// </summary>
        public EditProfileControl(List<FuncMenuItem> menuList, 
            MenuStyle menuStype, 
            string profilePath)
        {
            // InitializeComponent must run first, because init uses menubar_step, and the
            // connection must exist before init, because init looks the profile up by its
            // connection string.
            InitializeComponent();

            // 初始化当前Profile，一个Profile对应一个SQLite连接
            m_profileDB = new SQLiteDataBase(profilePath);
            // 初始话Profile Tool
            init(menuList, menuStype);

            // resource更改视窗隐藏
            ShowHideResourceWin(false);
        }
        // 初始化
        public override void init(List<FuncMenuItem> menuList, MenuStyle menuStype)
        {
            // The handler is created before the model lookup so initModelNumberInfo has a target.
            // It is also what setResourceWin later reads ModelInfo from.
            m_stepHandler = new StepMenuhandler(this);

            //Profile信息
            ProfileInfo p = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
            // If no loaded profile matches this file, the model info is never set, and pages later
            // receive whatever ModelInfo the handler holds by default.
            if (p != null)
            {
                // 型号
                ModelNumberInfo modelInfo = InitSet.FindModelInfoInAllModel(p.Model);
                m_stepHandler.initModelNumberInfo(modelInfo);
            }

            // The menu is filled before selectFirst, so there is an item to select when the first
            // step starts.
            menubar_step.addMemuList(menuList, menuStype, m_stepHandler, true);
            menubar_step.selectFirst();
        }
        /// <summary>
        /// Program
        /// </summary>
        public void Program()
        {
            // Delegates to the menu bar's program action, the same step the toolbar's program
            // state is tied to through menubar_step.isProgram.
            menubar_step.programClick();
        }
        /// <summary>
        /// Menu
        /// </summary>
        /// <returns></returns>
        public MainMenu getMenu()
        {
            // Builds a View menu with two toggles that flip the resource and help panels through
            // the same methods as the close button and the step logic. The Help item has no
            // handler.
            MenuItem[] m = new MenuItem[2];
            MenuItem[] view = new MenuItem[2];
            view[0] = new MenuItem("Sesources Window", new EventHandler(ShowHideResourceWindow));
            view[1] = new MenuItem("Help Window", new EventHandler(ShowHideHelpWindow));
            m[0] = new MenuItem("View", view);
            m[1] = new MenuItem("Help");
            return new MainMenu(m);
        }
        /// <summary>
        /// 资源显视窗口可见
        /// </summary>
        public bool ResourceWinVisible()
        {
            // Reads the panel itself, so it reflects both the menu toggle and ShowHideResourceWin
            // calls made by code.
            return titlePanel_resource.Visible;
        }
        /// <summary>
        /// 设置资源视窗资源
        /// </summary>
        /// <param name="Resource"></param>
        public void setResourceWin(string Resource)
        {
            // When the name differs, the old resource page is disposed and a fresh one is built.
            // In either case the panel is made visible at the end.
            if (m_resource != Resource)
            {
                titlePanel_resource.Text = string.Format("{0} Resource", Resource);
                List<Control> controls;
                if (panel_resource.Controls.Count > 0)
                {
                    // The children are copied to a list first, because disposing a WinForms child
                    // removes it from its parent's Controls collection, which would break a
                    // foreach over that collection.
                    controls = new List<Control>(from t in panel_resource.Controls.Cast<Control>() select t);
                    foreach (Control t in controls)
                    {
                        t.Dispose();
                    }
                    panel_resource.Controls.Clear();
                }

                // The step control is cast with "as", so a resource whose control is not a
                // BasePageControl yields null, and the next line throws.
                BasePageControl control = StepMenuhandler.getProfileStepControl(Resource) as BasePageControl;
                // Title, database and model are set before init, so the page loads its data from
                // this profile and this model.
                control.TitleVisible = false; // 不显示title
                control.setProfileDB(m_profileDB);
                control.SetModelNumberInfo(m_stepHandler.ModelInfo);
                Dictionary<object, string> helpMap = control.getHelpMap();
                // The help page and key map are bound before init. The navigation starts
                // asynchronously while the page initialises.
                setWebPage(View.ResourcesDefine.PathsManagement.GetHelpHtmlPath() + control.getFirstHelpPage());
                bindResourceHelpKey(helpMap);
                control.init();
                // setForResource runs after init, so it adjusts an already loaded page for its
                // place in the side panel.
                control.setForResource();
                // 资源改变
                control.ApplyRowChangedEventHandler += ApplyRowChanged;
                control.Dock = DockStyle.Fill;
                if (SystemInformation.HighContrast)
                    control.SetHighContrast();
                panel_resource.Controls.Add(control);
            }

            ShowHideResourceWin(true);
        }
        /// <summary>
        /// 资源行值改变事件通知，实现在表ZoneDescription和主表Zone等值同步的关键
        /// </summary>
        /// <param name="tabName">表名</param>
        /// <param name="PrimaryKey">标识主键</param>
        public void ApplyRowChanged(string tabName, string PrimaryKey)
        {
            // Only the first child is considered, because StartFunc keeps exactly one page in
            // panel_step. A non-page control there ignores the notification.
            if (panel_step.Controls.Count > 0)
            {
                Control ctrl = panel_step.Controls[0];
                if (ctrl is BasePageControl)
                {
                    BasePageControl control = ctrl as BasePageControl;
                    control.NotifyApplyRowChange(tabName, PrimaryKey);
                }
            }
        }
        /// <summary>
        /// 资源显视窗口隐藏
        /// </summary>
        public void ShowHideResourceWin(bool show)
        {
            // The splitter is toggled with the panel, so a hidden resource panel leaves no empty
            // divider.
            titlePanel_resource.Visible = show;
            splitter2.Visible = show;
        }
        /// <summary>
        /// help显视窗口可见
        /// </summary>
        public bool HelpWinVisible()
        {
            return titlePanel_help.Visible;
        }
        /// <summary>
        /// help显视窗口隐藏
        /// </summary>
        public void ShowHideHelpWin(bool show)
        {
            // The preference is saved before any early return, so a step that blocks the change
            // now still uses the new value once its second panel opens.
            m_helpVisible = show;
            FuncMenuItem menuItem = menubar_step.getCurMenuItem();
            // On the zone/channel, detail and program steps, help follows the page's second panel.
            // When that panel is not visible, the toggle only updates m_helpVisible and leaves the
            // panels unchanged.
            if (menuItem != null
              && (menuItem.MenuItemId == StepMenuhandler.ZoneChannelStepId
               || menuItem.MenuItemId == StepMenuhandler.DetailStepId
               || menuItem.MenuItemId == StepMenuhandler.ProgramStepId))
            {
                if (panel_step.Controls.Count > 0)
                {
                    if (panel_step.Controls[0] is BasePageControl)
                    {
                        BasePageControl basePage = panel_step.Controls[0] as BasePageControl;
                        // 当显视第二窗口时，主窗口中help不变
                        if (!basePage.getSecondPanelVisible()) return;
                    }
                }
            }


            panel_help.Visible = show;
            splitter1.Visible = show;
        }
        #endregion
        #region Step
        // 启动某个功能
        public override bool StartFunc(FuncMenuItem fItem, Control ctrl)
        {
            // Single ampersands are doubled so the label shows them literally instead of treating
            // them as mnemonic markers; "Zone & Channel" becomes "Zone && Channel" and displays as
            // "Zone & Channel".
            label_title.Text = fItem.MenuDisplayStr.Replace("&","&&");
            imageButton_step.Text = fItem.ItemOrder;
            // 释放上一个助手对象绑定的助手控件
            clearFromHelpKey();
            List<Control> controls;
            // 释放主窗口
            if (panel_step.Controls.Count > 0)
            {
                // The list is copied before disposing, for the same reason as in setResourceWin:
                // disposal removes each child from panel_step.Controls.
                controls = new List<Control>(from t in panel_step.Controls.Cast<Control>() select t);
                foreach (Control t in controls)
                {
                    t.Dispose();
                }
                panel_step.Controls.Clear();
            }

            // 主窗口对象
            if (ctrl != null)
            {
                // 主窗口对象helper函数处理
                if (ctrl is BasePageControl)
                {
                    Log.debug("");
                    BasePageControl control = ctrl as BasePageControl;
                    // help外部界面
                    control.HelpChange += HelpChange;
                    control.ButtonChange += buttonChange;
                    control.ControlTitle = fItem.MenuDisplayStr;
                    control.SetTitleNo(fItem.ItemOrder);
                    // 绑定helper关键控件
                    control.setProfileDB(m_profileDB);
                    Dictionary<object, string> helpMap = control.getHelpMap();
                    setWebPage(View.ResourcesDefine.PathsManagement.GetHelpHtmlPath() + control.getFirstHelpPage());
                    bindHelpKey(helpMap);
                    // 初始化
                    control.init();
                    if (SystemInformation.HighContrast)
                        control.SetHighContrast();
                    // 第二窗口
                    if (fItem.MenuItemId == StepMenuhandler.ZoneChannelStepId
                       || fItem.MenuItemId == StepMenuhandler.DetailStepId
                       || fItem.MenuItemId == StepMenuhandler.ProgramStepId)
                    {
                        // These three steps start with help hidden.
                        // step_ControlPanelVisibleChanged then shows or hides it as the page's
                        // second panel opens and closes.
                        panel_help.Visible = false;
                        splitter1.Visible = false;
                        control.ControlPanelVisibleChangedHandler += step_ControlPanelVisibleChanged;
                    }
                    else
                    {
                        // Every other step simply applies the user's saved help preference.
                        panel_help.Visible = m_helpVisible;
                        splitter1.Visible = m_helpVisible;

                    }
                }
                // 主窗口控件放置
                ctrl.Dock = DockStyle.Fill;
                // Any control is hosted, page or not. Non-page controls just get no help binding,
                // and the toolbar falls back to its non-second-panel state.
                panel_step.Controls.Add(ctrl);
            }

            // The toolbar is refreshed after the new page is in place, because updateToolBar reads
            // panel_step.Controls[0] and the current menu item.
            updateToolBar();
            // The step switch always reports success.
            return true;
        }
        private void HelpChange(BasePageControl bc)
        {
            // Rebinds only the main map from the page's current map. Resource and from-map entries
            // are untouched.
            Dictionary<object, string> helpMap = bc.getHelpMap();
            bindHelpKey(helpMap);
        }
        // 第二窗口隐藏事件通知处理
        private void step_ControlPanelVisibleChanged()
        {
            // The toolbar updates first, so cancel and next reflect the new second-panel state
            // even when the host is not a BasePageControl.
            updateToolBar();

            if (panel_step.Controls.Count > 0)
            {
                if (panel_step.Controls[0] is BasePageControl)
                {
                    BasePageControl basePage = panel_step.Controls[0] as BasePageControl;
                    // When the second panel opens, help follows the saved preference and loads the
                    // second panel's first help page. The page's own key map is rebound, since the
                    // sub-panel's controls may now be part of it.
                    if (basePage.getSecondPanelVisible())
                    {
                        splitter1.Visible = m_helpVisible;
                        panel_help.Visible = m_helpVisible;

                        Dictionary<object, string> helpMap = basePage.getHelpMap();
                        setWebPage(View.ResourcesDefine.PathsManagement.GetHelpHtmlPath() + basePage.getSecondPanelControl().getFirstHelpPage());
                        bindHelpKey(helpMap);
                    }
                    else
                    {
                        // When the second panel closes, help is hidden again regardless of the
                        // preference, matching how StartFunc set up these steps.
                        panel_help.Visible = false;
                        splitter1.Visible = false;
                    }
                }
            }
        }
        // 当前控件的功能是否启动
        public override bool EnableExist(FuncMenuItem fItem)
        {
            // Leaving a step asks the page to EnableExist(false); only on success is its modify
            // time stamped. With no page, or a non-page control, leaving is always allowed.
            if (panel_step.Controls.Count > 0)
            {
                // 主窗口存在;
                Control control = panel_step.Controls[0];
                if (control is BasePageControl)
                {
                    BasePageControl page = control as BasePageControl;
                    bool b = page.EnableExist(false);
                    if (b)
                    {
                        page.updateModifyTime();
                    }
                    return b;
                }
            }
            return true;
        }
        #endregion
        #region Resource
        /// <summary>
        /// 隐藏或显示资源视窗
        /// </summary>
        private void ShowHideResourceWindow(object sender, EventArgs e)
        {
            // Toggles the current visibility. The same method backs the View menu item, and the
            // close button calls ShowHideResourceWin(false) directly.
            ShowHideResourceWin(!ResourceWinVisible());
        }
        /// <summary>
        /// 隐藏或显示helper视窗
        /// </summary>
        private void ShowHideHelpWindow(object sender, EventArgs e)
        {
            ShowHideHelpWin(!HelpWinVisible());
        }
        #endregion
        #region Help
        #region Page
        // webbrower加载完成事件通知
        private void m_webBrowser_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // The loading flag is cleared before setHelpKey, otherwise the stored key would only
            // be re-stored and never clicked.
            m_isLoading = false;
            // 不加延时，无法设心到正确的html位置，不知道问题具体出在哪一步
            GlobalFunction.ThreadDelay(50);
            // This replays the key that setHelpKey saved while the page was still loading.
            setHelpKey(m_helpKey);
            // IE加载完成后，再重新focuse到text控件
            if (m_FocusedCtl != null)
            {
                // The refocus runs only if the saved text box still reports focus. Toggling
                // Enabled and then calling Focus pulls keyboard input back from the browser, which
                // takes it while it loads.
                if (m_FocusedCtl.Focused)
                {
                    m_FocusedCtl.Enabled = false;
                    m_FocusedCtl.Enabled = true;
                    m_FocusedCtl.Focus();
                }
            }
        }

        public void clearContent()
        {
            // Clearing m_path means the next setWebPage call navigates even to the page that was
            // shown before.
            m_path = null;
            webBrowser_help.DocumentText = "<html><body>None</body></html>";
        }
        // 设置webbrower的page
        public void setWebPage(string path)
        {
            // An empty path is ignored entirely, leaving both the page and m_path unchanged.
            if (!string.IsNullOrEmpty(path))
            {               
                // When the path is the same, nothing reloads, and a following setHelpKey can click
                // at once because m_isLoading stays false.
                if (m_path != path)
                { 
                    // A missing file shows a placeholder document. Setting DocumentText also
                    // raises DocumentCompleted, so the loading flag below is cleared in both
                    // branches.
                    if (System.IO.File.Exists(path))
                    {
                        webBrowser_help.Navigate(path);
                    }
                    else
                    {
                        webBrowser_help.DocumentText = "<html><body>None</body></html>";
                    }
                    m_isLoading = true;

                }
                // The path is stored even when the file was missing, so asking again for the same
                // missing file does not reload the placeholder.
                m_path = path;
            }
           
        }
        #endregion
        #region Control
        // 设定helper的controlkey使得控件高亮显视
        private void setHelpKey(string key)
        {
            // An empty key returns early, so a pending key saved during a load is not wiped by a
            // caller with nothing to show.
            if (string.IsNullOrEmpty(key)) return;
            // The key is saved first. If a load is in progress, DocumentCompleted will call back
            // here with it.
            m_helpKey = key;
            if (!m_isLoading)
            {
                 ///  该函数语句等效于一句js 函数 htmlDocument.getElementById(key).click();
                 ///  是通过模拟js函数调用的方式进行的，也可以从JS的角度直接调用函数
                if ((!string.IsNullOrEmpty(key)))
                {
                    // The pending key is cleared before the click, so one request produces exactly
                    // one click even if the document completes again.
                    m_helpKey = "";
                    HtmlElement keyElement = webBrowser_help.Document.GetElementById(key);
                    // Ids that are not in the current help page are silently skipped.
                    if (keyElement != null) keyElement.InvokeMember("Click");
                }
            }
        }
        // helper 控件显视通知
        private bool showHelp(string ctrlName)
        {
            // setweb url helpkey
            // 获取当前helpKey
            List<string> helpKeyArry = null;
            // Maps are searched main, then resource, then from-map; the first map that holds the
            // name decides. For "page.html;key1", the browser goes to the help root plus
            // "page.html" and then clicks "key1". "a;b;c" splits into three parts and returns
            // false, so tryToShowHelp moves on to the parent.
            if (m_helpMap.ContainsKey(ctrlName))
            {
                helpKeyArry = m_helpMap[ctrlName].Split(';').ToList();
                if (helpKeyArry.Count != 2) return false;
            }
            else
                 if (m_resourceHelpMap.ContainsKey(ctrlName))
            {
                helpKeyArry = m_resourceHelpMap[ctrlName].Split(';').ToList();
                if (helpKeyArry.Count != 2) return false;
            }
            else
                   if (m_fromHelpMap.ContainsKey(ctrlName))
            {
                helpKeyArry = m_fromHelpMap[ctrlName].Split(';').ToList();
                if (helpKeyArry.Count != 2) return false;
            }
            else
            {
                return false;
            }
            // Navigation comes before setHelpKey, so when the file changes m_isLoading is already
            // true and the key waits for DocumentCompleted.
            setWebPage(View.ResourcesDefine.PathsManagement.GetHelpHtmlPath() + helpKeyArry[0]);
            // 设置HelpKey
            setHelpKey(helpKeyArry[1]);
            return true;
        }
        // controlt通用鼠标点击事件
        private void ctrl_MouseClick(object sender, EventArgs e)
        {
            // Only a TextBox is remembered for refocusing after the browser loads. Other senders
            // reset the remembered control.
            if (sender == null) return;
            Control ctrl = sender as Control;
            if (sender is System.Windows.Forms.TextBox)
                m_FocusedCtl = ctrl;
            else
                m_FocusedCtl = null;
            tryToShowHelp(ctrl, 0);
        }
        // datagridview通用鼠标点击事件
        private void CellClick(object sender, System.Windows.Forms.DataGridViewCellMouseEventArgs e)
        {
            if (sender == null) return;
            DataGridView datagrid = sender as DataGridView;
            // The column's Name is the map key, matching how DataGridViewColumn entries are
            // registered in bindHelpKey. Clicks with no valid column, such as a row header at
            // ColumnIndex -1, throw inside the try and are ignored.
            try
            {
                string colName = datagrid.Columns[e.ColumnIndex].Name;
                this.showHelp(colName);
            }
            catch (Exception)
            {
            }
        }

        // 通过控件和控件父窗体，设定helper界面
        private void tryToShowHelp(Control control, int level)
        {
            // The clicked control is tried at level 0, then up to five ancestors. For example, a
            // label inside a composite control inside a panel finds help at level 2 if only the
            // composite is registered.
            if (control == null) return;
            // 控件深度为6
            if (level == 6) return;
            string name = control.Name;
            if (!showHelp(name))
                tryToShowHelp(control.Parent, level + 1);
        }

        #endregion

        // 绑定helperkey到控件
        private void bindHelpKey(string ctrlName, string helpKey, ref Dictionary<string, string> helpMap)
        {
            // Adds a new entry or overwrites an existing one, so the last binding for a name wins.
            if (!helpMap.ContainsKey(ctrlName))
                helpMap.Add(ctrlName, helpKey);
            else
                helpMap[ctrlName] = helpKey;
        }
        /// <summary>
        /// Branches are tested in order and only the first match runs, so a type derived from an
        /// earlier-listed type is handled by the earlier branch. Unmatched types register nothing
        /// and get no click handler.
        /// </summary>
        private void bindHelpKey(object ctrl, string helpKey, ref Dictionary<string, string> helpMap)
        {
            if (ctrl is Label)
            {
                Label control = ctrl as Label;
                control.MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is Panel)
            {
                // A Panel is not registered itself; each child is bound with the panel's key,
                // recursively through nested panels.
                Panel control = ctrl as Panel;
                if (control.Controls.Count > 0)
                {
                    foreach (Control c in control.Controls)
                    {
                        bindHelpKey(c, helpKey, ref helpMap);
                    }
                }
            }
            else if (ctrl is TitleControl)
            {
                TitleControl control = ctrl as TitleControl;
                control.label_title.Click += this.ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is System.Windows.Forms.TextBox)
            {
                System.Windows.Forms.TextBox control = ctrl as System.Windows.Forms.TextBox;
                // Enter is used instead of a click, so tabbing into the box also shows its help.
                control.Enter += this.ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is System.Windows.Forms.CheckBox)
            {
                System.Windows.Forms.CheckBox control = ctrl as System.Windows.Forms.CheckBox;
                control.Click += this.ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is System.Windows.Forms.DataGridViewColumn)
            {
                System.Windows.Forms.DataGridViewColumn control = ctrl as System.Windows.Forms.DataGridViewColumn;
                // Many columns share one grid, so the handler is removed before it is added. This
                // keeps the grid at a single CellMouseDown subscription however many columns are
                // bound.
                control.DataGridView.CellMouseDown -= this.CellClick;
                control.DataGridView.CellMouseDown += this.CellClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is LableControl)
            {
                LableControl control = ctrl as LableControl;
                // Removing before adding keeps one subscription on this label if the same control
                // is bound again when a page rebinds its map.
                control.label_title.MouseClick -= ctrl_MouseClick;
                control.label_title.MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is ComboBoxControl)
            {
                ComboBoxControl control = ctrl as ComboBoxControl;
                control.label_title.MouseClick += ctrl_MouseClick;
                control.label_default.MouseClick += ctrl_MouseClick;
                control.ValueComboBox.MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is NumbericUpDownControl)
            {
                NumbericUpDownControl control = ctrl as NumbericUpDownControl;
                control.label_title.MouseClick += ctrl_MouseClick;
                control.label_default.MouseClick += ctrl_MouseClick;
                control.NumericUpDown.MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is CheckBoxControl)
            {
                CheckBoxControl control = ctrl as CheckBoxControl;
                control.label_title.MouseClick += ctrl_MouseClick;
                control.label_default.MouseClick += ctrl_MouseClick;
                control.ValueCheckBox.MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is ParameterComboBoxControl)
            {
                ParameterComboBoxControl control = ctrl as ParameterComboBoxControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.SettingComboBox.MouseClick += ctrl_MouseClick;
                // The setting panel is hooked as well, so clicks on the blank area around the
                // inner controls also bring up help.
                control.getSettingPannel().MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is ParameterCheckBoxControl)
            {
                ParameterCheckBoxControl control = ctrl as ParameterCheckBoxControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.SettingCheckBox.MouseClick += ctrl_MouseClick;
                control.getSettingPannel().MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is ParameterNumbericUpDownControl)
            {
                ParameterNumbericUpDownControl control = ctrl as ParameterNumbericUpDownControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.NumericUpDown.MouseClick += ctrl_MouseClick;
                control.getSettingPannel().MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is ParameterBaseControl)
            {
                ParameterBaseControl control = ctrl as ParameterBaseControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.SettingLabel.MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is ParameterTextBoxControl)
            {
                ParameterTextBoxControl control = ctrl as ParameterTextBoxControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.SettingTextBox.Enter += ctrl_MouseClick;
                control.getSettingPannel().MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is ParameterDigitAddrControl)
            {
                ParameterDigitAddrControl control = ctrl as ParameterDigitAddrControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.getSettingPannel().MouseClick += ctrl_MouseClick;
                control.NumericUpDown.MouseClick += ctrl_MouseClick;
                control.NumericUpDownHex.MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is ParameterButtonControl)
            {
                ParameterButtonControl control = ctrl as ParameterButtonControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.getSettingPannel().MouseClick += ctrl_MouseClick;
                // MouseDown is used on the button rather than a click, so help shows on press,
                // before any action the button's own click performs.
                control.SettingButton.MouseDown += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is ParameterOnOffControl)
            {
                ParameterOnOffControl control = ctrl as ParameterOnOffControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.getSettingPannel().MouseClick += ctrl_MouseClick;
                control.RadioButton(true).MouseClick += ctrl_MouseClick;
                control.RadioButton(false).MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is TimeControl)
            {
                TimeControl control = ctrl as TimeControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.getSettingPannel().MouseClick += ctrl_MouseClick;
                control.DateTimePicker.Enter += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is VolumeControl)
            {
                VolumeControl control = ctrl as VolumeControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.getSettingPannel().MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is WeekControl)
            {
                WeekControl control = ctrl as WeekControl;
                control.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                control.getSettingPannel().MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is SaControl)
            {
                SaControl control = ctrl as SaControl;
                // The three sub-combos, at indexes 0 to 2, each forward their clicks. Only the
                // outer control's name is registered, so tryToShowHelp finds it by walking up from
                // the inner control.
                for (int index = 0; index < 3; index++)
                {
                    ParameterComboBoxControl pComboControl = control.getComboBoxControl(index);
                    pComboControl.ParameterLabel.MouseClick += ctrl_MouseClick;
                    pComboControl.DefaultTextLabel.MouseClick += ctrl_MouseClick;
                    pComboControl.SettingComboBox.MouseClick += ctrl_MouseClick;
                    pComboControl.getSettingPannel().MouseClick += ctrl_MouseClick;
                }
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is BasePageControl)
            {
                BasePageControl control = ctrl as BasePageControl;
                // For an embedded page, only its title label is hooked, and it maps to the page's
                // own name.
                control.getTitleLabel().MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is FunctionControl)
            {
                FunctionControl control = ctrl as FunctionControl;
                // As with labels, removing before adding keeps the checkbox at a single
                // subscription across rebinds.
                control.getCheckBox().MouseClick -= ctrl_MouseClick;
                control.getCheckBox().MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is _2ToneAddrControl)
            {
                _2ToneAddrControl control = ctrl as _2ToneAddrControl;
                // Composite address controls hook the label and input of each sub-control by hand.
                // Their own names are not registered, so the lookup walks up to the composite's
                // name.
                control.comboBoxControl_toneType.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_toneType.SettingComboBox.MouseClick += ctrl_MouseClick;
                control.numbericUpDownControl_tone1.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.numbericUpDownControl_tone1.NumericUpDown.MouseClick += ctrl_MouseClick;
                control.numbericUpDownControl_tone2.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.numbericUpDownControl_tone2.NumericUpDown.MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is _5ToneAddrControl)
            {
                _5ToneAddrControl control = ctrl as _5ToneAddrControl;
                control.comboBoxControl_tone1.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone1.SettingComboBox.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone2.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone2.SettingComboBox.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone3.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone3.SettingComboBox.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone4.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone4.SettingComboBox.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone5.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone5.SettingComboBox.MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }
            else if (ctrl is SubToneAddrControl)
            {
                SubToneAddrControl control = ctrl as SubToneAddrControl;
                control.comboBoxControl_toneType.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_toneType.SettingComboBox.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone1.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone1.SettingComboBox.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone2.ParameterLabel.MouseClick += ctrl_MouseClick;
                control.comboBoxControl_tone2.SettingComboBox.MouseClick += ctrl_MouseClick;
                bindHelpKey(control.Name, helpKey, ref helpMap);
            }  
        }

        private void bindHelpKey(Dictionary<object, string> helpMap)
        {
            // The main map is rebuilt from scratch each time. Controls with an empty key are
            // skipped, and a null map leaves no main bindings at all.
            m_helpMap.Clear();
            if (helpMap != null)
            {
                foreach (object ctrl in helpMap.Keys)
                {
                    if (string.IsNullOrEmpty(helpMap[ctrl])) continue;
                    bindHelpKey(ctrl, helpMap[ctrl], ref m_helpMap);
                }
            }
        }

        private void bindResourceHelpKey(Dictionary<object, string> helpMap)
        {
            // Same rebuild as bindHelpKey, but into the resource map, so main-page and
            // resource-page bindings never overwrite each other.
            m_resourceHelpMap.Clear();
            if (helpMap != null)
            {
                foreach (object ctrl in helpMap.Keys)
                {
                    if (string.IsNullOrEmpty(helpMap[ctrl])) continue;
                    bindHelpKey(ctrl, helpMap[ctrl], ref m_resourceHelpMap);
                }
            }
        }

        private void clearFromHelpKey()
        {
            if (m_fromHelpMap.Count > 0)
                m_fromHelpMap.Clear();
        }

        /// <summary>
        /// 增加绑定到help的from界面下面控件，如zonedescription
        /// </summary>
        /// <param name="helpMap"></param>
        public void addFromHelpKey(Dictionary<object, string> helpMap)
        {
            // Unlike the other two binders, this one adds without clearing, so repeated calls from
            // sub-forms accumulate entries until StartFunc resets the from-map.
            if (helpMap != null)
            {
                foreach (object ctrl in helpMap.Keys)
                {
                    if (string.IsNullOrEmpty(helpMap[ctrl])) continue;
                    bindHelpKey(ctrl, helpMap[ctrl], ref m_fromHelpMap);
                }
            }
        }
        #endregion
        #region 工具条
        #region 工具条按钮事件
        private void toolBarImageButton_save_Click(object sender, EventArgs e)
        {
            
            // Saving calls EnableExist(true), whereas leaving a step calls EnableExist(false). The
            // modify time is stamped only when the page reports success.
            if (panel_step.Visible)
            {
                if (panel_step.Controls.Count > 0)
                {
                    Control ctrl = panel_step.Controls[0];
                    if (ctrl is BasePageControl)
                    {
                        BasePageControl control = ctrl as BasePageControl;
                        bool b = control.EnableExist(true);
                        if (b)
                        {
                            control.updateModifyTime();
                        }
                    }
                }
            }
        }
        
        private void toolBarImageButton_next_Click(object sender, EventArgs e)
        {
            // Advancing goes through the menu bar, which then drives StartFunc for the next step.
            menubar_step.GotoNextStep();
        }
        // 工具条视图转变
        private void updateToolBar()
        {
            FuncMenuItem curItem = menubar_step.getCurMenuItem();
            // Save shows on any non-program step other than detail. Program shows only on the
            // program step.
            toolBarImageButton_save.Visible = !menubar_step.isProgram() && curItem.MenuItemId != StepMenuhandler.DetailStepId;
            toolBarImageButton_program.Visible = menubar_step.isProgram();
            bool vis = false;
            if (panel_step.Controls.Count > 0)
            {
                if (panel_step.Controls[0] is BasePageControl)
                {
                    BasePageControl basePage = panel_step.Controls[0] as BasePageControl;
                    vis = basePage.getSecondPanelVisible();
                }
            }
            // While a page's second panel is open, cancel replaces next; for example, the detail
            // step with its sub-panel open shows cancel and hides save and next. Next is also
            // hidden on the last menu item.
            toolBarImageButton_cancel.Visible = vis;
            toolBarImageButton_next.Visible = !vis && !menubar_step.isSelectLastItem();

        }
        #endregion
        #endregion
        // 读写修改通知资源改变事件
        public void notifyResourceChanged(string ResourceDataTableName)
        {
            // Resource changes reach only the current main page, which decides by table name
            // whether to reload.
            if (panel_step.Controls.Count > 0)
            {
                Control ctrl = panel_step.Controls[0];
                if (ctrl is BasePageControl)
                {
                    BasePageControl control = ctrl as BasePageControl;
                    control.notifyResourceChanged(ResourceDataTableName);
                }
            }
        }
        // program
        private void toolBarImageButton_program_Click(object sender, EventArgs e)
        {
            // The programming flow receives the profile's connection string together with this
            // control as its owner.
            View.ProgramVersion.ProgramController.Program(m_profileDB.ConnectionString, this);
        }

        private void imageButton_ResourceClose_Click(object sender, EventArgs e)
        {
            ShowHideResourceWin(false);
        }
        // cancel
        private void toolBarImageButton_cancel_Click(object sender, EventArgs e)
        {
            // Cancel is forwarded to the page only while the step panel is visible and hosts a
            // page. It is the button updateToolBar shows while a second panel is open.
            if (panel_step.Visible)
            {
                if (panel_step.Controls.Count > 0)
                {
                    Control ctrl = panel_step.Controls[0];
                    if (ctrl is BasePageControl)
                    {
                        BasePageControl control = ctrl as BasePageControl;
                        control.Cancel();
                    }
                }
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            ProfileInfo p;
            // EnableExist runs first, so the current page gets the chance to commit or refuse
            // before export. The profile record is found by its file path to supply OrgName.
            if (EnableExist(null))
            {
                p = InitSet.Instance.AllProfileInfos.Find(t => t.DBFileAbsolutePath == m_profileDB.ConnectionString);
                ProfileTableControl.ExportOneProfile(m_profileDB.ConnectionString, p.OrgName, this);
            }
            
        }

        // button 改变（例如编程工具，载入和查看切换）
        private void buttonChange(List<String> buttonList)
        {
            // Only a ProgramView page can rename the program button, and only the first list entry
            // is used.
            if(panel_step.Visible)
            {
                if (panel_step.Controls.Count > 0)
                {
                    Control ctrl = panel_step.Controls[0];
                    if (ctrl is View.ProgramVersion.ProgramView)
                    {
                        toolBarImageButton_program.Text = buttonList[0];
                    }
                }

            }
        }
        // 高亮显视
        public override void SetHighContrast()
        {
            // The base styling runs first. The title and toolbar then switch between system
            // colours in high-contrast mode and their fixed defaults otherwise, and the change is
            // passed on to the current page.
            base.SetHighContrast();
            if (SystemInformation.HighContrast)
            {
                label_title.ForeColor = System.Drawing.SystemColors.WindowText;
                panel_toolBar.BackColor = System.Drawing.SystemColors.Window;
            }
            else
            {
                label_title.ForeColor = Color.FromArgb(235, 97, 0);
                panel_toolBar.BackColor = System.Drawing.Color.Black;
            }
            if (panel_step.Controls.Count > 0)
            {
                Control ctrl = panel_step.Controls[0];
                if (ctrl is BasePageControl)
                {
                    BasePageControl control = ctrl as BasePageControl;
                    control.SetHighContrast();
                }
            }
        }
        // 给按钮事件使用
        public void GoToStep(string StepText)
        {
            // Lets buttons inside pages jump to a step by its text through the menu bar.
            menubar_step.SetStepShow(StepText);
        }
                
        //处理集群资料
        #region RadioReference
        /// <summary>
        /// 保存trunk
        /// </summary>
        /// <param name="catGroupMap">cat channel</param>
        public void dealWithTrunking(int sid, Trs trs, 
            Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap, 
            Dictionary<TalkgroupCat, List<Talkgroup>> catGroupMap, 
            bool createZoneKnob, bool isTest = false)
        {
            // The current page must allow leaving before the import writes to the database. Once
            // the handler reports success, the page is re-initialised so it reloads the new
            // channels.
            if (!EnableExist(null)) return;
            if (RadioReferencehandler.dealWithTrunking(sid, trs, SiteFreqMap, catGroupMap, m_profileDB, createZoneKnob) )
            {
                // channel资源变更
                if (panel_step.Controls.Count > 0)
                {
                    Control ctrl = panel_step.Controls[0];
                    if (ctrl is BasePageControl)
                    {
                        BasePageControl control = ctrl as BasePageControl;
                        control.init();
                    }
                }
            }
        }
        //处理service
        /// <summary>
        /// 保存Agency
        /// </summary>
        /// <param name="freqList">已选择的频率列表</param>
        public void dealWithAgency(List<freq> freqList, bool createZoneKnob)
        {
            // Same gate-then-reload sequence as dealWithTrunking, used for selected service
            // frequencies.
            if (!EnableExist(null)) return;
            if (RadioReferencehandler.dealWithAgency(m_profileDB, freqList, createZoneKnob))
            {
                // channel资源变更
                if (panel_step.Controls.Count > 0)
                {
                    Control ctrl = panel_step.Controls[0];
                    if (ctrl is BasePageControl)
                    {
                        BasePageControl control = ctrl as BasePageControl;
                        control.init();
                    }
                }
            }      
        }
        #endregion

        #region 组件生成代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
           System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditProfileControl));
            this.panel_help = new Raldafen.Controls.FoucePanel();
            this.titlePanel_help = new Raldafen.Controls.TitlePanel();
            this.webBrowser_help = new System.Windows.Forms.WebBrowser();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel_main = new Raldafen.Controls.FoucePanel();
            this.titlePanel_step = new Raldafen.Controls.TitlePanel();
            this.label_title = new System.Windows.Forms.Label();
            this.imageButton_step = new Raldafen.Controls.ImageButton();
            this.panel_step = new Raldafen.Controls.FoucePanel();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.titlePanel_resource = new Raldafen.Controls.TitlePanel();
            this.imageButton_ResourceClose = new Raldafen.Controls.ImageButton();
            this.panel_resource = new Raldafen.Controls.FoucePanel();
            this.panel_all = new Raldafen.Controls.FoucePanel();
            this.panel_toolBar = new Raldafen.Controls.FoucePanel();
            this.btnExport = new Raldafen.Controls.ToolBarImageButton();
            this.toolBarImageButton_program = new Raldafen.Controls.ToolBarImageButton();
            this.toolBarImageButton_cancel = new Raldafen.Controls.ToolBarImageButton();
            this.toolBarImageButton_next = new Raldafen.Controls.ToolBarImageButton();
            this.toolBarImageButton_save = new Raldafen.Controls.ToolBarImageButton();
            this.panel_content.SuspendLayout();
            this.panel_help.SuspendLayout();
            this.titlePanel_help.SuspendLayout();
            this.panel_main.SuspendLayout();
            this.titlePanel_step.SuspendLayout();
            this.titlePanel_resource.SuspendLayout();
            this.panel_all.SuspendLayout();
            this.panel_toolBar.SuspendLayout();
            this.SuspendLayout();
            // 
            // menubar_step
            // 
            resources.ApplyResources(this.menubar_step, "menubar_step");
            // 
            // panel_content
            // 
            this.panel_content.Controls.Add(this.panel_all);
            this.panel_content.Controls.Add(this.panel_toolBar);
            resources.ApplyResources(this.panel_content, "panel_content");
            // 
            // panel_help
            // 
            this.panel_help.BackColor = System.Drawing.Color.Transparent;
            this.panel_help.Controls.Add(this.titlePanel_help);
            resources.ApplyResources(this.panel_help, "panel_help");
            this.panel_help.Name = "panel_help";
            // 
            // titlePanel_help
            // 
            this.titlePanel_help.BackColor = System.Drawing.Color.Transparent;
            this.titlePanel_help.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(174)))), ((int)(((byte)(104)))));
            this.titlePanel_help.Controls.Add(this.webBrowser_help);
            resources.ApplyResources(this.titlePanel_help, "titlePanel_help");
            this.titlePanel_help.ForeColor = System.Drawing.Color.White;
            this.titlePanel_help.LanguageKey = null;
            this.titlePanel_help.Name = "titlePanel_help";
            this.titlePanel_help.Radius = 1;
            this.titlePanel_help.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(174)))), ((int)(((byte)(104)))));
            this.titlePanel_help.TitleHeight = 28;
            // 
            // webBrowser_help
            // 
            resources.ApplyResources(this.webBrowser_help, "webBrowser_help");
            this.webBrowser_help.Name = "webBrowser_help";
            this.webBrowser_help.ScriptErrorsSuppressed = true;
            this.webBrowser_help.Url = new System.Uri("", System.UriKind.Relative);
            this.webBrowser_help.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.m_webBrowser_DocumentCompleted);
            // 
            // splitter1
            // 
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            // 
            // panel_main
            // 
            this.panel_main.Controls.Add(this.titlePanel_step);
            this.panel_main.Controls.Add(this.splitter2);
            this.panel_main.Controls.Add(this.titlePanel_resource);
            resources.ApplyResources(this.panel_main, "panel_main");
            this.panel_main.Name = "panel_main";
            // 
            // titlePanel_step
            // 
            this.titlePanel_step.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(20)))), ((int)(((byte)(174)))), ((int)(((byte)(104)))));
            this.titlePanel_step.Controls.Add(this.label_title);
            this.titlePanel_step.Controls.Add(this.imageButton_step);
            this.titlePanel_step.Controls.Add(this.panel_step);
            resources.ApplyResources(this.titlePanel_step, "titlePanel_step");
            this.titlePanel_step.ForeColor = System.Drawing.Color.White;
            this.titlePanel_step.LanguageKey = null;
            this.titlePanel_step.Name = "titlePanel_step";
            this.titlePanel_step.Radius = 1;
            this.titlePanel_step.TitleBackColor = System.Drawing.Color.Transparent;
            this.titlePanel_step.TitleHeight = 35;
            // 
            // label_title
            // 
            resources.ApplyResources(this.label_title, "label_title");
            this.label_title.BackColor = System.Drawing.Color.Transparent;
            this.label_title.ForeColor = System.Drawing.Color.FromArgb(235, 97, 0);
            this.label_title.Name = "label_title";
            // 
            // imageButton_step
            // 
            this.imageButton_step.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_step.ActiveImage = global::View.Properties.Resources.Title_Logo;
            this.imageButton_step.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.imageButton_step, "imageButton_step");
            this.imageButton_step.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.imageButton_step.ForeColor = System.Drawing.Color.White;
            this.imageButton_step.LanguageKey = null;
            this.imageButton_step.Name = "imageButton_step";
            this.imageButton_step.NormalImage = global::View.Properties.Resources.Title_Logo;
            this.imageButton_step.SetLocation = false;
            this.imageButton_step.TextCenter = true;
            this.imageButton_step.TextLeft = 5;
            this.imageButton_step.TextRightGap = 0;
            // 
            // panel_step
            // 
            resources.ApplyResources(this.panel_step, "panel_step");
            this.panel_step.Name = "panel_step";
            // 
            // splitter2
            // 
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            // 
            // titlePanel_resource
            // 
            this.titlePanel_resource.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(157)))), ((int)(((byte)(196)))));
            this.titlePanel_resource.Controls.Add(this.imageButton_ResourceClose);
            this.titlePanel_resource.Controls.Add(this.panel_resource);
            resources.ApplyResources(this.titlePanel_resource, "titlePanel_resource");
            this.titlePanel_resource.ForeColor = System.Drawing.Color.White;
            this.titlePanel_resource.LanguageKey = null;
            this.titlePanel_resource.Name = "titlePanel_resource";
            this.titlePanel_resource.TitleBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(49)))), ((int)(((byte)(157)))), ((int)(((byte)(196)))));
            this.titlePanel_resource.TitleHeight = 28;
            // 
            // imageButton_ResourceClose
            // 
            this.imageButton_ResourceClose.ActivedForeColor = System.Drawing.Color.White;
            this.imageButton_ResourceClose.ActiveImage = global::View.Properties.Resources.Close_16x16;
            resources.ApplyResources(this.imageButton_ResourceClose, "imageButton_ResourceClose");
            this.imageButton_ResourceClose.BackColor = System.Drawing.Color.Transparent;
            this.imageButton_ResourceClose.LanguageKey = null;
            this.imageButton_ResourceClose.Name = "imageButton_ResourceClose";
            this.imageButton_ResourceClose.NormalImage = global::View.Properties.Resources.Close_16x16;
            this.imageButton_ResourceClose.SetLocation = false;
            this.imageButton_ResourceClose.TextCenter = false;
            this.imageButton_ResourceClose.Click += new System.EventHandler(this.imageButton_ResourceClose_Click);
            // 
            // panel_resource
            // 
            resources.ApplyResources(this.panel_resource, "panel_resource");
            this.panel_resource.Name = "panel_resource";
            // 
            // panel_all
            // 
            this.panel_all.Controls.Add(this.panel_main);
            this.panel_all.Controls.Add(this.splitter1);
            this.panel_all.Controls.Add(this.panel_help);
            resources.ApplyResources(this.panel_all, "panel_all");
            this.panel_all.Name = "panel_all";
            // 
            // panel_toolBar
            // 
            this.panel_toolBar.BackColor = System.Drawing.Color.Black;
            this.panel_toolBar.Controls.Add(this.btnExport);
            this.panel_toolBar.Controls.Add(this.toolBarImageButton_program);
            this.panel_toolBar.Controls.Add(this.toolBarImageButton_cancel);
            this.panel_toolBar.Controls.Add(this.toolBarImageButton_next);
            this.panel_toolBar.Controls.Add(this.toolBarImageButton_save);
            resources.ApplyResources(this.panel_toolBar, "panel_toolBar");
            this.panel_toolBar.Name = "panel_toolBar";
            // 
            // btnExport
            // 
            this.btnExport.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExport.ActiveImage = global::View.Properties.Resources.Export;
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExport.DisableImage = global::View.Properties.Resources.Export_Disabled;
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.ForeColor = System.Drawing.Color.Black;
            this.btnExport.LanguageKey = null;
            this.btnExport.Name = "btnExport";
            this.btnExport.NormalImage = global::View.Properties.Resources.Export;
            this.btnExport.SetLocation = false;
            this.btnExport.TextCenter = false;
            this.btnExport.TextLeft = 37;
            this.btnExport.TextRightGap = 0;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // toolBarImageButton_program
            // 
            this.toolBarImageButton_program.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.toolBarImageButton_program.ActiveImage = global::View.Properties.Resources.NewBtnBurning;
            this.toolBarImageButton_program.BackColor = System.Drawing.Color.Transparent;
            this.toolBarImageButton_program.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.toolBarImageButton_program, "toolBarImageButton_program");
            this.toolBarImageButton_program.ForeColor = System.Drawing.Color.Black;
            this.toolBarImageButton_program.LanguageKey = null;
            this.toolBarImageButton_program.Name = "toolBarImageButton_program";
            this.toolBarImageButton_program.NormalImage = global::View.Properties.Resources.NewBtnBurning;
            this.toolBarImageButton_program.SetLocation = false;
            this.toolBarImageButton_program.TextCenter = false;
            this.toolBarImageButton_program.TextLeft = 37;
            this.toolBarImageButton_program.TextRightGap = 0;
            this.toolBarImageButton_program.Click += new System.EventHandler(this.toolBarImageButton_program_Click);
            // 
            // toolBarImageButton_cancel
            // 
            this.toolBarImageButton_cancel.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.toolBarImageButton_cancel.ActiveImage = global::View.Properties.Resources.NewCancel;
            this.toolBarImageButton_cancel.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolBarImageButton_cancel, "toolBarImageButton_cancel");
            this.toolBarImageButton_cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toolBarImageButton_cancel.ForeColor = System.Drawing.Color.Black;
            this.toolBarImageButton_cancel.LanguageKey = null;
            this.toolBarImageButton_cancel.Name = "toolBarImageButton_cancel";
            this.toolBarImageButton_cancel.NormalImage = global::View.Properties.Resources.NewCancel;
            this.toolBarImageButton_cancel.SetLocation = false;
            this.toolBarImageButton_cancel.TextCenter = false;
            this.toolBarImageButton_cancel.TextLeft = 45;
            this.toolBarImageButton_cancel.TextRightGap = 0;
            this.toolBarImageButton_cancel.Click += new System.EventHandler(this.toolBarImageButton_cancel_Click);
            // 
            // toolBarImageButton_next
            // 
            this.toolBarImageButton_next.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.toolBarImageButton_next.ActiveImage = global::View.Properties.Resources.NewNext;
            this.toolBarImageButton_next.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolBarImageButton_next, "toolBarImageButton_next");
            this.toolBarImageButton_next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toolBarImageButton_next.DisableImage = global::View.Properties.Resources.NewNext_Disabled;
            this.toolBarImageButton_next.ForeColor = System.Drawing.Color.Black;
            this.toolBarImageButton_next.LanguageKey = null;
            this.toolBarImageButton_next.Name = "toolBarImageButton_next";
            this.toolBarImageButton_next.NormalImage = global::View.Properties.Resources.NewNext;
            this.toolBarImageButton_next.SetLocation = false;
            this.toolBarImageButton_next.TextCenter = false;
            this.toolBarImageButton_next.TextLeft = 45;
            this.toolBarImageButton_next.TextRightGap = 0;
            this.toolBarImageButton_next.Click += new System.EventHandler(this.toolBarImageButton_next_Click);
            // 
            // toolBarImageButton_save
            // 
            this.toolBarImageButton_save.ActivedForeColor = System.Drawing.SystemColors.ControlText;
            this.toolBarImageButton_save.ActiveImage = global::View.Properties.Resources.NewSave;
            this.toolBarImageButton_save.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.toolBarImageButton_save, "toolBarImageButton_save");
            this.toolBarImageButton_save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.toolBarImageButton_save.ForeColor = System.Drawing.Color.Black;
            this.toolBarImageButton_save.LanguageKey = null;
            this.toolBarImageButton_save.Name = "toolBarImageButton_save";
            this.toolBarImageButton_save.NormalImage = global::View.Properties.Resources.NewSave;
            this.toolBarImageButton_save.SetLocation = false;
            this.toolBarImageButton_save.TextCenter = false;
            this.toolBarImageButton_save.TextLeft = 45;
            this.toolBarImageButton_save.TextRightGap = 0;
            this.toolBarImageButton_save.Click += new System.EventHandler(this.toolBarImageButton_save_Click);
            // 
            // EditProfileControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "EditProfileControl";
            this.panel_content.ResumeLayout(false);
            this.panel_help.ResumeLayout(false);
            this.titlePanel_help.ResumeLayout(false);
            this.panel_main.ResumeLayout(false);
            this.titlePanel_step.ResumeLayout(false);
            this.titlePanel_step.PerformLayout();
            this.titlePanel_resource.ResumeLayout(false);
            this.panel_all.ResumeLayout(false);
            this.panel_toolBar.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        #region 组件对象
        // 工具条
        private Raldafen.Controls.FoucePanel panel_toolBar;
        /// <summary>
        /// Shown and hidden together with splitter1 by ShowHideHelpWin, StartFunc and
        /// step_ControlPanelVisibleChanged.
        /// </summary>
        private Raldafen.Controls.FoucePanel panel_help;
        private Raldafen.Controls.TitlePanel titlePanel_help;
        private System.Windows.Forms.Splitter splitter1;
        private Raldafen.Controls.FoucePanel panel_main;
        private Raldafen.Controls.TitlePanel titlePanel_step;
        private System.Windows.Forms.Splitter splitter2;
        /// <summary>
        /// Its Visible value is what ResourceWinVisible reports, and it is always toggled together
        /// with splitter2.
        /// </summary>
        private Raldafen.Controls.TitlePanel titlePanel_resource;
        private Raldafen.Controls.FoucePanel panel_all;
        /// <summary>
        /// Holds at most one step page. Every method that forwards to "the current page" reads
        /// Controls[0] here.
        /// </summary>
        private Raldafen.Controls.FoucePanel panel_step;
        /// <summary>
        /// Holds the single page built by setResourceWin. That page's help keys live in
        /// m_resourceHelpMap.
        /// </summary>
        private Raldafen.Controls.FoucePanel panel_resource;
        /// <summary>
        /// Script errors are suppressed and DocumentCompleted is wired in InitializeComponent. That
        /// handler is where pending help keys are clicked and text-box focus is restored.
        /// </summary>
        private System.Windows.Forms.WebBrowser webBrowser_help;
        private Raldafen.Controls.ToolBarImageButton toolBarImageButton_save;
        private Raldafen.Controls.ToolBarImageButton toolBarImageButton_next;
        private Raldafen.Controls.ToolBarImageButton toolBarImageButton_program;
        private Raldafen.Controls.ImageButton imageButton_ResourceClose;
        private Raldafen.Controls.ToolBarImageButton toolBarImageButton_cancel;
        /// <summary>
        /// Public, so code outside this control can reach the step title, which StartFunc sets from
        /// the menu text and SetHighContrast recolours.
        /// </summary>
        public System.Windows.Forms.Label label_title;
        private Raldafen.Controls.ImageButton imageButton_step;
        private Raldafen.Controls.ToolBarImageButton btnExport;
        #endregion

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
