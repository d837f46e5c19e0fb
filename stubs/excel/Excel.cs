// STAND-IN for Microsoft Excel's Office interop (Microsoft.Office.Interop.Excel), which needs Excel
// itself over COM and is not on this machine: only the members that View.excel
// .ExcelDataRepository calls. An Application keeps its workbooks' cells in memory; opening and
// saving a file (.xls as BIFF8, any other name as .xlsx) is handed to the NPOI package.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlExclusive = 3,
        xlNoChange = 1,
        xlShared = 2
    }

    public enum XlFileFormat
    {
        xlExcel8 = 56,
        xlOpenXMLWorkbook = 51,
        xlWorkbookNormal = -4143
    }

    public class Application
    {
        private Workbooks m_workbooks;

        public Application()
        {
            m_workbooks = new Workbooks(this);
            SheetsInNewWorkbook = 1;
        }

        public bool Visible { get; set; }
        public bool DisplayAlerts { get; set; }
        public bool ScreenUpdating { get; set; }
        public string DefaultFilePath { get; set; }
        public int SheetsInNewWorkbook { get; set; }
        /// <summary>
        /// Fixed in this stub; Excel reports the version actually running.
        /// </summary>
        public string Version { get { return "16.0"; } }
        public Workbooks Workbooks { get { return m_workbooks; } }

        /// <summary>The cells of the active workbook's first sheet.</summary>
        public Range Cells
        {
            // Always the first sheet of the workbook added or opened last, as Activate does
            // nothing here; Excel gives the active sheet's cells.
            get { return ((_Worksheet)m_workbooks.Active.Worksheets[1]).Cells; }
        }

        /// <summary>
        /// Only drops the workbooks here; Excel's Quit shuts Excel down.
        /// </summary>
        public void Quit()
        {
            m_workbooks.Clear();
        }
    }

    public class Workbooks
    {
        private readonly Application m_app;
        private readonly List<Workbook> m_books = new List<Workbook>();

        internal Workbooks(Application app)
        {
            m_app = app;
        }

        internal Workbook Active
        {
            get { return m_books[m_books.Count - 1]; }
        }

        internal void Clear()
        {
            m_books.Clear();
        }

        /// <summary>
        /// Template is ignored here; Excel builds the workbook from a template when one is given.
        /// </summary>
        public Workbook Add(object Template)
        {
            Workbook book = new Workbook();
            for (int i = 1; i <= Math.Max(1, m_app.SheetsInNewWorkbook); i++)
                book.Worksheets.Add(null, null, null, null);
            m_books.Add(book);
            return book;
        }

        /// <summary>
        /// Only Filename counts here, unlike in Excel; just number, boolean and text cells are
        /// read, formulas as cached results, so formats are lost and date cells come back as
        /// numbers instead of DateTime.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            Workbook book = new Workbook();
            IWorkbook file;
            using (FileStream stream = File.OpenRead(Filename))
                file = WorkbookFactory.Create(stream);
            for (int s = 0; s < file.NumberOfSheets; s++)
            {
                _Worksheet sheet = (_Worksheet)book.Worksheets.Add(null, null, null, null);
                sheet.Name = file.GetSheetAt(s).SheetName;
                foreach (IRow row in file.GetSheetAt(s))
                {
                    foreach (ICell cell in row.Cells)
                    {
                        object value = null;
                        CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                        if (type == CellType.Numeric) value = cell.NumericCellValue;
                        else if (type == CellType.Boolean) value = cell.BooleanCellValue;
                        else if (type == CellType.String) value = cell.StringCellValue;
                        if (value != null)
                            sheet.SetValue(cell.RowIndex + 1, cell.ColumnIndex + 1, value);
                    }
                }
            }
            m_books.Add(book);
            return book;
        }
    }

    public class _Workbook
    {
        private readonly Sheets m_sheets;

        internal _Workbook()
        {
            m_sheets = new Sheets();
        }

        public Sheets Worksheets { get { return m_sheets; } }
        public Sheets Sheets { get { return m_sheets; } }

        /// <summary>
        /// Unlike Excel, FileFormat and the other arguments are ignored; the file name's extension
        /// alone picks the format.
        /// </summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            Write(Filename.ToString());
        }

        public void SaveCopyAs(object Filename)
        {
            Write(Filename.ToString());
        }

        /// <summary>
        /// Empty here: nothing is saved and the workbook stays listed, where Excel closes it and
        /// saves on request.
        /// </summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
        }

        /// <summary>Writes every sheet's cells, as BIFF8 for a .xls name and as .xlsx otherwise.</summary>
        private void Write(string fileName)
        {
            IWorkbook file = Path.GetExtension(fileName).ToLowerInvariant() == ".xls" ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            foreach (_Worksheet sheet in m_sheets.All)
            {
                ISheet target = file.CreateSheet(sheet.Name);
                foreach (KeyValuePair<Tuple<int, int>, object> item in sheet.Values)
                {
                    IRow row = target.GetRow(item.Key.Item1 - 1) ?? target.CreateRow(item.Key.Item1 - 1);
                    ICell cell = row.CreateCell(item.Key.Item2 - 1);
                    object value = item.Value;
                    if (value is bool)
                        cell.SetCellValue((bool)value);
                    else if (value is double || value is int || value is long || value is float || value is decimal || value is short || value is byte)
                        cell.SetCellValue(Convert.ToDouble(value));
                    else
                        cell.SetCellValue(Convert.ToString(value));
                }
            }
            using (FileStream stream = File.Create(fileName))
                file.Write(stream);
        }
    }

    public class Workbook : _Workbook
    {
    }

    public class Sheets
    {
        private readonly List<_Worksheet> m_sheets = new List<_Worksheet>();

        internal IEnumerable<_Worksheet> All { get { return m_sheets; } }

        public int Count { get { return m_sheets.Count; } }

        /// <summary>A sheet by its number from 1 or by its name.</summary>
        public object this[object Index]
        {
            get
            {
                if (Index is string)
                    return m_sheets.First(s => s.Name == (string)Index);
                return m_sheets[Convert.ToInt32(Index) - 1];
            }
        }

        /// <summary>A new sheet after After (or before Before), else at the end.</summary>
        public object Add(object Before, object After, object Count, object Type)
        {
            _Worksheet sheet = new _Worksheet();
            int index = m_sheets.Count;
            if (After is _Worksheet) index = m_sheets.IndexOf((_Worksheet)After) + 1;
            else if (Before is _Worksheet) index = m_sheets.IndexOf((_Worksheet)Before);
            m_sheets.Insert(index, sheet);
            for (int i = 1; ; i++)
            {
                if (!m_sheets.Any(s => s.Name == "Sheet" + i))
                {
                    sheet.Name = "Sheet" + i;
                    break;
                }
            }
            return sheet;
        }
    }

    public class _Worksheet
    {
        internal readonly SortedDictionary<Tuple<int, int>, object> Values = new SortedDictionary<Tuple<int, int>, object>();

        public string Name { get; set; }

        /// <summary>Every cell of the sheet, indexed by row and column from 1.</summary>
        public Range Cells { get { return new Range(this, 1, 1, 1048576, 16384); } }

        /// <summary>From A1 to the last row and column that hold a value (A1 on an empty sheet).</summary>
        public Range UsedRange
        {
            // Always from A1 here; Excel's UsedRange starts at the first used cell.
            get
            {
                int rows = Values.Count == 0 ? 1 : Values.Keys.Max(k => k.Item1);
                int cols = Values.Count == 0 ? 1 : Values.Keys.Max(k => k.Item2);
                return new Range(this, 1, 1, rows, cols);
            }
        }

        /// <summary>The block between two cells, as Range[Cells[r1, c1], Cells[r2, c2]].</summary>
        public RangeByCells Range { get { return new RangeByCells(); } }

        public void Activate()
        {
        }

        internal object GetValue(int row, int col)
        {
            object value;
            return Values.TryGetValue(Tuple.Create(row, col), out value) ? value : null;
        }

        internal void SetValue(int row, int col, object value)
        {
            Tuple<int, int> key = Tuple.Create(row, col);
            if (value == null || (value is string && (string)value == ""))
                Values.Remove(key);
            else
                Values[key] = value;
        }
    }

    public class RangeByCells
    {
        public Range this[object Cell1, object Cell2]
        {
            get
            {
                Range first = (Range)Cell1;
                Range last = (Range)Cell2;
                return new Range(first.Sheet, first.Row, first.Column, last.LastRow, last.LastColumn);
            }
        }
    }

    public class Range
    {
        internal readonly _Worksheet Sheet;
        internal readonly int Row;
        internal readonly int Column;
        internal readonly int LastRow;
        internal readonly int LastColumn;
        private readonly int m_count;

        internal Range(_Worksheet sheet, int row, int column, int lastRow, int lastColumn, int count = -1)
        {
            Sheet = sheet;
            Row = row;
            Column = column;
            LastRow = lastRow;
            LastColumn = lastColumn;
            m_count = count;
        }

        public int Count { get { return m_count >= 0 ? m_count : (LastRow - Row + 1) * (LastColumn - Column + 1); } }
        public Range Rows { get { return new Range(Sheet, Row, Column, LastRow, LastColumn, LastRow - Row + 1); } }
        public Range Columns { get { return new Range(Sheet, Row, Column, LastRow, LastColumn, LastColumn - Column + 1); } }

        /// <summary>The cell at row and column (from 1) inside this range; setting it sets its value.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int row = Row + Convert.ToInt32(RowIndex) - 1;
                int col = Column + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Sheet, row, col, row, col);
            }
            set
            {
                ((Range)this[RowIndex, ColumnIndex]).Value = value;
            }
        }

        /// <summary>
        /// One cell's value, or for a block an object[,] from 1. Setting a two-dimensional array
        /// fills the block from its first cell; any other value goes into every cell.
        /// </summary>
        public object Value
        {
            get
            {
                if (Row == LastRow && Column == LastColumn)
                    return Sheet.GetValue(Row, Column);
                object[,] values = (object[,])Array.CreateInstance(typeof(object), new[] { LastRow - Row + 1, LastColumn - Column + 1 }, new[] { 1, 1 });
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        values[r - Row + 1, c - Column + 1] = Sheet.GetValue(r, c);
                return values;
            }
            set
            {
                Array block = value as Array;
                if (block != null && block.Rank == 2)
                {
                    int rows = Math.Min(block.GetLength(0), LastRow - Row + 1);
                    int cols = Math.Min(block.GetLength(1), LastColumn - Column + 1);
                    for (int r = 0; r < rows; r++)
                        for (int c = 0; c < cols; c++)
                            Sheet.SetValue(Row + r, Column + c, block.GetValue(block.GetLowerBound(0) + r, block.GetLowerBound(1) + c));
                    return;
                }
                for (int r = Row; r <= LastRow; r++)
                    for (int c = Column; c <= LastColumn; c++)
                        Sheet.SetValue(r, c, value);
            }
        }

        /// <summary>
        /// Same as Value here; in Excel, Value2 gives dates and currency as plain numbers.
        /// </summary>
        public object Value2
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
