/*
 * Reads and writes Excel workbooks in two ways: OLE DB reads one sheet into a DataTable, and Excel
 * COM automation drives a hidden Excel process for everything else. An instance keeps one Excel
 * process, workbook and sheet open in its fields. The constructor opens them, the instance
 * WriteXlsAppend writes blocks below the used range, and Dispose saves the workbook back to the
 * same path and quits Excel, so written data reaches disk only after Dispose. Each static method
 * starts its own Excel process, opens or creates a workbook, reads or writes, then closes and
 * quits within the one call.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Runtime.InteropServices;

namespace View.excel
{
    /// <summary>
    /// Excel数据交互
    /// </summary>
    public class ExcelDataRepository
    {
        /// <summary>
        /// Excel process, workbook and worksheet shared by the constructor, WriteXlsAppend and
        /// Dispose; all three are set to null together after a failed sheet lookup or after
        /// Dispose, and WriteXlsAppend and Dispose treat a null workbook as "nothing open".
        /// </summary>
        Microsoft.Office.Interop.Excel.Application m_app = null;
        Microsoft.Office.Interop.Excel._Workbook m_book = null;
        Microsoft.Office.Interop.Excel._Worksheet m_sheet = null;
        /// <summary>
        /// Path the workbook was opened from; Dispose saves back to this same path.
        /// </summary>
        string m_fileName = null;
        /// <summary>
        /// First cell of the last block written by WriteXlsAppend; it starts empty, so the first
        /// write with a non-empty first cell takes the "new item" branch.
        /// </summary>
        string m_writeItemId = "";

        #region 公开方法
        /// <summary>
        /// 通过OleDB获取Excel中某个sheet的数据
        /// </summary>
        /// <param name="strExcelPath">excel文件路径</param>
        /// <param name="sheetNo">指定sheet</param>
        /// <returns></returns>
        public static System.Data.DataTable GetExcelTableByOleDB(string strExcelPath, int sheetNo)
        {
            // Declared outside the try so that the catch block can close a connection that was
            // opened before the failure.
            OleDbConnection oleCon = null;
            try
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                DataSet ds = new DataSet();
                string strExtension = System.IO.Path.GetExtension(strExcelPath);
                string file = System.IO.Path.GetFileName(strExcelPath);

                //根据表的扩展名，生成数据库连接的字符串
                switch (strExtension)
                {
                    // The switch is case-sensitive: ".XLS" or ".Xlsx" match no case and make the
                    // method return null. HDR=NO makes the first sheet row come back as data
                    // rather than as column names.
                    case ".xls":
                        oleCon = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strExcelPath + ";Extended Properties=\"Excel 8.0;HDR=NO;IMEX=1;\"");
                        break;
                    case ".xlsx":
                        oleCon = new OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strExcelPath + ";Extended Properties=\"Excel 12.0;HDR=NO;IMEX=1;\"");
                        break;
                    default:
                        oleCon = null;
                        break;
                }

                if (oleCon == null)
                {
                    return null;
                }

                oleCon.Open();
                // Tables schema of the workbook; sheetNo is a zero-based row index into it, and an
                // index past the last row throws and ends in the catch, which returns null.
                System.Data.DataTable dta = oleCon.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                // The schema lists one sheet a row; its TABLE_NAME column holds the name.
                string strSheetName = dta.Rows[sheetNo]["TABLE_NAME"].ToString().Trim();
                string strCmd = string.Format("select * from [{0}]", strSheetName);
                OleDbCommand oleCmd = new OleDbCommand(strCmd, oleCon);
                OleDbDataAdapter oleAdp = new OleDbDataAdapter(strCmd, oleCon);
                // The filled table is stored in the DataSet under the sheet name, which is why it
                // is looked up by that same name two lines below.
                oleAdp.Fill(ds, strSheetName);
                oleCon.Close();
                dt = ds.Tables[strSheetName];

                return dt;
            }
            catch (Exception)
            {
                // Any failure (missing provider, unreadable file, bad sheet index) closes the
                // connection if one was created and falls through to return null.
                if (oleCon != null)
                {
                    oleCon.Close();
                }
            }
            return null;
        }
        #endregion

        /// <summary>
        /// 初始化文档的类
        /// </summary>
        /// <param name="fileName">文件的路径+文件名</param>
        /// <param name="sheetIndex"></param>
        public ExcelDataRepository(string fileName, int sheetIndex)
        {
            m_fileName = fileName;
            // Excel is hidden and alerts are off so that opening and saving run without dialogs.
            m_app = new Microsoft.Office.Interop.Excel.Application();
            m_app.Visible = false;                //是否显示
            m_app.DisplayAlerts = false;          //是否显示警告信息或对话框
            // If the workbook cannot be opened the exception leaves the constructor; only the
            // sheet lookup below is guarded.
            m_book = m_app.Workbooks.Open(m_fileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            try
            {
                // Worksheets is indexed from 1 in Excel, so sheetIndex 1 is the first sheet.
                m_sheet = (Microsoft.Office.Interop.Excel._Worksheet)m_book.Worksheets[sheetIndex];
            }
            catch (Exception)
            {
                // A bad sheet index closes the workbook unsaved, quits Excel and nulls all three
                // fields, leaving an object on which WriteXlsAppend returns false and Dispose does
                // nothing.
                m_book.Close(false, Missing.Value, Missing.Value);
                m_app.Quit();
                m_sheet = null;
                m_book = null;
                m_app = null;
                System.GC.Collect();
                return;
            } 
        }

        /// <summary>
        /// 清理Excle操作
        /// </summary>
        public void Dispose()
        {
            // Saves to the original path before closing; Close(false) then discards nothing
            // further because the save already happened. Nulling the fields makes a second Dispose
            // call a no-op.
            if (m_book != null)
            {
                m_book.SaveAs(m_fileName, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                              Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                              Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                              Missing.Value);
                m_book.Close(false, Missing.Value, Missing.Value);
                m_app.Quit();
                m_sheet = null;
                m_book = null;
                m_app = null;
                System.GC.Collect();
            }
        }

        /// <summary>
        /// 写入Excle数据的方法
        /// </summary>
        /// <param name="value"></param>
        /// <param name="writeRow"></param>
        /// <returns></returns>
        public bool WriteXlsAppend(System.Array value, int writeRow)
        {
            // Returns false when the constructor could not open the requested sheet.
            if (m_book == null)
            {
                return false;
            }

            // The write starts two rows below the used row count, leaving one blank row; if the
            // used range starts at row 1 and ends at row 10, startRow is 12.
            int endRow = m_sheet.UsedRange.Rows.Count;
            int startRow = 2 + endRow;
            // value must be a zero-based two-dimensional array; its cell [0,0] is compared with
            // the previous block's first cell. When they match, startRow moves up by writeRow:
            // after a 3-row block at rows 12 to 14 the count is 14, startRow becomes 16 - 3 = 13,
            // and the next block goes to rows 13 to 15.
            if (m_writeItemId == value.GetValue(0, 0).ToString())
            {
                startRow -= writeRow;
            }
            else
            {
                m_writeItemId = value.GetValue(0, 0).ToString();
            }
            int endRowWrite = writeRow;
            // Column count is the second-dimension upper bound plus one, so a 3-column array fills
            // columns A to C.
            int endCol = value.GetUpperBound(1) + 1;//列数
            // The data only sits in the open workbook here; it is written to disk when Dispose
            // saves.
            m_sheet.Range[m_sheet.Cells[startRow, 1], m_sheet.Cells[startRow + endRowWrite - 1, endCol]].Value2 = value;
           

            return true;
        }

        #region 待定方法
        /// <summary>
        /// 根据文件名读取excel文件的方法
        /// </summary>
        /// <param name="filename">文件名</param>
        /// <param name="SheetIndex"></param>
        /// <param name="startRowIndex"></param>
        /// <param name="startColIndex"></param>
        /// <returns></returns>
        public static System.Array ReadXls(string filename, int SheetIndex, int startRowIndex, int startColIndex)
        {
            // Opens its own hidden Excel instance; the locals share names with the instance fields
            // but are separate from them.
            Microsoft.Office.Interop.Excel.Application m_app = new Microsoft.Office.Interop.Excel.Application();
            m_app.Visible = false;
            m_app.DisplayAlerts = false;
            Microsoft.Office.Interop.Excel._Workbook m_book = m_app.Workbooks.Open(filename, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            Microsoft.Office.Interop.Excel._Worksheet m_sheet1;
            try
            {
                m_sheet1 = (Microsoft.Office.Interop.Excel._Worksheet)m_book.Worksheets[SheetIndex];
            }
            catch (Exception e)
            {
                // A bad sheet index prints the message, closes the workbook unsaved, quits Excel
                // and returns null.
                Console.WriteLine(e.Message);
                m_book.Close(false, Missing.Value, Missing.Value);
                m_app.Quit();
                return null;
            }
            // The used row and column counts serve as the last row and column of the read, which
            // lines up with the sheet's last cell when the used range starts at A1.
            int iRowCount = m_sheet1.UsedRange.Rows.Count;
            int iColCount = m_sheet1.UsedRange.Columns.Count;
            // Range.Value of a multi-cell range is a two-dimensional array indexed from 1 in both
            // dimensions, not from 0.
            Array tmpResult = (Array)m_sheet1.Range[m_sheet1.Cells[startRowIndex, startColIndex], m_sheet1.Cells[iRowCount, iColCount]].Value;

            // Closed without saving because the method only reads.
            m_book.Close(false, Missing.Value, Missing.Value);
            m_app.Quit();
            m_sheet1 = null;
            m_book = null;
            m_app = null;
            System.GC.Collect();

            return tmpResult;

        }


        /// <summary>
        /// Always targets the first sheet; if that lookup fails, a new sheet is added after the
        /// last one and written instead.
        /// </summary>
        public static bool WriteXlsAppend(string filename, System.Array value, int writeRow)
        {
            Microsoft.Office.Interop.Excel.Application m_app = new Microsoft.Office.Interop.Excel.Application();
            m_app.Visible = false;
            m_app.DisplayAlerts = false;
            Microsoft.Office.Interop.Excel._Workbook m_book = m_app.Workbooks.Open(filename, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            Microsoft.Office.Interop.Excel._Worksheet sheet;
            try
            {
                sheet = (Microsoft.Office.Interop.Excel._Worksheet)m_book.Worksheets[1];
            }
            catch (Exception)
            {
                sheet = (Microsoft.Office.Interop.Excel._Worksheet)m_book.Worksheets.Add(Missing.Value, m_book.Worksheets[m_book.Sheets.Count], 1, Missing.Value);
            }
            try
            {
                int endRow = sheet.UsedRange.Rows.Count;
                // Same placement rule as the instance method: one blank row is left below the used
                // range, but there is no repeated-item check here.
                int startRow = 2 + endRow;
                int endRowWrite = writeRow;
                int endCol = value.GetUpperBound(1) + 1;//列数
                sheet.Range[sheet.Cells[startRow, 1], sheet.Cells[startRow + endRowWrite - 1, endCol]].Value2 = value;

                // Errors while writing or saving make the call return false.
                m_book.SaveAs(filename, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Runs on success and on failure alike, so Excel is closed and quit even when the
                // method returns false; the save has already happened inside the try when it
                // succeeded.
                m_book.Close(false, Missing.Value, Missing.Value);
                m_app.Quit();
                sheet = null;
                m_book = null;
                m_app = null;
                System.GC.Collect();
            }
            return true;
        }

        /// <summary>
        /// 向指定区域写入Excel数据的方法
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="index"></param>
        /// <param name="startRowIndex"></param>
        /// <param name="startColIndex"></param>
        /// <param name="value"></param>
        /// <param name="writeRow"></param>
        /// <returns></returns>
        public static bool WriteXls(string filename, int index, int startRowIndex, int startColIndex, System.Array value, int writeRow)
        {
            Microsoft.Office.Interop.Excel.Application m_app = new Microsoft.Office.Interop.Excel.Application();
            m_app.Visible = false;
            m_app.DisplayAlerts = false;
            Microsoft.Office.Interop.Excel._Workbook m_book = m_app.Workbooks.Open(filename, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            Microsoft.Office.Interop.Excel._Worksheet sheet;
            try
            {
                // index is 1-based; a failing lookup adds a new sheet after the last sheet.
                sheet = (Microsoft.Office.Interop.Excel._Worksheet)m_book.Worksheets[index];
            }
            catch (Exception)
            {
                sheet = (Microsoft.Office.Interop.Excel._Worksheet)m_book.Worksheets.Add(Missing.Value, m_book.Worksheets[m_book.Sheets.Count], 1, Missing.Value);
            }
            try
            {
                int endRow = writeRow;
                // Unlike the append methods this is the upper bound itself, and the end column is
                // startColIndex + upper bound; a zero-based array with 4 columns (upper bound 3)
                // starting at column 2 fills columns 2 to 5.
                int endCol = value.GetUpperBound(1);
                sheet.Range[sheet.Cells[startRowIndex, startColIndex], sheet.Cells[startRowIndex + endRow - 1, startColIndex + endCol]].Value = value;

                m_book.SaveAs(filename, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                

            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                m_book.Close(false, Missing.Value, Missing.Value);
                m_app.Quit();
                sheet = null;
                m_book = null;
                m_app = null;
                System.GC.Collect();
            }
            // False is returned when the write or save fails.
            return true;
        }

        /// <summary>
        /// Row 0 of the table is the header, written to sheet row 4 from column B; data rows follow
        /// from sheet row 5, and each table column c lands in sheet column 2 + c.
        /// </summary>
        public static bool WriteXlsEx(System.Data.DataTable dt, string filename, int index)
        {
            DateTime Time = DateTime.Now;

            Microsoft.Office.Interop.Excel.Application m_app = new Microsoft.Office.Interop.Excel.Application();
            m_app.Visible = false;
            m_app.DisplayAlerts = false;
            Microsoft.Office.Interop.Excel._Workbook m_book = m_app.Workbooks.Open(filename, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            Microsoft.Office.Interop.Excel._Worksheet sheet;
            try
            {
                sheet = (Microsoft.Office.Interop.Excel._Worksheet)m_book.Worksheets[index];
            }
            catch (Exception)
            {
                sheet = (Microsoft.Office.Interop.Excel._Worksheet)m_book.Worksheets.Add(Missing.Value, m_book.Worksheets[m_book.Sheets.Count], 1, Missing.Value);
            }
            // Any failure inside, such as a non-numeric cell, skips the save and returns
            // false.
            try
            {
                int endRow = dt.Rows.Count;
                int endCol = dt.Columns.Count;
                //写列头    
                string[,] header = new string[1,endCol];
                for (int col = 0; col < endCol; col++)
                {
                    header[0, col] = dt.Rows[0][col].ToString();
                }
                sheet.Range[sheet.Cells[4, 2], sheet.Cells[4, 2 + endCol - 1]].Value = header;

                // Every data cell is converted to double up front; an empty cell keeps 0 in this
                // buffer.
                double[,] doubleVal = new double[endRow - 1, endCol];
                int start=0;
                // The flag stays true for a column only when every data cell in it is empty.
                bool isDouble = true;
                for (int col = 0; col < endCol; col++)
                {
                    isDouble = true;
                    for (int row = 1; row < endRow; row++)
                    {
                        if (!string.IsNullOrEmpty(dt.Rows[row][col].ToString()))
                        {
                            doubleVal[row - 1, col] = Convert.ToDouble(dt.Rows[row][col]);
                            isDouble = false;
                        }
                    }
                    // An all-empty column closes the run of columns since start: that run is
                    // written as one block and start moves past the empty column, so the empty
                    // column's sheet cells are left untouched. With columns A data, B empty, C
                    // data, column A is written at col 1 to sheet column B, and start becomes 2.
                    if (isDouble)
                    {
                        int colIsDouble = col - start;
                        if (colIsDouble > 0)
                        {
                            double[,] tableV = new double[endRow - 1, colIsDouble];
                            int c = start;
                            for (int tableC = 0; tableC < colIsDouble; c++, tableC++)
                            {
                                for (int row = 1; row < endRow; row++)
                                {
                                     tableV[row-1,tableC] =doubleVal[row - 1, c];
                                     // Writing a block resets the flag to false whenever there is
                                     // at least one data row, which the tail check below relies
                                     // on.
                                     isDouble = false;
                                }
                            }
                            sheet.Range[sheet.Cells[5, 2 + start], sheet.Cells[4 + endRow - 1, 2 + start + colIsDouble - 1]].Value = tableV;
                        }
                        start=col + 1;
                    }
                }
                int startCol=0;
                // After the loop the flag is true only when the last column was empty and no block
                // was written for it, which makes startCol endCol - start - 1; otherwise startCol
                // counts the columns still unwritten since start. In the A data, B empty, C data
                // example, startCol is 3 - 2 = 1 and column C goes to sheet column D.
                if (isDouble)
                {
                    startCol = endCol - start-1;
                }
                else
                {
                    startCol = endCol - start;
                }
                if (startCol > 0)
                {
                    double[,] tableV = new double[endRow - 1, startCol];
                    int c = start;
                    for (int tableC = 0; tableC < startCol; c++, tableC++)
                    {
                        for (int row = 1; row < endRow; row++)
                        {
                            tableV[row - 1, tableC] = doubleVal[row - 1, c];
                        }
                    }
                    sheet.Range[sheet.Cells[5, 2 + start], sheet.Cells[4 + endRow - 1, 2 + start + startCol - 1]].Value = tableV;
                }
                m_book.SaveAs(filename, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                DateTime time = DateTime.Now;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                m_book.Close(false, Missing.Value, Missing.Value);
                m_app.Quit();
                sheet = null;
                m_book = null;
                m_app = null;
                System.GC.Collect();
            }
            return true;
        }

        /// <summary>
        /// Builds a new one-sheet workbook: column names go to row 1 and every value goes in as its
        /// ToString text from row 2, one COM call per cell.
        /// </summary>
        public static bool DataTabletoExcel(string strFileName, System.Data.DataTable tmpDataTable)
        {
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            try
            {
                // A null table returns false before any Excel instance is created, so the finally
                // block has nothing to quit.
                if (tmpDataTable == null)
                    return false;
                int dtRowsCount = tmpDataTable.Rows.Count;
                int dtColsCount = tmpDataTable.Columns.Count;
                int iRow = 1;      //从第1行开始
                int iCol = 0;
                xlApp = new Microsoft.Office.Interop.Excel.Application();
                xlApp.Visible = false;
                xlApp.ScreenUpdating = false;    //增加
                xlApp.DefaultFilePath = "";
                xlApp.DisplayAlerts = true;
                // Set before Workbooks.Add so that the new workbook is created with a single
                // sheet.
                xlApp.SheetsInNewWorkbook = 1;
                Microsoft.Office.Interop.Excel.Workbook xlBook = xlApp.Workbooks.Add(true);
                //列名

                foreach (DataColumn col in tmpDataTable.Columns)
                {
                    iCol++;
                    // Cells on the application object refers to the active sheet, which is the new
                    // workbook's only sheet.
                    xlApp.Cells[iRow, iCol] = col.ColumnName;
                }

                for (int i = 0; i < dtRowsCount; i++)
                {
                    iRow++;
                    iCol = 0;
                    for (int j = 0; j < dtColsCount; j++)
                    {
                        iCol++;
                        xlApp.Cells[iRow, iCol] = tmpDataTable.Rows[i][j].ToString();
                    }
                }
                ((Microsoft.Office.Interop.Excel._Workbook)xlBook).SaveCopyAs(strFileName);
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (xlApp != null)
                {
                    // Alerts are turned off just before quitting so Excel closes the unsaved
                    // workbook without a save prompt.
                    xlApp.DisplayAlerts = false;
                    xlApp.Quit();
                }
            }
            return true;
        }

        /// <summary>
        /// Exports the table to the first sheet of a new workbook: captions in row 1, each value as
        /// text from row 2, then saves to FilePath in a format chosen from the Excel version.
        /// </summary>
        public static bool ExporeToExcel(string FilePath, System.Data.DataTable dt)
        {
            Microsoft.Office.Interop.Excel.Application xlApp = null;
            Microsoft.Office.Interop.Excel.Workbooks xlWorkbooks = null;
            Microsoft.Office.Interop.Excel._Workbook xlWorkbook = null;
            try
            {
                 xlApp = new Microsoft.Office.Interop.Excel.Application();
                //隐藏Excel
                xlApp.Visible = false;
                xlApp.ScreenUpdating = false;
                // 工作薄集合
                xlWorkbooks = xlApp.Workbooks;
                //添加工作簿
                xlWorkbook = xlWorkbooks.Add(true);

                string isfilename = xlApp.Version;
                //根据Excel版本选择保存格式
                int xl_format;
                // The version string is parsed as a number; versions below 12 save with the
                // numeric format code below, others with the XlFileFormat.xlExcel8 enum value.
                if (Convert.ToDouble(isfilename) < 12)
                {
                    xl_format = -4143;
                }
                else
                {
                   xl_format=(int)Microsoft.Office.Interop.Excel.XlFileFormat.xlExcel8;
                }
                Object nothing = Missing.Value;
                // 取得sheet1
                Microsoft.Office.Interop.Excel._Worksheet xlWorksheet = (Microsoft.Office.Interop.Excel._Worksheet)xlWorkbook.Sheets[1];
                xlWorksheet.Activate();

                int rowIndex = 1;
                // 生成字段名称
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Header text comes from each column's Caption rather than its ColumnName.
                    xlWorksheet.Cells[rowIndex, i + 1] = dt.Columns[i].Caption.ToString();
                }
                rowIndex++;
                foreach (DataRow row in dt.Rows)
                {
                    for (int j = 0; j < dt.Columns.Count; j++)
                    {
                        xlWorksheet.Cells[rowIndex, j + 1] = row[j].ToString();
                    }
                    rowIndex++;
                }

                // Alerts are switched off before SaveAs so that replacing an existing file does
                // not raise a prompt.
                xlApp.DisplayAlerts = false;                
                //保存工作簿
                xlWorkbook.SaveAs(FilePath, xl_format, Missing.Value,
                    Missing.Value, Missing.Value, Missing.Value,
                    Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                    Missing.Value, Missing.Value, Missing.Value,
                    Missing.Value, Missing.Value);

                //关闭工作簿
                xlWorkbook.Close(false, nothing, nothing);
                return true;
            }
            catch (Exception)
            {
                return false; ;
            }
            finally
            {
                //关闭Excel应用
                xlApp.Quit();
                // The finally block quits Excel and releases the COM reference both after a
                // successful save and after an exception.
                Marshal.ReleaseComObject(xlApp);
                xlApp = null;
            }

        }
        #endregion
    }
}
