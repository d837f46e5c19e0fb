/*
 * Hosts a step-by-step function page: a step menu bar on the left and a content panel that holds
 * one step control at a time. init gives the menu bar a StepMenuhandler built from this page.
 * StartFunc, one of the IMainMenuParentHandler members, swaps in a step's control. It disposes the
 * previous content, prepares the new control and subscribes to its NextControlEventHandler, so a
 * step can request the next one itself. EnableExist and SetHighContrast forward to whatever the
 * content panel currently holds.
 */
using System.Security.Permissions;
using System.Windows.Forms;
using View.MenuBar;
using Raldafen.Controls;
using System.Collections.Generic;
using System.Linq;

namespace View.BaseControl
{
    public partial class MainFuncPageControl : PPSUserControl, IMainMenuParentHandler
    {
        /// <summary>
        /// Stays null until init runs, so a page built with the parameterless constructor has no
        /// step menu until init is called.
        /// </summary>
        protected StepMenuhandler m_stepHandler = null;
        /// <summary>
        /// 构造函数
        /// </summary>
        public MainFuncPageControl()
        {
            InitializeComponent();
        }


        public MainFuncPageControl(List<FuncMenuItem> menuList,MenuStyle menuStype)
        {
            InitializeComponent();
            init(menuList, menuStype);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // On the first call IsDisposed is still false because base.Dispose has not run yet, so
            // DisposedEvent runs once, before the base class tears down the children; a repeated
            // Dispose skips it.
            if (!this.IsDisposed)
            {
                DisposedEvent();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// 释放自定义资源
        /// </summary>
        public override void DisposedEvent()
        {
            
        }


        /// <summary>
        /// 创建参数
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                baseParams.ExStyle |= 0x02000000;   // 禁止三缓冲层控件闪动
                return baseParams;
            }
        }

        /// <summary>
        /// 初始化导航菜单
        /// </summary>
        /// <param name="menuList"></param>
        /// <param name="menuStype"></param>
        public virtual void init(List<FuncMenuItem> menuList, MenuStyle menuStype)
        {
            // A new handler built from this page is created on every call and passed to the menu
            // bar together with the menu list.
            m_stepHandler = new StepMenuhandler(this);
            menubar_step.addMemuList(menuList, menuStype, m_stepHandler, false);
        }

        #region--------IMainMenuParentHandler成员--------
        /// <summary>
        /// 运行功能菜单
        /// </summary>
        /// <param name="fItem"></param>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        public virtual bool StartFunc(FuncMenuItem fItem, Control ctrl)
        {
            #region 设置Control按步骤显示
            if (panel_content.Controls.Count > 0)
            {
                // The children are copied first because disposing a WinForms control removes it
                // from its parent's collection, which would change Controls during enumeration;
                // Clear then empties whatever remains.
                List<Control> list = new List<Control>(panel_content.Controls.Cast<Control>());
                Control ctrlOld = panel_content.Controls[0];
                foreach (Control c in list)
                {
                    c.Dispose();
                }
                panel_content.Controls.Clear();
            }
            if (ctrl != null)
            {
                if (ctrl is PPSUserControl)
                {
                    PPSUserControl ppCtrl = ctrl as PPSUserControl;
                    ppCtrl.ControlTitle = fItem.MenuDisplayStr;
                    if (SystemInformation.HighContrast)
                        ppCtrl.SetHighContrast();
                    // Removing before adding keeps exactly one subscription from this page, even
                    // if the same control instance comes through again.
                    ppCtrl.NextControlEventHandler -= NextControlEventHandler;
                    ppCtrl.NextControlEventHandler += NextControlEventHandler;
                }
                if (ctrl is BaseHighContrastUserControl)
                {
                    BaseHighContrastUserControl hContrlCtrl=ctrl as BaseHighContrastUserControl;
                    if (SystemInformation.HighContrast)
                        hContrlCtrl.SetHighContrast();
                }
                if (ctrl is IStepTitle)
                {
                    IStepTitle iCtrl = ctrl as IStepTitle;
                    iCtrl.SetTitle(fItem.MenuDisplayStr,fItem.ItemOrder);
                }
                // Filling makes the step take the whole area to the right of the menu bar, because
                // panel_content fills the space that panel_stepMenu leaves.
                ctrl.Dock = DockStyle.Fill;
                panel_content.Controls.Add(ctrl);
            }

            #endregion



            return true;
        }


        /// <summary>
        /// Step controls raise this to move on. The next control is shown under the menu's current
        /// item, so the menu selection is unchanged, and a null request is ignored.
        /// </summary>
        private void NextControlEventHandler(Control nextControl)
        {
            if (nextControl != null)
            {
                StartFunc(menubar_step.getCurMenuItem(), nextControl);
            }
        }
        /// <summary>
        /// 允许下一全
        /// </summary>
        /// <param name="fItem"></param>
        /// <returns></returns>
        public virtual bool EnableExist(FuncMenuItem fItem)
        {
            // Only a FuncPageControl at index 0 can refuse; an empty panel or any other control
            // type gives true.
            if (panel_content.Controls.Count > 0)
            {
                Control ctrl = panel_content.Controls[0];
                if (ctrl is FuncPageControl)
                {
                    FuncPageControl pageCtrl = ctrl as FuncPageControl;
                    return pageCtrl.EnableExist();
                }
            }
            return true;
        }

        public override void SetHighContrast()
        {
            // The menu bar is restyled first, then every hosted child, through whichever
            // high-contrast method its type matches.
            menubar_step.SetHighContrast();
            if (panel_content.Controls.Count > 0)
            {
                List<Control> list = new List<Control>(panel_content.Controls.Cast<Control>());
                foreach (Control c in list)
                {
                    if (c is PPSUserControl)
                    {
                        PPSUserControl ppCtrl = c as PPSUserControl;
                        ppCtrl.SetHighContrast();
                    }
                    if (c is BaseHighContrastUserControl)
                    {
                        BaseHighContrastUserControl hContrlCtrl = c as BaseHighContrastUserControl;
                        hContrlCtrl.SetHighContrast();
                    }
                }
            }
        }

	public FuncMenuItem GetCurMenuItem()
        {
	      // Reads the selection straight from the menu bar; this page keeps no copy of it.
	      return menubar_step.getCurMenuItem();
        }
        #endregion

    }
}
