/*
 * Turns a CREATE TABLE statement into a SQLiteTable holding the table name, the primary key and
 * one SQLiteField per column. ParseSQLiteTable splits the text at the first bracket into a head,
 * which is read for the table name, and a column block, which is cut at top-level commas. Before
 * cutting, commas inside -- comments are masked as $_$ so they cannot split a column. The marker
 * is turned back into commas in the remarks and the primary key. Parsing stops at the first
 * table-level UNIQUE, FOREIGN KEY or PRIMARY KEY clause.
 */
using System;
using System.Collections.Generic;

namespace Raldafen.SQLite
{
    public class SqlParser
    {
        public SQLiteTable ParseSQLiteTable(string sql)
        {
            SQLiteTable st = new SQLiteTable();
            // CreateSql keeps the statement as passed, carriage returns included, because
            // createTableEx and synchronizeTableEx replay it verbatim.
            st.CreateSql = sql;
            sql = sql.Replace("\r", "");

            int n1 = sql.IndexOf("(");

            // head is everything before the first bracket, and columns is the rest from that
            // bracket onward; a statement with no bracket makes Substring throw.
            string head = sql.Substring(0, n1);
            string columns = sql.Substring(n1, sql.Length - head.Length);

            ParseSQLiteCreateTableHead(st, head.Trim().Replace("\n", ""));
            ParseSQLiteCreateTableColumns(st, columns);

            return st;
        }

        /// <summary>
        /// 解析SQLite表的头部
        /// </summary>
        /// <param name="st"></param>
        /// <param name="txt_head"></param>
        private void ParseSQLiteCreateTableHead(SQLiteTable st, string txt_head)
        {
            //CREATE TABLE cdef(
            txt_head = txt_head.Trim();
            string[] ss = SqlParserTools.Split(txt_head, " ");
            // The third space-separated token is taken as the name, with square brackets stripped,
            // so the head is expected in the form CREATE TABLE name. Example: CREATE TABLE [cdef]
            // gives cdef.
            st.TableName = ss[2].Trim().Trim(new char[] { '[', ']' });
        }

        /// <summary>
        /// 解析SQLite表的字段列表
        /// </summary>
        /// <param name="st"></param>
        /// <param name="columns"></param>
        private void ParseSQLiteCreateTableColumns(SQLiteTable st, string columns)
        {
            //(
            //lineIdentify char(5) default("-1") NOT NULL,--这是个注释
            //stationID char(5) default("-1") NOT NULL,
            //sectionID char(5) default("-1") NOT NULL,
            //lineName memo default("") NOT NULL,
            //alias memo default("") NOT NULL
            //)

            string txt_columns = columns;
            txt_columns = txt_columns.Replace("\t", " ");
            int n1 = txt_columns.IndexOf("(");
            // Keeps only the text between the outer brackets, that is, after the first opening
            // bracket and before the last closing one.
            txt_columns = txt_columns.Substring(n1 + "(".Length, txt_columns.Length - n1 - "(".Length);

            int n2 = txt_columns.LastIndexOf(")");
            txt_columns = txt_columns.Substring(0, n2);

            // Commas inside -- comments become $_$ so the top-level comma search cannot split a
            // column inside its remark.
            txt_columns = ReplaceComma(txt_columns, "--");

            while (txt_columns.Length > 0)
            {
                // Each line is taken up to and including its top-level comma; the final column has
                // no such comma and takes the rest.
                int index = IndexOfTopLevelComma(txt_columns);

                string line = "";

                if (index >= 0)
                {
                    line = txt_columns.Substring(0, index + 1);
                    txt_columns = txt_columns.Substring(line.Length, txt_columns.Length - line.Length);
                }
                else
                {
                    line = txt_columns;
                    txt_columns = "";
                }

                int n_u = 0;
                n_u = line.ToLower().IndexOf("unique");
                // A UNIQUE or FOREIGN KEY keyword followed later in the line by a bracket marks a
                // table constraint and ends field parsing; such clauses and anything after them
                // are not recorded.
                if (n_u >= 0)
                {
                    if (line.IndexOf("(", n_u + "unique".Length) >= 0)
                    {
                        break;
                    }
                }

                n_u = line.ToLower().IndexOf("foreign key");
                if (n_u >= 0)
                {
                    if (line.IndexOf("(", n_u + "foreign key".Length) >= 0)
                    {
                        break;
                    }
                }

                n_u = line.ToLower().IndexOf("primary key");
                if (n_u >= 0)
                {
                    // A table-level PRIMARY KEY (...) is recorded and also ends parsing. An inline
                    // primary key with no later bracket leaves the line to be parsed as a field.
                    if (line.IndexOf("(", n_u + "primary key".Length) >= 0)
                    {
                        ParsePrimartKey(st, line);
                        break;
                    }
                }

                // A comment written after a column's comma sits at the start of the remaining
                // text. When it comes before the next comma, or no comma is left, the text up to
                // its newline is moved onto the current line so it becomes that field's remark.
                if (txt_columns.IndexOf("--") >= 0)
                {
                    if (txt_columns.IndexOf("--") < txt_columns.IndexOf(",") || txt_columns.IndexOf(",") < 0)
                    {
                        int ii = txt_columns.IndexOf("\n");
                        string remark = txt_columns.Substring(0, ii + 1);
                        line = line + remark;
                        txt_columns = txt_columns.Substring(ii + 1, txt_columns.Length - remark.Length);
                    }
                }

                SQLiteField sf = new SQLiteField();
                sf.TableName = st.TableName;
                ParseSQLiteField(sf, line);

                st.FieldList.Add(sf);
            }
        }

        /// <summary>
        /// Returns the index of the first comma outside brackets, or -1 if there is none, by
        /// tracking the nesting depth. Example: in a char(5) default(1,2),b the comma inside the
        /// brackets is skipped and the one before b is returned.
        /// </summary>
        private static int IndexOfTopLevelComma(string txt)
        {
            int depth = 0;
            for (int i = 0; i < txt.Length; ++i)
            {
                char c = txt[i];
                if (c == '(')
                    depth++;
                else if (c == ')')
                    depth--;
                else if (c == ',' && depth <= 0)
                    return i;
            }
            return -1;
        }

        private static string ReplaceComma(string txt_columns, string sign)
        {
            // Collects each -- comment from the marker up to, but not including, its newline or
            // the end of the text, then replaces every occurrence of that comment text with a copy
            // whose commas are masked.
            int n2 = txt_columns.IndexOf(sign, StringComparison.InvariantCultureIgnoreCase);

            List<string> ss = new List<string>();

            int n3;
            while (n2 >= 0)
            {
                n3 = txt_columns.IndexOf("\n", n2);
                if (n3 >= 0)
                    ss.Add(txt_columns.Substring(n2, n3 - n2));
                else
                    ss.Add(txt_columns.Substring(n2, txt_columns.Length - n2));
                if (n3 >= 0)
                    n2 = txt_columns.IndexOf(sign, n3 + 1);
                else
                    break;
            }

            foreach (string s in ss)
            {
                string n = s.Replace(",", "$_$");
                txt_columns = txt_columns.Replace(s, n);
            }
            return txt_columns;
        }


        private int ParsePrimartKey(SQLiteTable st, string txt)
        {
            int n1 = txt.IndexOf("(");
            int n2 = txt.IndexOf(")");

            if (n1 < 0 || n2 < 0)
            {
                st.PrimaryKey = "";
                return 1;
            }

            // Takes the text between the first opening bracket and the first closing bracket, with
            // newlines removed. Example: PRIMARY KEY (a, b) gives a, b.
            string pk = txt.Substring(n1 + "(".Length, n2 - n1 - ")".Length).Replace("\n", "").Trim();
            st.PrimaryKey = pk.Replace("$_$", ",");
            return 2;
        }

        private void ParseSQLiteField(SQLiteField sf, string txt)
        {
            string t = txt;
            string r = "";
            int n1 = t.IndexOf("--");
            int n;
            // Strips each -- comment from the field text and appends its body, without the two
            // dashes and the newline, to Remark with ; as a separator. Example: id int,--key
            // followed by a newline gives the Remark key.
            while (n1 >= 0)
            {
                n = t.IndexOf("\n", n1);
                if (n > n1)
                {
                    r = t.Substring(n1, n - n1 + 1);
                }
                else
                {
                    r = t.Substring(n1);
                }
                t = t.Replace(r, "");
                sf.Remark = sf.Remark + r.Substring(2, n - n1 - 2) + ";";

                n1 = t.IndexOf("--");
            }

            // With no comment, Remark is set to r, which is still empty; otherwise the trailing ;
            // is cut and masked commas are restored.
            if (string.IsNullOrEmpty(sf.Remark))
            {
                sf.Remark = r;
            }
            else
            {
                sf.Remark = sf.Remark.Substring(0, sf.Remark.Length - 1);
                sf.Remark = sf.Remark.Replace("$_$", ",");
            }

            while (t.IndexOf("\n") >= 0)
            {
                t = t.Replace("\n", "");
            }
            t = SqlParserTools.TrimStartAndEnd(t);
            // Only the trailing comma is removed, so a comma inside brackets stays in its token.
            t = SqlParserTools.TrimStartAndEnd(t.TrimEnd(','));
            // Splits on runs of spaces into the name, then the type, then any modifiers. Example:
            // [lineName] memo NOT NULL gives the name lineName and the type memo.
            string[] ss = SqlParserTools.Split(t, " ");

            sf.FieldName = ss[0].Trim().Trim(new char[] { '[', ']' });
            if (ss.Length > 1)
                sf.Type = ss[1];
            else
                sf.Type = "";

            // NOT NULL is searched for case-insensitively in the original text, comments included.
            if (txt.ToLower().IndexOf("not null") >= 0)
                sf.NotNull = true;

            sf.Default = "";
            // Default is the token right after a standalone default keyword, with single quotes
            // trimmed. Example: age int default '0' gives 0.
            for (int i = 0; i < ss.Length; ++i)
            {
                if (ss[i].ToLower() == "default")
                {
                    sf.Default = ss[i + 1];
                    sf.Default = sf.Default.Trim('\'');
                }
            }
        }
    }
}
