/*
 * Lets the user pick the alert tone stored in the first row of tabFunctionAlertTone, from a list
 * built by NameValueVModel.AlertToneData. The constructor moves the play and voice-setting buttons
 * next to the combo box. init binds the list and selects the stored tone, and Save writes the
 * selection back. The voice-setting button opens GroupAlertToneForm and, on OK, rebinds the list
 * the same way. The play button resolves the selected tone to a file and plays it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using View.AlertTone;
using View.Common;
using View.BaseControl;
using View.ResourcesDefine;
using View.VoicePlay;

namespace View.GeneralSetting
{
    public partial class PriorityAlertSettingControl : BasePageControl
    {

        DataTable m_tabFunctionAlertTone = null;

        public PriorityAlertSettingControl()
        {
            InitializeComponent();
            // The buttons are removed from panel_control and re-added to the combo's setting panel
            // so that they sit beside the combo box.
            panel_control.Controls.Remove(button_Play);
            panel_control.Controls.Remove(button_VoiceSetting);
            comboBoxControl_PriorityAlertTone.getSettingPannel().Controls.Add(button_Play);
            // Positions are offsets from ComboBoxWidth; for a width of 190, play lands at x=215
            // and voice setting at x=265.
            button_Play.Location = new System.Drawing.Point(comboBoxControl_PriorityAlertTone.ComboBoxWidth + 25, 0);
            comboBoxControl_PriorityAlertTone.getSettingPannel().Controls.Add(button_VoiceSetting);
            button_VoiceSetting.Location = new System.Drawing.Point(comboBoxControl_PriorityAlertTone.ComboBoxWidth + 75, 0);
        }


        public override string HelpPage
        {
            get { return "11_AlertToneSetting.html"; }
        }

        protected override Dictionary<object, string> createHelpKey()
        {
            return new Dictionary<object, string>
            {
                { comboBoxControl_PriorityAlertTone, "lab_PriorityTone" }
            };
        }
        public override void init()
        {
            if (m_tabFunctionAlertTone == null) m_tabFunctionAlertTone = m_profileDB.GetTableByName("tabFunctionAlertTone");
            // DisplayMember and ValueMember are set before DataSource so the binding shows Name
            // and returns Value as SelectedValue.
            comboBoxControl_PriorityAlertTone.SettingComboBox.DisplayMember = "Name";
            comboBoxControl_PriorityAlertTone.SettingComboBox.ValueMember = "Value";
            (comboBoxControl_PriorityAlertTone.SettingComboBox as ComboBox).DataSource = NameValueVModel.AlertToneData(m_profileDB.ConnectionString);
            List<NameValueVModel> nameValues = (comboBoxControl_PriorityAlertTone.SettingComboBox as ComboBox).DataSource as List<NameValueVModel>;

            // The match is done on strings; if the stored id is not in the list, the first entry
            // is selected instead.
            if (nameValues.FindIndex(t => t.Value.ToString() == m_tabFunctionAlertTone.Rows[0]["AlertToneID"].ToString()) > -1)
                comboBoxControl_PriorityAlertTone.SettingComboBox.SelectedValue = m_tabFunctionAlertTone.Rows[0]["AlertToneID"].ToString();
            else
                comboBoxControl_PriorityAlertTone.SettingComboBox.SelectedIndex = 0;
        }

        public override bool Save()
        {
            // Only Rows[0] is written, as the string form of the selected value.
            m_tabFunctionAlertTone.Rows[0]["AlertToneID"] = comboBoxControl_PriorityAlertTone.SettingComboBox.SelectedValue.ToString();
            m_profileDB.SaveDataTableEx(m_tabFunctionAlertTone, false);
            return true;
        }


        private void button_VoiceSetting_Click(object sender, EventArgs e)
        {
            GroupAlertToneForm form = new GroupAlertToneForm(m_profileDB.ConnectionString);
            // On OK the list is rebuilt because the dialog may have changed the tones; the
            // selection is restored from the stored id, so a choice made since init but not yet
            // saved is replaced.
            if (form.ShowDialog() == DialogResult.OK)
            {
                (comboBoxControl_PriorityAlertTone.SettingComboBox as ComboBox).DataSource = NameValueVModel.AlertToneData(m_profileDB.ConnectionString);
                List<NameValueVModel> nameValues = (comboBoxControl_PriorityAlertTone.SettingComboBox as ComboBox).DataSource as List<NameValueVModel>;
                if (nameValues.FindIndex(t => t.Value.ToString() == m_tabFunctionAlertTone.Rows[0]["AlertToneID"].ToString()) > -1)
                    comboBoxControl_PriorityAlertTone.SettingComboBox.SelectedValue = m_tabFunctionAlertTone.Rows[0]["AlertToneID"].ToString();
                else
                    comboBoxControl_PriorityAlertTone.SettingComboBox.SelectedIndex = 0;
            }
        }
        private void button_Play_Click(object sender, EventArgs e)
        {
            string id = comboBoxControl_PriorityAlertTone.SettingComboBox.SelectedValue.ToString();
            // An empty id or "0" means there is nothing to play, so the click does nothing.
            if (string.IsNullOrEmpty(id) || id == "0")
            {
                return;
            }
            string path = PathsManagement.AlertTonePath(id, m_profileDB.ConnectionString);
            // A missing file is only logged at debug level, and playback is still started with
            // that path.
            if (!File.Exists(path))
            {
                Raldafen.PPSLog.Log.debug("file no Exist {0}", path);
            }
            VoicePlayer.Instance().start(path);

        }
    }
}
