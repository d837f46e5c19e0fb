/*
 * A settings page for P25 digital tone timings, backed by one signaling DataRow. The two-argument
 * init copies seven columns into the numeric controls and keeps the row; Save later writes the
 * control values back to that row as integers. checkParam and the Leave handler both compare the
 * receive gap with the transmit gap. tabProtocolSetting_DetailReport fills report rows from a
 * signaling row, and the static default setters fill other columns of a row for the P25C or P25T
 * protocol.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using Raldafen.Controls;
using View.Common;
using View.Profile;

namespace View.ProtocolSetting
{
    public partial class P25CSetting : View.BaseControl.BasePageControl
    {

        /// <summary>
        /// Used only by HelpPage; the parameterless constructor keeps P25C, and init does not
        /// change this value.
        /// </summary>
        private View.Profile.ProtocolType m_protocolType = View.Profile.ProtocolType.P25C;

        /// <summary>
        /// Set only by the two-argument init; Save indexes into it directly, so calling Save before
        /// init throws a NullReferenceException.
        /// </summary>
        private DataRow m_tabP25Signaling_r = null;

        public P25CSetting()
        {
            InitializeComponent();

            // Only the transmit gap and the minimum receive gap get the Leave handler, because
            // those are the two values the gap check compares.
            this.numbericUpDownControl_tg2.NumericUpDown.Leave += this.NumericUpDown_Leave;
            this.numbericUpDownControl_gap.NumericUpDown.Leave += this.NumericUpDown_Leave;

        }

        /// <summary>
        /// A call with no arguments binds to the parameterless constructor, because C# prefers the
        /// overload that needs no default-filled parameters; this one runs only when a type is
        /// passed.
        /// </summary>
        public P25CSetting(View.Profile.ProtocolType p = ProtocolType.P25C)
        {
            InitializeComponent();

            this.numbericUpDownControl_tg2.NumericUpDown.Leave += this.NumericUpDown_Leave;
            this.numbericUpDownControl_gap.NumericUpDown.Leave += this.NumericUpDown_Leave;

            m_protocolType = p;
        }

        /// <summary>
        /// Only warns and leaves both values as they are; equal values pass. For example, gap 600
        /// with tg2 500 warns, while 500 with 500 does not.
        /// </summary>
        private void NumericUpDown_Leave(object sender, EventArgs e)
        {
            if (this.numbericUpDownControl_gap.NumericUpDown.Value > this.numbericUpDownControl_tg2.NumericUpDown.Value)
            {
                PPSMessageBox.Warning("Warning", "\"Minimum gap detect time between two digital tone Rx addresses\" must be smaller than the parameter “gap between two digital tone addresses in system”. Improper settings may cause miss paging or paging falsing. Please consult your system administrator to obtain the setting for \"gap between two digital tone addresses in system\".");
            }
        }

        /// <summary>
        /// Any protocol type other than P25C or P25T falls back to the generic help page.
        /// </summary>
        public override string HelpPage
        {
            get
            {
                if (m_protocolType == View.Profile.ProtocolType.P25C)
                {
                    return "4_5_P25C.html";
                }
                else if (m_protocolType == View.Profile.ProtocolType.P25T)
                {
                    return "4_6_P25T.html";
                }
                else
                    return "4_0_None.html";
            }
        }

        /// <summary>
        /// Maps each of the seven numeric controls to a help text key; the two section labels and
        /// the header have no entry.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                { this.numbericUpDownControl_p25ToneA, "lblshortDigitalToneATxDur" },
                { this.numbericUpDownControl_p25ToneB, "lblshortDigitalToneBTxDur" },
                { this.numbericUpDownControl_p25ToneC, "lblLongDigitalToneTxDur" },
                { this.numbericUpDownControl_tg2, "lblTxGapBetweenTwoDigital" },
                { this.numbericUpDownControl_long, "lbllongDigitalToneDur" },
                { this.numbericUpDownControl_short, "lblshortDigitalToneDur" },
                { this.numbericUpDownControl_gap, "lblGapBetweenTwoDigital" },
            };
        }

        /// <summary>
        /// p is used only to build the title text, not to update m_protocolType. A DBNull in any of
        /// the seven columns makes Convert.ToInt32 throw an InvalidCastException.
        /// </summary>
        public void init(View.Profile.ProtocolType p, DataRow tabP25Signaling_r)
        {
            this.label_title.Text = string.Format("{0} Protocol Parameter Setting", View.Common.Common.GetProtocol((int)p));

            m_tabP25Signaling_r = tabP25Signaling_r;

            this.numbericUpDownControl_p25ToneA.NumericUpDown.Value = Convert.ToInt32(tabP25Signaling_r["ShortDigitalToneATxDuration"]);
            this.numbericUpDownControl_p25ToneB.NumericUpDown.Value = Convert.ToInt32(tabP25Signaling_r["ShortDigitalToneBTxDuration"]);
            this.numbericUpDownControl_p25ToneC.NumericUpDown.Value = Convert.ToInt32(tabP25Signaling_r["LongDigitalToneTxDuration"]);
            this.numbericUpDownControl_tg2.NumericUpDown.Value = Convert.ToInt32(tabP25Signaling_r["TxToneAddrGap"]);
            this.numbericUpDownControl_long.NumericUpDown.Value = Convert.ToInt32(tabP25Signaling_r["MinLongDigitalToneDuration"]);
            this.numbericUpDownControl_short.NumericUpDown.Value = Convert.ToInt32(tabP25Signaling_r["MinShortDigitalToneDuration"]);
            this.numbericUpDownControl_gap.NumericUpDown.Value = Convert.ToInt32(tabP25Signaling_r["MinToneAddrGap"]);


        }

        /// <summary>
        /// Loads nothing; data reaches this page only through the two-argument overload.
        /// </summary>
        public override void init()
        {

        }




        /// <summary>
        /// A null row is ignored. Values are written as strings, and the row's column types decide
        /// how they are stored; unlike setP25T_Default, this also sets TXPreTime and
        /// NoSigActTimeout.
        /// </summary>
        public static void setP25C_Default(DataRow r)
        {
            if (r == null)
                return;
            r["TXPreTime"] = "10";
            r["NoSigActTimeout"] = "600";
            r["ACKWaitTimeout"] = "5000";
            r["MFID"] = "0";
            r["AlgId"] = "133";
            r["OTAToneFlag"] = "1";
        }

        /// <summary>
        /// Same pattern as setP25C_Default, but it sets RfssRspWaitTimeout and leaves TXPreTime and
        /// NoSigActTimeout untouched.
        /// </summary>
        public static void setP25T_Default(DataRow r)
        {
            if (r == null)
                return;
     
            r["ACKWaitTimeout"] = "5000";
            r["RfssRspWaitTimeout"] = "1000";
            r["MFID"] = "0";
            r["AlgId"] = "133";
            r["OTAToneFlag"] = "1";
        }

        /// <summary>
        /// 检查参数逻辑是否正确，如不正确返回错误
        /// </summary>
        public override List<string> checkParam()
        {

            // An empty list means the page passed. Each failure is also attached to the gap
            // control's unit label through the error provider.
            List<string> error = new List<string>();

            if (this.numbericUpDownControl_gap.NumericUpDown.Value > this.numbericUpDownControl_tg2.NumericUpDown.Value)
            {
                string err = "\"Minimum gap detect time between two digital tone Rx addresses\" must be smaller than the parameter “gap between two digital tone addresses in system”. Improper settings may cause miss paging or paging falsing. Please consult your system administrator to obtain the setting for \"gap between two digital tone addresses in system\".";
                ErrorProviderAddError(this.numbericUpDownControl_gap.UnitLabel, err);
                error.Add(err);
            }
            return error;


        }

        /// <summary>
        /// Always returns true and does not call checkParam itself, so callers must validate first.
        /// The increments are 1, so the decimal-to-int conversion normally sees whole numbers.
        /// </summary>
        public override bool Save()
        {
            m_tabP25Signaling_r["ShortDigitalToneATxDuration"] = Convert.ToInt32(this.numbericUpDownControl_p25ToneA.NumericUpDown.Value);
            m_tabP25Signaling_r["ShortDigitalToneBTxDuration"] = Convert.ToInt32(this.numbericUpDownControl_p25ToneB.NumericUpDown.Value);
            m_tabP25Signaling_r["LongDigitalToneTxDuration"] = Convert.ToInt32(this.numbericUpDownControl_p25ToneC.NumericUpDown.Value);

            m_tabP25Signaling_r["TxToneAddrGap"] = Convert.ToInt32(this.numbericUpDownControl_tg2.NumericUpDown.Value);
            m_tabP25Signaling_r["MinLongDigitalToneDuration"] = Convert.ToInt32(this.numbericUpDownControl_long.NumericUpDown.Value);
            m_tabP25Signaling_r["MinShortDigitalToneDuration"] = Convert.ToInt32(this.numbericUpDownControl_short.NumericUpDown.Value);
            m_tabP25Signaling_r["MinToneAddrGap"] = Convert.ToInt32(this.numbericUpDownControl_gap.NumericUpDown.Value);

            return true;
        }


        /// <summary>
        /// Overwrites seven consecutive existing rows, so the table must already hold rows up to
        /// startIndex + 6; with startIndex 3, rows 3 through 9 are written. Names come from the
        /// controls, but values come from sig_Row with " ms" appended. startIndex is passed by
        /// value, so the caller's index does not advance.
        /// </summary>
        public void tabProtocolSetting_DetailReport(DataTable tabProtocolSetting, DataRow sig_Row, int startIndex)
        {
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_p25ToneA.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", sig_Row["ShortDigitalToneATxDuration"]);
            startIndex++;

            tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_p25ToneB.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", sig_Row["ShortDigitalToneBTxDuration"]);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_p25ToneC.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", sig_Row["LongDigitalToneTxDuration"]);
            startIndex++;

            tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_tg2.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", sig_Row["TxToneAddrGap"]);
            startIndex++;


            tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_long.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", sig_Row["MinLongDigitalToneDuration"]);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_short.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", sig_Row["MinShortDigitalToneDuration"]);
            startIndex++;
            tabProtocolSetting.Rows[startIndex]["ParameterName"] = this.numbericUpDownControl_gap.ParameterText;
            tabProtocolSetting.Rows[startIndex]["ParameterValue"] = string.Format("{0} ms", sig_Row["MinToneAddrGap"]);

        }



    }
}
