/*
 * Modal picker that fills an EditProfileSelectControl from the given paths in its constructor. OK
 * closes with DialogResult.OK only when a row is checked; otherwise the control shows its error
 * and the dialog stays open. After OK the caller reads TabSelectTab. Cancel always closes.
 */
using Raldafen.Controls;
using View.BaseControl;
namespace View.EditProfileUI
{
    public partial class EditProfileSelectFrom : BaseHighContrastFormOnLoad
    {
        private EditProfileSelectControl editProfileSelectControl1;
        private DoubleBufferedPanel pnlBottom;
        private PPSButton btnCancel;
        private PPSButton btnOk;
        public EditProfileSelectFrom(System.Collections.Generic.List<string> list)
        {
            InitializeComponent();
            editProfileSelectControl1.init(list);
        }
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            if (editProfileSelectControl1.checkDate())
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
        public System.Data.DataTable TabSelectTab
        {
            get { return editProfileSelectControl1.TabSelectTab; }
        }
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }
    }
}
