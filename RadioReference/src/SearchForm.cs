using System;
using System.Windows.Forms;
using RadioReference.ServiceReference;

namespace RadioReference
{
    /// <summary>
    /// Finds a region by zip code, or a P25 trunking system by its id. OK hands back either
    /// return_zInfo, or return_trs with the country (return_coid) and the system id (return_sid).
    /// </summary>
    public partial class SearchForm : Form
    {
        public ZipInfo return_zInfo { get; private set; }
        public Trs return_trs { get; private set; }
        public int return_coid { get; private set; }
        public int return_sid { get; private set; }

        public SearchForm()
        {
            InitializeComponent();
        }

        private void clearResult()
        {
            return_zInfo = null;
            return_trs = null;
            return_coid = 0;
            return_sid = 0;
        }

        private void SearchForm_VisibleChanged(object sender, EventArgs e)
        {
            // The window is kept and shown again, so a result is only ever the one of this showing.
            if (Visible)
            {
                clearResult();
                label_message.Text = "";
            }
        }

        private void button_search_Click(object sender, EventArgs e)
        {
            clearResult();
            int id;
            if (!int.TryParse(textBox_search.Text.Trim(), out id) || id <= 0)
            {
                label_message.Text = "Please enter a number.";
                return;
            }
            Cursor = Cursors.WaitCursor;
            if (radioButton_zipcode.Checked)
            {
                ZipInfo zInfo = RadioReferenceController.Instance().getZipcodeInfo(id);
                if (zInfo != null && !string.IsNullOrEmpty(zInfo.city))
                    return_zInfo = zInfo;
                else
                    label_message.Text = string.Format("Zip code {0} was not found.", id);
            }
            else
            {
                int coid;
                Trs trs = RadioReferenceController.Instance().searchByTrunkingID(id, out coid);
                if (trs != null && coid != 0 && trs.sType == 8)
                {
                    return_trs = trs;
                    return_coid = coid;
                    return_sid = id;
                }
                else
                    label_message.Text = string.Format("No P25 trunking system has the id {0}.", id);
            }
            Cursor = Cursors.Default;
            if (return_zInfo != null || return_trs != null)
                DialogResult = DialogResult.OK;
        }
    }
}
