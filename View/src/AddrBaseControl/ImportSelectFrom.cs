/*
 * Dialog that wraps an ImportSelectControl. The constructor loads the table, title, maximum and
 * note. OK validates and filters the selection, and Cancel only sets the result.
 */
using System;
using System.Data;
using System.Windows.Forms;
using View.BaseControl;
using Raldafen.Controls;

namespace View.AddrBaseControl
{
    public partial class ImportSelectFrom : BaseHighContrastFormOnLoad
    {
        public ImportSelectFrom(DataTable ReadTab,string title,int maxCount,string NoteTitle)
        {
            InitializeComponent();
            importSelectControl1.init(ReadTab,maxCount);
            this.Text = title;
            importSelectControl1.Note = NoteTitle;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A non-empty message keeps the dialog open. Only a valid selection is saved before
            // DialogResult is set to OK.
            string err = importSelectControl1.checkData();
            if (!string.IsNullOrEmpty(err))
            {
                PPSMessageBox.PromptInfo(err);
                return;
            }
            importSelectControl1.Save();
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// After OK this holds only the checked rows. After Cancel it is still the full table that
        /// was passed in.
        /// </summary>
        public DataTable TabSelected
        {
            get 
            {
                return importSelectControl1.Tab;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
