/*
 * Shows one row of a group list. Two labels show the group's name and a line joining the name, the
 * TGID and the alert tone text, and two check boxes hold the enable and alt flags as 1/0 integers.
 * init fills the row and setValue sets the boxes. Unchecking Enable disables and clears alt, and
 * each Enable change is passed on through EnableCheckedChanged. isOdd and SetHighContrast share
 * m_isOdd to choose the row's background.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using View;
using View.BaseControl;

namespace View.Zone
{
    public partial class CallAlertGroupOptionControl : BaseHighContrastUserControl
    {
        public event EventHandler EnableCheckedChanged;

        #region private memner

        private string m_groupId = string.Empty;
        private string m_TGID = string.Empty;
        private bool m_isOdd = false;


		#endregion

        public CallAlertGroupOptionControl()
        {
            InitializeComponent();
        }

        public string TGID
        {
            get
            {
                return m_TGID;
            }
        }

        public void init(string groupID, string groupName, string TGID, int alertMode, string alertToneID, Dictionary<string,string> alertToneData, int enable, int alt)
        {
            m_groupId = groupID;
            m_TGID = TGID;
            this.label_GroupAlias.Text = groupName;
            this.label_Address.Text = string.Format("{0} ({1}) {2}", groupName, TGID, View.Common.CommonFunction.GetAlertToneDisplay(alertMode, alertToneID, alertToneData));
            setValue(enable, alt);
        }

        public void setValue(int enable, int alt)
        {
            // Only 1 checks a box; any other value unchecks it. alt is set before Enable so that
            // the handler can still clear it, which means setValue(0, 1) leaves Alt at 0.
            this.ppsCheckBox_alt.Checked = alt == 1 ? true : false;
            this.ppsCheckBox_Enable.Checked = enable == 1 ? true : false;
            // Called directly because CheckedChanged is raised only when Checked actually changes.
            // The handler may therefore run twice, and subscribers to EnableCheckedChanged can
            // then receive a null sender and null args.
            ppsCheckBox_Enable_CheckedChanged(null, null);
        }

        public string GroupID
        {
            get
            {
                return m_groupId;
            }
        }

        public int Enable
        {
            get
            {
                return ppsCheckBox_Enable.Checked ? 1 : 0;
            }
        }

        public int Alt
        {
            get
            {
                return ppsCheckBox_alt.Checked ? 1 : 0;
            }
        }

        public bool isOdd
        {
            get
            {
                return m_isOdd;
            }
            set
            {
                m_isOdd = value;

                if (SystemInformation.HighContrast)
                {
                    this.BackColor = Color.Transparent;
                }
                else
                {
                    // Outside high contrast, odd rows get Gainsboro so rows alternate; in high
                    // contrast every row stays transparent.
                    if (value)
                        this.BackColor = Color.Gainsboro;
                    else
                        this.BackColor = Color.Transparent;
                }
            }
        }

        private void ppsCheckBox_Enable_CheckedChanged(object sender, EventArgs e)
        {
            this.ppsCheckBox_alt.Enabled = this.ppsCheckBox_Enable.Checked;

            if (!this.ppsCheckBox_Enable.Checked) ppsCheckBox_alt.Checked = false;

            if (this.EnableCheckedChanged != null) this.EnableCheckedChanged(sender, e);
        }

        public override void SetHighContrast()
        {
            if (SystemInformation.HighContrast)
            {
                this.BackColor = Color.Transparent;
            }
            else
            {
                if (m_isOdd)
                    this.BackColor = Color.Gainsboro;
                else
                    this.BackColor = Color.Transparent;
            }
            
        }
    }
}
