/*
 * Edits the MDC signalling activity timeout on a settings page built on BasePageControl. The
 * three-argument init stores the signalling and repeater rows, sets the title and loads the
 * timeout into the numeric control. Save writes the control's value back into the stored
 * signalling row, so that init must run first. The static set_default fills fixed defaults into
 * whichever rows are non-null. The report method fills one report row from a given signalling row.
 */
using System;
using System.Data;

namespace View.ProtocolSetting
{
    public partial class MDCSetting : BaseControl.BasePageControl
    {
        /// <summary>
        /// Set by the three-argument init; Save reads it, so it must be set by then.
        /// </summary>
        DataRow m_tabMDCUDCSignaling_r = null;
        DataRow m_tabMDCRepeaterSetting_r = null;

        public MDCSetting()
        {
            InitializeComponent();
        }

        #region Properties
        public override string HelpPage { get { return "4_3_MDC1200.html"; } }
        #endregion

        protected override System.Collections.Generic.Dictionary<object, string> createHelpKey()
        {
            return new System.Collections.Generic.Dictionary<object, string>()
            {
                {numbericUpDownControl_signalingActivityTimeout_MDC, "lblMDC1200_SignallingActivityTimeout"},
            };
        }

        public void init(Profile.ProtocolType p, DataRow tabMDCUDCSignaling_r, DataRow tabMDCRepeaterSetting_r)
        {
            // The title text comes from the protocol name that Common.GetProtocol returns for the
            // enum's integer value.
            label_title.Text = string.Format("{0} Protocol Parameter Setting", Common.Common.GetProtocol((int)p));
            m_tabMDCUDCSignaling_r = tabMDCUDCSignaling_r;
            m_tabMDCRepeaterSetting_r = tabMDCRepeaterSetting_r;
            // Signal Tab
            numbericUpDownControl_signalingActivityTimeout_MDC.NumericUpDown.Value = Convert.ToInt32(m_tabMDCUDCSignaling_r["SignallingActivityTimeout"]);
        }

        /// <summary>
        /// Defaults are stored as strings, and each row is skipped when null;
        /// SignallingActivityTimeout is not set here.
        /// </summary>
        public static void set_default(DataRow tabMDCUDCSignaling_r, DataRow tabMDCRepeaterSetting_r)
        {
            // Set Default Value
            if (tabMDCUDCSignaling_r != null)
            {
                tabMDCUDCSignaling_r["BasicTxPreTime"] = "60";
                tabMDCUDCSignaling_r["PmbBitSync"] = "48";
                tabMDCUDCSignaling_r["PTTIDType"] = "0";
                tabMDCUDCSignaling_r["InbnMsgRxEnable"] = "1";
                tabMDCUDCSignaling_r["ACKWaitTimeout"] = "2000";
            }
            if (tabMDCRepeaterSetting_r != null)
            {
                tabMDCRepeaterSetting_r["MdcPretime"] = "60";
                tabMDCRepeaterSetting_r["MdcMsgId"] = "0";
                tabMDCRepeaterSetting_r["MdcAutoRepeaterTxType"] = "0";
            }
        }

        /// <summary>
        /// Left empty; loading is done by the three-argument init.
        /// </summary>
        public override void init()
        {

        }

        public override bool Save()
        {
            // The decimal value is converted to int before it is stored.
            m_tabMDCUDCSignaling_r["SignallingActivityTimeout"] = Convert.ToInt32(numbericUpDownControl_signalingActivityTimeout_MDC.NumericUpDown.Value);
            return true;
        }

        /// <summary>
        /// Fills only the row at startIndex; the value is read from sig_Row, not the control, e.g.
        /// "30" followed by the control's unit.
        /// </summary>
        public void tabProtocolSetting_DetailReport(System.Data.DataTable tabProtocolSetting, DataRow sig_Row, int startIndex)
        {
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = numbericUpDownControl_signalingActivityTimeout_MDC.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} {1}", sig_Row["SignallingActivityTimeout"], numbericUpDownControl_signalingActivityTimeout_MDC.Unit);
        }

    }
}
