/*
 * Shows and edits a single value, DefaultTime in row 0 of the tabBacklightSettings table, through
 * a numeric up-down control. init fetches the table once and fills the control, and Save writes
 * the value back and passes the table to m_profileDB.SaveDataTableEx.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;
using View.Common;

namespace View.GeneralSetting
{
    public partial class ScreenTimeoutSettingControl : BasePageControl
    {
        private DataTable m_tab = null;

        public ScreenTimeoutSettingControl ()
        {
            InitializeComponent();
        }

        public override string HelpPage
        {
            get
            {
                return "14_ReceiveBacklightSetting.html";
            }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string> {
                {  this.numbericUpDownControl_DefaultTimeout,                 "lblScreenTimeoutDefault"}
            };
        }

        public override void init()
        {
            if (m_tab == null) m_tab = m_profileDB.GetTableByName("tabBacklightSettings");
            // The stored integer replaces the designer default of 10; the designer also sets
            // Minimum 0 and Increment 1.
            numbericUpDownControl_DefaultTimeout.Value = Convert.ToInt32(m_tab.Rows[0]["DefaultTime"]);
        }

        public override bool Save()
        {
            // The control holds a decimal, so it is converted to int; with whole-number steps, 10
            // is stored as 10.
            m_tab.Rows[0]["DefaultTime"] = Convert.ToInt32(numbericUpDownControl_DefaultTimeout.Value);
            m_profileDB.SaveDataTableEx(m_tab, false);
            return true;
        }
    }
}
