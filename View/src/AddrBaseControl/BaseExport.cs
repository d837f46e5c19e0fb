/*
 * Turns the rows of a DataGridView into a DataTable and saves it as a CSV or Excel file.
 * GetDisplayDataTable copies only visible columns that have a header, using GetCellValue to turn
 * combo-box and check-box cells into readable text. Export asks for a target path, then passes
 * WriteCsvFile or ExportToExcel to a wait form by reflection to do the writing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using View.Common;
using View.excel;

namespace View.AddrBaseControl
{
    //导出
    internal class BaseExport
    {
        #region 变量


        //Dgv
        DataGridView m_Dgv;

        #endregion

        #region 构造
        public BaseExport(DataGridView Dgv)
        {
            m_Dgv = Dgv;
        }

        #endregion

        #region 函数

        //导出
        public bool Export(DataTable ExportTab, string ExportFileName,string FileStyle="csv")
        {
            // An empty table is exported only if the user confirms; if they decline, Export stops
            // before the save dialog opens.
            if (ExportTab.Rows.Count <= 0)
            {
                if (Raldafen.Controls.PPSMessageBox.Question("No data is created. Export null data?") != DialogResult.OK) return false;
            }

            SaveFileDialog saveDialog = new SaveFileDialog();
            saveDialog.Title = PpsLanguage.Properties.LKeyU4.ExportAndImport_Title_Save;
            saveDialog.CheckFileExists = false;
            saveDialog.OverwritePrompt = true;
            saveDialog.Filter = string.Format( PpsLanguage.Properties.LKeyU4.ExportAndImport_Filter_Export,FileStyle);
            // Suggests a timestamped default name, for example ExportFileName "Addr" with "csv"
            // gives "Addr_" plus a 14-digit yyyyMMddHHmmss stamp plus ".csv".
            saveDialog.FileName = string.Format("{0}_{1}.{2}", ExportFileName, System.DateTime.Now.ToString("yyyyMMddHHmmss"), FileStyle);

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                string fName = saveDialog.FileName;
                // Any FileStyle other than exactly "csv" goes to Excel. The method is found by
                // name and by its (string, DataTable) signature, so renaming or changing either
                // writer breaks this lookup.
                string FucStr = FileStyle == "csv" ? "WriteCsvFile" : "ExportToExcel";
                object[] methodParams = new object[] { fName, ExportTab  };
                Raldafen.Controls.WaitForm waitform = new Raldafen.Controls.WaitForm(this.GetType().GetMethod(FucStr, new Type[] { typeof(string), typeof(DataTable) }), methodParams, "Exporting", "Exporting Excel",this);
                waitform.ShowDialog();

                // The wait form's Result is unboxed as bool, so this cast throws if Result is not
                // a bool.
                bool IsOk = ((bool)waitform.Result);
               
                waitform = null;
                if (!IsOk)
                {

                    Raldafen.Controls.PPSMessageBox.PromptInfo("Export Fail!");
                }
                else
                {
                    Raldafen.Controls.PPSMessageBox.PromptSuccess("Export Success!");
                }
            }

            return false;
        }


        //获取需要导出的表格
        public DataTable GetDisplayDataTable()
        {
            DataTable tab = new DataTable();

            // Columns are added by header text, so two visible columns with the same header make
            // Add throw a DuplicateNameException.
            for (int i = 0; i < m_Dgv.Columns.Count; i++)
            {
                if (m_Dgv.Columns[i].Visible)
                {
                    if (m_Dgv.Columns[i].HeaderText != "")
                    {
                        DataColumn tc = new DataColumn(m_Dgv.Columns[i].HeaderText.ToString());
                        tab.Columns.Add(tc);
                    }
                }
 
            }
            for (int j = 0; j < m_Dgv.Rows.Count; j++)
            {
                // exportColumn counts only the exported columns, so it stays aligned with tab's columns even
                // when grid columns are skipped.
                int exportColumn = 0;//每个数据列
                DataRow row = tab.NewRow();//创建新行
                for (int k = 0; k < m_Dgv.Columns.Count; k++)
                {
                    // This filter must match the one in the column loop above, or values land
                    // under the wrong headers.
                    if (m_Dgv.Columns[k].Visible )//判断是否可见
                    {
                        if (m_Dgv.Columns[k].HeaderText != "")
                        {
                            string value = Convert.ToString(m_Dgv.Rows[j].Cells[k].Value);
                            row[exportColumn] = GetCellValue(k, value); 
                            exportColumn++;
                        }
                    }
                }
                tab.Rows.Add(row);
            }
            return tab;
        }

        public string GetCellValue(int ColumnsIndex, string SourceValue)
        {

            // The combo column's DataSource must be a List<NameValueVModel>. The stored value is
            // mapped to its display Name, and the raw text is kept when no entry matches.
            if (m_Dgv.Columns[ColumnsIndex] is DataGridViewComboBoxColumn)
            {
                var column = m_Dgv.Columns[ColumnsIndex] as DataGridViewComboBoxColumn;
                var list = (column.DataSource as List<NameValueVModel>);
                var item = list.Find(n => n.Value.ToString() == SourceValue);
                return item == null ? SourceValue : item.Name;
            }
            else if (m_Dgv.Columns[ColumnsIndex] is DataGridViewCheckBoxColumn)
            {
                var column = m_Dgv.Columns[ColumnsIndex] as DataGridViewCheckBoxColumn;
                // Any text that differs from TrueValue, including an empty cell, exports as "Off".
                return SourceValue == column.TrueValue.ToString() ? "On" : "Off";
            }
            else if (SourceValue == PpsLanguage.Properties.LKeyU4.P_15_UnSetting)
            {
                // Cells showing the localized unset marker are exported as empty text.
                return "";
            }
            else
            {
                return SourceValue;
            }
        }


        public bool ExportToExcel(string FileName, DataTable tab)
        {
            return (ExcelDataRepository.DataTabletoExcel(FileName, tab));
        }

        public bool WriteCsvFile(string FileName, DataTable tab)
        {
            // Writes the table through the shared CSV converter with the fixed arguments 0 and
            // true.
            return  Global.CsvFileConverter.writeCsvFile(FileName, tab, 0, true);
        }

        #endregion
    }
}
