/*
 * Edits KMF and P25 OTAR settings held in two DataRows that the caller passes in. init(kmfRow,
 * p25OtarRow) keeps both rows and copies their columns into the page's inputs. checkData validates
 * the two IP addresses and the BT MAC and returns the first error message, or an empty string.
 * Save writes the inputs back into the same rows without storing them anywhere, so init with rows
 * must run before Save. The static Convert helpers turn stored codes into display text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using View.Common;
using System.Text.RegularExpressions;

namespace View.SecureSetting
{
    public partial class NewKMFSystemControl : View.BaseControl.BasePageControl
    {

        #region Variables
        /// <summary>
        /// The KMF row holds the KMF IP, UDP port, subscriber OTAR port and subscriber IP, and the
        /// OTAR row holds the rest. Both stay null until init(kmfRow, p25OtarRow) runs.
        /// </summary>
        DataRow m_kmfRow = null;
        DataRow m_p25otarRow = null;
        #endregion Variables


        #region Constructors
        public NewKMFSystemControl()
        {
            InitializeComponent();

            // This combo is bound to name/value pairs, so init and Save go through SelectedValue
            // ("1" or "3"). The other two combos get their items from resources and are read by
            // position.
            List<NameValueVModel> dataList = new List<NameValueVModel>();
            dataList.Add(new NameValueVModel() { Name = "SNDCPv1", Value = "1" });
            dataList.Add(new NameValueVModel() { Name = "SNDCPv3", Value = "3" });
            (comboBoxControl_PacketDataRegistration.SettingComboBox as System.Windows.Forms.ComboBox).DataSource = dataList;
            (comboBoxControl_PacketDataRegistration.SettingComboBox as ListControl).DisplayMember = "Name";
            (comboBoxControl_PacketDataRegistration.SettingComboBox as ListControl).ValueMember = "Value";
        }

        #endregion Constructors


        #region Properties
        public override string HelpPage { get { return "5_SecureSetting.html"; } }
        #endregion Properties

        /// <summary>
        /// Any value other than "1" gives SNDCPv3, so "3" and "2" both map to SNDCPv3. v must not
        /// be null, since ToString is called on it.
        /// </summary>
        public static string ConvertPacketDataRegistration(object v)
        {
            return v.ToString() == "1" ? "SNDCPv1" : "SNDCPv3";
        }

        /// <summary>
        /// "0" gives Unconfirmed, and every other code gives Confirmed.
        /// </summary>
        public static string ConvertResponseKind(object v)
        {
            return v.ToString() == "0" ? "Unconfirmed" : "Confirmed";
        }

        /// <summary>
        /// "0" gives the static text, and any other code, such as "1" or "5", gives the dynamic
        /// text.
        /// </summary>
        public static string ConvertNetworkAddressType(object v)
        {
            return v.ToString() == "0" ? "Static IP Address" : "Dynamic IP Address";
        }


        #region Methods
        /// <summary>
        /// Pairs each of the ten inputs with its help key string. The header and note controls have
        /// no entry.
        /// </summary>
        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>()
            {
                {textBoxControl_KMFIPAddress, "lbOtarKMFIP"},
                {numbericUpDownControl_KMFUDPPort, "lbOtarKMFUdpPort"},
                {numbericUpDownControl_SubOTARPort, "lbOtarSubscriberPort"},
                {numbericUpDownControl_IndividualRSI, "P25OTARRadioID"},
                {comboBoxControl_NetworkAddressType, "NetworkAddType"},
                {TextBoxControl_SUIPAddress, "lbOtarSUIP"},
                {comboBoxControl_PacketDataRegistration, "PacketDataVersion"},
                {numbericUpDownControl_DAC, "DAC"},
                {comboBoxControl_KMMResponseKind, "ResponseKind"},
                {textBoxControl_BTMac, "lbOtarBTMac"},
            };
        }

        public void init(DataRow kmfRow, DataRow p25OtarRow)
        {
            m_kmfRow = kmfRow;
            m_p25otarRow = p25OtarRow;

            textBoxControl_KMFIPAddress.Setting = m_kmfRow["KMFIPAddr"].ToString();
            numbericUpDownControl_KMFUDPPort.Value = Convert.ToInt32(m_kmfRow["KMFUDPPort"]);
            numbericUpDownControl_SubOTARPort.Value = Convert.ToInt32(m_kmfRow["SubscriberOTARPort"]);
            numbericUpDownControl_IndividualRSI.Value = Convert.ToInt32(m_p25otarRow["P25OTARRadioID"]);
            (comboBoxControl_NetworkAddressType.SettingComboBox as ComboBox).SelectedIndex = Convert.ToInt32(m_p25otarRow["NetworkAddrType"]);
            TextBoxControl_SUIPAddress.Setting = m_kmfRow["SubscriberIPAddr"].ToString();
            textBoxControl_BTMac.Setting = m_p25otarRow["OTARBtMac"].ToString();
            (comboBoxControl_PacketDataRegistration.SettingComboBox as ComboBox).SelectedValue = m_p25otarRow["PacketDataRegVersion"].ToString();
            // A stored DAC of 0 or less is shown as 1. For example, DAC 0 shows 1 and DAC 5 shows
            // 5, so Save writes 1 back even if the user never touches the field.
            numbericUpDownControl_DAC.Value = Convert.ToDecimal(m_p25otarRow["DAC"]) > 0 ? Convert.ToDecimal(m_p25otarRow["DAC"]) : 1;
            (comboBoxControl_KMMResponseKind.SettingComboBox as ComboBox).SelectedIndex = Convert.ToInt32(m_p25otarRow["ResponseKind"]);
            
        }

        public override void init()
        {

        }

        public string checkData()
        {
            // Markers from an earlier call are cleared first. Checks then run in a fixed order and
            // stop at the first failure, so at most one marker is shown.
            ErrorProviderClear();

            string ret = string.Empty;

            if (string.IsNullOrWhiteSpace(textBoxControl_KMFIPAddress.SettingTextBox.Text))
            {
                ret = "KMF IP Address can't be left blank.";
                ErrorProviderAddError(textBoxControl_KMFIPAddress.SettingTextBox, ret);
                return ret;
            }

            // The blank check runs first, so whitespace-only input gets the blank message rather
            // than the format message.
            if (!IsCorrectIP(textBoxControl_KMFIPAddress.Setting))
            {
                ret = "KMF IP Address is NOT correct, please check.";
                ErrorProviderAddError(textBoxControl_KMFIPAddress.SettingTextBox, ret);
                return ret;
            }

            if (string.IsNullOrWhiteSpace(TextBoxControl_SUIPAddress.SettingTextBox.Text))
            {
                ret = "SU IP Address can't be left blank.";
                ErrorProviderAddError(TextBoxControl_SUIPAddress.SettingTextBox, ret);
                return ret;
            }

            if (!IsCorrectIP(TextBoxControl_SUIPAddress.Setting))
            {
                ret = "SU IP Address is NOT correct, please check.";
                ErrorProviderAddError(TextBoxControl_SUIPAddress.SettingTextBox, ret);
                return ret;
            }
            if (string.IsNullOrWhiteSpace(textBoxControl_BTMac.SettingTextBox.Text))
            {
                ret = "OTAR Proxy Radio's BT MAC can't be left blank.";
                ErrorProviderAddError(textBoxControl_BTMac.SettingTextBox, ret);
                return ret;
            }

            if (!IsCorrectMAC(textBoxControl_BTMac.Setting))
            {
                ret = "OTAR Proxy Radio's BT MAC is NOT correct, please check.";
                ErrorProviderAddError(textBoxControl_BTMac.SettingTextBox, ret);
                return ret;
            }
            return ret;
        }

        
        public bool IsCorrectIP(string ip)
        {
            return Regex.IsMatch(ip, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");
        }
        public bool IsCorrectMAC(string mac)
        {
            // Accepts six hex pairs with an optional colon after each of the first five. So
            // "AA:BB:CC:DD:EE:FF", "AABBCCDDEEFF" and mixed forms such as "AA:BBCC:DD:EEFF" all
            // pass.
            return Regex.IsMatch(mac, @"^([0-9A-Fa-f]{2}:?){5}([0-9A-Fa-f]{2})$");
        }
        public override List<string> checkParam()
        {
            return null;
        }


        /// <summary>
        /// Save does no checking of its own, because checkData is the validation step. Decimal
        /// inputs are stored as Int32.
        /// </summary>
        public override bool Save()
        {
            m_kmfRow["KMFIPAddr"] = textBoxControl_KMFIPAddress.Setting;
            m_kmfRow["KMFUDPPort"] = Convert.ToInt32(numbericUpDownControl_KMFUDPPort.Value);
            m_kmfRow["SubscriberOTARPort"] = Convert.ToInt32(numbericUpDownControl_SubOTARPort.Value);
            m_kmfRow["SubscriberIPAddr"] = TextBoxControl_SUIPAddress.Setting;
            

			m_p25otarRow["P25OTARRadioID"] = Convert.ToInt32(numbericUpDownControl_IndividualRSI.Value);
			m_p25otarRow["NetworkAddrType"] = (comboBoxControl_NetworkAddressType.SettingComboBox as ComboBox).SelectedIndex;
			// The MAC is stored in upper case, with any colons kept as typed.
			m_p25otarRow["OTARBtMac"] = textBoxControl_BTMac.Setting.ToUpper();
			// Stores the bound value string "1" or "3", not the display name.
			m_p25otarRow["PacketDataRegVersion"] = (comboBoxControl_PacketDataRegistration.SettingComboBox as ComboBox).SelectedValue;
			m_p25otarRow["DAC"] = Convert.ToInt32(numbericUpDownControl_DAC.Value);
			m_p25otarRow["ResponseKind"] = (comboBoxControl_KMMResponseKind.SettingComboBox as ComboBox).SelectedIndex;


            return true;
        }


        #endregion Methods
    }
}
