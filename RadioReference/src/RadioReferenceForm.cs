/*
 * Drives a cascading lookup, from country to state to county, then to a system (agency,
 * conventional category or P25 trunking system), and shows the chosen system's data as checkable
 * trees. Every combo box handler caches the last value it handled, so the repeated
 * SelectedValueChanged events raised by rebinding do no extra work. Slow lookups run through a
 * WinWaitForm that calls public methods found by reflection; any method that may run off the UI
 * thread re-posts itself with BeginInvoke before it touches controls. The import buttons read the
 * checked tree nodes and raise one of three import events. The last selection is saved to a file
 * and replayed when the form starts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Raldafen.Controls;
using View.Common;
using RadioReference.ServiceReference;
using System.IO;
using System.Reflection;
using Raldafen.PPSLog;

namespace RadioReference
{
    /// <summary>
    /// Raised with the AgencyInfo held in the data tree's root Tag, the frequencies checked at the
    /// tree's fourth level, and the state of the Zone/Knob check box.
    /// </summary>
    public delegate void AgencyImportEvent(AgencyInfo agencyInfo, List<freq> freqs, bool bZoneKnob);
    /// <summary>
    /// Raised with the root node's Tag cast to cat, plus the checked frequency nodes found under
    /// its subcategory nodes.
    /// </summary>
    public delegate void ConventionalImportEvent(cat cat, List<freq> freqs, bool bZoneKnob);
    /// <summary>
    /// Raised with the selected system id, the Trs at the root, each site mapped to its chosen
    /// channels, each talkgroup category mapped to its checked talkgroups, the Zone/Knob flag, and
    /// whether the public-resource button was used.
    /// </summary>
    public delegate void TrunkingImportEvent(int sysId, Trs trs, Dictionary<TrsSite, List<TrsSiteFreq>> trsTSs, Dictionary<TalkgroupCat, List<Talkgroup>> TGCatList, bool bZoneKnob, bool isPublic);
    public partial class RadioReferenceForm : Form
    {
        /// <summary>
        /// When an event has no subscribers, the import click does nothing after validation,
        /// because each event is invoked only when it is non-null.
        /// </summary>
        public event AgencyImportEvent AgencyImportEventHandler = null;
        public event ConventionalImportEvent ConventionalImportEventHandler = null;
        public event TrunkingImportEvent trunkingImportEventHandler = null;
        /// <summary>
        /// Non-null only while a wait dialog is open. Loads that cascade while it is open see the
        /// non-null value and run inline instead of opening a second dialog.
        /// </summary>
        private Controls.WinWaitForm m_waitForm = null;
        /// <summary>
        /// Compared with "Gx" in getFreqDetail: for that project the input frequency column is left
        /// out of frequency node text.
        /// </summary>
        private string m_project = string.Empty;
        private bool m_isDialog = false;
        /// <summary>
        /// When true, every region choice forces the P25 trunking radio, disables the other system
        /// types, and unchecks and disables the Zone/Knob option.
        /// </summary>
        private bool m_OnlyP25T = false;

        /// <summary>
        /// Last country value the handler acted on. Each handler returns early when the combo box
        /// reports this same value again, so rebinding and programmatic selection do not reload
        /// data.
        /// </summary>
        private string comboBox_Country_SelectValue = string.Empty;
        /// <summary>
        /// Details of the selected country. Its stateList fills the state combo box and its
        /// agencyList fills the system list for country-level agencies.
        /// </summary>
        private CountryInfo m_countryInfo = null;

        private string comboBox_State_SelectValue = string.Empty;
        private StateInfo m_stateInfo = null;

        private string comboBox_County_SelectValue = string.Empty;
        private CountyInfo m_countyInfo = null;

        /// <summary>
        /// Key built by initSelectSystem from the checked region level and its value, such as
        /// "State12". A repeated key stops the system type list from being rebuilt.
        /// </summary>
        private string m_curSelectRegion = string.Empty;
        /// <summary>
        /// Key such as "County_Trunking45" that names the system list currently shown.
        /// btn_getData_Click and updateTreeView pick their branch by searching it for substrings.
        /// </summary>
        private string m_systemType = string.Empty;
        private string comboBox_SelectSystem_SelectedValue = string.Empty;

        /// <summary>
        /// Either "conventional", "agency", "trunking", or empty before the first Get Data. Import
        /// handling, label counts and the visibility of the import controls all switch on it.
        /// </summary>
        private string m_dataType = string.Empty;
        /// <summary>
        /// Three-space separator placed between fields in node text and in the status line.
        /// </summary>
        private string space = "   ";

        /// <summary>
        /// Kept after a trunking load so that changing the sort order can rebuild the site tree
        /// without fetching the data again.
        /// </summary>
        private Trs m_trs = null;
        private TrsSite[] m_trsSiteArry = null;

        /// <summary>
        /// Created on the first Search click and reused afterwards, so the search dialog keeps its
        /// state between uses.
        /// </summary>
        private SearchForm m_zipcodeForm = null;
        /// <summary>
        /// The order matters. The sort combo box must be bound before init(), because a saved
        /// selection can trigger Get Data, and the trunking tree then reads
        /// comboBox_Sort.SelectedValue. m_project and m_OnlyP25T are also set before init() because
        /// the loads read them.
        /// </summary>
        public RadioReferenceForm(string project, bool onlyP25T = false,bool isDialog = false)
        {
            InitializeComponent();
            m_project = project;
            m_isDialog = isDialog;
            m_OnlyP25T = onlyP25T;
            initSort();
            init();
            updateTreeView();
            // The controller is reached through Instance(), and its connection event may arrive on
            // any thread. updateStatus marshals itself to the UI thread, so the handler can call
            // it directly.
            RadioReferenceController.Instance().networkConnectEventHandler += new networkConnectEvent(RadioReferenceForm_networkConnectEventHandler);
            updateStatus();
        }

        /// <summary>
        /// Refreshes the status line on every network connect or disconnect notification. The
        /// connect flag itself is ignored, because updateStatus reads the state from the
        /// controller.
        /// </summary>
        void RadioReferenceForm_networkConnectEventHandler(bool connect)
        {
            updateStatus();
        }

        /// <summary>
        /// Values "0", "1" and "2" select the ordering used in setTrunkingTree: RFSS then site
        /// number, site description, and county name.
        /// </summary>
        private void initSort()
        {
            List<NameValueVModel> sources = new List<NameValueVModel>();
            sources.Add(new NameValueVModel() { Name = "RFSS and Site", Value = "0" });
            sources.Add(new NameValueVModel() { Name = "Site Name", Value = "1" });
            sources.Add(new NameValueVModel() { Name = "County", Value = "2" });

            comboBox_Sort.DisplayMember = "Name";
            comboBox_Sort.ValueMember = "Value";
            comboBox_Sort.DataSource = sources;
            comboBox_Sort.SelectedValue = "0";
            // The handler is attached only after DataSource and SelectedValue are set, so the
            // initial binding does not rebuild a trunking tree that does not exist yet.
            comboBox_Sort.SelectedValueChanged += new EventHandler(comboBox_Sort_SelectedValueChanged);
        }

        /// <summary>
        /// 初始化国家下拉列表
        /// </summary>
        private void init()
        {
            // A null or empty list leaves the country combo box bound to an empty list, and
            // initByOldSelectOption then sets SelectedIndex 0 on it.
            Country[] countrys = RadioReferenceController.Instance().getCountryList();
            List<NameValueVModel> sources = new List<NameValueVModel>();
            if (countrys != null && countrys.Length > 0)
            {
                foreach (Country c in countrys)
                {
                    sources.Add(new NameValueVModel() { Name = c.countryName, Value = c.coid.ToString() });
                }
            }

            comboBox_Country.DisplayMember = "Name";
            comboBox_Country.ValueMember = "Value";
            // Binding selects the first item and raises SelectedValueChanged, which starts the
            // cascade for that country before any saved selection is applied.
            comboBox_Country.DataSource = sources;

            // Restores the last saved selection, or falls back to the first country and the
            // Country radio button.
            initByOldSelectOption();
        }

        /// <summary>
        /// 国家下拉列表Changed
        /// </summary>
        private void comboBox_Country_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns during binding, when SelectedValue is still null.
            if (comboBox_Country == null || comboBox_Country.SelectedValue == null)
                return;

            // The "0" value turns off the state and county controls. It returns before the cache
            // is updated, so choosing the same real country again later still reloads.
            if (comboBox_Country.SelectedValue.ToString() == "0")
            {
                Radio_State.Enabled = false;
                Radio_County.Enabled = false;
                comboBox_State.Enabled = false;
                comboBox_County.Enabled = false;
                return;
            }

            if (comboBox_Country_SelectValue == comboBox_Country.SelectedValue.ToString())
                return;

            comboBox_Country_SelectValue = comboBox_Country.SelectedValue.ToString();

            // If a wait dialog is already open, for example during a replayed selection, the load
            // runs in place. Otherwise a modal dialog runs upSelectCountry and is cleared once
            // ShowDialog returns.
            if (m_waitForm == null)
            {
                m_waitForm = new Controls.WinWaitForm(50, true);
                // Type.GetMethod(string) finds only public methods, which is why upSelectCountry
                // and the other load methods are public.
                MethodInfo meth = this.GetType().GetMethod("upSelectCountry");
                m_waitForm.setmethod(meth, null, this);
                m_waitForm.setText("Loading", "Loading...");
                m_waitForm.ShowDialog();
                m_waitForm = null;
            }
            else
                upSelectCountry();
        }

        /// <summary>
        /// Fetches the country details by the cached id, then refreshes the system list and the
        /// state combo box. Off the UI thread, both refreshes are queued with BeginInvoke in that
        /// order.
        /// </summary>
        public void upSelectCountry()
        {
            m_countryInfo = RadioReferenceController.Instance().getCountryInfo(Convert.ToInt32(comboBox_Country_SelectValue));

            initSelectSystem();

            init_comboBox_State();
        }

        /// <summary>
        /// Rebinds the state list with a "-- Select --" entry first and the states sorted by name
        /// after it. Value "0" marks the placeholder throughout the form.
        /// </summary>
        private void init_comboBox_State()
        {
            // BeginInvoke posts the same call to the UI thread and returns at once, so the caller
            // goes on before the list is rebuilt.
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    init_comboBox_State();
                });
                BeginInvoke(methodInvoker);
            }
            else
            {
                // Checking Country raises Radio_Region_CheckedChanged, which makes
                // initSelectSystem show country-level systems while no state is chosen.
                if (!Radio_Country.Checked)
                    Radio_Country.Checked = true;

                List<NameValueVModel> sources = new List<NameValueVModel>();
                sources.Add(new NameValueVModel() { Name = "-- Select --", Value = "0" });
                if (m_countryInfo != null && m_countryInfo.stateList != null && m_countryInfo.stateList.Length > 0)
                {
                    foreach (State s in m_countryInfo.stateList.ToList().OrderBy(t => t.stateName).ToList())
                    {
                        sources.Add(new NameValueVModel() { Name = s.stateName, Value = s.stid.ToString() });
                    }
                }

                comboBox_State.DisplayMember = "Name";
                comboBox_State.ValueMember = "Value";
                comboBox_State.DataSource = sources;
                // Always true, since the placeholder is added first. Selecting index 0 raises the
                // state handler with "0", which resets the county list.
                if (sources.Count > 0)
                    comboBox_State.SelectedIndex = 0;
                comboBox_State.Enabled = true;
            }
        }

        /// <summary>
        /// 省份下拉列表Changed
        /// </summary>
        private void comboBox_State_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_State == null || comboBox_State.SelectedValue == null)
                return;

            // When the selected value equals the cached one, nothing is done. This is what lets
            // the placeholder-removal rebinding below call the handler again without looping.
            if(comboBox_State_SelectValue == comboBox_State.SelectedValue.ToString())
                return;

            comboBox_State_SelectValue = comboBox_State.SelectedValue.ToString();

            // The placeholder is selected: the county list shrinks to a single placeholder, and
            // the region falls back to Country so that system lists match what is chosen.
            if (comboBox_State.SelectedValue.ToString() == "0") //请选择
            {
                Radio_State.Enabled = false;
                Radio_County.Enabled = false;
                comboBox_County.Enabled = false;
                List<NameValueVModel> sources = new List<NameValueVModel>();
                sources.Add(new NameValueVModel() { Name = "-- Select --", Value = "0" });
                comboBox_County.DisplayMember = "Name";
                comboBox_County.ValueMember = "Value";
                comboBox_County.DataSource = sources;
                comboBox_County.SelectedIndex = 0;

                if (!Radio_Country.Checked)
                    Radio_Country.Checked = true;
            }
            else
            {
                //第一次选择了具体子项，则去掉父项的请选择
                List<NameValueVModel> sources1 = comboBox_State.DataSource as List<NameValueVModel>;
                // The first real state chosen removes the "-- Select --" entry from the bound
                // list, so the user cannot go back to it. For example, choosing state "12" from
                // ["0","12","30"] leaves ["12","30"].
                if (sources1.RemoveAll((NameValueVModel t) => { return t.Value.ToString() == "0"; }) > 0)
                {
                    // The handler is detached while a fresh copy of the shortened list is bound
                    // and "12" is selected again. Without this, the rebinding would run the
                    // handler partway through this call.
                    comboBox_State.SelectedValueChanged -= comboBox_State_SelectedValueChanged;
                    string val = comboBox_State_SelectValue;
                    comboBox_State.DisplayMember = "Name";
                    comboBox_State.ValueMember = "Value";
                    List<NameValueVModel> sources = new List<NameValueVModel>(sources1);
                    comboBox_State.DataSource = sources;
                    comboBox_State.SelectedValue = val;
                    comboBox_State.SelectedValueChanged += comboBox_State_SelectedValueChanged;
                    // The manual call runs the handler with the cache already holding the restored
                    // value. It returns at the duplicate check unless restoring the selection
                    // failed.
                    comboBox_State_SelectedValueChanged(null, null);
                }


                Radio_State.Enabled = true;
                // Enables the State radio and loads the county list, through a wait dialog unless
                // one is already open.
                if (m_waitForm == null)
                {
                    m_waitForm = new Controls.WinWaitForm(50, true);
                    MethodInfo meth = this.GetType().GetMethod("upSelectState");
                    m_waitForm.setmethod(meth, null, this);
                    m_waitForm.setText("Loading", "Loading...");
                    m_waitForm.ShowDialog();
                    m_waitForm = null;
                }
                else
                    upSelectState();
            }

            // Also runs for the placeholder branch, so the system list follows the region radios
            // after a reset.
            initSelectSystem();
        }

        /// <summary>
        /// Needs both cached ids. Convert.ToInt32 throws if either is empty or not numeric, which
        /// cannot happen here because the state handler has already stored a value.
        /// </summary>
        public void upSelectState()
        {
            int coid = Convert.ToInt32(comboBox_Country_SelectValue);
            int stid = Convert.ToInt32(comboBox_State_SelectValue);

            // The state details are fetched again only when a different state id is selected.
            // Returning to the same state reuses the earlier result.
            if (m_stateInfo == null || m_stateInfo.stid != stid)
                m_stateInfo = RadioReferenceController.Instance().getStateInfo(stid, coid, "");

            init_comboBox_County();
        }

        /// <summary>
        /// Posts itself to the UI thread when needed. It then checks State, which starts
        /// initSelectSystem through the radio handler, and rebinds counties sorted by name behind a
        /// placeholder.
        /// </summary>
        private void init_comboBox_County()
        {
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    init_comboBox_County();
                });
                BeginInvoke(methodInvoker);
            }
            else
            {
                if (!Radio_State.Checked)
                    Radio_State.Checked = true;
                List<NameValueVModel> sources = new List<NameValueVModel>();
                sources.Add(new NameValueVModel() { Name = "-- Select --", Value = "0" });
                if (m_stateInfo != null && m_stateInfo.countyList != null && m_stateInfo.countyList.Length > 0)
                {
                    foreach (County s in m_stateInfo.countyList.ToList().OrderBy(m => m.countyName).ToList())
                    {
                        sources.Add(new NameValueVModel() { Name = s.countyName, Value = s.ctid.ToString() });
                    }
                }

                comboBox_County.DisplayMember = "Name";
                comboBox_County.ValueMember = "Value";
                comboBox_County.DataSource = sources;
                // Selecting the placeholder raises the county handler with "0". That takes the
                // else branch below and disables the County radio until a real county is picked.
                comboBox_County.SelectedIndex = 0;
                comboBox_County.Enabled = true;
            }
        }

        /// <summary>
        /// 县下拉列表Changed
        /// </summary>
        private void comboBox_County_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_County == null || comboBox_County.SelectedValue == null)
                return;

            if(comboBox_County_SelectValue == comboBox_County.SelectedValue.ToString())
                return;

            comboBox_County_SelectValue = comboBox_County.SelectedValue.ToString();

            // Any county other than the placeholder removes the placeholder, in the same way as
            // for states, and loads that county's details.
            if (comboBox_County.SelectedValue.ToString() != "0") //请选择
            {
                //第一次选择了具体子项，则去掉父项的请选择
                List<NameValueVModel> sources1 = comboBox_County.DataSource as List<NameValueVModel>;
                if (sources1.RemoveAll((NameValueVModel t) => { return t.Value.ToString() == "0"; }) > 0)
                {
                    comboBox_County.SelectedValueChanged -= comboBox_County_SelectedValueChanged;
                    string val = comboBox_County_SelectValue;
                    comboBox_County.DisplayMember = "Name";
                    comboBox_County.ValueMember = "Value";
                    List<NameValueVModel> sources = new List<NameValueVModel>(sources1);
                    comboBox_County.DataSource = sources;
                    comboBox_County.SelectedValue = val;
                    comboBox_County.SelectedValueChanged += comboBox_County_SelectedValueChanged;
                    comboBox_County_SelectedValueChanged(null, null);
                }

                Radio_County.Enabled = true;
                if (m_waitForm == null)
                {
                    m_waitForm = new Controls.WinWaitForm(50, true);
                    MethodInfo meth = this.GetType().GetMethod("upSelectCounty");
                    m_waitForm.setmethod(meth, null, this);
                    m_waitForm.setText("Loading", "Loading...");
                    m_waitForm.ShowDialog();
                    m_waitForm = null;
                }
                else
                    upSelectCounty();
            }
            else
            {
                // With the placeholder selected, the region moves to State only when State is
                // enabled and neither Country nor State is already checked.
                if (!Radio_Country.Checked && Radio_State.Enabled && !Radio_State.Checked)
                    Radio_State.Checked = true;
                Radio_County.Enabled = false;
            }

            initSelectSystem();
        }

        /// <summary>
        /// Like upSelectState, this refetches only when the county id changes, then checks the
        /// County radio. The radio handler then rebuilds the system type list.
        /// </summary>
        public void upSelectCounty()
        {
            int coid = Convert.ToInt32(comboBox_Country_SelectValue);
            int stid = Convert.ToInt32(comboBox_State_SelectValue);
            int ctid = Convert.ToInt32(comboBox_County_SelectValue);
            if (m_countyInfo == null || m_countyInfo.ctid != ctid)
                m_countyInfo = RadioReferenceController.Instance().getCountyInfo(ctid, stid, coid, "");

            setCountyChceked();
        }

        /// <summary>
        /// Posts itself to the UI thread when needed. Checking County raises
        /// Radio_Region_CheckedChanged, which lists county-level systems.
        /// </summary>
        public void setCountyChceked()
        {
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    setCountyChceked();
                });
                BeginInvoke(methodInvoker);
            }
            else
            {
                if (!Radio_County.Checked)
                    Radio_County.Checked = true;
            }
        }

        /// <summary>
        /// All three region radios share this handler. The region key check in initSelectSystem
        /// filters out repeats, such as the paired uncheck and check events.
        /// </summary>
        private void Radio_Region_CheckedChanged(object sender, EventArgs e)
        {
            initSelectSystem();
        }

        /// <summary>
        /// All three system type radios share this handler. initSystemData compares its systemType
        /// key to skip rebinding when nothing changed.
        /// </summary>
        private void Radio_System_CheckedChanged(object sender, EventArgs e)
        {
            initSystemData();
        }

        /// <summary>
        /// 获取Conventional\Trunking\Agency List
        /// </summary>
        private void initSelectSystem()
        {
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    initSelectSystem();
                });
                BeginInvoke(methodInvoker);
            }
            else
            {
                // The key joins the checked region level with its cached value. For example, State
                // checked with state "12" gives "State12", and County with county "45" gives
                // "County45". County is assumed when neither Country nor State is checked.
                string curSelectRegion = string.Empty;
                if (Radio_Country.Checked)
                    curSelectRegion = "Country" + comboBox_Country_SelectValue;
                else if (Radio_State.Checked)
                    curSelectRegion = "State" + comboBox_State_SelectValue;
                else
                    curSelectRegion = "County" + comboBox_County_SelectValue;

                // For the same region, the radios and the system list stay as they are. Changes to
                // the system type radios reach initSystemData directly through
                // Radio_System_CheckedChanged.
                if (m_curSelectRegion == curSelectRegion)
                    return;
                m_curSelectRegion = curSelectRegion;
                if (Radio_Country.Checked)
                    initCountrySelect();
                if (Radio_State.Checked)
                    initStateSelect();
                if (Radio_County.Checked)
                    initCountySelect();
            }
        }

        /// <summary>
        /// Trunking is the only system type left available and is forced on.
        /// </summary>
        private void onlyP25Select()
        {
            Radio_Agency.Enabled = false;
            Radio_Conventional.Enabled = false;
            Radio_Trunking.Enabled = true;
            Radio_Trunking.Checked = true;
        }

        /// <summary>
        /// At country level only agencies can be listed. Trunking and conventional are disabled
        /// unless the form is limited to P25, in which case only trunking is offered.
        /// </summary>
        private void initCountrySelect()
        {
            if(m_OnlyP25T)
                onlyP25Select();
            else
            {
                Radio_Agency.Checked = true;
                Radio_Conventional.Enabled = false;
                Radio_Trunking.Enabled = false;
            }
            initSystemData();
        }

        /// <summary>
        /// At state level, agencies and trunking are allowed. A leftover Conventional choice is
        /// moved to Agency, because conventional categories are only read from county details.
        /// </summary>
        private void initStateSelect()
        {
            if (m_OnlyP25T)
                onlyP25Select();
            else
            {
                Radio_Conventional.Enabled = false;
                Radio_Trunking.Enabled = true;
                if (Radio_Conventional.Checked)
                    Radio_Agency.Checked = true;
            }
            initSystemData();
        }

        /// <summary>
        /// At county level all three system types are enabled, unless the form is limited to P25.
        /// </summary>
        private void initCountySelect()
        {
            if (m_OnlyP25T)
                onlyP25Select();
            else
            {
                Radio_Conventional.Enabled = true;
                Radio_Trunking.Enabled = true;
            }
            initSystemData();
        }

        /// <summary>
        /// Builds a key from the region and the system type, and rebinds comboBox_SelectSystem only
        /// when the key changes. It also updates the Step 2 caption with the visible text of the
        /// chosen region.
        /// </summary>
        private void initSystemData()
        {
            string systemType = string.Empty;
            if (Radio_Country.Checked)
            {
                // "OnlyP25T_null" matches neither the Country_Agency branch nor the State branch
                // below, so it falls into the county branch, where none of the Contains checks
                // match. The list then holds only the placeholder, which is renamed "No Data".
                if (m_OnlyP25T)
                    systemType = "OnlyP25T_null";
                else
                    systemType = "Country_Agency" + comboBox_Country_SelectValue;

                label_step2.Text = string.Format("Step 2 : Select System of {0}", comboBox_Country.Text);
            }
            else if (Radio_State.Checked)
            {
                if (Radio_Agency.Checked)
                    systemType = "State_Agency";
                else
                    systemType = "State_Trunking";

                // The region value is appended, so switching between states with the same type
                // still changes the key. For example, "State_Trunking12" becomes
                // "State_Trunking30".
                systemType += comboBox_State_SelectValue;
                label_step2.Text = string.Format("Step 2 : Select System of {0}", comboBox_State.Text);
            }
            else
            {
                if (Radio_Agency.Checked)
                    systemType = "County_Agency";
                else if (Radio_Trunking.Checked)
                    systemType = "County_Trunking";
                else
                    systemType = "County_Conventional";

                systemType += comboBox_County_SelectValue;
                label_step2.Text = string.Format("Step 2 : Select System of {0}", comboBox_County.Text);
            }

            if (systemType == m_systemType)
                return;

            m_systemType = systemType;
            List<NameValueVModel> sources = new List<NameValueVModel>();
            sources.Add(new NameValueVModel() { Name = "-- Select --", Value = "0" });
            // Country agencies come from the details loaded in upSelectCountry and are sorted by
            // aName.
            if (systemType.Contains("Country_Agency"))
            {
                if (m_countryInfo != null && m_countryInfo.agencyList != null && m_countryInfo.agencyList.Length > 0)
                {
                    foreach (Agency a in m_countryInfo.agencyList.ToList().OrderBy(m => m.aName).ToList())
                    {
                        sources.Add(new NameValueVModel() { Name = a.aName, Value = a.aid.ToString() });
                    }
                }
            }
            else if (systemType.Contains("State_Agency") || systemType.Contains("State_Trunking"))
            {
                // No state entries are added while the state is empty or set to the placeholder,
                // so the list becomes "No Data".
                if (!string.IsNullOrEmpty(comboBox_State_SelectValue) && comboBox_State_SelectValue != "0")
                {
                    if (systemType.Contains("State_Agency") && m_stateInfo != null && m_stateInfo.agencyList != null && m_stateInfo.agencyList.Length > 0)
                    {
                        foreach (Agency a in m_stateInfo.agencyList.ToList().OrderBy(m => m.aName).ToList())
                        {
                            sources.Add(new NameValueVModel() { Name = a.aName, Value = a.aid.ToString() });
                        }
                    }

                    if (systemType.Contains("State_Trunking") && m_stateInfo != null && m_stateInfo.trsList != null && m_stateInfo.trsList.Length > 0)
                    {
                        foreach (TrsListDef t in m_stateInfo.trsList.ToList().OrderBy(m => m.sName).ToList())
                        {
                            // Only trunking list entries whose sType equals 8 are offered. All
                            // others are skipped, at both state and county level.
                            if (t.sType != 8)
                                continue;
                            sources.Add(new NameValueVModel() { Name = t.sName, Value = t.sid.ToString() });
                        }
                    }
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(comboBox_County_SelectValue) && comboBox_County_SelectValue != "0")
                {
                    if (m_countyInfo != null)
                    {
                        if (systemType.Contains("County_Agency") && m_countyInfo.agencyList != null && m_countyInfo.agencyList.Length > 0)
                        {
                            foreach (Agency a in m_countyInfo.agencyList.ToList().OrderBy(m => m.aName).ToList())
                            {
                                sources.Add(new NameValueVModel() { Name = a.aName, Value = a.aid.ToString() });
                            }
                        }

                        if (systemType.Contains("County_Trunking") && m_countyInfo != null && m_countyInfo.trsList != null && m_countyInfo.trsList.Length > 0)
                        {
                            foreach (TrsListDef t in m_countyInfo.trsList.ToList().OrderBy(m => m.sName).ToList())
                            {
                                if (t.sType != 8)
                                    continue;
                                sources.Add(new NameValueVModel() { Name = t.sName, Value = t.sid.ToString() });
                            }
                        }

                        // Conventional systems are county categories, with their cid used as the
                        // value. initConventional later finds the category again by matching that
                        // cid against the selection.
                        if (systemType.Contains("County_Conventional") && m_countyInfo != null && m_countyInfo.cats != null && m_countyInfo.cats.Length > 0)
                        {
                            foreach (cat c in m_countyInfo.cats.ToList().OrderBy(m => m.cName).ToList())
                                sources.Add(new NameValueVModel() { Name = c.cName, Value = c.cid.ToString() });

                        }
                    }
                }
            }

            comboBox_SelectSystem.DisplayMember = "Name";
            comboBox_SelectSystem.ValueMember = "Value";

            // When nothing but the placeholder is present, the entry's text changes to "No Data",
            // but its value stays "0". Get Data therefore still asks the user to select first.
            if (sources.Count == 1)
                sources[0].Name = "No Data";

            comboBox_SelectSystem.DataSource = sources;
            // Selecting index 0 stores "0" in the system cache, so the previous system cannot be
            // loaded by mistake after the list changes.
            comboBox_SelectSystem.SelectedIndex = 0;
        }

        /// <summary>
        /// Only records the chosen system id and removes the placeholder once a real entry is
        /// picked. No data is fetched until Get Data is clicked.
        /// </summary>
        private void comboBox_SelectSystem_SelectedValueChanged(object sender, EventArgs e)
        {
            if (comboBox_SelectSystem == null || comboBox_SelectSystem.SelectedValue == null)
                return;

            if (comboBox_SelectSystem_SelectedValue == comboBox_SelectSystem.SelectedValue.ToString())
                return;

            comboBox_SelectSystem_SelectedValue = comboBox_SelectSystem.SelectedValue.ToString();

            if (comboBox_SelectSystem_SelectedValue != "0")
            {
                List<NameValueVModel> sources = comboBox_SelectSystem.DataSource as List<NameValueVModel>;
                if (sources.RemoveAll((NameValueVModel t) => { return t.Value.ToString() == "0"; }) > 0)
                {
                    string val = comboBox_SelectSystem_SelectedValue;
                    comboBox_SelectSystem.DisplayMember = "Name";
                    comboBox_SelectSystem.ValueMember = "Value";
                    List<NameValueVModel> source = new List<NameValueVModel>(sources);
                    comboBox_SelectSystem.DataSource = source;
                    comboBox_SelectSystem.SelectedValue = val;
                    // The handler stays attached during this rebinding, and binding can raise it.
                    // Whether raised by the binding or by this direct call, it stops at the cache
                    // check, because the cache already holds the value being restored.
                    comboBox_SelectSystem_SelectedValueChanged(null, null);
                }
            }
        }

        private void btn_getData_Click(object sender, EventArgs e)
        {
            // Handles both the empty cache and the placeholder or "No Data" entry.
            if (string.IsNullOrEmpty(comboBox_SelectSystem_SelectedValue) || comboBox_SelectSystem_SelectedValue == "0")
            {
                PPSMessageBox.PromptInfo("Please select first.");
                return;
            }

            // The selection is saved before loading, so a load that fails still leaves it
            // available to be replayed at the next start.
            saveSelectOption();
            // County_Conventional is tested first. "_Agency" then covers the Country, State and
            // County agency keys, and "_Trunking" covers State and County. "OnlyP25T_null" matches
            // none of them and does nothing.
            if (m_systemType.Contains("County_Conventional"))
            {
                if (m_waitForm == null)
                {
                    m_waitForm = new Controls.WinWaitForm(50, true);
                    MethodInfo meth = this.GetType().GetMethod("initConventional");
                    m_waitForm.setmethod(meth, null, this);
                    m_waitForm.setText("Loading", "Loading...");
                    m_waitForm.ShowDialog();
                    m_waitForm = null;
                }
                else
                    initConventional();
            }
            else if (m_systemType.Contains("_Agency"))
            {
                if (m_waitForm == null)
                {
                    m_waitForm = new Controls.WinWaitForm(50, true);
                    MethodInfo meth = this.GetType().GetMethod("initAgency");
                    m_waitForm.setmethod(meth, null, this);
                    m_waitForm.setText("Loading", "Loading...");
                    m_waitForm.ShowDialog();
                    m_waitForm = null;
                }
                else
                    initAgency();
            }
            else if (m_systemType.Contains("_Trunking"))
            {
                if (m_waitForm == null)
                {
                    m_waitForm = new Controls.WinWaitForm(50, true);
                    MethodInfo meth = this.GetType().GetMethod("initTrunking");
                    m_waitForm.setmethod(meth, null, this);
                    m_waitForm.setText("Loading", "Loading...");
                    m_waitForm.ShowDialog();
                    m_waitForm = null;
                }
                else
                    initTrunking();
            }
        }

        /// <summary>
        /// Builds a tree with the chosen category at the root, its non-empty subcategories sorted
        /// by name below it, and the subcategory frequencies sorted by output frequency below
        /// those.
        /// </summary>
        public void initConventional()
        {
            m_dataType = "conventional";

            initImportCheckBox();

            List<TreeNode> nodes = new List<TreeNode>();
            if (m_countyInfo != null && m_countyInfo.cats != null && m_countyInfo.cats.Length > 0)
            {
                foreach (cat c in m_countyInfo.cats)
                {
                    // The county's categories are searched for the cid chosen in the system list.
                    // Only that category is shown.
                    if (c.cid.ToString() != comboBox_SelectSystem_SelectedValue)
                        continue;

                    TreeNode catNode = new TreeNode();
                    catNode.Tag = c;
                    catNode.Text = c.cName;
                    int freranteCount = 0;
                    if (c.subcats != null && c.subcats.Length > 0)
                    {
                        foreach (subcat s in c.subcats.ToList().OrderBy(m=>m.scName).ToList())
                        {
                            // One request per subcategory, passing the county's lastUpdated value.
                            // Subcategories with no frequencies are left out of the tree and out
                            // of the count.
                            freq[] freqs = RadioReferenceController.Instance().getSubcatFreqs(s.scid, Convert.ToInt32(comboBox_Country_SelectValue),m_countyInfo.lastUpdated.ToString());
                            if (freqs == null || freqs.Length == 0)
                                continue;
                            freranteCount += freqs.Length;

                            TreeNode subcatNode = new TreeNode();
                            subcatNode.Tag = s;
                            subcatNode.Text = s.scName;
                            catNode.Nodes.Add(subcatNode);

                            foreach (freq f in freqs.ToList().OrderBy(m=>m.@out).ToList())
                            {
                                TreeNode freNode = new TreeNode();
                                freNode.Tag = f;
                                freNode.Text = getFreqDetail(f);
                                subcatNode.Nodes.Add(freNode);
                            }
                        }
                    }

                    // The total covers only the subcategories that were kept. For example,
                    // subcategories with 3 and 5 frequencies give "Frequencies:8".
                    catNode.Text += space + string.Format("Frequencies:{0}", freranteCount);
                    nodes.Add(catNode);
                }
            }

            setTreeViewData(nodes);

            updateTreeView();
        }

        /// <summary>
        /// Builds a frequency node's text in this order: output frequency, input frequency, alpha
        /// tag, a mode-specific field, TG, slot, and mode name. For output 155.25, input 0 and mode
        /// "1", with any project except "Gx", the text starts "155.25000   155.25000" and ends with
        /// "FM".
        /// </summary>
        private string getFreqDetail(freq freq)
        {
            string freqDetail = "";
            if (freq != null)
            {
                freqDetail = freqDetail + freq.@out.ToString("F5") + space;
                // An input of 0 is shown as the output frequency again, so simplex channels still
                // fill both columns.
                if (m_project != "Gx")
                {
                    if (freq.@in == 0)
                    {
                        freqDetail = freqDetail + freq.@out.ToString("F5") + space;
                    }
                    else
                    {
                        freqDetail = freqDetail + freq.@in.ToString("F5") + space;
                    }
                }

                freqDetail = freqDetail + freq.alpha + space;

                // For P25, a tone that contains "NAC" is shown as "NAC:" followed by the trimmed
                // result of getOnlyDecStr. A P25 tone without "NAC" adds nothing.
                if (freq.mode == "2") //P25
                {
                    if (!string.IsNullOrEmpty(freq.tone))
                    {
                        if (freq.tone.Contains("NAC"))
                        {
                            string nac = View.Common.Common.getOnlyDecStr(freq.tone).Trim();
                            freqDetail = freqDetail + string.Format("NAC:{0}", nac) + space;
                        }
                    }
                }
                else if (freq.mode == "6")//DMR
                {
                    if (!string.IsNullOrEmpty(freq.colorCode))
                        freqDetail = freqDetail + string.Format("CC:{0}", freq.colorCode) + space;
                }
                else
                {
                    if (!string.IsNullOrEmpty(freq.tone))
                        freqDetail = freqDetail + string.Format("Tone:{0}", freq.tone) + space;
                }
                if (!string.IsNullOrEmpty(freq.tg))
                    freqDetail = freqDetail + string.Format("TG:{0}", freq.tg) + space;
                if (!string.IsNullOrEmpty(freq.slot))
                    freqDetail = freqDetail + string.Format("SL:{0}", freq.slot) + space;

                // This is the only part with no trailing space after it. Unknown codes add an
                // empty string.
                freqDetail += getFreqMode(freq.mode);
            }

            return freqDetail;
        }

        /// <summary>
        /// Turns the numeric mode code, held as a string, into its label. A null or unlisted code
        /// returns an empty string.
        /// </summary>
        private string getFreqMode(string mode)
        {
            switch (mode)
            {
                case "1":
                    return "FM";
                case "2":
                    return "P25";
                case "3":
                    return "AM";
                case "4":
                    return "FMN";
                case "5":
                    return "Telm";
                case "6":
                    return "DMR";
                case "7":
                    return "NXDN";
                case "8":
                    return "D-STAR";
                case "9":
                    return "USB";
                case "10":
                    return "LSB";
                case "11":
                    return "YSF";
                default:
                    return "";
            }
        }

        /// <summary>
        /// Builds the tree as agency at the root, then categories, subcategories and frequencies.
        /// Both categories and subcategories are sorted by name, and frequencies by output.
        /// </summary>
        public void initAgency()
        {
            m_dataType = "agency";

            initImportCheckBox();

            List<TreeNode> nodes = new List<TreeNode>();
            // Uses the selected system value as the agency id. A null result leaves the tree
            // empty, but the data type is already "agency", so the import controls still show.
            AgencyInfo agencyInfo = RadioReferenceController.Instance().getAgencyInfo(Convert.ToInt32(comboBox_SelectSystem_SelectedValue), Convert.ToInt32(comboBox_Country_SelectValue));
            if (agencyInfo != null)
            {
                TreeNode agenccyNode = new TreeNode();
                agenccyNode.Tag = agencyInfo;
                agenccyNode.Text = agencyInfo.agencyName;
                int freranteCount = 0;
                if (agencyInfo != null && agencyInfo.cats != null && agencyInfo.cats.Length > 0)
                {
                    foreach (cat c in agencyInfo.cats.ToList().OrderBy(m=>m.cName).ToList())
                    {
                        // Categories without subcategories are skipped. A category whose
                        // subcategories all return no frequencies is still added, as a node with
                        // no children.
                        if (c.subcats == null || c.subcats.Length == 0)
                            continue;

                        TreeNode catNode = new TreeNode();
                        catNode.Tag = c;
                        catNode.Text = c.cName;
                        agenccyNode.Nodes.Add(catNode);
                        foreach (subcat s in c.subcats.ToList().OrderBy(m => m.scName).ToList())
                        {
                            freq[] freqs = RadioReferenceController.Instance().getSubcatFreqs(s.scid, Convert.ToInt32(comboBox_Country_SelectValue), agencyInfo.lastUpdated.ToString());
                            if (freqs == null || freqs.Length == 0)
                                continue;

                            freranteCount += freqs.Length;
                            TreeNode subcatNode = new TreeNode();
                            subcatNode.Tag = s;
                            subcatNode.Text = s.scName;
                            catNode.Nodes.Add(subcatNode);
                            foreach (freq f in freqs.ToList().OrderBy(m => m.@out).ToList())
                            {
                                TreeNode freNode = new TreeNode();
                                freNode.Tag = f;
                                freNode.Text = getFreqDetail(f);
                                subcatNode.Nodes.Add(freNode);
                            }
                        }
                    }
                }

                // The total counts only the subcategories that returned frequencies.
                agenccyNode.Text += space + string.Format("Frequencies:{0}", freranteCount);

                nodes.Add(agenccyNode);
            }

            setTreeViewData(nodes);

            updateTreeView();
        }

        /// <summary>
        /// Rebuilds the site tree from m_trs and m_trsSiteArry. When asked, it first records which
        /// sites and channels were checked, so a new sort order keeps the user's choices.
        /// </summary>
        private void setTrunkingTree(bool useOrgTreeViewCheckData)
        {
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    setTrunkingTree(useOrgTreeViewCheckData);
                });
                BeginInvoke(methodInvoker);
            }
            else
            {
                Dictionary<int, bool> checkedSites = new Dictionary<int, bool>();
                Dictionary<string, bool> checkedChannels = new Dictionary<string, bool>();

                //获得所有checked的site和channel，刷新界面时，不改变原有选项，
                //如果单位不是按照县分组的切换时就提前清掉原有选中的项
                if (useOrgTreeViewCheckData)
                {
                    // The walk expects the trunking layout, with site nodes under a single root.
                    // The earlier load must also have been trunking, or the Tag casts give null.
                    if (treeView_data.Nodes != null && treeView_data.Nodes.Count > 0 && treeView_data.Nodes[0].Nodes != null && treeView_data.Nodes[0].Nodes.Count > 0)
                    {
                        foreach (TreeNode tn in treeView_data.Nodes[0].Nodes)
                        {
                            TrsSite site = tn.Tag as TrsSite;
                            // A checked site stands for all of its channels, so only its siteId is
                            // saved. Channels are saved one by one only under sites that are not
                            // checked.
                            if (tn.Checked)
                            {
                                if (!checkedSites.ContainsKey(site.siteId))
                                    checkedSites.Add(site.siteId, true);
                            }
                            else
                            {
                                if (tn.Nodes != null && tn.Nodes.Count > 0)
                                {
                                    foreach (TreeNode tnChannel in tn.Nodes)
                                    {
                                        if (!tnChannel.Checked)
                                            continue;

                                        TrsSiteFreq channel = tnChannel.Tag as TrsSiteFreq;
                                        // Each channel key joins siteId and frequency, which tells
                                        // apart the same frequency used at two sites.
                                        string channelKey = string.Format("{0}_{1}", site.siteId, channel.freq);
                                        if (!checkedChannels.ContainsKey(channelKey))
                                            checkedChannels.Add(channelKey, true);
                                    }
                                }
                            }
                        }
                    }
                }

                List<TreeNode> nodes = new List<TreeNode>();
                if (m_trs != null)
                {
                    TreeNode trsNode = new TreeNode();
                    trsNode.Tag = m_trs;
                    trsNode.Text = "";
                    if (m_trs.sysid != null && m_trs.sysid.Length > 0)
                        trsNode.Text += string.Format("SystemID:{0}", m_trs.sysid[0].sysid) + space + string.Format("WACN:{0}", m_trs.sysid[0].wacn);

                    int siteChannelCount = 0;
                    if (m_trsSiteArry != null && m_trsSiteArry.Length > 0)
                    {
                        List<TrsSite> sites = null;

                        // "1" sorts by site description and "2" by county name. Any other value
                        // sorts by RFSS, then by site number.
                        string sortId = comboBox_Sort.SelectedValue.ToString();

                        if (sortId == "1")
                        {
                            sites = m_trsSiteArry.ToList().OrderBy(m => m.siteDescr).ToList();
                        }
                        else if (sortId == "2")
                        {
                            sites = m_trsSiteArry.ToList().OrderBy(m => m.siteCt).ToList();
                        }
                        else
                        {
                            sites = m_trsSiteArry.ToList().OrderBy(m => m.rfss).ThenBy(m => m.siteNumber).ToList();
                        }

                        foreach (TrsSite t in sites)
                        {
                            TreeNode siteNode = new TreeNode();
                            siteNode.Tag = t;
                            if (checkedSites.ContainsKey(t.siteId))
                                siteNode.Checked = true;
                            siteChannelCount += (t.siteFreqs != null ? t.siteFreqs.Length : 0);
                            // Shows RFSS and site in decimal, then in hex, with the site padded to
                            // three hex digits. For example, RFSS 10 and site 26 give "RFSS:10(A)"
                            // and "Site:26(01A)".
                            siteNode.Text = string.Format("RFSS:{0}({1})", t.rfss, t.rfss.ToString("X")) + space + string.Format("Site:{0}({1})", t.siteNumber, t.siteNumber.ToString("X").PadLeft(3, '0'))
                                + space + string.Format("Name:{0}", t.siteDescr)
                                + space + string.Format("County:{0}", t.siteCt) + space + string.Format("Channels:{0}", (t.siteFreqs != null ? t.siteFreqs.Length : 0));

                            trsNode.Nodes.Add(siteNode);
                            if (t.siteFreqs == null || t.siteFreqs.Length == 0)
                                continue;
                            foreach (TrsSiteFreq f in t.siteFreqs.ToList().OrderBy(m => m.freq).ToList())
                            {
                                TreeNode channelNode = new TreeNode();
                                channelNode.Tag = f;
                                // Channels under a site that was checked come back checked.
                                // Otherwise a channel comes back checked only if its own key was
                                // saved.
                                if (siteNode.Checked)//上次site check了，则channel也check
                                    channelNode.Checked = true;
                                else
                                {
                                    //上次site没check
                                    string channelKey = string.Format("{0}_{1}", t.siteId, f.freq);
                                    if (checkedChannels.ContainsKey(channelKey))//channel check了，则channel也check
                                        channelNode.Checked = true;
                                }
                                channelNode.Text = f.freq.ToString("F5");
                                // A use value of "a" marks an alternate control channel and "d" a
                                // primary one. Import treats a channel with an empty use value as
                                // optional.
                                if (f.use == "a")
                                    channelNode.Text += " (Alternate)";
                                else if (f.use == "d")
                                    channelNode.Text += " (Primary)";
                                siteNode.Nodes.Add(channelNode);
                            }
                        }
                    }

                    // The summary is put in front of the SystemID/WACN text. For example, with 4
                    // sites and 11 channels the root reads "Site:4 Channels:11" followed by the
                    // system identifiers.
                    trsNode.Text = string.Format("Site:{0}", (m_trsSiteArry != null ? m_trsSiteArry.Length : 0)) + " Channels:" + siteChannelCount + space + trsNode.Text;
                    nodes.Add(trsNode);
                }
                setTreeViewData(nodes);
            }
        }

        /// <summary>
        /// Re-sorts using the stored data and keeps the checked items.
        /// </summary>
        private void comboBox_Sort_SelectedValueChanged(object sender, EventArgs e)
        {
            setTrunkingTree(true);
        }

        public void initTrunking()
        {
            // The old data type is kept so that check marks are restored only when the previous
            // load was also trunking. Otherwise the site tree from a different layout would be
            // read as sites.
            string oldtype = m_dataType;
            m_dataType = "trunking";

            initImportCheckBox();

            int coid = Convert.ToInt32(comboBox_Country_SelectValue);
            int stid = Convert.ToInt32(comboBox_State_SelectValue);
            m_trs = RadioReferenceController.Instance().getTrsDetails(Convert.ToInt32(comboBox_SelectSystem_SelectedValue), coid,false);
            // Sites and talkgroups are requested with the system's lastUpdated value. When no
            // system details came back, an empty string is passed instead.
            m_trsSiteArry = RadioReferenceController.Instance().getTrsSites(Convert.ToInt32(comboBox_SelectSystem_SelectedValue), coid, m_trs != null ? m_trs.lastUpdated.ToString() : "");
            if (m_trsSiteArry != null && m_trsSiteArry.Length > 0)
            {
                for (int i = 0; i < m_trsSiteArry.Length; i++)
                {
                    // Sites with no county name get one looked up by siteCtid, the cached state
                    // and the country, so that County sorting and node text have a value.
                    if (string.IsNullOrEmpty(m_trsSiteArry[i].siteCt))
                    {
                        m_trsSiteArry[i].siteCt = RadioReferenceController.Instance().getCountyName(m_trsSiteArry[i].siteCtid, stid, coid);
                    }
                }
            }

            // Queued on the UI thread when called off it. It reads m_trs and m_trsSiteArry, which
            // are already set at this point.
            setTrunkingTree(oldtype == m_dataType);

            TalkgroupCat[] talkgroupCats = RadioReferenceController.Instance().getTrsTalkgroupCats(Convert.ToInt32(comboBox_SelectSystem_SelectedValue), Convert.ToInt32(comboBox_Country_SelectValue), m_trs != null ? m_trs.lastUpdated.ToString() : "");
            // All talkgroups for the system are fetched in one request and then grouped locally by
            // category id.
            Talkgroup[] talkGroups = RadioReferenceController.Instance().getTrsTalkgroups(Convert.ToInt32(comboBox_SelectSystem_SelectedValue), Convert.ToInt32(comboBox_Country_SelectValue), m_trs != null ? m_trs.lastUpdated.ToString() : "", 0, 0, 0);
            TreeNode root = new TreeNode();
            root.Text = string.Format("Talkgroups:{0}", talkGroups != null ? talkGroups.Length : 0);
            List<Talkgroup> tgList = new List<Talkgroup>();
            if (talkGroups != null)
                tgList = talkGroups.ToList();

            if (talkgroupCats != null && talkgroupCats.Length > 0)
            {
                foreach (TalkgroupCat tcat in talkgroupCats.ToList().OrderBy(m=>m.tgCname).ToList())
                {
                    TreeNode catNode = new TreeNode();
                    root.Nodes.Add(catNode);
                    catNode.Tag = tcat;
                    // A category takes the talkgroups whose tgCid matches its own. Empty
                    // categories are still listed, with "TGIDs:0". The root count includes
                    // talkgroups that belong to no listed category.
                    List<Talkgroup> tgCatList = tgList.FindAll(t => t.tgCid == tcat.tgCid);
                    int catCount = tgCatList != null ? tgCatList.Count : 0;
                    catNode.Text = tcat.tgCname + space + string.Format("TGIDs:{0}", catCount);
                    if (catCount > 0)
                    {
                        foreach (Talkgroup tg in tgCatList.ToList().OrderBy(m => m.tgDec).ToList())
                        {
                            TreeNode tgNode = new TreeNode();
                            catNode.Nodes.Add(tgNode);
                            tgNode.Tag = tg;
                            tgNode.Text = tg.tgDec + space + tg.tgAlpha + space + tg.tgDescr;
                        }
                    }
                }
            }

            // The talkgroup tree is set after the site tree. updateTreeView then shows both panes,
            // because m_systemType contains "_Trunking".
            setTreeViewtalkGroup(root);

            updateTreeView();
        }

        /// <summary>
        /// Replaces the talkgroup tree with the single given root and expands it, moving to the UI
        /// thread when needed.
        /// </summary>
        public void setTreeViewtalkGroup(TreeNode Node)
        {
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    setTreeViewtalkGroup(Node);
                });
                BeginInvoke(methodInvoker);
            }
            else
            {
                List<TreeNode> nodes = new List<TreeNode>();
                nodes.Add(Node);

                treeView_talkGroup.initNodes(nodes);
                if (treeView_talkGroup.Nodes.Count > 0)
                    treeView_talkGroup.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// Replaces the data tree and expands its first root. The data tab is renamed to the
        /// selected system, unless the placeholder is selected.
        /// </summary>
        public void setTreeViewData(List<TreeNode> NodeList)
        {
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    setTreeViewData(NodeList);
                });
                BeginInvoke(methodInvoker);
            }
            else
            {
                if (comboBox_SelectSystem.SelectedValue != null && comboBox_SelectSystem.SelectedValue.ToString() != "0")
                    tabControl_data.TabPages[0].Text = comboBox_SelectSystem.Text;
                treeView_data.initNodes(NodeList);
                if (treeView_data.Nodes.Count > 0)
                    treeView_data.Nodes[0].Expand();
            }
        }

        /// <summary>
        /// Chooses the pane layout from m_systemType, then refreshes the selection counts. Because
        /// m_systemType changes when the system list is rebuilt, the layout can change before new
        /// data is loaded.
        /// </summary>
        public void updateTreeView()
        {
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    updateTreeView();
                });
                BeginInvoke(methodInvoker);
            }
            else
            {
                try
                {
                    if (m_systemType.Contains("_Trunking"))
                    {
                        treeView_data.Dock = DockStyle.Left;
                        // In trunking layout the data tree takes half of the tab page width, the
                        // splitter is shown, and the talkgroup tree fills the rest. The
                        // public-resource import button is visible only in this layout.
                        treeView_data.Size = new System.Drawing.Size(TabPage_Conventional.Width / 2, treeView_data.Height);
                        splitter1.Visible = true;
                        treeView_talkGroup.Visible = true;
                        button_ImpoortToPub.Visible = true;
                    }
                    else
                    {
                        treeView_data.Dock = DockStyle.Fill;
                        treeView_talkGroup.Visible = false;
                        splitter1.Visible = false;
                        button_ImpoortToPub.Visible = false;
                    }
                }
                catch (Exception ex)
                {
                    Log.exceptionToLog(ex);
                }

                updateSelectLabel();
            }
        }

        /// <summary>
        /// Sets which import controls are shown for the current data type. The channel options and
        /// the sort bar appear only for trunking. With no data type, the Zone/Knob box, the Option
        /// label and the import button are hidden.
        /// </summary>
        private void initImportCheckBox()
        {
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    initImportCheckBox();
                });
                BeginInvoke(methodInvoker);
                return;
            }
            checkBox_ZoneKnob.Visible = !string.IsNullOrEmpty(m_dataType);
            checkBox_ZoneKnob.Enabled = !m_OnlyP25T;
            // Each load resets the Zone/Knob box: checked normally, and unchecked and disabled
            // when the form is limited to P25.
            checkBox_ZoneKnob.Checked = !m_OnlyP25T;
            bool isTrunking = m_dataType == "trunking";
            panel_sort.Visible = isTrunking;
            radioButton_allcontrolChannel.Visible = isTrunking;
            radioButton_primarychannel.Visible = isTrunking;
            button_import.Visible = !string.IsNullOrEmpty(m_dataType);
            label_option.Visible = !string.IsNullOrEmpty(m_dataType);
        }

        /// <summary>
        /// Both import buttons use this handler. It collects the checked leaf nodes for the current
        /// data type and raises the matching event, or shows a prompt when nothing is selected.
        /// </summary>
        private void button_import_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(m_dataType))
            {
                PPSMessageBox.PromptInfo("Please get data first.");
                return;
            }

            Button btn = sender as Button;
            // The button's caption decides the target, so the caption must stay exactly "Import to
            // Public Resource" for a public import.
            bool isPublic = btn.Text == "Import to Public Resource";

            // Public import applies only to trunking data. For other data types the click returns
            // without a message.
            if (m_dataType != "trunking" && isPublic)
            {
                return;
            }

            if (m_dataType == "agency")
            {
                List<freq> freqs = new List<freq>();
                AgencyInfo agencyInfo = null;
                if (treeView_data.Nodes.Count > 0)
                {
                    agencyInfo = treeView_data.Nodes[0].Tag as AgencyInfo;
                    // The agency tree is walked at a fixed depth: category, subcategory, then
                    // frequency nodes. Only checked frequency leaves are collected.
                    foreach (TreeNode catNode in treeView_data.Nodes[0].Nodes)
                    {
                        foreach (TreeNode subcatNode in catNode.Nodes)
                        {
                            foreach (TreeNode node in subcatNode.Nodes)
                            {
                                if (node.Checked)
                                    freqs.Add(node.Tag as freq);
                            }
                        }
                    }
                }

                if (freqs.Count == 0)
                    PPSMessageBox.PromptInfo("Please select data first.");
                else if (AgencyImportEventHandler != null)
                    AgencyImportEventHandler.Invoke(agencyInfo, freqs, checkBox_ZoneKnob.Checked);
            }

            if (m_dataType == "conventional")
            {
                cat cat = null;

                List<freq> freqs = new List<freq>();
                if (treeView_data.Nodes.Count > 0)
                {
                    // The root is the category. The outer loop walks its subcategory nodes and the
                    // inner loop reads their checked frequency children.
                    cat = treeView_data.Nodes[0].Tag as cat;

                    foreach (TreeNode catNode in treeView_data.Nodes[0].Nodes)
                    {
                        foreach (TreeNode subcatNode in catNode.Nodes)
                        {
                            if (subcatNode.Checked)
                                freqs.Add(subcatNode.Tag as freq);
                        }
                    }
                }

                if (freqs.Count == 0)
                    PPSMessageBox.PromptInfo("Please select data first.");
                else if (ConventionalImportEventHandler != null)
                    ConventionalImportEventHandler.Invoke(cat, freqs, checkBox_ZoneKnob.Checked);
            }

            if (m_dataType == "trunking")
            {
                Trs trs = null;
                // Remembers each "site_rfss" pair already accepted. Two different site records
                // with the same RFSS and site number stop the import with a prompt.
                Dictionary<string, int> sitesForCheck = new Dictionary<string, int>();
                Dictionary<TrsSite, List<TrsSiteFreq>> trsTSs = new Dictionary<TrsSite, List<TrsSiteFreq>>();
                if (treeView_data.Nodes.Count > 0)
                {
                    trs = treeView_data.Nodes[0].Tag as Trs;

                    foreach (TreeNode siteNode in treeView_data.Nodes[0].Nodes)
                    {
                        TrsSite ts = siteNode.Tag as TrsSite;
                        foreach (TreeNode node in siteNode.Nodes)
                        {
                            if (node.Checked)
                            {
                                if (!trsTSs.ContainsKey(ts))
                                {
                                    string checkNumberRfss = string.Format("{0}_{1}", ts.siteNumber, ts.rfss);
                                    // The duplicate check runs only the first time a site is seen
                                    // with a checked channel. Sites with nothing checked cannot
                                    // cause a conflict.
                                    if (sitesForCheck.ContainsKey(checkNumberRfss))
                                    {
                                        string msg = string.Format("Not allow to configure duplicated combinations of RFSS \"{0}\" / Site Dec \"{1}\".", ts.rfss, ts.siteNumber);
                                        PPSMessageBox.PromptInfo(msg);
                                        return;
                                    }
                                    sitesForCheck.Add(checkNumberRfss, 0);
                                    trsTSs.Add(ts, new List<TrsSiteFreq>());
                                }

                                TrsSiteFreq freq = node.Tag as TrsSiteFreq;
                                // Channels marked primary or alternate are always added. Channels
                                // with an empty use value are added only when "Import all control
                                // channels" is selected.
                                if(!string.IsNullOrEmpty(freq.use))
                                    trsTSs[ts].Add(freq);

                                if(string.IsNullOrEmpty(freq.use) && radioButton_allcontrolChannel.Checked)
                                    trsTSs[ts].Add(freq);
                            }
                        }
                    }
                }

                Dictionary<TalkgroupCat, List<Talkgroup>> TGCatList = new Dictionary<TalkgroupCat, List<Talkgroup>>();
                if (treeView_talkGroup.Nodes.Count > 0)
                {
                    foreach (TreeNode TGcatNode in treeView_talkGroup.Nodes[0].Nodes)
                    {
                        TalkgroupCat TGcat = TGcatNode.Tag as TalkgroupCat;

                        foreach (TreeNode node in TGcatNode.Nodes)
                        {
                            if (node.Checked)
                            {
                                if (!TGCatList.ContainsKey(TGcat))
                                    TGCatList.Add(TGcat, new List<Talkgroup>());
                                TGCatList[TGcat].Add(node.Tag as Talkgroup);
                            }
                        }
                    }
                }

                // Checked in this order: nothing selected at all, then talkgroups selected without
                // a control channel. A trunking import needs at least one site, but talkgroups may
                // be left empty.
                if (trsTSs.Count == 0 && TGCatList.Count == 0)
                    PPSMessageBox.PromptInfo("Please select data first.");
                else if (trsTSs.Count == 0)
                    PPSMessageBox.PromptInfo("Please select at least one control channel.");
                else if (trunkingImportEventHandler != null)
                    trunkingImportEventHandler.Invoke(Convert.ToInt32(comboBox_SelectSystem_SelectedValue), trs, trsTSs, TGCatList, checkBox_ZoneKnob.Checked, isPublic);
            }
        }

        /// <summary>
        /// Closing only hides the form, so the same instance, its event subscribers and the loaded
        /// data remain for the next time it is shown.
        /// </summary>
        private void RadioReferenceForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Fills the two selection labels by counting checked leaves in the current tree layout.
        /// Errors are logged instead of thrown, because this runs on every AfterCheck event.
        /// </summary>
        private void updateSelectLabel()
        {
            try
            {
                if (m_dataType == "trunking")
                {
                    int siteNumber = 0;
                    int freNumber = 0;
                    if (treeView_data.Nodes.Count > 0)
                    {
                        // A site counts once if any of its channels is checked, so a checked site
                        // with no channels is not counted.
                        foreach (TreeNode siteNode in treeView_data.Nodes[0].Nodes)
                        {
                            bool siteChecked = false;
                            foreach (TreeNode node in siteNode.Nodes)
                            {
                                if (node.Checked)
                                {
                                    freNumber++;
                                    siteChecked = true;
                                }
                            }
                            if (siteChecked)
                                siteNumber++;
                        }
                    }

                    int TGCount = 0;
                    if (treeView_talkGroup.Nodes.Count > 0)
                    {
                        foreach (TreeNode TGcatNode in treeView_talkGroup.Nodes[0].Nodes)
                        {
                            foreach (TreeNode node in TGcatNode.Nodes)
                            {
                                if (node.Checked)
                                    TGCount++;
                            }
                        }
                    }

                    label_select.Text = string.Format("Selected Sites: {0}    Selected Control CHs: {1}", siteNumber, freNumber);
                    label_select2.Text = string.Format("Selected Talkgroups: {0}", TGCount);
                }
                else if (m_dataType == "conventional")
                {
                    int freCount = 0;
                    if (treeView_data.Nodes.Count > 0)
                    {
                        // In the conventional layout, the children of the root's children are the
                        // frequency nodes.
                        foreach (TreeNode catNode in treeView_data.Nodes[0].Nodes)
                        {
                            foreach (TreeNode node in catNode.Nodes)
                            {
                                if (node.Checked)
                                    freCount++;
                            }
                        }
                    }

                    label_select.Text = string.Format("Selected Frequencies:{0}", freCount);
                    label_select2.Text = "";
                }
                else if (m_dataType == "agency")
                {
                    int freCount = 0;
                    if (treeView_data.Nodes.Count > 0)
                    {
                        foreach (TreeNode catNode in treeView_data.Nodes[0].Nodes)
                        {
                            foreach (TreeNode subcatNode in catNode.Nodes)
                            {
                                foreach (TreeNode node in subcatNode.Nodes)
                                {
                                    if (node.Checked)
                                        freCount++;
                                }
                            }
                        }
                    }

                    label_select.Text = string.Format("Selected Frequencies:{0}", freCount);
                    label_select2.Text = "";
                }
                else
                {
                    label_select.Text = "";
                    label_select2.Text = "";
                }
            }
            catch (Exception ex)
            {
                Log.exceptionToLog(ex);
            }
        }

        private void treeView_data_AfterCheck(object sender, TreeViewEventArgs e)
        {
            updateSelectLabel();
        }

        /// <summary>
        /// Builds the status line from the controller's network flag, offline flag and login info.
        /// The Login button is shown only while no user is logged in.
        /// </summary>
        private void updateStatus()
        {
            if (InvokeRequired)
            {
                MethodInvoker methodInvoker = new MethodInvoker(() =>
                {
                    updateStatus();
                });
                BeginInvoke(methodInvoker);
            }
            else
            {
                string strStatus = string.Format("Network:{0}", RadioReferenceController.Instance().networkConnect ? "Online" : "Offline");
                // Radio Reference shows as online only when the controller is not in offline mode
                // and the network is connected.
                strStatus += space + space + string.Format("Radio Reference:{0}", !RadioReferenceController.Instance().offline && RadioReferenceController.Instance().networkConnect ? "Online" : "Offline");
                if (RadioReferenceController.Instance().loginUserInfo != null)
                {
                    strStatus += space + space + string.Format("User Name:{0}", RadioReferenceController.Instance().loginUserInfo.username) + space + space +
                                string.Format("Expire Date:{0}", RadioReferenceController.Instance().loginUserInfo.subExpireDate);
                    button_Login.Visible = false;
                }
                else
                {
                    button_Login.Visible = true;
                }
                label_status.Text = strStatus;
            }
        }
        /// <summary>
        /// OK from the login dialog leaves offline mode, and No enters it. Any other result changes
        /// nothing.
        /// </summary>
        private void button_Login_Click(object sender, EventArgs e)
        {
            RadioReferenceLoginForm frm = new RadioReferenceLoginForm();
            DialogResult dr = frm.ShowDialog();
            if (dr == DialogResult.OK)
            {
                RadioReferenceController.Instance().setOffLine(false);
                updateStatus();
            }
            else if (dr == DialogResult.No)
            {
                RadioReferenceController.Instance().setOffLine(true);
                updateStatus();
            }
        }

        /// <summary>
        /// A search result with a city selects country "1" and then the result's state and county.
        /// Each assignment raises the cascade, which loads the next level.
        /// </summary>
        private void button_zipcode_Click(object sender, EventArgs e)
        {
            if (m_zipcodeForm == null)
            {
                m_zipcodeForm = new SearchForm();
            }

            m_zipcodeForm.ShowDialog();

            ZipInfo zInfo = m_zipcodeForm.return_zInfo;
            if (zInfo != null && !string.IsNullOrEmpty(zInfo.city))
            {
                comboBox_Country.SelectedValue = "1";
                comboBox_State.SelectedValue = zInfo.stid.ToString();
                comboBox_County.SelectedValue = zInfo.ctid.ToString();
            }
            else
            {
                Trs trs = m_zipcodeForm.return_trs;
                int coid = m_zipcodeForm.return_coid;
                int sid = m_zipcodeForm.return_sid;
                // For a P25 system result, the first state and county listed on the system are
                // chosen, Trunking is forced at county level, and the data is loaded at once.
                if (trs != null && coid != 0)//p25 system
                {
                    comboBox_Country.SelectedValue = coid.ToString();
                    comboBox_State.SelectedValue = trs.sState[0].stid1.ToString();
                    comboBox_County.SelectedValue = trs.sCounty[0].ctid1.ToString();
                    Radio_County.Checked = true;
                    Radio_Trunking.Checked = true;
                    comboBox_SelectSystem.SelectedValue = sid.ToString();
                    // Get Data is called directly with null arguments, and its handler does not
                    // use them.
                    btn_getData_Click(null, null);
                }
            }
        }

        /// <summary>
        /// Writes one line to "referenceSelectOption" in the application folder. Regions are coded
        /// 1 for country, 2 for state and 3 for county; types are 1 for conventional, 2 for
        /// trunking and 3 for agency.
        /// </summary>
        private void saveSelectOption()
        {
            int regionType = Radio_Country.Checked ? 1 : Radio_State.Checked ? 2 : 3;
            int typeType = Radio_Conventional.Checked ? 1 : Radio_Trunking.Checked ? 2 : 3;
            // Fields are region;country;state;county;type;system. For example, county level with
            // trunking gives "3;1;12;45;2;678".
            string[] content = new string[1] { string.Format("{0};{1};{2};{3};{4};{5}", regionType, comboBox_Country.SelectedValue, comboBox_State.SelectedValue, comboBox_County.SelectedValue, typeType, comboBox_SelectSystem.SelectedValue) };
            string path = Application.StartupPath + Path.DirectorySeparatorChar + "referenceSelectOption";
            File.WriteAllLines(path, content);
        }

        /// <summary>
        /// Replays the saved line. Setting country, state and county in that order lets each load
        /// finish, inside its own wait dialog, before the next value is applied. The radios and the
        /// system are set after that, and Get Data runs.
        /// </summary>
        private void initByOldSelectOption()
        {
            string path = Application.StartupPath + Path.DirectorySeparatorChar + "referenceSelectOption";
            if (File.Exists(path))
            {
                string[] lines = File.ReadAllLines(path);
                if (lines != null && lines.Length > 0)
                {
                    string[] options = lines[0].Split(';');
                    // Lines without exactly six fields are ignored and the default selection is
                    // used.
                    if (options != null && options.Length == 6)
                    {
                        comboBox_Country.SelectedValue = options[1];
                        comboBox_State.SelectedValue = options[2];
                        comboBox_County.SelectedValue = options[3];
                        if (options[0] == "1")
                            Radio_Country.Checked = true;
                        else if (options[0] == "2")
                            Radio_State.Checked = true;
                        else
                            Radio_County.Checked = true;

                        // Type "2" selects Trunking, and any value other than "1" or "2" selects
                        // Agency, the same way any region other than "1" or "2" selects County.
                        if (options[4] == "1")
                            Radio_Conventional.Checked = true;
                        else if (options[4] == "2")
                            Radio_Trunking.Checked = true;
                        else
                            Radio_Agency.Checked = true;
                        comboBox_SelectSystem.SelectedValue = options[5];
                        // If the saved system no longer appears in the list, the cache still holds
                        // "0", and Get Data only prompts the user to select first.
                        btn_getData_Click(null, null);
                        return;
                    }
                }
            }
            // With no usable saved line, the first country is selected and Country is checked,
            // which lists that country's agencies.
            comboBox_Country.SelectedIndex = 0;
            Radio_Country.Checked = true;
        }
    }
}
