using System.Windows.Forms;

namespace View.GroupSetting
{
    /// <summary>
    /// Sets the 2-Tone address of a talk group (or, with isPID, of a member), after FiveToneForm:
    /// the address is kept only while its box is checked.
    /// </summary>
    public partial class TwoToneForm : BaseControl.BaseHighContrastFormOnLoad
    {
        public TwoToneForm(string groupName, string addr, int index, System.Data.DataTable addrTable, bool isPID = false)
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            Text = string.Format(
                isPID ? PpsLanguage.Properties.LKeyU4.CodeSet_M_MemberAddressSetting : PpsLanguage.Properties.LKeyU4.CodeSet_M_GroupAddressSetting,
                groupName,
                Common.Common.GetProtocol(Profile.ProtocolType.TwoTone));

            stepNoteControl1.Note = string.Format("Please set {0}", Text);
            checkBoxControl_AssignTGID.SettingCheckBox.Checked = true;
            // index and addrTable let the control warn when tone A matches another row's long tone.
            _2ToneAddrControl1.init(addr, index, addrTable);
        }

        public string getAddr()
        {
            if (checkBoxControl_AssignTGID.SettingCheckBox.Checked)
            {
                return _2ToneAddrControl1.getAddr();
            }
            return string.Empty;
        }

        #region --   按钮点击事件  --
        /// <summary>
        /// A checked address that is not a valid tone pair is shown and the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string errMsg = string.Empty;
            if (checkBoxControl_AssignTGID.SettingCheckBox.Checked && !_2ToneAddrControl1.checkAddrValid(ref errMsg, false))
            {
                Raldafen.Controls.PPSMessageBox.PromptInfo(errMsg);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
