/*
 * Renders a landscape DevExpress report with one Detail band per OrganPrjPlay row. Each band
 * prints the play's project, venue and performance labels, then rebuilds a table of sales by sale
 * date, price and sale policy. That table has one amount column per payment-and-contract-unit
 * pair, a subtotal row per date and a total row per play. The caller fills DsReport, PayCodeList,
 * StartDate, EndDate and EditUser, then calls BindingData so the report iterates dsReport.
 * Report_BeforePrint fills the header and footer once, and Detail_BeforePrint rebuilds the shared
 * tableDetail for each play.
 */
namespace PrjPlay.ReportLibrary.PrjPolicyDayReportV2
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using PrjPlay.Model;
    using Ticket.Model;
    using PrjPlay.ReportLibrary.PrjPolicyDayReport;

    /// <summary>
    /// Layout comes from InitializeComponent and the inputs from the properties; all table content
    /// is generated at print time in Detail_BeforePrint.
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        private IContainer components = null;
        /// <summary>
        /// Operator whose F_CName is written into the page footer label.
        /// </summary>
        private Ticket.Model.Tb_SysUser editUser = null;
        /// <summary>
        /// Caller-supplied data set. Detail_BeforePrint reads every lookup table from here. The
        /// field bindings and GetCurrentColumnValue read the report DataSource instead, so the two
        /// only agree after BindingData assigns this object as DataSource.
        /// </summary>
        private dsPrjPolicyDayReport dsReport = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrlblReportTitle;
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
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        /// <summary>
        /// Table inside the Detail band. Its designer title row is only a layout placeholder,
        /// because Detail_BeforePrint clears every row and rebuilds the title, day, subtotal and
        /// total rows for each play.
        /// </summary>
        private XRTable tableDetail;
        private XRTableRow xrTableRowTitle;
        private XRTableCell xrTableCellTitleSaleDate;
        private XRTableCell xrTableCellTitlePolicy;
        private XRTableCell xrTableCellTitleCount;
        private XRTableCell xrTableCellTitleCloseMoney;
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Payment codes that decide which payment columns exist and in what order.
        /// Detail_BeforePrint sorts it by F_OrderId and reuses that order for every generated row,
        /// so cells line up under their titles.
        /// </summary>
        private List<Tb_SysBaseCode> payCodeList = new List<Tb_SysBaseCode>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        /// <summary>
        /// Designer-time data set used as the initial DataSource and as the formatting rule's
        /// source; BindingData replaces the DataSource with dsReport.
        /// </summary>
        private dsPrjPolicyDayReport dsPrjPolicyDayReport1;
        private XRTableCell xrTableCellTitleSaleMoney;
        private XRTableCell xrTableCellTitlePayTable;
        private XRTableCell xrTableCellTitlePrice;
        /// <summary>
        /// Statistics range shown in the report header; these two dates only affect that header
        /// text.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;

        /// <summary>
        /// Builds the designed layout and wires both BeforePrint handlers; no data is attached
        /// until BindingData runs.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets XtraReport
        /// release its own resources.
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
        /// Designer layout in tenths of a millimetre on landscape A4 (2969 by 2101, margins
        /// 50/30/40/50). The report header holds the title and statistics-time labels, and the
        /// Detail band holds the project, play, venue and performance labels bound to OrganPrjPlay
        /// plus tableDetail. The page footer holds the operator, creation time and page-of-pages.
        /// DataMember is OrganPrjPlay, so one Detail band prints per play row, and the two
        /// BeforePrint handlers fill labels and table at print time.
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
            this.xrTableCellTitlePolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleSaleMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePayTable = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleCloseMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.dsPrjPolicyDayReport1 = new PrjPlay.ReportLibrary.PrjPolicyDayReport.dsPrjPolicyDayReport();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjPolicyDayReport1)).BeginInit();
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
            this.tableDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 290.0891F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);

            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PerformDate", "{0:yyyy'年'M'月'd'日' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1440F, 80.3125F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1405.89F, 66.75748F);
            this.lblF_PerformDate.StylePriority.UseFont = false;
            this.lblF_PerformDate.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDate.Text = "lblF_PerformDate";
            this.lblF_PerformDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel12.AutoWidth = true;
            this.xrLabel12.CanShrink = true;
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 80.3125F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(998.4319F, 66.75749F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.lblF_PerformDateName.CanShrink = true;
            this.lblF_PerformDateName.Dpi = 254F;
            this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1235.318F, 80.3125F);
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
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80.3125F);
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
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(998.4318F, 66.7575F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel8.CanShrink = true;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1235.318F, 0F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PrjName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1440F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1405.89F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 159.5474F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2880F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;

            this.xrTableRowTitle.BackColor = System.Drawing.Color.LightGray;
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitleSaleDate,
            this.xrTableCellTitlePolicy,
            this.xrTableCellTitlePrice,
            this.xrTableCellTitleCount,
            this.xrTableCellTitleSaleMoney,
            this.xrTableCellTitlePayTable,
            this.xrTableCellTitleCloseMoney});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseBackColor = false;
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.889763779527559D;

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
            this.xrTableCellTitleSaleDate.Weight = 0.23214832694477333D;

            this.xrTableCellTitlePolicy.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitlePolicy.Dpi = 254F;
            this.xrTableCellTitlePolicy.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.StylePriority.UseBackColor = false;
            this.xrTableCellTitlePolicy.StylePriority.UseFont = false;
            this.xrTableCellTitlePolicy.Text = "销售政策";
            this.xrTableCellTitlePolicy.Weight = 0.46429666635172906D;

            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.Text = "票价";
            this.xrTableCellTitlePrice.Weight = 0.232148336994704D;

            this.xrTableCellTitleCount.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleCount.Dpi = 254F;
            this.xrTableCellTitleCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleCount.Name = "xrTableCellTitleCount";
            this.xrTableCellTitleCount.StylePriority.UseBackColor = false;
            this.xrTableCellTitleCount.StylePriority.UseFont = false;
            this.xrTableCellTitleCount.Text = "张数";
            this.xrTableCellTitleCount.Weight = 0.23214834965826342D;

            this.xrTableCellTitleSaleMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleSaleMoney.Dpi = 254F;
            this.xrTableCellTitleSaleMoney.Name = "xrTableCellTitleSaleMoney";
            this.xrTableCellTitleSaleMoney.StylePriority.UseBackColor = false;
            this.xrTableCellTitleSaleMoney.Text = "票面金额";
            this.xrTableCellTitleSaleMoney.Weight = 0.23214832336922217D;

            this.xrTableCellTitlePayTable.Dpi = 254F;
            this.xrTableCellTitlePayTable.Name = "xrTableCellTitlePayTable";
            this.xrTableCellTitlePayTable.Padding = new DevExpress.XtraPrinting.PaddingInfo(1, 0, 0, 0, 254F);
            this.xrTableCellTitlePayTable.StylePriority.UsePadding = false;
            this.xrTableCellTitlePayTable.Text = "支付名称";
            this.xrTableCellTitlePayTable.Weight = 0.4277868584231802D;

            this.xrTableCellTitleCloseMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleCloseMoney.Dpi = 254F;
            this.xrTableCellTitleCloseMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleCloseMoney.Name = "xrTableCellTitleCloseMoney";
            this.xrTableCellTitleCloseMoney.StylePriority.UseBackColor = false;
            this.xrTableCellTitleCloseMoney.StylePriority.UseFont = false;
            this.xrTableCellTitleCloseMoney.Text = "实收金额";
            this.xrTableCellTitleCloseMoney.Weight = 0.5008064678859243D;

            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1235.318F, 135.7841F);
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
            this.lblReportDate.LocationFloat = new DevExpress.Utils.PointFloat(1440F, 135.7841F);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportDate.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            this.lblReportDate.StylePriority.UseFont = false;
            this.lblReportDate.StylePriority.UseTextAlignment = false;
            this.lblReportDate.Text = "统计时间";
            this.lblReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 40F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2419.35F, 122.555F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "项目场次销售政策票价日报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 209.0208F;
            this.ReportHeader.Name = "ReportHeader";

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
            this.xrLabel16});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.PageFooter.HeightF = 66.75748F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.StylePriority.UseBorderWidth = false;
            this.PageFooter.StylePriority.UseFont = false;

            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.Format = "{0:'创建日期：'yyyy'年'M'月'd'日' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 0F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 0F);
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
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 0F);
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
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "操作员：";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.formattingRule1.DataSource = this.dsPrjPolicyDayReport1;
            this.formattingRule1.Name = "formattingRule1";

            this.dsPrjPolicyDayReport1.DataSetName = "dsPrjPolicyDayReport";
            this.dsPrjPolicyDayReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataMember = "OrganPrjPlay";
            this.DataSource = this.dsPrjPolicyDayReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(50, 30, 40, 50);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjPolicyDayReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #region 属性

        /// <summary>
        /// Write-only; replaces the designer title text in the report header.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }
        /// <summary>
        /// Write-only start of the statistics range, formatted into the header by
        /// Report_BeforePrint.
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                startDate = value;
            }
        }
        /// <summary>
        /// Write-only end of the range; together with StartDate, the exact pair 1753-01-01 and
        /// 9998-12-31 prints as 无限制 instead of a range.
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                endDate = value;
            }
        }
        /// <summary>
        /// Operator for the footer; it must be non-null by the time the report prints.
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
        /// Data set used by BindingData and Detail_BeforePrint. Tables are looked up by name
        /// strings, so it has to contain OrganPrjPlay, Tb_PrjPlay, Tb_PrjPlayPrice,
        /// Tb_PrjPlaySalePolicy, Tb_PrjPlaySalePolicyLic, Tb_PrjPlaySalePolicyItem, Tb_Order,
        /// Tb_OrderItem and Tb_SysOrganPayGroupName.
        /// </summary>
        public dsPrjPolicyDayReport DsReport
        {
            get { return dsReport; }
            set
            {
                dsReport = value;
            }
        }

        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set
            {
                policyCodeList = value;
            }
        }

        /// <summary>
        /// Payment codes. Each F_CodeId is compared with order-item F_PaymentId, so a payment id
        /// with no code in this list gets no column. The field is replaced by a sorted copy on
        /// every Detail_BeforePrint, so the order given here is not kept.
        /// </summary>
        public List<Tb_SysBaseCode> PayCodeList
        {
            get { return payCodeList; }
            set
            {
                payCodeList = value;
            }
        }

        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set
            {
                priceLayerList = value;
            }
        }
        #endregion

        #region 初始化
        void InitData()
        {
        }
        #endregion

        #region 数据绑定
        /// <summary>
        /// Points the report at dsReport and then calls FillDataSource. DsReport must be assigned
        /// first, since field bindings and GetCurrentColumnValue read this DataSource while
        /// Detail_BeforePrint reads dsReport directly.
        /// </summary>
        public void BindingData()
        {
            this.DataSource = this.dsReport;

            this.FillDataSource();
        }

        #endregion

        #region 报表事件
        /// <summary>
        /// Runs once before the document is generated and fills the header and footer text that
        /// does not depend on the current play.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // Both dates are compared exactly, so a range that differs from the two sentinel
            // values by even one second prints as a normal range.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                // Prints both ends to the second in yyyy-MM-dd HH:mm:ss form, joined by two wave
                // dashes.
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // EditUser must be set before printing, because F_CName is read from it without a
            // check.
            this.lblEditUser.Text = this.editUser.F_CName;
        }

        #endregion

        /// <summary>
        /// Runs before each OrganPrjPlay row's Detail band prints and regenerates tableDetail for
        /// that play. It collects the play's prices, licensed price ids, filtered order items and
        /// policies from dsReport. It then builds a title row with one payment column per payment
        /// and contract-unit pair, one row per sale date holding a nested price-by-policy table, a
        /// gray subtotal per date and a gray total. Because tableDetail and the performance labels
        /// are shared by all plays, each call resets them completely.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // Key of the play being printed; every table Select below filters on it, so it must be
            // a non-null integer.
            int playId = Convert.ToInt32(base.GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName)); //场次主键

            #region 初始数据源
            // The sorted list is assigned back to the field, so repeated calls keep the same
            // order. Every payment loop below walks this order, which keeps title and body cells
            // aligned.
            payCodeList = this.payCodeList.OrderBy(m => m.F_OrderId).ToList(); //支付方式按序号排序
            // Names for payment columns, keyed by payment type and contract unit; all
            // Tb_SysOrganPayGroupName rows are loaded, not just this play's.
            List<Tb_SysOrganPayGroupName> organPayGroupName = new List<Tb_SysOrganPayGroupName>(); //票种缓存
            foreach (DataRow row in dsReport.Tables["Tb_SysOrganPayGroupName"].Rows) //缓存与本报表有关的票种列表
            {
                organPayGroupName.Add(new Tb_SysOrganPayGroupName(row));
            }
            // Expects at least one Tb_PrjPlay row with this F_Id, since element 0 is read
            // directly.
            DataRow[] rowsAboutPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + playId); //锁定当前场次相应的记录
            bool isNoSeat = Convert.ToBoolean(rowsAboutPlay[0]["F_IsNoSeat"]); //场次是否无座
            // The labels belong to the shared Detail band, so both branches set Visible; otherwise
            // a no-seat play would leave the performance time hidden for every seated play printed
            // after it.
            if (isNoSeat)// 如果是无座的，那就不显示场次的相关信息了
            {
                this.lblF_PerformDate.Visible = false;//演出时间
                this.lblF_PerformDateName.Visible = false;//演出时间
            }
            else
            {
                this.lblF_PerformDate.Visible = true;//演出时间
                this.lblF_PerformDateName.Visible = true;//演出时间
            }
            // Prices of this play, ascending by price grade; this is the source for selectedPrice
            // below.
            DataRow[] rowsAboutPrice = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + playId, "F_PriceGradeId Asc");//当前场次的票价列表（按票价档次主键排序）
            DataRow[] rowsAboutPolicy = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + playId, "F_CodeId");//当前场次的销售政策列表
            // Each license row pairs a policy id with a comma-separated list of permitted price
            // grade ids.
            var policyLicPrice = from lic in dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + playId).AsEnumerable()
                                 select new
                                 {
                                     F_PrjPlaySalePolicyId = Convert.ToInt32(lic["F_PrjPlaySalePolicyId"]),
                                     F_PriceIdList = Convert.ToString(lic["F_PriceIdList"])
                                 };

            //当前场次上的所有销售日期
            var orderForGroupingBySaleterm = (from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + playId).AsEnumerable()
                                              select new
                                              {
                                                  F_SaleDate = Convert.ToString(o["F_SaleDate"])
                                              }).Distinct();

            // Distinct relies on the anonymous type's value equality, giving one entry per date
            // string; the ordering is by that string, so day rows appear in text order.
            orderForGroupingBySaleterm = orderForGroupingBySaleterm.OrderBy(m => m.F_SaleDate);

            //当前场次上每一条有效订单
            var selectedTbOrder = from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + playId).AsEnumerable()
                                  select new
                                  {
                                      F_WebOrganId = o.IsNull("F_WebOrganId") ? -1 : Convert.ToInt64(o["F_WebOrganId"]),           //合同单位
                                      F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),               //场次主键
                                      F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),         //销售政策主键
                                      F_SaleDate = Convert.ToString(o["F_SaleDate"]),                //销售日期
                                      F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),              //销售类型
                                      F_PaymentId = Convert.ToByte(o["F_PaymentId"]),                //销售方式
                                      F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),             //订单的总座位数量
                                      F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),           //订单的总票面金额
                                      F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),         //订单的总实收金额
                                      F_SourcePercentage = o["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(o["F_SourcePercentage"]) //原始比例
                                  };
            //当前场次上每一条有效订单项
            var selectedTbOrderItem = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + playId).AsEnumerable()
                                      select new
                                      {
                                          // Order items feed every figure in the table. A null
                                          // F_WebOrganId becomes -1, so items without a contract
                                          // unit form their own payment-column key, and a null
                                          // F_SourcePercentage counts as 0 in the subtracted
                                          // amounts.
                                          F_WebOrganId = oi.IsNull("F_WebOrganId") ? -1 : Convert.ToInt64(oi["F_WebOrganId"]), //合同单位
                                          F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                          F_SaleDate = Convert.ToString(oi["F_SaleDate"]),
                                          F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),              //每票净价
                                          F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),              //场次主键
                                          F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),        //销售政策主键
                                          F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),             //销售类型
                                          F_PaymentId = Convert.ToByte(oi["F_PaymentId"]),               //销售方式
                                          F_Count = Convert.ToInt64(oi["F_Count"]),                      //销售票份数量
                                          F_SourcePercentage = oi["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(oi["F_SourcePercentage"])
                                      };
            //当前场次上的销售政策
            var selectedTbPrjPolicy = from pi in dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + playId).AsEnumerable()
                                      select new
                                      {
                                          // Policies of this play; F_CodeId and F_Name are what
                                          // label the policy rows further down.
                                          F_Id = Convert.ToInt64(pi["F_Id"]),                         //场次上该销售政策的主键
                                          F_CodeId = Convert.ToInt64(pi["F_CodeId"]),                 //销售政策的类别主键
                                          F_Name = Convert.ToString(pi["F_Name"]),                    //销售政策的名称
                                          F_Count = Convert.ToInt64(pi["F_Count"]),
                                          F_SaleTypeId = Convert.ToInt64(pi["F_SaleTypeId"]),         //销售类型
                                          F_StateId = Convert.ToInt64(pi["F_StateId"]),               //销售政策状态
                                          F_IsMix = Convert.ToInt64(pi["F_IsMix"]),                   //是否多套票
                                          F_FreeCount = Convert.ToInt64(pi["F_FreeCount"]),           //此政策赠送的张数
                                          F_Discount = Convert.ToDecimal(pi["F_Discount"])            //此政策的折扣
                                      };
            var selectedTbPrjPolicyItem = from pi in dsReport.Tables["Tb_PrjPlaySalePolicyItem"].Select("F_PrjPlayId=" + playId).AsEnumerable()
                                          select new
                                          {
                                              F_CodeId = Convert.ToInt64(pi["F_CodeId"]),                 //场次销售政策的主键
                                              F_PriceGradeId = Convert.ToInt64(pi["F_PriceGradeId"]),
                                              F_TotalMoney = Convert.ToDecimal(pi["F_TotalMoney"])
                                          };
            // Name and description are trimmed, so an all-space price name counts as empty when
            // the price cell decides whether to add it in parentheses.
            var selectedPrice = (from price in rowsAboutPrice.AsEnumerable().OrderBy(price => price["F_PriceGradeId"])
                                 select new
                                 {
                                     F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                                     F_Price = Convert.ToDecimal(price["F_Price"]),
                                     F_Desc = (price["F_Desc"].ToString()).Trim(),
                                     F_Name = (price["F_Name"].ToString()).Trim()
                                 });

            //场次的销售政策所许可的票价
            List<int> licPriceList = new List<int>();
            // Merges every license's price list into one set of permitted price grade ids for the
            // play.
            foreach (var policyLicPc in policyLicPrice)
            {
                string[] licPriceString = policyLicPc.F_PriceIdList.Split(',');
                // Example: "3, 5,,x" splits into "3", " 5", "" and "x". 3 and 5 are added because
                // int.Parse allows surrounding white space, the empty piece fails the length
                // check, and "x" throws a FormatException that the catch drops.
                foreach (string oneLicPriceStr in licPriceString)//类型转换异常并忽略之
                {
                    try
                    {
                        if (oneLicPriceStr.Trim().Length > 0)
                        {
                            licPriceList.Add(int.Parse(oneLicPriceStr));
                        }
                    }
                    catch (Exception) { }
                }
            }
            // Removes duplicates across licenses so each price id appears once.
            licPriceList = licPriceList.Distinct().ToList();
            #endregion

            // Prices permitted by at least one license; used to look up each price id's face price
            // and name.
            var selectedPriceList = selectedPrice.ToList().FindAll(l => licPriceList.FindIndex(o => o == l.F_PriceGradeId) >= 0);

            // Keeps items whose price id is in the merged license set and whose policy id appears
            // as F_PrjPlaySalePolicyId on some license row. The two checks are separate, so a
            // price licensed under any policy passes for every licensed policy. All counts and
            // amounts below come from this list.
            var selectedItem = selectedTbOrderItem.ToList()
                .FindAll(m => licPriceList.FindIndex(o => o == m.F_PriceId) >= 0)
                .FindAll(m => policyLicPrice.ToList().FindIndex(p => p.F_PrjPlaySalePolicyId == m.F_SalePolicyId) >= 0);
            // One entry per distinct (payment id, contract unit) pair. The number of pairs fixes
            // the number of payment columns, and the pairs, filtered by payment code, give each
            // column its key.
            var paymentTotalNum = from i in selectedItem
                                  group i by new
                                  {
                                      i.F_PaymentId,
                                      i.F_WebOrganId
                                  }
                                      into groupedTable
                                      select new
                                      {
                                          F_WebOrganId = groupedTable.Key.F_WebOrganId,
                                          F_PaymentId = groupedTable.Key.F_PaymentId,
                                          F_CountNum = groupedTable.Sum(m => m.F_Count),
                                          F_NetPriceSum = groupedTable.Sum(m => m.F_NetPrice)
                                      };

            #region 绘制表格

            //付款方式与合同单位的总列数
            int paymentCountAll = paymentTotalNum.Count();
            // Fixed allowance subtracted from PageWidth before the rest is split into equal unit
            // columns.
            int dbPageWidth = 100; //默认宽度

            int pageRemainWidth = this.PageWidth - dbPageWidth; //报表可用宽度
            // The table has seven fixed units (date, policy counted twice, price, count, face
            // amount, collected amount) plus one per payment pair; the second plus is a unary
            // plus. Example: the designer PageWidth of 2969 with 3 pairs gives 2869 / 10 = 286 per
            // unit.
            int single = pageRemainWidth / (2 + +paymentCountAll + 5); //每一列的宽度
            // Rounds the table width down to a whole number of units, 286 * 10 = 2860 in the
            // example, so the unit widths add up exactly.
            pageRemainWidth = single * (2 + +paymentCountAll + 5);//表格所需的宽度
            int randome = pageRemainWidth - single;
            this.tableDetail.WidthF = pageRemainWidth; //设置整个表格呈现出来的总宽度

            // Running sum of the day face amounts, printed in the total row.
            decimal totalMoneySum = 0;
            decimal totalRealMoneySum = 0;
            decimal totalPermissionMoneySum = 0;

            //清空呈现表格数据容器
            this.tableDetail.Rows.Clear();

            // The designer title cell still holds the designed font after its row has been cleared
            // from the table, so the generated titles reuse it.
            Font fontTitleCell = xrTableCellTitleSaleDate.Font;

            #region 标题栏目
            // Title row order is date, policy (two units), price, count, face amount, the payment
            // columns, then collected amount; body rows build their cells in the same order.
            XRTableRow tableTitleRow = new XRTableRow();
            tableTitleRow.BackColor = Color.LightGray;
            tableTitleRow.WidthF = pageRemainWidth;

            List<XRTableCell> xrTableTitleDotCells = new List<XRTableCell>();

            XRTableCell xrTableTitleSaleCell = new XRTableCell();
            xrTableTitleSaleCell.WidthF = single;
            xrTableTitleSaleCell.TextAlignment = TextAlignment.MiddleCenter;
            xrTableTitleSaleCell.Text = "日期";
            xrTableTitleSaleCell.Font = fontTitleCell;
            xrTableTitleDotCells.Add(xrTableTitleSaleCell);

            XRTableCell xrTableTitlePolicyCell = new XRTableCell();
            // The policy column spans two units to fit the nested policy names.
            xrTableTitlePolicyCell.WidthF = single * 2;
            xrTableTitlePolicyCell.TextAlignment = TextAlignment.MiddleCenter;
            xrTableTitlePolicyCell.Text = "销售政策";
            xrTableTitlePolicyCell.Font = fontTitleCell;
            xrTableTitleDotCells.Add(xrTableTitlePolicyCell);

            XRTableCell xrTableTitlePriceCell = new XRTableCell();
            xrTableTitlePriceCell.WidthF = single;
            xrTableTitlePriceCell.TextAlignment = TextAlignment.MiddleCenter;
            xrTableTitlePriceCell.Text = "票价";
            xrTableTitlePriceCell.Font = fontTitleCell;
            xrTableTitleDotCells.Add(xrTableTitlePriceCell);

            XRTableCell xrTableTitleCountCell = new XRTableCell();
            xrTableTitleCountCell.WidthF = single;
            xrTableTitleCountCell.TextAlignment = TextAlignment.MiddleCenter;
            xrTableTitleCountCell.Text = "张数";
            xrTableTitleCountCell.Font = fontTitleCell;
            xrTableTitleDotCells.Add(xrTableTitleCountCell);

            XRTableCell xrTableTitleSaleMoneyCell = new XRTableCell();
            xrTableTitleSaleMoneyCell.WidthF = single;
            xrTableTitleSaleMoneyCell.TextAlignment = TextAlignment.MiddleCenter;
            xrTableTitleSaleMoneyCell.Text = "票面金额";
            xrTableTitleSaleMoneyCell.Font = fontTitleCell;
            xrTableTitleDotCells.Add(xrTableTitleSaleMoneyCell);

            #region 付款方式动态列
            // One column per payment pair, grouped by payment code in F_OrderId order and by
            // contract unit ascending within a code. The per-policy, subtotal and total rows
            // repeat this exact walk so their cells line up.
            for (int i = 0; i < payCodeList.Count; i++)
            {
                var paymentVars = paymentTotalNum.Where(p => p.F_PaymentId == Convert.ToInt64(payCodeList[i].F_CodeId))
                    .OrderBy(p => p.F_WebOrganId)
                    .Select(p => new { F_PaymentId = p.F_PaymentId, F_WebOrganId = p.F_WebOrganId });

                //同一付款方式对应多个合同单位
                bool isMultiOrgan = false;
                // Naming depends on whether this payment code is split across more than one
                // contract unit.
                if (paymentVars.Count() > 1)
                {
                    isMultiOrgan = true;
                }

                foreach (var paymnetVar in paymentVars)
                {
                    if (paymnetVar != null)
                    {
                        string colTitle = payCodeList[i].F_Name.ToString();

                        // With several units, a matching Tb_SysOrganPayGroupName name wins;
                        // otherwise a positive unit id is appended. Example: code X with units -1
                        // and 7 and no group names gives the titles X and X(未命名7).
                        if (isMultiOrgan)
                        {
                            var first = organPayGroupName.Find(m => m.F_PayTypeId == paymnetVar.F_PaymentId && m.F_WebOrganId == paymnetVar.F_WebOrganId);
                            if (first != null)
                            {
                                colTitle = first.F_Name;
                            }
                            else
                            {
                                if (paymnetVar.F_WebOrganId > 0)
                                {
                                    colTitle = colTitle + "(未命名" + paymnetVar.F_WebOrganId + ")";
                                }
                            }
                        }
                        else
                        {
                            // A single unit still takes the group name when one matches, but never
                            // gets the id suffix.
                            var first = organPayGroupName.Find(m => m.F_PayTypeId == paymnetVar.F_PaymentId && m.F_WebOrganId == paymnetVar.F_WebOrganId);
                            if (first != null)
                            {
                                colTitle = first.F_Name;
                            }
                        }

                        XRTableCell xrTableDotOrgCell = new XRTableCell();
                        xrTableDotOrgCell.Text = colTitle;
                        xrTableDotOrgCell.TextAlignment = TextAlignment.MiddleCenter;
                        xrTableDotOrgCell.WidthF = single;
                        xrTableTitleDotCells.Add(xrTableDotOrgCell);
                    }
                }
            }
            #endregion

            // The collected-amount column closes the row after all payment columns.
            XRTableCell xrTableTitleCloseMoneyCell = new XRTableCell();
            xrTableTitleCloseMoneyCell.WidthF = single;
            xrTableTitleCloseMoneyCell.TextAlignment = TextAlignment.MiddleCenter;
            xrTableTitleCloseMoneyCell.Text = "实收金额";
            xrTableTitleCloseMoneyCell.Font = fontTitleCell;
            xrTableTitleDotCells.Add(xrTableTitleCloseMoneyCell);

            tableTitleRow.Cells.AddRange(xrTableTitleDotCells.ToArray());
            tableDetail.Rows.Add(tableTitleRow);
            #endregion

            // Widths reused for the nested policy and price cells of every price row.
            float policyColumnWidth = single * 2;
            float priceColumnWidth = single;

            XRTableRow[] rowsPlace = new XRTableRow[orderForGroupingBySaleterm.Count() * 2 + 1];
            int rowIndex = 0;
            List<XRTableRow> xrResultRowList = new List<XRTableRow>();
            bool isFirstRow = true;

            // Each sale date yields one detail row and one gray subtotal row, in the string order
            // of the dates.
            foreach (var saleday in orderForGroupingBySaleterm)
            {
                isFirstRow = true;
                // Items of this play on this date that passed the license filters.
                var currentOrderItemInSaleterm = selectedItem.ToList().FindAll(m => m.F_SaleDate == saleday.F_SaleDate);
                // Dates that come from Tb_Order but have no filtered items produce no rows at all.
                if (currentOrderItemInSaleterm.Count == 0)//当天无有效销售数据
                {
                    continue;
                }
                // The day row has two cells: the date (one unit) and a cell holding a nested table
                // over all remaining units, with one row per price.
                XRTableRow xrTableRow = new XRTableRow();
                xrTableRow.WidthF = pageRemainWidth;

                List<XRTableCell> xrTableCells = new List<XRTableCell>();

                //销售日期列
                XRTableCell cell_1 = new XRTableCell();
                cell_1.TextAlignment = TextAlignment.MiddleCenter;
                cell_1.WidthF = single;
                cell_1.Text = saleday.F_SaleDate;

                //当天明细列
                XRTableCell cell_1_2 = new XRTableCell();
                cell_1_2.TextAlignment = TextAlignment.MiddleCenter;
                cell_1_2.WidthF = pageRemainWidth - single;

                XRTable tableGp = new XRTable();
                tableGp.WidthF = pageRemainWidth - single;
                tableGp.Borders = BorderSide.None;

                //当天每个票价一行
                List<XRTableRow> tableRows = new List<XRTableRow>();
                int priceIndex = 0;
                // Groups the day's items by price id; groups keep the order in which each price id
                // first appears in the items, not grade order.
                var dayPrices = from o in currentOrderItemInSaleterm
                                group o by new
                                {
                                    o.F_PriceId
                                }
                                    into groupedTable
                                    select new
                                    {
                                        F_PriceId = groupedTable.Key.F_PriceId,
                                        F_Count = groupedTable.Sum(m => m.F_Count),
                                        F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                        F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                    };

                // dayFaceMoney sums count times face price over every policy of every price on
                // this date and feeds the subtotal and the total.
                decimal dayFaceMoney = 0;
                decimal daySourcePercentage = 0;
                decimal dayAmountMoney = 0;
                // True only until the day's first policy row is drawn; every later nested row gets
                // a top border to separate it from the row above.
                bool isFirstPolicyRow = true;

                foreach (var dayPrice in dayPrices)
                {
                    priceIndex++;
                    // The price id must also be listed in Tb_PrjPlayPrice for this play, because
                    // mPrice is used without a null check.
                    var mPrice = selectedPriceList.ToList().Find(m => m.F_PriceGradeId == dayPrice.F_PriceId);

                    //该票价上的销售政策
                    var policyIds = from pi in currentOrderItemInSaleterm.FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                    group pi by new
                                    {
                                        F_CodeId = pi.F_SalePolicyId
                                    }
                                        into groupedTable
                                        select new
                                        {
                                            F_CodeId = groupedTable.Key.F_CodeId
                                        };
                    // Policy ids sold at this price on this day, ascending. Each becomes one
                    // stacked row in the policy, count, payment and collected nested tables of
                    // this price row.
                    policyIds = policyIds.OrderBy(m => m.F_CodeId);

                    //该票价上每个销售政策的数量与金额
                    var policyTotals = from p in currentOrderItemInSaleterm.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                       group p by new
                                       {
                                           p.F_SalePolicyId
                                       }
                                           into groupedTable
                                           select new
                                           {
                                               F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                               F_Count = groupedTable.Sum(m => m.F_Count),
                                               F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                               F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                           };

                    // A price row has six cells: policy, price, count, face amount, payment block
                    // and collected amount. The policy, count, payment and collected cells each
                    // hold a nested table with one row per policy.
                    XRTableRow priceRow = new XRTableRow();
                    List<XRTableCell> priceCells = new List<XRTableCell>();

                    //销售政策
                    XRTableCell cellPolicy = new XRTableCell();
                    cellPolicy.WidthF = policyColumnWidth;
                    cellPolicy.Borders = BorderSide.Right;

                    //票价
                    XRTableCell cellPrice = new XRTableCell();
                    cellPrice.TextAlignment = TextAlignment.MiddleCenter;
                    cellPrice.WidthF = priceColumnWidth;
                    // The day's first price has no top border; later prices draw a top line to
                    // separate them from the price above.
                    if (priceIndex == 1)
                    {
                        cellPrice.Borders = BorderSide.Right;
                    }
                    else
                    {
                        cellPrice.Borders = BorderSide.Top | BorderSide.Right;
                    }

                    // Example: F_Price 180.00 with F_Name VIP prints 180(VIP), and with an empty
                    // trimmed name just 180. Convert.ToInt64 rounds any fraction to the nearest
                    // integer, halves to even.
                    if (mPrice.F_Name.Length > 0)
                    {
                        cellPrice.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Name + ")";
                    }
                    else
                    {
                        cellPrice.Text = Convert.ToInt64(mPrice.F_Price).ToString();
                    }

                    //张数
                    XRTableCell cellCount = new XRTableCell();
                    cellCount.TextAlignment = TextAlignment.MiddleRight;
                    cellCount.WidthF = single;
                    cellCount.Borders = BorderSide.Right;

                    //票面金额
                    XRTableCell cellFaceMoney = new XRTableCell();
                    cellFaceMoney.TextAlignment = TextAlignment.MiddleCenter;
                    cellFaceMoney.WidthF = single;
                    if (priceIndex == 1)
                    {
                        cellFaceMoney.Borders = BorderSide.Right;
                    }
                    else
                    {
                        cellFaceMoney.Borders = BorderSide.Top | BorderSide.Right;
                    }
                    // Face amount for the whole price on this day; 12 tickets at 180 print as
                    // 2,160.00, with group separators and always two decimals.
                    cellFaceMoney.Text = Convert.ToDecimal(dayPrice.F_Count * mPrice.F_Price).ToString("###,###0.00");

                    //付款方式
                    XRTableCell cellPayment = new XRTableCell();
                    // Spans all payment units so its nested row can hold one cell per pair.
                    cellPayment.WidthF = single * paymentCountAll;
                    cellPayment.Borders = BorderSide.Right;

                    //实收金额
                    XRTableCell cellRealMoney = new XRTableCell();
                    cellRealMoney.WidthF = single;

                    XRTable tablePolicy = new XRTable();
                    tablePolicy.WidthF = policyColumnWidth;
                    tablePolicy.Borders = BorderSide.None;

                    XRTable tableCount = new XRTable();
                    tableCount.WidthF = single;
                    tableCount.TextAlignment = TextAlignment.MiddleRight;
                    tableCount.Borders = BorderSide.None;

                    XRTable tablePayment = new XRTable();
                    tablePayment.WidthF = single * paymentCountAll;
                    tablePayment.TextAlignment = TextAlignment.MiddleRight;
                    tablePayment.Borders = BorderSide.None;

                    XRTable tableRealMoney = new XRTable();
                    tableRealMoney.WidthF = single;
                    tableRealMoney.Borders = BorderSide.None;

                    // Adds one row per policy to each of the four nested tables, so row k in every
                    // one of them refers to the same policy.
                    foreach (var pitem in policyIds)
                    {
                        //销售政策名称
                        XRTableRow rowPolicy = new XRTableRow();
                        rowPolicy.TextAlignment = TextAlignment.MiddleLeft;
                        rowPolicy.WidthF = policyColumnWidth;

                        XRTableCell cellPolicyName = new XRTableCell();
                        cellPolicyName.WidthF = policyColumnWidth;
                        // Needs a Tb_PrjPlaySalePolicy row whose F_CodeId equals the item's
                        // F_SalePolicyId, since the name is read from the first match.
                        cellPolicyName.Text = selectedTbPrjPolicy.ToList().Find(m => m.F_CodeId == pitem.F_CodeId).F_Name;
                        cellPolicyName.TextAlignment = TextAlignment.MiddleCenter;
                        cellPolicyName.WordWrap = false;
                        if (isFirstPolicyRow)
                        {
                            cellPolicyName.Borders = BorderSide.None;
                        }
                        else
                        {
                            cellPolicyName.Borders = BorderSide.Top;
                        }
                        rowPolicy.Cells.Add(cellPolicyName);
                        tablePolicy.Rows.Add(rowPolicy);

                        //销售政策张数
                        XRTableRow rowCount = new XRTableRow();
                        rowCount.TextAlignment = TextAlignment.MiddleRight;

                        XRTableCell cellCountValue = new XRTableCell();
                        cellCountValue.WidthF = single;
                        cellCountValue.TextAlignment = TextAlignment.MiddleCenter;
                        // policyIds and policyTotals are built from the same items, so every id
                        // has a total and the "null" text is only a fallback.
                        var policyTotal = policyTotals.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                        if (policyTotal != null)
                        {
                            cellCountValue.Text = policyTotal.F_Count.ToString();
                        }
                        else
                        {
                            cellCountValue.Text = "null";
                        }
                        if (isFirstPolicyRow)
                        {
                            cellCountValue.Borders = BorderSide.None;
                        }
                        else
                        {
                            cellCountValue.Borders = BorderSide.Top;
                        }
                        rowCount.Cells.Add(cellCountValue);
                        tableCount.Rows.Add(rowCount);

                        var policySum = policyTotals.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                        // Face amount for one policy is count times face price. The collected side
                        // is the sum of F_NetPrice, and the deduction is the sum of
                        // F_SourcePercentage over the same items.
                        decimal faceMoney = policySum.F_Count * mPrice.F_Price;
                        decimal amountMoney = policySum.F_TotalAmountMoney;
                        decimal sourcePercentage = policySum.F_SourcePercentage;
                        dayFaceMoney += faceMoney;
                        dayAmountMoney += amountMoney;
                        daySourcePercentage += sourcePercentage;

                        //每个(合同单位-付款方式)的销售数量与金额
                        var paymentDataGp = from p in currentOrderItemInSaleterm.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId && m.F_SalePolicyId == pitem.F_CodeId && m.F_SaleDate == saleday.F_SaleDate)
                                            group p by new
                                            {
                                                p.F_PaymentId,
                                                p.F_WebOrganId
                                            }
                                                into groupedTable
                                                select new
                                                {
                                                    F_WebOrganId = groupedTable.Key.F_WebOrganId,
                                                    F_PaymentId = groupedTable.Key.F_PaymentId,
                                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                    F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                                };

                        // paymentDataGp holds the net sum per payment pair for this price, policy
                        // and date; the row below shows 0 for pairs without sales.
                        XRTableRow rowPayment = new XRTableRow();
                        rowPayment.WidthF = single * paymentCountAll;
                        rowPayment.TextAlignment = TextAlignment.MiddleRight;

                        List<XRTableCell> policyPricePaymentCells = new List<XRTableCell>();
                        int countCloumns = 0;
                        // Same payment-code and contract-unit walk as the title row, so cell n
                        // sits under payment column n.
                        foreach (var paymentBC in payCodeList)
                        {
                            var paymentVars = paymentTotalNum.Where(p => p.F_PaymentId == Convert.ToInt64(paymentBC.F_CodeId))
                                .OrderBy(p => p.F_WebOrganId)
                                .Select(p => new { F_PaymentId = p.F_PaymentId, F_WebOrganId = p.F_WebOrganId });

                            foreach (var paymnetVar in paymentVars)
                            {
                                if (paymnetVar != null)
                                {
                                    countCloumns++;
                                    var paymentData = paymentDataGp.ToList().Find(m => m.F_PaymentId == paymnetVar.F_PaymentId && m.F_WebOrganId == paymnetVar.F_WebOrganId);

                                    XRTableCell xrTableCell_itemGroup_singleOnePolicy = new XRTableCell();
                                    xrTableCell_itemGroup_singleOnePolicy.WidthF = single;
                                    if (paymentData != null)
                                    {
                                        xrTableCell_itemGroup_singleOnePolicy.Text = paymentData.F_TotalAmountMoney.ToString("###,###0.00");
                                    }
                                    else
                                    {
                                        xrTableCell_itemGroup_singleOnePolicy.Text = "0";
                                    }
                                    xrTableCell_itemGroup_singleOnePolicy.TextAlignment = TextAlignment.MiddleCenter;

                                    // The last payment cell gets no right border because the
                                    // enclosing payment cell already draws one. Example with 3
                                    // pairs: cells 1 and 2 get Right (Top|Right after the first
                                    // row), and cell 3 gets None or Top.
                                    if (countCloumns == paymentCountAll)
                                    {
                                        if (isFirstPolicyRow)
                                        {
                                            xrTableCell_itemGroup_singleOnePolicy.Borders = BorderSide.None;
                                        }
                                        else
                                        {
                                            xrTableCell_itemGroup_singleOnePolicy.Borders = BorderSide.Top;
                                        }
                                    }
                                    else
                                    {
                                        if (isFirstPolicyRow)
                                        {
                                            xrTableCell_itemGroup_singleOnePolicy.Borders = BorderSide.Right;
                                        }
                                        else
                                        {
                                            xrTableCell_itemGroup_singleOnePolicy.Borders = BorderSide.Top | BorderSide.Right;
                                        }
                                    }
                                    policyPricePaymentCells.Add(xrTableCell_itemGroup_singleOnePolicy);
                                }
                            }
                        }

                        rowPayment.Cells.AddRange(policyPricePaymentCells.ToArray());
                        tablePayment.Rows.Add(rowPayment);

                        //实收金额
                        XRTableRow rowRealMoney = new XRTableRow();
                        rowRealMoney.WidthF = single;

                        XRTableCell cellRealMoneyValue = new XRTableCell();
                        cellRealMoneyValue.WidthF = single;
                        // Collected figure is the net sum minus the source-percentage sum; 2,000
                        // net with 100 deducted prints 1,900.00.
                        cellRealMoneyValue.Text = (amountMoney - sourcePercentage).ToString("###,###0.00");
                        cellRealMoneyValue.TextAlignment = TextAlignment.MiddleCenter;
                        if (isFirstPolicyRow)
                        {
                            cellRealMoneyValue.Borders = BorderSide.None;
                        }
                        else
                        {
                            cellRealMoneyValue.Borders = BorderSide.Top;
                        }
                        rowRealMoney.Cells.Add(cellRealMoneyValue);
                        tableRealMoney.Rows.Add(rowRealMoney);

                        // Cleared after each policy row, so every later row of the day, including
                        // rows under later prices, draws its top separator.
                        isFirstPolicyRow = false;
                    }

                    // Nested tables go into their outer cells only after all of their policy rows
                    // exist.
                    cellPolicy.Controls.Add(tablePolicy);
                    cellCount.Controls.Add(tableCount);
                    cellPayment.Controls.Add(tablePayment);
                    cellRealMoney.Controls.Add(tableRealMoney);

                    priceCells.Add(cellPolicy);
                    priceCells.Add(cellPrice);
                    priceCells.Add(cellCount);
                    priceCells.Add(cellFaceMoney);
                    priceCells.Add(cellPayment);
                    priceCells.Add(cellRealMoney);
                    priceRow.Cells.AddRange(priceCells.ToArray());
                    tableRows.Add(priceRow);
                    isFirstRow = false;
                }
                tableGp.Rows.AddRange(tableRows.ToArray());

                cell_1_2.Controls.Add(tableGp);
                xrTableCells.Add(cell_1);
                xrTableCells.Add(cell_1_2);

                xrTableRow.Cells.AddRange(xrTableCells.ToArray());
                xrResultRowList.Add(xrTableRow);
                rowsPlace[rowIndex] = xrTableRow;

                //当天合计
                var groupedTableGpPolicyAndPrice = from o in currentOrderItemInSaleterm.ToList().FindAll(m => m.F_SaleDate == saleday.F_SaleDate)
                                                   group o by new
                                                   {
                                                       o.F_PaymentId,
                                                       o.F_WebOrganId
                                                   }
                                                       into groupedTable
                                                       select new
                                                       {
                                                           F_WebOrganId = groupedTable.Key.F_WebOrganId,
                                                           F_PaymentId = groupedTable.Key.F_PaymentId,
                                                           F_Count = groupedTable.Sum(m => m.F_Count),
                                                           F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                           F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                                       };

                // The gray subtotal row's first cell spans four units (date, policy, price). It is
                // followed by the day's ticket count, face amount, one net sum per payment pair
                // and the collected amount.
                XRTableRow rowTemp_1 = new XRTableRow();
                rowTemp_1.BackColor = Color.LightGray;
                rowTemp_1.WidthF = pageRemainWidth;

                List<XRTableCell> rowCells = new List<XRTableCell>();

                XRTableCell cell11 = new XRTableCell();
                cell11.WidthF = single * 4;
                cell11.TextAlignment = TextAlignment.MiddleCenter;
                cell11.Text = "合计";
                rowCells.Add(cell11);

                XRTableCell cell21 = new XRTableCell();
                cell21.TextAlignment = TextAlignment.MiddleCenter;
                cell21.WidthF = single;
                // Counted over all of the day's filtered items, which equals the sum of the
                // per-price counts above.
                cell21.Text = currentOrderItemInSaleterm.Sum(m => m.F_Count).ToString();
                rowCells.Add(cell21);

                XRTableCell cell31 = new XRTableCell();
                cell31.TextAlignment = TextAlignment.MiddleCenter;
                cell31.WidthF = single;
                cell31.Text = dayFaceMoney.ToString("###,###0.00");
                rowCells.Add(cell31);

                // The total row's face amount is built from these day sums rather than recomputed
                // from items.
                totalMoneySum = totalMoneySum + dayFaceMoney;

                // Same pair walk as the title row; pairs without sales on this day print 0.
                foreach (var paymentBC in payCodeList)
                {
                    var paymentVars = paymentTotalNum.Where(p => p.F_PaymentId == Convert.ToInt64(paymentBC.F_CodeId))
                        .OrderBy(p => p.F_WebOrganId)
                        .Select(p => new { F_PaymentId = p.F_PaymentId, F_WebOrganId = p.F_WebOrganId });

                    foreach (var paymnetVar in paymentVars)
                    {
                        if (paymnetVar != null)
                        {
                            XRTableCell cell = new XRTableCell();
                            cell.TextAlignment = TextAlignment.MiddleCenter;
                            cell.WidthF = single;

                            var total = groupedTableGpPolicyAndPrice.ToList().Find(p => p.F_PaymentId == paymnetVar.F_PaymentId && p.F_WebOrganId == paymnetVar.F_WebOrganId);
                            if (total != null)
                            {
                                cell.Text = total.F_TotalAmountMoney.ToString("###,###0.00");
                            }
                            else
                            {
                                cell.Text = "0";
                            }

                            rowCells.Add(cell);
                        }
                    }
                }

                XRTableCell cell7 = new XRTableCell();
                cell7.TextAlignment = TextAlignment.MiddleCenter;
                cell7.WidthF = single;
                // Day net sum minus day source-percentage sum, which equals adding the per-policy
                // collected figures of the day.
                cell7.Text = (currentOrderItemInSaleterm.Sum(m => m.F_NetPrice) - currentOrderItemInSaleterm.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");
                rowCells.Add(cell7);

                rowTemp_1.Cells.AddRange(rowCells.ToArray());

                rowIndex++;
                xrResultRowList.Add(rowTemp_1);
                rowsPlace[rowIndex] = rowTemp_1;
                rowIndex++;
            }

            // Appends the day and subtotal rows, interleaved, after the title row added earlier.
            tableDetail.Rows.AddRange(xrResultRowList.ToArray());

            //总计
            var groupedTableGpPolicyAndPrice1 = (from o in selectedItem.ToList()
                                                 group o by new
                                                 {
                                                     o.F_PaymentId,
                                                     o.F_WebOrganId
                                                 }
                                                     into groupedTable
                                                     select new
                                                     {
                                                         F_WebOrganId = groupedTable.Key.F_WebOrganId,
                                                         F_PaymentId = groupedTable.Key.F_PaymentId,
                                                         F_Count = groupedTable.Sum(m => m.F_Count),
                                                         F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                         F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                                     }
                        );

            // Gray total row laid out like a subtotal but computed over every filtered item of the
            // play.
            XRTableRow rowTemp1 = new XRTableRow();
            rowTemp1.BackColor = Color.LightGray;
            rowTemp1.WidthF = pageRemainWidth;

            List<XRTableCell> rowCells1 = new List<XRTableCell>();

            XRTableCell cell11_1 = new XRTableCell();
            cell11_1.WidthF = single * 4;
            cell11_1.TextAlignment = TextAlignment.MiddleCenter;
            cell11_1.Text = "总计";
            rowCells1.Add(cell11_1);

            XRTableCell cell21_1 = new XRTableCell();
            cell21_1.TextAlignment = TextAlignment.MiddleCenter;
            cell21_1.WidthF = single;
            // Count and collected amount come straight from all filtered items, while the face
            // amount is the accumulated day total.
            cell21_1.Text = selectedItem.Sum(m => m.F_Count).ToString();
            rowCells1.Add(cell21_1);

            XRTableCell cell31_1 = new XRTableCell();
            cell31_1.TextAlignment = TextAlignment.MiddleCenter;
            cell31_1.WidthF = single;
            cell31_1.Text = totalMoneySum.ToString("###,###0.00");
            rowCells1.Add(cell31_1);

            foreach (var paymentBC in payCodeList)
            {
                var paymentVars = paymentTotalNum.Where(p => p.F_PaymentId == Convert.ToInt64(paymentBC.F_CodeId))
                    .OrderBy(p => p.F_WebOrganId)
                    .Select(p => new { F_PaymentId = p.F_PaymentId, F_WebOrganId = p.F_WebOrganId });

                foreach (var paymnetVar in paymentVars)
                {
                    if (paymnetVar != null)
                    {
                        XRTableCell cell = new XRTableCell();
                        cell.TextAlignment = TextAlignment.MiddleCenter;
                        cell.WidthF = single;

                        var total = groupedTableGpPolicyAndPrice1.ToList().Find(p => p.F_PaymentId == paymnetVar.F_PaymentId && p.F_WebOrganId == paymnetVar.F_WebOrganId);
                        if (total != null)
                        {
                            cell.Text = total.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        else
                        {
                            cell.Text = "0";
                        }

                        rowCells1.Add(cell);
                    }
                }
            }

            XRTableCell cell71 = new XRTableCell();
            cell71.TextAlignment = TextAlignment.MiddleCenter;
            cell71.WidthF = single;
            cell71.Text = (selectedItem.Sum(m => m.F_NetPrice) - selectedItem.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");
            rowCells1.Add(cell71);

            rowTemp1.Cells.AddRange(rowCells1.ToArray());

            //添加数据行
            tableDetail.Rows.Add(rowTemp1);
            rowsPlace[rowIndex] = rowTemp1;

            //调整列宽
            for (int i = 1; i < tableDetail.Rows.Count - 1; i++)
            {
                // Second pass over every row between the title row and the total row. It resets
                // the first cell to one unit and, for rows whose second cell holds a nested table,
                // resizes every nested price row.
                XRTableRow xrRow = tableDetail.Rows[i];

                xrRow.Cells[0].WidthF = single;

                if (xrRow.Cells[1].Controls.Count > 0)
                {
                    // Only day rows pass this test; in subtotal rows this position is the plain
                    // count cell.
                    if (xrRow.Cells[1].Controls[0].GetType().Equals(typeof(DevExpress.XtraReports.UI.XRTable)))
                    {
                        XRTable xrTable = (DevExpress.XtraReports.UI.XRTable)xrRow.Cells[1].Controls[0];
                        foreach (DevExpress.XtraReports.UI.XRTableRow xrTableRow in xrTable.Rows)
                        {
                            for (int j = 0; j < xrTableRow.Cells.Count; j++)
                            {
                                switch (j)
                                {
                                    // Nested cell 0 is the policy table: the cell and every inner
                                    // row and cell are set to two units.
                                    case 0:
                                        if (xrTableRow.Cells[j].Controls.Count > 0)
                                        {
                                            XRTable xrTableOne = (DevExpress.XtraReports.UI.XRTable)xrTableRow.Cells[j].Controls[0];
                                            foreach (DevExpress.XtraReports.UI.XRTableRow xrTableRowOne in xrTableOne.Rows)
                                            {
                                                for (int m = 0; m < xrTableRowOne.Cells.Count; m++)
                                                {
                                                    xrTableRowOne.Cells[m].WidthF = single * 2;
                                                }
                                                xrTableRowOne.WidthF = single * 2;
                                            }
                                        }
                                        xrTableRow.Cells[j].WidthF = single * 2;
                                        break;
                                    // Nested cell 4 is the payment block. The outer cell spans all
                                    // payment units, and each inner cell is set to one unit plus
                                    // 1.
                                    case 4:
                                        if (xrTableRow.Cells[j].Controls.Count > 0)
                                        {
                                            XRTable xrTableOne = (DevExpress.XtraReports.UI.XRTable)xrTableRow.Cells[j].Controls[0];
                                            foreach (DevExpress.XtraReports.UI.XRTableRow xrTableRowOne in xrTableOne.Rows)
                                            {
                                                for (int m = 0; m < xrTableRowOne.Cells.Count; m++)
                                                {
                                                    xrTableRowOne.Cells[m].WidthF = single + 1;
                                                }
                                                xrTableRowOne.WidthF = single;
                                            }
                                        }
                                        xrTableRow.Cells[j].WidthF = single * paymentCountAll;
                                        break;
                                    // Price, count, face amount and collected cells are one unit
                                    // wide, as are the inner rows and cells of the count and
                                    // collected tables.
                                    default:
                                        if (xrTableRow.Cells[j].Controls.Count > 0)
                                        {
                                            XRTable xrTableOne = (DevExpress.XtraReports.UI.XRTable)xrTableRow.Cells[j].Controls[0];
                                            foreach (DevExpress.XtraReports.UI.XRTableRow xrTableRowOne in xrTableOne.Rows)
                                            {
                                                for (int m = 0; m < xrTableRowOne.Cells.Count; m++)
                                                {
                                                    xrTableRowOne.Cells[m].WidthF = single;
                                                }
                                                xrTableRowOne.WidthF = single;
                                            }
                                        }
                                        xrTableRow.Cells[j].WidthF = single;
                                        break;
                                }
                            }
                        }
                    }
                }
            }

            #endregion
        }
    }
}
