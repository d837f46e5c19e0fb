/*
 * Lets the user pick a model number in an embedded picker and, after confirmation, prepares a new
 * profile database from it and opens the profile editor on it. The select button's handler drives
 * the whole path: read the selection, ask, prepare, then open.
 */
using System;
using System.Windows.Forms;
using View.BaseControl;
using View.EditProfileUI;
using PpsLanguage.Properties;
using Raldafen.Controls;


namespace View.Profile
{
    public partial class SelectNewModelNumberControl : FuncPageControl
    {
        private ToolBarImageButton btnSelect;
        private NewModelNumberControl newModelNumberControl1;

        public SelectNewModelNumberControl()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the picker.
            newModelNumberControl1.init();

        }

        private void btnSelect_Click(object sender, EventArgs e)
        {
            string modelNumber = newModelNumberControl1.getSelectModelNumber();
            // With nothing selected the click does nothing, with no prompt.
            if (string.IsNullOrEmpty(modelNumber))
                return;
            DialogResult isTrue =
                            PPSMessageBox.Question(
                                string.Format(LKeyU4.frmSelectModelNumber_ConfirmUseModelNumber, modelNumber));
            if (isTrue == DialogResult.OK)
            {
                ProfileManagerBiz biz = new ProfileManagerBiz();
                string message = "";
                bool isCopySuccess = biz.PrepareNewDB(true, modelNumber, ref message);

                // The editor opens only when PrepareNewDB reports success.
                if (isCopySuccess)
                {
                    EditProfileController.Instance().showProfileEditUI(ProfileManagerBiz.NewProfilePath, ControlTitle, "D");
             
                }
            }
        }

        public override void SetHighContrast()
        {
            base.SetHighContrast();
            // The embedded picker must also be switched to high contrast.
            newModelNumberControl1.SetHighContrast();
        }

    }
}
