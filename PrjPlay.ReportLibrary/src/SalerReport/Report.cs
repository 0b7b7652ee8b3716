/*
 * Builds a landscape A4 sales report with one detail section per row of the UserPrjPlay table,
 * which pairs a saler with a performance. The caller fills the dataset and lookup lists through
 * the public properties and then calls BindingData before printing. Report_BeforePrint runs once:
 * it fills the date-range header, the operator name and the grand totals from Tb_OrderItem.
 * Detail_BeforePrint runs for each UserPrjPlay row and rebuilds tableDetail from nested tables.
 * The tables show counts and amounts per price grade, grouped by sale type and policy, then a play
 * total, then a breakdown by payment method.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Collections.Generic;
using System.ComponentModel;
using Ticket.Model;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using PrjPlay.Utils;

namespace PrjPlay.ReportLibrary.SalerReport
{
    /// <summary>
    /// An XtraReport whose designer layout is fixed, while the body table is rebuilt in code for
    /// every detail row. The data tables are read through dsReport, and the code lists are used to
    /// turn numeric codes into display names.
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer-created bands and controls, all sized in tenths of a millimetre at 254 dpi.
        /// Several widths set on them are read again at print time, so the dynamic cells line up
        /// with the header columns.
        /// </summary>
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
        /// <summary>
        /// Dataset instance that the designer binds at design time. BindingData replaces the
        /// report's DataSource with dsReport, so at print time this instance only backs
        /// formattingRule1.
        /// </summary>
        private dsSalerReport dsSalerReport1;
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
        /// Root body table. The designer gives it one header row, and each detail print clears it
        /// and appends the generated rows below that header.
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
        /// Holds the two header rows of price-grade captions and prices. It sits inside
        /// xrTableCellTitlePriceDetail and is cleared and refilled for each detail row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tablePriceTitle;

        /// <summary>
        /// Container for designer components; Dispose releases it only when it was created.
        /// </summary>
        private IContainer components = null;
        /// <summary>
        /// Operator shown in the page footer. Report_BeforePrint reads F_CName from it, so it must
        /// be set before printing or a NullReferenceException is thrown.
        /// </summary>
        private Tb_SysUser editUser = null;
        /// <summary>
        /// The dataset all queries read from. Both BeforePrint handlers dereference it, so DsReport
        /// must be assigned before BindingData and before printing.
        /// </summary>
        dsSalerReport dsReport = null;
        /// <summary>
        /// Sale-type codes, matched by F_CodeId against each policy's F_SaleTypeId to label the
        /// first column. A missing code leaves that cell blank.
        /// </summary>
        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Payment-method codes. Their list order sets the order of the payment rows, and only
        /// codes that have order items for the current row are shown.
        /// </summary>
        List<Tb_SysBaseCode> paymentIdCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Price-grade codes, used to draw a grade image when no image file exists on disk. Any
        /// grade without a description needs either a file or an entry here.
        /// </summary>
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// Builds the designer layout only; data and lookups are supplied afterwards through the
        /// properties.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer container before the base report releases its bands and controls.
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
        /// Designer layout. The page is A4 rotated, 2969 × 2101 tenths of a mm, with left and right
        /// margins of 159 and 74, which leaves 2736 usable against tableDetail's width of 2700. The
        /// header row's cell weights split those 2700 into about 140, 200, 200, 1900 and 260 for
        /// sale type, policy, price label, price grades and total. The report is bound to the
        /// UserPrjPlay member, and both BeforePrint handlers are wired at the end.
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
            this.dsSalerReport1 = new dsSalerReport();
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
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSalerReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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

            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "销售员：";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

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

            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 264.5833F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2700F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;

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

            this.xrTableCellTitlePolicy.Dpi = 254F;
            this.xrTableCellTitlePolicy.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.StylePriority.UseFont = false;
            this.xrTableCellTitlePolicy.Text = "销售政策";
            this.xrTableCellTitlePolicy.Weight = 0.24394784986236107D;

            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.StylePriority.UseFont = false;
            this.xrTableCellTitlePrice.Text = "票价等级(元)";
            this.xrTableCellTitlePrice.Weight = 0.24394785345178857D;

            this.xrTableCellTitlePriceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.tablePriceTitle});
            this.xrTableCellTitlePriceDetail.Dpi = 254F;
            this.xrTableCellTitlePriceDetail.Name = "xrTableCellTitlePriceDetail";
            this.xrTableCellTitlePriceDetail.Weight = 2.3175046003649173D;

            this.tablePriceTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tablePriceTitle.Dpi = 254F;
            this.tablePriceTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tablePriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tablePriceTitle.Name = "tablePriceTitle";
            this.tablePriceTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
                this.xrRowPriceTitle2,
                this.xrRowPrice2});
            this.tablePriceTitle.SizeF = new System.Drawing.SizeF(1900F, 120F);
            this.tablePriceTitle.StylePriority.UseBorders = false;
            this.tablePriceTitle.StylePriority.UseFont = false;
            this.tablePriceTitle.StylePriority.UseTextAlignment = false;
            this.tablePriceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.xrRowPriceTitle2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell9});
            this.xrRowPriceTitle2.Dpi = 254F;
            this.xrRowPriceTitle2.Name = "xrRowPriceTitle2";
            this.xrRowPriceTitle2.Weight = 1D;

            this.xrTableCell9.CanShrink = true;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.KeepTogether = true;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 1D;

            this.xrRowPrice2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
                this.xrTableCell1});
            this.xrRowPrice2.Dpi = 254F;
            this.xrRowPrice2.Name = "xrRowPrice2";
            this.xrRowPrice2.Weight = 1D;

            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1D;

            this.xrTableCellTitleTotal.Dpi = 254F;
            this.xrTableCellTitleTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleTotal.Name = "xrTableCellTitleTotal";
            this.xrTableCellTitleTotal.StylePriority.UseFont = false;
            this.xrTableCellTitleTotal.Text = "合计";
            this.xrTableCellTitleTotal.Weight = 0.3171322780250305D;

            this.dsSalerReport1.DataSetName = "dsSalerReport";
            this.dsSalerReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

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

            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 125F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 125F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(24.99997F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2686F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "销售员销售报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
                this.xrlblReportTitle,
                this.xrLabel1,
                this.lblReportDate});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 238.125F;
            this.ReportHeader.Name = "ReportHeader";

            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";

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

            this.xrCrossBandBox1.Dpi = 254F;
            this.xrCrossBandBox1.EndBand = null;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = null;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.WidthF = 50.27083F;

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

            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.Format = "{0:'创建日期：'yyyy'年'M'月'd'日' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 82.02084F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(701.9923F, 66.75746F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseForeColor = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Italic);
            this.xrPageInfo1.Format = "第{0}页  共{1}页";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 82.02084F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(383.5399F, 66.75748F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.Text = "Total";
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblEditUser.AutoWidth = true;
            this.lblEditUser.CanShrink = true;
            this.lblEditUser.Dpi = 254F;
            this.lblEditUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 82.02084F);
            this.lblEditUser.Name = "lblEditUser";
            this.lblEditUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEditUser.SizeF = new System.Drawing.SizeF(339.6191F, 66.75748F);
            this.lblEditUser.StylePriority.UseFont = false;
            this.lblEditUser.StylePriority.UseTextAlignment = false;
            this.lblEditUser.Text = "0";
            this.lblEditUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel16.CanShrink = true;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 82.02084F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "操作员：";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.formattingRule1.DataSource = this.dsSalerReport1;
            this.formattingRule1.Name = "formattingRule1";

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
            this.DataSource = this.dsSalerReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
                this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(159, 74, 125, 125);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSalerReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Write-only setter that overrides the designer caption of the title label.
        /// </summary>
        public string ReportTitle { set { this.xrlblReportTitle.Text = value; } }

        /// <summary>
        /// Start of the reporting period. Together with endDate it is only used to build the header
        /// text in Report_BeforePrint.
        /// </summary>
        DateTime startDate;
        public DateTime StartDate { set { this.startDate = value; } }

        DateTime endDate;
        public DateTime EndDate { set { this.endDate = value; } }

        /// <summary>
        /// The setter assigns only when the reference differs, so setting the same user again has
        /// no effect.
        /// </summary>
        public Tb_SysUser EditUser
        {
            get { return editUser; }
            set { if (editUser != value) editUser = value; }
        }

        /// <summary>
        /// Exposes the dataset that BindingData binds and that every query in the print handlers
        /// reads.
        /// </summary>
        public dsSalerReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }

        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        public List<Tb_SysBaseCode> PaymentIdCodeList
        {
            get { return paymentIdCodeList; }
            set { paymentIdCodeList = value; }
        }

        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        /// <summary>
        /// Points the report at dsReport and calls FillDataSource, so the detail band iterates
        /// dsReport's UserPrjPlay rows. Call it after DsReport is set and before the document is
        /// created.
        /// </summary>
        public void BindingData()
        {
            ((DevExpress.XtraReports.UI.XtraReport)this).DataSource = ((DataSet)dsReport);
            ((DevExpress.XtraReports.UI.XtraReport)this).FillDataSource();
        }

        /// <summary>
        /// Runs once before the document is built. It fills the static header and footer labels, so
        /// the footer totals show the same whole-dataset values on every page.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The pair 1753-01-01 and 9998-12-31 marks an open date range and prints as "无限制". Any
            // other pair prints as "start～～end" with seconds, for example "2020-01-01
            // 00:00:00～～2020-01-31 23:59:59".
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // Throws if EditUser was never set; there is no fallback text.
            this.lblEditUser.Text = editUser.F_CName;

            //总计
            object noCheckCount = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            // Compute over the filter "1=1" sums every Tb_OrderItem row across all salers and
            // plays. It returns DBNull when the table has no rows, which is shown as "0".
            if (!noCheckCount.Equals(System.DBNull.Value))
                lblTotalCount.Text = noCheckCount.ToString();
            else
                lblTotalCount.Text = "0";

            object noCheckPay = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            // The format ###,###0.00 groups thousands and keeps two decimals, so 1234567.5 prints
            // as "1,234,567.50". An empty table falls back to "0.00".
            if (!noCheckPay.Equals(System.DBNull.Value))
                lblTotalMoney.Text = System.Convert.ToDecimal(noCheckPay).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";
        }

        /// <summary>
        /// Runs for each UserPrjPlay row. It reads the saler and play of that row and rebuilds
        /// tableDetail as nested tables: sale type, then policy, then count and amount rows with
        /// one column per price grade plus a total. After that come a play total row and a
        /// payment-method section. Every total is drawn only from this saler's order items for this
        /// play.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            string saleUser = System.Convert.ToString(GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            // Single quotes are doubled so a saler name such as O'Neil stays a valid string
            // literal inside the DataTable.Select filters below.
            string saleUserFilter = saleUser.Replace("'", "''");
            long prjplayId = System.Convert.ToInt64(GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));

            // Expects exactly one Tb_PrjPlay row with this F_Id. If there is none, indexing [0]
            // throws.
            var currPrjPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjplayId);
            bool isNoSeat = System.Convert.ToBoolean(currPrjPlay[0]["F_IsNoSeat"]);
            // For plays flagged F_IsNoSeat the performance-date caption and value are hidden;
            // otherwise both are shown again. The explicit reset is needed because the same label
            // instances are reused from one detail row to the next.
            if (isNoSeat)
            {
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }


            // Price grades sorted by F_PriceGradeId. This order fixes the column order of the
            // header and of every count and amount row below, so all rows line up under the same
            // grade.
            DataRow[] pricelist = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjplayId, "F_PriceGradeId Asc");
            //政策一览
            DataRow[] dtpolicys = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjplayId, "F_CodeId");

            //订单票类型列表
            var Query0011 = from o in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjplayId + " and F_SaleUser='" + saleUserFilter + "'")
                            select new
                            {
                                // Typed projection of this saler's order items for this play. The
                                // query is deferred, so every grouping below enumerates and
                                // converts the selected rows again. A DBNull in any of these
                                // columns makes the conversion throw.
                                F_PriceId = System.Convert.ToInt64(o["F_PriceId"]),
                                F_NetPrice = System.Convert.ToDecimal(o["F_NetPrice"]),
                                F_PrjPlayId = System.Convert.ToInt64(o["F_PrjPlayId"]),
                                F_SalePolicyId = System.Convert.ToInt64(o["F_SalePolicyId"]),
                                F_SaleTypeId = System.Convert.ToByte(o["F_SaleTypeId"]),
                                F_PaymentId = System.Convert.ToInt64(o["F_PaymentId"]),
                                F_Count = System.Convert.ToInt64(o["F_Count"]),
                                F_SaleUser = o["F_SaleUser"].ToString()
                            };

            // Removes the designer's placeholder rows and the previous detail row's rows before
            // new caption and price rows are added.
            this.tablePriceTitle.Rows.Clear();
            DevExpress.XtraReports.UI.XRTableRow rowSubTitle = new XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowSubPrice = new XRTableRow();

            //根据票类型动态更新票价列表
            this.tableDetail.Rows.Clear();
            // Rows are cleared and the header row is put back first, because the same tableDetail
            // instance is reused for each UserPrjPlay row. Without the clear, generated rows would
            // pile up across rows.
            this.tableDetail.Rows.Add(this.xrTableRowTitle);
            this.tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            // Each grade gets an equal share of the price-detail column; with 1900 units and 4
            // grades each cell is 475 wide. With no grades the float division yields Infinity
            // rather than throwing.
            float pricecellWitdh = this.tablePriceTitle.WidthF / pricelist.Length;
            foreach (DataRow drprice in pricelist)
            {
                //票价类型标题（图片或描述）
                DevExpress.XtraReports.UI.XRTableCell ptTitle = new XRTableCell();
                // A non-blank F_Desc is shown as text. Otherwise the grade is shown as an image
                // from disk or a generated one.
                if (drprice["F_Desc"].ToString().Trim().Length > 0)
                {//文字描述
                    ptTitle.Text = drprice["F_Desc"].ToString();
                }
                else
                {//图片价格区域
                    DevExpress.XtraReports.UI.XRPictureBox imgBox = new XRPictureBox();
                    // The image is looked up as img\<F_PriceGradeId>.png under the application
                    // startup folder. The 1×1 bitmap is only a placeholder until the real image is
                    // assigned.
                    string imgpath = System.Windows.Forms.Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    Bitmap img = new Bitmap(1, 1);
                    if (System.IO.File.Exists(imgpath))
                        img = new Bitmap(imgpath);
                    else
                    {
                        // The generated image needs a priceLayerList entry whose F_CodeId equals
                        // the grade id as a byte. If none matches, bc is null and reading its name
                        // throws.
                        Tb_SysBaseCode bc = priceLayerList.Find(m => m.F_CodeId == System.Convert.ToByte(drprice["F_PriceGradeId"]));
                        img = PriceGradeImage.GetPriceGradeImageBig(bc.F_Name, bc.F_CodeMark);
                    }
                    imgBox.Image = img;
                    imgBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    imgBox.BorderWidth = 0;
                    imgBox.BorderColor = Color.Transparent;
                    ptTitle.Controls.Add(imgBox);
                }

                // The caption and price cells of one grade get the same width, so each price sits
                // directly under its caption.
                ptTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                ptTitle.WidthF = pricecellWitdh;
                rowSubTitle.Cells.Add(ptTitle);

                DevExpress.XtraReports.UI.XRTableCell ptPrice = new XRTableCell();
                // The price is converted to a whole number before display; Convert.ToInt64 rounds
                // a decimal such as 180.6 to 181.
                ptPrice.Text = System.Convert.ToInt64(drprice["F_Price"]).ToString();
                ptPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                ptPrice.WidthF = pricecellWitdh;
                rowSubPrice.Cells.Add(ptPrice);
            }
            // Caption row first, price row second, matching the designer's two-row layout of this
            // header table.
            this.tablePriceTitle.Rows.Add(rowSubTitle);
            this.tablePriceTitle.Rows.Add(rowSubPrice);

            //数量/合计
            var query0012 = from p in dtpolicys.AsEnumerable()
                            group p by new { F_SaleTypeId = System.Convert.ToByte(p["F_SaleTypeId"]) } into groupedTable
                            select new
                            {
                                // One entry per sale type found among the play's policies, in the
                                // order the types first appear in the F_CodeId-sorted policy rows.
                                // This order sets the order of the sale-type blocks.
                                F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                F_Count = groupedTable.Count()
                            };

            var query0014 = from p in Query0011
                            group p by new { F_PriceId = p.F_PriceId } into groupedTable
                            select new
                            {
                                // Count and net amount per F_PriceId across all of this saler's
                                // items for the play; it feeds the play total row.
                                F_PriceId = groupedTable.Key.F_PriceId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                            };

            var query0015 = from p in Query0011
                            group p by new { F_PrjPlayId = p.F_PrjPlayId } into groupedTable
                            select new
                            {
                                // Every item already has the same F_PrjPlayId, so this yields at
                                // most one group: the play's overall count and amount.
                                F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                            };

            var query0016 = from p in Query0011
                            group p by new { F_SaleTypeId = p.F_SaleTypeId, F_PriceId = p.F_PriceId } into groupedTable
                            select new
                            {
                                // Count and amount per sale type and price id, used for each
                                // sale-type subtotal row.
                                F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                F_PriceId = groupedTable.Key.F_PriceId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                            };
            var query0017 = from p in Query0011
                            group p by new { F_SaleTypeId = p.F_SaleTypeId } into groupedTable
                            select new
                            {
                                // Count and amount per sale type, used for the right-hand total
                                // cell of each subtotal.
                                F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                            };

            //依次售类型分组
            foreach (var bp in query0012)
            {
                // Each sale type becomes one tableDetail row. Its second cell holds a nested table
                // with one block per policy, followed by a subtotal block.
                DevExpress.XtraReports.UI.XRTableRow rowCurrSalerType = new XRTableRow();
                DevExpress.XtraReports.UI.XRTableCell currSalerTitle = new XRTableCell();
                // Uses the header's sale-type column width, about 140, so this column lines up
                // with "销售大类".
                currSalerTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                //由售票大类，显示销售大类
                Tb_SysBaseCode bcbp = this.policyCodeList.Find(m => m.F_CodeId == System.Convert.ToByte(bp.F_SaleTypeId));
                // When no sale-type code matches, the cell stays empty but the row is still built.
                if (bcbp != null)
                {
                    currSalerTitle.Text = bcbp.F_Name;
                    currSalerTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }
                rowCurrSalerType.Cells.Add(currSalerTitle);

                DevExpress.XtraReports.UI.XRTableCell currSalerPolicy = new XRTableCell();
                currSalerPolicy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The rest of the row, about 2700 − 140 = 2560, holds the nested policy table: 200
                // for the policy name and 2360 for the label, grade and total columns.
                currSalerPolicy.WidthF = this.tableDetail.WidthF - currSalerTitle.WidthF;
                rowCurrSalerType.Cells.Add(currSalerPolicy);
                this.tableDetail.Rows.Add(rowCurrSalerType);

                // Policies of the current sale type, ordered by F_CodeId, which sets the order of
                // the policy rows within the block.
                var dtCurrPolicy = from p in dtpolicys.AsEnumerable().Where(p => System.Convert.ToByte(p["F_SaleTypeId"]) == System.Convert.ToByte(bp.F_SaleTypeId)).OrderBy(p => p["F_CodeId"])
                                   select new
                                   {
                                       F_CodeId = System.Convert.ToInt64(p["F_CodeId"]),
                                       F_Name = p["F_Name"].ToString()
                                   };

                //当前销售大类的政策
                DevExpress.XtraReports.UI.XRTable tablePolicyPriceCount = new XRTable();
                // Nested tables copy the Top and Right borders of the header's price table, so
                // they do not double the lines of their parent cells.
                tablePolicyPriceCount.Borders = this.tablePriceTitle.Borders;
                currSalerPolicy.Controls.Add(tablePolicyPriceCount);

                var query0018 = from p in Query0011
                                group p by new { F_SalePolicyId = p.F_SalePolicyId, F_PriceId = p.F_PriceId } into groupedTable
                                select new
                                {
                                    // Count and amount per policy and price id, read for each
                                    // grade cell of a policy block.
                                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                    F_PriceId = groupedTable.Key.F_PriceId,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                };
                var query0019 = from p in Query0011
                                group p by new { F_SalePolicyId = p.F_SalePolicyId } into groupedTable
                                select new
                                {
                                    // Count and amount per policy, read for the policy's total
                                    // cell.
                                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                };

                //当前政策的数量
                foreach (var policy in dtCurrPolicy)
                {
                    // A policy gets a row only when Tb_Order has an order for this play, this
                    // saler and this policy; otherwise it is skipped entirely.
                    var query0020 = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjplayId + " and F_SaleUser='" + saleUserFilter + "' and F_SalePolicyId=" + policy.F_CodeId);
                    if (query0020.Length == 0)
                        continue;

                    DevExpress.XtraReports.UI.XRTableRow rowCurrPolicy = new XRTableRow();
                    DevExpress.XtraReports.UI.XRTableCell currPolicyTitle = new XRTableCell();
                    currPolicyTitle.Text = policy.F_Name.ToString();
                    currPolicyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    currPolicyTitle.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    DevExpress.XtraReports.UI.XRTableCell currCell = new XRTableCell();
                    currCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The data cell is the sale-type area minus the policy column, for example
                    // 2560 − 200 = 2360.
                    currCell.WidthF = currSalerPolicy.WidthF - currPolicyTitle.WidthF;
                    rowCurrPolicy.Cells.Add(currPolicyTitle);
                    rowCurrPolicy.Cells.Add(currCell);
                    tablePolicyPriceCount.Rows.Add(rowCurrPolicy);

                    DevExpress.XtraReports.UI.XRTable currPolicyData = new XRTable();
                    currPolicyData.Borders = this.tablePriceTitle.Borders;
                    currCell.Controls.Add(currPolicyData);

                    DevExpress.XtraReports.UI.XRTableRow currPolicyDataRow1 = new XRTableRow();
                    // Each block has two rows of fixed height 60, counts above and amounts below.
                    currPolicyDataRow1.HeightF = 60;
                    DevExpress.XtraReports.UI.XRTableRow currPolicyDataRow2 = new XRTableRow();
                    currPolicyDataRow2.HeightF = 60;

                    ////插入当前政策的类型描述
                    DevExpress.XtraReports.UI.XRTableCell currCell1 = new XRTableCell();
                    currCell1.Text = "数量";
                    currCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    currCell1.WidthF = xrTableCellTitlePrice.WidthF;

                    DevExpress.XtraReports.UI.XRTableCell currCell2 = new XRTableCell();
                    currCell2.Text = "金额";
                    currCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    currCell2.WidthF = currCell1.WidthF;

                    currPolicyDataRow1.Cells.Add(currCell1);
                    currPolicyDataRow2.Cells.Add(currCell2);


                    //插入当前政策的价格数据
                    foreach (var drprice in pricelist)
                    {
                        // Items are matched by comparing their F_PriceId with the grade's
                        // F_PriceGradeId. The groups are unique per key, so SingleOrDefault
                        // returns at most one match, and null means zero sales in that cell.
                        var countpp = query0018.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == System.Convert.ToInt64(drprice["F_PriceGradeId"]));
                        DevExpress.XtraReports.UI.XRTableCell currPricecell1 = new XRTableCell();
                        if (countpp == null)
                            currPricecell1.Text = "0";
                        else
                            currPricecell1.Text = countpp.F_Count.ToString();
                        // Counts are right-aligned, and a grade with no sales shows "0" in the
                        // count row and "0.00" in the amount row.
                        currPricecell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        currPricecell1.WidthF = pricecellWitdh;
                        currPolicyDataRow1.Cells.Add(currPricecell1);

                        DevExpress.XtraReports.UI.XRTableCell currPricecell2 = new XRTableCell();
                        if (countpp == null)
                            currPricecell2.Text = "0.00";
                        else
                            currPricecell2.Text = countpp.F_TotalAmountMoney.ToString("###,###0.00");
                        currPricecell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        currPricecell2.WidthF = pricecellWitdh;
                        currPolicyDataRow2.Cells.Add(currPricecell2);
                    }

                    //插入当前政策的价格总计
                    var countp = query0019.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                    // The right-hand cell shows the policy total over all grades, using the
                    // header's total column width, about 260.
                    DevExpress.XtraReports.UI.XRTableCell currPrice0cell1 = new XRTableCell();
                    if (countp == null)
                        currPrice0cell1.Text = "0";
                    else
                        currPrice0cell1.Text = countp.F_Count.ToString();
                    currPrice0cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    currPrice0cell1.WidthF = this.xrTableCellTitleTotal.WidthF;
                    currPolicyDataRow1.Cells.Add(currPrice0cell1);

                    DevExpress.XtraReports.UI.XRTableCell currPrice0cell2 = new XRTableCell();
                    if (countp == null)
                        currPrice0cell2.Text = "0.00";
                    else
                        currPrice0cell2.Text = countp.F_TotalAmountMoney.ToString("###,###0.00");
                    currPrice0cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    currPrice0cell2.WidthF = this.xrTableCellTitleTotal.WidthF;
                    currPolicyDataRow2.Cells.Add(currPrice0cell2);

                    currPolicyData.Rows.Add(currPolicyDataRow1);
                    currPolicyData.Rows.Add(currPolicyDataRow2);
                    // The table width is set after its rows are added, and matches the data cell
                    // it sits in.
                    currPolicyData.WidthF = currSalerPolicy.WidthF - this.xrTableCellTitlePolicy.WidthF;
                }

                //插入当前售类型的小计
                DevExpress.XtraReports.UI.XRTableRow currSalerTypeTotalRow = new XRTableRow();
                // After all the policies of a sale type, a "小计" row adds that type's subtotal
                // inside the same nested table.
                DevExpress.XtraReports.UI.XRTableCell currSalerTypeTotalTitle = new XRTableCell();
                currSalerTypeTotalTitle.Text = "小计";
                currSalerTypeTotalTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                currSalerTypeTotalTitle.WidthF = this.xrTableCellTitlePolicy.WidthF;
                DevExpress.XtraReports.UI.XRTableCell currSalerTypeTotalCell = new XRTableCell();
                currSalerTypeTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                currSalerTypeTotalCell.WidthF = currSalerPolicy.WidthF - this.xrTableCellTitlePolicy.WidthF;
                currSalerTypeTotalRow.Cells.Add(currSalerTypeTotalTitle);
                currSalerTypeTotalRow.Cells.Add(currSalerTypeTotalCell);
                tablePolicyPriceCount.Rows.Add(currSalerTypeTotalRow);

                //插入当前售类型小计数据表
                DevExpress.XtraReports.UI.XRTable currSalerData = new XRTable();
                currSalerData.Borders = this.tablePriceTitle.Borders;
                // The subtotal and play-total tables also copy UseBorders from the header table;
                // the per-policy tables copy only Borders.
                currSalerData.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
                currSalerTypeTotalCell.Controls.Add(currSalerData);

                DevExpress.XtraReports.UI.XRTableRow currSalerDataRow1 = new XRTableRow();
                currSalerDataRow1.HeightF = 60;
                DevExpress.XtraReports.UI.XRTableRow currSalerDataRow2 = new XRTableRow();
                currSalerDataRow2.HeightF = 60;
                ////插入当前售类型小计的描述
                DevExpress.XtraReports.UI.XRTableCell currSalerDataTitle1 = new XRTableCell();
                currSalerDataTitle1.Text = "数量";
                currSalerDataTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                currSalerDataTitle1.WidthF = this.xrTableCellTitlePrice.WidthF;

                DevExpress.XtraReports.UI.XRTableCell currSalerDataTitle2 = new XRTableCell();
                currSalerDataTitle2.Text = "金额";
                currSalerDataTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                currSalerDataTitle2.WidthF = this.xrTableCellTitlePrice.WidthF;

                currSalerDataRow1.Cells.Add(currSalerDataTitle1);
                currSalerDataRow2.Cells.Add(currSalerDataTitle2);

                //数据
                foreach (var drprice in pricelist)
                {
                    //插入当前售类型的价格数据
                    var countpp = query0016.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId && m.F_PriceId == System.Convert.ToInt64(drprice["F_PriceGradeId"]));
                    // A subtotal cell for each grade, in pricelist order, matched by sale type and
                    // price id. Missing combinations show zeros.
                    DevExpress.XtraReports.UI.XRTableCell currPricecell1 = new XRTableCell();
                    if (countpp == null)
                        currPricecell1.Text = "0";
                    else
                        currPricecell1.Text = countpp.F_Count.ToString();
                    currPricecell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    currPricecell1.WidthF = pricecellWitdh;
                    currSalerDataRow1.Cells.Add(currPricecell1);

                    DevExpress.XtraReports.UI.XRTableCell currPricecell2 = new XRTableCell();
                    if (countpp == null)
                        currPricecell2.Text = "0.00";
                    else
                        currPricecell2.Text = countpp.F_TotalAmountMoney.ToString("###,###0.00");
                    currPricecell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    currPricecell2.WidthF = pricecellWitdh;
                    currSalerDataRow2.Cells.Add(currPricecell2);
                }

                //插入当前售类型的价格总计
                var salerp = query0017.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId);
                // The subtotal's total cell is filled from query0017, with zeros when this sale
                // type has no items.
                DevExpress.XtraReports.UI.XRTableCell currPrice0cell3 = new XRTableCell();
                if (salerp == null)
                    currPrice0cell3.Text = "0";
                else
                    currPrice0cell3.Text = salerp.F_Count.ToString();
                currPrice0cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                currPrice0cell3.WidthF = this.xrTableCellTitleTotal.WidthF;
                currSalerDataRow1.Cells.Add(currPrice0cell3);

                DevExpress.XtraReports.UI.XRTableCell currPrice0cell4 = new XRTableCell();
                if (salerp == null)
                    currPrice0cell4.Text = "0.00";
                else
                    currPrice0cell4.Text = salerp.F_TotalAmountMoney.ToString("###,###0.00");
                currPrice0cell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                currPrice0cell4.WidthF = this.xrTableCellTitleTotal.WidthF;
                currSalerDataRow2.Cells.Add(currPrice0cell4);

                currSalerData.Rows.Add(currSalerDataRow1);
                currSalerData.Rows.Add(currSalerDataRow2);
                currSalerData.WidthF = currSalerPolicy.WidthF - this.xrTableCellTitlePolicy.WidthF;
                // The policy table is sized to the whole sale-type area once its rows are in
                // place.
                tablePolicyPriceCount.WidthF = currSalerPolicy.WidthF;
            }

            //插入当前场次的合计
            DevExpress.XtraReports.UI.XRTableRow rowPrjPlayTotal = new XRTableRow();
            // The play total row merges the sale-type and policy columns, about 140 + 200 = 340,
            // into one "合计" caption cell.
            DevExpress.XtraReports.UI.XRTableCell currPrjPlayTotalTitle = new XRTableCell();
            currPrjPlayTotalTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            currPrjPlayTotalTitle.Text = "合计";
            currPrjPlayTotalTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            rowPrjPlayTotal.Cells.Add(currPrjPlayTotalTitle);

            DevExpress.XtraReports.UI.XRTableCell currPrjPlayTotalCell = new XRTableCell();
            // The remaining width, about 2700 − 340 = 2360, holds the label, grade and total
            // columns of the play total.
            currPrjPlayTotalCell.WidthF = this.tableDetail.WidthF - currPrjPlayTotalTitle.WidthF;
            rowPrjPlayTotal.Cells.Add(currPrjPlayTotalCell);
            this.tableDetail.Rows.Add(rowPrjPlayTotal);

            //插入当前场次的数据表
            DevExpress.XtraReports.UI.XRTable tblPrjPlayTotal = new XRTable();
            tblPrjPlayTotal.Borders = this.tablePriceTitle.Borders;
            tblPrjPlayTotal.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            currPrjPlayTotalCell.Controls.Add(tblPrjPlayTotal);

            //插入当前场次合计的描述
            DevExpress.XtraReports.UI.XRTableRow rowPrjPlayTotalDataTitle1 = new XRTableRow();
            rowPrjPlayTotalDataTitle1.HeightF = 60;
            DevExpress.XtraReports.UI.XRTableRow rowPrjPlayTotalDataTitle2 = new XRTableRow();
            rowPrjPlayTotalDataTitle2.HeightF = 60;
            DevExpress.XtraReports.UI.XRTableCell rowPrjPlayTotalDataTitle1Cell1 = new XRTableCell();
            rowPrjPlayTotalDataTitle1Cell1.Text = "数量";
            rowPrjPlayTotalDataTitle1Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            rowPrjPlayTotalDataTitle1Cell1.WidthF = this.xrTableCellTitlePrice.WidthF;

            DevExpress.XtraReports.UI.XRTableCell rowPrjPlayTotalDataTitle2Cell1 = new XRTableCell();
            rowPrjPlayTotalDataTitle2Cell1.Text = "金额";
            rowPrjPlayTotalDataTitle2Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            rowPrjPlayTotalDataTitle2Cell1.WidthF = this.xrTableCellTitlePrice.WidthF;


            rowPrjPlayTotalDataTitle1.Cells.Add(rowPrjPlayTotalDataTitle1Cell1);
            rowPrjPlayTotalDataTitle2.Cells.Add(rowPrjPlayTotalDataTitle2Cell1);
            //数据
            foreach (var drprice in pricelist)
            {
                //插入当前场次的价格数据
                var countpp = query0014.SingleOrDefault(m => m.F_PriceId == System.Convert.ToInt64(drprice["F_PriceGradeId"]));
                // Per-grade totals come from query0014, which covers all sale types and policies
                // for this saler and play.
                DevExpress.XtraReports.UI.XRTableCell currPricecell1 = new XRTableCell();
                if (countpp == null)
                    currPricecell1.Text = "0";
                else
                    currPricecell1.Text = countpp.F_Count.ToString();
                currPricecell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                currPricecell1.WidthF = pricecellWitdh;
                rowPrjPlayTotalDataTitle1.Cells.Add(currPricecell1);

                DevExpress.XtraReports.UI.XRTableCell currPricecell2 = new XRTableCell();
                if (countpp == null)
                    currPricecell2.Text = "0.00";
                else
                    currPricecell2.Text = countpp.F_TotalAmountMoney.ToString("###,###0.00");
                currPricecell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                currPricecell2.WidthF = pricecellWitdh;
                rowPrjPlayTotalDataTitle2.Cells.Add(currPricecell2);
            }

            //插入当前场次的价格总计
            var allp = query0015.SingleOrDefault(m => m.F_PrjPlayId == prjplayId);
            // The overall total comes from query0015. When the saler has no items for this play,
            // it shows "0" and "0.00".
            DevExpress.XtraReports.UI.XRTableCell allP0cell3 = new XRTableCell();
            if (allp == null)
                allP0cell3.Text = "0";
            else
                allP0cell3.Text = allp.F_Count.ToString();
            allP0cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            allP0cell3.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowPrjPlayTotalDataTitle1.Cells.Add(allP0cell3);

            DevExpress.XtraReports.UI.XRTableCell allP0cell4 = new XRTableCell();
            if (allp == null)
                allP0cell4.Text = "0.00";
            else
                allP0cell4.Text = allp.F_TotalAmountMoney.ToString("###,###0.00");
            allP0cell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            allP0cell4.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowPrjPlayTotalDataTitle2.Cells.Add(allP0cell4);

            tblPrjPlayTotal.Rows.Add(rowPrjPlayTotalDataTitle1);
            tblPrjPlayTotal.Rows.Add(rowPrjPlayTotalDataTitle2);
            // The inner table takes the full width of its host cell, so the columns end aligned
            // with the rows above.
            tblPrjPlayTotal.WidthF = currPrjPlayTotalCell.WidthF;


            //统计当前单场次的支付方式
            DevExpress.XtraReports.UI.XRTableRow rowPayCount = new XRTableRow();
            // The payment-method section uses the same column scheme: a two-line "收银方式" caption in
            // the sale-type column, with one nested block per payment method to its right.
            DevExpress.XtraReports.UI.XRTableCell cellPayCountTitle = new XRTableCell();
            cellPayCountTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
            cellPayCountTitle.Text = "收银\r\n方式";
            cellPayCountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellPayCountTitle.Font = this.xrTableCellTitleBigPolicy.Font;
            cellPayCountTitle.Multiline = true;
            rowPayCount.Cells.Add(cellPayCountTitle);

            DevExpress.XtraReports.UI.XRTableCell cellPayTypeArea2 = new XRTableCell();
            cellPayTypeArea2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellPayTypeArea2.WidthF = this.tableDetail.WidthF - cellPayCountTitle.WidthF;
            rowPayCount.Cells.Add(cellPayTypeArea2);

            this.tableDetail.Rows.Add(rowPayCount);

            DevExpress.XtraReports.UI.XRTable tablePayType = new XRTable();
            tablePayType.Borders = this.tablePriceTitle.Borders;
            cellPayTypeArea2.Controls.Add(tablePayType);

            //收银方式
            var query0021 = from p in Query0011
                            group p by new { F_PaymentId = p.F_PaymentId, F_PriceId = p.F_PriceId } into groupedTable
                            select new
                            {
                                // Count and amount per payment method and price id, for the grade
                                // cells of each payment block.
                                F_PaymentId = groupedTable.Key.F_PaymentId,
                                F_PriceId = groupedTable.Key.F_PriceId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                            };

            //插入每种支付方式
            var Query0019 = from p in Query0011
                            group p by new { F_PaymentId = p.F_PaymentId } into groupedTable
                            select new
                            {
                                // Count and amount per payment method. It is also used to skip
                                // payment methods that have no items for this saler and play.
                                F_PaymentId = groupedTable.Key.F_PaymentId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                            };

            // Payment blocks follow the order of paymentIdCodeList, not the order of the data.
            foreach (var paymentBC in this.paymentIdCodeList)
            {
                // A null result means no item used this payment method, so no row is added for it.
                var payType = Query0019.SingleOrDefault(m => m.F_PaymentId == paymentBC.F_CodeId);
                if (payType == null)
                    continue;

                DevExpress.XtraReports.UI.XRTableRow rowPayTypeTitle = new XRTableRow();
                DevExpress.XtraReports.UI.XRTableCell cellPayTypeTitle = new XRTableCell();
                cellPayTypeTitle.Text = paymentBC.F_Name.ToString();
                cellPayTypeTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellPayTypeTitle.WidthF = this.xrTableCellTitlePolicy.WidthF;

                DevExpress.XtraReports.UI.XRTableCell cellPayTypeArea = new XRTableCell();
                cellPayTypeArea.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The payment area, about 2560, minus the 200-wide method-name column, leaves 2360
                // for the count and amount table.
                cellPayTypeArea.WidthF = cellPayTypeArea2.WidthF - cellPayTypeTitle.WidthF;

                rowPayTypeTitle.Cells.Add(cellPayTypeTitle);
                rowPayTypeTitle.Cells.Add(cellPayTypeArea);
                tablePayType.Rows.Add(rowPayTypeTitle);

                DevExpress.XtraReports.UI.XRTable tablePayTypeCount = new XRTable();
                tablePayTypeCount.Borders = this.tablePriceTitle.Borders;
                cellPayTypeArea.Controls.Add(tablePayTypeCount);

                //插入当前支付方式的描述
                DevExpress.XtraReports.UI.XRTableRow rowPayTypeTitle1 = new XRTableRow();
                rowPayTypeTitle1.HeightF = 60;
                DevExpress.XtraReports.UI.XRTableRow rowPayTypeTitle2 = new XRTableRow();
                rowPayTypeTitle2.HeightF = 60;
                DevExpress.XtraReports.UI.XRTableCell rowPayTypeTitle1Cell1 = new XRTableCell();
                rowPayTypeTitle1Cell1.Text = "数量";
                rowPayTypeTitle1Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                rowPayTypeTitle1Cell1.WidthF = this.xrTableCellTitlePrice.WidthF;

                DevExpress.XtraReports.UI.XRTableCell rowPayTypeTitle2Cell1 = new XRTableCell();
                rowPayTypeTitle2Cell1.Text = "金额";
                rowPayTypeTitle2Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                rowPayTypeTitle2Cell1.WidthF = this.xrTableCellTitlePrice.WidthF;


                rowPayTypeTitle1.Cells.Add(rowPayTypeTitle1Cell1);
                rowPayTypeTitle2.Cells.Add(rowPayTypeTitle2Cell1);

                //数据
                foreach (var drprice in pricelist)
                {
                    //插入价格数据
                    var countpp = query0021.SingleOrDefault(m => m.F_PaymentId == paymentBC.F_CodeId && m.F_PriceId == System.Convert.ToInt64(drprice["F_PriceGradeId"]));
                    // The grade cells of a payment block match items by payment id and price id,
                    // with zeros where a combination has no sales.
                    DevExpress.XtraReports.UI.XRTableCell cell1 = new XRTableCell();
                    if (countpp == null)
                        cell1.Text = "0";
                    else
                        cell1.Text = countpp.F_Count.ToString();
                    cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cell1.WidthF = pricecellWitdh;
                    rowPayTypeTitle1.Cells.Add(cell1);

                    DevExpress.XtraReports.UI.XRTableCell currPricecell2 = new XRTableCell();
                    if (countpp == null)
                        currPricecell2.Text = "0.00";
                    else
                        currPricecell2.Text = countpp.F_TotalAmountMoney.ToString("###,###0.00");
                    currPricecell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    currPricecell2.WidthF = pricecellWitdh;
                    rowPayTypeTitle2.Cells.Add(currPricecell2);
                }

                //插入当前支付方式的价格总计
                var sumallP = Query0019.SingleOrDefault(m => m.F_PaymentId == paymentBC.F_CodeId);
                // This repeats the per-method lookup already done at the top of the loop. Here it
                // always finds a group, so the zero branch is not reached.
                DevExpress.XtraReports.UI.XRTableCell sumPcell1 = new XRTableCell();
                if (sumallP == null)
                    sumPcell1.Text = "0";
                else
                    sumPcell1.Text = sumallP.F_Count.ToString();
                sumPcell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                sumPcell1.WidthF = this.xrTableCellTitleTotal.WidthF;
                rowPayTypeTitle1.Cells.Add(sumPcell1);

                DevExpress.XtraReports.UI.XRTableCell sumPcell2 = new XRTableCell();
                if (sumallP == null)
                    sumPcell2.Text = "0.00";
                else
                    sumPcell2.Text = sumallP.F_TotalAmountMoney.ToString("###,###0.00");
                sumPcell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                sumPcell2.WidthF = this.xrTableCellTitleTotal.WidthF;
                rowPayTypeTitle2.Cells.Add(sumPcell2);

                tablePayTypeCount.Rows.Add(rowPayTypeTitle1);
                tablePayTypeCount.Rows.Add(rowPayTypeTitle2);
                // The count and amount table fills the cell beside the payment-method name.
                tablePayTypeCount.WidthF = cellPayTypeArea2.WidthF - cellPayTypeTitle.WidthF;
            }
            // The outer payment table is sized last, to the full 2560 area, after all its method
            // rows are in place.
            tablePayType.WidthF = cellPayTypeArea2.WidthF;
        }
    }
}
