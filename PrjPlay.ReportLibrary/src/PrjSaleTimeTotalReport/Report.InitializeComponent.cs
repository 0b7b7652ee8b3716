/*
 * Builds the report's bands and controls in tenths of a millimetre on rotated A4, binds the report
 * to the PrjPlay table of a dsPrjTotalReport instance, and hooks both BeforePrint handlers.
 */
namespace PrjPlay.ReportLibrary.PrjSaleTimeTotalReport
{
    /// <summary>
    /// Layout of the sale time total report: the title, one detail per PrjPlay row whose table
    /// Detail_BeforePrint rebuilds, and the summary under the title whose per-price tables
    /// Report_BeforePrint fills.
    /// </summary>
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStatus = new DevExpress.XtraReports.UI.XRLabel();
            this.tablePriceTitle = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowPriceTitle2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowPrice2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDateName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDate = new DevExpress.XtraReports.UI.XRLabel();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitleBigPolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceDetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrTableGroupTitle = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPriceTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellGroupPriceTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalSaleCount = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPriceSaleCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalFreeCount = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPriceFreeCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTablePrintTotalCount = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPricePrintTotalCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalPrintMoney = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPricePrintMoney = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalLastCount = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPriceLastCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalLastMoney = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPriceLastMoney = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPriceSaleCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupSaleTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow5 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPriceFreeCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupFreeTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow4 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPricePrintTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPrintTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPricePrintMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPrintTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow6 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPriceLastCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupLastTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPriceLastMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupLastTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow11 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell27 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupAdvanceTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell25 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupSubsidyTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupDiscountTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPayTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.dsPrjTotalReport1 = new PrjPlay.ReportLibrary.PrjTotalReport.dsPrjTotalReport();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotalSaleCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotalFreeCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePrintTotalCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotalPrintMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotalLastCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotalLastMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjTotalReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2700F, 110F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "时段销售汇总表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 130F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(250F, 66.75F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "统计时间：";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportDate
            // 
            this.lblReportDate.CanShrink = true;
            this.lblReportDate.Dpi = 254F;
            this.lblReportDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReportDate.LocationFloat = new DevExpress.Utils.PointFloat(250F, 130F);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportDate.SizeF = new System.Drawing.SizeF(1100F, 66.75F);
            this.lblReportDate.StylePriority.UseFont = false;
            this.lblReportDate.StylePriority.UseTextAlignment = false;
            this.lblReportDate.Text = "";
            this.lblReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanShrink = true;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1400F, 130F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(250F, 66.75F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "订单状态：";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            this.lblStatus.CanShrink = true;
            this.lblStatus.Dpi = 254F;
            this.lblStatus.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus.LocationFloat = new DevExpress.Utils.PointFloat(1650F, 130F);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblStatus.SizeF = new System.Drawing.SizeF(1000F, 66.75F);
            this.lblStatus.StylePriority.UseFont = false;
            this.lblStatus.StylePriority.UseTextAlignment = false;
            this.lblStatus.Text = "";
            this.lblStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tablePriceTitle
            // 
            this.tablePriceTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tablePriceTitle.BorderWidth = 1;
            this.tablePriceTitle.Dpi = 254F;
            this.tablePriceTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tablePriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tablePriceTitle.Name = "tablePriceTitle";
            this.tablePriceTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowPriceTitle2,
            this.xrRowPrice2});
            this.tablePriceTitle.SizeF = new System.Drawing.SizeF(1900F, 120F);
            this.tablePriceTitle.StylePriority.UseBorders = false;
            this.tablePriceTitle.StylePriority.UseBorderWidth = false;
            this.tablePriceTitle.StylePriority.UseFont = false;
            this.tablePriceTitle.StylePriority.UseTextAlignment = false;
            this.tablePriceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRowPriceTitle2
            // 
            this.xrRowPriceTitle2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9});
            this.xrRowPriceTitle2.Dpi = 254F;
            this.xrRowPriceTitle2.Name = "xrRowPriceTitle2";
            this.xrRowPriceTitle2.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Text = "";
            this.xrTableCell9.Weight = 1D;
            // 
            // xrRowPrice2
            // 
            this.xrRowPrice2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrRowPrice2.Dpi = 254F;
            this.xrRowPrice2.Name = "xrRowPrice2";
            this.xrRowPrice2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "";
            this.xrTableCell1.Weight = 1D;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanShrink = true;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(205F, 66.75F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "项目名称：";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(205F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1150F, 66.75F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.CanShrink = true;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1375F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(205F, 66.75F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "场次：";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.CanShrink = true;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1580F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1120F, 66.75F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanShrink = true;
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(205F, 66.75F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "场地：";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel12
            // 
            this.xrLabel12.CanShrink = true;
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(205F, 80F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1150F, 66.75F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblF_PerformDateName
            // 
            this.lblF_PerformDateName.CanShrink = true;
            this.lblF_PerformDateName.Dpi = 254F;
            this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1375F, 80F);
            this.lblF_PerformDateName.Name = "lblF_PerformDateName";
            this.lblF_PerformDateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDateName.SizeF = new System.Drawing.SizeF(205F, 66.75F);
            this.lblF_PerformDateName.StylePriority.UseFont = false;
            this.lblF_PerformDateName.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDateName.Text = "上演时间：";
            this.lblF_PerformDateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PerformDate", "{0:yyyy'年'M'月'd'日' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1580F, 80F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1120F, 66.75F);
            this.lblF_PerformDate.StylePriority.UseFont = false;
            this.lblF_PerformDate.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDate.Text = "";
            this.lblF_PerformDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 170F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2700F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            this.tableDetail.StylePriority.UseTextAlignment = false;
            this.tableDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitleBigPolicy,
            this.xrTableCellTitlePolicy,
            this.xrTableCellTitlePrice,
            this.xrTableCellTitlePriceDetail,
            this.xrTableCellTitleTotal});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.Weight = 1D;
            // 
            // xrTableCellTitleBigPolicy
            // 
            this.xrTableCellTitleBigPolicy.Dpi = 254F;
            this.xrTableCellTitleBigPolicy.Name = "xrTableCellTitleBigPolicy";
            this.xrTableCellTitleBigPolicy.Text = "销售类别";
            this.xrTableCellTitleBigPolicy.Weight = 0.3D;
            // 
            // xrTableCellTitlePolicy
            // 
            this.xrTableCellTitlePolicy.Dpi = 254F;
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.Text = "销售政策";
            this.xrTableCellTitlePolicy.Weight = 0.4D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.Text = "";
            this.xrTableCellTitlePrice.Weight = 0.3D;
            // 
            // xrTableCellTitlePriceDetail
            // 
            this.xrTableCellTitlePriceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tablePriceTitle});
            this.xrTableCellTitlePriceDetail.Dpi = 254F;
            this.xrTableCellTitlePriceDetail.Name = "xrTableCellTitlePriceDetail";
            this.xrTableCellTitlePriceDetail.Text = "";
            this.xrTableCellTitlePriceDetail.Weight = 1.9D;
            // 
            // xrTableCellTitleTotal
            // 
            this.xrTableCellTitleTotal.Dpi = 254F;
            this.xrTableCellTitleTotal.Name = "xrTableCellTitleTotal";
            this.xrTableCellTitleTotal.Text = "合计";
            this.xrTableCellTitleTotal.Weight = 0.4D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel12,
            this.lblF_PerformDateName,
            this.lblF_PerformDate,
            this.tableDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 310F;
            this.Detail.Name = "Detail";
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrTableGroupTitle
            // 
            this.xrTableGroupTitle.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableGroupTitle.BorderWidth = 1;
            this.xrTableGroupTitle.Dpi = 254F;
            this.xrTableGroupTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableGroupTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableGroupTitle.Name = "xrTableGroupTitle";
            this.xrTableGroupTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPriceTitle});
            this.xrTableGroupTitle.SizeF = new System.Drawing.SizeF(1900F, 60F);
            this.xrTableGroupTitle.StylePriority.UseBorders = false;
            this.xrTableGroupTitle.StylePriority.UseBorderWidth = false;
            this.xrTableGroupTitle.StylePriority.UseFont = false;
            this.xrTableGroupTitle.StylePriority.UseTextAlignment = false;
            this.xrTableGroupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPriceTitle
            // 
            this.xrTableRowGroupPriceTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellGroupPriceTitle});
            this.xrTableRowGroupPriceTitle.Dpi = 254F;
            this.xrTableRowGroupPriceTitle.Name = "xrTableRowGroupPriceTitle";
            this.xrTableRowGroupPriceTitle.Weight = 1D;
            // 
            // xrTableCellGroupPriceTitle
            // 
            this.xrTableCellGroupPriceTitle.Dpi = 254F;
            this.xrTableCellGroupPriceTitle.Name = "xrTableCellGroupPriceTitle";
            this.xrTableCellGroupPriceTitle.Text = "";
            this.xrTableCellGroupPriceTitle.Weight = 1D;
            // 
            // xrTableTotalSaleCount
            // 
            this.xrTableTotalSaleCount.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableTotalSaleCount.BorderWidth = 1;
            this.xrTableTotalSaleCount.Dpi = 254F;
            this.xrTableTotalSaleCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableTotalSaleCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableTotalSaleCount.Name = "xrTableTotalSaleCount";
            this.xrTableTotalSaleCount.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPriceSaleCount});
            this.xrTableTotalSaleCount.SizeF = new System.Drawing.SizeF(1900F, 60F);
            this.xrTableTotalSaleCount.StylePriority.UseBorders = false;
            this.xrTableTotalSaleCount.StylePriority.UseBorderWidth = false;
            this.xrTableTotalSaleCount.StylePriority.UseFont = false;
            this.xrTableTotalSaleCount.StylePriority.UseTextAlignment = false;
            this.xrTableTotalSaleCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPriceSaleCount
            // 
            this.xrTableRowGroupPriceSaleCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5});
            this.xrTableRowGroupPriceSaleCount.Dpi = 254F;
            this.xrTableRowGroupPriceSaleCount.Name = "xrTableRowGroupPriceSaleCount";
            this.xrTableRowGroupPriceSaleCount.Weight = 1D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "";
            this.xrTableCell5.Weight = 1D;
            // 
            // xrTableTotalFreeCount
            // 
            this.xrTableTotalFreeCount.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableTotalFreeCount.BorderWidth = 1;
            this.xrTableTotalFreeCount.Dpi = 254F;
            this.xrTableTotalFreeCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableTotalFreeCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableTotalFreeCount.Name = "xrTableTotalFreeCount";
            this.xrTableTotalFreeCount.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPriceFreeCount});
            this.xrTableTotalFreeCount.SizeF = new System.Drawing.SizeF(1900F, 60F);
            this.xrTableTotalFreeCount.StylePriority.UseBorders = false;
            this.xrTableTotalFreeCount.StylePriority.UseBorderWidth = false;
            this.xrTableTotalFreeCount.StylePriority.UseFont = false;
            this.xrTableTotalFreeCount.StylePriority.UseTextAlignment = false;
            this.xrTableTotalFreeCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPriceFreeCount
            // 
            this.xrTableRowGroupPriceFreeCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
            this.xrTableRowGroupPriceFreeCount.Dpi = 254F;
            this.xrTableRowGroupPriceFreeCount.Name = "xrTableRowGroupPriceFreeCount";
            this.xrTableRowGroupPriceFreeCount.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "";
            this.xrTableCell7.Weight = 1D;
            // 
            // xrTablePrintTotalCount
            // 
            this.xrTablePrintTotalCount.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTablePrintTotalCount.BorderWidth = 1;
            this.xrTablePrintTotalCount.Dpi = 254F;
            this.xrTablePrintTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTablePrintTotalCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTablePrintTotalCount.Name = "xrTablePrintTotalCount";
            this.xrTablePrintTotalCount.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPricePrintTotalCount});
            this.xrTablePrintTotalCount.SizeF = new System.Drawing.SizeF(1900F, 60F);
            this.xrTablePrintTotalCount.StylePriority.UseBorders = false;
            this.xrTablePrintTotalCount.StylePriority.UseBorderWidth = false;
            this.xrTablePrintTotalCount.StylePriority.UseFont = false;
            this.xrTablePrintTotalCount.StylePriority.UseTextAlignment = false;
            this.xrTablePrintTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPricePrintTotalCount
            // 
            this.xrTableRowGroupPricePrintTotalCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10});
            this.xrTableRowGroupPricePrintTotalCount.Dpi = 254F;
            this.xrTableRowGroupPricePrintTotalCount.Name = "xrTableRowGroupPricePrintTotalCount";
            this.xrTableRowGroupPricePrintTotalCount.Weight = 1D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.Text = "";
            this.xrTableCell10.Weight = 1D;
            // 
            // xrTableTotalPrintMoney
            // 
            this.xrTableTotalPrintMoney.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableTotalPrintMoney.BorderWidth = 1;
            this.xrTableTotalPrintMoney.Dpi = 254F;
            this.xrTableTotalPrintMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableTotalPrintMoney.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableTotalPrintMoney.Name = "xrTableTotalPrintMoney";
            this.xrTableTotalPrintMoney.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPricePrintMoney});
            this.xrTableTotalPrintMoney.SizeF = new System.Drawing.SizeF(1900F, 60F);
            this.xrTableTotalPrintMoney.StylePriority.UseBorders = false;
            this.xrTableTotalPrintMoney.StylePriority.UseBorderWidth = false;
            this.xrTableTotalPrintMoney.StylePriority.UseFont = false;
            this.xrTableTotalPrintMoney.StylePriority.UseTextAlignment = false;
            this.xrTableTotalPrintMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPricePrintMoney
            // 
            this.xrTableRowGroupPricePrintMoney.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12});
            this.xrTableRowGroupPricePrintMoney.Dpi = 254F;
            this.xrTableRowGroupPricePrintMoney.Name = "xrTableRowGroupPricePrintMoney";
            this.xrTableRowGroupPricePrintMoney.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Text = "";
            this.xrTableCell12.Weight = 1D;
            // 
            // xrTableTotalLastCount
            // 
            this.xrTableTotalLastCount.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableTotalLastCount.BorderWidth = 1;
            this.xrTableTotalLastCount.Dpi = 254F;
            this.xrTableTotalLastCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableTotalLastCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableTotalLastCount.Name = "xrTableTotalLastCount";
            this.xrTableTotalLastCount.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPriceLastCount});
            this.xrTableTotalLastCount.SizeF = new System.Drawing.SizeF(1900F, 60F);
            this.xrTableTotalLastCount.StylePriority.UseBorders = false;
            this.xrTableTotalLastCount.StylePriority.UseBorderWidth = false;
            this.xrTableTotalLastCount.StylePriority.UseFont = false;
            this.xrTableTotalLastCount.StylePriority.UseTextAlignment = false;
            this.xrTableTotalLastCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPriceLastCount
            // 
            this.xrTableRowGroupPriceLastCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell13});
            this.xrTableRowGroupPriceLastCount.Dpi = 254F;
            this.xrTableRowGroupPriceLastCount.Name = "xrTableRowGroupPriceLastCount";
            this.xrTableRowGroupPriceLastCount.Weight = 1D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Text = "";
            this.xrTableCell13.Weight = 1D;
            // 
            // xrTableTotalLastMoney
            // 
            this.xrTableTotalLastMoney.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableTotalLastMoney.BorderWidth = 1;
            this.xrTableTotalLastMoney.Dpi = 254F;
            this.xrTableTotalLastMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableTotalLastMoney.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableTotalLastMoney.Name = "xrTableTotalLastMoney";
            this.xrTableTotalLastMoney.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPriceLastMoney});
            this.xrTableTotalLastMoney.SizeF = new System.Drawing.SizeF(1900F, 60F);
            this.xrTableTotalLastMoney.StylePriority.UseBorders = false;
            this.xrTableTotalLastMoney.StylePriority.UseBorderWidth = false;
            this.xrTableTotalLastMoney.StylePriority.UseFont = false;
            this.xrTableTotalLastMoney.StylePriority.UseTextAlignment = false;
            this.xrTableTotalLastMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPriceLastMoney
            // 
            this.xrTableRowGroupPriceLastMoney.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15});
            this.xrTableRowGroupPriceLastMoney.Dpi = 254F;
            this.xrTableRowGroupPriceLastMoney.Name = "xrTableRowGroupPriceLastMoney";
            this.xrTableRowGroupPriceLastMoney.Weight = 1D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.Text = "";
            this.xrTableCell15.Weight = 1D;
            // 
            // xrTableTotal
            // 
            this.xrTableTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableTotal.BorderWidth = 1;
            this.xrTableTotal.Dpi = 254F;
            this.xrTableTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 220F);
            this.xrTableTotal.Name = "xrTableTotal";
            this.xrTableTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow2,
            this.xrTableRow5,
            this.xrTableRow4,
            this.xrTableRow3,
            this.xrTableRow6,
            this.xrTableRow7,
            this.xrTableRow11,
            this.xrTableRow10,
            this.xrTableRow9,
            this.xrTableRow8});
            this.xrTableTotal.SizeF = new System.Drawing.SizeF(2700F, 660F);
            this.xrTableTotal.StylePriority.UseBorders = false;
            this.xrTableTotal.StylePriority.UseBorderWidth = false;
            this.xrTableTotal.StylePriority.UseFont = false;
            this.xrTableTotal.StylePriority.UseTextAlignment = false;
            this.xrTableTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCellGroupPrice,
            this.xrTableCell8});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Weight = 1D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "票价";
            this.xrTableCell4.Weight = 0.7D;
            // 
            // xrTableCellGroupPrice
            // 
            this.xrTableCellGroupPrice.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableGroupTitle});
            this.xrTableCellGroupPrice.Dpi = 254F;
            this.xrTableCellGroupPrice.Name = "xrTableCellGroupPrice";
            this.xrTableCellGroupPrice.Text = "";
            this.xrTableCellGroupPrice.Weight = 1.9D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "合计";
            this.xrTableCell8.Weight = 0.4D;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2,
            this.xrTableCell6,
            this.xrTableCellGroupPriceSaleCount,
            this.xrTableCellGroupSaleTotalCount});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "出票";
            this.xrTableCell2.Weight = 0.3D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "售出张数";
            this.xrTableCell6.Weight = 0.4D;
            // 
            // xrTableCellGroupPriceSaleCount
            // 
            this.xrTableCellGroupPriceSaleCount.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableTotalSaleCount});
            this.xrTableCellGroupPriceSaleCount.Dpi = 254F;
            this.xrTableCellGroupPriceSaleCount.Name = "xrTableCellGroupPriceSaleCount";
            this.xrTableCellGroupPriceSaleCount.Text = "";
            this.xrTableCellGroupPriceSaleCount.Weight = 1.9D;
            // 
            // xrTableCellGroupSaleTotalCount
            // 
            this.xrTableCellGroupSaleTotalCount.Dpi = 254F;
            this.xrTableCellGroupSaleTotalCount.Name = "xrTableCellGroupSaleTotalCount";
            this.xrTableCellGroupSaleTotalCount.Text = "";
            this.xrTableCellGroupSaleTotalCount.Weight = 0.4D;
            // 
            // xrTableRow5
            // 
            this.xrTableRow5.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell17,
            this.xrTableCell18,
            this.xrTableCellGroupPriceFreeCount,
            this.xrTableCellGroupFreeTotalCount});
            this.xrTableRow5.Dpi = 254F;
            this.xrTableRow5.Name = "xrTableRow5";
            this.xrTableRow5.Weight = 1D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Text = "出票";
            this.xrTableCell17.Weight = 0.3D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Text = "赠票张数";
            this.xrTableCell18.Weight = 0.4D;
            // 
            // xrTableCellGroupPriceFreeCount
            // 
            this.xrTableCellGroupPriceFreeCount.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableTotalFreeCount});
            this.xrTableCellGroupPriceFreeCount.Dpi = 254F;
            this.xrTableCellGroupPriceFreeCount.Name = "xrTableCellGroupPriceFreeCount";
            this.xrTableCellGroupPriceFreeCount.Text = "";
            this.xrTableCellGroupPriceFreeCount.Weight = 1.9D;
            // 
            // xrTableCellGroupFreeTotalCount
            // 
            this.xrTableCellGroupFreeTotalCount.Dpi = 254F;
            this.xrTableCellGroupFreeTotalCount.Name = "xrTableCellGroupFreeTotalCount";
            this.xrTableCellGroupFreeTotalCount.Text = "";
            this.xrTableCellGroupFreeTotalCount.Weight = 0.4D;
            // 
            // xrTableRow4
            // 
            this.xrTableRow4.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3,
            this.xrTableCell14,
            this.xrTableCellGroupPricePrintTotalCount,
            this.xrTableCellGroupPrintTotalCount});
            this.xrTableRow4.Dpi = 254F;
            this.xrTableRow4.Name = "xrTableRow4";
            this.xrTableRow4.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "出票";
            this.xrTableCell3.Weight = 0.3D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Text = "出票张数";
            this.xrTableCell14.Weight = 0.4D;
            // 
            // xrTableCellGroupPricePrintTotalCount
            // 
            this.xrTableCellGroupPricePrintTotalCount.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTablePrintTotalCount});
            this.xrTableCellGroupPricePrintTotalCount.Dpi = 254F;
            this.xrTableCellGroupPricePrintTotalCount.Name = "xrTableCellGroupPricePrintTotalCount";
            this.xrTableCellGroupPricePrintTotalCount.Text = "";
            this.xrTableCellGroupPricePrintTotalCount.Weight = 1.9D;
            // 
            // xrTableCellGroupPrintTotalCount
            // 
            this.xrTableCellGroupPrintTotalCount.Dpi = 254F;
            this.xrTableCellGroupPrintTotalCount.Name = "xrTableCellGroupPrintTotalCount";
            this.xrTableCellGroupPrintTotalCount.Text = "";
            this.xrTableCellGroupPrintTotalCount.Weight = 0.4D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCellGroupPricePrintMoney,
            this.xrTableCellGroupPrintTotalMoney});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 1D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "出票金额";
            this.xrTableCell11.Weight = 0.7D;
            // 
            // xrTableCellGroupPricePrintMoney
            // 
            this.xrTableCellGroupPricePrintMoney.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableTotalPrintMoney});
            this.xrTableCellGroupPricePrintMoney.Dpi = 254F;
            this.xrTableCellGroupPricePrintMoney.Name = "xrTableCellGroupPricePrintMoney";
            this.xrTableCellGroupPricePrintMoney.Text = "";
            this.xrTableCellGroupPricePrintMoney.Weight = 1.9D;
            // 
            // xrTableCellGroupPrintTotalMoney
            // 
            this.xrTableCellGroupPrintTotalMoney.Dpi = 254F;
            this.xrTableCellGroupPrintTotalMoney.Name = "xrTableCellGroupPrintTotalMoney";
            this.xrTableCellGroupPrintTotalMoney.Text = "";
            this.xrTableCellGroupPrintTotalMoney.Weight = 0.4D;
            // 
            // xrTableRow6
            // 
            this.xrTableRow6.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell21,
            this.xrTableCellGroupPriceLastCount,
            this.xrTableCellGroupLastTotalCount});
            this.xrTableRow6.Dpi = 254F;
            this.xrTableRow6.Name = "xrTableRow6";
            this.xrTableRow6.Weight = 1D;
            // 
            // xrTableCell21
            // 
            this.xrTableCell21.Dpi = 254F;
            this.xrTableCell21.Name = "xrTableCell21";
            this.xrTableCell21.Text = "剩余张数";
            this.xrTableCell21.Weight = 0.7D;
            // 
            // xrTableCellGroupPriceLastCount
            // 
            this.xrTableCellGroupPriceLastCount.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableTotalLastCount});
            this.xrTableCellGroupPriceLastCount.Dpi = 254F;
            this.xrTableCellGroupPriceLastCount.Name = "xrTableCellGroupPriceLastCount";
            this.xrTableCellGroupPriceLastCount.Text = "";
            this.xrTableCellGroupPriceLastCount.Weight = 1.9D;
            // 
            // xrTableCellGroupLastTotalCount
            // 
            this.xrTableCellGroupLastTotalCount.Dpi = 254F;
            this.xrTableCellGroupLastTotalCount.Name = "xrTableCellGroupLastTotalCount";
            this.xrTableCellGroupLastTotalCount.Text = "";
            this.xrTableCellGroupLastTotalCount.Weight = 0.4D;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell24,
            this.xrTableCellGroupPriceLastMoney,
            this.xrTableCellGroupLastTotalMoney});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell24
            // 
            this.xrTableCell24.Dpi = 254F;
            this.xrTableCell24.Name = "xrTableCell24";
            this.xrTableCell24.Text = "剩余金额";
            this.xrTableCell24.Weight = 0.7D;
            // 
            // xrTableCellGroupPriceLastMoney
            // 
            this.xrTableCellGroupPriceLastMoney.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableTotalLastMoney});
            this.xrTableCellGroupPriceLastMoney.Dpi = 254F;
            this.xrTableCellGroupPriceLastMoney.Name = "xrTableCellGroupPriceLastMoney";
            this.xrTableCellGroupPriceLastMoney.Text = "";
            this.xrTableCellGroupPriceLastMoney.Weight = 1.9D;
            // 
            // xrTableCellGroupLastTotalMoney
            // 
            this.xrTableCellGroupLastTotalMoney.Dpi = 254F;
            this.xrTableCellGroupLastTotalMoney.Name = "xrTableCellGroupLastTotalMoney";
            this.xrTableCellGroupLastTotalMoney.Text = "";
            this.xrTableCellGroupLastTotalMoney.Weight = 0.4D;
            // 
            // xrTableRow11
            // 
            this.xrTableRow11.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell27,
            this.xrTableCell28,
            this.xrTableCellGroupAdvanceTotalMoney});
            this.xrTableRow11.Dpi = 254F;
            this.xrTableRow11.Name = "xrTableRow11";
            this.xrTableRow11.Weight = 1D;
            // 
            // xrTableCell27
            // 
            this.xrTableCell27.Dpi = 254F;
            this.xrTableCell27.Name = "xrTableCell27";
            this.xrTableCell27.Text = "收款";
            this.xrTableCell27.Weight = 0.3D;
            // 
            // xrTableCell28
            // 
            this.xrTableCell28.Dpi = 254F;
            this.xrTableCell28.Name = "xrTableCell28";
            this.xrTableCell28.Text = "预存款支付";
            this.xrTableCell28.Weight = 2.3D;
            // 
            // xrTableCellGroupAdvanceTotalMoney
            // 
            this.xrTableCellGroupAdvanceTotalMoney.Dpi = 254F;
            this.xrTableCellGroupAdvanceTotalMoney.Name = "xrTableCellGroupAdvanceTotalMoney";
            this.xrTableCellGroupAdvanceTotalMoney.Text = "";
            this.xrTableCellGroupAdvanceTotalMoney.Weight = 0.4D;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell20,
            this.xrTableCell25,
            this.xrTableCellGroupSubsidyTotalMoney});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell20
            // 
            this.xrTableCell20.Dpi = 254F;
            this.xrTableCell20.Name = "xrTableCell20";
            this.xrTableCell20.Text = "收款";
            this.xrTableCell20.Weight = 0.3D;
            // 
            // xrTableCell25
            // 
            this.xrTableCell25.Dpi = 254F;
            this.xrTableCell25.Name = "xrTableCell25";
            this.xrTableCell25.Text = "补贴金额";
            this.xrTableCell25.Weight = 2.3D;
            // 
            // xrTableCellGroupSubsidyTotalMoney
            // 
            this.xrTableCellGroupSubsidyTotalMoney.Dpi = 254F;
            this.xrTableCellGroupSubsidyTotalMoney.Name = "xrTableCellGroupSubsidyTotalMoney";
            this.xrTableCellGroupSubsidyTotalMoney.Text = "";
            this.xrTableCellGroupSubsidyTotalMoney.Weight = 0.4D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCellGroupDiscountTotalMoney});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 1D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "收款";
            this.xrTableCell22.Weight = 0.3D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Text = "优惠金额";
            this.xrTableCell23.Weight = 2.3D;
            // 
            // xrTableCellGroupDiscountTotalMoney
            // 
            this.xrTableCellGroupDiscountTotalMoney.Dpi = 254F;
            this.xrTableCellGroupDiscountTotalMoney.Name = "xrTableCellGroupDiscountTotalMoney";
            this.xrTableCellGroupDiscountTotalMoney.Text = "";
            this.xrTableCellGroupDiscountTotalMoney.Weight = 0.4D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell19,
            this.xrTableCellGroupPayTotalMoney});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 1D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "收款";
            this.xrTableCell16.Weight = 0.3D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Text = "实收金额";
            this.xrTableCell19.Weight = 2.3D;
            // 
            // xrTableCellGroupPayTotalMoney
            // 
            this.xrTableCellGroupPayTotalMoney.Dpi = 254F;
            this.xrTableCellGroupPayTotalMoney.Name = "xrTableCellGroupPayTotalMoney";
            this.xrTableCellGroupPayTotalMoney.Text = "";
            this.xrTableCellGroupPayTotalMoney.Weight = 0.4D;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate,
            this.xrLabel5,
            this.lblStatus,
            this.xrTableTotal});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 920F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanShrink = true;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(250F, 66.75F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "操作员：";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblEditUser
            // 
            this.lblEditUser.CanShrink = true;
            this.lblEditUser.Dpi = 254F;
            this.lblEditUser.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(250F, 10F);
            this.lblEditUser.Name = "lblEditUser";
            this.lblEditUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEditUser.SizeF = new System.Drawing.SizeF(600F, 66.75F);
            this.lblEditUser.StylePriority.UseFont = false;
            this.lblEditUser.StylePriority.UseTextAlignment = false;
            this.lblEditUser.Text = "";
            this.lblEditUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrPageInfo2.Format = "{0:yyyy-MM-dd HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1100F, 10F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(700F, 66.75F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrPageInfo1.Format = "第{0}页/共{1}页";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076F, 10F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.PageInfo = DevExpress.XtraPrinting.PageInfo.NumberOfTotal;
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(380F, 66.75F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            // 
            // PageFooter
            // 
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel16,
            this.lblEditUser,
            this.xrPageInfo2,
            this.xrPageInfo1});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.HeightF = 90F;
            this.PageFooter.Name = "PageFooter";
            // 
            // dsPrjTotalReport1
            // 
            this.dsPrjTotalReport1.DataSetName = "dsPrjTotalReport";
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.Detail,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter});
            this.DataMember = "PrjPlay";
            this.DataSource = this.dsPrjTotalReport1;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(132, 69, 50, 50);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotalSaleCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotalFreeCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePrintTotalCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotalPrintMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotalLastCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotalLastMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjTotalReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Sets the operator caption SetReport puts before the user name.
        /// </summary>
        private void Locale()
        {
            this.lblEditUser.Tag = this.xrLabel16.Text;
        }
    }
}
