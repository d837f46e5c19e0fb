/*
 * Edits the device connection settings: a connection-type drop-down bound to a single USB entry
 * and an IP address box. init loads stored values through the repository, checkError validates the
 * IP, and Save writes the type, then the address and port. Only after both writes succeed does
 * Save update the shared connection status and disconnect devices.
 */
using System;
using System.Collections.Generic;
using View.BaseControl;
using View.Common;
using View.Setting;
using System.Text.RegularExpressions;

namespace View.DeviceConnection
{
    public partial class DeviceConnectionSetting : BasePageControl
    {
        /// <summary>
        /// Carries the stored port from init to Save, since the page has no port control; init
        /// replaces this initial value.
        /// </summary>
        private int m_port = 32769;
        private PpsSettingDataRepository PssResp = new PpsSettingDataRepository();
        public DeviceConnectionSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定设备类型
        /// </summary>
        void BingConnType()
        {
            // Only the USB entry is listed, and its Value is the enum as an int, which
            // SelectedValue and Save use.
            List<NameValueVModel> ConnList = new List<NameValueVModel>();
            ConnList.Add(new NameValueVModel() { Name = PPSConnType.USB.ToString(), Value = Convert.ToInt32(PPSConnType.USB) });
            cboConnType.Items.Clear();
            cboConnType.SettingComboBox.DisplayMember = "Name";
            cboConnType.SettingComboBox.ValueMember = "Value";
            cboConnType.SettingComboBox.DataSource = ConnList;
        }

        //初始化数据
        public override void init()
        {
            // Binding must come before setting SelectedValue, which is matched against each
            // entry's Value.
            BingConnType();

            //设备类型
            cboConnType.SettingComboBox.SelectedValue = PssResp.GetConnType();

            USBSetting usbsetting = PssResp.GetPPSUsbSetting();
            //IP设置
            textBoxControl_IP.SettingTextBox.Text = usbsetting.IP;
            m_port = usbsetting.Port;
        }


        public bool IsCorrectIP(string ip)
        {
            return Regex.IsMatch(ip, @"^((2[0-4]\d|25[0-5]|[01]?\d\d?)\.){3}(2[0-4]\d|25[0-5]|[01]?\d\d?)$");
        }

        //检查错误
        public override bool checkError()
        {
            // Earlier errors are cleared so only this check's result is shown.
            this.ErrorProviderClear();

            if (!IsCorrectIP(textBoxControl_IP.Setting))
            {
                string errormsg = "IP Address is NOT correct, please check.";
                ErrorProviderAddError(textBoxControl_IP.SettingTextBox, errormsg);
                Raldafen.Controls.PPSMessageBox.Error(errormsg);
                return false;
            }

            return true;
        }

        //保存数据
        public override bool Save()
        {
            this.ErrorProviderClear();

            // Save does not run checkError itself, so the IP text is saved as typed unless the
            // caller checked it first.
            int conttype = Convert.ToInt32(cboConnType.SettingComboBox.SelectedValue);

            if (!PssResp.SaveConnType(conttype))
            {
                string errormsg = "Incorrect connection type!";
                ErrorProviderAddError(cboConnType.SettingComboBox, errormsg);
                Raldafen.Controls.PPSMessageBox.Error(errormsg);
                return false;
            }

            USBSetting petSetting = new USBSetting();
            petSetting.IP = textBoxControl_IP.Setting;
            petSetting.Port = m_port;
            if (!PssResp.SavePPSUSBSetting(petSetting))
            {
                string errormsg = "Incorrect usb type!";
                ErrorProviderAddError(textBoxControl_IP.SettingTextBox, errormsg);
                Raldafen.Controls.PPSMessageBox.Error(errormsg);
                return false;
            }
            else
            {
                //保存成功重新设置类型
                commraldafen.ConnectionStatus.Instance.ConnType = conttype;
                commraldafen.ConnectionStatus.Instance.IP = petSetting.IP;
                commraldafen.ConnectionStatus.Instance.Port = petSetting.Port;
                // Reached only when both saves returned true.
                Raldafen.PPS.U3.BussinessLayer.U3DeviceList.Instance.DisconnectDevices(true);
            }
            return true;
        }
    }
}
