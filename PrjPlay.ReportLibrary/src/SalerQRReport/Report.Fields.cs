namespace PrjPlay.ReportLibrary.SalerQRReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose. On the finalizer path,
            // disposing is false and they are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // This runs on both paths, so the base report always releases its own resources, even
            // when components is null.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Because DataMember is UserPrjPlay, this band repeats once for each row of that table.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDateName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lblReportDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        /// <summary>
        /// This is the DataSource of both the report and formattingRule1. The label bindings use
        /// paths such as UserPrjPlay.F_CName, so renaming that table or its columns breaks them.
        /// </summary>
        private dsSalerQRReport dsSalerQRReport1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        /// <summary>
        /// These labels sit in PageFooter, so they print on every page. Their design texts are 0.00
        /// and 0.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblTotalMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleBigPolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
        /// <summary>
        /// Cells are sized by Weight. The weights 0.171, 0.244, 0.244, 2.269 and 0.317 share 2660,
        /// which gives this cell about 1860, the width of tablePriceTitle.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrRowPrice2;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrRowPriceTitle2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTable tablePriceTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRTable xrTableTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPrjPlayNameTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSalerTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSaleCountTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSaleMoneyTitle;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTickePagesCountTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPolicyGroupTitle;
        private DevExpress.XtraReports.UI.XRLabel lblReportDate2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel lblReportDate3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        /// <summary>
        /// The weights sum to 2.8 across 2639, so 0.4 gives 377, 0.5 gives 471.25 and 0.3 gives
        /// 282.75.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableTicketPaper;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPaperUser;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPaperPrjPlay;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPaperRecepitDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPaperPettyCash;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPaperReceiptCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPaperUsedCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPaperVoidCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPaperLastCount;
        private DevExpress.XtraReports.UI.XRLabel lblReportDate4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        /// <summary>
        /// The weights 0.5, 0.5 and 1.0 split 2639 into 659.75, 659.75 and 1319.5, so the money
        /// column is half the table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableCash;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCashUser;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCashMethod;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellCashMoney;

        private System.DateTime startDate;
        private System.DateTime endDate;
    }
}
