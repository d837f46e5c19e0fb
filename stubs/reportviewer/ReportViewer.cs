// STAND-IN for Microsoft ReportViewer for Windows Forms (Microsoft.Reporting.WinForms), a report
// renderer that is not on this machine: only the members View's DetailReportControl calls. It reads
// the report definition (RDLC) that LocalReport.ReportEmbeddedResource names and, on RefreshReport,
// shows each table of the definition as a titled grid of its data set's rows (the columns its
// fields name); a subreport in a table is processed for each row of the table, its parameters
// taken from the row (=Fields!X.Value) or as written, and the data sources the SubreportProcessing
// handler gives it follow the row's table as grids of their own. Printing and export are not there.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public enum PageCountMode
    {
        Estimate,
        Actual
    }

    /// <summary>The rows (a DataTable) a data set of the report takes, under the data set's name.</summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportDataSourceCollection : Collection<ReportDataSource>
    {
        public ReportDataSource this[string name]
        {
            get { return this.FirstOrDefault(d => d.Name == name); }
        }
    }

    public class ReportParameterInfo
    {
        public ReportParameterInfo(string name, IList<string> values)
        {
            Name = name;
            Values = values;
        }

        public string Name { get; private set; }
        public IList<string> Values { get; private set; }
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        public ReportParameterInfoCollection(IList<ReportParameterInfo> list) : base(list)
        {
        }

        public ReportParameterInfo this[string name]
        {
            get { return this.First(p => p.Name == name); }
        }
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        public SubreportProcessingEventArgs(string reportPath, ReportParameterInfoCollection parameters)
        {
            ReportPath = reportPath;
            Parameters = parameters;
            DataSources = new ReportDataSourceCollection();
        }

        public string ReportPath { get; private set; }
        public ReportParameterInfoCollection Parameters { get; private set; }
        public ReportDataSourceCollection DataSources { get; private set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class LocalReport
    {
        private string m_embeddedResource;
        private Assembly m_resourceAssembly;

        public LocalReport()
        {
            DataSources = new ReportDataSourceCollection();
        }

        /// <summary>The manifest name of the definition, in the assembly that names it.</summary>
        public string ReportEmbeddedResource
        {
            get { return m_embeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                m_embeddedResource = value;
                m_resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        public ReportDataSourceCollection DataSources { get; private set; }

        public event SubreportProcessingEventHandler SubreportProcessing;

        internal XDocument LoadDefinition()
        {
            using (Stream s = m_resourceAssembly.GetManifestResourceStream(m_embeddedResource))
            {
                if (s == null)
                    throw new InvalidOperationException("The report definition " + m_embeddedResource + " is not embedded.");
                return XDocument.Load(s);
            }
        }

        internal ReportDataSourceCollection ProcessSubreport(string reportName, List<ReportParameterInfo> parameters)
        {
            SubreportProcessingEventArgs e = new SubreportProcessingEventArgs(reportName, new ReportParameterInfoCollection(parameters));
            if (SubreportProcessing != null)
                SubreportProcessing(this, e);
            return e.DataSources;
        }
    }

    /// <summary>
    /// The page settings the report would print with (printing is not there, and System.Drawing's
    /// printer settings need an installed printer under Mono).
    /// </summary>
    public class ReportPrinterSettings
    {
        public ReportPrinterSettings()
        {
            DefaultPageSettings = new ReportPageSettings();
        }

        public ReportPageSettings DefaultPageSettings { get; private set; }
    }

    public class ReportPageSettings
    {
        public ReportPageSettings()
        {
            Margins = new Margins();
        }

        public Margins Margins { get; set; }
    }

    public class ReportViewer : UserControl
    {
        private readonly FlowLayoutPanel m_pages;

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            PrinterSettings = new ReportPrinterSettings();
            m_pages = new FlowLayoutPanel();
            m_pages.Dock = DockStyle.Fill;
            m_pages.AutoScroll = true;
            m_pages.FlowDirection = FlowDirection.TopDown;
            m_pages.WrapContents = false;
            m_pages.BackColor = SystemColors.Window;
            Controls.Add(m_pages);
        }

        public LocalReport LocalReport { get; private set; }
        /// <summary>
        /// Stored but never read in this stub; in the real viewer it chooses between estimated and
        /// actual page counts.
        /// </summary>
        public PageCountMode PageCountMode { get; set; }
        public ReportPrinterSettings PrinterSettings { get; set; }

        /// <summary>Renders the report again from its definition and the data sources now given.</summary>
        public void RefreshReport()
        {
            // The real viewer renders the whole layout in the background; this stub redraws at
            // once and shows only tables and subreport data as flat grids, with no text boxes,
            // charts, images or grouping.
            m_pages.SuspendLayout();
            foreach (Control c in m_pages.Controls.Cast<Control>().ToList())
                c.Dispose();
            XDocument definition = LocalReport.LoadDefinition();
            XNamespace ns = definition.Root.Name.Namespace;
            Dictionary<string, List<string>> fields = definition.Descendants(ns + "DataSet").ToDictionary(
                d => (string)d.Attribute("Name"), d => d.Descendants(ns + "Field").Select(f => (string)f.Attribute("Name")).ToList());
            foreach (XElement tablix in definition.Descendants(ns + "Tablix"))
            {
                string dataSetName = (string)tablix.Element(ns + "DataSetName");
                ReportDataSource source = LocalReport.DataSources[dataSetName];
                DataTable rows = source == null ? null : source.Value as DataTable;
                // A table whose data set got no DataTable is skipped silently here; the real
                // viewer reports that no data source instance was supplied.
                if (rows == null)
                    continue;
                AddGrid((string)tablix.Attribute("Name"), dataSetName, rows, fields[dataSetName]);
                foreach (XElement subreport in tablix.Descendants(ns + "Subreport"))
                {
                    string reportName = (string)subreport.Element(ns + "ReportName");
                    foreach (DataRow row in rows.Rows)
                    {
                        List<ReportParameterInfo> parameters = subreport.Descendants(ns + "Parameter").Select(p =>
                            new ReportParameterInfo((string)p.Attribute("Name"), new List<string> { Evaluate((string)p.Element(ns + "Value"), row) })).ToList();
                        string title = string.Format("{0} ({1})", reportName, string.Join(", ", parameters.Where(p => p.Name != "reportName").Select(p => p.Values[0])));
                        // The real viewer renders each subreport inside its row; here its grids
                        // come after the table's grid, one set per row.
                        foreach (ReportDataSource sub in LocalReport.ProcessSubreport(reportName, parameters))
                        {
                            DataTable subRows = sub.Value as DataTable;
                            if (subRows != null)
                                AddGrid(title, sub.Name, subRows, subRows.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList());
                        }
                    }
                }
            }
            m_pages.ResumeLayout();
        }

        /// <summary>"=Fields!X.Value" is the row's X; anything else stands as written.</summary>
        private static string Evaluate(string expression, DataRow row)
        {
            // Only this one expression form is evaluated; the real viewer evaluates any Visual
            // Basic expression, which this stub passes through as text.
            if (expression != null && expression.StartsWith("=Fields!") && expression.EndsWith(".Value"))
                return row[expression.Substring(8, expression.Length - 14)].ToString();
            return expression;
        }

        private void AddGrid(string title, string dataSetName, DataTable rows, List<string> columns)
        {
            Label caption = new Label();
            caption.Text = title;
            caption.AutoSize = true;
            caption.Font = new Font(Font, FontStyle.Bold);
            caption.Margin = new Padding(3, 12, 3, 3);
            m_pages.Controls.Add(caption);

            DataGridView grid = new DataGridView();
            grid.Name = dataSetName;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.RowHeadersVisible = false;
            grid.AutoGenerateColumns = false;
            grid.ScrollBars = ScrollBars.None;
            foreach (string column in columns.Where(c => rows.Columns.Contains(c)))
            {
                DataGridViewTextBoxColumn c = new DataGridViewTextBoxColumn();
                c.Name = column;
                c.HeaderText = column;
                c.DataPropertyName = column;
                c.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                grid.Columns.Add(c);
            }
            grid.DataSource = rows;
            grid.Width = Math.Max(400, m_pages.ClientSize.Width - 30);
            grid.Height = grid.ColumnHeadersHeight + rows.Rows.Count * grid.RowTemplate.Height + 4;
            m_pages.Controls.Add(grid);
        }
    }
}
