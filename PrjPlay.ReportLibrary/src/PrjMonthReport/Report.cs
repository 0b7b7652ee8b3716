/*
 * Builds a landscape A4 sales report with XtraReports from a dsPrjMonthReport dataset, printing
 * one detail block per row of its OrganPrjPlay table. For each row, Detail_BeforePrint rebuilds
 * tableDetail from the order, order-item, price and policy tables. The result is one block per
 * sale date, split by price grade and then by sale policy, followed by a day subtotal and a
 * session total. Report_BeforePrint fills the header date range, the operator name and the
 * page-footer grand totals. Callers must set DsReport, EditUser, StartDate and EndDate before
 * BindingData and printing, because both handlers read those fields without null checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PrjPlay.Model;
using PrjPlay.Utils;
using Ticket.Model;
using Venue.Model;

namespace PrjPlay.ReportLibrary.PrjMonthReport
{
    /// <summary>
    /// Report 的摘要说明。
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds labels bound to OrganPrjPlay columns plus tableDetail, whose rows are thrown away
        /// and rebuilt for every record the band prints.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Its text can be replaced at run time through the ReportTitle setter.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Bound to OrganPrjPlay.F_PerformDate with a Chinese date pattern; Detail_BeforePrint
        /// hides it, together with its caption label, when the session row has F_IsNoSeat set.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDateName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        /// <summary>
        /// Text is set in Report_BeforePrint from startDate and endDate.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblReportDate;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        /// <summary>
        /// Page-footer grand total of F_NetPrice over the whole Tb_OrderItem table, set once in
        /// Report_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblTotalMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        /// <summary>
        /// Page-footer grand total of F_Count over the whole Tb_OrderItem table.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblTotalCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        /// <summary>
        /// Shows the F_CName of editUser; the designer text is replaced before printing.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        /// <summary>
        /// At design time this table holds only the header row; every other row is generated per
        /// record in Detail_BeforePrint.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        /// <summary>
        /// The only design-time row, re-added first after each clear. Its cell widths are the
        /// template that every generated cell copies. With weights 0.3415, 0.8782 and five of about
        /// 0.4391 across 2800 units, the columns come to about 280, 720 and 360 each.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSaleDate;
        /// <summary>
        /// Its weight is about twice that of the count and money columns. Generated rows split its
        /// width in two halves: one for policy names and one for the price text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleDiscountMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleCloseMoney;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSaleMoney;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Report_BeforePrint reads F_CName from this without a null check, so EditUser must be set
        /// before printing.
        /// </summary>
        private Tb_SysUser editUser = null;
        //统计起迄时间
        private DateTime startDate;
        /// <summary>
        /// Report_BeforePrint compares this with startDate against a fixed sentinel pair to decide
        /// whether the range is shown as unlimited.
        /// </summary>
        private DateTime endDate;
        /// <summary>
        /// The dataset the handlers query by table name: OrganPrjPlay, Tb_PrjPlay, Tb_PrjPlayPrice,
        /// Tb_PrjPlaySalePolicy, Tb_PrjPlaySalePolicyItem, Tb_Order and Tb_OrderItem. BindingData
        /// makes it the report's data source.
        /// </summary>
        private dsPrjMonthReport dsReport = null;
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Designer-time dataset assigned as DataSource in InitializeComponent; BindingData
        /// replaces it with dsReport.
        /// </summary>
        private dsPrjMonthReport dsPrjMonthReport1;
        /// <summary>
        /// Header cell for the promotion cost column; its width sizes the generated
        /// source-percentage cells and subtables.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSourcePercentage;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on an explicit dispose, then lets the base report
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Lays out the bands in tenths of a millimetre at 254 dpi, where 254 units equal one inch.
        /// It binds the report to the OrganPrjPlay member of dsPrjMonthReport1, so the Detail band
        /// repeats once per session row. It also hooks Report_BeforePrint and Detail_BeforePrint.
        /// ReportFooter is hidden and the totals are placed in PageFooter instead.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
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
            this.dsPrjMonthReport1 = new dsPrjMonthReport();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjMonthReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblF_PerformDate,
            this.xrLabel12,
            this.lblF_PerformDateName,
            this.xrLabel10,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.tableDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 443.5474F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PerformDate", "{0:yyyy'年'M'月'd'日' H:mm}")});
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
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 178.5F);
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
            this.xrTableRowTitle.Weight = 1.889763779527559D;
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
            this.xrTableCellTitleSaleDate.Text = "销售日期";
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
            this.xrTableCellTitlePrice.Weight = 0.8782122799697513D;
            // 
            // xrTableCellTitleCount
            // 
            this.xrTableCellTitleCount.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleCount.Dpi = 254F;
            this.xrTableCellTitleCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleCount.Name = "xrTableCellTitleCount";
            this.xrTableCellTitleCount.StylePriority.UseBackColor = false;
            this.xrTableCellTitleCount.StylePriority.UseFont = false;
            this.xrTableCellTitleCount.Text = "张数";
            this.xrTableCellTitleCount.Weight = 0.4391061396386779D;
            // 
            // xrTableCellTitleSaleMoney
            // 
            this.xrTableCellTitleSaleMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleSaleMoney.Dpi = 254F;
            this.xrTableCellTitleSaleMoney.Name = "xrTableCellTitleSaleMoney";
            this.xrTableCellTitleSaleMoney.StylePriority.UseBackColor = false;
            this.xrTableCellTitleSaleMoney.Text = "票面金额";
            this.xrTableCellTitleSaleMoney.Weight = 0.4391061384800491D;
            // 
            // xrTableCellTitleDiscountMoney
            // 
            this.xrTableCellTitleDiscountMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleDiscountMoney.Dpi = 254F;
            this.xrTableCellTitleDiscountMoney.Name = "xrTableCellTitleDiscountMoney";
            this.xrTableCellTitleDiscountMoney.StylePriority.UseBackColor = false;
            this.xrTableCellTitleDiscountMoney.Text = "折扣";
            this.xrTableCellTitleDiscountMoney.Weight = 0.4391061412002749D;
            // 
            // xrTableCellSourcePercentage
            // 
            this.xrTableCellSourcePercentage.Dpi = 254F;
            this.xrTableCellSourcePercentage.Name = "xrTableCellSourcePercentage";
            this.xrTableCellSourcePercentage.Text = "促销费用";
            this.xrTableCellSourcePercentage.Weight = 0.43910614120027497D;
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
            this.xrTableCellTitleCloseMoney.Weight = 0.4391061696683472D;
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
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2775F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "项目场次月报表";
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
            this.ReportFooter.HeightF = 71.4375F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.Visible = false;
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
            this.PageFooter.HeightF = 155.5625F;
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
            this.formattingRule1.DataSource = this.dsPrjMonthReport1;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // dsPrjMonthReport1
            // 
            this.dsPrjMonthReport1.DataSetName = "dsPrjMonthReport";
            this.dsPrjMonthReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.DataMember = "OrganPrjPlay";
            this.DataSource = this.dsPrjMonthReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(69, 74, 125, 125);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjMonthReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because the property setters write straight into
        /// controls such as xrlblReportTitle.
        /// </summary>
        public Report()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// Write-only; sets the title label text immediately instead of storing a value.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }
        /// <summary>
        /// Write-only; Report_BeforePrint formats it as the start of the statistics range.
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                this.startDate = value;
            }
        }
        public DateTime EndDate
        {
            set
            {
                this.endDate = value;
            }
        }

        /// <summary>
        /// The setter assigns only when the reference differs, so passing the same object again
        /// changes nothing.
        /// </summary>
        public Tb_SysUser EditUser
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
        /// Must be set before BindingData, which installs it as the data source, and before
        /// printing, because both BeforePrint handlers index its tables by name.
        /// </summary>
        public dsPrjMonthReport DsReport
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
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }
        #endregion
        #region 属性
        private void InitData()
        { }
        #endregion
        /// <summary>
        /// 绑定数据源。通过设计器将报表于数据源绑定。
        /// </summary>
        public void BindingData()
        {
            // Swaps the designer dataset for dsReport. DataMember stays OrganPrjPlay, so
            // dsReport's OrganPrjPlay rows drive the Detail band. The call then asks the report to
            // fill its data source.
            this.DataSource = dsReport;
            this.FillDataSource();
        }
        /// <summary>
        /// Runs once before the document is generated, so the labels it sets hold the same values
        /// on every page.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // When both bounds equal the sentinel pair parsed here, the range is treated as
            // unrestricted and shown as "无限制" instead of as dates.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Both bounds use the yyyy-MM-dd HH:mm:ss pattern, joined by two full-width
                // tildes.
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            lblEditUser.Text = editUser.F_CName;
            // The filter "1=1" matches every row, so the sum covers all sessions in Tb_OrderItem,
            // not only the current one. Compute returns DBNull when there is nothing to sum, which
            // is shown as "0".
            object tCount = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!tCount.Equals(DBNull.Value))
                lblTotalCount.Text = tCount.ToString();
            else
                lblTotalCount.Text = "0";
            object tTotal = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            // Same DBNull rule as the count. The ###,###0.00 pattern groups thousands and keeps
            // two decimals, so 1234567.5 prints as 1,234,567.50.
            if (!tTotal.Equals(DBNull.Value))
                lblTotalMoney.Text = Convert.ToDecimal(tTotal).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";
        }

        /// <summary>
        /// Fires for each OrganPrjPlay record before its Detail band prints. It rebuilds
        /// tableDetail for that session only, using the session id as the filter on every table.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // Reads the session id of the record being printed; the column name comes from the
            // typed dataset, so it follows any rename of that column.
            long fPrjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            // Indexing [0] below requires at least one Tb_PrjPlay row with this id; an empty
            // result throws IndexOutOfRangeException.
            DataRow[] prjPlayRow = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + fPrjPlayId);
            
            
            // Sessions flagged as no-seat hide the perform-date label and its caption; all other
            // sessions show them again, since the same controls are reused for every record.
            bool IsNoSeat = Convert.ToBoolean(prjPlayRow[0]["F_IsNoSeat"]);
            if (IsNoSeat == true)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
                
            }
            else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }
            // Price grades of this session, ordered by grade id; priceItemList projects them for
            // price and description lookups.
            DataRow[] priceRows = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + fPrjPlayId, "F_PriceGradeId Asc");
            DataRow[] policyRows = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + fPrjPlayId, "F_CodeId");
            //添加动态表格
            //添加表头
            tableDetail.Rows.Clear();
            // Rows generated for the previous record are cleared first and the header row is put
            // back. Without the clear, rows would pile up across records.
            tableDetail.Rows.Add(this.xrTableRowTitle);
            //取数据源
            DataRow[] saleOrderRows = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + fPrjPlayId);
            // CopyToDataTable throws on an empty row array, so a session with no orders uses an
            // empty clone with the same schema. The loop below then runs zero times.
            DataTable saleOrderTable = saleOrderRows.Length > 0 ? saleOrderRows.CopyToDataTable() : dsReport.Tables["Tb_Order"].Clone();
            // ToTable(true, ...) keeps one row per distinct F_SaleDate value, giving one block per
            // sale date.
            var saledayList = DataTableExtensions.AsEnumerable(
                saleOrderTable.DefaultView.ToTable(true, "F_SaleDate"));
            var saleday = saledayList.Select(o => new
            {
                F_SaleDate = Convert.ToString(o["F_SaleDate"])
            });
            // The dates are compared as strings. Blocks come out in chronological order only when
            // the text form sorts that way, as a zero-padded year-month-day form does.
            saleday = saleday.OrderBy(m => m.F_SaleDate);
            // Order-level rows of this session, used only for the final total row. A DBNull
            // F_SourcePercentage becomes 0, but a DBNull in any other converted column makes
            // Convert throw InvalidCastException.
            var orderList = from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + fPrjPlayId)
                            select new
                            {
                                F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                                F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                                F_SaleDate = Convert.ToString(o["F_SaleDate"]),
                                F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                                F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                                F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                                F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                                F_SourcePercentage = o["F_SourcePercentage"] is DBNull?0:Convert.ToDecimal(o["F_SourcePercentage"])
                            };

            // Item-level rows of this session, with the same DBNull rule for F_SourcePercentage.
            // The query is deferred, so every ToList below runs the Select and the conversions
            // again.
            var orderItemList = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + fPrjPlayId)
                                select new
                                {
                                    F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                    F_SaleDate = Convert.ToString(oi["F_SaleDate"]),
                                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                    F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                    F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                    F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                    F_Count = Convert.ToInt64(oi["F_Count"]),
                                    F_SourcePercentage = oi["F_SourcePercentage"] is DBNull ? 0 : Convert.ToDecimal(oi["F_SourcePercentage"]),
                                };
            // Policy rows of this session; the loop looks up display names here by matching
            // F_CodeId to an item's F_SalePolicyId.
            var policyItemList = from pi in dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + fPrjPlayId)
                                 select new
                                 {
                                     F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                                     F_Name = Convert.ToString(pi["F_Name"]),
                                     F_Count = Convert.ToInt64(pi["F_Count"]),
                                     F_SaleTypeId = Convert.ToInt64(pi["F_SaleTypeId"]),
                                     F_StateId = Convert.ToInt64(pi["F_StateId"]),
                                     F_IsMix = Convert.ToInt64(pi["F_IsMix"]),
                                     F_FreeCount = Convert.ToInt64(pi["F_FreeCount"]),
                                     F_Discount = Convert.ToDecimal(pi["F_Discount"])
                                 };
            var policyItemPriceLayer = from pi in dsReport.Tables["Tb_PrjPlaySalePolicyItem"].Select("F_PrjPlayId=" + fPrjPlayId)
                                       select new
                                       {
                                           F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                                           F_PriceGradeId = Convert.ToInt64(pi["F_PriceGradeId"]),
                                           F_TotalMoney = Convert.ToDecimal(pi["F_TotalMoney"]),
                                       }; 
            // Price grades projected for lookup; F_Desc is trimmed so a description of only spaces
            // counts as empty.
            var priceItemList = from price in priceRows.AsEnumerable().OrderBy(price => price["F_PriceGradeId"])
                                select new
                                {
                                    F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                                    F_Price = Convert.ToDecimal(price["F_Price"]),
                                    F_Desc = price["F_Desc"].ToString().Trim()
                                };
            var dayPriceItem = from p in orderItemList
                               group p by new { p.F_PriceId } into groupedTable
                               select new
                               {
                                   groupedTable.Key.F_PriceId,
                                   F_Count = groupedTable.Sum(m => m.F_Count),
                                   F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                               };
            var dayOrderItem = from p in orderItemList
                               group p by new { p.F_PrjPlayId } into groupedTable
                               select new
                               {
                                   groupedTable.Key.F_PrjPlayId,
                                   F_Count = groupedTable.Sum(m => m.F_Count),
                                   F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                               };

            //遍历场价动态生成TableRow
            foreach (var saledate in saleday)
            {
                // Items sold on this date, matched by exact string equality with the distinct date
                // text.
                var dayOrderList = orderItemList.ToList().FindAll(m => m.F_SaleDate == saledate.F_SaleDate);

                #region 填充表格
                // Each date gets one outer row: a date cell plus a single cell spanning the other
                // six columns, which hosts a nested table.
                XRTableRow row = new XRTableRow();
                //添加的是第一列，时间列
                XRTableCell cellSaleDate = new XRTableCell();
                cellSaleDate.TextAlignment = TextAlignment.MiddleCenter;
                cellSaleDate.WidthF = this.xrTableCellTitleSaleDate.WidthF;
                cellSaleDate.Text = saledate.F_SaleDate;
                //添加的是第二列，价格列
                XRTableCell cellLayer = new XRTableCell();
                cellLayer.TextAlignment = TextAlignment.MiddleCenter;
                // Spans the rest of the header row, about 2800 - 280 = 2520 units.
                cellLayer.WidthF = (this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF);
                row.Cells.Add(cellSaleDate);
                row.Cells.Add(cellLayer);
                this.tableDetail.Rows.Add(row);

                // Widths are set again after the cells join the row and the row joins the table,
                // so the final widths match the header columns.
                cellSaleDate.WidthF = this.xrTableCellTitleSaleDate.WidthF;
                cellLayer.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;

                //价格+政策列表
                XRTable tableLayerRow = new XRTable();
                // The nested table is borderless, so only its inner cells draw the lines inside
                // the spanning cell.
                tableLayerRow.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;
                tableLayerRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
                cellLayer.Controls.Add(tableLayerRow);
                tableLayerRow.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;

                // Groups the day's items by price id, giving one nested row per price grade sold
                // that day.
                var dayPriceList = from p in dayOrderList
                                group p by new { p.F_PriceId } into groupedTable
                                select new
                                {
                                    groupedTable.Key.F_PriceId,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                    F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                };
                // Day accumulators, summed per policy in the loop below and shown in the day
                // subtotal row.
                decimal dayTotalMoney = 0;
                decimal dayNetMoney = 0;
                decimal daySourcePercentage = 0;
                long SumCount=0;
                foreach (var DayPrice in dayPriceList)
                {
                    // The item's F_PriceId is matched against F_PriceGradeId. If no grade matches,
                    // Find returns null and the first member access on mPrice throws.
                    var mPrice = priceItemList.ToList().Find(m => m.F_PriceGradeId == DayPrice.F_PriceId);
                    // Distinct sale policies among the day's items at this price. Each one becomes
                    // one line in every per-policy subtable, in the same order, so the lines align
                    // across columns.
                    var orderPolicyList = from p in dayOrderList.FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                          group p by new { F_CodeId = p.F_SalePolicyId } into groupedTable
                                          select new
                                          {
                                              groupedTable.Key.F_CodeId
                                          };
                    // Same filter as orderPolicyList, grouped by the same key, so every policy id
                    // listed there has a matching total here.
                    var policyPriceList = from p in dayOrderList.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                          group p by new { p.F_SalePolicyId } into groupedTable
                                          select new
                                          {
                                              groupedTable.Key.F_SalePolicyId,
                                              F_Count = groupedTable.Sum(m => m.F_Count),
                                              F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                              F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                          };
                    // The nested row has seven cells in header order: policy names, price text,
                    // counts, face amount, discount, promotion cost and actual amount. The face
                    // amount cell shows one value per price, DayPrice.F_Count times the price; the
                    // others hold one subtable line per policy.
                    XRTableRow rowPriceValue = new XRTableRow();
                    XRTableCell cellPriceValue = new XRTableCell();
                    XRTableCell cellPriceText;
                    XRTableCell cellCount;
                    XRTableCell cellSaleMoney;
                    XRTableCell cellDiscountMoney;
                    XRTableCell cellFillMoney;
                    XRTableCell cellCloseMoney;
                    cellPriceValue.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    cellPriceValue.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    cellPriceValue.Weight = 1;
                    cellPriceText = new XRTableCell();
                    cellPriceText.TextAlignment = TextAlignment.MiddleCenter;
                    cellPriceText.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    cellPriceText.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    cellPriceText.Weight = 1;
                    // The price is shown as a whole number, with its description in brackets when
                    // there is one. For example, 180.00 with description VIP becomes 180(VIP).
                    // Convert.ToInt64 rounds halves to even, so 100.5 becomes 100.
                    if (mPrice.F_Desc.Length > 0)
                    {
                        cellPriceText.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
                    }
                    else
                    {
                        cellPriceText.Text = Convert.ToInt64(mPrice.F_Price).ToString();
                    }
                    // Policy-name subtable placed in the left half of the price column; it gets
                    // one row per policy.
                    XRTable tablePolicyList = new XRTable();
                    tablePolicyList.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    tablePolicyList.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    cellCount = new XRTableCell();
                    cellCount.TextAlignment = TextAlignment.MiddleRight;
                    cellCount.WidthF = this.xrTableCellTitleCount.WidthF;
                    cellCount.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    cellCount.Weight = 1;
                    cellSaleMoney = new XRTableCell();
                    cellSaleMoney.TextAlignment = TextAlignment.MiddleCenter;
                    cellSaleMoney.WidthF = this.xrTableCellTitleSaleMoney.WidthF;
                    cellSaleMoney.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    cellSaleMoney.Weight = 1;
                    cellDiscountMoney = new XRTableCell();
                    cellDiscountMoney.WidthF = this.xrTableCellTitleDiscountMoney.WidthF;
                    cellDiscountMoney.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    cellDiscountMoney.Weight = 1;
                    cellFillMoney = new XRTableCell();
                    cellFillMoney.WidthF = this.xrTableCellSourcePercentage.WidthF;
                    cellFillMoney.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    cellFillMoney.Weight = 1;
                    cellCloseMoney = new XRTableCell();
                    cellCloseMoney.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
                    cellCloseMoney.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    cellCloseMoney.Weight = 1;
                    // Borderless subtables inside the count, discount, promotion and actual-amount
                    // cells; each gets one row per policy, so their lines sit level with the
                    // names.
                    XRTable subTableCount = new XRTable();
                    subTableCount.TextAlignment = TextAlignment.MiddleRight;
                    cellCount.Controls.Add(subTableCount);
                    subTableCount.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTable subTableDiscontMoney = new XRTable();
                    cellDiscountMoney.Controls.Add(subTableDiscontMoney);
                    subTableDiscontMoney.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTable subTableFillMoney = new XRTable();
                    cellFillMoney.Controls.Add(subTableFillMoney);
                    subTableFillMoney.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTable subTableCloseMoney = new XRTable();
                    cellCloseMoney.Controls.Add(subTableCloseMoney);
                    subTableCloseMoney.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    tablePolicyList.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    subTableCloseMoney.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
                    subTableDiscontMoney.WidthF = this.xrTableCellTitleDiscountMoney.WidthF;
                    subTableCount.WidthF = this.xrTableCellTitleCount.WidthF;


                    XRTableRow rowTitle1 = new XRTableRow();
                    rowTitle1.TextAlignment = TextAlignment.MiddleLeft;
                    XRTableCell cellPriceTitle = new XRTableCell();
                    cellPriceTitle.WidthF = this.xrTableCellTitlePrice.WidthF / 2;

                    XRTableRow rowTitle2 = new XRTableRow();
                    rowTitle2.TextAlignment = TextAlignment.MiddleRight;
                    XRTableCell cell1 = new XRTableCell();
                    cell1.WidthF = this.xrTableCellTitleCount.WidthF;
                    XRTableRow rowTitle3 = new XRTableRow();
                    rowTitle3.TextAlignment = TextAlignment.MiddleRight;
                    XRTableCell cell2 = new XRTableCell();
                    cell2.WidthF = this.xrTableCellTitleDiscountMoney.WidthF;
                    XRTableRow rowTitle4 = new XRTableRow();
                    rowTitle4.TextAlignment = TextAlignment.MiddleRight;
                    XRTableCell cell3 = new XRTableCell();
                    cell3.WidthF = this.xrTableCellSourcePercentage.WidthF;
                    XRTableRow rowTitle5 = new XRTableRow();
                    XRTableCell cell5 = new XRTableCell();
                    // For each policy, appends one row to each of the five subtables, keeping
                    // name, count, discount, promotion cost and actual amount on the same line.
                    foreach (var pitem in orderPolicyList)
                    {
                        rowTitle1 = new XRTableRow();
                        rowTitle1.TextAlignment = TextAlignment.MiddleLeft;
                        rowTitle1.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                        cellPriceTitle = new XRTableCell();
                        cellPriceTitle.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                        cellPriceTitle.Weight = 1;
                        // Takes the policy's display name. If no Tb_PrjPlaySalePolicy row carries
                        // this code, Find returns null and reading F_Name throws.
                        cellPriceTitle.Text = policyItemList.ToList().Find(m => m.F_CodeId == pitem.F_CodeId).F_Name;
                        cellPriceTitle.TextAlignment = TextAlignment.MiddleCenter;
                        rowTitle1.Cells.Add(cellPriceTitle);
                        cellPriceTitle.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                        cellPriceTitle.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                        tablePolicyList.Rows.Add(rowTitle1);
                        rowTitle1.WidthF = this.xrTableCellTitlePrice.WidthF / 2;

                        rowTitle2 = new XRTableRow();
                        rowTitle2.TextAlignment = TextAlignment.MiddleRight;
                        cell1 = new XRTableCell();
                        cell1.TextAlignment = TextAlignment.MiddleCenter;
                        cell1.WidthF = this.xrTableCellTitleCount.WidthF;
                        cell1.Weight = 1;
                        var policyCountRow = policyPriceList.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                        // Prints the policy's ticket count at this price on this date.
                        cell1.Text = policyCountRow != null ? policyCountRow.F_Count.ToString() : "null";
                        rowTitle2.Cells.Add(cell1);
                        cell1.WidthF = this.xrTableCellTitleCount.WidthF;
                        subTableCount.Rows.Add(rowTitle2);
                        rowTitle2.WidthF = this.xrTableCellTitleCount.WidthF;
                        cell1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                        // The face amount is count times price. For example, 3 tickets at 100 give
                        // 300, and if the items' net total is 270 the discount cell shows 30.00.
                        var policyRecord = policyPriceList.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                        
                        //票面总金额
                        decimal saleCount = (decimal)policyRecord.F_Count * mPrice.F_Price;
                        decimal tSaleMoney = policyRecord.F_NetPrice;
                        decimal tDiscontPercentage = policyRecord.F_SourcePercentage;
                        // Day totals add each policy's face amount, net amount and promotion cost
                        // across every price grade of the date.
                        dayTotalMoney+=saleCount;
                        dayNetMoney += tSaleMoney;
                        daySourcePercentage += tDiscontPercentage;
                        rowTitle3 = new XRTableRow();
                        rowTitle3.TextAlignment = TextAlignment.MiddleRight;
                        cell2 = new XRTableCell();
                        cell2.WidthF = this.xrTableCellTitleDiscountMoney.WidthF;
                        cell2.Weight = 1;
                        // The discount is the face amount minus the net amount; it prints as
                        // negative if the net amount exceeds the face amount.
                        cell2.Text = (saleCount - tSaleMoney).ToString("###,###0.00");
                        cell2.TextAlignment = TextAlignment.MiddleCenter;
                        rowTitle3.Cells.Add(cell2);
                        cell2.WidthF = this.xrTableCellTitleDiscountMoney.WidthF;
                        subTableDiscontMoney.Rows.Add(rowTitle3);
                        cell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                        //填充
                        rowTitle4 = new XRTableRow();
                        rowTitle4.TextAlignment = TextAlignment.MiddleRight;
                        cell3 = new XRTableCell();
                        cell3.WidthF = this.xrTableCellSourcePercentage.WidthF;
                        cell3.Weight = 1;
                        // Promotion cost is the summed F_SourcePercentage of the policy's items,
                        // with DBNull already turned into 0.
                        cell3.Text = tDiscontPercentage.ToString("###,###0.00");
                        cell3.TextAlignment = TextAlignment.MiddleCenter;
                        rowTitle4.Cells.Add(cell3);
                        cell3.WidthF = this.xrTableCellSourcePercentage.WidthF;
                        subTableFillMoney.Rows.Add(rowTitle4);
                        cell3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                        rowTitle5 = new XRTableRow();
                        cell5 = new XRTableCell();
                        cell5.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
                        cell5.Weight = 1;
                        // Actual amount is net minus promotion cost; continuing the example, 270 -
                        // 10 prints 260.00.
                        cell5.Text = (tSaleMoney - tDiscontPercentage).ToString("###,###0.00");
                        cell5.TextAlignment = TextAlignment.MiddleCenter;
                        rowTitle5.Cells.Add(cell5);
                        subTableCloseMoney.Rows.Add(rowTitle5);
                        cell5.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                        cell5.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
                    }
                    SumCount=2;
                    //票面总金额
                    cellSaleMoney.Text = Convert.ToDecimal((decimal)DayPrice.F_Count * mPrice.F_Price).ToString("###,###0.00");
                    //添加第一列
                    cellPriceValue.Controls.Add(tablePolicyList);
                    // The policy-name table is placed in the left half of the price column, and
                    // the widths are set again after it is attached.
                    tablePolicyList.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    subTableCount.WidthF = this.xrTableCellTitleCount.WidthF;
                    //添加一行

                    rowPriceValue.Cells.Add(cellPriceValue);
                    rowPriceValue.Cells.Add(cellPriceText);
                    rowPriceValue.Cells.Add(cellCount);
                    rowPriceValue.Cells.Add(cellSaleMoney);
                    rowPriceValue.Cells.Add(cellDiscountMoney);
                    rowPriceValue.Cells.Add(cellFillMoney);
                    rowPriceValue.Cells.Add(cellCloseMoney);


                    // Once all seven cells are in the row, each width is set again to its header
                    // column; the two price halves are each half of the 720-unit price column.
                    cellPriceValue.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    cellPriceText.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    cellCount.WidthF = this.xrTableCellTitleCount.WidthF;
                    cellSaleMoney.WidthF = this.xrTableCellTitleSaleMoney.WidthF;
                    cellDiscountMoney.WidthF = this.xrTableCellTitleDiscountMoney.WidthF;
                    cellFillMoney.WidthF = this.xrTableCellSourcePercentage.WidthF;
                    cellCloseMoney.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
                    // Each price grade adds one nested row under the date's spanning cell.
                    tableLayerRow.Rows.Add(rowPriceValue);



                    // Sets the widths of the last cells built in the policy loop one more time
                    // after the row is placed.
                    cellPriceTitle.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    cell1.WidthF = this.xrTableCellTitleCount.WidthF;
                    cell2.WidthF = this.xrTableCellTitleDiscountMoney.WidthF;
                    cell3.WidthF = this.xrTableCellSourcePercentage.WidthF;
                    cell5.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
                }
                //销售日期中的小计
                XRTableRow rowSumTitle = new XRTableRow();
                // The day subtotal has six cells, because its label spans both the date and price
                // columns (about 280 + 720 = 1000 units).
                rowSumTitle.BackColor = Color.LightGray;
                XRTableCell cellSumDate = new XRTableCell();
                cellSumDate.WidthF = this.xrTableCellTitleSaleDate.WidthF + this.xrTableCellTitlePrice.WidthF;
                cellSumDate.TextAlignment = TextAlignment.MiddleCenter;
                cellSumDate.Text = "合计";

                XRTableCell cellSumCount = new XRTableCell();
                cellSumCount.TextAlignment = TextAlignment.MiddleCenter;
                cellSumCount.WidthF = xrTableCellTitleCount.WidthF;
                // Total tickets sold on the date, summed over all the day's items.
                cellSumCount.Text = dayOrderList.Sum(m => m.F_Count).ToString();
                XRTableCell cellSumSaleMoney = new XRTableCell();
                cellSumSaleMoney.TextAlignment = TextAlignment.MiddleCenter;
                cellSumSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                cellSumSaleMoney.Text = dayTotalMoney.ToString("###,###0.00");
                XRTableCell cellSumDiscountMoney = new XRTableCell();
                cellSumDiscountMoney.TextAlignment = TextAlignment.MiddleCenter;
                cellSumDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                // Day discount is the summed face amounts minus the summed net amounts from the
                // policy loop.
                cellSumDiscountMoney.Text = (dayTotalMoney - dayNetMoney).ToString("###,###0.00");
                XRTableCell cellSumSMoney = new XRTableCell();
                cellSumSMoney.TextAlignment = TextAlignment.MiddleCenter;
                cellSumSMoney.WidthF = xrTableCellSourcePercentage.WidthF;
                cellSumSMoney.Text = dayOrderList.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");
                XRTableCell cellSumCloseMoney = new XRTableCell();
                cellSumCloseMoney.TextAlignment = TextAlignment.MiddleCenter;
                cellSumCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                // Computed directly from the day's items as net minus promotion cost; it covers
                // the same items as the per-policy actual-amount lines above.
                cellSumCloseMoney.Text = (dayOrderList.Sum(m => m.F_NetPrice) - dayOrderList.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");


                rowSumTitle.Cells.Add(cellSumDate);
                rowSumTitle.Cells.Add(cellSumCount);
                rowSumTitle.Cells.Add(cellSumSaleMoney);
                rowSumTitle.Cells.Add(cellSumDiscountMoney);
                rowSumTitle.Cells.Add(cellSumSMoney);
                rowSumTitle.Cells.Add(cellSumCloseMoney);
                tableDetail.Rows.Add(rowSumTitle);
                #endregion
            }
            //尾表头
            XRTableRow rowFTitle = new XRTableRow();
            // Session total row, with the same six-cell layout. It is summed from the order-level
            // Tb_Order columns, not from order items, so it depends on those columns agreeing with
            // the items.
            rowFTitle.BackColor = Color.LightGray;
            XRTableCell cellDateF = new XRTableCell();
            cellDateF.WidthF = this.xrTableCellTitleSaleDate.WidthF + this.xrTableCellTitlePrice.WidthF;
            cellDateF.TextAlignment = TextAlignment.MiddleCenter;
            cellDateF.Text = "总计";

            XRTableCell cellCountF = new XRTableCell();
            cellCountF.TextAlignment = TextAlignment.MiddleCenter;
            cellCountF.WidthF = this.xrTableCellTitleCount.WidthF;
            // Ticket total from each order's F_TotalCount.
            cellCountF.Text = orderList.Sum(m => m.F_TotalCount).ToString();
            XRTableCell cellSaleMoneyF = new XRTableCell();
            cellSaleMoneyF.TextAlignment = TextAlignment.MiddleCenter;
            cellSaleMoneyF.WidthF = this.xrTableCellTitleSaleMoney.WidthF;
            cellSaleMoneyF.Text = orderList.Sum(m => m.F_TotalMoney).ToString("###,###0.00");
            XRTableCell cellDiscountMoneyF = new XRTableCell();
            cellDiscountMoneyF.TextAlignment = TextAlignment.MiddleCenter;
            cellDiscountMoneyF.WidthF = this.xrTableCellTitleDiscountMoney.WidthF;
            // Discount total is the order face total F_TotalMoney minus the order amount
            // F_AmountMoney.
            cellDiscountMoneyF.Text = (orderList.Sum(m => m.F_TotalMoney) - orderList.Sum(m => m.F_AmountMoney)).ToString("###,###0.00");

            XRTableCell cellSMoneyF = new XRTableCell();
            cellSMoneyF.TextAlignment = TextAlignment.MiddleCenter;
            cellSMoneyF.WidthF = this.xrTableCellSourcePercentage.WidthF;
            cellSMoneyF.Text = orderList.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");

            XRTableCell cellCloseMoneyF = new XRTableCell();
            cellCloseMoneyF.TextAlignment = TextAlignment.MiddleCenter;
            cellCloseMoneyF.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
            // Actual total is F_AmountMoney minus the promotion cost, matching the per-day formula
            // at order level.
            cellCloseMoneyF.Text = (orderList.Sum(m => m.F_AmountMoney) - orderList.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");

            rowFTitle.Cells.Add(cellDateF);
            rowFTitle.Cells.Add(cellCountF);
            rowFTitle.Cells.Add(cellSaleMoneyF);
            rowFTitle.Cells.Add(cellDiscountMoneyF);
            rowFTitle.Cells.Add(cellSMoneyF);
            rowFTitle.Cells.Add(cellCloseMoneyF);

            // Added last, so each record's table reads: header, then one block and subtotal per
            // sale date, then the session total.
            tableDetail.Rows.Add(rowFTitle);

        }

    }
}
