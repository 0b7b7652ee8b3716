/*
 * Declares the controls of the box office report and the members the host calls: construct it,
 * assign a filled dsBoxOfficeExReport through DsReport, optionally set ReportTitle, then call
 * BindingData. BindingData is the only member that moves dsReport into the report's DataSource, so
 * the dataset held in the field and the one being printed can differ until it runs. Dispose
 * releases the components container together with the report.
 */
namespace PrjPlay.ReportLibrary.PrjPlayBoxOfficeEx
{
    /// <summary>
    /// Fields, constructor and data properties of the box office report; InitializeComponent in
    /// Report.InitializeComponent.cs lays the controls out and hooks detailBand1_BeforePrint.
    /// </summary>
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Null until DsReport is assigned; calling BindingData before that leaves the report's
        /// DataSource null.
        /// </summary>
        private dsBoxOfficeExReport dsReport = null;
        /// <summary>
        /// Container released by Dispose; the null check there covers the case where it was never
        /// created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraReports.UI.TopMarginBand topMarginBand1;
        private DevExpress.XtraReports.UI.DetailBand detailBand1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        /// <summary>
        /// Total table whose row holds price-grade, price, count and amount cells plus cells named
        /// after the letters C, Z, Z1 to Z10, X, Y, J, G, F, WH, T1 to T3 and W, then the sellable
        /// count and amount cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellPriceId;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellTotalCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellTotalPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellC;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellZ10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellX;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellY;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellJ;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellG;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellF;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellWH;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellT1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellT2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellT3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellW;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellSalesCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableTotalCellSalesPrice;
        /// <summary>
        /// Area table: besides the area name, price and count cells it has lettered cells C, X, J,
        /// G, F, WH, Z, ZM, Z10, Y, T1 to T3 and W; only ZM has no counterpart among the total
        /// table's cells.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableArae;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellAreaName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellPriceId;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellTotalCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellTotalPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaTotalCellC;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellX;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellJ;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellG;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellF;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellWH;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellZ;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellZM;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellZ10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellY;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaTotalCellT1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaTotalCellT2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaTotalCellT3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellW;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellSalesCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableAreaCellSalesPrice;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.BottomMarginBand bottomMarginBand1;
        private DevExpress.XtraReports.UI.XRPageInfo xpiPageCount;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel lblF_Organizer;
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblF_NameEn;
        private DevExpress.XtraReports.UI.XRLabel lblF_Name;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.Parameters.Parameter parameterShowLabels;
        private DevExpress.XtraReports.Parameters.Parameter parameterGenerateSeriesFromColumns;
        private DevExpress.XtraReports.Parameters.Parameter parameterShowRowGrandTotals;
        private DevExpress.XtraReports.Parameters.Parameter parameterShowColumnGrandTotals;
        private DevExpress.XtraReports.Parameters.Parameter parameterViewType;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        /// <summary>
        /// A second dataset field, distinct from dsReport; BindingData sets DataSource from
        /// dsReport, not from this instance.
        /// </summary>
        private dsBoxOfficeExReport dsBoxOfficeExReport1;

        /// <summary>
        /// Only runs InitializeComponent; no host data is bound until BindingData is called.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// disposing is false on the finalizer path, where managed members must not be touched, so
        /// the container is released only on an explicit Dispose; the base call always runs to free
        /// the report itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Binds DsReport, which must be set first.
        /// </summary>
        public void BindingData()
        {
            // Replaces whatever DataSource the report had from construction with the host's
            // dataset; assigning DsReport again later has no effect on the output until
            // BindingData is called again.
            this.DataSource = dsReport;
            // Runs after the assignment so XtraReport works on the new DataSource rather than the
            // previous one.
            this.FillDataSource();
        }

        /// <summary>
        /// Write-only: there is no getter, and each set overwrites the title label's text,
        /// replacing whatever it held before.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// Plain field access with no validation or rebinding; null is accepted and only shows up
        /// when BindingData assigns it to DataSource.
        /// </summary>
        public dsBoxOfficeExReport DsReport
        {
            get
            {
                return dsReport;
            }
            set
            {
                dsReport = value;
            }
        }
    }
}
