/*
 * Main window holding a status bar, a function menu bar and a content panel that shows at most one
 * page at a time. MainMenuHandler.Instance is initialised with this form as its parent. Menu
 * choices then come back through StartFunc, which disposes the current page and docks the new one,
 * and through EnableExist, which asks the current MainFuncPageControl whether it may be left.
 * Public trunking imports raised by the status bar are written to the user's P25 trunking
 * database, and an open P25 Trunking System Manager page is left before the write and reopened
 * after it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using View.BaseControl;
using View.MenuBar;
using Raldafen.Controls;
using View.StatusBar;
using View.P25TSystem;
using View.ResourcesDefine;
using View.RadioReference;
using RadioReference;
using RadioReference.ServiceReference;
using Raldafen.SQLite;
using View.EditProfileUI;

namespace New_PPS {
    public partial class MainForm : BaseHighContrastForm, IMainMenuParentHandler {
        public MainForm() {
            InitializeComponent();
            init();
        }

        /// <summary>
        /// Adds WS_EX_COMPOSITED so Windows paints the form and its children double-buffered in one
        /// pass, which reduces flicker when pages are swapped.
        /// </summary>
        protected override CreateParams CreateParams {
            get {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= 0x02000000;	// Turn on WS_EX_COMPOSITED
                return createParams;
            }
        }

        private void init() {
            // The status bar is set up and subscribed before the menu is built, and the Welcome
            // item is started last, once the handler already has this form as its parent.
            statusbar1.init();
            statusbar1.trunkingImportEventHandler += new TrunkingImportEvent(statusbar1_trunkingImportEventHandler);
            MainMenuHandler.Instance.init(this);
            menubar_Func.addMemuList(MainMenuHandler.Instance.getMenuList(), MenuStyle.MenuStyle_MainMenu, MainMenuHandler.Instance, false);
            MainMenuHandler.Instance.StartFunc(new FuncMenuItem("Welcome",""));

            if (SystemInformation.HighContrast) {
                statusbar1.SetHighContrast();
                menubar_Func.SetHighContrast();
            }
        }

        ///P25 Trunking import handle
        private void statusbar1_trunkingImportEventHandler(int sid, Trs trs, Dictionary<TrsSite, List<TrsSiteFreq>> SiteFreqMap, Dictionary<TalkgroupCat, List<Talkgroup>> catGroupMap, bool createZoneKnob, bool IsImportPublic) {
            // Only public imports are handled; any other import returns without touching the
            // database.
            if (!IsImportPublic) return;

            bool comeback = false;
            MainFuncPageControl curMainFuncPageControl = null;
            FuncMenuItem curFuncMenuItem = null;
            // If the page on screen is a MainFuncPageControl showing the P25 Trunking System
            // Manager item, it is asked to leave through EnableExist(null) before the write, and
            // comeback marks it for reopening.
            if (panel_content.Controls.Count > 0) {
                if (panel_content.Controls[0] is MainFuncPageControl) {
                    curMainFuncPageControl = panel_content.Controls[0] as MainFuncPageControl;
                    curFuncMenuItem = curMainFuncPageControl.GetCurMenuItem();
                    if (curFuncMenuItem != null && curFuncMenuItem.MenuItemId == "P25 Trunking System Manager") {
                        comeback = true;
                        EnableExist(null);
                    }
                }
            }
            SQLiteDataBase dataBase = new SQLiteDataBase(PathsManagement.P25TrunkingSourcePath());
            // createZoneKnob = false assigns the parameter and passes false, so this path never
            // requests zone knobs, whatever the caller sent.
            RadioReferencehandler.dealWithTrunking(sid, trs, SiteFreqMap, catGroupMap, dataBase, createZoneKnob = false, IsImportPublic);
            if (comeback) {
                // Restarting the same item with a new P25TSystemResourceFuncPage rebuilds the page
                // so it shows the imported data.
                curMainFuncPageControl.StartFunc(curFuncMenuItem, new P25TSystemResourceFuncPage());
            }
        }

        protected override void SetHighContrast() {
            statusbar1.SetHighContrast();
            menubar_Func.SetHighContrast();
            if (panel_content.Controls.Count > 0) {
                // A control that is both a PPSUserControl and a BaseHighContrastUserControl
                // receives SetHighContrast twice.
                List<Control> ctrlList = new List<Control>(panel_content.Controls.Cast<Control>());
                foreach (Control ctrl in ctrlList) {
                    if (ctrl is PPSUserControl) {
                        PPSUserControl ppsCtrl = ctrl as PPSUserControl;
                        ppsCtrl.SetHighContrast();
                    }

                    if (ctrl is BaseHighContrastUserControl) {
                        BaseHighContrastUserControl baseCtrl = ctrl as BaseHighContrastUserControl;
                        baseCtrl.SetHighContrast();
                    }
                }
            }

            /* 訊息彈出對話方塊  */
            EditProfileController.Instance().SetHighContrast();
        }

        /// <summary>
        /// Always returns true, and a null ctrl leaves the panel empty. The loop runs over a copied
        /// list because disposing a WinForms control removes it from its parent's Controls
        /// collection.
        /// </summary>
        public bool StartFunc(FuncMenuItem fItem, Control ctrl) {
            if (panel_content.Controls.Count > 0) {
                List<Control> ctrlList = new List<Control>(panel_content.Controls.Cast<Control>());
                foreach (Control bControl in ctrlList) {
                    bControl.Dispose();
                }
                panel_content.Controls.Clear();
            }
            if (ctrl != null) {
                if (ctrl is PPSUserControl) {
                    PPSUserControl ppsCtrl = ctrl as PPSUserControl;
                    ppsCtrl.ControlTitle = fItem.MenuDisplayStr;
                    if (SystemInformation.HighContrast) ppsCtrl.SetHighContrast();
                }
                if (ctrl is BaseHighContrastUserControl) {
                    BaseHighContrastUserControl baseCtrl = ctrl as BaseHighContrastUserControl;
                    if (SystemInformation.HighContrast) baseCtrl.SetHighContrast();
                }
                if (ctrl is IStepTitle) {
                    IStepTitle stepCtrl = ctrl as IStepTitle;
                    // IStepTitle pages receive the display string together with fItem.ItemOrder.
                    stepCtrl.SetTitle(fItem.MenuDisplayStr, fItem.ItemOrder);
                }
                ctrl.Dock = System.Windows.Forms.DockStyle.Fill;
                panel_content.Controls.Add(ctrl);
            }
            return true;
        }

        /// <summary>
        /// Passes the item on to the current MainFuncPageControl; with no page, or a page of
        /// another type, it returns true.
        /// </summary>
        public bool EnableExist(FuncMenuItem fItem) {
            if (panel_content.Controls.Count > 0) {
                Control control = panel_content.Controls[0];
                if (control is MainFuncPageControl) {
                    MainFuncPageControl mainFuncControl = control as MainFuncPageControl;
                    return mainFuncControl.EnableExist(fItem);
                }              
            }
            return true;
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
            // The returned value is ignored and e.Cancel is never set, so closing always goes on.
            EnableExist(null);
        }
    }
}
