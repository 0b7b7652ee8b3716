/*
 * Lays out a landscape A4 report measured in tenths of a millimetre, bound to the PrjPlay table,
 * and wires Detail_BeforePrint and Report_BeforePrint.
 */
namespace PrjPlay.ReportLibrary.PrjPlayOrganizerExSettlementReport
{
    /// <summary>
    /// Layout of the organizer settlement report: the title, one detail per PrjPlay row with the
    /// organizer and platform tables Detail_BeforePrint fills, and the totals Report_BeforePrint
    /// adds to the report footer.
    /// </summary>
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Releases designer components only on explicit disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblOrgan = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDateName = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDate = new DevExpress.XtraReports.UI.XRLabel();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitleBigPolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceGuide = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleSaleMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleSettleMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTablePlatform = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitlePlatform = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableOrganTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowOrganizerTotalTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellOrganPrjPlayNameTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOrganSaleCountTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOrganSaleMoneyTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOrganSettleMoneyTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTablePlatformTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowPlatformTotalTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellPlatformPrjNameTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellPlatformSaleCountTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellPlatformSaleMoneyTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellPlatformSettleMoneyTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.dsPrjPlayOrganizerExSettlementReport1 = new PrjPlay.ReportLibrary.PrjPlayOrganizerExSettlementReport.dsPrjPlayOrganizerExSettlementReport();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePlatform)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableOrganTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePlatformTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjPlayOrganizerExSettlementReport1)).BeginInit();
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
            this.xrlblReportTitle.Text = "活动方结算明细表";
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
            this.lblReportDate.SizeF = new System.Drawing.SizeF(1000F, 66.75F);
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
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1300F, 130F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(250F, 66.75F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "活动方：";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblOrgan
            // 
            this.lblOrgan.CanShrink = true;
            this.lblOrgan.Dpi = 254F;
            this.lblOrgan.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblOrgan.LocationFloat = new DevExpress.Utils.PointFloat(1550F, 130F);
            this.lblOrgan.Name = "lblOrgan";
            this.lblOrgan.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblOrgan.SizeF = new System.Drawing.SizeF(1100F, 66.75F);
            this.lblOrgan.StylePriority.UseFont = false;
            this.lblOrgan.StylePriority.UseTextAlignment = false;
            this.lblOrgan.Text = "";
            this.lblOrgan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate,
            this.xrLabel5,
            this.lblOrgan});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 220F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanShrink = true;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 10F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(250F, 66.75F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "项目名称：";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(250F, 10F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1200F, 66.75F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblF_PerformDateName
            // 
            this.lblF_PerformDateName.CanShrink = true;
            this.lblF_PerformDateName.Dpi = 254F;
            this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1500F, 10F);
            this.lblF_PerformDateName.Name = "lblF_PerformDateName";
            this.lblF_PerformDateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDateName.SizeF = new System.Drawing.SizeF(250F, 66.75F);
            this.lblF_PerformDateName.StylePriority.UseFont = false;
            this.lblF_PerformDateName.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDateName.Text = "演出时间：";
            this.lblF_PerformDateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1750F, 10F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(900F, 66.75F);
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
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 90F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2700F, 60F);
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
            this.xrTableCellTitlePriceGuide,
            this.xrTableCellTitlePrice,
            this.xrTableCellTitlePriceCount,
            this.xrTableCellTitlePriceMoney,
            this.xrTableCellTitleSaleMoney,
            this.xrTableCellTitleSettleMoney});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.Weight = 1D;
            // 
            // xrTableCellTitleBigPolicy
            // 
            this.xrTableCellTitleBigPolicy.Dpi = 254F;
            this.xrTableCellTitleBigPolicy.Name = "xrTableCellTitleBigPolicy";
            this.xrTableCellTitleBigPolicy.Text = "销售类别";
            this.xrTableCellTitleBigPolicy.Weight = 0.6D;
            // 
            // xrTableCellTitlePolicy
            // 
            this.xrTableCellTitlePolicy.Dpi = 254F;
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.Text = "销售政策";
            this.xrTableCellTitlePolicy.Weight = 0.8D;
            // 
            // xrTableCellTitlePriceGuide
            // 
            this.xrTableCellTitlePriceGuide.Dpi = 254F;
            this.xrTableCellTitlePriceGuide.Name = "xrTableCellTitlePriceGuide";
            this.xrTableCellTitlePriceGuide.Text = "票价等级";
            this.xrTableCellTitlePriceGuide.Weight = 0.5D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.Text = "票价";
            this.xrTableCellTitlePrice.Weight = 0.4D;
            // 
            // xrTableCellTitlePriceCount
            // 
            this.xrTableCellTitlePriceCount.Dpi = 254F;
            this.xrTableCellTitlePriceCount.Name = "xrTableCellTitlePriceCount";
            this.xrTableCellTitlePriceCount.Text = "张数";
            this.xrTableCellTitlePriceCount.Weight = 0.4D;
            // 
            // xrTableCellTitlePriceMoney
            // 
            this.xrTableCellTitlePriceMoney.Dpi = 254F;
            this.xrTableCellTitlePriceMoney.Name = "xrTableCellTitlePriceMoney";
            this.xrTableCellTitlePriceMoney.Text = "票面金额";
            this.xrTableCellTitlePriceMoney.Weight = 0.5D;
            // 
            // xrTableCellTitleSaleMoney
            // 
            this.xrTableCellTitleSaleMoney.Dpi = 254F;
            this.xrTableCellTitleSaleMoney.Name = "xrTableCellTitleSaleMoney";
            this.xrTableCellTitleSaleMoney.Text = "实收金额";
            this.xrTableCellTitleSaleMoney.Weight = 0.5D;
            // 
            // xrTableCellTitleSettleMoney
            // 
            this.xrTableCellTitleSettleMoney.Dpi = 254F;
            this.xrTableCellTitleSettleMoney.Name = "xrTableCellTitleSettleMoney";
            this.xrTableCellTitleSettleMoney.Text = "结算金额";
            this.xrTableCellTitleSettleMoney.Weight = 0.5D;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 170F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(600F, 66.75F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "其他平台销售明细";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTablePlatform
            // 
            this.xrTablePlatform.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTablePlatform.BorderWidth = 1;
            this.xrTablePlatform.Dpi = 254F;
            this.xrTablePlatform.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTablePlatform.LocationFloat = new DevExpress.Utils.PointFloat(0F, 250F);
            this.xrTablePlatform.Name = "xrTablePlatform";
            this.xrTablePlatform.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitlePlatform});
            this.xrTablePlatform.SizeF = new System.Drawing.SizeF(2700F, 60F);
            this.xrTablePlatform.StylePriority.UseBorders = false;
            this.xrTablePlatform.StylePriority.UseBorderWidth = false;
            this.xrTablePlatform.StylePriority.UseFont = false;
            this.xrTablePlatform.StylePriority.UseTextAlignment = false;
            this.xrTablePlatform.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowTitlePlatform
            // 
            this.xrTableRowTitlePlatform.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1,
            this.xrTableCell2,
            this.xrTableCell3,
            this.xrTableCell4,
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCell7,
            this.xrTableCell8});
            this.xrTableRowTitlePlatform.Dpi = 254F;
            this.xrTableRowTitlePlatform.Name = "xrTableRowTitlePlatform";
            this.xrTableRowTitlePlatform.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "销售类别";
            this.xrTableCell1.Weight = 0.6D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "销售政策";
            this.xrTableCell2.Weight = 0.8D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Text = "票价等级";
            this.xrTableCell3.Weight = 0.5D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.Text = "票价";
            this.xrTableCell4.Weight = 0.4D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.Text = "张数";
            this.xrTableCell5.Weight = 0.4D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Text = "票面金额";
            this.xrTableCell6.Weight = 0.5D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Text = "实收金额";
            this.xrTableCell7.Weight = 0.5D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.Text = "结算金额";
            this.xrTableCell8.Weight = 0.5D;
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel6,
            this.xrLabel7,
            this.lblF_PerformDateName,
            this.lblF_PerformDate,
            this.tableDetail,
            this.xrLabel2,
            this.xrTablePlatform});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 330F;
            this.Detail.Name = "Detail";
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrLabel3
            // 
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 20F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(600F, 66.75F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "活动方汇总";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.CanShrink = true;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 20F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(205F, 66.75F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "统计时间：";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportDate2
            // 
            this.lblReportDate2.CanShrink = true;
            this.lblReportDate2.Dpi = 254F;
            this.lblReportDate2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReportDate2.LocationFloat = new DevExpress.Utils.PointFloat(1340F, 20F);
            this.lblReportDate2.Name = "lblReportDate2";
            this.lblReportDate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportDate2.SizeF = new System.Drawing.SizeF(1040F, 66.75F);
            this.lblReportDate2.StylePriority.UseFont = false;
            this.lblReportDate2.StylePriority.UseTextAlignment = false;
            this.lblReportDate2.Text = "";
            this.lblReportDate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableOrganTotal
            // 
            this.xrTableOrganTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableOrganTotal.BorderWidth = 1;
            this.xrTableOrganTotal.Dpi = 254F;
            this.xrTableOrganTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableOrganTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 100F);
            this.xrTableOrganTotal.Name = "xrTableOrganTotal";
            this.xrTableOrganTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowOrganizerTotalTitle});
            this.xrTableOrganTotal.SizeF = new System.Drawing.SizeF(2700F, 60F);
            this.xrTableOrganTotal.StylePriority.UseBorders = false;
            this.xrTableOrganTotal.StylePriority.UseBorderWidth = false;
            this.xrTableOrganTotal.StylePriority.UseFont = false;
            this.xrTableOrganTotal.StylePriority.UseTextAlignment = false;
            this.xrTableOrganTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowOrganizerTotalTitle
            // 
            this.xrTableRowOrganizerTotalTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellOrganPrjPlayNameTitle,
            this.xrTableCellOrganSaleCountTitle,
            this.xrTableCellOrganSaleMoneyTitle,
            this.xrTableCellOrganSettleMoneyTitle});
            this.xrTableRowOrganizerTotalTitle.Dpi = 254F;
            this.xrTableRowOrganizerTotalTitle.Name = "xrTableRowOrganizerTotalTitle";
            this.xrTableRowOrganizerTotalTitle.Weight = 1D;
            // 
            // xrTableCellOrganPrjPlayNameTitle
            // 
            this.xrTableCellOrganPrjPlayNameTitle.Dpi = 254F;
            this.xrTableCellOrganPrjPlayNameTitle.Name = "xrTableCellOrganPrjPlayNameTitle";
            this.xrTableCellOrganPrjPlayNameTitle.Text = "项目名称";
            this.xrTableCellOrganPrjPlayNameTitle.Weight = 1.2D;
            // 
            // xrTableCellOrganSaleCountTitle
            // 
            this.xrTableCellOrganSaleCountTitle.Dpi = 254F;
            this.xrTableCellOrganSaleCountTitle.Name = "xrTableCellOrganSaleCountTitle";
            this.xrTableCellOrganSaleCountTitle.Text = "张数";
            this.xrTableCellOrganSaleCountTitle.Weight = 0.6D;
            // 
            // xrTableCellOrganSaleMoneyTitle
            // 
            this.xrTableCellOrganSaleMoneyTitle.Dpi = 254F;
            this.xrTableCellOrganSaleMoneyTitle.Name = "xrTableCellOrganSaleMoneyTitle";
            this.xrTableCellOrganSaleMoneyTitle.Text = "实收金额";
            this.xrTableCellOrganSaleMoneyTitle.Weight = 0.6D;
            // 
            // xrTableCellOrganSettleMoneyTitle
            // 
            this.xrTableCellOrganSettleMoneyTitle.Dpi = 254F;
            this.xrTableCellOrganSettleMoneyTitle.Name = "xrTableCellOrganSettleMoneyTitle";
            this.xrTableCellOrganSettleMoneyTitle.Text = "结算金额";
            this.xrTableCellOrganSettleMoneyTitle.Weight = 0.6D;
            // 
            // xrLabel4
            // 
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 200F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(600F, 66.75F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "平台汇总";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTablePlatformTotal
            // 
            this.xrTablePlatformTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTablePlatformTotal.BorderWidth = 1;
            this.xrTablePlatformTotal.Dpi = 254F;
            this.xrTablePlatformTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTablePlatformTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 280F);
            this.xrTablePlatformTotal.Name = "xrTablePlatformTotal";
            this.xrTablePlatformTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowPlatformTotalTitle});
            this.xrTablePlatformTotal.SizeF = new System.Drawing.SizeF(2700F, 60F);
            this.xrTablePlatformTotal.StylePriority.UseBorders = false;
            this.xrTablePlatformTotal.StylePriority.UseBorderWidth = false;
            this.xrTablePlatformTotal.StylePriority.UseFont = false;
            this.xrTablePlatformTotal.StylePriority.UseTextAlignment = false;
            this.xrTablePlatformTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowPlatformTotalTitle
            // 
            this.xrTableRowPlatformTotalTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellPlatformPrjNameTitle,
            this.xrTableCellPlatformSaleCountTitle,
            this.xrTableCellPlatformSaleMoneyTitle,
            this.xrTableCellPlatformSettleMoneyTitle});
            this.xrTableRowPlatformTotalTitle.Dpi = 254F;
            this.xrTableRowPlatformTotalTitle.Name = "xrTableRowPlatformTotalTitle";
            this.xrTableRowPlatformTotalTitle.Weight = 1D;
            // 
            // xrTableCellPlatformPrjNameTitle
            // 
            this.xrTableCellPlatformPrjNameTitle.Dpi = 254F;
            this.xrTableCellPlatformPrjNameTitle.Name = "xrTableCellPlatformPrjNameTitle";
            this.xrTableCellPlatformPrjNameTitle.Text = "项目名称";
            this.xrTableCellPlatformPrjNameTitle.Weight = 1.2D;
            // 
            // xrTableCellPlatformSaleCountTitle
            // 
            this.xrTableCellPlatformSaleCountTitle.Dpi = 254F;
            this.xrTableCellPlatformSaleCountTitle.Name = "xrTableCellPlatformSaleCountTitle";
            this.xrTableCellPlatformSaleCountTitle.Text = "张数";
            this.xrTableCellPlatformSaleCountTitle.Weight = 0.6D;
            // 
            // xrTableCellPlatformSaleMoneyTitle
            // 
            this.xrTableCellPlatformSaleMoneyTitle.Dpi = 254F;
            this.xrTableCellPlatformSaleMoneyTitle.Name = "xrTableCellPlatformSaleMoneyTitle";
            this.xrTableCellPlatformSaleMoneyTitle.Text = "实收金额";
            this.xrTableCellPlatformSaleMoneyTitle.Weight = 0.6D;
            // 
            // xrTableCellPlatformSettleMoneyTitle
            // 
            this.xrTableCellPlatformSettleMoneyTitle.Dpi = 254F;
            this.xrTableCellPlatformSettleMoneyTitle.Name = "xrTableCellPlatformSettleMoneyTitle";
            this.xrTableCellPlatformSettleMoneyTitle.Text = "结算金额";
            this.xrTableCellPlatformSettleMoneyTitle.Weight = 0.6D;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrLabel11,
            this.lblReportDate2,
            this.xrTableOrganTotal,
            this.xrLabel4,
            this.xrTablePlatformTotal});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 360F;
            this.ReportFooter.Name = "ReportFooter";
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
            this.xrLabel16.Text = "制表人：";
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
            this.lblEditUser.SizeF = new System.Drawing.SizeF(400F, 66.75F);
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
            // dsPrjPlayOrganizerExSettlementReport1
            // 
            this.dsPrjPlayOrganizerExSettlementReport1.DataSetName = "dsPrjPlayOrganizerExSettlementReport";
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.TopMargin,
            this.Detail,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter});
            this.DataMember = "PrjPlay";
            this.DataSource = this.dsPrjPlayOrganizerExSettlementReport1;
            this.Dpi = 254F;
            this.Margins = new System.Drawing.Printing.Margins(132, 69, 50, 50);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePlatform)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableOrganTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePlatformTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjPlayOrganizerExSettlementReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
