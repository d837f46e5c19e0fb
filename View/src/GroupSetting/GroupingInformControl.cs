/*
 * A page control that shows a grouping's alias and type from a DataRow and lets only the alias be
 * edited, because the type combo box is disabled from construction. The init overload with a
 * DataRow must run before checkViald or Save, since it stores the row, its table and the row index
 * they use. checkViald rejects a blank alias or one the name search finds in the table. Save
 * writes the alias back into the row without checking, so checkViald should be called first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using PpsLanguage.Properties;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;

namespace View.GroupSetting
{
    /// <summary>
    /// GroupingInformControl : BasePageControl
    /// </summary>
    public partial class GroupingInformControl : BasePageControl
    {
        #region -- 全局变量  --
        /// <summary>
        /// This is the row being edited; Save writes into it directly.
        /// </summary>
        private DataRow m_r = null;
        private DataTable m_tabGroupGrouping = null;
        /// <summary>
        /// This is the edited row's position in m_tabGroupGrouping; it is passed to the
        /// duplicate-name search.
        /// </summary>
        private int m_index = -1;
        #endregion

        #region -- 构造函数  --
        /// <summary>
        /// 实例化类 GroupingInformControl
        /// </summary>
        public GroupingInformControl()
        {
            InitializeComponent();
            // The type is shown but cannot be changed, and Save never writes it back.
            comboBoxControl_type.SettingComboBox.Enabled = false;
        }
        #endregion

        #region -- Property  and  Function --
        #region -- HelpPage --
        /// <summary>
        /// 帮助页面
        /// </summary>
        public override string HelpPage
        {
            get { return "6_2_TGID_Grouping.html"; }
        }
        #endregion

        #region -- createHelpKey --
        /// <summary>
        /// createHelpKey
        /// </summary>
        /// <returns>返回创建的Help Key</returns>
        protected override System.Collections.Generic.Dictionary<object, string> createHelpKey()
        {
            // The keys are the controls themselves, mapped to their help anchors.
            Dictionary<object, string> dictionary = new Dictionary<object, string>
            {
                { textBoxControl_GroupingAlias, "GroupingAlias" },
                { comboBoxControl_type, "lblProtocolType" },
            };

            return dictionary;
        }
        #endregion

        #region -- init --
        /// <summary>
        /// init
        /// </summary>
        /// <param name="rowIndex">rowIndex</param>
        /// <param name="r">r</param>
        /// <param name="tabGroupGrouping">tabGroupGrouping</param>
        /// <param name="typeList">typeList</param>
        public void init(int rowIndex, DataRow r, DataTable tabGroupGrouping, List<NameValueVModel> typeList)
        {
            // DisplayMember and ValueMember are set before DataSource, so the binding uses Name
            // and Value as soon as the list is attached.
            comboBoxControl_type.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_type.SettingComboBox.ValueMember = "Value";
            comboBoxControl_type.SettingComboBox.DataSource = typeList;
            m_index = rowIndex;
            m_r = r;
            m_tabGroupGrouping = tabGroupGrouping;
            // A DBNull alias becomes an empty string, which checkViald then rejects as blank.
            textBoxControl_GroupingAlias.SettingTextBox.Text = r["GroupingAlias"].ToString();
            // The stored Type is matched in its string form against the Value members of typeList.
            comboBoxControl_type.SettingComboBox.SelectedValue = r["Type"].ToString();
        }
        #endregion

        #region -- setForResource --
        /// <summary>
        /// setForResource
        /// </summary>
        public override void setForResource()
        {
            // In resource mode, both fields become read-only on top of the already disabled combo
            // box.
            comboBoxControl_type.SettingComboBox.ReadOnly = true;
            textBoxControl_GroupingAlias.SettingTextBox.ReadOnly = true;
        }
        #endregion

        #region -- init --
        /// <summary>
        /// init
        /// </summary>
        public override void init()
        {
        }
        #endregion

        #region -- checkViald --
        /// <summary>
        /// checkViald
        /// </summary>
        /// <param name="errMsg">错误信息</param>
        /// <returns>返回checkViald 是否成功</returns>
        public bool checkViald(ref string errMsg)
        {
            // Error markers from an earlier check are cleared, so only the current failure is
            // shown.
            ErrorProviderClear();
            // Whitespace-only text counts as blank, so an alias such as "   " fails here.
            if (string.IsNullOrWhiteSpace(textBoxControl_GroupingAlias.SettingTextBox.Text))
            {
                errMsg = "Alias can't be left blank.";
                ErrorProviderAddError(textBoxControl_GroupingAlias.SettingTextBox, errMsg);
                return false;
            }

            // Any index above -1 is treated as a name clash, and the check stops with an error.
            if (-1 < CommonFunction.FindRowIndexWithSameName(textBoxControl_GroupingAlias.SettingTextBox.Text, m_tabGroupGrouping, "GroupingAlias", m_index))
            {
                errMsg = LKeyU4.P_84_AliasExist;
                ErrorProviderAddError(textBoxControl_GroupingAlias.SettingTextBox, errMsg);
                return false;
            }

            return true;
        }
        #endregion

        #region -- Save --
        /// <summary>
        /// Save
        /// </summary>
        /// <returns>Save OK</returns>
        public override bool Save()
        {
            // Only the alias is copied into the row; the value stays in the DataTable held by the
            // caller.
            m_r["GroupingAlias"] = textBoxControl_GroupingAlias.SettingTextBox.Text;
            // This always reports success, because all validation is left to checkViald.
            return true;
        }
        #endregion
        #endregion
    }
}
