// Stand-in for DevExpress (DevExpress.XtraReports.UI): the report; holds only what the reports,
// their example host and their tests call.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace DevExpress.XtraReports.UI
{
    /// <summary>
    /// A banded report over a DataSource (a DataSet with DataMember naming the table, or a
    /// DataTable). CreateDocument runs the report's BeforePrint, then lays out the bands in print
    /// order, the detail band once per row of the data member (with that row current for
    /// GetCurrentColumnValue and the bindings), each band after its BeforePrint handlers ran.
    /// The result is written as HTML or printed through a PrintDocument.
    /// </summary>
    public class XtraReport : Band, ISupportInitialize
    {
        private readonly BandCollection bands;
        private readonly XRCrossBandControlCollection crossBandControls;
        private readonly FormattingRuleSheet formattingRuleSheet = new FormattingRuleSheet();
        private int currentRow;
        private ReportDocument document;

        public XtraReport()
        {
            bands = new BandCollection(this);
            crossBandControls = new XRCrossBandControlCollection(this);
            Margins = new Margins(100, 100, 100, 100);
            PageWidth = 850;
            PageHeight = 1100;
            PaperKind = PaperKind.Letter;
        }

        public BandCollection Bands { get { return bands; } }
        public XRCrossBandControlCollection CrossBandControls { get { return crossBandControls; } }
        public FormattingRuleSheet FormattingRuleSheet { get { return formattingRuleSheet; } }
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Margins Margins { get; set; }
        public int PageHeight { get; set; }
        public int PageWidth { get; set; }
        public PaperKind PaperKind { get; set; }
        public ReportUnit ReportUnit { get; set; }
        public float SnapGridSize { get; set; }
        public string Version { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>The table the detail band runs over (null when the data source has none).</summary>
        internal DataTable DataTable
        {
            get
            {
                DataTable table = DataSource as DataTable;
                DataSet set = DataSource as DataSet;
                if (table == null && set != null)
                {
                    if (!string.IsNullOrEmpty(DataMember) && set.Tables.Contains(DataMember)) table = set.Tables[DataMember];
                    else if (string.IsNullOrEmpty(DataMember) && set.Tables.Count > 0) table = set.Tables[0];
                }
                return table;
            }
        }

        internal int CurrentRowIndex
        {
            get { return currentRow; }
            set { currentRow = value; }
        }

        /// <summary>Makes the data source ready for printing: the first row becomes current.</summary>
        public void FillDataSource()
        {
            currentRow = 0;
        }

        /// <summary>The value of a column in the current row of the data member; null when there is no row.</summary>
        public object GetCurrentColumnValue(string columnName)
        {
            DataTable table = DataTable;
            if (table == null || currentRow < 0 || currentRow >= table.Rows.Count || !table.Columns.Contains(columnName)) return null;
            return table.Rows[currentRow][columnName];
        }

        /// <summary>Runs the report over its data and lays out the document.</summary>
        public void CreateDocument()
        {
            document = ReportDocument.Build(this);
        }

        /// <summary>Writes the document (made first if need be) as an HTML page.</summary>
        public void ExportToHtml(string path)
        {
            if (document == null) CreateDocument();
            File.WriteAllText(path, document.ToHtml(), Encoding.UTF8);
        }

        /// <summary>Prints the document (made first if need be) on the named printer, or the default one.</summary>
        public void Print(string printerName)
        {
            if (document == null) CreateDocument();
            document.Print(printerName);
        }

        public void Print()
        {
            Print(null);
        }
    }
}
