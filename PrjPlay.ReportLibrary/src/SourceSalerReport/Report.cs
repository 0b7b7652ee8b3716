/*
 * Builds a landscape A4 DevExpress report from a dsSourceSalerReport dataset. For each UserPrjPlay
 * row it prints a saler's header fields and a table of ticket counts, sales amounts and
 * F_SourcePercentage sums, broken down by sale type, sales policy and price grade.
 * Report_BeforePrint fills the date range, the operator name and the page-footer totals for the
 * whole document. Detail_BeforePrint runs for each detail row and rebuilds the nested tables in
 * code from Tb_PrjPlay, Tb_PrjPlayPrice, Tb_PrjPlaySalePolicy and Tb_OrderItem, filtered to that
 * row's play and saler. Both handlers read dsReport, editUser and the two code lists, so these
 * must be set before printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Linq;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using PrjPlay.Utils;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace PrjPlay.ReportLibrary.SourceSalerReport
{
    /// <summary>
    /// 促销员销售报表
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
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
        /// <summary>
        /// Outer bordered table of the detail band. In the designer it holds only the title row;
        /// Detail_BeforePrint clears it and appends one row per sale type plus a grand-total row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleBigPolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrRowPrice2;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrRowPriceTitle2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        /// <summary>
        /// Price-grade header table nested inside xrTableCellTitlePriceDetail. Its two designer
        /// rows are placeholders that Detail_BeforePrint replaces with a grade-name row and a price
        /// row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tablePriceTitle;
        /// <summary>
        /// Designer-time dataset instance that gives the bindings their schema. At run time
        /// BindingData swaps the report DataSource for dsReport.
        /// </summary>
        private dsSourceSalerReport dsSourceSalerReport1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;

        /// <summary>
        /// Container for designer components; Dispose releases it together with the report.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets XtraReport
        /// dispose its own bands and controls.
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
        /// Designer layout. With Dpi 254 and ReportUnit TenthsOfAMillimeter, every size and
        /// position here is in 0.1 mm, so the 2969 by 2101 page is landscape A4. The column weights
        /// of xrTableRowTitle decide the widths that Detail_BeforePrint later copies into its
        /// generated cells.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDateName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitleBigPolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceDetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.tablePriceTitle = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowPriceTitle2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowPrice2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.dsSourceSalerReport1 = new dsSourceSalerReport();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSourceSalerReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel14,
            this.xrLabel5,
            this.lblF_PerformDate,
            this.xrLabel12,
            this.lblF_PerformDateName,
            this.xrLabel10,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.xrLabel2,
            this.xrLabel3,
            this.tableDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 493.8182F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrLabel14
            // 
            this.xrLabel14.AutoWidth = true;
            this.xrLabel14.CanShrink = true;
            this.xrLabel14.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_OrganName")});
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 0F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(1040.765F, 66.75749F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "xrLabel14";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanShrink = true;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "所属机构：";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_PerformDate", "{0:yyyy'年'M'月'd'日' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 171.9792F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 171.9792F);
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
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 171.9792F);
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
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 171.9792F);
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
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.66666F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 84.66666F);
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
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 84.66666F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_PrjName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 84.66666F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "促销员：";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.AutoWidth = true;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_CName")});
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(860.8483F, 66.75749F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 264.5833F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2713F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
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
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.889763779527559D;
            // 
            // xrTableCellTitleBigPolicy
            // 
            this.xrTableCellTitleBigPolicy.BorderWidth = 1;
            this.xrTableCellTitleBigPolicy.CanShrink = true;
            this.xrTableCellTitleBigPolicy.Dpi = 254F;
            this.xrTableCellTitleBigPolicy.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleBigPolicy.Multiline = true;
            this.xrTableCellTitleBigPolicy.Name = "xrTableCellTitleBigPolicy";
            this.xrTableCellTitleBigPolicy.StylePriority.UseBorderWidth = false;
            this.xrTableCellTitleBigPolicy.StylePriority.UseFont = false;
            this.xrTableCellTitleBigPolicy.Text = "销售\r\n大类";
            this.xrTableCellTitleBigPolicy.Weight = 0.17076349769965926D;
            // 
            // xrTableCellTitlePolicy
            // 
            this.xrTableCellTitlePolicy.Dpi = 254F;
            this.xrTableCellTitlePolicy.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.StylePriority.UseFont = false;
            this.xrTableCellTitlePolicy.Text = "销售政策";
            this.xrTableCellTitlePolicy.Weight = 0.33758853432632685D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.StylePriority.UseFont = false;
            this.xrTableCellTitlePrice.Text = "票价等级(元)";
            this.xrTableCellTitlePrice.Weight = 0.24102155252909388D;
            // 
            // xrTableCellTitlePriceDetail
            // 
            this.xrTableCellTitlePriceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tablePriceTitle});
            this.xrTableCellTitlePriceDetail.Dpi = 254F;
            this.xrTableCellTitlePriceDetail.Name = "xrTableCellTitlePriceDetail";
            this.xrTableCellTitlePriceDetail.Weight = 1.9340527875433124D;
            // 
            // tablePriceTitle
            // 
            this.tablePriceTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tablePriceTitle.Dpi = 254F;
            this.tablePriceTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tablePriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 3.051758E-05F);
            this.tablePriceTitle.Name = "tablePriceTitle";
            this.tablePriceTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowPriceTitle2,
            this.xrRowPrice2});
            this.tablePriceTitle.SizeF = new System.Drawing.SizeF(1748.703F, 120F);
            this.tablePriceTitle.StylePriority.UseBorders = false;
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
            this.xrTableCell9.CanShrink = true;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.KeepTogether = true;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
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
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1D;
            // 
            // xrTableCellTitleTotal
            // 
            this.xrTableCellTitleTotal.Dpi = 254F;
            this.xrTableCellTitleTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleTotal.Name = "xrTableCellTitleTotal";
            this.xrTableCellTitleTotal.StylePriority.UseFont = false;
            this.xrTableCellTitleTotal.Text = "合计";
            this.xrTableCellTitleTotal.Weight = 0.3171322780250305D;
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
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 125F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 125F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2663F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "促销员销售政策销售报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 238.125F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel19
            // 
            this.xrLabel19.CanShrink = true;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1441.745F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(232.8329F, 66.75748F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "总金额(元)：";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.AutoWidth = true;
            this.lblTotalMoney.CanShrink = true;
            this.lblTotalMoney.Dpi = 254F;
            this.lblTotalMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalMoney.LocationFloat = new DevExpress.Utils.PointFloat(1674.578F, 0F);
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
            this.xrCrossBandBox1.Dpi = 254F;
            this.xrCrossBandBox1.EndBand = null;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = null;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.WidthF = 50.27083F;
            // 
            // PageFooter
            // 
            this.PageFooter.BorderWidth = 0;
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrPageInfo1,
            this.lblEditUser,
            this.xrLabel16,
            this.xrLabel15,
            this.lblTotalCount,
            this.xrLabel17,
            this.lblTotalMoney,
            this.xrLabel19});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.PageFooter.HeightF = 179.375F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.StylePriority.UseBorderWidth = false;
            this.PageFooter.StylePriority.UseFont = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.Format = "{0:'创建日期：'yyyy'年'M'月'd'日' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 79.375F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(701.9923F, 66.75746F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseForeColor = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Italic);
            this.xrPageInfo1.Format = "第{0}页  共{1}页";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 79.375F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(383.5399F, 66.75748F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.Text = "Total";
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblEditUser
            // 
            this.lblEditUser.AutoWidth = true;
            this.lblEditUser.CanShrink = true;
            this.lblEditUser.Dpi = 254F;
            this.lblEditUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 79.375F);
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
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 79.375F);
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
            this.formattingRule1.DataSource = this.dsSourceSalerReport1;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // dsSourceSalerReport1
            // 
            this.dsSourceSalerReport1.DataSetName = "dsSourceSalerReport";
            this.dsSourceSalerReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataMember = "UserPrjPlay";
            this.DataSource = this.dsSourceSalerReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(132, 124, 125, 125);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSourceSalerReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Only builds the designer layout. Data, dates, user and code lists are supplied
        /// afterwards through the properties.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lower bound of the reporting period, shown in lblReportDate by Report_BeforePrint.
        /// </summary>
        private DateTime startDate;

        /// <summary>
        /// Upper bound of the reporting period. Together with startDate it decides whether the
        /// header shows the unrestricted text.
        /// </summary>
        private DateTime endDate;

        /// <summary>
        /// Write-only. It overwrites the designer title text of xrlblReportTitle directly.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                xrlblReportTitle.Text = value;
            }
        }

        public DateTime StartDate
        {
            set { startDate = value; }
        }

        public DateTime EndDate
        {
            set { endDate = value; }
        }

        /// <summary>
        /// Operator whose F_CName is printed in the page footer. Report_BeforePrint dereferences
        /// it, so it must be assigned before printing.
        /// </summary>
        private Ticket.Model.Tb_SysUser editUser = null;

        /// <summary>
        /// The setter stores the value only when the reference differs. Apart from that check it
        /// behaves as a plain assignment, with no further side effect.
        /// </summary>
        public Ticket.Model.Tb_SysUser EditUser
        {
            get { return editUser; }
            set
            {
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        /// <summary>
        /// Dataset that both BeforePrint handlers query by table name. BindingData also makes it
        /// the report DataSource.
        /// </summary>
        private dsSourceSalerReport dsReport=null;

        /// <summary>
        /// 数据对象
        /// </summary>
        public dsSourceSalerReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }

        /// <summary>
        /// Code list searched by F_CodeId to turn a sale type id into the text of the first column
        /// of each sale-type row. A missing entry leaves that cell blank.
        /// </summary>
        private List<Ticket.Model.Tb_SysBaseCode> policyCodeList = new List<Ticket.Model.Tb_SysBaseCode>();
        /// <summary>
        /// 销售政策
        /// </summary>
        public List<Ticket.Model.Tb_SysBaseCode> PolicyCodeList { get => policyCodeList; set => policyCodeList = value; }

        /// <summary>
        /// Code list consulted only when a price grade has no F_Name or F_Desc and no image file
        /// exists under the startup img folder. Its F_Name and F_CodeMark are then passed to
        /// PriceGradeImage.GetPriceGradeImageBig.
        /// </summary>
        private List<Ticket.Model.Tb_SysBaseCode> priceLayerList = new List<Ticket.Model.Tb_SysBaseCode>();
        /// <summary>
        /// 票档
        /// </summary>
        public List<Ticket.Model.Tb_SysBaseCode> PriceLayerList { get => priceLayerList; set => priceLayerList = value; }

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
        }

        /// <summary>
        /// 捆绑数据
        /// </summary>
        public void BindingData()
        {
            // Rebinding to dsReport replaces the designer dataset. The band then iterates the
            // UserPrjPlay rows of the real data, since DataMember stays "UserPrjPlay".
            this.DataSource = dsReport;
            // Called after the DataSource switch, so it works against the dataset the report will
            // print.
            FillDataSource();
        }

        /// <summary>
        /// Fills header and footer values from the whole dataset before the document is generated.
        /// These values do not vary per detail row.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // When the two dates equal the sentinel bounds parsed here, the period is treated as
            // unrestricted and the header shows 无限制 instead of a range. Any other pair, even one
            // that is only half open, prints both ends.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Both ends are formatted to the second and joined by two full-width tildes, for
                // example "2024-01-01 00:00:00～～2024-01-31 23:59:59".
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // The footer operator name comes from editUser, so EditUser must be set before
            // printing.
            lblEditUser.Text = editUser.F_CName;
            // The filter "1=1" matches every row, so the total counts all Tb_OrderItem rows, not
            // only the current saler's. DataTable.Compute returns DBNull when the table has no
            // rows, and that case falls back to "0".
            object objTotalCount = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!objTotalCount.Equals(System.DBNull.Value))
                this.lblTotalCount.Text = objTotalCount.ToString();
            else
                this.lblTotalCount.Text = "0";
            // Summed over all Tb_OrderItem rows, the same way as the count. DBNull from an empty
            // table falls back to "0.00".
            object objTotalMoney = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!objTotalMoney.Equals(DBNull.Value))
                this.lblTotalMoney.Text = Convert.ToDecimal(objTotalMoney).ToString("###,###0.00");
            else
                this.lblTotalMoney.Text = "0.00";
        }

        /// <summary>
        /// Runs once per UserPrjPlay row. It rebuilds the detail table for that row's saler and
        /// play: one block per sale type with a row per policy and a subtotal, then a grand total,
        /// each split into count, amount and F_SourcePercentage lines across the sold price grades.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // GetCurrentColumnValue reads the UserPrjPlay row being printed. The user name becomes
            // the F_Source value that selects this saler's order items.
            string F_UserNameColumn = Convert.ToString(GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            // The play id is the key that every table lookup below filters on.
            var UserPrjInfo_PrjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));
            //无座
            DataRow[] drsPrjPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + UserPrjInfo_PrjPlayId);
            // Only the first Tb_PrjPlay row with this F_Id is read. A true F_IsNoSeat hides the
            // performance date and its caption for this row.
            bool is_NoSeat = Convert.ToBoolean(drsPrjPlay[0]["F_IsNoSeat"]);
            if (is_NoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            }
            else
            {
                // Visibility is set back explicitly in the else branch because the same label
                // instances are reused for every detail row. A hidden state would otherwise carry
                // over to seated plays.
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }
            //排序价格等级
            DataRow[] drsPlayPrices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + UserPrjInfo_PrjPlayId, "F_OrderId asc");
            //排序销售政策
            DataRow[] drsPolicyPlay = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + UserPrjInfo_PrjPlayId, "F_CodeId");
            //促销员当前场次的政策销售记录
            var qData = from o in this.dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + UserPrjInfo_PrjPlayId + " and F_Source='" + F_UserNameColumn.Replace("'", "''") + "'").AsEnumerable()
                        select new
                        {
                            F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                            F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                            F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                            F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                            F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                            F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                            F_Source=o["F_Source"].ToString(),
                            F_SourcePercentage= Convert.ToDecimal(o["F_SourcePercentage"])
                        };
            //促销员当前场次的票价销售记录
            var qDataItem = from o in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + UserPrjInfo_PrjPlayId + " and F_Source='" + F_UserNameColumn.Replace("'", "''") + "'").AsEnumerable()
                        select new
                        {
                            // Projects this saler's Tb_OrderItem rows for the current play into
                            // typed values. The Select filter quotes the user name with single
                            // quotes doubled, so a name containing an apostrophe still forms a
                            // valid filter. The projection is deferred and re-runs on every
                            // enumeration below.
                            F_PriceId = Convert.ToInt64(o["F_PriceId"]),
                            F_NetPrice = Convert.ToDecimal(o["F_NetPrice"]),
                            F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                            F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                            F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                            F_Count = Convert.ToInt64(o["F_Count"]),
                            F_Source= o["F_Source"].ToString(),
                            F_SourcePercentage= Convert.ToDecimal(o["F_SourcePercentage"])
                        };
            //当前场次的所有价格等级ID
            var qPriceId = from p in qDataItem
                           select new { F_PriceId = p.F_PriceId };
            // Distinct compares anonymous objects by value, so each sold price grade id appears
            // once, whatever the number of order items.
            qPriceId = qPriceId.Distinct();
            //当前场次的所有销售政策ID
            var qPolicyId = from p in qDataItem
                            select new { F_PolicyId = p.F_SalePolicyId };
            // Distinct sales policy ids that this saler actually sold for the play.
            qPolicyId = qPolicyId.Distinct();

            // Clone copies only the schema. dtPriceOrder starts empty and receives the play's
            // price rows that were actually sold.
            DataTable dtPriceOrder = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            if (drsPlayPrices.Length > 0)
            {
                foreach (DataRow drPrice in drsPlayPrices)
                {
                    // Keeps a price row only when its F_PriceGradeId appears among the sold
                    // F_PriceId values. Rows are visited in F_OrderId order, so the columns keep
                    // that order. For example, if grades 1, 2 and 3 exist and only 1 and 3 sold,
                    // only two columns are produced.
                    if (qPriceId.ToList().FindIndex(m => m.F_PriceId == Convert.ToInt64(drPrice["F_PriceGradeId"])) > -1)
                    {
                        dtPriceOrder.ImportRow(drPrice);
                    }
                }
            }
            // These filtered rows define the columns of every count, amount and percentage line,
            // so all nested tables line up with the header.
            DataRow[] drsPriceOrder = dtPriceOrder.Select();
            // Empty copy of the policy schema; it collects the play's policies that have sales.
            DataTable dtPlayPolicy = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            if (drsPolicyPlay.Length > 0)
            {
                foreach (DataRow drPolicy in drsPolicyPlay)
                {
                    // A play policy is matched on F_CodeId against the order items'
                    // F_SalePolicyId. Policies without sales for this saler are dropped.
                    if (qPolicyId.ToList().FindIndex(m => m.F_PolicyId == Convert.ToInt64(drPolicy["F_CodeId"])) > -1)
                    {
                        dtPlayPolicy.ImportRow(drPolicy);
                    }
                }
            }
            // Policies with sales, in F_CodeId order. Sale-type blocks and policy rows are derived
            // from them.
            DataRow[] drsPloicyOrder = dtPlayPolicy.Select();
            //始终显示的行
            tableDetail.Rows.Clear();
            //标题行
            tableDetail.Rows.Add(xrTableRowTitle);
            // tr0 carries the grade names or images and tr1 the prices, one cell per sold grade.
            XRTableRow tr0 = new XRTableRow();
            XRTableRow tr1 = new XRTableRow();
            //清空
            tablePriceTitle.Rows.Clear();
            // The header table is sized to the cell it sits in. The per-grade width below is
            // derived from it, so all nested rows share the same grid.
            tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            // Equal split across sold grades; for example 1748.703 divided by 3 grades gives about
            // 582.9 per column.
            float priceCellWidth = this.tablePriceTitle.WidthF / drsPriceOrder.Length;
            //票价等级标题行
            foreach (DataRow drprice in drsPriceOrder)
            {
                XRTableCell priceNameCell = new XRTableCell();
                string priceName = string.Empty;
                // The header text falls back from F_Name to F_Desc. An empty result means the
                // grade is shown as an image instead.
                if (drprice.IsNull("F_Name") || drprice["F_Name"].ToString() == "")
                {
                    priceName = drprice["F_Desc"].ToString();
                }
                else
                {
                    priceName = drprice["F_Name"].ToString();
                }
                if (priceName.Length > 0)
                {
                    priceNameCell.Text = priceName;
                }
                else
                {
                    XRPictureBox picPrice = new XRPictureBox();
                    // A PNG named after the grade id in the img folder under the application start
                    // path takes precedence over a generated image.
                    string imagePath = Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    // A 1×1 bitmap is the initial value; either branch below replaces it.
                    Bitmap bmpPrice = new Bitmap(1, 1);
                    if (File.Exists(imagePath))
                    {
                        bmpPrice = new Bitmap(imagePath);
                    }
                    else
                    {
                        // The grade id is converted to a byte to match F_CodeId. The name and mark
                        // of the matching code entry feed the image helper.
                        var priceLayer = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                        bmpPrice = PriceGradeImage.GetPriceGradeImageBig(priceLayer.F_Name, priceLayer.F_CodeMark);
                    }
                    picPrice.Image = bmpPrice;
                    picPrice.Borders = BorderSide.None;
                    picPrice.BorderWidth = 0;
                    picPrice.BorderColor = Color.Transparent;
                    priceNameCell.Controls.Add(picPrice);
                }
                priceNameCell.TextAlignment = TextAlignment.MiddleCenter;
                // Name and price cells use the same width, so the two header rows stay aligned
                // column by column.
                priceNameCell.WidthF = priceCellWidth;
                tr0.Cells.Add(priceNameCell);
                XRTableCell priceCell = new XRTableCell();
                // Convert.ToInt64 rounds the price to a whole number for display, so no decimals
                // appear in the header.
                priceCell.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                priceCell.TextAlignment = TextAlignment.MiddleCenter;
                priceCell.WidthF = priceCellWidth;
                tr1.Cells.Add(priceCell);
            }
            // These rows replace the designer rows removed by the earlier Clear, so each detail
            // row shows only its own grades.
            tablePriceTitle.Rows.Add(tr0);
            tablePriceTitle.Rows.Add(tr1);
            // Totals per price grade across all policies and sale types. They fill the price
            // columns of the grand-total row.
            var qPrice = from p in qDataItem
                         group p by new
                         {
                             p.F_PriceId
                         }
                into groupedTable
                         select new
                         {
                             groupedTable.Key.F_PriceId,
                             F_Count = groupedTable.Sum(m => m.F_Count),
                             F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                             F_SourcePercentage= groupedTable.Sum(m => m.F_SourcePercentage),
                         };
            // Every item already belongs to the current play, so this yields at most one group,
            // which supplies the grand-total column.
            var qPlay = from p in qDataItem
                        group p by new
                        {
                            p.F_PrjPlayId
                        }
                into groupedTable
                        select new
                        {
                            groupedTable.Key.F_PrjPlayId,
                            F_Count = groupedTable.Sum(m => m.F_Count),
                            F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                            F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),

                        };
            // Totals per sale type and price grade. They fill the price columns of each sale
            // type's subtotal row.
            var qPSTPriceType = from p in qDataItem
                        group p by new
                        {
                            p.F_SaleTypeId,
                            p.F_PriceId, 
                        }
                into groupedTable
                        select new
                        {
                            groupedTable.Key.F_SaleTypeId,
                            groupedTable.Key.F_PriceId,
                            F_Count = groupedTable.Sum(m => m.F_Count),
                            F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                            F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                        };
            // Totals per sale type. They fill the last column of each subtotal row.
            var qPriceType = from p in qDataItem
                            group p by new
                            {
                                p.F_SaleTypeId,
                            }
                into groupedTable
                            select new
                            {
                                groupedTable.Key.F_SaleTypeId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                            };
            // Groups the sold policies by sale type, so each type gets one block in the detail
            // table, in the order the types first occur in the F_CodeId-sorted policies.
            var qSaleType = from o in drsPloicyOrder.AsEnumerable()
                            group o by new
                            {
                                F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"])
                            }
               into groupedTable
                            select new
                            {
                                groupedTable.Key.F_SaleTypeId,
                                GroupCount = groupedTable.Count()
                            };
            // Each sale type adds one outer row: a type-name cell, then a cell holding a nested
            // table of its policy rows plus a subtotal row.
            foreach (var st in qSaleType)
            {
                XRTableRow tr2 = new XRTableRow();
                XRTableCell bigpolicyCell = new XRTableCell();
                // Matches the width of the designer's first title column, so the block lines up
                // with the 销售大类 header.
                bigpolicyCell.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                // Looks up the sale type's display name. When no code matches, the cell keeps no
                // text.
                var OrderSaleType = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(st.F_SaleTypeId));
                if (OrderSaleType!=null)
                {
                    bigpolicyCell.Text = OrderSaleType.F_Name;
                    bigpolicyCell.TextAlignment = TextAlignment.MiddleCenter;
                }
                tr2.Cells.Add(bigpolicyCell);
                XRTableCell curCell = new XRTableCell();
                curCell.TextAlignment = TextAlignment.MiddleCenter;
                // The content cell takes the rest of the table width, so the row spans exactly the
                // table.
                curCell.WidthF = this.tableDetail.WidthF - bigpolicyCell.WidthF;
                tr2.Cells.Add(curCell);
                tableDetail.Rows.Add(tr2);
                // The current type's policies, ordered by F_CodeId, each with its display name.
                var qPolicy = from o in drsPloicyOrder.AsEnumerable()
                              where Convert.ToByte(o["F_SaleTypeId"]) == Convert.ToByte(st.F_SaleTypeId)
                              orderby o["F_CodeId"]
                              select new
                              {
                                  F_CodeId = Convert.ToInt64(o["F_CodeId"]),
                                  F_Name = o["F_Name"].ToString()
                              };
                // Inner table inside curCell. It reuses the price-header borders, so the lines
                // match the header.
                XRTable tabSelPolicy = new XRTable();
                tabSelPolicy.Borders = this.tablePriceTitle.Borders;
                curCell.Controls.Add(tabSelPolicy);
                // Totals per policy and price grade over all of the saler's items. It does not
                // depend on the current sale type, because the lookups filter by policy id.
                var qPriceType2 = from p in qDataItem
                                 group p by new
                                 {
                                     p.F_SalePolicyId,
                                     p.F_PriceId,
                                 }
                into groupedTable
                                 select new
                                 {
                                     groupedTable.Key.F_SalePolicyId,
                                     groupedTable.Key.F_PriceId,
                                     F_Count = groupedTable.Sum(m => m.F_Count),
                                     F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                     F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                                 };
                // Per-policy totals across all grades. They fill the last column of each policy
                // row.
                var qPolicyType2 = from p in qDataItem
                                  group p by new
                                  {
                                      p.F_SalePolicyId,
                                  }
                into groupedTable
                                  select new
                                  {
                                      groupedTable.Key.F_SalePolicyId,
                                      F_Count = groupedTable.Sum(m => m.F_Count),
                                      F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                      F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                                  };
                // Each policy becomes a row: a name cell under 销售政策, then a three-line table of
                // counts, amounts and F_SourcePercentage sums.
                foreach (var policy in qPolicy)
                {
                    XRTableRow tr3 = new XRTableRow();
                    XRTableCell sellAll1 = new XRTableCell();
                    sellAll1.Text = policy.F_Name.ToString();
                    sellAll1.TextAlignment = TextAlignment.MiddleCenter;
                    sellAll1.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    XRTableCell sellAll2 = new XRTableCell();
                    sellAll2.TextAlignment = TextAlignment.MiddleCenter;
                    // The policy's data cell takes the space left in curCell after the policy-name
                    // column.
                    sellAll2.WidthF = curCell.WidthF - sellAll1.WidthF;
                    tr3.Cells.Add(sellAll1);
                    tr3.Cells.Add(sellAll2);
                    tabSelPolicy.Rows.Add(tr3);
                    //价格等级标题行设置
                    XRTable tblSellLine = new XRTable();
                    tblSellLine.Borders = this.tablePriceTitle.Borders;
                    sellAll2.Controls.Add(tblSellLine);
                    XRTableRow tr4 = new XRTableRow();
                    // Each line is 60 units high, which is 6 mm in this report's
                    // tenths-of-millimetre unit.
                    tr4.HeightF = 60;
                    XRTableRow tr5 = new XRTableRow();
                    tr5.HeightF = 60;
                    XRTableRow tr6 = new XRTableRow();
                    tr6.HeightF = 60;
                    // The caption cells take the width of the 票价等级(元) title column, so they sit
                    // under that header.
                    XRTableCell tc1 = new XRTableCell();
                    tc1.Text = "数量";
                    tc1.TextAlignment = TextAlignment.MiddleCenter;
                    tc1.WidthF = this.xrTableCellTitlePrice.WidthF;
                    XRTableCell tc2 = new XRTableCell();
                    tc2.Text = "销售金额";
                    tc2.TextAlignment = TextAlignment.MiddleCenter;
                    tc2.WidthF = this.xrTableCellTitlePrice.WidthF;
                    XRTableCell tc3 = new XRTableCell();
                    tc3.Text = "促销费用";
                    tc3.TextAlignment = TextAlignment.MiddleCenter;
                    tc3.WidthF = this.xrTableCellTitlePrice.WidthF;
                    tr4.Cells.Add(tc1);
                    tr5.Cells.Add(tc2);
                    tr6.Cells.Add(tc3);
                    //当前场次的票价
                    foreach (var drprice in drsPriceOrder)
                    {
                        // Each policy and grade key occurs at most once in the grouping, so
                        // SingleOrDefault finds one match or null. Null means the policy sold
                        // nothing at that grade, and zero is printed.
                        var qPrice2 = qPriceType2.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId
                            && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                        XRTableCell tc12 = new XRTableCell();
                        if (qPrice2 == null)
                        {
                            tc12.Text = "0";
                        }
                        else
                        {
                            tc12.Text = qPrice2.F_Count.ToString();
                        }
                        tc12.TextAlignment = TextAlignment.MiddleRight;
                        // Same width as the header grade cells, so each value sits under its
                        // grade.
                        tc12.WidthF = this.tablePriceTitle.WidthF / drsPriceOrder.Length;
                        tr4.Cells.Add(tc12);
                        XRTableCell tc22 = new XRTableCell();
                        if (qPrice2 == null)
                        {
                            tc22.Text = "0.00";
                        }
                        else
                        {
                            tc22.Text = qPrice2.F_NetPrice.ToString("###,###0.00");
                        }
                        tc22.TextAlignment = TextAlignment.MiddleRight;
                        tc22.WidthF = this.tablePriceTitle.WidthF / drsPriceOrder.Length;
                        tr5.Cells.Add(tc22);
                        XRTableCell tc32 = new XRTableCell();
                        if (qPrice2 == null)
                        {
                            tc32.Text = "0.00";
                        }
                        else
                        {
                            tc32.Text = qPrice2.F_SourcePercentage.ToString("###,###0.00");
                        }
                        tc32.TextAlignment = TextAlignment.MiddleRight;
                        tc32.WidthF = this.tablePriceTitle.WidthF / drsPriceOrder.Length;
                        tr6.Cells.Add(tc32);
                    }
                    // Null means the policy has no items; the total column then shows zeros.
                    var qPolicy2 = qPolicyType2.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                    XRTableCell tc13 = new XRTableCell();
                    if (qPolicy2 == null)
                    {
                        tc13.Text = "0";
                    }
                    else
                    {
                        tc13.Text = qPolicy2.F_Count.ToString();
                    }
                    tc13.TextAlignment = TextAlignment.MiddleRight;
                    // The total column matches the 合计 title column width.
                    tc13.WidthF = this.xrTableCellTitleTotal.WidthF;
                    tr4.Cells.Add(tc13);
                    XRTableCell tc23 = new XRTableCell();
                    if (qPolicy2 == null)
                    {
                        tc23.Text = "0.00";
                    }
                    else
                    {
                        tc23.Text = qPolicy2.F_NetPrice.ToString("###,###0.00");
                    }
                    tc23.TextAlignment = TextAlignment.MiddleRight;
                    tc23.WidthF = this.xrTableCellTitleTotal.WidthF;
                    tr5.Cells.Add(tc23);
                    XRTableCell tc33 = new XRTableCell();
                    if (qPolicy2 == null)
                    {
                        tc33.Text = "0.00";
                    }
                    else
                    {
                        tc33.Text = qPolicy2.F_SourcePercentage.ToString("###,###0.00");
                    }
                    tc33.TextAlignment = TextAlignment.MiddleRight;
                    tc33.WidthF = this.xrTableCellTitleTotal.WidthF;
                    tr6.Cells.Add(tc33);
                    tblSellLine.Rows.Add(tr4);
                    tblSellLine.Rows.Add(tr5);
                    tblSellLine.Rows.Add(tr6);
                    // Set after the rows are added, so the nested grid fills the data cell width
                    // next to the policy name.
                    tblSellLine.WidthF = curCell.WidthF - this.xrTableCellTitlePolicy.WidthF;
                }
                // Subtotal row for the current sale type, built with the same three-line layout as
                // a policy row.
                XRTableRow tr7 = new XRTableRow();
                XRTableCell tc4 = new XRTableCell();
                tc4.Text = "小计";
                tc4.TextAlignment = TextAlignment.MiddleCenter;
                tc4.WidthF = this.xrTableCellTitlePolicy.WidthF;
                XRTableCell tc5 = new XRTableCell();
                tc5.TextAlignment = TextAlignment.MiddleCenter;
                tc5.WidthF = curCell.WidthF - this.xrTableCellTitlePolicy.WidthF;
                tr7.Cells.Add(tc4);
                tr7.Cells.Add(tc5);
                tabSelPolicy.Rows.Add(tr7);
                //场次价格等级标题行设置
                XRTable tblSellLine2 = new XRTable();
                tblSellLine2.Borders = this.tablePriceTitle.Borders;
                // Copies the header table's style-priority flag along with its borders, so the
                // subtotal grid draws the same edges.
                tblSellLine2.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
                tc5.Controls.Add(tblSellLine2);
                XRTableRow tr8 = new XRTableRow();
                tr8.HeightF = 60;
                XRTableRow tr9 = new XRTableRow();
                tr9.HeightF = 60;
                XRTableRow tr10 = new XRTableRow();
                tr10.HeightF = 60;
                XRTableCell tc6 = new XRTableCell();
                tc6.Text = "数量";
                tc6.TextAlignment = TextAlignment.MiddleCenter;
                tc6.WidthF = this.xrTableCellTitlePrice.WidthF;
                XRTableCell tc7 = new XRTableCell();
                tc7.Text = "销售金额";
                tc7.TextAlignment = TextAlignment.MiddleCenter;
                tc7.WidthF = this.xrTableCellTitlePrice.WidthF;
                XRTableCell tc8 = new XRTableCell();
                tc8.Text = "促销费用";
                tc8.TextAlignment = TextAlignment.MiddleCenter;
                tc8.WidthF = this.xrTableCellTitlePrice.WidthF;
                tr8.Cells.Add(tc6);
                tr9.Cells.Add(tc7);
                tr10.Cells.Add(tc8);
                foreach (var drprice in drsPriceOrder)
                {
                    // Looks up the totals for this sale type and grade; a missing group prints
                    // zeros.
                    var qPrice2 = qPSTPriceType.SingleOrDefault(m =>m.F_SaleTypeId==st.F_SaleTypeId
                        && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    XRTableCell tc12 = new XRTableCell();
                    if (qPrice2 == null)
                    {
                        tc12.Text = "0";
                    }
                    else
                    {
                        tc12.Text = qPrice2.F_Count.ToString();
                    }
                    tc12.TextAlignment = TextAlignment.MiddleRight;
                    tc12.WidthF = this.tablePriceTitle.WidthF / drsPriceOrder.Length;
                    tr8.Cells.Add(tc12);
                    XRTableCell tc22 = new XRTableCell();
                    if (qPrice2 == null)
                    {
                        tc22.Text = "0.00";
                    }
                    else
                    {
                        tc22.Text = qPrice2.F_NetPrice.ToString("###,###0.00");
                    }
                    tc22.TextAlignment = TextAlignment.MiddleRight;
                    tc22.WidthF = this.tablePriceTitle.WidthF / drsPriceOrder.Length;
                    tr9.Cells.Add(tc22);
                    XRTableCell tc32 = new XRTableCell();
                    if (qPrice2 == null)
                    {
                        tc32.Text = "0.00";
                    }
                    else
                    {
                        tc32.Text = qPrice2.F_SourcePercentage.ToString("###,###0.00");
                    }
                    tc32.TextAlignment = TextAlignment.MiddleRight;
                    tc32.WidthF = this.tablePriceTitle.WidthF / drsPriceOrder.Length;
                    tr10.Cells.Add(tc32);
                }
                // Sale-type total across all grades for the last column; null prints zeros.
                var qPrice3 = qPriceType.SingleOrDefault(m => m.F_SaleTypeId == st.F_SaleTypeId);
                XRTableCell tc14 = new XRTableCell();
                if (qPrice3 == null)
                {
                    tc14.Text = "0";
                }
                else
                {
                    tc14.Text = qPrice3.F_Count.ToString();
                }
                tc14.TextAlignment = TextAlignment.MiddleRight;
                tc14.WidthF = this.xrTableCellTitleTotal.WidthF;
                tr8.Cells.Add(tc14);
                XRTableCell tc24 = new XRTableCell();
                if (qPrice3 == null)
                {
                    tc24.Text = "0.00";
                }
                else
                {
                    tc24.Text = qPrice3.F_NetPrice.ToString("###,###0.00");
                }
                tc24.TextAlignment = TextAlignment.MiddleRight;
                tc24.WidthF = this.xrTableCellTitleTotal.WidthF;
                tr9.Cells.Add(tc24);
                XRTableCell tc34 = new XRTableCell();
                if (qPrice3 == null)
                {
                    tc34.Text = "0.00";
                }
                else
                {
                    tc34.Text = qPrice3.F_SourcePercentage.ToString("###,###0.00");
                }
                tc34.TextAlignment = TextAlignment.MiddleRight;
                tc34.WidthF = this.xrTableCellTitleTotal.WidthF;
                tr10.Cells.Add(tc34);
                tblSellLine2.Rows.Add(tr8);
                tblSellLine2.Rows.Add(tr9);
                tblSellLine2.Rows.Add(tr10);
                tblSellLine2.WidthF = curCell.WidthF - this.xrTableCellTitlePolicy.WidthF;
                // The inner policy table fills curCell, after all its rows exist.
                tabSelPolicy.WidthF = curCell.WidthF;
            }
            // The grand-total row spans the sale-type and policy columns with one 合计 cell, then a
            // three-line grid like the subtotals.
            XRTableRow tr11 = new XRTableRow();
            XRTableCell tc9 = new XRTableCell();
            tc9.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            tc9.Text = "合计";
            tc9.TextAlignment = TextAlignment.MiddleCenter;
            tr11.Cells.Add(tc9);
            XRTableCell tc10 = new XRTableCell();
            // The value cell takes the rest of the outer table width.
            tc10.WidthF = this.tableDetail.WidthF - tc9.WidthF;
            tr11.Cells.Add(tc10);
            tableDetail.Rows.Add(tr11);
            //合计行
            XRTable tblSumLine = new XRTable();
            // Uses the same border settings as the header, so the total grid lines match the rest
            // of the table.
            tblSumLine.Borders = this.tablePriceTitle.Borders;
            tblSumLine.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            tc10.Controls.Add(tblSumLine);
            XRTableRow tr12 = new XRTableRow();
            tr12.HeightF = 60;
            XRTableRow tr13 = new XRTableRow();
            tr13.HeightF = 60;
            XRTableRow tr14 = new XRTableRow();
            tr14.HeightF = 60;
            XRTableCell tc11 = new XRTableCell();
            tc11.Text = "数量";
            tc11.TextAlignment = TextAlignment.MiddleCenter;
            tc11.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell tc12_1 = new XRTableCell();
            tc12_1.Text = "销售金额";
            tc12_1.TextAlignment = TextAlignment.MiddleCenter;
            tc12_1.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell tc13_1 = new XRTableCell();
            tc13_1.Text = "促销费用";
            tc13_1.TextAlignment = TextAlignment.MiddleCenter;
            tc13_1.WidthF = this.xrTableCellTitlePrice.WidthF;
            tr12.Cells.Add(tc11);
            tr13.Cells.Add(tc12_1);
            tr14.Cells.Add(tc13_1);
            foreach (var drprice in drsPriceOrder)
            {
                // Grade totals across every policy of this saler and play; a grade with no group
                // prints zeros.
                var qPrice2 = qPrice.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                XRTableCell tc12 = new XRTableCell();
                if (qPrice2 == null)
                {
                    tc12.Text = "0";
                }
                else
                {
                    tc12.Text = qPrice2.F_Count.ToString();
                }
                tc12.TextAlignment = TextAlignment.MiddleRight;
                tc12.WidthF = this.tablePriceTitle.WidthF / drsPriceOrder.Length;
                tr12.Cells.Add(tc12);
                XRTableCell tc22 = new XRTableCell();
                if (qPrice2 == null)
                {
                    tc22.Text = "0.00";
                }
                else
                {
                    tc22.Text = qPrice2.F_NetPrice.ToString("###,###0.00");
                }
                tc22.TextAlignment = TextAlignment.MiddleRight;
                tc22.WidthF = this.tablePriceTitle.WidthF / drsPriceOrder.Length;
                tr13.Cells.Add(tc22);
                XRTableCell tc32 = new XRTableCell();
                if (qPrice2 == null)
                {
                    tc32.Text = "0.00";
                }
                else
                {
                    tc32.Text = qPrice2.F_SourcePercentage.ToString("###,###0.00");
                }
                tc32.TextAlignment = TextAlignment.MiddleRight;
                tc32.WidthF = this.tablePriceTitle.WidthF / drsPriceOrder.Length;
                tr14.Cells.Add(tc32);
            }
            // qPlay has at most one group, keyed by this play id. Null occurs only when the saler
            // has no items, and then zeros are shown.
            var qPlay2 = qPlay.SingleOrDefault(m => m.F_PrjPlayId == UserPrjInfo_PrjPlayId);
            XRTableCell tc13_2 = new XRTableCell();
            if (qPlay2 == null)
            {
                tc13_2.Text = "0";
            }
            else
            {
                tc13_2.Text = qPlay2.F_Count.ToString();
            }
            tc13_2.TextAlignment = TextAlignment.MiddleRight;
            tc13_2.WidthF = this.xrTableCellTitleTotal.WidthF;
            tr12.Cells.Add(tc13_2);
            XRTableCell tc23_2 = new XRTableCell();
            if (qPlay2 == null)
            {
                tc23_2.Text = "0.00";
            }
            else
            {
                tc23_2.Text = qPlay2.F_NetPrice.ToString("###,###0.00");
            }
            tc23_2.TextAlignment = TextAlignment.MiddleRight;
            tc23_2.WidthF = this.xrTableCellTitleTotal.WidthF;
            tr13.Cells.Add(tc23_2);
            XRTableCell tc33_2 = new XRTableCell();
            if (qPlay2 == null)
            {
                tc33_2.Text = "0.00";
            }
            else
            {
                tc33_2.Text = qPlay2.F_SourcePercentage.ToString("###,###0.00");
            }
            tc33_2.TextAlignment = TextAlignment.MiddleRight;
            tc33_2.WidthF = this.xrTableCellTitleTotal.WidthF;
            tr14.Cells.Add(tc33_2);
            tblSumLine.Rows.Add(tr12);
            tblSumLine.Rows.Add(tr13);
            tblSumLine.Rows.Add(tr14);
            // The total grid is stretched to its host cell once all three lines are complete.
            tblSumLine.WidthF = tc10.WidthF;

        }
    }
}
