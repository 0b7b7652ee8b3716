using System;
using System.Data;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace PrjPlay.ReportLibrary.PrjCheckDayReport
{
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblF_PerformDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDateName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitleSaleDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleSaleMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleDiscountMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSourcePercentage = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleCloseMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.dsPrjCheckDayReport1 = new PrjPlay.Model.dsPrjCheckDayReport();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjCheckDayReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblF_PerformDate,
            this.xrLabel12,
            this.lblF_PerformDateName,
            this.xrLabel10,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.tableDetail});
            Detail.Dpi = 254F;
            Detail.HeightF = 430.3182F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PerformDate", "{0:yyyy\'年\'M\'月\'d\'日\' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 87.3125F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            this.lblF_PerformDate.StylePriority.UseFont = false;
            this.lblF_PerformDate.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDate.Text = "lblF_PerformDate";
            this.lblF_PerformDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.AutoWidth = true;
            this.xrLabel12.CanShrink = true;
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 87.3125F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(860.8484F, 66.75749F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblF_PerformDateName
            // 
            this.lblF_PerformDateName.CanShrink = true;
            this.lblF_PerformDateName.Dpi = 254F;
            this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 87.3125F);
            this.lblF_PerformDateName.Name = "lblF_PerformDateName";
            this.lblF_PerformDateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDateName.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.lblF_PerformDateName.StylePriority.UseFont = false;
            this.lblF_PerformDateName.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDateName.Text = "上演时间：";
            this.lblF_PerformDateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanShrink = true;
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.3125F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "场地：";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanShrink = true;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "项目名称：";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.AutoWidth = true;
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(860.8484F, 66.7575F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.CanShrink = true;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "场次：";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.AutoWidth = true;
            this.xrLabel9.CanShrink = true;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PrjName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 190.5F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2800F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.BackColor = System.Drawing.Color.LightGray;
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitleSaleDate,
            this.xrTableCellTitlePrice,
            this.xrTableCellTitleCount,
            this.xrTableCellTitleSaleMoney,
            this.xrTableCellTitleDiscountMoney,
            this.xrTableCellSourcePercentage,
            this.xrTableCellTitleCloseMoney});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseBackColor = false;
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.8897637795275593;
            // 
            // xrTableCellTitleSaleDate
            // 
            this.xrTableCellTitleSaleDate.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleSaleDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCellTitleSaleDate.BorderWidth = 1;
            this.xrTableCellTitleSaleDate.CanShrink = true;
            this.xrTableCellTitleSaleDate.Dpi = 254F;
            this.xrTableCellTitleSaleDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleSaleDate.Multiline = true;
            this.xrTableCellTitleSaleDate.Name = "xrTableCellTitleSaleDate";
            this.xrTableCellTitleSaleDate.StylePriority.UseBackColor = false;
            this.xrTableCellTitleSaleDate.StylePriority.UseBorders = false;
            this.xrTableCellTitleSaleDate.StylePriority.UseBorderWidth = false;
            this.xrTableCellTitleSaleDate.StylePriority.UseFont = false;
            this.xrTableCellTitleSaleDate.Text = "检票日期";
            this.xrTableCellTitleSaleDate.Weight = 0.3415269981131874D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.StylePriority.UseBackColor = false;
            this.xrTableCellTitlePrice.StylePriority.UseFont = false;
            this.xrTableCellTitlePrice.Text = "票价";
            this.xrTableCellTitlePrice.Weight = 0.87821227996975127D;
            // 
            // xrTableCellTitleCount
            // 
            this.xrTableCellTitleCount.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleCount.Dpi = 254F;
            this.xrTableCellTitleCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleCount.Name = "xrTableCellTitleCount";
            this.xrTableCellTitleCount.StylePriority.UseBackColor = false;
            this.xrTableCellTitleCount.StylePriority.UseFont = false;
            this.xrTableCellTitleCount.Text = "检票张数";
            this.xrTableCellTitleCount.Weight = 0.43910613963867794D;
            // 
            // xrTableCellTitleSaleMoney
            // 
            this.xrTableCellTitleSaleMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleSaleMoney.Dpi = 254F;
            this.xrTableCellTitleSaleMoney.Name = "xrTableCellTitleSaleMoney";
            this.xrTableCellTitleSaleMoney.StylePriority.UseBackColor = false;
            this.xrTableCellTitleSaleMoney.Text = "票面金额";
            this.xrTableCellTitleSaleMoney.Weight = 0.43910613848004909D;
            // 
            // xrTableCellTitleDiscountMoney
            // 
            this.xrTableCellTitleDiscountMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleDiscountMoney.Dpi = 254F;
            this.xrTableCellTitleDiscountMoney.Name = "xrTableCellTitleDiscountMoney";
            this.xrTableCellTitleDiscountMoney.StylePriority.UseBackColor = false;
            this.xrTableCellTitleDiscountMoney.Text = "折扣";
            this.xrTableCellTitleDiscountMoney.Weight = 0.43910614120027502D;
            // 
            // xrTableCellSourcePercentage
            // 
            this.xrTableCellSourcePercentage.Dpi = 254F;
            this.xrTableCellSourcePercentage.Name = "xrTableCellSourcePercentage";
            this.xrTableCellSourcePercentage.Text = "促销费用";
            this.xrTableCellSourcePercentage.Weight = 0.43910614120027491D;
            // 
            // xrTableCellTitleCloseMoney
            // 
            this.xrTableCellTitleCloseMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleCloseMoney.Dpi = 254F;
            this.xrTableCellTitleCloseMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleCloseMoney.Name = "xrTableCellTitleCloseMoney";
            this.xrTableCellTitleCloseMoney.StylePriority.UseBackColor = false;
            this.xrTableCellTitleCloseMoney.StylePriority.UseFont = false;
            this.xrTableCellTitleCloseMoney.Text = "实收金额";
            this.xrTableCellTitleCloseMoney.Weight = 0.43910616966834715D;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 171.3675F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "统计时间：";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportDate
            // 
            this.lblReportDate.AutoWidth = true;
            this.lblReportDate.CanShrink = true;
            this.lblReportDate.Dpi = 254F;
            this.lblReportDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReportDate.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 171.3675F);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportDate.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            this.lblReportDate.StylePriority.UseFont = false;
            this.lblReportDate.StylePriority.UseTextAlignment = false;
            this.lblReportDate.Text = "统计时间";
            this.lblReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            TopMargin.Dpi = 254F;
            TopMargin.HeightF = 125F;
            TopMargin.Name = "TopMargin";
            TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            BottomMargin.Dpi = 254F;
            BottomMargin.HeightF = 125F;
            BottomMargin.Name = "BottomMargin";
            BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblReportTitle
            // 
            xrlblReportTitle.CanShrink = true;
            xrlblReportTitle.Dpi = 254F;
            xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(24.99997F, 10.58333F);
            xrlblReportTitle.Name = "xrlblReportTitle";
            xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlblReportTitle.SizeF = new System.Drawing.SizeF(2775F, 141.0758F);
            xrlblReportTitle.StylePriority.UseFont = false;
            xrlblReportTitle.StylePriority.UseTextAlignment = false;
            xrlblReportTitle.Text = "项目场次检票日报表";
            xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate});
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 238.125F;
            ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 71.43751F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel19
            // 
            this.xrLabel19.CanShrink = true;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1441.745F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(315.2966F, 66.75748F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "收款总金额(元)：";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.AutoWidth = true;
            this.lblTotalMoney.CanShrink = true;
            this.lblTotalMoney.Dpi = 254F;
            this.lblTotalMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalMoney.LocationFloat = new DevExpress.Utils.PointFloat(1757.042F, 0F);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMoney.SizeF = new System.Drawing.SizeF(416.3484F, 66.75748F);
            this.lblTotalMoney.StylePriority.UseFont = false;
            this.lblTotalMoney.StylePriority.UseTextAlignment = false;
            this.lblTotalMoney.Text = "0.00";
            this.lblTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.CanShrink = true;
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(623.2291F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "总数量(张)：";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalCount
            // 
            this.lblTotalCount.AutoWidth = true;
            this.lblTotalCount.CanShrink = true;
            this.lblTotalCount.Dpi = 254F;
            this.lblTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalCount.LocationFloat = new DevExpress.Utils.PointFloat(870.244F, 0F);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalCount.SizeF = new System.Drawing.SizeF(339.6191F, 66.75748F);
            this.lblTotalCount.StylePriority.UseFont = false;
            this.lblTotalCount.StylePriority.UseTextAlignment = false;
            this.lblTotalCount.Text = "0";
            this.lblTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanShrink = true;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "总计：";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrCrossBandBox1
            // 
            xrCrossBandBox1.Dpi = 254F;
            xrCrossBandBox1.EndBand = null;
            xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrCrossBandBox1.Name = "xrCrossBandBox1";
            xrCrossBandBox1.StartBand = null;
            xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrCrossBandBox1.WidthF = 50.27083F;
            // 
            // PageFooter
            // 
            PageFooter.BorderWidth = 0;
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            xrPageInfo2,
            xrPageInfo1,
            this.lblEditUser,
            this.xrLabel16,
            this.xrLabel15,
            this.lblTotalCount,
            this.xrLabel17,
            this.lblTotalMoney,
            this.xrLabel19});
            PageFooter.Dpi = 254F;
            PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            PageFooter.HeightF = 152.9167F;
            PageFooter.Name = "PageFooter";
            PageFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            PageFooter.StylePriority.UseBorderWidth = false;
            PageFooter.StylePriority.UseFont = false;
            // 
            // xrPageInfo2
            // 
            xrPageInfo2.Dpi = 254F;
            xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 10F);
            xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            xrPageInfo2.Format = "{0:\'创建日期：\'yyyy\'年\'M\'月\'d\'日\' HH:mm}";
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 84.66666F);
            xrPageInfo2.Name = "xrPageInfo2";
            xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            xrPageInfo2.SizeF = new System.Drawing.SizeF(701.9923F, 66.75746F);
            xrPageInfo2.StylePriority.UseFont = false;
            xrPageInfo2.StylePriority.UseForeColor = false;
            xrPageInfo2.StylePriority.UseTextAlignment = false;
            xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            xrPageInfo1.Dpi = 254F;
            xrPageInfo1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Italic);
            xrPageInfo1.Format = "第{0}页  共{1}页";
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 84.66666F);
            xrPageInfo1.Name = "xrPageInfo1";
            xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrPageInfo1.SizeF = new System.Drawing.SizeF(383.5399F, 66.75748F);
            xrPageInfo1.StylePriority.UseFont = false;
            xrPageInfo1.StylePriority.UseTextAlignment = false;
            xrPageInfo1.Text = "Total";
            xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblEditUser
            // 
            this.lblEditUser.AutoWidth = true;
            this.lblEditUser.CanShrink = true;
            this.lblEditUser.Dpi = 254F;
            this.lblEditUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 84.66666F);
            this.lblEditUser.Name = "lblEditUser";
            this.lblEditUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEditUser.SizeF = new System.Drawing.SizeF(339.6191F, 66.75748F);
            this.lblEditUser.StylePriority.UseFont = false;
            this.lblEditUser.StylePriority.UseTextAlignment = false;
            this.lblEditUser.Text = "0";
            this.lblEditUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanShrink = true;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.66666F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "操作员：";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // formattingRule1
            // 
            this.formattingRule1.DataSource = this.dsPrjCheckDayReport1;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // dsPrjCheckDayReport1
            // 
            this.dsPrjCheckDayReport1.DataSetName = "dsPrjCheckDayReport";
            this.dsPrjCheckDayReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            Detail,
            TopMargin,
            BottomMargin,
            ReportHeader,
            ReportFooter,
            PageFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            xrCrossBandBox1});
            this.DataMember = "OrganPrjPlay";
            this.DataSource = this.dsPrjCheckDayReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(77, 66, 125, 125);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjCheckDayReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
        #region 声明变量

        //制表人
        private Ticket.Model.Tb_SysUser editUser = null;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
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
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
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
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSaleDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleDiscountMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleCloseMoney;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private PrjPlay.Model.dsPrjCheckDayReport dsPrjCheckDayReport1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSaleMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSourcePercentage;

        #endregion
        #region 构造函数
        private System.DateTime startDate;
        private System.DateTime endDate;

        private System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> policyCodeList = new System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode>();//票类列表
        private System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> priceLayerList = new System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode>();//价格层级



        public Report()
        {


            InitializeComponent();
        }
        #endregion
        #region 对外属性
        public string ReportTitle
        {
            set
            {
                xrlblReportTitle.Text = value;
            }
        }
        public System.DateTime StartDate
        {
            set
            {
                startDate = value;
            }
        }
        public System.DateTime EndDate
        {
            set
            {
                endDate = value;
            }
        }
        /// <summary>
        /// 制表人
        /// </summary>
        public Ticket.Model.Tb_SysUser EditUser
        {
            get
            {
                return editUser;
            }
            set
            {
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }
        private PrjPlay.Model.dsPrjCheckDayReport dsReport = null;
        /// <summary>
        /// 数据集
        /// </summary>
        public PrjPlay.Model.dsPrjCheckDayReport DsReport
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
        /// <summary>
        /// 票类列表
        /// </summary>
        public System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> PolicyCodeList
        {
            get
            {
                return policyCodeList;
            }
            set
            {
                policyCodeList = value;
            }
        }
        /// <summary>
        /// 价格层级
        /// </summary>
        public System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> PriceLayerList
        {
            get
            {
                return priceLayerList;
            }
            set
            {
                priceLayerList = value;
            }
        }
        #endregion
        #region 方法
        /// <summary>
        /// 数据加载
        /// </summary>
        private void InitData()
        {


        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindingData()
        {

            this.DataSource = dsReport;
            this.FillDataSource();
        }
        #endregion

        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            lblEditUser.Text = editUser.F_CName;

            object tCount = dsReport.Tables[dsReport.Tb_OrderItem.TableName].Compute("SUM(" + dsReport.Tb_OrderItem.F_CountColumn.ColumnName + ")", "1=1");
            if (!tCount.Equals(DBNull.Value))
                lblTotalCount.Text = tCount.ToString();
            else
                lblTotalCount.Text = "0";
            object tPrice = dsReport.Tables[dsReport.Tb_OrderItem.TableName].Compute("SUM(" + dsReport.Tb_OrderItem.F_NetPriceColumn.ColumnName + ")", "1=1");
            if (!tPrice.Equals(DBNull.Value))
                lblTotalMoney.Text = Convert.ToDecimal(tPrice).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";

        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            long planId = System.Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            System.Data.DataRow[] dataRowsPlay = dsReport.Tables[dsReport.Tb_PrjPlay.TableName].Select(dsReport.Tb_PrjPlay.F_IdColumn.ColumnName +
                "=" + planId.ToString());
            bool isNoSeat = System.Convert.ToBoolean(dataRowsPlay[0][dsReport.Tb_PrjPlay.F_IsNoSeatColumn.ColumnName]);
            if (isNoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            }
            else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }

            System.Data.DataRow[] dataRows = dsReport.Tables[dsReport.Tb_PrjPlayPrice.TableName].Select(dsReport.Tb_PrjPlayPrice.F_PrjPlayIdColumn.ColumnName +
                "=" + planId.ToString(), dsReport.Tb_PrjPlayPrice.F_PriceGradeIdColumn.ColumnName + " Asc");

            //1.获取场次检票日期与价格列表
            System.Data.DataRow[] planItemRows = dsReport.Tables[dsReport.Tb_OrderItem.TableName].Select("F_PrjPlayId=" + planId);
            var saleDayQueryTable = (planItemRows.Length > 0 ? planItemRows.CopyToDataTable() : dsReport.Tables[dsReport.Tb_OrderItem.TableName].Clone()).DefaultView.ToTable(true, dsReport.Tb_OrderItem.F_CheckDateColumn.ColumnName).AsEnumerable();
            var saleDayQuery = from o in saleDayQueryTable
                               select new { F_CheckDate = System.Convert.ToString(o[dsReport.Tb_OrderItem.F_CheckDateColumn.ColumnName]) };
            saleDayQuery = saleDayQuery.OrderBy(m => m.F_CheckDate);

            var priceQuery = from price in dataRows.AsEnumerable()  //价格
                             orderby price["F_PriceGradeId"]
                             select new { F_PriceGradeId = System.Convert.ToInt64(price["F_PriceGradeId"]), F_Price = System.Convert.ToDecimal(price["F_Price"]), F_Desc = price["F_Desc"].ToString().Trim() };

            //2.获取场次票类型销售数据
            var queryItem = from oi in dsReport.Tables[dsReport.Tb_OrderItem.TableName].Select("F_PrjPlayId=" + planId).AsEnumerable()
                            select new
                            {
                                F_PriceId = System.Convert.ToInt64(oi["F_PriceId"]),
                                F_CheckDate = System.Convert.ToString(oi["F_CheckDate"]),
                                F_NetPrice = System.Convert.ToDecimal(oi["F_NetPrice"]),
                                F_PrjPlayId = System.Convert.ToInt64(oi["F_PrjPlayId"]),
                                F_SalePolicyId = System.Convert.ToInt64(oi["F_SalePolicyId"]),
                                F_Count = System.Convert.ToInt64(oi["F_Count"]),
                                F_SourcePercentage = oi["F_SourcePercentage"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(oi["F_SourcePercentage"])
                            };

            //3.获取场次票类型政策数据
            var queryDayPolicy = from pi in dsReport.Tables[dsReport.Tb_PrjPlaySalePolicy.TableName].Select("F_PrjPlayId=" + planId).AsEnumerable()
                                 select new
                                 {
                                     F_CodeId = System.Convert.ToInt64(pi["F_CodeId"]),
                                     F_Name = System.Convert.ToString(pi["F_Name"]),
                                     F_Count = System.Convert.ToInt64(pi["F_Count"]),
                                     F_SaleTypeId = System.Convert.ToInt64(pi["F_SaleTypeId"]),
                                     F_StateId = System.Convert.ToInt64(pi["F_StateId"]),
                                     F_IsMix = System.Convert.ToInt64(pi["F_IsMix"]),
                                     F_FreeCount = System.Convert.ToInt64(pi["F_FreeCount"]),
                                     F_Discount = System.Convert.ToDecimal(pi["F_Discount"])
                                 };

            //按照价格层级分组查询
            var groupByPriceTable = from p in queryItem
                                    group p by new
                                    {
                                        F_PriceId = p.F_PriceId
                                    };
            var queryPriceCount = from groupedTable in groupByPriceTable
                                  select new
                                  {
                                      F_PriceId = groupedTable.Key.F_PriceId,
                                      F_Count = groupedTable.Sum(m => m.F_Count),
                                      F_CountSaleMoney = groupedTable.Sum(m => m.F_Count * priceQuery.ToList().Find(p => p.F_PriceGradeId == groupedTable.Key.F_PriceId).F_Price),
                                      F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                  };

            //组装报表行
            tableDetail.Rows.Clear();
            tableDetail.Rows.Add(xrTableRowTitle);

            foreach (var saleday in saleDayQuery)
            {
                //取出一天的票类
                var queryItemDayQuery = queryItem.ToList().FindAll(m => m.F_CheckDate == saleday.F_CheckDate);

                decimal TotalSaleMoney = 0;       //票面金额
                decimal TotalDisCountMoney = 0;   //折后

                XRTableRow xrTableRowCell = new XRTableRow();
                {
                    XRTableCell xrTableCellPrice = new XRTableCell();
                    xrTableCellPrice.TextAlignment = TextAlignment.MiddleCenter;
                    xrTableCellPrice.WidthF = this.xrTableCellTitleSaleDate.WidthF;
                    xrTableCellPrice.Text = saleday.F_CheckDate;

                    XRTableCell xrTableCellDetail = new XRTableCell();
                    xrTableCellDetail.TextAlignment = TextAlignment.MiddleCenter;
                    xrTableCellDetail.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;

                    xrTableRowCell.Cells.Add(xrTableCellPrice);
                    xrTableRowCell.Cells.Add(xrTableCellDetail);

                    tableDetail.Rows.Add(xrTableRowCell);

                    xrTableCellPrice.WidthF = this.xrTableCellTitleSaleDate.WidthF;
                    xrTableCellDetail.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;


                    XRTable xrTableDetail = new XRTable();
                    xrTableDetail.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;
                    xrTableDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    xrTableCellDetail.Controls.Add(xrTableDetail);
                    xrTableDetail.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;

                    //按天价格层级汇总数量与金额
                    var groupByPriceDayTable = from p in queryItemDayQuery
                                               group p by new
                                               {
                                                   F_PriceId = p.F_PriceId
                                               };
                    var queryDayPriceCount = from groupedTable in groupByPriceDayTable
                                             select new
                                             {
                                                 F_PriceId = groupedTable.Key.F_PriceId,
                                                 F_Count = groupedTable.Sum(m => m.F_Count),
                                                 F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                 F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                             };
                    foreach (var DayPrice in queryDayPriceCount)
                    {
                        var mPrice = priceQuery.ToList().Find(m => m.F_PriceGradeId == DayPrice.F_PriceId); // 取出价格

                        var groupByPolicyTable = from p in queryItemDayQuery.FindAll((m) => { return m.F_PriceId == mPrice.F_PriceGradeId; })
                                                 group p by new
                                                 {
                                                     F_CodeId = p.F_SalePolicyId
                                                 };
                        var queryDayPriceItem = from groupedTable in groupByPolicyTable
                                                select new
                                                {
                                                    F_CodeId = groupedTable.Key.F_CodeId
                                                };
                        queryDayPriceItem = queryDayPriceItem.OrderBy(m => m.F_CodeId);

                        //1.按照票类分组循环汇总数量金额
                        var groupByPolicyPriceTable = from p in queryItemDayQuery.FindAll((m) => { return m.F_PriceId == mPrice.F_PriceGradeId; })
                                                      group p by new
                                                      {
                                                          F_SalePolicyId = p.F_SalePolicyId
                                                      };
                        var queryF1F2 = from groupedTable in groupByPolicyPriceTable
                                        select new
                                        {
                                            F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                            F_Count = groupedTable.Sum(m => m.F_Count),
                                            F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                            F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                        };

                        XRTableRow xrTableRowPrice = new XRTableRow();

                        XRTableCell xrTableCellPolicy = new XRTableCell();
                        xrTableCellPolicy.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        xrTableCellPolicy.Borders = BorderSide.Right;
                        xrTableCellPolicy.Weight = 1;

                        XRTableCell xrTableCellTicketPrice = new XRTableCell();
                        xrTableCellTicketPrice.TextAlignment = TextAlignment.MiddleCenter;
                        xrTableCellTicketPrice.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        xrTableCellTicketPrice.Borders = BorderSide.Right | BorderSide.Bottom;
                        xrTableCellTicketPrice.Weight = 1;
                        if (mPrice.F_Desc.Length > 0)
                            xrTableCellTicketPrice.Text = System.Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
                        else
                            xrTableCellTicketPrice.Text = System.Convert.ToInt64(mPrice.F_Price).ToString();

                        XRTable xrTablePrice = new XRTable();
                        xrTablePrice.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        xrTablePrice.Borders = BorderSide.Right;

                        XRTableCell xrTableCellCount = new XRTableCell();
                        xrTableCellCount.TextAlignment = TextAlignment.MiddleRight;
                        xrTableCellCount.WidthF = xrTableCellTitleCount.WidthF;
                        xrTableCellCount.Borders = BorderSide.Right | BorderSide.Bottom;
                        xrTableCellCount.Weight = 1;

                        XRTableCell xrTableCellSaleMoney = new XRTableCell();
                        xrTableCellSaleMoney.TextAlignment = TextAlignment.MiddleCenter;
                        xrTableCellSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                        xrTableCellSaleMoney.Borders = BorderSide.Right | BorderSide.Bottom;
                        xrTableCellSaleMoney.Weight = 1;

                        XRTableCell xrTableCellDiscountMoney = new XRTableCell();
                        xrTableCellDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        xrTableCellDiscountMoney.Borders = BorderSide.Right | BorderSide.Bottom;
                        xrTableCellDiscountMoney.Weight = 1;

                        XRTableCell xrTableCellSource = new XRTableCell();
                        xrTableCellSource.WidthF = xrTableCellSourcePercentage.WidthF;
                        xrTableCellSource.Borders = BorderSide.Right | BorderSide.Bottom;
                        xrTableCellSource.Weight = 1;

                        XRTableCell xrTableCellCloseMoney = new XRTableCell();
                        xrTableCellCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                        xrTableCellCloseMoney.Borders = BorderSide.Right | BorderSide.Bottom;
                        xrTableCellCloseMoney.Weight = 1;

                        XRTable xrTableCount = new XRTable();
                        xrTableCount.TextAlignment = TextAlignment.MiddleRight;
                        xrTableCellCount.Controls.Add(xrTableCount);
                        xrTableCount.Borders = BorderSide.None;

                        XRTable xrTableDiscountMoney = new XRTable();
                        xrTableCellDiscountMoney.Controls.Add(xrTableDiscountMoney);
                        xrTableDiscountMoney.Borders = BorderSide.None;

                        XRTable xrTableSource = new XRTable();
                        xrTableCellSource.Controls.Add(xrTableSource);
                        xrTableSource.Borders = BorderSide.None;

                        XRTable xrTableCloseMoney = new XRTable();
                        xrTableCellCloseMoney.Controls.Add(xrTableCloseMoney);
                        xrTableCloseMoney.Borders = BorderSide.None;

                        xrTablePrice.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        xrTableCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                        xrTableDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        xrTableCount.WidthF = xrTableCellTitleCount.WidthF;
                        xrTableSource.WidthF = xrTableCellSourcePercentage.WidthF;

                        XRTableCell xrCellPolicy = new XRTableCell();
                        xrCellPolicy.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        XRTableCell xrCellCount = new XRTableCell();
                        xrCellCount.WidthF = xrTableCellTitleCount.WidthF;
                        XRTableCell xrCellDiscountMoney = new XRTableCell();
                        xrCellDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        XRTableCell xrCellSource = new XRTableCell();
                        xrCellSource.WidthF = xrTableCellSourcePercentage.WidthF;
                        XRTableCell xrCellCloseMoney = new XRTableCell();

                        foreach (var pitem in queryDayPriceItem)
                        {
                            //票类
                            XRTableRow xrRow = new XRTableRow();
                            xrRow.TextAlignment = TextAlignment.MiddleLeft;
                            xrRow.WidthF = xrTableCellTitlePrice.WidthF / 2;
                            xrCellPolicy = new XRTableCell();
                            xrCellPolicy.WidthF = xrTableCellTitlePrice.WidthF / 2;
                            xrCellPolicy.Weight = 1;
                            xrCellPolicy.Text = queryDayPolicy.ToList().Find((m) => { return m.F_CodeId == pitem.F_CodeId; }).F_Name;
                            xrCellPolicy.TextAlignment = TextAlignment.MiddleCenter;
                            xrRow.Cells.Add(xrCellPolicy);
                            xrCellPolicy.WidthF = xrTableCellTitlePrice.WidthF / 2;
                            xrCellPolicy.Borders = BorderSide.Right | BorderSide.Bottom;
                            xrTablePrice.Rows.Add(xrRow);
                            xrRow.WidthF = xrTableCellTitlePrice.WidthF / 2;

                            XRTableRow xrTableRowCount = new XRTableRow();
                            xrTableRowCount.TextAlignment = TextAlignment.MiddleRight;
                            xrCellCount = new XRTableCell();
                            xrCellCount.WidthF = xrTableCellTitleCount.WidthF;
                            xrCellCount.TextAlignment = TextAlignment.MiddleCenter;
                            xrCellCount.Weight = 1;

                            //当日，票类的销售数量
                            var queryOIDayCount = queryF1F2.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);

                            if (queryOIDayCount != null)
                            {
                                xrCellCount.Text = queryOIDayCount.F_Count.ToString();
                            }
                            else
                            {
                                xrCellCount.Text = "null";
                            }

                            xrTableRowCount.Cells.Add(xrCellCount);
                            xrCellCount.WidthF = xrTableCellTitleCount.WidthF;
                            xrTableCount.Rows.Add(xrTableRowCount);
                            xrTableRowCount.WidthF = xrTableCellTitleCount.WidthF;
                            xrCellCount.Borders = BorderSide.Right | BorderSide.Bottom;

                            //当日价格，票类的总金额
                            var querDayPoiItem = queryF1F2.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                            var saleMoney = (decimal)querDayPoiItem.F_Count * mPrice.F_Price; //票面
                            var discountMoney = querDayPoiItem.F_TotalAmountMoney;  //折后
                            var sourcePercentage = querDayPoiItem.F_SourcePercentage;  //促销费用

                            TotalSaleMoney += saleMoney;       //票面金额
                            TotalDisCountMoney += discountMoney;  //折后
                            #region 金额部分
                            //2.折扣金额
                            XRTableRow xrTableRowDiscountMoney = new XRTableRow();
                            xrTableRowDiscountMoney.TextAlignment = TextAlignment.MiddleRight;
                            xrCellDiscountMoney = new XRTableCell();
                            xrCellDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                            xrCellDiscountMoney.Weight = 1;
                            xrCellDiscountMoney.Text = (saleMoney - discountMoney).ToString("###,###0.00");
                            xrCellDiscountMoney.TextAlignment = TextAlignment.MiddleCenter;
                            xrTableRowDiscountMoney.Cells.Add(xrCellDiscountMoney);
                            xrCellDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                            xrTableDiscountMoney.Rows.Add(xrTableRowDiscountMoney);
                            xrCellDiscountMoney.Borders = BorderSide.Right | BorderSide.Bottom;

                            //3.促销费用
                            XRTableRow xrTableRowSource = new XRTableRow();
                            xrTableRowSource.TextAlignment = TextAlignment.MiddleRight;
                            xrCellSource = new XRTableCell();
                            xrCellSource.WidthF = xrTableCellSourcePercentage.WidthF;
                            xrCellSource.Weight = 1;
                            xrCellSource.Text = sourcePercentage.ToString("###,###0.00");
                            xrCellSource.TextAlignment = TextAlignment.MiddleCenter;
                            xrTableRowSource.Cells.Add(xrCellSource);
                            xrCellSource.WidthF = xrTableCellSourcePercentage.WidthF;
                            xrTableSource.Rows.Add(xrTableRowSource);
                            xrCellSource.Borders = BorderSide.Right | BorderSide.Bottom;

                            //4.实收金额
                            XRTableRow xrTableRowCloseMoney = new XRTableRow();
                            xrCellCloseMoney = new XRTableCell();
                            xrCellCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                            xrCellCloseMoney.Weight = 1;
                            xrCellCloseMoney.Text = (discountMoney - sourcePercentage).ToString("###,###0.00");
                            xrCellCloseMoney.TextAlignment = TextAlignment.MiddleCenter;
                            xrTableRowCloseMoney.Cells.Add(xrCellCloseMoney);
                            xrTableCloseMoney.Rows.Add(xrTableRowCloseMoney);
                            xrCellCloseMoney.Borders = BorderSide.Bottom;
                            xrCellCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                            #endregion
                        }
                        xrTableCellSaleMoney.Text = System.Convert.ToDecimal(DayPrice.F_Count * mPrice.F_Price).ToString("###,###0.00");
                        xrTableCellPolicy.Controls.Add(xrTablePrice);
                        xrTablePrice.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        xrTableCount.WidthF = xrTableCellTitleCount.WidthF;

                        xrTableRowPrice.Cells.Add(xrTableCellTicketPrice);
                        xrTableRowPrice.Cells.Add(xrTableCellPolicy);
                        xrTableRowPrice.Cells.Add(xrTableCellCount);
                        xrTableRowPrice.Cells.Add(xrTableCellSaleMoney);
                        xrTableRowPrice.Cells.Add(xrTableCellDiscountMoney);
                        xrTableRowPrice.Cells.Add(xrTableCellSource);
                        xrTableRowPrice.Cells.Add(xrTableCellCloseMoney);

                        xrTableCellPolicy.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        xrTableCellTicketPrice.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        xrTableCellCount.WidthF = xrTableCellTitleCount.WidthF;
                        xrTableCellSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                        xrTableCellDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        xrTableCellSource.WidthF = xrTableCellSourcePercentage.WidthF;
                        xrTableCellCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;

                        xrTableDetail.Rows.Add(xrTableRowPrice);

                        //处理列宽
                        xrCellPolicy.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        xrCellCount.WidthF = xrTableCellTitleCount.WidthF;
                        xrCellDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        xrCellSource.WidthF = xrTableCellSourcePercentage.WidthF;
                        xrCellCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;

                    }

                }

                //该天小计
                XRTableRow xrTableRowSumDayBack = new XRTableRow();
                xrTableRowSumDayBack.BackColor = System.Drawing.Color.LightGray;

                #region 小计
                {
                    XRTableCell xrCellSumCaption = new XRTableCell();
                    xrCellSumCaption.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
                    xrCellSumCaption.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellSumCaption.Text = "合计";

                    XRTableCell xrCellSumCount = new XRTableCell();
                    xrCellSumCount.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellSumCount.WidthF = xrTableCellTitleCount.WidthF;
                    xrCellSumCount.Text = queryItemDayQuery.Sum(m => m.F_Count).ToString();

                    XRTableCell xrCellSumMoney = new XRTableCell();
                    xrCellSumMoney.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellSumMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    xrCellSumMoney.Text = TotalSaleMoney.ToString("###,###0.00");

                    XRTableCell xrCellDisCount = new XRTableCell();
                    xrCellDisCount.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellDisCount.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    xrCellDisCount.Text = (TotalSaleMoney - TotalDisCountMoney).ToString("###,###0.00");

                    XRTableCell xrCellSource = new XRTableCell();
                    xrCellSource.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellSource.WidthF = xrTableCellSourcePercentage.WidthF;
                    xrCellSource.Text = queryItemDayQuery.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");

                    XRTableCell xrCellCloseMoney = new XRTableCell();
                    xrCellCloseMoney.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    xrCellCloseMoney.Text = (queryItemDayQuery.Sum(m => m.F_NetPrice) - queryItemDayQuery.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");

                    xrTableRowSumDayBack.Cells.Add(xrCellSumCaption);
                    xrTableRowSumDayBack.Cells.Add(xrCellSumCount);
                    xrTableRowSumDayBack.Cells.Add(xrCellSumMoney);
                    xrTableRowSumDayBack.Cells.Add(xrCellDisCount);
                    xrTableRowSumDayBack.Cells.Add(xrCellSource);
                    xrTableRowSumDayBack.Cells.Add(xrCellCloseMoney);

                    tableDetail.Rows.Add(xrTableRowSumDayBack);

                }
                #endregion
            }

            //总小计

            XRTableRow xrTableRowSumPlayBack = new XRTableRow();
            xrTableRowSumPlayBack.BackColor = System.Drawing.Color.LightGray;
            {
                XRTableCell xrCellSumCaption = new XRTableCell();
                xrCellSumCaption.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
                xrCellSumCaption.TextAlignment = TextAlignment.MiddleCenter;
                xrCellSumCaption.Text = "总计";

                XRTableCell xrCellSumCount = new XRTableCell();
                xrCellSumCount.TextAlignment = TextAlignment.MiddleCenter;
                xrCellSumCount.WidthF = xrTableCellTitleCount.WidthF;
                xrCellSumCount.Text = queryItem.Sum(m => m.F_Count).ToString();

                XRTableCell xrCellSumMoney = new XRTableCell();
                xrCellSumMoney.TextAlignment = TextAlignment.MiddleCenter;
                xrCellSumMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                xrCellSumMoney.Text = queryPriceCount.Sum(m => m.F_CountSaleMoney).ToString("###,###0.00");

                XRTableCell xrCellDisCount = new XRTableCell();
                xrCellDisCount.TextAlignment = TextAlignment.MiddleCenter;
                xrCellDisCount.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                xrCellDisCount.Text = (queryPriceCount.Sum(m => m.F_CountSaleMoney) - queryItem.Sum(m => m.F_NetPrice)).ToString("###,###0.00");


                XRTableCell xrCellSource = new XRTableCell();
                xrCellSource.TextAlignment = TextAlignment.MiddleCenter;
                xrCellSource.WidthF = xrTableCellSourcePercentage.WidthF;
                xrCellSource.Text = queryItem.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");

                XRTableCell xrCellCloseMoney = new XRTableCell();
                xrCellCloseMoney.TextAlignment = TextAlignment.MiddleCenter;
                xrCellCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                xrCellCloseMoney.Text = (queryItem.Sum(m => m.F_NetPrice) - queryItem.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");

                xrTableRowSumPlayBack.Cells.Add(xrCellSumCaption);
                xrTableRowSumPlayBack.Cells.Add(xrCellSumCount);
                xrTableRowSumPlayBack.Cells.Add(xrCellSumMoney);
                xrTableRowSumPlayBack.Cells.Add(xrCellDisCount);
                xrTableRowSumPlayBack.Cells.Add(xrCellSource);
                xrTableRowSumPlayBack.Cells.Add(xrCellCloseMoney);


                tableDetail.Rows.Add(xrTableRowSumPlayBack);


            }
        }
    }
}
