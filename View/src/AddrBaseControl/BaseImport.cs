/*
 * Loads a table from an import file and reshapes it to match the DataTable bound to a
 * PPSDataGridView. ShowImportForm opens ImportFrom, whose file callback stores the file table in
 * m_RedTab and checks its columns with CheckCoulumns. ChangeAndAddColumanName then renames the
 * file's columns from grid header text to DataPropertyName and fills
 * m_DgvDataPropertyName_IndexMap. ChangeBindListValue and GetBindListValue use that map to convert
 * each file row into a grid row. StartImportCheck runs a check method on the owner by reflection
 * inside a WaitForm and reports the outcome through ShowImportResult. ChangeAndAddColumanName must
 * run before ChangeBindListValue, because with an empty index map every file column is skipped.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Raldafen.Controls;

using View.Common;


namespace View.AddrBaseControl
{
    /// <summary>
    /// 导入文件
    /// </summary>
    public class BaseImport
    {

        /// <summary>
        /// Table read from the import file. It is assigned only in FileChangedEventHandler, so it
        /// stays null until the dialog has delivered a file, and later steps trim and rename its
        /// columns in place.
        /// </summary>
        DataTable m_RedTab;

        /// <summary>
        /// 文件的Tab对象
        /// </summary>
        public DataTable RedTab
        {
            get { return m_RedTab; }
        }

        /// <summary>
        /// Grid whose columns define the target shape. The constructors read its bound DataTable
        /// and current row, and ChangeAndAddColumanName and ChangeBindListValue read its columns.
        /// </summary>
        PPSDataGridView m_Dgv;

        /// <summary>
        /// Snapshot of the grid's DataTable taken in the constructor, so rows added to the grid
        /// afterwards do not appear here.
        /// </summary>
        DataTable m_DgvCopy_Tab;

        /// <summary>
        /// DataGirdView的假对象，用于插入记录时检用
        /// </summary>
        public DataTable DgvCopy_Tab
        {
            get { return m_DgvCopy_Tab; }
        }

        /// <summary>
        /// 判断是否重复检查列的集合
        /// </summary>
        List<string> m_CheckColumnList = new List<string>();

        /// <summary>
        /// 存储列的名称与序号的对应  DataGirdView
        /// </summary>
        Dictionary<string, int> m_DgvDataPropertyName_IndexMap = new Dictionary<string, int>();

        /// <summary>
        /// 对象
        /// </summary>
        object m_owner;

        /// <summary>
        /// 必须要有的列名 ，若是key值，则对要对应的值集中的任一存在，保证必存在一个，不对应的都等当成0个
        /// </summary>
        Dictionary<int, List<string>> m_MustColNameMap = new Dictionary<int, List<string>>();

        /// <summary>
        /// 处理特殊列
        /// </summary>
        Dictionary<DataGridViewColumn, List<string>> m_SpecialColMap = new Dictionary<DataGridViewColumn, List<string>>();

        /// <summary>
        /// 判断键是否重复时调用的方法名称，默认是CheckRedTab
        /// </summary>
        string m_CheckRedTabMethod = "CheckRedTab";

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="Dgv"></param>
        /// <param name="CheckColumnList">重复数据检查值</param>
        public BaseImport(object owner, PPSDataGridView Dgv, List<string> CheckColumnList)
        {
            // This constructor accepts a null grid, in which case DgvCopy_Tab stays null. The
            // check-column list given here takes precedence in CheckCoulumns.
            m_owner = owner;
            m_Dgv = Dgv;
            m_CheckColumnList = CheckColumnList;
            if (Dgv != null)
            {
                // The grid's DataSource must be a DataTable. Copy duplicates both schema and rows,
                // so edits to the copy leave the bound table untouched.
                m_DgvCopy_Tab = ((DataTable)((Dgv as DataGridView).DataSource)).Copy();
                int index = -1;
                if (m_Dgv.CurrentRow != null)
                {
                    // The grid's current row index is used directly as the row index into the
                    // copied table.
                    index = m_Dgv.CurrentRow.Index;
                    DataGridViewColumn dgvCol = getFirstDisplayColumn();
                    // The cell of the current row in the first visible column is set to
                    // PPSDataGridView.Bitmap_Empty, in the copy only. This overload writes it
                    // whatever the column type.
                    m_DgvCopy_Tab.Rows[index][dgvCol.DataPropertyName] = PPSDataGridView.Bitmap_Empty;
                }
            }
        }

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="owner">主对象</param>
        /// <param name="Dgv">显示数据集的</param>
        /// <param name="MustColNameMap">必须现存的列名</param>
        /// <param name="SpecialColMap">某些需要特殊处理的列，比如引用时特殊处理</param>
        public BaseImport(object owner, PPSDataGridView Dgv, Dictionary<int, List<string>> MustColNameMap, Dictionary<DataGridViewColumn, List<string>> SpecialColMap = null)
        {
            m_owner = owner;
            m_Dgv = Dgv;
            // This overload dereferences Dgv without a null test, so a grid is required here.
            m_DgvCopy_Tab = ((DataTable)((Dgv as DataGridView).DataSource)).Copy();
            // With this overload m_CheckColumnList keeps its empty initial list, so CheckCoulumns
            // checks against MustColNameMap instead.
            m_MustColNameMap = MustColNameMap;
            // A null SpecialColMap is allowed; ChangeAndAddColumanName tests for null before using
            // it.
            m_SpecialColMap = SpecialColMap;
            int index = -1;
            if (m_Dgv.CurrentRow != null)
            {
                index = m_Dgv.CurrentRow.Index;
                DataGridViewColumn dgvCol = getFirstDisplayColumn();
                // Only an image column gets the empty bitmap, and nothing is written when no
                // column is visible.
                if (dgvCol != null && dgvCol is DataGridViewImageColumn)
                    m_DgvCopy_Tab.Rows[index][dgvCol.DataPropertyName] = PPSDataGridView.Bitmap_Empty;
            }
        }

        /// <summary>
        /// 获取第个可见的DataGridViewColumn
        /// </summary>
        /// <returns></returns>
        DataGridViewColumn getFirstDisplayColumn()
        {
            // Columns are visited by collection index, not display order, so this returns the
            // first visible column by index. It returns null when every column is hidden.
            foreach (DataGridViewColumn dgvCol in m_Dgv.Columns)
            {
                if (dgvCol.Visible)
                    return dgvCol;
            }
            return null;
        }

        /// <summary>
        /// 检查时要调用的方法名
        /// </summary>
        public string CheckRedTabMethod
        {
            // Write-only. The name must match a public method on the owner's type with parameters
            // (BaseImport, ref List<string>, ref int), or the GetMethod lookup in StartImportCheck
            // finds nothing.
            set { m_CheckRedTabMethod = value; }
        }

        /// <summary>
        /// 开始检查导入行为
        /// </summary>
        /// <returns></returns>
        public bool StartImportCheck()
        {
            List<string> list = new List<string>();
            int count = 0;

            // The list and the count are placed in args so the reflected method's ref results can
            // be read back from args[1] and args[2] after the dialog closes.
            object[] args = new object[] { this, list, count };
            // GetMethod matches the name together with the exact parameter types, including the
            // two by-ref types. WaitForm receives the MethodInfo, the arguments and the owner.
            WaitForm waitform = new WaitForm(
                m_owner.GetType().GetMethod(m_CheckRedTabMethod, new Type[] { typeof(BaseImport), typeof(List<string>).MakeByRefType(), typeof(int).MakeByRefType() }),
                args, "Importing", "Importing Data", m_owner);

            waitform.ShowDialog();
            // Result must hold a boxed bool produced by the check.
            bool ret = (bool)waitform.Result;
            list = (List<string>)args[1];
            count = (int)args[2];

            waitform = null;

            // The result message is shown whether or not the check succeeded, before the outcome
            // is returned.
            ShowImportResult(ret, DeleteAll, list, count);
            // Success needs both a true check result and at least one imported row. For example,
            // ret true with count 0 returns false, and the message reads "No valid data
            // imported.".
            return ret && count > 0;
        }

        /// <summary>
        /// 检查即将导入的数据表的列值是否满足要求
        /// </summary>
        /// <returns></returns>
        public bool CheckCoulumns()
        {
            // Names are trimmed first so a file header such as " Name " matches "Name" in the
            // later lookups.
            foreach (DataColumn d in m_RedTab.Columns)
            {
                d.ColumnName = d.ColumnName.Trim();
            }

            // A non-empty check list takes precedence: every listed column must be present, and
            // MustColNameMap is then ignored.
            if (m_CheckColumnList != null && m_CheckColumnList.Count > 0)
            {
                foreach (string v in m_CheckColumnList)
                {
                    if (m_RedTab.Columns.IndexOf(v) < 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                bool had;
                // Otherwise each map entry is a group of alternative names, and at least one name
                // per group must exist. With {0: [Name, Alias], 1: [ID]}, a file holding Alias and
                // ID passes but one without ID fails. An empty map passes.
                foreach (KeyValuePair<int, List<string>> kv in m_MustColNameMap)
                {
                    had = false;
                    foreach (string v in kv.Value)
                    {
                        if (m_RedTab.Columns.IndexOf(v) >= 0)
                        {
                            had = true;
                            break;
                        }
                    }

                    if (!had) return false;
                }
                return true;
            }
        }

        /// <summary>
        /// 替换并添加列
        /// </summary>
        public void ChangeAndAddColumanName()
        {
            Dictionary<string, string> m_ColMap1 = new Dictionary<string, string>();
            // Every grid column with a DataPropertyName is indexed, hidden ones included, but only
            // visible columns with header text reshape the file table.
            foreach (DataGridViewColumn dgCol in m_Dgv.Columns)
            {
                // A column without a DataPropertyName is neither indexed nor mapped.
                if (string.IsNullOrEmpty(dgCol.DataPropertyName)) continue;

                //Key：列的DataPropertyName,Value：整型列的Index
                if (!m_DgvDataPropertyName_IndexMap.ContainsKey(dgCol.DataPropertyName))
                    m_DgvDataPropertyName_IndexMap.Add(dgCol.DataPropertyName, dgCol.Index);

                //只处理显示的列
                if (dgCol.Visible && !string.IsNullOrEmpty(dgCol.HeaderText))
                {
                    // A column listed in SpecialColMap is matched through its alternative file
                    // names instead of its header text. The continue below keeps it out of the
                    // header-text path.
                    if (m_SpecialColMap != null && m_SpecialColMap.Count > 0)
                    {
                        if (m_SpecialColMap.ContainsKey(dgCol))
                        {
                            bool hadIncludedOld = false;
                            foreach (string s in m_SpecialColMap[dgCol])
                            {
                                // The first alternative name present in the file wins, and its
                                // column is renamed to the grid's DataPropertyName.
                                if (m_RedTab.Columns.IndexOf(s) >= 0)
                                {
                                    hadIncludedOld = true;
                                    int reIndex = m_RedTab.Columns.IndexOf(dgCol.DataPropertyName);
                                    // A different file column that already carries the
                                    // DataPropertyName is dropped first, because renaming onto an
                                    // existing column name throws DuplicateNameException.
                                    if (reIndex >= 0 && reIndex != m_RedTab.Columns.IndexOf(s))
                                    {
                                        m_RedTab.Columns.Remove(dgCol.DataPropertyName);
                                    }
                                    m_RedTab.Columns[s].ColumnName = dgCol.DataPropertyName;
                                    break;
                                }
                            }
                            // If no alternative is present, a new empty column named by
                            // DataPropertyName replaces any existing one.
                            if (!hadIncludedOld)
                            {
                                if (m_RedTab.Columns.IndexOf(dgCol.DataPropertyName) >= 0)
                                    m_RedTab.Columns.Remove(dgCol.DataPropertyName);
                                m_RedTab.Columns.Add(dgCol.DataPropertyName);
                            }
                            continue;
                        }
                    }

                    // When the header text is absent from the file, any column already named by
                    // DataPropertyName is removed and an empty column with that name is added.
                    if (m_RedTab.Columns.IndexOf(dgCol.HeaderText) < 0)
                    {
                        if (m_RedTab.Columns.IndexOf(dgCol.DataPropertyName) >= 0)
                            m_RedTab.Columns.Remove(dgCol.DataPropertyName);
                        m_RedTab.Columns.Add(dgCol.DataPropertyName);
                    }
                    else
                    {
                        // Otherwise the header-text column is renamed, e.g. file column "Name"
                        // becomes "UserName", after any different column already using that name
                        // is removed.
                        int reIndex = m_RedTab.Columns.IndexOf(dgCol.DataPropertyName);
                        if (reIndex >= 0 && reIndex != m_RedTab.Columns.IndexOf(dgCol.HeaderText))
                            m_RedTab.Columns.Remove(dgCol.DataPropertyName);
                        m_RedTab.Columns[dgCol.HeaderText].ColumnName = dgCol.DataPropertyName;
                    }
                }
            }
        }

        /// <summary>
        /// 从一个带绑定的Combox中获获取一个值
        /// </summary>
        /// <param name="col"></param>
        /// <param name="NewRow"></param>
        /// <param name="CellValue">从文件中或的要插入记录的对应列的值</param>
        /// <param name="ColCheckMap">当获取不到值,要设置的默认值</param>
        /// <returns></returns>
        public bool GetBindListValue(DataGridViewColumn col, DataRow NewRow, string CellValue, Dictionary<DataGridViewColumn, string> ColCheckMap = null)
        {
            // Values are written under the column's DataPropertyName, so NewRow must have a column
            // with that name.
            string colName = col.DataPropertyName;

            if (col is DataGridViewComboBoxColumn)
            {
                DataGridViewComboBoxColumn cbCol = col as DataGridViewComboBoxColumn;
                // The combo column's DataSource must be a List<NameValueVModel>. The file holds
                // display names, which are matched case-insensitively, and the matching item's
                // Value is stored.
                List<NameValueVModel> listNV = cbCol.DataSource as List<NameValueVModel>;
                NameValueVModel val = listNV.Find(n => n.Name.ToString().ToUpper() == CellValue.ToUpper());
                if (val != null)
                {
                    NewRow[colName] = val.Value;
                }
                else
                {
                    // An unmatched name falls back to the first item's value, replaced by the
                    // ColCheckMap default when one exists for this column.
                    NewRow[colName] = listNV[0].Value;
                    if (ColCheckMap != null)
                    {
                        if (ColCheckMap.ContainsKey(cbCol)) NewRow[colName] = ColCheckMap[cbCol];
                    }
                }
            }
            else if (col is DataGridViewCheckBoxColumn)
            {
                // Checkbox text is compared case-insensitively with these tokens, the true list
                // first. For example, "y" or "ENABLE" gives TrueValue and "0" gives FalseValue.
                List<string> TrueCheck = new List<string>() { "on", "Y", "enable", "1" };
                List<string> FalseCheck = new List<string>() { "off", "N", "disable", "0" };

                DataGridViewCheckBoxColumn ckCol = col as DataGridViewCheckBoxColumn;

                foreach (string f in TrueCheck)
                {
                    if (CellValue.Equals(f, StringComparison.OrdinalIgnoreCase))
                    {
                        NewRow[colName] = ckCol.TrueValue;
                        return true;
                    }
                }
                foreach (string t in FalseCheck)
                {
                    if (CellValue.Equals(t, StringComparison.OrdinalIgnoreCase))
                    {
                        NewRow[colName] = ckCol.FalseValue;
                        return true;
                    }
                }

                //其他值默认是true
                NewRow[colName] = ckCol.TrueValue;
                // Any other text, the empty string included, has already been stored as TrueValue
                // unless ColCheckMap supplies a default for this column.
                if (ColCheckMap != null)
                {
                    if (ColCheckMap.ContainsKey(ckCol)) NewRow[colName] = ColCheckMap[ckCol];
                }
            }

            // Columns that are neither combo box nor checkbox columns are not written here.
            return true;
        }

        /// <summary>
        /// 将文件对象中的书集处理为DataGridView的数据集
        /// </summary>
        /// <param name="RedRow"></param>
        /// <param name="NewRow"></param>
        /// <param name="RowCount"></param>
        /// <param name="ErrorList"></param>
        /// <param name="ColCheckMap">设置值集对话框</param>
        /// <returns></returns>
        public bool ChangeBindListValue(DataRow RedRow, DataRow NewRow, int RowCount, List<string> ErrorList, Dictionary<DataGridViewColumn, string> ColCheckMap = null)
        {
            // The file column position c also indexes RedRow, so RedRow must come from m_RedTab
            // after ChangeAndAddColumanName has renamed its columns.
            for (int c = 0; c < m_RedTab.Columns.Count; c++)
            {
                string ColumnName = m_RedTab.Columns[c].ColumnName;
                // File columns with no matching grid DataPropertyName, and hidden grid columns,
                // are skipped and get no converted value.
                if (!m_DgvDataPropertyName_IndexMap.ContainsKey(ColumnName)) continue;

                DataGridViewColumn col = m_Dgv.Columns[m_DgvDataPropertyName_IndexMap[ColumnName]];
                if (!col.Visible) continue;

                string cellValue = RedRow[c].ToString();
                if (!GetBindListValue(col, NewRow, cellValue, ColCheckMap))
                {
                    // RowCount fills placeholder {1} of the Format_Wrong text, and the first
                    // failing column stops conversion of the row.
                    ErrorList.Add(string.Format(GetErrorText((int)EnumImportErrorMsg.Format_Wrong), col.HeaderText, RowCount));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 显示导入结果信息
        /// </summary>
        /// <param name="ret"></param>
        /// <param name="DeleteAll"></param>
        /// <param name="ErrorList"></param>
        /// <param name="ImportCount"></param>
        public static void ShowImportResult(bool ret, bool DeleteAll, List<string> ErrorList, int ImportCount)
        {
            // Errors are numbered and at most three are listed. With five errors the text shows
            // items 1 to 3 followed by "......".
            string title = String.Format("{0} item(s) successfully imported.", ImportCount);

            string errorTitle = "";
            int ErrorRowCount = 0;
            string ErrorText = null;
            foreach (string r in ErrorList)
            {
                if (ErrorRowCount >= 3)
                {
                    ErrorText += "......";
                    break;
                }
                ErrorRowCount++;
                ErrorText += "  " + ErrorRowCount + ". " + r + "\n";
            }

            if (ErrorRowCount > 0)
            {
                errorTitle = "There are some errors:\n" + ErrorText;
            }

            // When the check fails, only the illegal-file prompt is shown; the count and the error
            // list are not displayed.
            if (!ret)
            {
                PPSMessageBox.PromptInfo(PpsLanguage.Properties.LKeyU4.frmCsvFile_M_Illegal);
            }
            else
            {
                // After a successful check, zero imports replace the success line. A positive
                // count with DeleteAll appends a reminder about deleted items.
                if (ImportCount <= 0)
                {
                    title = "No valid data imported.";
                }
                else if (DeleteAll)
                {
                    title += "Please re-check the parameters related with the deleted item.";
                }
                PPSMessageBox.PromptInfo(title + errorTitle);

            }

        }

        /// <summary>
        /// 获取错误类型
        /// </summary>
        /// <param name="ErrorType"></param>
        /// <returns></returns>
        public static string GetErrorText(int ErrorType)
        {
            // Unknown error types yield an empty string. Callers must supply as many format
            // arguments as the chosen text has placeholders: three for abnormal_combination, two
            // otherwise.
            string ErrorText = "";
            switch (ErrorType)
            {
                case (int)EnumImportErrorMsg.already_exists:
                    ErrorText = "The {0} in row({1}) already exists.";
                    break;
                case (int)EnumImportErrorMsg.Format_Wrong:
                    ErrorText = "The data in column({0}) of row({1}) is incorrect.";
                    break;
                case (int)EnumImportErrorMsg.abnormal_combination:
                    ErrorText = "The combination of RFSS ID({0})/Site ID({1}) in row({2}) already exists. ";
                    break;
            }
            return ErrorText;
        }

        /// <summary>
        /// 是否要删除以存在的数据
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll
        {
            // This holds the dialog's choice only after ShowImportForm has returned true. A
            // cancelled dialog leaves the previous value.
            get
            { return m_DeleteAll; }
        }

        /// <summary>
        /// 是否要删除以存在的数据
        /// </summary>
        bool m_DeleteAll = false;
        /// <summary>
        /// 显示导入的窗口
        /// </summary>
        /// <param name="DeleteEnable"></param>
        /// <returns></returns>
        public bool ShowImportForm(bool DeleteEnable = true)
        {
            // FileChangedEventHandler is attached so each file the dialog reports is stored in
            // m_RedTab and has its columns checked.
            ImportFrom dg = new ImportFrom(DeleteEnable);
            dg.StartPosition = FormStartPosition.CenterParent;
            dg.FileChangedEventHandler += FileChangedEventHandler;
            if (dg.ShowDialog() == DialogResult.OK)
            {
                m_DeleteAll = dg.DeleteAll;
                // The dialog is disposed on both paths, after DeleteAll has been read from it.
                dg.Dispose();
                return true;
            }
            dg.Dispose();
            return false;
        }

        /// <summary>
        /// 处理文件变更
        /// </summary>
        /// <param name="tab"></param>
        /// <returns></returns>
        public bool FileChangedEventHandler(DataTable tab)
        {
            // Replaces any earlier file table and returns the CheckCoulumns result to the dialog.
            m_RedTab = tab;
            return CheckCoulumns();
        }

        /// <summary>
        /// 获取两列之间的映射关系
        /// </summary>
        /// <param name="ColumnName">必须是两个值</param>
        /// <returns></returns>
        public Dictionary<string, string> GetAllColumnMap(List<string> ColumnName, DataTable tab)
        {
            // Builds a map from the first named column's text to the second's. A list that does
            // not hold exactly two names yields an empty map.
            if (ColumnName.Count != 2)
                return new Dictionary<string, string>();

            Dictionary<string, string> msgMap = new Dictionary<string, string>();
            string k;
            string v;
            foreach (DataRow dr in tab.Rows)
            {
                // DBNull values become empty strings through ToString, and a column name missing
                // from tab throws from the DataRow indexer.
                k = dr[ColumnName[0]].ToString();
                v = dr[ColumnName[1]].ToString();

                // A repeated key discards all work and returns an empty map. Rows (1, A), (2, B)
                // give {1: A, 2: B}, but (1, A), (1, C) give an empty map.
                if (!msgMap.ContainsKey(k))
                {
                    msgMap.Add(k, v);
                }
                else
                {
                    return new Dictionary<string, string>();
                }
            }
            return msgMap;
        }
    }
}
