using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Text;
using Raldafen.PPSLog;

namespace Global
{
    /// <summary>
    /// Reads and writes comma separated files. The first line holds the column names; a field that
    /// holds a comma, a quote or a line break is written in quotes, with inner quotes doubled.
    /// </summary>
    public static class CsvFileConverter
    {
        /// <summary>
        /// Reads the file into dt (a new table when dt is null), one string column per header
        /// field. A line shorter than the header leaves the rest empty. Fields beyond the header
        /// are dropped, or, with mergeOverflow, joined with commas onto the last column (the
        /// frequency list of a RadioReference site export spreads over the trailing fields).
        /// </summary>
        public static bool readCsvFile(string path, ref DataTable dt, bool mergeOverflow)
        {
            if (dt == null)
                dt = new DataTable();
            try
            {
                if (!File.Exists(path))
                    return false;
                List<List<string>> lines = parse(File.ReadAllText(path, Encoding.Default));
                if (lines.Count == 0)
                    return false;
                foreach (string name in lines[0])
                    dt.Columns.Add(name);
                int count = dt.Columns.Count;
                for (int i = 1; i < lines.Count; i++)
                {
                    List<string> fields = lines[i];
                    if (fields.Count > count && mergeOverflow)
                        fields[count - 1] = string.Join(",", fields.GetRange(count - 1, fields.Count - count + 1));
                    DataRow row = dt.NewRow();
                    for (int j = 0; j < count && j < fields.Count; j++)
                        row[j] = fields[j];
                    dt.Rows.Add(row);
                }
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }

        /// <summary>
        /// Reads a text file that holds several tables, such as the body of an EKF file. Each table
        /// is a block of lines: its name alone on the first line, then its column names and rows as
        /// readCsvFile reads them; a blank line ends the block. Trailing zero bytes (the padding of
        /// a decrypted EKF body) are dropped.
        /// </summary>
        public static bool readTxtFile(string path, out List<DataTable> tables)
        {
            tables = new List<DataTable>();
            try
            {
                if (!File.Exists(path))
                    return false;
                string text = File.ReadAllText(path, Encoding.Default).TrimEnd('\0').Replace("\r\n", "\n");
                foreach (string block in text.Split(new string[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    List<List<string>> lines = parse(block);
                    if (lines.Count < 2)
                        continue;
                    DataTable dt = new DataTable(lines[0][0]);
                    foreach (string name in lines[1])
                        dt.Columns.Add(name);
                    for (int i = 2; i < lines.Count; i++)
                    {
                        DataRow row = dt.NewRow();
                        for (int j = 0; j < dt.Columns.Count && j < lines[i].Count; j++)
                            row[j] = lines[i][j];
                        dt.Rows.Add(row);
                    }
                    tables.Add(dt);
                }
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }

        /// <summary>
        /// Splits the text into lines of fields. Blank lines are skipped.
        /// </summary>
        private static List<List<string>> parse(string text)
        {
            List<List<string>> lines = new List<List<string>>();
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool quoted = false;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (quoted)
                {
                    if (c != '"')
                        field.Append(c);
                    else if (i + 1 < text.Length && text[i + 1] == '"')
                        field.Append(text[++i]);
                    else
                        quoted = false;
                }
                else if (c == '"')
                    quoted = true;
                else if (c == ',')
                {
                    fields.Add(field.ToString());
                    field.Length = 0;
                }
                else if (c == '\r' || c == '\n')
                {
                    if (c == '\r' && i + 1 < text.Length && text[i + 1] == '\n')
                        i++;
                    fields.Add(field.ToString());
                    field.Length = 0;
                    if (fields.Count > 1 || fields[0].Length > 0)
                        lines.Add(fields);
                    fields = new List<string>();
                }
                else
                    field.Append(c);
            }
            fields.Add(field.ToString());
            if (fields.Count > 1 || fields[0].Length > 0)
                lines.Add(fields);
            return lines;
        }

        /// <summary>
        /// Returns the value as one CSV field: quoted when it holds a comma, a quote or a line
        /// break, and empty for null.
        /// </summary>
        public static string ConvertToCsvString(string value)
        {
            if (value == null)
                return "";
            if (value.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) < 0)
                return value;
            return "\"" + value.Replace("\"", "\"\"") + "\"";
        }

        /// <summary>
        /// Writes one line for each element, a column for each public property of T that is not
        /// an array. A null array writes the header only.
        /// </summary>
        public static bool writeCsvFile<T>(string path, T[] arr, bool header = true)
        {
            List<string> lines = new List<string>();
            PropertyInfo[] props = scalarProperties(typeof(T));
            if (header)
                lines.Add(headerLine(props));
            if (arr != null)
            {
                foreach (T item in arr)
                    lines.Add(valueLine(props, item));
            }
            return writeLines(path, lines.ToArray());
        }

        /// <summary>
        /// Writes the header and one line with the public properties of obj that are not arrays.
        /// </summary>
        public static bool writeCsvFile(string path, object obj)
        {
            if (obj == null)
                return false;
            PropertyInfo[] props = scalarProperties(obj.GetType());
            return writeLines(path, new string[] { headerLine(props), valueLine(props, obj) });
        }

        /// <summary>
        /// Writes the columns of the table from startColumn on, with the column names as the
        /// first line when header is true.
        /// </summary>
        public static bool writeCsvFile(string path, DataTable dt, int startColumn, bool header)
        {
            if (dt == null)
                return false;
            List<string> lines = new List<string>();
            List<string> fields = new List<string>();
            if (header)
            {
                for (int i = startColumn; i < dt.Columns.Count; i++)
                    fields.Add(ConvertToCsvString(dt.Columns[i].ColumnName));
                lines.Add(string.Join(",", fields));
            }
            foreach (DataRow row in dt.Rows)
            {
                fields.Clear();
                for (int i = startColumn; i < dt.Columns.Count; i++)
                    fields.Add(ConvertToCsvString(row[i].ToString()));
                lines.Add(string.Join(",", fields));
            }
            return writeLines(path, lines.ToArray());
        }

        private static PropertyInfo[] scalarProperties(Type type)
        {
            return Array.FindAll(type.GetProperties(BindingFlags.Public | BindingFlags.Instance), p => !p.PropertyType.IsArray);
        }

        private static string headerLine(PropertyInfo[] props)
        {
            return string.Join(",", Array.ConvertAll(props, p => p.Name));
        }

        private static string valueLine(PropertyInfo[] props, object obj)
        {
            return string.Join(",", Array.ConvertAll(props, p =>
            {
                object value = obj == null ? null : p.GetValue(obj, null);
                return ConvertToCsvString(value == null ? null : value.ToString());
            }));
        }

        private static bool writeLines(string path, string[] lines)
        {
            try
            {
                File.WriteAllLines(path, lines, Encoding.Default);
                return true;
            }
            catch (Exception e)
            {
                Log.exceptionToLog(e);
                return false;
            }
        }
    }
}
