/*
 * Builds and runs a vertical, paged navigation bar of FunctionButtons. addMemuList turns a list of
 * FuncMenuItem into buttons and can append the designer's DetailReportAndProgram button, which
 * sits in its own panel_detail; it then shows the first page in panel_main. The selection is the
 * highlighted button. The status-change handlers ask the IMenuParentHandler, through EnableExist,
 * whether the current item may be left, and they call StartFunc on the newly highlighted item.
 * m_MenuList and m_FunctionList stay index-aligned. Page size, item count and page count are
 * recomputed from panel_main's height and panel_detail's visibility on each read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Properties;
using View.BaseControl;
namespace View.MenuBar
{
    #region 主界面导航条

    public partial class Menubar : BaseHighContrastUserControl
    {
        public Menubar()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Called from Dispose(true) in the designer part. It disposes every button still listed,
        /// including the reused detail button when it was added.
        /// </summary>
        protected virtual void DiposeEvent()
        {
            foreach (var item in m_FunctionList)
                item.Dispose();
            m_FunctionList.Clear();
        }
        #region 变量
        /// <summary>
        /// 菜单列表
        /// </summary>
        private List<FuncMenuItem> m_MenuList = null;

        /// <summary>
        /// 功能按钮列表
        /// </summary>
        List<FunctionButton> m_FunctionList = new List<FunctionButton>();
        /// <summary>
        /// Replaces the menu and starts at page 0. The list passed in is kept by reference, and the
        /// detail entry is appended to it when showDetailButton is true. The detail entry added by
        /// an earlier load is taken out of the old list first; the caller's entries are kept.
        /// </summary>
        public void addMemuList(List<FuncMenuItem> MenuList, MenuStyle menuStype, IMenuParentHandler menuParent, bool showDetailButton = false)
        {
            // Guarded because m_MenuList is null until the first load.
            if (m_MenuList != null)m_MenuList.Remove(DetailReportAndProgram.Tag as FuncMenuItem);
            // Must be set before creatFunctionBars, which appends the detail entry to m_MenuList
            // rather than to its parameter.
            m_MenuList = MenuList;
            m_MenuParenct = menuParent;
            creatFunctionBars(MenuList, menuStype, showDetailButton);
            // Only shows page 0; no button is highlighted here, so selection is left to
            // selectFirst or a click.
            displayFunctionPage(0);
        }
        /// <summary>
        /// 选中第一项
        /// </summary>
        public void selectFirst()
        {
            // Does nothing when no buttons were built.
            if (m_FunctionList != null && m_FunctionList.Count > 0)
                m_FunctionList[0].ButtonStatus = ButtonStatus.Highlight;
        }
        public void programClick()
        {
            // isProgram reads this highlight back.
            DetailReportAndProgram.ButtonStatus = ButtonStatus.Highlight;
        }
        /// <summary>
        /// 进入下一步骤
        /// </summary>
        public void GotoNextStep()
        {
            // With 5 pageable items and the current index at 4, the test 4 < 4 fails and nothing
            // happens. With nothing selected (-1), the test passes and the first button is
            // highlighted.
            if (m_curFuncIndex < m_FunctionListCount - 1)
            {
                m_FunctionList[m_curFuncIndex + 1].ButtonStatus = ButtonStatus.Highlight;
                // m_curFuncIndex is read again after the set, so it is the new index if the change
                // went through. With 3 per page on page 0, moving from 2 to 3 gives 3 >= 3, so
                // page 1 is shown.
                if (m_curFuncIndex >= m_onePageItemCount * (m_curPageIndex + 1))
                    displayFunctionPage(this.m_curPageIndex + 1);
            }
        }
        /// <summary>
        /// 是否选中最后一项
        /// </summary>
        /// <returns></returns>
        public bool isSelectLastItem()
        {
            // The highlighted detail button sits at index m_FunctionListCount, so it also counts
            // as last. With an empty list, -1 >= -1 returns true.
            return m_curFuncIndex >= m_FunctionListCount - 1;
        }
        /// <summary>
        /// 判断当前是否是编程菜单
        /// </summary>
        /// <returns></returns>
        public bool isProgram()
        {
            // True only while the detail button is the highlighted one.
            return DetailReportAndProgram.ButtonStatus == ButtonStatus.Highlight;
        }
        /// <summary>
        /// Builds the order label stored on each FuncMenuItem. D/E/G styles give "D1", "E2" and so
        /// on. The main menu gives letters counted from 'A' by index, so index 2 gives "C". Any
        /// other style outside MenuStyle_A..MenuStyle_I gives "1", "2" and so on.
        /// </summary>
        private string getItemOrder(MenuStyle menuStype, int fIndex)
        {
            if (menuStype == MenuStyle.MenuStyle_Number_D)
                return string.Format("D{0}",fIndex +1);
            else if (menuStype == MenuStyle.MenuStyle_Number_E)
                return string.Format("E{0}", fIndex + 1);
            else if (menuStype == MenuStyle.MenuStyle_Number_G)
                return string.Format("G{0}", fIndex + 1);
            else if (menuStype == MenuStyle.MenuStyle_MainMenu)
            {
                char ch = 'A';
                ch = (char)(ch + (ushort)fIndex);
                return string.Format("{0}", ch);
            }
            else if (menuStype >= MenuStyle.MenuStyle_A && menuStype <= MenuStyle.MenuStyle_I)
            {
                char ch = 'A';
                // The letter is the style's offset from MenuStyle_A added to 'A', followed by a
                // 1-based number: a style two after MenuStyle_A at index 0 gives "C1".
                ch = (char)(ch + (ushort)(menuStype - MenuStyle.MenuStyle_A + 0));
                return string.Format("{0}{1}", ch, (fIndex + 1));
            }
            else
                return (fIndex + 1).ToString();
        }
        /// <summary>
        /// 根据菜单列表，创建功能按钮
        /// </summary>
        private void creatFunctionBars(List<FuncMenuItem> MenuList, MenuStyle menuStype,bool showDetailButton)
        {
            //开始画按钮
            foreach (var oldBtn in m_FunctionList)
                if (oldBtn != DetailReportAndProgram)
                    oldBtn.Dispose();
            // Old buttons, except the designer's detail button, are disposed first. The detail
            // button is kept because it belongs to panel_detail and is reused.
            m_FunctionList.Clear();
            // iFIndex is the position in MenuList and keeps counting past the loop, so the detail
            // button gets the next label and title.
            int iFIndex = 0;
            FunctionButton funBtn;
            foreach (FuncMenuItem item in MenuList)
            {
                funBtn = new FunctionButton();
                funBtn.setStyle1();
                // Name carries the item ID; displayFunctionPage and panel_main_Resize match
                // buttons by Name.
                funBtn.Name = item.MenuItemId;
                funBtn.Text = item.MenuDisplayStr;
                // Writes the label back into the caller's item.
                item.ItemOrder = getItemOrder(menuStype, iFIndex);
                // Tag links the button back to its item; getCurMenuItem and ButtonStatusChanged
                // read it.
                funBtn.Tag = item;
                funBtn.Title = getTitle(menuStype, iFIndex);
                // The multi-character D/E/G titles get a 20-pixel bold Arial font.
                if (menuStype == MenuStyle.MenuStyle_Number_D || menuStype == MenuStyle.MenuStyle_Number_E || menuStype == MenuStyle.MenuStyle_Number_G)
                    funBtn.TitleFont = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
                            funBtn.NormalImage = getBitmap(menuStype, iFIndex, false);
                            funBtn.ActiveImage = getBitmap(menuStype, iFIndex, true);
                // Main-menu titles are black until active; every other case uses white.
                funBtn.NormalTitleColor = menuStype == MenuStyle.MenuStyle_MainMenu ? Color.Black : Color.White;
                funBtn.ActiveTitleColor = menuStype == MenuStyle.MenuStyle_MainMenu ? Color.White : Color.White;
                // Handlers are attached to new buttons every call. DetailReportAndProgram is
                // reused, so its handlers are detached before being attached again.
                funBtn.BeforeButtonStatusChanged += new System.ComponentModel.CancelEventHandler(BeforeButtonStatusChanged);
                funBtn.ButtonStatusChanged += new EventHandler(ButtonStatusChanged);
                m_FunctionList.Add(funBtn);
                iFIndex++;
            }
            // This visibility also decides whether m_FunctionListCount leaves out the last button.
            panel_detail.Visible = showDetailButton;
            if (showDetailButton)
            {
                // The entry reuses the designer button's Name and Text as its ID and display
                // string.
                FuncMenuItem detailITem = new FuncMenuItem(DetailReportAndProgram.Name, DetailReportAndProgram.Text);
                // Appended after the caller's items, matching the button's last place in
                // m_FunctionList, so both lists share indexes.
                m_MenuList.Add(detailITem);
                detailITem.ItemOrder = getItemOrder(menuStype, iFIndex);
                DetailReportAndProgram.setStyle1();
                DetailReportAndProgram.Title = getTitle(menuStype, iFIndex);
                if (menuStype == MenuStyle.MenuStyle_Number_D || menuStype == MenuStyle.MenuStyle_Number_E || menuStype == MenuStyle.MenuStyle_Number_G)
                    DetailReportAndProgram.TitleFont = new Font("Arial", 20, FontStyle.Bold, GraphicsUnit.Pixel);
                        DetailReportAndProgram.NormalImage = getBitmap(menuStype, iFIndex, false);
                        DetailReportAndProgram.ActiveImage = getBitmap(menuStype, iFIndex, true);
                DetailReportAndProgram.NormalTitleColor = menuStype == MenuStyle.MenuStyle_MainMenu ? Color.Black : Color.White;
                DetailReportAndProgram.ActiveTitleColor = menuStype == MenuStyle.MenuStyle_MainMenu ? Color.White : Color.White;
                DetailReportAndProgram.Tag = detailITem;
                // The detail button survives reloads, so its handlers are removed before being
                // added again. Removing a delegate that was never added does nothing, so the first
                // load works too.
                DetailReportAndProgram.BeforeButtonStatusChanged -= new System.ComponentModel.CancelEventHandler(BeforeButtonStatusChanged);
                DetailReportAndProgram.ButtonStatusChanged -= new EventHandler(ButtonStatusChanged);
                DetailReportAndProgram.BeforeButtonStatusChanged += new System.ComponentModel.CancelEventHandler(BeforeButtonStatusChanged);
                DetailReportAndProgram.ButtonStatusChanged += new EventHandler(ButtonStatusChanged);
                m_FunctionList.Add(DetailReportAndProgram);
            }
        }
        /// <summary>
        /// 显示功能按钮分页
        /// </summary>
        /// <param name="curPageIndex"></param>
        private void displayFunctionPage(int curPageIndex)
        {
            // Out-of-range pages are ignored, so the up button on page 0 and the down button on
            // the last page do nothing.
            if (curPageIndex < 0 || curPageIndex >= m_totalPageCount)
                return;
            m_curPageIndex = curPageIndex;
            // At the first and last page, the arrows switch to disabled images and the default
            // cursor.
            if (m_curPageIndex > 0)
            {
                upButton.NormalImage = Resources.Up_2;
                upButton.ActiveImage = Resources.Up_2;
                upButton.Cursor = Cursors.Hand;
            }
            else
            {
                upButton.NormalImage = Resources.Up_2_Disable;
                upButton.ActiveImage = Resources.Up_2_Disable;
                upButton.Cursor = Cursors.Default;
            }
            if (m_curPageIndex < m_totalPageCount - 1)
            {
                downButton.NormalImage = Resources.Down_2;
                downButton.ActiveImage = Resources.Down_2;
                downButton.Cursor = Cursors.Hand;
            }
            else
            {
                downButton.NormalImage = Resources.Down_2_disable;
                downButton.ActiveImage = Resources.Down_2_disable;
                downButton.Cursor = Cursors.Default;
            }
            // With 4 per page, page 1 covers indexes 4 to 7, cut short by m_FunctionListCount.
            int startIndex = m_onePageItemCount * m_curPageIndex;
            int endIndex = startIndex + m_onePageItemCount;
            // Clear only detaches the buttons from panel_main; they stay alive in m_FunctionList.
            panel_main.Controls.Clear();
            int yPoint = 0;
            for (int iIndex = startIndex; iIndex < endIndex && iIndex < m_FunctionListCount; iIndex++)
            {
                // The detail button lives in panel_detail and is never laid out here.
                if (m_FunctionList[iIndex].Name == DetailReportAndProgram.Name)
                    continue;
                panel_main.Controls.Add(m_FunctionList[iIndex]);
                // Buttons stack from the top; each is placed its own height plus MenuButtonSpace
                // below the previous one.
                m_FunctionList[iIndex].Location = new Point(FunctionButton.MenuButtonPointX, yPoint);
                yPoint += m_FunctionList[iIndex].Height + FunctionButton.MenuButtonSpace;
            }
        }
        private int m_onePageItemCount
        {
            get
            {
                int panelHeigth = panel_main.Height;
                // Counts whole MenuButtonHeight rows in panel_main, adds one more when the
                // leftover height is at least ValidMenuButtonHeight, and never returns less than
                // 1. A panel 2.5 rows tall gives 2, or 3 if the half row reaches
                // ValidMenuButtonHeight.
                int onePageItemCount = (int)System.Math.Floor(Convert.ToDecimal(panelHeigth) / FunctionButton.MenuButtonHeight);
                if (panelHeigth - (onePageItemCount * FunctionButton.MenuButtonHeight) >= FunctionButton.ValidMenuButtonHeight)
                {
                    onePageItemCount++;
                }
                if (onePageItemCount < 1)
                    onePageItemCount = 1;
                return onePageItemCount;
            }
        }
        /// <summary>
        /// Number of pageable buttons. When the detail button is shown, it is last in the list and
        /// is left out.
        /// </summary>
        private int m_FunctionListCount
        {
            get
            {
                if (m_FunctionList != null)
                    if (panel_detail.Visible)
                        return m_FunctionList.Count - 1;
                    else
                        return m_FunctionList.Count;
                else
                    return 0;
            }
        }
        private int m_totalPageCount
        {
            get
            {
                // Ceiling division with at least one page: 7 buttons at 3 per page give 2 + 1 = 3
                // pages.
                return m_FunctionListCount == 0 ? 1 : m_FunctionListCount / m_onePageItemCount + (m_FunctionListCount % m_onePageItemCount > 0 ? 1 : 0);
            }
        }
        /// <summary>
        /// Index of the first highlighted button in m_FunctionList, or -1. It can equal
        /// m_FunctionListCount when the detail button is highlighted.
        /// </summary>
        private int m_curFuncIndex
        {
            get
            {
                if (m_FunctionList == null || m_FunctionListCount == 0) return -1;
                int i = 0;
                foreach (var item in m_FunctionList)
                {
                    if (item.ButtonStatus == ButtonStatus.Highlight)
                        return i;
                    i++;
                }
                return -1;
            }
        }
        /// <summary>
        /// 获取当前选中的菜单
        /// </summary>
        /// <returns></returns>
        public FuncMenuItem getCurMenuItem()
        {
            // Returns the Tag item of the first highlighted button, or null when none is
            // highlighted.
            foreach (var item in m_FunctionList)
            {
                if (item.ButtonStatus == ButtonStatus.Highlight)
                    return item.Tag as FuncMenuItem;
            }
            return null;
        }
        /// <summary>
        /// Runs before a button's status changes. Only a button that is currently Normal, that is
        /// one about to be selected, is checked.
        /// </summary>
        void BeforeButtonStatusChanged(object sender, System.ComponentModel.CancelEventArgs e)
        {
            FunctionButton btn = sender as FunctionButton;
            bool cancel = false;
            if (btn != null && btn.ButtonStatus == ButtonStatus.Normal)
            {
                int iOldSelIndex = m_curFuncIndex;
                if (m_MenuParenct != null)
                {
                    FuncMenuItem oldItem = null;
                    // m_MenuList is indexed with the button index; this works because both lists
                    // are built in the same order.
                    if (iOldSelIndex > -1)
                        oldItem = m_MenuList[iOldSelIndex];
                    // The parent may refuse to leave the current item, which is passed as null
                    // when nothing is selected. The change is then cancelled and the old highlight
                    // stays.
                    if (!m_MenuParenct.EnableExist(oldItem))
                        cancel = true;
                }
                if (!cancel)
                    if (iOldSelIndex > -1)
                        m_FunctionList[iOldSelIndex].ButtonStatus = ButtonStatus.Normal;
            }
            e.Cancel = cancel;
        }
        private IMenuParentHandler m_MenuParenct = null;
        /// <summary>
        /// 当前页导航数
        /// </summary>
        private int m_curPageIndex = 0;
        void ButtonStatusChanged(object sender, EventArgs e)
        {
            FunctionButton btn = sender as FunctionButton;
            // Only a change into Highlight starts the item's function on the parent.
            if ((btn != null && btn.ButtonStatus == ButtonStatus.Highlight))
            {
                if (m_MenuParenct != null)
                {
                    m_MenuParenct.StartFunc((FuncMenuItem)btn.Tag);
                }
            }
        }

        /// <summary>
        /// Title drawn on a button, built like getItemOrder, except that MenuStyle_Number gives
        /// "1", "2" and so on, and any style not handled above takes the letter-plus-number path.
        /// </summary>
        private string getTitle(MenuStyle menuStype,int index)
        {
           
            if (menuStype == MenuStyle.MenuStyle_MainMenu)
            {
                char ch = 'A';
                ch = (char)(ch + (ushort)index);
                return string.Format("{0}", ch);
            }
            if (menuStype == MenuStyle.MenuStyle_Number)
            {
                return string.Format("{0}", index+1);
            }

            if (menuStype == MenuStyle.MenuStyle_Number_D||menuStype==MenuStyle.MenuStyle_Number_E||menuStype==MenuStyle.MenuStyle_Number_G)
            {
                return string.Format("{0}{1}", menuStype==MenuStyle.MenuStyle_Number_D?'D':(menuStype==MenuStyle.MenuStyle_Number_E?'E':'G'), index + 1);
            }
            char ch1 = 'A';
            ch1 = (char)(ch1 + (ushort)(menuStype - MenuStyle.MenuStyle_A + 0));
            return string.Format("{0}{1}", ch1, index+1);
        }

        /// <summary>
        /// Main-menu buttons use Menu_Style_1 when normal and Menu_Style_2 when active; other
        /// styles move one image up, to Menu_Style_2 and Menu_Style_3.
        /// </summary>
        private Bitmap getBitmap(MenuStyle menuStype,int index,bool Highlight)
        {
            if (menuStype == MenuStyle.MenuStyle_MainMenu)
                return Highlight ? Resources.Menu_Style_2 : Resources.Menu_Style_1;            
            return Highlight?Resources.Menu_Style_3:Resources.Menu_Style_2;
        }
        private Bitmap getMainMenuBitmap(int index, bool Highlight)
        {
            return  Highlight ? Resources.Menu_Style_2 : Resources.Menu_Style_1;
        }
        private void panel_main_Resize(object sender, EventArgs e)
        {
            //调整
            int iCurSelIndex = m_curFuncIndex;
            // Keeps the selected button in view after a size change. If it is outside the buttons
            // now shown, the first shown button is used instead.
            int iStartIndex, iEndIndex;
            if (panel_main.Controls.Count > 0)
            {
                // Shown buttons are found in m_FunctionList by Name, so the first button with a
                // matching ID wins.
                iStartIndex = m_FunctionList.FindIndex(t => t.Name == panel_main.Controls[0].Name);
                iEndIndex = m_FunctionList.FindIndex(t => t.Name == panel_main.Controls[panel_main.Controls.Count - 1].Name);
                if (iCurSelIndex < iStartIndex || iCurSelIndex > iEndIndex)
                    iCurSelIndex = iStartIndex;
            }
            // Nothing is re-paged when no button is selected and none is shown.
            if (iCurSelIndex > -1)
            {
                int iPage = 0;
                // Page holding iCurSelIndex, equal to iCurSelIndex / m_onePageItemCount. With 3
                // per page, index 2 gives 3/3 - 1 = 0 and index 3 gives 4/3 + 0 = 1.
                iPage = (iCurSelIndex + 1) / m_onePageItemCount + ((iCurSelIndex + 1) % m_onePageItemCount > 0 ? 0 : -1);
                    displayFunctionPage(iPage);
            }
        }

        private void panel_up_MouseUp(object sender, MouseEventArgs e)
        {
            // On the first page, displayFunctionPage ignores the request.
            displayFunctionPage(m_curPageIndex - 1);
        }

        private void panel_down_MouseUp(object sender, MouseEventArgs e)
        {
            // On the last page, displayFunctionPage ignores the request.
            displayFunctionPage(m_curPageIndex + 1);
        }
        public override void SetHighContrast()
        {
            // Under system high contrast the bar takes the window colour; otherwise it uses the
            // same green the designer sets.
            if (SystemInformation.HighContrast)
            {
                this.BackColor = SystemColors.Window;
            }
            else
            {
                this.BackColor = Color.FromArgb(20, 174, 104);
            }
        }

        /// <summary>
        /// Highlights each Normal button whose text equals MenuDisplayStr and leaves highlighted
        /// ones as they are. Matching is by displayed text, not by ID.
        /// </summary>
        public void SetStepShow(string MenuDisplayStr)
        {
            foreach (var item in m_FunctionList)
            {
                if (item.Text == MenuDisplayStr)
                {
                    if (item != null && item.ButtonStatus == ButtonStatus.Normal)
                        item.ButtonStatus = ButtonStatus.Highlight;
                }
            }
        }
        #endregion
    }
    #endregion
}
