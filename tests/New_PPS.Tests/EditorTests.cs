using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using Raldafen.Controls;
using Xunit;
using static New_PPS.Tests.UiDriver;

namespace New_PPS.Tests
{
    /// <summary>
    /// The profile editor and its Basic Information and Frequency steps, run as a user runs them
    /// on a profile made as "Create New Profile" makes one.
    /// </summary>
    public partial class EditorTests : IClassFixture<DataRoot>, IDisposable
    {
        private readonly string m_dir;

        public EditorTests()
        {
            m_dir = Path.Combine(Path.GetTempPath(), "editor-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_dir);
        }

        public void Dispose()
        {
            RemoveProfiles();
            Directory.Delete(m_dir, true);
        }

        /// <summary>Closes and deletes the profiles a test made (EditorStepTests.cs).</summary>
        partial void RemoveProfiles();

        #region Driving the forms

        /// <summary>Mouse down, click and mouse up, in the order a left click raises them.</summary>
        private static void Click(Control c)
        {
            MouseEventArgs args = new MouseEventArgs(MouseButtons.Left, 1, c.Width / 2, c.Height / 2, 0);
            Raise(c, "OnMouseDown", args);
            Raise(c, "OnClick", EventArgs.Empty);
            Raise(c, "OnMouseClick", args);
            Raise(c, "OnMouseUp", args);
        }

        /// <summary>Types path into the open or save file dialog and presses its button.</summary>
        private static bool PickFile(string path, string button)
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible
                && All(f).OfType<Button>().Any(b => b.Text.Replace("&", "") == button));
            if (dialog == null)
                return false;
            All(dialog).OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Button ok = All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == button);
            ok.BeginInvoke((MethodInvoker)(() => ok.PerformClick()));
            return true;
        }

        #endregion

        /// <summary>
        /// A list goes out as an Excel workbook through the list exporter (BaseExport, the
        /// program's Excel path), the file picked in the save dialog: the workbook holds the
        /// grid's visible columns under their headers and its rows.
        /// </summary>
        [Fact]
        public void ExportList_ToExcelWorkbook()
        {
            DataGridView dgv = new DataGridView();
            dgv.Columns.Add("Column_Alias", "Frequency Alias");
            dgv.Columns.Add("Column_RxFreq", "Rx Freq (MHz)");
            dgv.Columns.Add("Column_FreqID", "FreqID");
            dgv.Columns["Column_FreqID"].Visible = false;
            dgv.Rows.Add("Fire", "151.25000", "id-1");
            dgv.Rows.Add("Police", "155.47500", "id-2");
            Form host = new Form();
            host.Controls.Add(dgv);
            host.Show();
            string file = Path.Combine(m_dir, "Conventional_Frequency_List.xlsx");
            try
            {
                Type exportType = typeof(View.excel.ExcelDataRepository).Assembly.GetType("View.AddrBaseControl.BaseExport");
                object export = Activator.CreateInstance(exportType, dgv);
                DataTable shown = (DataTable)exportType.GetMethod("GetDisplayDataTable").Invoke(export, null);
                Drive(
                    () => { host.BeginInvoke((MethodInvoker)(() => exportType.GetMethod("Export").Invoke(export, new object[] { shown, "Conventional_Frequency_List", "xlsx" }))); return true; },
                    () => PickFile(file, "Save"),
                    () => Answer("Export Success!", "OK"));
            }
            finally
            {
                host.Close();
            }
            IWorkbook book = WorkbookFactory.Create(file);
            ISheet sheet = book.GetSheetAt(0);
            Assert.Equal(new[] { "Frequency Alias", "Rx Freq (MHz)" }, sheet.GetRow(0).Cells.Select(c => c.StringCellValue));
            Assert.Equal(new[] { "Fire", "151.25000" }, sheet.GetRow(1).Cells.Select(c => c.StringCellValue));
            Assert.Equal(new[] { "Police", "155.47500" }, sheet.GetRow(2).Cells.Select(c => c.StringCellValue));
            Assert.Null(sheet.GetRow(3));
        }

    }
}
