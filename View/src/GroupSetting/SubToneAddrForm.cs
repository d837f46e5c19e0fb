using System.Windows.Forms;
using View.Profile;

namespace View.GroupSetting
{
    /// <summary>
    /// Sets a P25 sub-group tone address (2-Tone type 1 or type 2, conventional or trunking) of a
    /// group, after FiveToneForm: the address is kept only while its box is checked.
    /// </summary>
    public partial class SubToneAddrForm : BaseControl.BaseHighContrastFormOnLoad
    {
        public SubToneAddrForm(string groupName, ProtocolType pType, string addr)
        {
            InitializeComponent();
            Control.CheckForIllegalCrossThreadCalls = false;
            Text = string.Format(PpsLanguage.Properties.LKeyU4.CodeSet_M_GroupAddressSetting, groupName, Common.Common.GetProtocol(pType));
            stepNoteControl1.Note = string.Format("Please set {0}", Text);
            checkBoxControl_AssignTGID.SettingCheckBox.Checked = true;
            subToneAddrControl1.init(pType == ProtocolType.P25CSubGroup_TwoToneType1 || pType == ProtocolType.P25TSubGroup_TwoToneType1, addr);
        }

        public string getAddr()
        {
            if (checkBoxControl_AssignTGID.SettingCheckBox.Checked)
            {
                return subToneAddrControl1.getAddr();
            }
            return string.Empty;
        }

        #region --   按钮点击事件  --
        /// <summary>
        /// A checked two-tone address with the same tone twice is shown and the dialog stays open.
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            string errMsg = string.Empty;
            if (checkBoxControl_AssignTGID.SettingCheckBox.Checked && !subToneAddrControl1.checkAddrValid(ref errMsg))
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
