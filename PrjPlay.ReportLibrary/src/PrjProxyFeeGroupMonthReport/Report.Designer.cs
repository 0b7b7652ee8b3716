using System;
using DevExpress.XtraReports.Parameters;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Ticket.Model;
using PrjPlay.ReportLibrary.PrjPolicyMonthReport;

namespace PrjPlay.ReportLibrary.PrjProxyFeeGroupMonthReport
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

        #region 设计器生成的代码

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
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.dsPrjPolicyMonthReport1 = new dsPrjPolicyMonthReport();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjPolicyMonthReport1)).BeginInit();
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
            this.Detail.HeightF = 390.6307F;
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
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(14.41663F, 169.3333F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2775F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.BackColor = System.Drawing.Color.LightGray;
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitleSaleDate,
            this.xrTableCell2,
            this.xrTableCell1,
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
            this.xrTableCellTitleSaleDate.Weight = 0.24498255770135693D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Text = "销售政策";
            this.xrTableCell2.Weight = 0.3024989535896475D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "票价标记";
            this.xrTableCell1.Weight = 0.32831677473703624D;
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
            this.xrTableCellTitlePrice.Weight = 0.3134475284499411D;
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
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(14.41663F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2775F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "代理费分组结算月报表";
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
            this.ReportFooter.Visible = false;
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
            this.PageFooter.HeightF = 78.83337F;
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
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 0F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 0F);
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
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 0F);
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
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            this.formattingRule1.DataSource = this.dsPrjPolicyMonthReport1;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // dsPrjPolicyMonthReport1
            // 
            this.dsPrjPolicyMonthReport1.DataSetName = "dsPrjPolicyMonthReport";
            this.dsPrjPolicyMonthReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.DataSource = this.dsPrjPolicyMonthReport1;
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
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjPolicyMonthReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion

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
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private dsPrjPolicyMonthReport dsPrjPolicyMonthReport1;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSaleDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSaleMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleDiscountMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSourcePercentage;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleCloseMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;

        #region 自定义变量
        Tb_SysUser editUser = null;
        /// <summary>
        /// 数据集对象
        /// </summary>
        dsPrjProxyFeeGroupMonthReport dsReport = null;
        /// <summary>
        /// 销售政策列表对象
        /// </summary>
        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// 过滤后销售政策列表对象
        /// </summary>
        private Dictionary<string, List<string>> filterPolicyList = new Dictionary<string, List<string>>();
        /// <summary>
        /// 票价对象
        /// </summary>
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        #endregion

        /// <summary>
        /// 构造器
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        public string ReportTitle
        {
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// 销售政策列表
        /// </summary>
        public Dictionary<string, List<string>> FilterPolicyList
        {
            get
            {
                return filterPolicyList;
            }
            set
            {
                filterPolicyList = value;
            }
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                startDate = value;
            }
        }

        DateTime startDate;

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                endDate = value;
            }
        }

        DateTime endDate;

        /// <summary>
        /// 报表操作员
        /// </summary>
        public Tb_SysUser EditUser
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

        /// <summary>
        /// 数据集对象
        /// </summary>
        public dsPrjProxyFeeGroupMonthReport DsReport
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
        /// 销售政策列表对象
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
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
        /// 票价集合
        /// </summary>
        public List<Tb_SysBaseCode> PriceLayerList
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

        void InitData()
        {

        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;
            this.FillDataSource();
           
        }       

        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            this.lblEditUser.Text = editUser.F_CName;
        }

        /// <summary>
        /// 自定义对象
        /// </summary>
        private class MyDic
        {

            public long PrjPlayId;
            /// <summary>
            /// 当前场次拥有的授权的销售政策
            /// </summary>
            public List<int> policyLicList;
            /// <summary>
            /// 当前场次拥有的授权的票价
            /// </summary>
            public List<int> licPriceList;
            /// <summary>
            /// 当前销售政策授权的票价
            /// </summary>
            public List<int> curPolicyLicPrices;

        }
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            MyDic mydic = new MyDic();
            mydic.PrjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
     
            DataRow[] prjPlayRow = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + mydic.PrjPlayId);
            bool isNoSeat = Convert.ToBoolean(prjPlayRow[0]["F_IsNoSeat"]);
            if (isNoSeat)	
            {
                 this.lblF_PerformDate.Visible=false;
                 this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }

            DataRow[] dsPrices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + mydic.PrjPlayId, "F_OrderId Asc");
            DataRow[] dsLics = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + mydic.PrjPlayId, "F_CodeId");
            DataRow[] dsPolicyLics = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + mydic.PrjPlayId, "F_PrjPlaySalePolicyId");

            mydic.policyLicList = new List<int>();
            int ordSplitId = 0;
            int maxOrdSplitCount = 0;
            foreach (DataRow licrow in dsPolicyLics)
            {
                int policyId = Convert.ToInt32(licrow["F_PrjPlaySalePolicyId"]);

                DataRow[] dsSplits = dsReport.Tables["Tb_SalePolicySplitDetail"].Select("F_PrjPlayId=" + mydic.PrjPlayId + " and F_PrjPlaySalePolicyId=" + policyId, "F_OrderId");
                var dtSplitId = from lic in dsSplits.AsEnumerable()
                                select new
                                {
                                    F_SplitId = Convert.ToInt32(lic["F_SplitId"])
                                };
                dtSplitId = dtSplitId.Distinct().ToList();
                if (dtSplitId.Count() == 0)
                {
                    continue;
                }
                //查询票款已结算的
                DataRow[] orders = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + mydic.PrjPlayId + " and F_SalePolicyId=" + policyId);
                if (orders.Length > 0)
                {
                    mydic.policyLicList.Add(policyId);
                }

                if (maxOrdSplitCount < dtSplitId.Count())
                {
                    ordSplitId = policyId;
                    maxOrdSplitCount = dtSplitId.Count();
                }
            }

            var dtLic = from lic in dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + mydic.PrjPlayId).AsEnumerable()
                     select new
                     {
                         F_PriceIdList = Convert.ToString(lic["F_PriceIdList"])
                     };

            //查询当前场次售卖日期
             DataRow[] playOrderRows = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + mydic.PrjPlayId);
             var dtDate = (from o in (playOrderRows.Length > 0 ? playOrderRows.CopyToDataTable() : dsReport.Tables["Tb_Order"].Clone()).DefaultView.ToTable(true, "F_SaleDate").AsEnumerable()
                                      select new 
                                      {
                                          F_SaleDate = Convert.ToString( o["F_SaleDate"])
                                      }).AsEnumerable().OrderBy(m => m.F_SaleDate);

            var dtOrders = from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + mydic.PrjPlayId).AsEnumerable()
                                       select new
                                       {
                                           F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                                           F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                                           F_SaleDate = Convert.ToString(o["F_SaleDate"]),
                                           F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                                           F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                                           F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                                           F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                                           F_SourcePercentage = (o["F_SourcePercentage"] == DBNull.Value) ? (decimal)0 : Convert.ToDecimal(o["F_SourcePercentage"])
                                       };


            var dtOrderItems = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + mydic.PrjPlayId).AsEnumerable()
                                           select new
                                           {
                                               F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                               F_SaleDate = Convert.ToString(oi["F_SaleDate"]),
                                               F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                               F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                               F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                               F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                               F_Count = Convert.ToInt64(oi["F_Count"]),
                                               F_SourcePercentage = (oi["F_SourcePercentage"] == DBNull.Value) ? (decimal)0 : Convert.ToDecimal(oi["F_SourcePercentage"]),
                                           };

            var dtPolicys = from pi in dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + mydic.PrjPlayId).AsEnumerable()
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
            var policyRows = dtPolicys.ToList().FindAll(l => mydic.policyLicList.FindIndex(o => o == l.F_CodeId) >= 0);

            var dtPolicyItems = from pi in dsReport.Tables["Tb_PrjPlaySalePolicyItem"].Select("F_PrjPlayId=" + mydic.PrjPlayId).AsEnumerable()
                                            select new
                                            {
                                                F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                                                F_PriceGradeId = Convert.ToInt64(pi["F_PriceGradeId"]),
                                                F_TotalMoney = Convert.ToDecimal(pi["F_TotalMoney"])
                                            };

            var groupPrices = dsPrices.AsEnumerable()
                              .Select(price => new {
                                  F_OrderId = Convert.ToInt32(price["F_OrderId"]),
                                  F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                                  F_Price = Convert.ToDecimal(price["F_Price"]),
                                  F_Desc = price["F_Name"].ToString().Trim()
                              });

            //当前场次授权的票价
            mydic.licPriceList = new List<int>();
            foreach (var priceLicRow in dtLic)
            {
                string[] allLicPriceStrs = priceLicRow.F_PriceIdList.Split(',');
                foreach (string allPriceLic in allLicPriceStrs)
                {
                    try
                    {
                        if (allPriceLic.Trim().Length > 0)
                        {
                            mydic.licPriceList.Add(int.Parse(allPriceLic));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            mydic.licPriceList = mydic.licPriceList.Distinct().ToList();

            var prices = groupPrices.ToList().FindAll(l => mydic.licPriceList.FindIndex(o => o == l.F_PriceGradeId) >= 0);

            var extOrderItems = dtOrderItems.ToList().FindAll(item => mydic.licPriceList.FindIndex(o => o == item.F_PriceId) >= 0);

            var groupExtOrderItems = from p in extOrderItems
                                     group p by new
                                     {
                                         F_PriceId = p.F_PriceId
                                     } into groupedTable
                                     select new
                                     {
                                         F_PriceId = groupedTable.Key.F_PriceId,
                                         F_Count = groupedTable.Sum(m => m.F_Count),
                                         F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                     };

            var extOrderSPItemTotal = from p in extOrderItems
                                      group p by new
                                      {
                                          F_PrjPlayId = p.F_PrjPlayId
                                      } into groupedTable
                                      select new
                                      {
                                          F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                          F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                      };

            decimal totalMoney = 0;
            long totalCount = 0;

            //清空列
            this.tableDetail.Rows.Clear();
            foreach (var oldProxyRow in dsReport.ProxyFee.Where(m => m.F_PrjPlayId == mydic.PrjPlayId).ToList())
            {
                dsReport.ProxyFee.Rows.Remove(oldProxyRow);
            }

            //表头宽度
            float headwidth = 85;
            int splitCnt = 0;
            bool isEmpty = false;
            foreach (var saleday in dtDate)
            {
                totalMoney = 0;
                totalCount = 0;
                isEmpty = false;

                foreach (var policy in policyRows)
                {
                    //查询改票款是否已分账结算
                    DataRow[] orders = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + mydic.PrjPlayId + " and F_SalePolicyId=" + policy.F_CodeId + " and F_SaleDate='" + saleday.F_SaleDate + "'");
                    if (orders.Length == 0)
                    {
                        continue;
                    }


                    //其中一种支付方式自动分账表
                    DataRow[] orderSplits =dsReport.Tables["Tb_SalePolicySplit"].Select("F_PrjPlayId=" + mydic.PrjPlayId + " and F_PrjPlaySalePolicyId=" + ordSplitId,"F_OrderId");
                    if(orderSplits.Length == 0)
                    {
                        orderSplits = dsReport.Tables["Tb_SalePolicySplit"].Select("F_PrjPlayId=" + mydic.PrjPlayId, "F_OrderId");
                    }

                    splitCnt = orderSplits.Length;

                    //表头
                    XRTableRow xrTableRowTitle1 = new XRTableRow();
                    xrTableRowTitle1.BackColor = System.Drawing.Color.LightGray;
                    //销售日期
                    XRTableCell cell1 = new XRTableCell();
                    cell1.TextAlignment = TextAlignment.MiddleCenter;
                    cell1.Width = (int)headwidth;
                    cell1.Text = "销售日期";
                    xrTableRowTitle1.Cells.Add(cell1);
                    //销售政策
                    XRTableCell cell2 = new XRTableCell();
                    cell2.TextAlignment = TextAlignment.MiddleCenter;
                    cell2.Width = (int)headwidth;
                    cell2.Text = "销售政策";
                    xrTableRowTitle1.Cells.Add(cell2);

                    XRTable tableTitle1_1 = new XRTable();
                    tableTitle1_1.Width = (int)headwidth * (5 + 3 * splitCnt);
                    tableTitle1_1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    XRTableCell cell1_1 = new XRTableCell();
                    cell1_1.TextAlignment = TextAlignment.MiddleCenter;
                    cell1_1.Width = (int)headwidth * (5 + 3 * splitCnt);
                    cell1_1.Controls.Add(tableTitle1_1);
                    xrTableRowTitle1.Cells.Add(cell1_1);


                    XRTableRow xrTableRowTitle1_1 = new XRTableRow();
                    xrTableRowTitle1_1.BackColor = System.Drawing.Color.LightGray;

                    //票价标记
                    XRTableCell cell3 = new XRTableCell();
                    cell3.TextAlignment = TextAlignment.MiddleCenter;
                    cell3.Width = (int)headwidth;
                    cell3.Text = "票价标记";
                    xrTableRowTitle1_1.Cells.Add(cell3);
                    //票面价格
                    XRTableCell cell4 = new XRTableCell();
                    cell4.TextAlignment = TextAlignment.MiddleCenter;
                    cell4.Width = (int)headwidth;
                    cell4.Text = "票面价格";
                    xrTableRowTitle1_1.Cells.Add(cell4);
                    //销售数量
                    XRTableCell cell5 = new XRTableCell();
                    cell5.TextAlignment = TextAlignment.MiddleCenter;
                    cell5.Width = (int)headwidth;
                    cell5.Text = "销售数量";
                    xrTableRowTitle1_1.Cells.Add(cell5);
                    //实收金额
                    XRTableCell cell6 = new XRTableCell();
                    cell6.TextAlignment = TextAlignment.MiddleCenter;
                    cell6.Width = (int)headwidth;
                    cell6.Text = "实收金额";
                    xrTableRowTitle1_1.Cells.Add(cell6);


                    int k = 0;
                    foreach (DataRow orderSplit in orderSplits)
                    {
                        XRTableCell cell21 = new XRTableCell();
                        cell21.TextAlignment = TextAlignment.MiddleCenter;
                        cell21.Width = (int)headwidth;
                        cell21.Text = string.Format("实收{0}票款",orderSplit["F_Name"].ToString());
                        xrTableRowTitle1_1.Cells.Add(cell21);
                        //
                        XRTableCell cell22 = new XRTableCell();
                        cell22.TextAlignment = TextAlignment.MiddleCenter;
                        cell22.Width = (int)headwidth;
                        cell22.Text = string.Format("应付{0}票款", orderSplit["F_Name"].ToString());
                        xrTableRowTitle1_1.Cells.Add(cell22);
                        //
                        XRTableCell cell23 = new XRTableCell();
                        cell23.TextAlignment = TextAlignment.MiddleCenter;
                        cell23.Width = (int)headwidth;
                        cell23.Text = string.Format("{0}应付我司代理费", orderSplit["F_Name"].ToString());
                        xrTableRowTitle1_1.Cells.Add(cell23);

                        k++;
                    }

                    XRTableCell cell7 = new XRTableCell();
                    cell7.TextAlignment = TextAlignment.MiddleCenter;
                    cell7.Width = (int)headwidth;
                    cell7.Text = "备注";
                    xrTableRowTitle1_1.Cells.Add(cell7);

                    tableTitle1_1.Rows.Add(xrTableRowTitle1_1);

                    this.tableDetail.Rows.Add(xrTableRowTitle1);

                    //表内容
                    XRTableRow xrTableRow5_1 = new XRTableRow();
                    //销售日期
                        XRTableCell cell7_1 = new XRTableCell();
                        cell7_1.TextAlignment = TextAlignment.MiddleCenter;
                        cell7_1.Width = (int)headwidth;
                        cell7_1.Text = saleday.F_SaleDate;
                        xrTableRow5_1.Cells.Add(cell7_1);
                        //销售政策
                        XRTableCell cell8_1 = new XRTableCell();
                        cell8_1.TextAlignment = TextAlignment.MiddleCenter;
                        cell8_1.Width = (int)headwidth;
                        cell8_1.Text = policy.F_Name;
                        xrTableRow5_1.Cells.Add(cell8_1);

                        XRTable tableTitle5_1_1 = new XRTable();
                        tableTitle5_1_1.Width = (int)headwidth * (5 + 3 * splitCnt);
                        tableTitle5_1_1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;

                        DataRow[] licprices = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId="+mydic.PrjPlayId+" and F_PrjPlaySalePolicyId="+policy.F_CodeId,"F_Id");
                        String[] licPriceStrs = licprices[0]["F_PriceIdList"].ToString().Split(',');
                        mydic.curPolicyLicPrices = new List<int>();
                        foreach (string priceLic in licPriceStrs)
                        {
                            string ss = priceLic;
                            if (ss.Trim().Length > 0)
                            {
                                mydic.curPolicyLicPrices.Add(int.Parse(ss));
                            }
                        }
                        if(licprices.Length>1){
                            String[] licPriceStrs1 = licprices[1]["F_PriceIdList"].ToString().Split(',');
                            foreach (string priceid in licPriceStrs1)
                            {
                               if (priceid.Trim().Length > 0)
                               {
                                  if (mydic.curPolicyLicPrices.Exists(a => a.ToString() == priceid) == false)
                                  {
                                    mydic.curPolicyLicPrices.Add(int.Parse(priceid));
                                  }
                               }
                            }
                        }

                        var groupPriceRows = groupPrices.ToList().FindAll(l => mydic.curPolicyLicPrices.FindIndex(o => o == l.F_PriceGradeId) >= 0);
                        var sortedPriceRows = groupPriceRows.OrderBy(x => x.F_OrderId);

                        var extOrderItemRows = extOrderItems.ToList().FindAll(o => (o.F_SaleDate == saleday.F_SaleDate && o.F_SalePolicyId == policy.F_CodeId));

                        foreach (var curPrice in sortedPriceRows)
                        {
                              DataRow[] priceRow = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + mydic.PrjPlayId + " and F_SalePolicyId=" + policy.F_CodeId + " and F_SaleDate='" + saleday.F_SaleDate + "' and F_PriceId=" + curPrice.F_PriceGradeId);
                              if (priceRow.Length == 0)
                              {
                                 continue;
                              }

                              XRTableRow xrTableRow5_1_1 = new XRTableRow();
                              XRTableCell cell5_1_1_1_1_1 = new XRTableCell();
                              cell5_1_1_1_1_1.TextAlignment = TextAlignment.MiddleCenter;
                              cell5_1_1_1_1_1.Width = (int)headwidth;
                              cell5_1_1_1_1_1.Text = curPrice.F_Desc;
                              xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_1);

                              XRTableCell cell5_1_1_1_1_2 = new XRTableCell();
                              cell5_1_1_1_1_2.TextAlignment = TextAlignment.MiddleCenter;
                              cell5_1_1_1_1_2.Width = (int)headwidth;
                              cell5_1_1_1_1_2.Text = curPrice.F_Price.ToString();
                              xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_2);

                              DataRow[] curSplitItemPolicys = dsReport.Tables["Tb_SalePolicySplitDetail"].Select("F_PrjPlayId=" + mydic.PrjPlayId + " and F_PrjPlaySalePolicyId=" + policy.F_CodeId + " and F_PriceGradeId=" + curPrice.F_PriceGradeId, "F_OrderId");
                              //查询同票价明细，并储存
                              string cell5_1_1_1_1_3_1 = "0";
                              string cell5_1_1_1_1_3_2 =  "0";
                              bool isTotalPolicyExists=false;
                              if (extOrderItemRows != null && extOrderItemRows.Count > 0)
                              {
                                  var groupExtOrderPolicys = from p in extOrderItemRows.ToList().FindAll(m => m.F_PriceId == curPrice.F_PriceGradeId)
                                                             group p by new
                                                             {
                                                                 F_SalePolicyId = p.F_SalePolicyId
                                                             } into groupedTable
                                                             select new
                                                             {
                                                                 F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                                                 F_Count = groupedTable.Sum(m => m.F_Count),
                                                                 F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                                 F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                                             };
                                  if (groupExtOrderPolicys != null)
                                  {
                                    var groupExtOrderPolicyRowItem = groupExtOrderPolicys.ToList().Find(m => m.F_SalePolicyId == policy.F_CodeId);
                                    if (groupExtOrderPolicyRowItem != null)
                                    {
                                        cell5_1_1_1_1_3_1 = groupExtOrderPolicyRowItem.F_Count.ToString();
                                        cell5_1_1_1_1_3_2 = groupExtOrderPolicyRowItem.F_TotalAmountMoney.ToString("#0.00");
                                        isTotalPolicyExists = true;
                                    }
                                  }
                              }

                              XRTableCell cell5_1_1_1_1_3 = new XRTableCell();
                              cell5_1_1_1_1_3.TextAlignment = TextAlignment.MiddleCenter;
                              cell5_1_1_1_1_3.Width = (int)headwidth;
                              cell5_1_1_1_1_3.Text = cell5_1_1_1_1_3_1;
                              xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_3);

                              //
                              XRTableCell cell5_1_1_1_1_4 = new XRTableCell();
                              cell5_1_1_1_1_4.TextAlignment = TextAlignment.MiddleCenter;
                              cell5_1_1_1_1_4.Width = (int)headwidth;
                              cell5_1_1_1_1_4.Text = cell5_1_1_1_1_3_2;
                              xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_4);

                              if (isTotalPolicyExists && curSplitItemPolicys.Length > 0)
                              {
                                  int tempDs = orderSplits.Length;
                                  int tempOs = curSplitItemPolicys.Length;

                                  string addPaidIn = "0.00";
                                  string addPayable = "0.00";
                                  string addProxy = "0.00";


                                  if (tempOs == tempDs)
                                  {
                                      foreach (var ran in curSplitItemPolicys)
                                      {
                                          DataRow ran_dataRow = ran as DataRow;
                                          //
                                          addPaidIn = (Convert.ToDecimal(ran_dataRow["F_PaidIn"]) * Convert.ToInt32(cell5_1_1_1_1_3_1)).ToString();
                                          addPayable = (Convert.ToDecimal(ran_dataRow["F_Payable"]) * Convert.ToInt32(cell5_1_1_1_1_3_1)).ToString();
                                          addProxy = ((Convert.ToDecimal(ran_dataRow["F_PaidIn"]) - Convert.ToDecimal(ran_dataRow["F_Payable"])) * Convert.ToInt32(cell5_1_1_1_1_3_1)).ToString();

                                          dsPrjProxyFeeGroupMonthReport.ProxyFeeRow row = dsReport.ProxyFee.NewProxyFeeRow();

                                          row.F_PrjPlayId = mydic.PrjPlayId;
                                          row.F_PrjPlaySalePolicyId = policy.F_CodeId;
                                          row.F_SaleDate = saleday.F_SaleDate;
                                          row.F_OrderId = int.Parse(ran_dataRow["F_OrderId"].ToString());
                                          row.F_PaidIn = decimal.Parse(addPaidIn);
                                          row.F_Payable = decimal.Parse(addPayable);
                                          row.F_Proxy = decimal.Parse(addProxy);

                                          dsReport.ProxyFee.Rows.Add(row);


                                          XRTableCell cell5_1_1_1_1_5 = new XRTableCell();
                                          cell5_1_1_1_1_5.TextAlignment = TextAlignment.MiddleCenter;
                                          cell5_1_1_1_1_5.Width = (int)headwidth;
                                          cell5_1_1_1_1_5.Text = addPaidIn;
                                          xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_5);

                                          XRTableCell cell5_1_1_1_1_6 = new XRTableCell();
                                          cell5_1_1_1_1_6.TextAlignment = TextAlignment.MiddleCenter;
                                          cell5_1_1_1_1_6.Width = (int)headwidth;
                                          cell5_1_1_1_1_6.Text = addPayable;
                                          xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_6);

                                          XRTableCell cell5_1_1_1_1_7 = new XRTableCell();
                                          cell5_1_1_1_1_7.TextAlignment = TextAlignment.MiddleCenter;
                                          cell5_1_1_1_1_7.Width = (int)headwidth;
                                          cell5_1_1_1_1_7.Text = addProxy;
                                          xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_7);
                                      }
                                  }
                                  else
                                  {
                                      DataRow curSplitItemPolicy = curSplitItemPolicys[0];


                                      addPaidIn = (Convert.ToDecimal(curSplitItemPolicy["F_PaidIn"]) * Convert.ToInt32(cell5_1_1_1_1_3_1)).ToString();
                                      addPayable = (Convert.ToDecimal(curSplitItemPolicy["F_Payable"]) * Convert.ToInt32(cell5_1_1_1_1_3_1)).ToString();
                                      addProxy = ((Convert.ToDecimal(curSplitItemPolicy["F_PaidIn"]) - Convert.ToDecimal(curSplitItemPolicy["F_Payable"])) * Convert.ToInt32(cell5_1_1_1_1_3_1)).ToString();

                                      dsPrjProxyFeeGroupMonthReport.ProxyFeeRow row = dsReport.ProxyFee.NewProxyFeeRow();

                                      row.F_PrjPlayId = mydic.PrjPlayId;
                                      row.F_PrjPlaySalePolicyId = policy.F_CodeId;
                                      row.F_SaleDate = saleday.F_SaleDate;
                                      row.F_OrderId = int.Parse(curSplitItemPolicy["F_OrderId"].ToString());
                                      row.F_PaidIn = decimal.Parse(addPaidIn);
                                      row.F_Payable = decimal.Parse(addPayable);
                                      row.F_Proxy = decimal.Parse(addProxy);

                                      dsReport.ProxyFee.Rows.Add(row);

                                      for (int spCnt = 0; spCnt < orderSplits.Length; spCnt++)
                                      {
                                          bool isCurSplit = curSplitItemPolicy["F_OrderId"].ToString() == (spCnt + 1).ToString();

                                          XRTableCell cell5_1_1_1_1_5 = new XRTableCell();
                                          cell5_1_1_1_1_5.TextAlignment = TextAlignment.MiddleCenter;
                                          cell5_1_1_1_1_5.Width = (int)headwidth;
                                          cell5_1_1_1_1_5.Text = isCurSplit ? addPaidIn : "0.00";
                                          xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_5);

                                          XRTableCell cell5_1_1_1_1_6 = new XRTableCell();
                                          cell5_1_1_1_1_6.TextAlignment = TextAlignment.MiddleCenter;
                                          cell5_1_1_1_1_6.Width = (int)headwidth;
                                          cell5_1_1_1_1_6.Text = isCurSplit ? addPayable : "0.00";
                                          xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_6);

                                          XRTableCell cell5_1_1_1_1_7 = new XRTableCell();
                                          cell5_1_1_1_1_7.TextAlignment = TextAlignment.MiddleCenter;
                                          cell5_1_1_1_1_7.Width = (int)headwidth;
                                          cell5_1_1_1_1_7.Text = isCurSplit ? addProxy : "0.00";
                                          xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_7);
                                      }
                                  }

                              }
                              else
                              {
                                  for (int spCnt = 0; spCnt < orderSplits.Length; spCnt++)
                                  {
                                      XRTableCell cell5_1_1_1_1_5 = new XRTableCell();
                                      cell5_1_1_1_1_5.TextAlignment = TextAlignment.MiddleCenter;
                                      cell5_1_1_1_1_5.Width = (int)headwidth;
                                      cell5_1_1_1_1_5.Text = "0.00";
                                      xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_5);

                                      XRTableCell cell5_1_1_1_1_6 = new XRTableCell();
                                      cell5_1_1_1_1_6.TextAlignment = TextAlignment.MiddleCenter;
                                      cell5_1_1_1_1_6.Width = (int)headwidth;
                                      cell5_1_1_1_1_6.Text = "0.00";
                                      xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_6);

                                      XRTableCell cell5_1_1_1_1_7 = new XRTableCell();
                                      cell5_1_1_1_1_7.TextAlignment = TextAlignment.MiddleCenter;
                                      cell5_1_1_1_1_7.Width = (int)headwidth;
                                      cell5_1_1_1_1_7.Text = "0.00";
                                      xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_7);
                                  }
                              }



                              XRTableCell cell5_1_1_1_1_15 = new XRTableCell();
                              cell5_1_1_1_1_15.TextAlignment = TextAlignment.MiddleCenter;
                              cell5_1_1_1_1_15.Width = (int)headwidth;
                              cell5_1_1_1_1_15.Text = " ";
                              xrTableRow5_1_1.Cells.Add(cell5_1_1_1_1_15);



                              tableTitle5_1_1.Rows.Add(xrTableRow5_1_1);
                        }



                        XRTableCell cell5_1_2 = new XRTableCell();
                        cell5_1_2.TextAlignment = TextAlignment.MiddleCenter;
                        cell5_1_2.Width = (int)headwidth * (5 + 3 * splitCnt);
                        cell5_1_2.Controls.Add(tableTitle5_1_1);
                        xrTableRow5_1.Cells.Add(cell5_1_2);


                        tableDetail.Rows.Add(xrTableRow5_1);

                        var groupExtOrderPolicy1s = from p in extOrderItemRows.ToList()
                                                   group p by new
                                                   {
                                                       F_SalePolicyId = p.F_SalePolicyId
                                                   } into groupedTable
                                                   select new
                                                   {
                                                       F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                                       F_Count = groupedTable.Sum(m => m.F_Count),
                                                       F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                       F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                                   };


                        List<dsPrjProxyFeeGroupMonthReport.ProxyFeeRow> proryList = dsReport.ProxyFee.ToList();
                        proryList = proryList.FindAll(m => m.F_PrjPlayId == mydic.PrjPlayId && m.F_SaleDate == saleday.F_SaleDate && m.F_PrjPlaySalePolicyId == policy.F_CodeId);

                        //计算合计
                        var dtOrdTotal = from p in proryList
                                         group p by new
                                         {
                                             F_OrderId = p.F_OrderId
                                         } into groupedTable
                                         select new
                                         {
                                             F_OrderId = groupedTable.Key.F_OrderId,
                                             F_PaidIn = groupedTable.Sum(m => m.F_PaidIn),
                                             F_Payable = groupedTable.Sum(m => m.F_Payable),
                                             F_Proxy = groupedTable.Sum(m => m.F_Proxy)
                                         };

                        XRTableRow rowLineTotal = new XRTableRow(); 
                        rowLineTotal.Width = this.tableDetail.Width;
                        rowLineTotal.BackColor = System.Drawing.Color.LightGray;
                        //销售日期
                        XRTableCell cellLineTotal = new XRTableCell();
                        cellLineTotal.TextAlignment = TextAlignment.MiddleCenter;
                        cellLineTotal.Width = (int)headwidth;
                        cellLineTotal.Text = "小计：";
                        rowLineTotal.Cells.Add(cellLineTotal);
                        //销售政策
                        XRTableCell cellLineTotal1 = new XRTableCell();
                        cellLineTotal1.TextAlignment = TextAlignment.MiddleCenter;
                        cellLineTotal1.Width = (int)headwidth;
                        cellLineTotal1.Text = " ";
                        rowLineTotal.Cells.Add(cellLineTotal1);

                        XRTable tableLineTotal = new XRTable();
                        tableLineTotal.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                        tableLineTotal.Width = (int)headwidth * (5 + 3 * splitCnt);
                        XRTableRow xrTableRowLineTotal = new XRTableRow();
                            XRTableCell cellLineTotal_1 = new XRTableCell();
                            cellLineTotal_1.TextAlignment = TextAlignment.MiddleCenter;
                            cellLineTotal_1.Width = (int)headwidth;
                            cellLineTotal_1.Text = "";
                            xrTableRowLineTotal.Cells.Add(cellLineTotal_1);

                            XRTableCell cellLineTotal_2 = new XRTableCell();
                            cellLineTotal_2.TextAlignment = TextAlignment.MiddleCenter;
                            cellLineTotal_2.Width = (int)headwidth;
                            cellLineTotal_2.Text = "";
                            xrTableRowLineTotal.Cells.Add(cellLineTotal_2);

                            string cell5_1_1_1_1_3_11 = "0";
                            string cell5_1_1_1_1_3_22 = "0.00";
                            if (groupExtOrderPolicy1s != null)
                            {
                                var groupExtOrderPolicyRowItem = groupExtOrderPolicy1s.ToList().Find(m => m.F_SalePolicyId == policy.F_CodeId);
                                if (groupExtOrderPolicyRowItem != null)
                                {
                                    cell5_1_1_1_1_3_11 = groupExtOrderPolicyRowItem.F_Count.ToString();
                                    cell5_1_1_1_1_3_22 = groupExtOrderPolicyRowItem.F_TotalAmountMoney.ToString("#0.00");
                                    totalMoney += groupExtOrderPolicyRowItem.F_TotalAmountMoney;
                                    totalCount += groupExtOrderPolicyRowItem.F_Count;
                                }
                            }



                            XRTableCell cellLineTotal_3 = new XRTableCell();
                            cellLineTotal_3.TextAlignment = TextAlignment.MiddleCenter;
                            cellLineTotal_3.Width = (int)headwidth;
                            cellLineTotal_3.Text = cell5_1_1_1_1_3_11;
                            xrTableRowLineTotal.Cells.Add(cellLineTotal_3);


                            XRTableCell cellLineTotal_4 = new XRTableCell();
                            cellLineTotal_4.TextAlignment = TextAlignment.MiddleCenter;
                            cellLineTotal_4.Width = (int)headwidth;
                            cellLineTotal_4.Text = cell5_1_1_1_1_3_22;
                            xrTableRowLineTotal.Cells.Add(cellLineTotal_4);


                            for (int i = 0; i < orderSplits.Length; i++)
                            {

                                string cell5_1_1_1_1_5_111 = "0.00";
                                string cell5_1_1_1_1_6_222 = "0.00";
                                string cell5_1_1_1_1_7_333 = "0.00";
                                if (dtOrdTotal != null)
                                {
                                    var groupExtOrderPolicyRowItem = dtOrdTotal.ToList().Find(m => m.F_OrderId == i + 1);
                                    if (groupExtOrderPolicyRowItem != null)
                                    {
                                        cell5_1_1_1_1_5_111 = groupExtOrderPolicyRowItem.F_PaidIn.ToString();
                                        cell5_1_1_1_1_6_222 = groupExtOrderPolicyRowItem.F_Payable.ToString();
                                        cell5_1_1_1_1_7_333 = groupExtOrderPolicyRowItem.F_Proxy.ToString();
                                    }
                                }
                                
                                XRTableCell cellLineTotal_5 = new XRTableCell();
                                cellLineTotal_5.TextAlignment = TextAlignment.MiddleCenter;
                                cellLineTotal_5.Width = (int)headwidth;
                                cellLineTotal_5.Text = cell5_1_1_1_1_5_111;
                                xrTableRowLineTotal.Cells.Add(cellLineTotal_5);

                                XRTableCell cellLineTotal_6 = new XRTableCell();
                                cellLineTotal_6.TextAlignment = TextAlignment.MiddleCenter;
                                cellLineTotal_6.Width = (int)headwidth;
                                cellLineTotal_6.Text = cell5_1_1_1_1_6_222;
                                xrTableRowLineTotal.Cells.Add(cellLineTotal_6);

                                XRTableCell cellLineTotal_7 = new XRTableCell();
                                cellLineTotal_7.TextAlignment = TextAlignment.MiddleCenter;
                                cellLineTotal_7.Width = (int)headwidth;
                                cellLineTotal_7.Text = cell5_1_1_1_1_7_333;
                                xrTableRowLineTotal.Cells.Add(cellLineTotal_7);
                            }

                            XRTableCell cellLineTotal_15 = new XRTableCell();
                            cellLineTotal_15.TextAlignment = TextAlignment.MiddleCenter;
                            cellLineTotal_15.Width = (int)headwidth;
                            cellLineTotal_15.Text = " ";
                            xrTableRowLineTotal.Cells.Add(cellLineTotal_15);


                            tableLineTotal.Rows.Add(xrTableRowLineTotal);



                        XRTableCell cellLineTotal2 = new XRTableCell();
                        cellLineTotal2.TextAlignment = TextAlignment.MiddleCenter;
                        cellLineTotal2.Width = (int)headwidth * (5 + 3 * splitCnt);
                        cellLineTotal2.Controls.Add(tableLineTotal);

                        rowLineTotal.Cells.Add(cellLineTotal2);
                        tableDetail.Rows.Add(rowLineTotal);




                        XRTableRow rowNull = new XRTableRow();
                        rowNull.Height = 300;
                        rowNull.Width = this.tableDetail.Width;
                        rowNull.Borders =DevExpress.XtraPrinting.BorderSide.None;
                        //销售日期
                        XRTableCell cellNull = new XRTableCell();
                        cellNull.TextAlignment = TextAlignment.MiddleCenter;
                        cellNull.Width = this.tableDetail.Width;
                        cellNull.Height = 300;
                        cellNull.Text = " ";
                        rowNull.Cells.Add(cellNull);
                        this.tableDetail.Rows.Add(rowNull);

                        isEmpty = true;
                }

                if (isEmpty)
                    tableDetail.Rows.RemoveAt(tableDetail.Rows.Count-1);


                var dtOrdTotal2 = from p in dsReport.ProxyFee.ToList().FindAll(m => m.F_PrjPlayId == mydic.PrjPlayId && m.F_SaleDate == saleday.F_SaleDate)
                                 group p by new
                                 {
                                     F_OrderId = p.F_OrderId
                                 } into groupedTable
                                 select new
                                 {
                                     F_OrderId = groupedTable.Key.F_OrderId,
                                     F_PaidIn = groupedTable.Sum(m => m.F_PaidIn),
                                     F_Payable = groupedTable.Sum(m => m.F_Payable),
                                     F_Proxy = groupedTable.Sum(m => m.F_Proxy)
                                 };

                XRTableRow rowTotalTitle = new XRTableRow();
                rowTotalTitle.Width = this.tableDetail.Width;
                rowTotalTitle.BackColor = System.Drawing.Color.LightGray;
                //销售日期
                XRTableCell cellTotalTitle = new XRTableCell();
                cellTotalTitle.TextAlignment = TextAlignment.MiddleCenter;
                cellTotalTitle.Width = (int)headwidth;
                cellTotalTitle.Text = "合计：";
                rowTotalTitle.Cells.Add(cellTotalTitle);
                //销售政策
                XRTableCell cellTotalTitle1 = new XRTableCell();
                cellTotalTitle1.TextAlignment = TextAlignment.MiddleCenter;
                cellTotalTitle1.Width = (int)headwidth;
                cellTotalTitle1.Text = " ";
                rowTotalTitle.Cells.Add(cellTotalTitle1);

                XRTable tableTotalTitle = new XRTable();
                tableTotalTitle.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                tableTotalTitle.Width = (int)headwidth * (5 + 3 * splitCnt);
                XRTableRow xrTableRowTotalTitle = new XRTableRow();
                XRTableCell cellTotalTitle_1 = new XRTableCell();
                cellTotalTitle_1.TextAlignment = TextAlignment.MiddleCenter;
                cellTotalTitle_1.Width = (int)headwidth;
                cellTotalTitle_1.Text = "";
                xrTableRowTotalTitle.Cells.Add(cellTotalTitle_1);

                XRTableCell cellTotalTitle_2 = new XRTableCell();
                cellTotalTitle_2.TextAlignment = TextAlignment.MiddleCenter;
                cellTotalTitle_2.Width = (int)headwidth;
                cellTotalTitle_2.Text = "";
                xrTableRowTotalTitle.Cells.Add(cellTotalTitle_2);

                string funCount1 = totalCount.ToString();
                string funTotalMoney1 = totalMoney.ToString("#0.00");

                XRTableCell cellTotalTitle_3 = new XRTableCell();
                cellTotalTitle_3.TextAlignment = TextAlignment.MiddleCenter;
                cellTotalTitle_3.Width = (int)headwidth;
                cellTotalTitle_3.Text = funCount1;
                xrTableRowTotalTitle.Cells.Add(cellTotalTitle_3);


                XRTableCell cellTotalTitle_4 = new XRTableCell();
                cellTotalTitle_4.TextAlignment = TextAlignment.MiddleCenter;
                cellTotalTitle_4.Width = (int)headwidth;
                cellTotalTitle_4.Text = funTotalMoney1;
                xrTableRowTotalTitle.Cells.Add(cellTotalTitle_4);

                for (int j = 0; j < splitCnt; j++)
                {

                    string cell5_1_1_1_1_5_1111 = "0.00";
                    string cell5_1_1_1_1_6_2222 = "0.00";
                    string cell5_1_1_1_1_7_3333 = "0.00";
                    if (dtOrdTotal2 != null)
                    {
                        var groupExtOrderPolicyRowItem = dtOrdTotal2.ToList().Find(m => m.F_OrderId == j + 1);
                        if (groupExtOrderPolicyRowItem != null)
                        {
                            cell5_1_1_1_1_5_1111 = groupExtOrderPolicyRowItem.F_PaidIn.ToString();
                            cell5_1_1_1_1_6_2222 = groupExtOrderPolicyRowItem.F_Payable.ToString();
                            cell5_1_1_1_1_7_3333 = groupExtOrderPolicyRowItem.F_Proxy.ToString();
                        }
                    }

                    XRTableCell cellTotalTitle_5 = new XRTableCell();
                    cellTotalTitle_5.TextAlignment = TextAlignment.MiddleCenter;
                    cellTotalTitle_5.Width = (int)headwidth;
                    cellTotalTitle_5.Text = cell5_1_1_1_1_5_1111;
                    xrTableRowTotalTitle.Cells.Add(cellTotalTitle_5);

                    XRTableCell cellTotalTitle_6 = new XRTableCell();
                    cellTotalTitle_6.TextAlignment = TextAlignment.MiddleCenter;
                    cellTotalTitle_6.Width = (int)headwidth;
                    cellTotalTitle_6.Text = cell5_1_1_1_1_6_2222;
                    xrTableRowTotalTitle.Cells.Add(cellTotalTitle_6);

                    XRTableCell cellTotalTitle_7 = new XRTableCell();
                    cellTotalTitle_7.TextAlignment = TextAlignment.MiddleCenter;
                    cellTotalTitle_7.Width = (int)headwidth;
                    cellTotalTitle_7.Text = cell5_1_1_1_1_7_3333;
                    xrTableRowTotalTitle.Cells.Add(cellTotalTitle_7);
                }

                XRTableCell cellTotalTitle_15 = new XRTableCell();
                cellTotalTitle_15.TextAlignment = TextAlignment.MiddleCenter;
                cellTotalTitle_15.Width = (int)headwidth;
                cellTotalTitle_15.Text = " ";
                xrTableRowTotalTitle.Cells.Add(cellTotalTitle_15);

                tableTotalTitle.Rows.Add(xrTableRowTotalTitle);
                XRTableCell cellTotalTitle2 = new XRTableCell();
                cellTotalTitle2.TextAlignment = TextAlignment.MiddleCenter;
                cellTotalTitle2.Width = (int)headwidth * (5 + 3 * splitCnt);
                cellTotalTitle2.Controls.Add(tableTotalTitle);

                rowTotalTitle.Cells.Add(cellTotalTitle2);

                tableDetail.Rows.Add(rowTotalTitle);
            }
        }

       
    }
}
