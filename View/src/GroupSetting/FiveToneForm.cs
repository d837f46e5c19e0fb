/*
 * A modal dialog that edits one five-tone address for a named group or member. The constructor
 * builds the window title from a localized format, picking the member or group wording by isPID,
 * and reuses that title in the step note. It then ticks the assign checkbox and loads the given
 * address into the address control. After the dialog closes with OK, the caller reads the result
 * through getAddr.
 */
using System.Windows.Forms;

namespace View.GroupSetting
{
    /// <summary>
    /// FiveToneForm : BaseHighContrastFormOnLoad
    /// </summary>
    public partial class FiveToneForm : BaseControl.BaseHighContrastFormOnLoad
    {
        /// <summary>
        /// FiveToneForm
        /// </summary>
        /// <param name="groupName">groupName</param>
        /// <param name="addr">addr</param>
        /// <param name="index">index</param>
        /// <param name="addrTable">addrTable</param>
        /// <param name="isPID">isPID</param>
        public FiveToneForm(string groupName, string addr, int index, System.Data.DataTable addrTable, bool isPID = false)
        {
            InitializeComponent();
            // This is a static setting, so it applies to every control in the process, not only to
            // this form.
            Control.CheckForIllegalCrossThreadCalls = false;
            Text = string.Format(
                isPID ? PpsLanguage.Properties.LKeyU4.CodeSet_M_MemberAddressSetting : PpsLanguage.Properties.LKeyU4.CodeSet_M_GroupAddressSetting,
                groupName,
                Common.Common.GetProtocol(Profile.ProtocolType.FiveSixTone));

            stepNoteControl1.Note = string.Format("Please set {0}", Text);
            // The box starts ticked, so getAddr returns the address unless the user clears it.
            checkBoxControl_AssignTGID.SettingCheckBox.Checked = true;
            _5ToneAddrControl1.init(addr);
        }

        /// <summary>
        /// GetAddr
        /// </summary>
        /// <returns>Addr</returns>
        public string getAddr()
        {
            if (checkBoxControl_AssignTGID.SettingCheckBox.Checked)
            {
                return _5ToneAddrControl1.getAddr();
            }

            // A cleared checkbox yields an empty string, whatever is typed in the address control.
            return string.Empty;
        }

        #region --   按钮点击事件  --
        /// <summary>
        /// OK
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e"> EventArgs</param>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // On a modal form, setting DialogResult closes it, and ShowDialog returns this value.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Cancel
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e"> EventArgs</param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        #endregion
    }
}
