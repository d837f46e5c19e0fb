using System;
using System.Data;
using System.Windows.Forms;
using Raldafen.Controls;
using View.BaseControl;

namespace View.AddrBaseControl
{
    /// <summary>
    /// Picks the CSV file of a list import (BaseImport.ShowImportForm). Each file picked is read and
    /// handed to FileChangedEventHandler, which tells whether its columns fit the list; OK is only
    /// possible with a file that fits. With deleteEnable the user also chooses whether the import
    /// overwrites the list (DeleteAll) or appends to it.
    /// </summary>
    public partial class ImportFrom : BaseHighContrastFormOnLoad
    {
        public delegate bool FileChangedHandler(DataTable tab);
        public event FileChangedHandler FileChangedEventHandler;

        public ImportFrom(bool deleteEnable)
        {
            InitializeComponent();
            CheckForIllegalCrossThreadCalls = false;
            radio_Overwrite.Visible = deleteEnable;
            radio_Append.Visible = deleteEnable;
            radio_Append.Checked = true;
            btnOk.Enabled = false;
        }

        /// <summary>True when the imported rows replace the list, false when they are appended.</summary>
        public bool DeleteAll
        {
            get { return radio_Overwrite.Visible && radio_Overwrite.Checked; }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Title = PpsLanguage.Properties.LKeyU4.frmImport_M_SelectImportFile;
            dialog.Filter = "CSV (*.csv)|*.csv";
            if (dialog.ShowDialog() == DialogResult.OK)
                fileChanged(dialog.FileName);
            dialog.Dispose();
        }

        private void fileChanged(string path)
        {
            textBox_File.Text = path;
            DataTable tab = null;
            bool ok = Global.CsvFileConverter.readCsvFile(path, ref tab, false);
            if (ok && FileChangedEventHandler != null)
                ok = FileChangedEventHandler(tab);
            btnOk.Enabled = ok;
            if (!ok)
                PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.frmCsvFile_M_Illegal);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
