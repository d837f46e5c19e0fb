/*
 * Builds a two-page editor for turning the current profile's device functions on and off. init
 * loads the function catalogue and the relation tables, reads the model's default function list
 * into m_allCustomerFunSets and the profile's saved choices into selectList, builds checkboxes for
 * top-level functions on the selection page, and then calls BindDeviceFunctionListPart to fill the
 * device-function page from what is enabled. Both checkbox handlers write Enable back into
 * m_allCustomerFunSets entries and apply partner, dependency and either/or rules to other
 * checkboxes on the same page. The function bar switches pages by matching label tags to page tags
 * and rebuilds the device page each time it is shown. Save writes m_allCustomerFunSets to the
 * profile database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using View.BaseControl;
using View.Profile;
using Raldafen.Controls;

namespace View.FunctionListSetting
{
    public partial class FunctionSelectionControl : View.BaseControl.BasePageControl
    {
        /// <summary>
        /// Default function list of the profile's model, one entry per FunctionID. Both checkbox
        /// handlers change Enable on these entries and Save writes the whole list, so this is where
        /// UI changes build up.
        /// </summary>
        List<FunctionList> m_allCustomerFunSets = null;
        List<U4FunctionEntity> m_allFuns = null;
        List<U4FunctionType> m_allFunType = null;
        List<RelyFunction> m_AllRelyFunctions = null;
        List<PartnerFunction> m_AllPartnerFunction = null;
        List<AOrBFunction> m_AllAOrBFunction = null;
        List<FunctionForUser> m_allFunctionForUser = null;
        List<U4FunctionType> m_allFunctionTypeForUser = null;
        /// <summary>
        /// Choices saved earlier in the profile database. They are read only to set starting
        /// states, and override the model default when an entry with the same FunctionID exists.
        /// </summary>
        List<FunctionList> selectList = null;

        public FunctionSelectionControl()
        {
            InitializeComponent();
            // Starts on the selection page, which has Tag 0. The device page stays hidden until
            // the function bar switches to it.
            BasePageControl.hideChildren(basePageControl_DeviceFunction);
            BasePageControl.showChildren(basePageControl_FunctionSelection);
            funcBar1.setHighlight(0);
        }

        public override string HelpPage
        {
            get { return "8_FunctionEnableDisable.html"; }
        }

        /// <summary>
        /// Maps each title label to its Title and each function checkbox to its FunctionID as text,
        /// across both pages. A checkbox gets a key only if it sits directly inside a FoucePanel
        /// that is itself one of the page's main controls.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            Dictionary<object, string> Dics = new Dictionary<object, string>();
            foreach (object o in basePageControl_FunctionSelection.MainControls())
            {
                var crl = (Control)o;
                if (crl is LableControl)
                {
                    Dics.Add(crl, (crl as LableControl).Title);
                }
                else if (crl is FoucePanel)
                {
                    var fpl = crl as FoucePanel;
                    foreach (object oo in fpl.Controls)
                    {
                        var fop = (Control)oo;
                        if (fop is FunctionControl)
                        {
                            Dics.Add(fop, (fop as FunctionControl).FunctionID.ToString());
                        }
                    }
                }
            }

            // The device page is scanned the same way. Its contents are replaced on every rebuild,
            // so the map matches the page only as it was at the time of the call.
            foreach (object o in basePageControl_DeviceFunction.MainControls())
            {
                var crl = (Control)o;
                if (crl is LableControl)
                {
                    Dics.Add(crl, (crl as LableControl).Title);
                }
                else if (crl is FoucePanel)
                {
                    var fpl = crl as FoucePanel;
                    foreach (object oo in fpl.Controls)
                    {
                        var fop = (Control)oo;
                        if (fop is FunctionControl)
                        {
                            Dics.Add(fop, (fop as FunctionControl).FunctionID.ToString());
                        }
                    }
                }
            }
            return Dics;
        }

        public override void init()
        {
            #region 初始化所有的功能类型
            var bdd = new BaseDataRepository();
            m_allFuns = bdd.GetAllFunctions();
            m_allFunType = bdd.GetAllFunctionType();
            m_AllRelyFunctions = bdd.GetAllRelyFunction();
            m_AllPartnerFunction = bdd.GetAllPartnerFunction();
            m_AllAOrBFunction = bdd.GetAllAOrBFunction();
            m_allFunctionForUser = bdd.GetAllFunctionForUser();
            m_allFunctionTypeForUser = bdd.GetAllFunctionTypeForUser();
            #endregion

            #region 获取当前型号的功能
            // Finds the current profile by comparing its database path with this page's connection
            // string. If the profile, the model or the model database file is not found,
            // m_allCustomerFunSets is left unassigned.
            var currentProfileInfo = InitSet.Instance.AllProfileInfos.Find(f => f.DBFileAbsolutePath == m_profileDB.ConnectionString);
            if (currentProfileInfo != null)
            {
                var modelInfo = InitSet.FindModelInfoInAllModel(currentProfileInfo.Model);
                if (modelInfo != null)
                {
                    // The model database path is the model's folder joined with the fixed database
                    // file name.
                    var modelDB = modelInfo.DBFolderName + "\\" + ResourcesDefine.PathsManagement.DB_U4BSS_Name;
                    if (System.IO.File.Exists(modelDB))
                    {
                        var bssDataRepository = new U4PPSDataRepository(modelDB);
                        m_allCustomerFunSets = bssDataRepository.GetFunctionList();
                    }
                }
            }
            #endregion

            #region 初始化用户的功能
            var ppsDataRepository = new U4PPSDataRepository(m_profileDB.ConnectionString);
            selectList = ppsDataRepository.GetMemberFunctionList();

            // Visits function types from the last index down to the first. For each type, its
            // checkbox panel is added before its title label, so the panel and label for type
            // index 0 are added last.
            int i = m_allFunType.Count;
            while (i > 0)
            {
                // Joins model entries with catalogue entries by FunctionID and keeps only
                // top-level functions (ParentFuncID -1) of the current type. This needs
                // m_allCustomerFunSets to have been loaded in the block above.
                var results = m_allCustomerFunSets.Join(m_allFuns, fs => fs.FunctionID, fun => fun.FunctionID, (fs, fun) => new { fs, fun }).Where(b => b.fun.ParentFuncID == -1 && b.fun.TypeID == m_allFunType[i - 1].TypeID).Select(b => new { FunctionID = b.fs.FunctionID, FunctionName = b.fun.FunctionName, FunctionEnable = b.fs.Enable, FucntionOnOff = b.fun.FucntionOnOff });
                var resultInTypes = results.ToList();
                // Functions with FucntionOnOff 1 get no checkbox here; GetSelectedFunSelectionIDs
                // counts each of them as selected instead.
                resultInTypes = resultInTypes.FindAll(f => f.FucntionOnOff != 1);
                if (resultInTypes.Count() > 0)
                {
                    var funContainer = new FoucePanel();
                    funContainer.Dock = DockStyle.Top;
                    funContainer.AutoSize = true;
                    int tempIndex = 0;
                    for (int j = 0; j < resultInTypes.Count; j++)
                    {
                        var fsInType = resultInTypes[j];
                        // Customer logins are not shown this function ID on the selection page.
                        if (InitSet.Instance.LoginUserType == UserType.Customer && fsInType.FunctionID == 533)
                        {
                            continue;
                        }
                        // The saved profile value wins over the model default. Example: the model
                        // entry has Enable 1 and selectList has Enable 0 for the same ID, so init
                        // receives 0.
                        int fsEnable = fsInType.FunctionEnable;
                        var temFunctionList = selectList.Find(ss => ss.FunctionID == fsInType.FunctionID);
                        if (temFunctionList != null)
                            fsEnable = temFunctionList.Enable;
                        FunctionControl chk = new FunctionControl();
                        // CheckFunctionSelectRule looks for related checkboxes by this name
                        // pattern.
                        chk.Name = string.Format("chk_Function_{0}", fsInType.FunctionID);
                        chk.CheckedChanged += new EventHandler(chkFuncSeletion_CheckedChanged);
                        chk.init(fsInType.FunctionID, fsInType.FunctionName, fsEnable, fsInType.FucntionOnOff);
                        // Stacks checkboxes 28 pixels apart inside the auto-sized panel; the third
                        // one (index 2) sits at y = 56.
                        chk.Location = new System.Drawing.Point(0, tempIndex++ * 28);
                        funContainer.Controls.Add(chk);
                    }
                    basePageControl_FunctionSelection.MainControls().Add(funContainer);
                    LableControl temLabel = new LableControl();
                    temLabel.Dock = DockStyle.Top;
                    temLabel.Title = m_allFunType[i - 1].TypeName;
                    temLabel.Name = m_allFunType[i - 1].TypeName;
                    basePageControl_FunctionSelection.MainControls().Add(temLabel);
                }
                i--;
            }
            #endregion

            // Passing true lets the first build also copy saved profile values into the
            // device-level entries.
            BindDeviceFunctionListPart(true);//显示实际功能设置
        }

        /// <summary>
        /// Persists m_allCustomerFunSets, including Enable values changed on either page. Any
        /// exception is swallowed and reported as false.
        /// </summary>
        public override bool Save()
        {
            try
            {
                var ppsDataRepository = new U4PPSDataRepository(m_profileDB.ConnectionString);
                ppsDataRepository.SaveMemberFunctionList(m_allCustomerFunSets);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }


        /// <summary>
        /// Handler for selection-page checkboxes. It records the new state, recomputes every
        /// function that lists this ID among its parents, and then applies the relation rules on
        /// the selection page.
        /// </summary>
        void chkFuncSeletion_CheckedChanged(object sender, EventArgs e)
        {
            var chkCtrl = (FunctionControl)sender;
            if (chkCtrl != null)
            {
                int functionID = chkCtrl.FunctionID;
                var fs = m_allCustomerFunSets.Find(s => s.FunctionID == functionID);
                if (fs != null)
                {
                    fs.Enable = chkCtrl.Checked ? 1 : 0;
                }

                // A child stays enabled only if each of its parents exists in m_allCustomerFunSets
                // with Enable above 0. Example: a child with parents 10 and 12, where 10 is 1 and
                // 12 is 0, gets Enable 0 even though 10 was just checked.
                var resList = m_allFuns.FindAll(f => f.ParentFuncIDList.Contains(functionID));//得到所有的父ID为当前ID的功能
                if (resList != null && resList.Count > 0)
                {
                    foreach (var item in resList)
                    {
                        bool chkEnable = true;
                        foreach (int id in item.ParentFuncIDList)
                        {
                            var res = m_allCustomerFunSets.Find(f => f.FunctionID == id);
                            if (res == null)
                            {
                                chkEnable = false;
                                break;
                            }
                            if (!(res.Enable > 0))
                            {
                                chkEnable = false;
                                break;
                            }
                        }
                        var v = m_allCustomerFunSets.Find(f => f.FunctionID == item.FunctionID);
                        if (v != null)
                        {
                            v.Enable = chkEnable ? 1 : 0;
                        }

                    }

                }

                CheckFunctionSelectRule(chkCtrl, fs, basePageControl_FunctionSelection);
            }

        }

        /// <summary>
        /// Applies the relation tables to checkboxes found by name anywhere under
        /// findAtWhichParentControl. Checking a function checks its partners (IDA to IDB) and each
        /// father it relies on. Unchecking it unchecks each son that relies on it and checks the
        /// IDB side of each either/or pair where it is IDA. A related checkbox is assigned only
        /// when its state differs.
        /// </summary>
        private void CheckFunctionSelectRule(FunctionControl chkCtrl, FunctionList currentFun, Control findAtWhichParentControl)
        {
            if (chkCtrl.Checked)//当前的功能选中，相关功能的处理
            {
                if (m_AllPartnerFunction != null && m_AllPartnerFunction.Count() > 0)
                {
                    var fsList = m_AllPartnerFunction.FindAll(f => f.FunctionIDA == currentFun.FunctionID);
                    foreach (var item in fsList)
                    {
                        string controlName = string.Format("chk_Function_{0}", item.FunctionIDB);
                        // Passing true to Controls.Find searches nested children, so checkboxes
                        // inside each FoucePanel are found; only the first match is used.
                        var tempFunCtrlList = findAtWhichParentControl.Controls.Find(controlName, true);
                        if (tempFunCtrlList != null && tempFunCtrlList.Count() > 0)
                        {
                            var fch = (FunctionControl)tempFunCtrlList[0];
                            if (!fch.Checked)
                            {
                                fch.Checked = true;
                            }
                        }
                    }
                }

                if (m_AllRelyFunctions != null && m_AllRelyFunctions.Count() > 0)
                {
                    var fsList = m_AllRelyFunctions.FindAll(f => f.SonFunctionID == currentFun.FunctionID);
                    foreach (var item in fsList)
                    {
                        string controlName = string.Format("chk_Function_{0}", item.FatherFunctionID);
                        var tempFunCtrlList = findAtWhichParentControl.Controls.Find(controlName, true);
                        if (tempFunCtrlList != null && tempFunCtrlList.Count() > 0)
                        {
                            var fch = (FunctionControl)tempFunCtrlList[0];
                            if (!fch.Checked)
                            {
                                fch.Checked = true;
                            }
                        }

                    }
                }
            }
            else
            {
                if (m_AllRelyFunctions != null && m_AllRelyFunctions.Count() > 0)
                {
                    var fsList = m_AllRelyFunctions.FindAll(f => f.FatherFunctionID == currentFun.FunctionID);
                    foreach (var item in fsList)
                    {
                        string controlName = string.Format("chk_Function_{0}", item.SonFunctionID);
                        var tempFunCtrlList = findAtWhichParentControl.Controls.Find(controlName, true);
                        if (tempFunCtrlList != null && tempFunCtrlList.Count() > 0)
                        {
                            var fch = (FunctionControl)tempFunCtrlList[0];
                            if (fch.Checked)
                            {
                                fch.Checked = false;
                            }
                        }

                    }
                }

                // Either/or pair: turning side A off turns side B on.
                if (m_AllAOrBFunction != null && m_AllAOrBFunction.Count() > 0)
                {
                    var fsList = m_AllAOrBFunction.FindAll(f => f.FunctionIDA == currentFun.FunctionID);
                    foreach (var item in fsList)
                    {
                        string controlName = string.Format("chk_Function_{0}", item.FunctionIDB);
                        var tempFunCtrlList = findAtWhichParentControl.Controls.Find(controlName, true);
                        if (tempFunCtrlList != null && tempFunCtrlList.Count() > 0)
                        {
                            var fch = (FunctionControl)tempFunCtrlList[0];
                            if (!fch.Checked)
                            {
                                fch.Checked = true;
                            }
                        }

                    }
                }
            }
        }

        //得到所有选择的功能选择项的ID
        private List<int> GetSelectedFunSelectionIDs()
        {
            // Reads the checked state from the selection-page controls themselves, not from
            // m_allCustomerFunSets.
            List<int> lst = new List<int>();
            foreach (Control ctrl in basePageControl_FunctionSelection.MainControls())
            {
                if (ctrl is FoucePanel)
                {
                    foreach (Control c in ctrl.Controls)
                    {
                        if (c is FunctionControl)
                        {
                            var chkCtrl = c as FunctionControl;
                            if (chkCtrl.Checked)
                                lst.Add(chkCtrl.FunctionID);
                        }
                    }
                }
            }
			// Functions with FucntionOnOff 1 have no checkbox but count as selected, so their
			// children can still reach the device page.
			foreach (var f in m_allFuns)
			{
				if (f.FucntionOnOff == 1)
				{
                    lst.Add(f.FunctionID);
				}
			}
            return lst;
        }


        /// <summary>
        /// Collects the model entries to show on the device page: children of any selected ID whose
        /// parents are all enabled in m_allCustomerFunSets. A child reached from two selected
        /// parents is added once for each parent. When first is true, the saved profile value is
        /// copied into each collected entry's Enable, which changes that m_allCustomerFunSets
        /// entry.
        /// </summary>
        private void BindDeviceFunctionListPart(bool first = false)
        {
            List<int> usedFunSelectionID = GetSelectedFunSelectionIDs();
            List<FunctionList> usedFunSetList = new List<FunctionList>();
            for (int i = 0; i < usedFunSelectionID.Count; i++)
            {
                int functionID = Convert.ToInt32(usedFunSelectionID[i]);
                var allFunList = m_allFuns.FindAll(f => f.ParentFuncIDList.Contains(functionID));//得到所有的父ID为当前ID的功能
                foreach (var item in allFunList)
                {
                    bool chkEnable = true;
                    foreach (int id in item.ParentFuncIDList)
                    {
                        var res = m_allCustomerFunSets.Find(f => f.FunctionID == id);
                        if (res == null)
                        {
                            chkEnable = false;
                            break;
                        }
                        if (!(res.Enable > 0))
                        {
                            chkEnable = false;
                            break;
                        }
                    }
                    if (chkEnable)
                    {
                        var fs = m_allCustomerFunSets.Find(f => f.FunctionID == item.FunctionID);
                        if (fs != null)
                        {
                            if (first)
                            {
                                var temFunList = selectList.Find(f => f.FunctionID == item.FunctionID);
                                if (temFunList != null)
                                    fs.Enable = temFunList.Enable;
                            }
                            usedFunSetList.Add(fs);
                        }
                    }
                }
            }

            InitDeviceFunctionListPart(usedFunSetList);
        }



        /// <summary>
        /// Rebuilds the device page from scratch, with one panel and one title label per
        /// user-facing type, visiting types from last to first as init does.
        /// </summary>
        private void InitDeviceFunctionListPart(List<FunctionList> usedFunSetList)
        {
            basePageControl_DeviceFunction.MainControls().Clear();

            #region 显示实际的功能内容
            //显示实际的功能内容
            var results = m_allCustomerFunSets.Join(m_allFuns, fs => fs.FunctionID, fun => fun.FunctionID, (fs, fun) => new { fs, fun }).Where(b => b.fun.FucntionOnOff == 2).Select(b => new { FunctionID = b.fs.FunctionID, FunctionName = b.fun.FunctionName, FunctionEnable = b.fs.Enable, FucntionOnOff = b.fun.FucntionOnOff, TypeID = b.fun.TypeID });
            // Only catalogue functions with FucntionOnOff 2 can appear on the device page, and
            // each one also needs a match in usedFunSetList.
            var resultInTypes = results.ToList();
            #endregion

            for (int i = m_allFunctionTypeForUser.Count - 1; i > -1; i--)
            {
                var fTypeForUser = m_allFunctionTypeForUser[i];
                int tempIndex = 0;

                #region 动态添加功能显示控件
                var funForUserInTypeList = m_allFunctionForUser.FindAll(f => f.TypeForUI == fTypeForUser.TypeID);
                // Ascending Sequence sets the order in which checkboxes are placed within a type.
                funForUserInTypeList = funForUserInTypeList.OrderBy(f => f.Sequence).ToList();
                var funContainer = new FoucePanel();
                funContainer.Dock = DockStyle.Top;
                funContainer.AutoSize = true;
                foreach (var aFunForUser in funForUserInTypeList)
                {
                    // Customer logins are not shown this function ID on the device page.
                    if (InitSet.Instance.LoginUserType == UserType.Customer && aFunForUser.FunctionID == 851)
                    {
                        continue;
                    }
                    var resultsInFunForUser = resultInTypes.FindAll(f => f.FunctionID == aFunForUser.FunctionID);
                    if (resultsInFunForUser.Count > 0)
                    {
                        var fsInType = resultsInFunForUser[0];

                        var fs = usedFunSetList.Find(f => f.FunctionID == fsInType.FunctionID);
                        // A function that BindDeviceFunctionListPart did not collect (no selected
                        // parent, or a parent disabled) gets no checkbox.
                        if (fs == null)
                            continue;
                        FunctionControl chk = new FunctionControl();
                        chk.CheckedChanged += new EventHandler(chk_CheckedChanged);
                        // The checkbox receives the collected m_allCustomerFunSets entry;
                        // chk_CheckedChanged reads it back through FunctionList to record changes.
                        chk.init(fsInType.FunctionID, fsInType.FunctionName, fs.Enable, fs);
                        chk.Name = fsInType.FunctionName;
                        chk.Location = new System.Drawing.Point(0, tempIndex++ * 28);
                        funContainer.Controls.Add(chk);
                    }
                }
                // tempIndex counts only the checkboxes actually added. A type with none shows a
                // single "No Item" label instead of an empty panel.
                if (tempIndex == 0)
                {
                    var llbl = new LableControl();
                    llbl.Title = "No Item";
                    llbl.DotVisible = false;
                    llbl.TitleFont = new System.Drawing.Font("Trebuchet MS", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                    llbl.Location = new System.Drawing.Point(0, 0);
                    funContainer.Controls.Add(llbl);
                }
                basePageControl_DeviceFunction.MainControls().Add(funContainer);
                #endregion

                LableControl lbl = new LableControl();
                lbl.Dock = DockStyle.Top;
                lbl.Title = fTypeForUser.TypeName;
                lbl.Name = fTypeForUser.TypeName;
                basePageControl_DeviceFunction.MainControls().Add(lbl);

            }
            // The page contents have just changed, so HelpChange subscribers are notified with
            // this page.
            if (HelpChange != null)
                HelpChange(this);
        }

        /// <summary>
        /// Device-page handler: writes the checkbox state into the entry attached to the checkbox
        /// and applies the relation rules, searching only the device page.
        /// </summary>
        void chk_CheckedChanged(object sender, EventArgs e)
        {
            var chkCtrl = (FunctionControl)sender;
            var curr = chkCtrl.FunctionList;
            if (curr != null)
            {
                curr.Enable = chkCtrl.Checked ? 1 : 0;

                CheckFunctionSelectRule(chkCtrl, curr, basePageControl_DeviceFunction);
            }
        }

        private void funcBar1_FuncClickEventHandler(object sender, EventArgs e)
        {
            // The sender must be a Label whose Tag converts to a page number; the designer tags
            // the selection page "0" and the device page "1".
            if (sender == null)
            {
                return;
            }
            Label lb = sender as Label;
            if (lb == null)
            {
                return;
            }

            int id = Convert.ToInt32(lb.Tag);

            BasePageControl ctrl = null;
            // Every child of panel_control is hidden, and the one whose Tag matches becomes the
            // page to show. Controls with an empty or missing Tag are never matched.
            foreach (var c in panel_control.Controls)
            {
                if (((Control)c).Tag!=null && !string.IsNullOrEmpty(((Control)c).Tag.ToString())&&Convert.ToInt32(((Control)c).Tag) == id)
                {
                    ctrl = c as BasePageControl;
                    // Showing the device page rebuilds it from the current selection-page state,
                    // without copying saved profile values again.
                    if (id == 1)
                        BindDeviceFunctionListPart();//重新排列和显示实际的功能设置
                }
                BasePageControl.hideChildren(c as BasePageControl);
            }
            BasePageControl.showChildren(ctrl);
            // The highlight index is the same number as the page Tag.
            funcBar1.setHighlight(id);
        }


    }
}
