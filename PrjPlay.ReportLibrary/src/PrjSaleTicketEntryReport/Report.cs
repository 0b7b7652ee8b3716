/*
 * Builds a landscape A4 DevExpress sales report per play (PrjPlay) from a caller-supplied typed
 * DataSet. The header shows the title, settlement text and date range. Each Detail band lists
 * ticket counts and entry money by policy group and price grade. The footer adds a per-play
 * summary and a per-policy-group summary. Callers set the properties (dates, EditUser, DsReport,
 * PriceLayerList) and call BindingData before printing. Tables are rebuilt in code inside three
 * BeforePrint handlers, which share policGroupSaleList: Report_BeforePrint clears it, each Detail
 * pass appends to it, and ReportFooter_BeforePrint totals it, so that event order matters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.IO;
using System.Windows.Forms;

namespace PrjPlay.ReportLibrary.PrjSaleTicketEntryReport {
    /// <summary>
    /// 场次综合结算表
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport {
        #region  Designer imports
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Operator whose F_CName fills lblEditUser. It must be non-null when the report prints,
        /// because Report_BeforePrint reads the name from it directly.
        /// </summary>
        Ticket.Model.Tb_SysUser editUser = null;
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            // Only components created by the designer container are released here. The base class
            // then runs its own cleanup on both paths.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent() {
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
            this.xrTableCellTitlePolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceDetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.tablePriceTitle = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowPriceTitle2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowPrice2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.dsPrjSaleTicketEntryReport1 = new PrjPlay.ReportLibrary.PrjSaleTicketEntryReport.dsPrjSaleTicketEntryReport();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblSettlementMethod = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellPrjPlayNameTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSaleCountTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSaleMoneyTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTickePagesCountTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTablePolicyGroup = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellPolicyGroupName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellPolicyGroupSaleCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellPolicyGroupSaleMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblReportDate2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableCellNoTitle = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjSaleTicketEntryReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePolicyGroup)).BeginInit();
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
            this.Detail.HeightF = 433.846F;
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PerformDate", "{0:yyyy\'年\'M\'月\'d\'日\' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1555.531F, 0F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1204.806F, 66.75748F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(215.2649F, 0F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1024.889F, 66.7575F);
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
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1355.848F, 0F);
            this.lblF_PerformDateName.Name = "lblF_PerformDateName";
            this.lblF_PerformDateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDateName.SizeF = new System.Drawing.SizeF(199.6815F, 66.75747F);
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
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(10.58333F, 0F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(204.6815F, 66.75747F);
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
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(10.58333F, 80.5F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(204.6815F, 66.75746F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(215.2649F, 80.5F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1024.889F, 66.75747F);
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
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1355.848F, 80.5F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(199.6815F, 66.75746F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1555.531F, 80.5F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1204.806F, 66.75748F);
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
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(10.58333F, 164.945F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2660F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitlePolicy,
            this.xrTableCellTitlePrice,
            this.xrTableCellTitlePriceDetail,
            this.xrTableCellTitleTotal});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.8897637795275593D;
            // 
            // xrTableCellTitlePolicy
            // 
            this.xrTableCellTitlePolicy.Dpi = 254F;
            this.xrTableCellTitlePolicy.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.StylePriority.UseFont = false;
            this.xrTableCellTitlePolicy.Text = "政策分组";
            this.xrTableCellTitlePolicy.Weight = 0.33566913604736027D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.StylePriority.UseFont = false;
            this.xrTableCellTitlePrice.Text = "票价等级(元)";
            this.xrTableCellTitlePrice.Weight = 0.20114458624243736D;
            // 
            // xrTableCellTitlePriceDetail
            // 
            this.xrTableCellTitlePriceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tablePriceTitle});
            this.xrTableCellTitlePriceDetail.Dpi = 254F;
            this.xrTableCellTitlePriceDetail.Name = "xrTableCellTitlePriceDetail";
            this.xrTableCellTitlePriceDetail.Weight = 2.2197969593183434D;
            // 
            // tablePriceTitle
            // 
            this.tablePriceTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tablePriceTitle.Dpi = 254F;
            this.tablePriceTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tablePriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(1.335144E-05F, 3.051758E-05F);
            this.tablePriceTitle.Name = "tablePriceTitle";
            this.tablePriceTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowPriceTitle2,
            this.xrRowPrice2});
            this.tablePriceTitle.SizeF = new System.Drawing.SizeF(1921F, 120F);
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
            this.xrTableCell9.Weight = 1.1204819277108433D;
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
            this.xrTableCell1.Weight = 1.1204819277108433D;
            // 
            // xrTableCellTitleTotal
            // 
            this.xrTableCellTitleTotal.Dpi = 254F;
            this.xrTableCellTitleTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleTotal.Name = "xrTableCellTitleTotal";
            this.xrTableCellTitleTotal.StylePriority.UseFont = false;
            this.xrTableCellTitleTotal.Text = "合计";
            this.xrTableCellTitleTotal.Weight = 0.31713217523039854D;
            // 
            // dsPrjSaleTicketEntryReport1
            // 
            this.dsPrjSaleTicketEntryReport1.DataSetName = "dsPrjSaleTicketEntryReport";
            this.dsPrjSaleTicketEntryReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.dsPrjSaleTicketEntryReport1.CaseSensitive = true;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1355.848F, 161.7925F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(199.6815F, 66.75745F);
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
            this.lblReportDate.LocationFloat = new DevExpress.Utils.PointFloat(1555.531F, 161.7925F);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportDate.SizeF = new System.Drawing.SizeF(1199.734F, 66.75748F);
            this.lblReportDate.StylePriority.UseFont = false;
            this.lblReportDate.StylePriority.UseTextAlignment = false;
            this.lblReportDate.Text = "统计时间";
            this.lblReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 50F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 50F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(25.00002F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2718F, 141.0757F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "项目入账销售报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblSettlementMethod,
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 251.3542F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // lblSettlementMethod
            // 
            this.lblSettlementMethod.AutoWidth = true;
            this.lblSettlementMethod.CanShrink = true;
            this.lblSettlementMethod.Dpi = 254F;
            this.lblSettlementMethod.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSettlementMethod.LocationFloat = new DevExpress.Utils.PointFloat(25.00002F, 161.7925F);
            this.lblSettlementMethod.Name = "lblSettlementMethod";
            this.lblSettlementMethod.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblSettlementMethod.SizeF = new System.Drawing.SizeF(1199.734F, 66.75748F);
            this.lblSettlementMethod.StylePriority.UseFont = false;
            this.lblSettlementMethod.StylePriority.UseTextAlignment = false;
            this.lblSettlementMethod.Text = "结算说明：销售政策分组入账结算规则";
            this.lblSettlementMethod.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrLabel16});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.PageFooter.HeightF = 71.77781F;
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
            this.xrPageInfo2.Format = "{0:\'创建日期：\'yyyy\'年\'M\'月\'d\'日\' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1465.031F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(701.9923F, 66.75745F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2425.031F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(383.5398F, 66.75746F);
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
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.0151F, 0F);
            this.lblEditUser.Name = "lblEditUser";
            this.lblEditUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEditUser.SizeF = new System.Drawing.SizeF(339.6191F, 66.75745F);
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
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(247.0151F, 66.75747F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "操作员：";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // formattingRule1
            // 
            this.formattingRule1.DataSource = this.dsPrjSaleTicketEntryReport1;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // xrTableTotal
            // 
            this.xrTableTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableTotal.BorderWidth = 1;
            this.xrTableTotal.Dpi = 254F;
            this.xrTableTotal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 95.86172F);
            this.xrTableTotal.Name = "xrTableTotal";
            this.xrTableTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableTotal.SizeF = new System.Drawing.SizeF(2639F, 120F);
            this.xrTableTotal.StylePriority.UseBorders = false;
            this.xrTableTotal.StylePriority.UseBorderWidth = false;
            this.xrTableTotal.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellNoTitle,
            this.xrTableCellPrjPlayNameTitle,
            this.xrTableCellSaleCountTitle,
            this.xrTableCellSaleMoneyTitle,
            this.xrTableCellTickePagesCountTitle});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow1.Weight = 1.8897637795275593D;
            // 
            // xrTableCellPrjPlayNameTitle
            // 
            this.xrTableCellPrjPlayNameTitle.BorderWidth = 1;
            this.xrTableCellPrjPlayNameTitle.CanShrink = true;
            this.xrTableCellPrjPlayNameTitle.Dpi = 254F;
            this.xrTableCellPrjPlayNameTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellPrjPlayNameTitle.Multiline = true;
            this.xrTableCellPrjPlayNameTitle.Name = "xrTableCellPrjPlayNameTitle";
            this.xrTableCellPrjPlayNameTitle.StylePriority.UseBorderWidth = false;
            this.xrTableCellPrjPlayNameTitle.StylePriority.UseFont = false;
            this.xrTableCellPrjPlayNameTitle.Text = "项目场次名称";
            this.xrTableCellPrjPlayNameTitle.Weight = 1.40801545067178D;
            // 
            // xrTableCellSaleCountTitle
            // 
            this.xrTableCellSaleCountTitle.Dpi = 254F;
            this.xrTableCellSaleCountTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellSaleCountTitle.Name = "xrTableCellSaleCountTitle";
            this.xrTableCellSaleCountTitle.StylePriority.UseFont = false;
            this.xrTableCellSaleCountTitle.Text = "销售张数";
            this.xrTableCellSaleCountTitle.Weight = 0.5434734199764849D;
            // 
            // xrTableCellSaleMoneyTitle
            // 
            this.xrTableCellSaleMoneyTitle.Dpi = 254F;
            this.xrTableCellSaleMoneyTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellSaleMoneyTitle.Name = "xrTableCellSaleMoneyTitle";
            this.xrTableCellSaleMoneyTitle.StylePriority.UseFont = false;
            this.xrTableCellSaleMoneyTitle.Text = "实收金额";
            this.xrTableCellSaleMoneyTitle.Weight = 0.6013855731655375D;
            // 
            // xrTableCellTickePagesCountTitle
            // 
            this.xrTableCellTickePagesCountTitle.Dpi = 254F;
            this.xrTableCellTickePagesCountTitle.Name = "xrTableCellTickePagesCountTitle";
            this.xrTableCellTickePagesCountTitle.Text = "票纸张数";
            this.xrTableCellTickePagesCountTitle.Weight = 0.4594946859507611D;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanShrink = true;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(641.2441F, 95.86172F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "项目场次汇总表";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrTablePolicyGroup,
            this.lblReportDate2,
            this.xrLabel11,
            this.xrLabel5,
            this.xrTableTotal});
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 645.5833F;
            this.ReportFooter.Name = "ReportFooter";
            this.ReportFooter.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.ReportFooter_BeforePrint);
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("微软雅黑", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 294.5695F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(694.1608F, 100F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "项目场次政策分组汇总表";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTablePolicyGroup
            // 
            this.xrTablePolicyGroup.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTablePolicyGroup.BorderWidth = 1;
            this.xrTablePolicyGroup.Dpi = 254F;
            this.xrTablePolicyGroup.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTablePolicyGroup.LocationFloat = new DevExpress.Utils.PointFloat(0F, 390.4312F);
            this.xrTablePolicyGroup.Name = "xrTablePolicyGroup";
            this.xrTablePolicyGroup.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTablePolicyGroup.SizeF = new System.Drawing.SizeF(2639F, 120F);
            this.xrTablePolicyGroup.StylePriority.UseBorders = false;
            this.xrTablePolicyGroup.StylePriority.UseBorderWidth = false;
            this.xrTablePolicyGroup.StylePriority.UseFont = false;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellPolicyGroupName,
            this.xrTableCellPolicyGroupSaleCount,
            this.xrTableCellPolicyGroupSaleMoney});
            this.xrTableRow2.Dpi = 254F;
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.StylePriority.UseTextAlignment = false;
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow2.Weight = 1.8897637795275593D;
            // 
            // xrTableCellPolicyGroupName
            // 
            this.xrTableCellPolicyGroupName.BorderWidth = 1;
            this.xrTableCellPolicyGroupName.CanShrink = true;
            this.xrTableCellPolicyGroupName.Dpi = 254F;
            this.xrTableCellPolicyGroupName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellPolicyGroupName.Multiline = true;
            this.xrTableCellPolicyGroupName.Name = "xrTableCellPolicyGroupName";
            this.xrTableCellPolicyGroupName.StylePriority.UseBorderWidth = false;
            this.xrTableCellPolicyGroupName.StylePriority.UseFont = false;
            this.xrTableCellPolicyGroupName.Text = "分组名称";
            this.xrTableCellPolicyGroupName.Weight = 1.3175781352557066D;
            // 
            // xrTableCellPolicyGroupSaleCount
            // 
            this.xrTableCellPolicyGroupSaleCount.Dpi = 254F;
            this.xrTableCellPolicyGroupSaleCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellPolicyGroupSaleCount.Name = "xrTableCellPolicyGroupSaleCount";
            this.xrTableCellPolicyGroupSaleCount.StylePriority.UseFont = false;
            this.xrTableCellPolicyGroupSaleCount.Text = "销售张数";
            this.xrTableCellPolicyGroupSaleCount.Weight = 0.83800423681373135D;
            // 
            // xrTableCellPolicyGroupSaleMoney
            // 
            this.xrTableCellPolicyGroupSaleMoney.Dpi = 254F;
            this.xrTableCellPolicyGroupSaleMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellPolicyGroupSaleMoney.Name = "xrTableCellPolicyGroupSaleMoney";
            this.xrTableCellPolicyGroupSaleMoney.StylePriority.UseFont = false;
            this.xrTableCellPolicyGroupSaleMoney.Text = "实收金额";
            this.xrTableCellPolicyGroupSaleMoney.Weight = 1.0608802591162987D;
            // 
            // lblReportDate2
            // 
            this.lblReportDate2.AutoWidth = true;
            this.lblReportDate2.CanShrink = true;
            this.lblReportDate2.Dpi = 254F;
            this.lblReportDate2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReportDate2.LocationFloat = new DevExpress.Utils.PointFloat(1746.364F, 13.22917F);
            this.lblReportDate2.Name = "lblReportDate2";
            this.lblReportDate2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportDate2.SizeF = new System.Drawing.SizeF(1040.765F, 66.75746F);
            this.lblReportDate2.StylePriority.UseFont = false;
            this.lblReportDate2.StylePriority.UseTextAlignment = false;
            this.lblReportDate2.Text = "统计时间";
            this.lblReportDate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.CanShrink = true;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1541.682F, 13.22917F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(204.6814F, 66.75746F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "统计时间：";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrTableCellNoTitle
            // 
            this.xrTableCellNoTitle.Dpi = 254F;
            this.xrTableCellNoTitle.Name = "xrTableCellNoTitle";
            this.xrTableCellNoTitle.Text = "序号";
            this.xrTableCellNoTitle.Weight = 0.20409369076029713D;
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter,
            this.ReportFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataMember = "PrjPlay";
            this.DataSource = this.dsPrjSaleTicketEntryReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(61, 64, 50, 50);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjSaleTicketEntryReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePolicyGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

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
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        /// <summary>
        /// Typed DataSet created by the designer and set as the initial DataSource and as
        /// formattingRule1's source. BindingData swaps the report's DataSource to dsReport, and the
        /// handlers below read only dsReport.
        /// </summary>
        private dsPrjSaleTicketEntryReport dsPrjSaleTicketEntryReport1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        /// <summary>
        /// Grid inside the Detail band. Its first row, xrTableRowTitle, is the designer header;
        /// Detail_BeforePrint clears the grid, re-adds that header, then appends one row per policy
        /// group and a final 合计 (total) row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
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
        /// Nested in xrTableCellTitlePriceDetail. Its two designer rows are dropped at print time
        /// and replaced by a row of grade names or icons and a row of unit prices, with one cell
        /// per sold grade.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tablePriceTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        /// <summary>
        /// Footer summary that Report_BeforePrint rebuilds around the designer header xrTableRow1.
        /// It gets one numbered row per Tb_PrjPlay row and a closing total row.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTableTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPrjPlayNameTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSaleCountTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSaleMoneyTitle;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTickePagesCountTitle;
        private DevExpress.XtraReports.UI.XRLabel lblReportDate2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel lblSettlementMethod;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        /// <summary>
        /// Footer table of sales per policy group name. ReportFooter_BeforePrint rebuilds it from
        /// policGroupSaleList.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable xrTablePolicyGroup;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPolicyGroupName;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPolicyGroupSaleCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPolicyGroupSaleMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNoTitle;
        #endregion
        /// <summary>
        /// Source for every handler. They read it by table name (Tb_OrderItem, Tb_PrjPlay,
        /// Tb_PrjPlayPrice, Tb_PrjPlaySalePolicyItem) and also through the typed PrjPlay table the
        /// Detail band is bound to. It must be assigned through DsReport before BindingData and
        /// before printing.
        /// </summary>
        dsPrjSaleTicketEntryReport dsReport = null;
        List<Ticket.Model.Tb_SysBaseCode> policyCodeList = new List<Ticket.Model.Tb_SysBaseCode>();
        List<Ticket.Model.Tb_SysBaseCode> paymentIdCodeList = new List<Ticket.Model.Tb_SysBaseCode>();
        /// <summary>
        /// Consulted only when a sold grade has neither a name nor a description and has no image
        /// file. In that case the grade's F_CodeId must be in this list, because the found entry is
        /// used directly.
        /// </summary>
        List<Ticket.Model.Tb_SysBaseCode> priceLayerList = new List<Ticket.Model.Tb_SysBaseCode>();
        /// <summary>
        /// Holds one entry (name, count, money) per policy group per printed Detail row.
        /// Report_BeforePrint clears it so a reprint does not double the footer figures.
        /// ReportFooter_BeforePrint merges the entries by name.
        /// </summary>
        List<PolicyGroupSale> policGroupSaleList = new List<PolicyGroupSale>();
        public Report() {
            InitializeComponent();
        }


        /// <summary>
        /// Write-only. It overwrites the designer title text on the label straight away.
        /// </summary>
        public string ReportTitle {
            set {
                xrlblReportTitle.Text = value;
            }
        }
        /// <summary>
        /// Write-only. It replaces the designer's settlement description shown in the report
        /// header.
        /// </summary>
        public string SettlementMethodDesc {
            set {
                lblSettlementMethod.Text = value;
            }
        }
        string settlementMethod;

        public string SettlementMethod {
            get { return settlementMethod; }
            set { settlementMethod = value; }
        }

        decimal settlementDiscount;

        public decimal SettlementDiscount {
            get { return settlementDiscount; }
            set { settlementDiscount = value; }
        }

        DateTime startDate;

        /// <summary>
        /// Paired with EndDate in Report_BeforePrint. When both bounds hold the two sentinel values
        /// checked there, the header prints 无限制 (no limit) instead of a range.
        /// </summary>
        public DateTime StartDate {
            set { startDate = value; }
        }

        DateTime endDate;

        public DateTime EndDate {
            set { endDate = value; }
        }

        /// <summary>
        /// The inequality test only skips assigning the same reference. Any other value, including
        /// null, is stored.
        /// </summary>
        public Ticket.Model.Tb_SysUser EditUser {
            get {
                return editUser;
            }
            set {
                if(editUser != value) {
                    editUser = value;
                }
            }
        }

        /// <summary>
        /// Holds the caller's DataSet by reference. BindingData later makes it the report's
        /// DataSource, and every handler reads from it.
        /// </summary>
        public dsPrjSaleTicketEntryReport DsReport {
            get {
                return dsReport;
            }
            set {
                dsReport = value;
            }
        }

        public List<Ticket.Model.Tb_SysBaseCode> AdvanceIdCodeList { get; set; }

        /// <summary>
        /// Replaces the default empty list. The default works only when every sold grade has a
        /// name, a description, or an image file under the startup folder.
        /// </summary>
        public List<Ticket.Model.Tb_SysBaseCode> PriceLayerList {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        void InitData() {

        }

        /// <summary>
        /// Points the report at dsReport instead of the designer DataSet. DataMember stays PrjPlay,
        /// so one Detail band prints per PrjPlay row. Call it only after DsReport has been set.
        /// </summary>
        public void BindingData() {
            //设置数据源
            DataSource = dsReport;
            // Asks the report to fill the data source that was just assigned, before any band is
            // rendered.
            FillDataSource();
        }

        /// <summary>
        /// Runs before the bands print. It writes the date range and the operator name, resets
        /// policGroupSaleList, and rebuilds xrTableTotal from Tb_OrderItem summed per play.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // Both bounds must equal their sentinels to get the no-limit text. If only one
            // matches, the full range is still printed, e.g. "1753-01-01 00:00:00～～" followed by
            // the end date in the same yyyy-MM-dd HH:mm:ss form.
            if(startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else {
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // The footer repeats the header range, so this copy must come after lblReportDate is
            // set.
            lblReportDate2.Text = lblReportDate.Text;
            // Throws if EditUser was never assigned, since the name is read without a check.
            lblEditUser.Text = editUser.F_CName;

            //绑定项目场次数据
            /*所有场次*/
            var prjPlayItem = dsReport.Tables["Tb_OrderItem"].AsEnumerable().Select(oi => new {
                F_PriceId = Convert.ToInt32(oi["F_PriceId"]),
                F_PrjPlayId = Convert.ToInt32(oi["F_PrjPlayId"]),
                F_Count = Convert.ToInt32(oi["F_Count"]),
                F_TicketPaperCount = Convert.ToInt32(oi["F_TicketPaperCount"]),
                PolicyGroupName = oi["PolicyGroupName"].ToString(),
                PolicyGroupCodeId = Convert.ToInt32(oi["PolicyGroupCodeId"]),
                PolicyGroupDiscount = Convert.ToDecimal(oi["PolicyGroupDiscount"]),
                TotalEntryMoney = Convert.ToDecimal(oi["TotalEntryMoney"])
            });
            // Groups every order item by play id and sums ticket count, ticket-paper count and
            // entry money. For example, items for play 7 with counts 2 and 3 and money 100 and 150
            // give one group: count 5, money 250. Each converted column must be non-null, because
            // Convert.ToInt32 and Convert.ToDecimal throw on DBNull. The query is deferred, so
            // every Sum and FirstOrDefault below re-enumerates the table.
            var rowGroups = from oi in prjPlayItem
                            group oi by new {
                                F_PrjPlayId = oi.F_PrjPlayId
                            } into groupedTable
                            select new {
                                F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount),
                                TotalEntryMoney = groupedTable.Sum(m => m.TotalEntryMoney)
                            };

            // Grand totals are taken from all order items. They equal the sum of the printed rows
            // only when every item's F_PrjPlayId has a row in Tb_PrjPlay.
            var CountSum = rowGroups.Sum(m => m.F_Count);
            var TicketPaperCount = rowGroups.Sum(m => m.F_TicketPaperCount);
            decimal TotalEntryMoneySum =0;
            TotalEntryMoneySum = rowGroups.Sum(m => m.TotalEntryMoney);
            // Emptied here, before the Detail bands start appending to it again.
            policGroupSaleList.Clear();
            // Clearing and then re-adding only the designer header stops a second print from
            // stacking another set of rows.
            this.xrTableTotal.Rows.Clear();
            this.xrTableTotal.Rows.Add(xrTableRow1);
            int i = 0;
            // Rows follow Tb_PrjPlay order and are numbered from 1 by i. A play with no order
            // items still gets a row showing 0, 0.00 and 0.
            foreach (DataRow dr in dsReport.Tables["Tb_PrjPlay"].Rows) {

                i++;
                string prjPlayName = dr["F_PrjName"].ToString() ;
                int prjPlayId =Convert.ToInt32(dr["F_Id"].ToString());
                var groupPrjPlay = rowGroups.FirstOrDefault(m => m.F_PrjPlayId == prjPlayId);
                int count = 0;
                decimal totalEntryMoney = 0;
                int TicketPaperCount1 = 0;
                // A null result means the play has no sales, so the zero defaults above stay in
                // place.
                if (groupPrjPlay != null) {
                    count = groupPrjPlay.F_Count;
                    totalEntryMoney = groupPrjPlay.TotalEntryMoney;
                    TicketPaperCount1 = groupPrjPlay.F_TicketPaperCount;
                }

                // Each new cell copies its width and font from the matching header cell, so the
                // data columns line up under the designer header.
                DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();

                DevExpress.XtraReports.UI.XRTableCell cellNo = new DevExpress.XtraReports.UI.XRTableCell();
                cellNo.WidthF = this.xrTableCellNoTitle.WidthF;
                cellNo.Text = i.ToString();
                cellNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellNo.Font = this.xrTableCellNoTitle.Font;
                cellNo.Multiline = true;

                DevExpress.XtraReports.UI.XRTableCell cellPrjPlayName = new DevExpress.XtraReports.UI.XRTableCell();
                cellPrjPlayName.WidthF = this.xrTableCellPrjPlayNameTitle.WidthF;
                cellPrjPlayName.Text = prjPlayName;
                cellPrjPlayName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellPrjPlayName.Font = this.xrTableCellPrjPlayNameTitle.Font;
                cellPrjPlayName.Multiline = true;
                DevExpress.XtraReports.UI.XRTableCell cellCount = new DevExpress.XtraReports.UI.XRTableCell();
                cellCount.Text = count.ToString();
                cellCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellCount.WidthF = this.xrTableCellSaleCountTitle.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellMoney = new DevExpress.XtraReports.UI.XRTableCell();
                // The custom format groups thousands and keeps two decimals, e.g. 1234567.5
                // becomes 1,234,567.50 and 0 becomes 0.00.
                cellMoney.Text = totalEntryMoney.ToString("###,###0.00");
                cellMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellMoney.WidthF = this.xrTableCellSaleMoneyTitle.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellPage = new DevExpress.XtraReports.UI.XRTableCell();
                cellPage.Text = TicketPaperCount1.ToString();
                cellPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellPage.WidthF = this.xrTableCellTickePagesCountTitle.WidthF;
                row.Cells.Add(cellNo);
                row.Cells.Add(cellPrjPlayName);
                row.Cells.Add(cellCount);
                row.Cells.Add(cellMoney);
                row.Cells.Add(cellPage);
                this.xrTableTotal.Rows.Add(row);
            }

            DevExpress.XtraReports.UI.XRTableRow rowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellTotalNameTitle = new DevExpress.XtraReports.UI.XRTableCell();
            // The total row has one cell fewer than the header. Its 总计 label spans the 序号 and name
            // columns by adding their two widths.
            cellTotalNameTitle.WidthF = this.xrTableCellPrjPlayNameTitle.WidthF + this.xrTableCellNoTitle.WidthF;
            cellTotalNameTitle.Text = "总计";
            cellTotalNameTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTotalNameTitle.Multiline = true;
            DevExpress.XtraReports.UI.XRTableCell cellTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalCount.Text = CountSum.ToString();
            cellTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTotalCount.WidthF = this.xrTableCellSaleCountTitle.WidthF;
            DevExpress.XtraReports.UI.XRTableCell cellTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalMoney.Text = TotalEntryMoneySum.ToString("###,###0.00");
            cellTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTotalMoney.WidthF = this.xrTableCellSaleMoneyTitle.WidthF;
            DevExpress.XtraReports.UI.XRTableCell cellTotalPage = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalPage.Text = TicketPaperCount.ToString();
            cellTotalPage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTotalPage.WidthF = this.xrTableCellTickePagesCountTitle.WidthF;
            rowTotal.Cells.Add(cellTotalNameTitle);
            rowTotal.Cells.Add(cellTotalCount);
            rowTotal.Cells.Add(cellTotalMoney);
            rowTotal.Cells.Add(cellTotalPage);
            this.xrTableTotal.Rows.Add(rowTotal);
        }

        /// <summary>
        /// Runs after the Detail bands have filled policGroupSaleList. It merges entries by name
        /// alone, so the same group across several plays, or two code ids sharing a name, print as
        /// one row. Example: entries (A,2,20), (B,1,5), (A,3,30) give rows A 5 50.00 and B 1 5.00,
        /// with total 6 55.00.
        /// </summary>
        private void ReportFooter_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            /*政策分组*/
            this.xrTablePolicyGroup.Rows.Clear();
            // Keeps only the designer header before appending, so a reprint starts from a single
            // header row.
            this.xrTablePolicyGroup.Rows.Add(xrTableRow2);
            // Totals are summed from the raw entries. They match the sum of the merged rows
            // because merging only regroups the same entries.
            var policyGroupCountSum = policGroupSaleList.Sum(m => m.Count);
            decimal policyGroupMoneySum = policGroupSaleList.Sum(m => m.Money);
            // Sorting before grouping makes the groups come out in name order, because GroupBy
            // yields groups in the order their keys first appear.
            var policyGroupsPrjPlayList = from p in policGroupSaleList
                                          orderby p.Name
                                          group p by new {
                                              Name = p.Name
                                          } into groupedTable
                                          select new {
                                              Name = groupedTable.Key.Name,
                                              Count = groupedTable.Sum(m => m.Count),
                                              Money = groupedTable.Sum(m => m.Money)
                                          };
            foreach (var policyGroup in policyGroupsPrjPlayList) {
                DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();
                DevExpress.XtraReports.UI.XRTableCell cellPolicyGroupName = new DevExpress.XtraReports.UI.XRTableCell();
                cellPolicyGroupName.WidthF = this.xrTableCellPolicyGroupName.WidthF;
                cellPolicyGroupName.Text = policyGroup.Name;
                cellPolicyGroupName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellPolicyGroupName.Font = this.xrTableCellPolicyGroupName.Font;
                cellPolicyGroupName.Multiline = true;
                DevExpress.XtraReports.UI.XRTableCell cellCount = new DevExpress.XtraReports.UI.XRTableCell();
                cellCount.Text = policyGroup.Count.ToString();
                cellCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellCount.WidthF = this.xrTableCellPolicyGroupSaleCount.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellMoney = new DevExpress.XtraReports.UI.XRTableCell();
                cellMoney.Text = policyGroup.Money.ToString("###,###0.00");
                cellMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellMoney.WidthF = this.xrTableCellPolicyGroupSaleMoney.WidthF;
                row.Cells.Add(cellPolicyGroupName);
                row.Cells.Add(cellCount);
                row.Cells.Add(cellMoney);
                this.xrTablePolicyGroup.Rows.Add(row);
            }

            /*总计*/
            DevExpress.XtraReports.UI.XRTableRow rowTotal = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableCell cellTotalNameTitle = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalNameTitle.WidthF = this.xrTableCellPolicyGroupName.WidthF;
            cellTotalNameTitle.Text = "总计";
            cellTotalNameTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTotalNameTitle.Multiline = true;
            DevExpress.XtraReports.UI.XRTableCell cellTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalCount.Text = policyGroupCountSum.ToString();
            cellTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTotalCount.WidthF = this.xrTableCellPolicyGroupSaleCount.WidthF;
            DevExpress.XtraReports.UI.XRTableCell cellTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            cellTotalMoney.Text = policyGroupMoneySum.ToString("###,###0.00");
            cellTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTotalMoney.WidthF = this.xrTableCellPolicyGroupSaleMoney.WidthF;
            rowTotal.Cells.Add(cellTotalNameTitle);
            rowTotal.Cells.Add(cellTotalCount);
            rowTotal.Cells.Add(cellTotalMoney);
            this.xrTablePolicyGroup.Rows.Add(rowTotal);
        }

        /// <summary>
        /// Runs once per PrjPlay row of the bound data. It toggles the perform-date labels,
        /// rebuilds tablePriceTitle with one column per grade sold for this play, and fills
        /// tableDetail with a count/money block per policy group plus a total block. Each group's
        /// totals are also added to policGroupSaleList.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            /*取得票价*/
            int value = Convert.ToInt32(this.GetCurrentColumnValue(dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));
            // Tb_PrjPlay must hold a row with this F_Id, otherwise prjPlays[0] throws.
            var prjPlays = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + value);
            // When F_IsNoSeat is true, the perform date and its caption are hidden. The else
            // branch sets them visible again because the same label controls are reused for every
            // Detail row.
            if(Convert.ToBoolean(prjPlays[0]["F_IsNoSeat"])) {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            } else {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }
            // This play's price rows in ascending grade order. That order becomes the column order
            // of the price header.
            var DrDetailPrices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + value, "F_PriceGradeId asc");
            //取出当前场次的二次销售政策分组
            var  subPolicyIdItems = from c in dsReport.Tables["Tb_PrjPlaySalePolicyItem"].Select("F_PrjPlayId=" + value).AsEnumerable()
                                   select new {
                                         F_PrjPlayId= Convert.ToInt32(c["F_PrjPlayId"]),
                                         F_PolicyId = Convert.ToInt32(c["F_CodeId"]),
                                         F_PriceLayerIdPrice = Convert.ToInt32(c["F_PriceGradeId"]),
                                         F_DiscountCodeId = Convert.ToInt32(c["F_GroupCodeId"])
                                     };
            //取出当前场次的订单明细
            var DrPrices = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + value);
            // Order items of the current play only. Their converted columns must be non-null, as
            // in Report_BeforePrint.
            var items= from oi in DrPrices.AsEnumerable()
                    select new {
                        F_PriceId = Convert.ToInt32(oi["F_PriceId"]),
                        F_PrjPlayId = Convert.ToInt32(oi["F_PrjPlayId"]),
                        F_Count = Convert.ToInt32(oi["F_Count"]),
                        PolicyGroupName = oi["PolicyGroupName"].ToString(),
                        PolicyGroupCodeId = Convert.ToInt32(oi["PolicyGroupCodeId"]),
                        PolicyGroupDiscount = Convert.ToDecimal(oi["PolicyGroupDiscount"]),
                        TotalEntryMoney=Convert.ToDecimal(oi["TotalEntryMoney"])
                    };
            /* 订单政策分组*/
            var PolicyGroupByPrjPlayItems = from oi in items
                                             orderby oi.PolicyGroupName
                                             group oi by new {
                                                 // Grouping by both name and code id gives one
                                                 // tableDetail row per distinct pair. The rows come
                                                 // out in name order because the sort runs before the
                                                 // grouping.
                                                 F_Name = oi.PolicyGroupName,
                                                 F_GroupCodeId = oi.PolicyGroupCodeId
                                             } into groupedTable
                                             select new {
                                                 F_Name = groupedTable.Key.F_Name,
                                                 F_GroupCodeId = groupedTable.Key.F_GroupCodeId,
                                                 F_Count = groupedTable.Sum(m => m.F_Count),
                                                 TotalEntryMoney = groupedTable.Sum(m => m.TotalEntryMoney)
                                             };

            // Distinct works on these anonymous objects because C# anonymous types compare by
            // property values. What remains is one entry per sold grade id.
            var policies = items.Select(opriceId => {
                return new {
                    F_PriceId = opriceId.F_PriceId
                };
            });
            policies = policies.Distinct();

            var groups = items.Select(oPolicyId => new {
                PolicyGroupCodeId = oPolicyId.PolicyGroupCodeId
            });
            groups = groups.Distinct();
            //取出票价价格序列
            DataTable table = dsReport.Tables["Tb_PrjPlayPrice"].Clone();

            // Clone copies only the schema. The table therefore receives just the grades that
            // occur in this play's order items, still in ascending order; a grade that is priced
            // but unsold gets no column.
            if(DrDetailPrices.Length > 0) {
                foreach(var DrPrice in DrDetailPrices) {
                    if(policies.ToList().FindIndex(m => m.F_PriceId == Convert.ToInt32(DrPrice["F_PriceGradeId"])) >= 0) {
                        table.ImportRow(DrPrice);
                    }
                }
            }


            // Select with no filter returns the imported rows in insertion order, which keeps the
            // ascending grade order.
            DataRow[] DrPricesRefiltered = table.Select();
            this.tablePriceTitle.Rows.Clear();
            DevExpress.XtraReports.UI.XRTableRow rowTitle_Price = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowTitlePriceUnit = new DevExpress.XtraReports.UI.XRTableRow();
            //add row for policy and total
            this.tableDetail.Rows.Clear();
            // The designer header is re-added after the clear, so each Detail pass starts from a
            // single header row.
            this.tableDetail.Rows.Add(xrTableRowTitle);

            //计算并设定票价表每个单元格的宽度
            this.tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            // Each grade column gets an equal share of the price area, e.g. a 1920-wide area with
            // 3 sold grades gives 640 per column. With no sold grades the float division gives
            // infinity, but nothing below then uses the value.
            float singleCellWidth = this.tablePriceTitle.WidthF / DrPricesRefiltered.Length;

            foreach(DataRow drprice in DrPricesRefiltered) {
                DevExpress.XtraReports.UI.XRTableCell cellPriceName = new DevExpress.XtraReports.UI.XRTableCell();
                string priceName = string.Empty;
                // An empty or DBNull F_Name falls back to F_Desc.
                if(drprice.IsNull("F_Name") || drprice["F_Name"].ToString() == "") {
                    priceName = drprice["F_Desc"].ToString();
                } else {
                    priceName = drprice["F_Name"].ToString();
                }
                // An icon is used only when both the name and the description are empty. The code
                // first looks for img\<grade id>.png under the application startup folder; if that
                // file is absent, PriceGradeImage draws an image from the grade's name and code
                // mark.
                if(priceName.Length > 0) {
                    cellPriceName.Text = priceName;
                } else {
                    DevExpress.XtraReports.UI.XRPictureBox ico = new DevExpress.XtraReports.UI.XRPictureBox();
                    string ipath = Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    Bitmap img = new Bitmap(1, 1);
                    if(File.Exists(ipath)) {
                        img = new Bitmap(ipath);
                    } else {
                        // The grade id must fit in a byte (0–255) or Convert.ToByte throws. The
                        // grade must also exist in priceLayerList, because its fields are read
                        // straight away.
                        var priceLayer = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                        img = PrjPlay.Utils.PriceGradeImage.GetPriceGradeImageBig(priceLayer.F_Name, priceLayer.F_CodeMark);
                    }

                    ico.Image = img;
                    ico.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    ico.BorderWidth = 0;
                    ico.BorderColor = Color.Transparent;
                    cellPriceName.Controls.Add(ico);
                }
                cellPriceName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellPriceName.WidthF = singleCellWidth;
                rowTitle_Price.Cells.Add(cellPriceName);
                DevExpress.XtraReports.UI.XRTableCell cellPriceUnit = new DevExpress.XtraReports.UI.XRTableCell();
                // Convert.ToInt32 rounds the price to a whole number for display, e.g. 180.00
                // shows as 180. Halves go to the even neighbour, so 180.5 shows as 180.
                cellPriceUnit.Text = Convert.ToInt32(drprice["F_Price"]).ToString();
                cellPriceUnit.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellPriceUnit.WidthF = singleCellWidth;
                rowTitlePriceUnit.Cells.Add(cellPriceUnit);

            }

            tablePriceTitle.Rows.Add(rowTitle_Price);
            tablePriceTitle.Rows.Add(rowTitlePriceUnit);
            // Same grades as the header, in ascending order, so each count and money cell below
            // lands under its header column.
            var priceItem = from p in DrPricesRefiltered.AsEnumerable()
                            orderby p["F_PriceGradeId"]
                            select new {
                                F_PriceGradeId = Convert.ToInt32(p["F_PriceGradeId"]),
                                F_Price = Convert.ToDecimal(p["F_Price"])
                            };

            /*订单票价分组*/
            var itemOrderPriceGroups = from oi in items
                            group oi by new {
                                // Gives per-grade totals across all policy groups of this play.
                                // The 合计 block uses them, and the single key means each grade id
                                // matches at most once.
                                F_PriceId = oi.F_PriceId

                            } into groupedTable
                            select new {
                                F_PriceId = groupedTable.Key.F_PriceId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                TotalEntryMoney=groupedTable.Sum(m=>m.TotalEntryMoney)
                            };
            var itemPrjPlayGroups = from oi in items
                            group oi by new {
                                F_PrjPlayId = oi.F_PrjPlayId
                            } into groupedTable
                            select new {
                                F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                TotalEntryMoney = groupedTable.Sum(m => m.TotalEntryMoney)
                            };
            /*价格下政策分组*/
            var itemOrderPrice_PolicyGroups = from oi in items
                                      group oi by new {
                                          // The key combines group code, grade and group name, so
                                          // each combination appears at most once and the
                                          // SingleOrDefault lookups below never find two matches.
                                          PolicyGroupCodeId = oi.PolicyGroupCodeId,
                                          F_PriceId = oi.F_PriceId,
                                          PolicyGroupName = oi.PolicyGroupName

                                      } into groupedTable
                                      select new {
                                          PolicyGroupName = groupedTable.Key.PolicyGroupName,
                                          PolicyGroupCodeId = groupedTable.Key.PolicyGroupCodeId,
                                          F_PriceId = groupedTable.Key.F_PriceId,
                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                          TotalEntryMoney = groupedTable.Sum(m => m.TotalEntryMoney)
                                      };


            var itemOrderPriceGroups_PolicyGroup = from oi in items
                                  group oi by new {
                                      PolicyGroupCodeId = oi.PolicyGroupCodeId,
                                      PolicyGroupName = oi.PolicyGroupName
                                  } into groupedTable
                                  select new {
                                      PolicyGroupName = groupedTable.Key.PolicyGroupName,
                                      PolicyGroupCodeId = groupedTable.Key.PolicyGroupCodeId,
                                      F_Count = groupedTable.Sum(m => m.F_Count),
                                      TotalEntryMoney = groupedTable.Sum(m => m.TotalEntryMoney)
                                  };

            //循环每个项目场次汇总信息
            foreach (var group in PolicyGroupByPrjPlayItems) {
                // Collects this group's count and money for the footer's policy-group table.
                PolicyGroupSale policyGroupSale = new PolicyGroupSale();
                policyGroupSale.Name = group.F_Name;
                DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();
                DevExpress.XtraReports.UI.XRTableCell cellPolicyName = new DevExpress.XtraReports.UI.XRTableCell();
                cellPolicyName.Text = group.F_Name.ToString();
                cellPolicyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellPolicyName.WidthF = this.xrTableCellTitlePolicy.WidthF;            
                DevExpress.XtraReports.UI.XRTableCell cellPriceDetail = new DevExpress.XtraReports.UI.XRTableCell();
                cellPriceDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The detail cell takes all the width left after the policy-name column.
                cellPriceDetail.WidthF = this.tableDetail.WidthF - cellPolicyName.WidthF;
                row.Cells.Add(cellPolicyName);
                row.Cells.Add(cellPriceDetail);
                this.tableDetail.Rows.Add(row);

                //Add Child Table
                DevExpress.XtraReports.UI.XRTable child = new DevExpress.XtraReports.UI.XRTable();
                // The nested table copies tablePriceTitle's top and right borders so its grid
                // lines join the header's lines.
                child.Borders = this.tablePriceTitle.Borders;
                cellPriceDetail.Controls.Add(child);

                DevExpress.XtraReports.UI.XRTableRow rowNumOrMoneyTitle = new DevExpress.XtraReports.UI.XRTableRow();
                // Each block is two fixed 60-high rows: counts first, then money.
                rowNumOrMoneyTitle.HeightF = 60;
                DevExpress.XtraReports.UI.XRTableRow rowPriceDetailNumOrMoney = new DevExpress.XtraReports.UI.XRTableRow();
                rowPriceDetailNumOrMoney.HeightF = 60;
                DevExpress.XtraReports.UI.XRTableCell cellNumTitleMoney = new DevExpress.XtraReports.UI.XRTableCell();
                // The leading cells sit under the 票价等级 column and use its width, so the grade
                // cells that follow line up with the price header.
                cellNumTitleMoney.Text = "数量";
                cellNumTitleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellNumTitleMoney.WidthF = this.xrTableCellTitlePrice.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellMoneyTitleMoney = new DevExpress.XtraReports.UI.XRTableCell();
                cellMoneyTitleMoney.Text = "金额";
                cellMoneyTitleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellMoneyTitleMoney.WidthF = this.xrTableCellTitlePrice.WidthF;
                rowNumOrMoneyTitle.Cells.Add(cellNumTitleMoney);
                rowPriceDetailNumOrMoney.Cells.Add(cellMoneyTitleMoney);

                int sum = 0;
                decimal sumMoney = 0;
                //添加行数量和金额
                foreach (var vprice in priceItem) {

                    //添加票价每份数量//获取打印的订单订单明细中，对应传政策下的报表中的分组票价下的张数
                    var itemOrderPriceGroup=itemOrderPrice_PolicyGroups.SingleOrDefault(m => m.PolicyGroupCodeId == group.F_GroupCodeId && m.F_PriceId==vprice.F_PriceGradeId && m.PolicyGroupName==group.F_Name);
                    DevExpress.XtraReports.UI.XRTableCell cellPriceCountID = new DevExpress.XtraReports.UI.XRTableCell();
                    // A grade with no sales in this group prints 0 and 0.00 and adds nothing to
                    // the sums. For example, counts 2, none and 3 across three grades give a group
                    // sum of 5.
                    if (itemOrderPriceGroup == null) {
                        cellPriceCountID.Text = "0";
                    } else {
                        cellPriceCountID.Text = itemOrderPriceGroup.F_Count.ToString();
                        sum += itemOrderPriceGroup.F_Count;
                    }
                    cellPriceCountID.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPriceCountID.WidthF = singleCellWidth;
                    rowNumOrMoneyTitle.Cells.Add(cellPriceCountID);


                    //添加票价总金额
                    DevExpress.XtraReports.UI.XRTableCell cellPriceMoney = new DevExpress.XtraReports.UI.XRTableCell();
                    if (itemOrderPriceGroup == null) {
                        cellPriceMoney.Text = "0.00";
                    } else {
                        decimal money = 0;
                        money = itemOrderPriceGroup.TotalEntryMoney;
                        cellPriceMoney.Text = money.ToString("###,###0.00");
                        sumMoney += money;
                    }
                    cellPriceMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPriceMoney.WidthF = singleCellWidth;
                    rowPriceDetailNumOrMoney.Cells.Add(cellPriceMoney);
                }
                DevExpress.XtraReports.UI.XRTableCell cellSum = new DevExpress.XtraReports.UI.XRTableCell();
                cellSum.Text = sum.ToString();
                cellSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellSum.WidthF = this.xrTableCellTitleTotal.WidthF;
                rowNumOrMoneyTitle.Cells.Add(cellSum);
                DevExpress.XtraReports.UI.XRTableCell cellSumMoney = new DevExpress.XtraReports.UI.XRTableCell();
                cellSumMoney.Text = sumMoney.ToString("###,###0.00");
                cellSumMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellSumMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
                rowPriceDetailNumOrMoney.Cells.Add(cellSumMoney);
                child.Rows.Add(rowNumOrMoneyTitle);
                child.Rows.Add(rowPriceDetailNumOrMoney);
                // Width is set after the rows are added, so the nested table fills the whole
                // detail cell.
                child.WidthF = this.tableDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;
                // Saves the group's totals, which equal what the block's last cells just printed.
                policyGroupSale.Count = sum;
                policyGroupSale.Money = sumMoney;
                policGroupSaleList.Add(policyGroupSale);
            }

            /*总计*/
            DevExpress.XtraReports.UI.XRTableRow rowOtherSum = new DevExpress.XtraReports.UI.XRTableRow();
            // The closing block sums each grade over all policy groups of this play, using
            // itemOrderPriceGroups.
            DevExpress.XtraReports.UI.XRTableCell cellPolicyOtherSum = new DevExpress.XtraReports.UI.XRTableCell();
            cellPolicyOtherSum.WidthF = this.xrTableCellTitlePolicy.WidthF;
            cellPolicyOtherSum.Text = "合计";
            cellPolicyOtherSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            rowOtherSum.Cells.Add(cellPolicyOtherSum);
            DevExpress.XtraReports.UI.XRTableCell cellOtherSum = new DevExpress.XtraReports.UI.XRTableCell();
            cellOtherSum.WidthF = this.tableDetail.WidthF - cellPolicyOtherSum.WidthF;
            rowOtherSum.Cells.Add(cellOtherSum);
            this.tableDetail.Rows.Add(rowOtherSum);


            DevExpress.XtraReports.UI.XRTable child1 = new DevExpress.XtraReports.UI.XRTable();
            child1.Borders = this.tablePriceTitle.Borders;
            // The nested table also copies the border style priority, so its own Borders setting
            // takes precedence over inherited styles.
            child1.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            cellOtherSum.Controls.Add(child1);

            DevExpress.XtraReports.UI.XRTableRow rowNumOrMoneyInSum = new DevExpress.XtraReports.UI.XRTableRow();
            rowNumOrMoneyInSum.HeightF = 60;
            DevExpress.XtraReports.UI.XRTableRow rowPriceIdNumOrMoney = new DevExpress.XtraReports.UI.XRTableRow();
            rowPriceIdNumOrMoney.HeightF = 60;
            DevExpress.XtraReports.UI.XRTableCell cellNumInSum = new DevExpress.XtraReports.UI.XRTableCell();
            cellNumInSum.Text = "数量";
            cellNumInSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellNumInSum.WidthF = this.xrTableCellTitlePrice.WidthF;
            DevExpress.XtraReports.UI.XRTableCell cellMoneyInSum = new DevExpress.XtraReports.UI.XRTableCell();
            cellMoneyInSum.Text = "金额";
            cellMoneyInSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellMoneyInSum.WidthF = this.xrTableCellTitlePrice.WidthF;
            rowNumOrMoneyInSum.Cells.Add(cellNumInSum);
            rowPriceIdNumOrMoney.Cells.Add(cellMoneyInSum);

            //Add Policy Row
            int sumPrice = 0;
            decimal sumMoeneyPrice = 0;
            foreach (var vprice in priceItem) {
                //添加票价每份数量
                var orderPriceGroups = itemOrderPriceGroups.SingleOrDefault(m => m.F_PriceId == vprice.F_PriceGradeId);
                DevExpress.XtraReports.UI.XRTableCell cellPriceCountTilte = new DevExpress.XtraReports.UI.XRTableCell();
                // An unsold grade shows 0 and 0.00, which keeps every column filled.
                if (orderPriceGroups == null) {
                    cellPriceCountTilte.Text = "0";
                } else {
                    cellPriceCountTilte.Text = orderPriceGroups.F_Count.ToString();
                    sumPrice += orderPriceGroups.F_Count;
                }
                cellPriceCountTilte.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellPriceCountTilte.WidthF = singleCellWidth;
                rowNumOrMoneyInSum.Cells.Add(cellPriceCountTilte);


                //添加票价总金额
                DevExpress.XtraReports.UI.XRTableCell cellPriceMoneyTitle = new DevExpress.XtraReports.UI.XRTableCell();
                if (orderPriceGroups == null) {
                    cellPriceMoneyTitle.Text = "0.00";
                } else {
                    decimal money = 0;
                    money = orderPriceGroups.TotalEntryMoney;
                    cellPriceMoneyTitle.Text = money.ToString("###,###0.00");
                    sumMoeneyPrice += money;
                }
                cellPriceMoneyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellPriceMoneyTitle.WidthF = singleCellWidth;
                rowPriceIdNumOrMoney.Cells.Add(cellPriceMoneyTitle);
            }


            // The row totals equal the sum of the group blocks above, since both are built from
            // the same order items.
            DevExpress.XtraReports.UI.XRTableCell cellPriceNumSum = new DevExpress.XtraReports.UI.XRTableCell();
            cellPriceNumSum.Text = sumPrice.ToString();
            cellPriceNumSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellPriceNumSum.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowNumOrMoneyInSum.Cells.Add(cellPriceNumSum);
            DevExpress.XtraReports.UI.XRTableCell cellPriceMoneySum = new DevExpress.XtraReports.UI.XRTableCell();
            cellPriceMoneySum.Text = sumMoeneyPrice.ToString("###,###0.00");
            cellPriceMoneySum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellPriceMoneySum.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowPriceIdNumOrMoney.Cells.Add(cellPriceMoneySum);
            child1.Rows.Add(rowNumOrMoneyInSum);
            child1.Rows.Add(rowPriceIdNumOrMoney);
            // The nested table takes the full width of the total cell, matching the layout of the
            // group blocks.
            child1.WidthF = cellOtherSum.WidthF;
        }

    }
}
