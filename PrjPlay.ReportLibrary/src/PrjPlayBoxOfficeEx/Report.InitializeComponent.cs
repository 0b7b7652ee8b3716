namespace PrjPlay.ReportLibrary.PrjPlayBoxOfficeEx
{
    using System;
    using System.ComponentModel;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Drawing.Printing;

    public partial class Report :DevExpress.XtraReports.UI.XtraReport
    {
        #region Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.topMarginBand1 = new DevExpress.XtraReports.UI.TopMarginBand();
            this.detailBand1 = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTableTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableTotalCellPriceId = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellZ10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellX = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellJ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellG = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellWH = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellT3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellW = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellSalesCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableTotalCellSalesPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableArae = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableAreaCellAreaName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellPriceId = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaTotalCellC = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellX = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellJ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellG = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellF = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellWH = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellZ = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellZM = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellZ10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellY = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaTotalCellT1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaTotalCellT2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaTotalCellT3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellW = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellSalesCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableAreaCellSalesPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.bottomMarginBand1 = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xpiPageCount = new DevExpress.XtraReports.UI.XRPageInfo();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_Organizer = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_NameEn = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_Name = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.parameterShowLabels = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameterGenerateSeriesFromColumns = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameterShowRowGrandTotals = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameterShowColumnGrandTotals = new DevExpress.XtraReports.Parameters.Parameter();
            this.parameterViewType = new DevExpress.XtraReports.Parameters.Parameter();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.dsBoxOfficeExReport1 = new PrjPlay.ReportLibrary.PrjPlayBoxOfficeEx.dsBoxOfficeExReport();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableArae)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBoxOfficeExReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // topMarginBand1
            // 
            this.topMarginBand1.HeightF = 35F;
            this.topMarginBand1.Name = "topMarginBand1";
            // 
            // detailBand1
            // 
            this.detailBand1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel4,
            this.xrLabel7,
            this.xrTableTotal,
            this.xrTableArae,
            this.xrLabel5});
            this.detailBand1.HeightF = 240.1944F;
            this.detailBand1.Name = "detailBand1";
            this.detailBand1.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.detailBand1_BeforePrint);
            // 
            // xrLabel4
            // 
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(0F, 86.11111F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(1078F, 33F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "注：不开出售:“C场馆保留”、\"X不可售出\"、“J警卫票”、“G公安票”、“F防涨票”、“文文化票”。其余都为可售票、特殊票（特殊票1…）";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel7
            // 
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(0F, 136.7084F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(366F, 33F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "分区票房统计报表";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTableTotal
            // 
            this.xrTableTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(214)))), ((int)(((byte)(211)))));
            this.xrTableTotal.BorderColor = System.Drawing.Color.Black;
            this.xrTableTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableTotal.BorderWidth = 1;
            this.xrTableTotal.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 33.00002F);
            this.xrTableTotal.Name = "xrTableTotal";
            this.xrTableTotal.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow2});
            this.xrTableTotal.SizeF = new System.Drawing.SizeF(1590F, 40F);
            this.xrTableTotal.StylePriority.UseBorderColor = false;
            this.xrTableTotal.StylePriority.UseBorders = false;
            this.xrTableTotal.StylePriority.UseBorderWidth = false;
            this.xrTableTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow2
            // 
            this.xrTableRow2.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableRow2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableTotalCellPriceId,
            this.xrTableTotalCellPrice,
            this.xrTableTotalCellTotalCount,
            this.xrTableTotalCellTotalPrice,
            this.xrTableTotalCellC,
            this.xrTableTotalCellZ,
            this.xrTableTotalCellZ1,
            this.xrTableTotalCellZ2,
            this.xrTableTotalCellZ3,
            this.xrTableTotalCellZ4,
            this.xrTableTotalCellZ5,
            this.xrTableTotalCellZ6,
            this.xrTableTotalCellZ7,
            this.xrTableTotalCellZ8,
            this.xrTableTotalCellZ9,
            this.xrTableTotalCellZ10,
            this.xrTableTotalCellX,
            this.xrTableTotalCellY,
            this.xrTableTotalCellJ,
            this.xrTableTotalCellG,
            this.xrTableTotalCellF,
            this.xrTableTotalCellWH,
            this.xrTableTotalCellT1,
            this.xrTableTotalCellT2,
            this.xrTableTotalCellT3,
            this.xrTableTotalCellW,
            this.xrTableTotalCellSalesCount,
            this.xrTableTotalCellSalesPrice});
            this.xrTableRow2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableRow2.Name = "xrTableRow2";
            this.xrTableRow2.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow2.StylePriority.UseBorders = false;
            this.xrTableRow2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow2.Weight = 1;
            // 
            // xrTableTotalCellPriceId
            // 
            this.xrTableTotalCellPriceId.BorderWidth = 1;
            this.xrTableTotalCellPriceId.Multiline = true;
            this.xrTableTotalCellPriceId.Name = "xrTableTotalCellPriceId";
            this.xrTableTotalCellPriceId.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellPriceId.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellPriceId.Text = "票价\r\n等级";
            this.xrTableTotalCellPriceId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellPriceId.Weight = 0.02557420569317247;
            // 
            // xrTableTotalCellPrice
            // 
            this.xrTableTotalCellPrice.BorderWidth = 1;
            this.xrTableTotalCellPrice.Name = "xrTableTotalCellPrice";
            this.xrTableTotalCellPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableTotalCellPrice.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellPrice.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellPrice.Text = "票价";
            this.xrTableTotalCellPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellPrice.Weight = 0.02557420633960207;
            // 
            // xrTableTotalCellTotalCount
            // 
            this.xrTableTotalCellTotalCount.BorderWidth = 1;
            this.xrTableTotalCellTotalCount.Name = "xrTableTotalCellTotalCount";
            this.xrTableTotalCellTotalCount.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellTotalCount.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellTotalCount.Text = "总张数";
            this.xrTableTotalCellTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellTotalCount.Weight = 0.03196775838302926;
            // 
            // xrTableTotalCellTotalPrice
            // 
            this.xrTableTotalCellTotalPrice.BorderWidth = 1;
            this.xrTableTotalCellTotalPrice.Name = "xrTableTotalCellTotalPrice";
            this.xrTableTotalCellTotalPrice.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellTotalPrice.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellTotalPrice.Text = "总票房";
            this.xrTableTotalCellTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellTotalPrice.Weight = 0.057541962858114575;
            // 
            // xrTableTotalCellC
            // 
            this.xrTableTotalCellC.BackColor = System.Drawing.Color.Red;
            this.xrTableTotalCellC.BorderColor = System.Drawing.Color.Red;
            this.xrTableTotalCellC.BorderWidth = 1;
            this.xrTableTotalCellC.Multiline = true;
            this.xrTableTotalCellC.Name = "xrTableTotalCellC";
            this.xrTableTotalCellC.StylePriority.UseBackColor = false;
            this.xrTableTotalCellC.StylePriority.UseBorderColor = false;
            this.xrTableTotalCellC.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellC.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellC.Text = "C \r\n场馆保留";
            this.xrTableTotalCellC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellC.Weight = 0.03196775978010874;
            // 
            // xrTableTotalCellZ
            // 
            this.xrTableTotalCellZ.BorderWidth = 1;
            this.xrTableTotalCellZ.Multiline = true;
            this.xrTableTotalCellZ.Name = "xrTableTotalCellZ";
            this.xrTableTotalCellZ.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableTotalCellZ.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellZ.Text = "Z \r\n自定义预留";
            this.xrTableTotalCellZ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ.Weight = 0.03196775627225178;
            // 
            // xrTableTotalCellZ1
            // 
            this.xrTableTotalCellZ1.BorderWidth = 1;
            this.xrTableTotalCellZ1.Name = "xrTableTotalCellZ1";
            this.xrTableTotalCellZ1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableTotalCellZ1.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellZ1.Text = "一 剧场专卖一";
            this.xrTableTotalCellZ1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ1.Weight = 0.031967758407691546;
            // 
            // xrTableTotalCellZ2
            // 
            this.xrTableTotalCellZ2.BorderWidth = 1;
            this.xrTableTotalCellZ2.Name = "xrTableTotalCellZ2";
            this.xrTableTotalCellZ2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableTotalCellZ2.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellZ2.Text = "二 剧场专卖二";
            this.xrTableTotalCellZ2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ2.Weight = 0.0319677582116826;
            // 
            // xrTableTotalCellZ3
            // 
            this.xrTableTotalCellZ3.BorderWidth = 1;
            this.xrTableTotalCellZ3.Name = "xrTableTotalCellZ3";
            this.xrTableTotalCellZ3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableTotalCellZ3.Text = "三 剧场专卖三";
            this.xrTableTotalCellZ3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ3.Weight = 0.03196775663381167;
            // 
            // xrTableTotalCellZ4
            // 
            this.xrTableTotalCellZ4.BorderWidth = 1;
            this.xrTableTotalCellZ4.Name = "xrTableTotalCellZ4";
            this.xrTableTotalCellZ4.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellZ4.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellZ4.Text = "四 剧场专卖四";
            this.xrTableTotalCellZ4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ4.Weight = 0.031967758908368546;
            // 
            // xrTableTotalCellZ5
            // 
            this.xrTableTotalCellZ5.BorderWidth = 1;
            this.xrTableTotalCellZ5.Name = "xrTableTotalCellZ5";
            this.xrTableTotalCellZ5.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellZ5.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellZ5.Text = "五 剧场专卖五";
            this.xrTableTotalCellZ5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ5.Weight = 0.03196775831579554;
            // 
            // xrTableTotalCellZ6
            // 
            this.xrTableTotalCellZ6.Name = "xrTableTotalCellZ6";
            this.xrTableTotalCellZ6.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellZ6.Text = "六剧场专卖六";
            this.xrTableTotalCellZ6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ6.Weight = 0.031967762260472786;
            // 
            // xrTableTotalCellZ7
            // 
            this.xrTableTotalCellZ7.Multiline = true;
            this.xrTableTotalCellZ7.Name = "xrTableTotalCellZ7";
            this.xrTableTotalCellZ7.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellZ7.Text = "七剧场专卖七\r\n";
            this.xrTableTotalCellZ7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ7.Weight = 0.03196775821716317;
            // 
            // xrTableTotalCellZ8
            // 
            this.xrTableTotalCellZ8.Name = "xrTableTotalCellZ8";
            this.xrTableTotalCellZ8.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellZ8.Text = "八剧场专卖八";
            this.xrTableTotalCellZ8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ8.Weight = 0.031967762297058736;
            // 
            // xrTableTotalCellZ9
            // 
            this.xrTableTotalCellZ9.Name = "xrTableTotalCellZ9";
            this.xrTableTotalCellZ9.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellZ9.Text = "九剧场专卖九";
            this.xrTableTotalCellZ9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ9.Weight = 0.031967755953416194;
            // 
            // xrTableTotalCellZ10
            // 
            this.xrTableTotalCellZ10.Name = "xrTableTotalCellZ10";
            this.xrTableTotalCellZ10.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellZ10.Text = "十升舱专用十";
            this.xrTableTotalCellZ10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellZ10.Weight = 0.0319677580493507;
            // 
            // xrTableTotalCellX
            // 
            this.xrTableTotalCellX.BackColor = System.Drawing.Color.Red;
            this.xrTableTotalCellX.BorderWidth = 1;
            this.xrTableTotalCellX.Name = "xrTableTotalCellX";
            this.xrTableTotalCellX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableTotalCellX.StylePriority.UseBackColor = false;
            this.xrTableTotalCellX.Text = "X 不可出售票";
            this.xrTableTotalCellX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellX.Weight = 0.03196775804935069;
            // 
            // xrTableTotalCellY
            // 
            this.xrTableTotalCellY.BorderWidth = 1;
            this.xrTableTotalCellY.Name = "xrTableTotalCellY";
            this.xrTableTotalCellY.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellY.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellY.Text = "Y 演出商保留";
            this.xrTableTotalCellY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellY.Weight = 0.03196775966006253;
            // 
            // xrTableTotalCellJ
            // 
            this.xrTableTotalCellJ.BackColor = System.Drawing.Color.Red;
            this.xrTableTotalCellJ.BorderWidth = 1;
            this.xrTableTotalCellJ.Name = "xrTableTotalCellJ";
            this.xrTableTotalCellJ.StylePriority.UseBackColor = false;
            this.xrTableTotalCellJ.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellJ.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellJ.Text = "J 警卫票";
            this.xrTableTotalCellJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellJ.Weight = 0.03196775627101682;
            // 
            // xrTableTotalCellG
            // 
            this.xrTableTotalCellG.BackColor = System.Drawing.Color.Red;
            this.xrTableTotalCellG.BorderWidth = 1;
            this.xrTableTotalCellG.Name = "xrTableTotalCellG";
            this.xrTableTotalCellG.StylePriority.UseBackColor = false;
            this.xrTableTotalCellG.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellG.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellG.Text = "G 公安票";
            this.xrTableTotalCellG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellG.Weight = 0.03196775821726229;
            // 
            // xrTableTotalCellF
            // 
            this.xrTableTotalCellF.BackColor = System.Drawing.Color.Red;
            this.xrTableTotalCellF.BorderWidth = 1;
            this.xrTableTotalCellF.Name = "xrTableTotalCellF";
            this.xrTableTotalCellF.StylePriority.UseBackColor = false;
            this.xrTableTotalCellF.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellF.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellF.Text = "F 防涨票";
            this.xrTableTotalCellF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellF.Weight = 0.03196776077746527;
            // 
            // xrTableTotalCellWH
            // 
            this.xrTableTotalCellWH.BackColor = System.Drawing.Color.Red;
            this.xrTableTotalCellWH.BorderWidth = 1;
            this.xrTableTotalCellWH.Name = "xrTableTotalCellWH";
            this.xrTableTotalCellWH.StylePriority.UseBackColor = false;
            this.xrTableTotalCellWH.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellWH.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellWH.Text = "文 文化票";
            this.xrTableTotalCellWH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellWH.Weight = 0.031967759567968906;
            // 
            // xrTableTotalCellT1
            // 
            this.xrTableTotalCellT1.BorderWidth = 1;
            this.xrTableTotalCellT1.Name = "xrTableTotalCellT1";
            this.xrTableTotalCellT1.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellT1.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellT1.Text = "1 特殊票1";
            this.xrTableTotalCellT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellT1.Weight = 0.031967754785337685;
            // 
            // xrTableTotalCellT2
            // 
            this.xrTableTotalCellT2.Name = "xrTableTotalCellT2";
            this.xrTableTotalCellT2.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellT2.Text = "2特殊票2";
            this.xrTableTotalCellT2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellT2.Weight = 0.031967761170545256;
            // 
            // xrTableTotalCellT3
            // 
            this.xrTableTotalCellT3.Name = "xrTableTotalCellT3";
            this.xrTableTotalCellT3.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellT3.Text = "3特殊票3";
            this.xrTableTotalCellT3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellT3.Weight = 0.031967761170545256;
            // 
            // xrTableTotalCellW
            // 
            this.xrTableTotalCellW.BorderWidth = 1;
            this.xrTableTotalCellW.Name = "xrTableTotalCellW";
            this.xrTableTotalCellW.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellW.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellW.Text = "W 网上可";
            this.xrTableTotalCellW.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellW.Weight = 0.031967757820108064;
            // 
            // xrTableTotalCellSalesCount
            // 
            this.xrTableTotalCellSalesCount.BorderWidth = 1;
            this.xrTableTotalCellSalesCount.Name = "xrTableTotalCellSalesCount";
            this.xrTableTotalCellSalesCount.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellSalesCount.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellSalesCount.Text = "可售总张数";
            this.xrTableTotalCellSalesCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellSalesCount.Weight = 0.06393551256282666;
            // 
            // xrTableTotalCellSalesPrice
            // 
            this.xrTableTotalCellSalesPrice.BorderWidth = 1;
            this.xrTableTotalCellSalesPrice.Name = "xrTableTotalCellSalesPrice";
            this.xrTableTotalCellSalesPrice.StylePriority.UseBorderWidth = false;
            this.xrTableTotalCellSalesPrice.StylePriority.UseTextAlignment = false;
            this.xrTableTotalCellSalesPrice.Text = "可售总额";
            this.xrTableTotalCellSalesPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableTotalCellSalesPrice.Weight = 0.10869036140538198;
            // 
            // xrTableArae
            // 
            this.xrTableArae.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(214)))), ((int)(((byte)(211)))));
            this.xrTableArae.BorderColor = System.Drawing.Color.Black;
            this.xrTableArae.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableArae.BorderWidth = 1;
            this.xrTableArae.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.xrTableArae.LocationFloat = new DevExpress.Utils.PointFloat(0F, 169.7083F);
            this.xrTableArae.Name = "xrTableArae";
            this.xrTableArae.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableArae.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableArae.SizeF = new System.Drawing.SizeF(1584F, 40F);
            this.xrTableArae.StylePriority.UseBorderColor = false;
            this.xrTableArae.StylePriority.UseBorders = false;
            this.xrTableArae.StylePriority.UseBorderWidth = false;
            this.xrTableArae.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableAreaCellAreaName,
            this.xrTableAreaCellPriceId,
            this.xrTableAreaCellPrice,
            this.xrTableAreaCellTotalCount,
            this.xrTableAreaCellTotalPrice,
            this.xrTableAreaTotalCellC,
            this.xrTableAreaCellX,
            this.xrTableAreaCellJ,
            this.xrTableAreaCellG,
            this.xrTableAreaCellF,
            this.xrTableAreaCellWH,
            this.xrTableAreaCellZ,
            this.xrTableAreaCellZM,
            this.xrTableAreaCellZ10,
            this.xrTableAreaCellY,
            this.xrTableAreaTotalCellT1,
            this.xrTableAreaTotalCellT2,
            this.xrTableAreaTotalCellT3,
            this.xrTableAreaCellW,
            this.xrTableAreaCellSalesCount,
            this.xrTableAreaCellSalesPrice});
            this.xrTableRow1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableRow1.StylePriority.UseBorders = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.xrTableRow1.Weight = 1;
            // 
            // xrTableAreaCellAreaName
            // 
            this.xrTableAreaCellAreaName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(214)))), ((int)(((byte)(211)))));
            this.xrTableAreaCellAreaName.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableAreaCellAreaName.BorderWidth = 1;
            this.xrTableAreaCellAreaName.Name = "xrTableAreaCellAreaName";
            this.xrTableAreaCellAreaName.StylePriority.UseBackColor = false;
            this.xrTableAreaCellAreaName.StylePriority.UseBorders = false;
            this.xrTableAreaCellAreaName.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellAreaName.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellAreaName.Text = "分区";
            this.xrTableAreaCellAreaName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellAreaName.Weight = 0.13341984569971455;
            // 
            // xrTableAreaCellPriceId
            // 
            this.xrTableAreaCellPriceId.BorderWidth = 1;
            this.xrTableAreaCellPriceId.Name = "xrTableAreaCellPriceId";
            this.xrTableAreaCellPriceId.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellPriceId.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellPriceId.Text = "票价等级";
            this.xrTableAreaCellPriceId.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellPriceId.Weight = 0.06670992922111676;
            // 
            // xrTableAreaCellPrice
            // 
            this.xrTableAreaCellPrice.BorderWidth = 1;
            this.xrTableAreaCellPrice.Name = "xrTableAreaCellPrice";
            this.xrTableAreaCellPrice.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.xrTableAreaCellPrice.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellPrice.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellPrice.Text = "票价";
            this.xrTableAreaCellPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellPrice.Weight = 0.06670992896419423;
            // 
            // xrTableAreaCellTotalCount
            // 
            this.xrTableAreaCellTotalCount.BorderWidth = 1;
            this.xrTableAreaCellTotalCount.Name = "xrTableAreaCellTotalCount";
            this.xrTableAreaCellTotalCount.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellTotalCount.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellTotalCount.Text = "总张数";
            this.xrTableAreaCellTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellTotalCount.Weight = 0.06670992217246224;
            // 
            // xrTableAreaCellTotalPrice
            // 
            this.xrTableAreaCellTotalPrice.BorderWidth = 1;
            this.xrTableAreaCellTotalPrice.Name = "xrTableAreaCellTotalPrice";
            this.xrTableAreaCellTotalPrice.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellTotalPrice.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellTotalPrice.Text = "总票房";
            this.xrTableAreaCellTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellTotalPrice.Weight = 0.06670992426724902;
            // 
            // xrTableAreaTotalCellC
            // 
            this.xrTableAreaTotalCellC.Name = "xrTableAreaTotalCellC";
            this.xrTableAreaTotalCellC.StylePriority.UseTextAlignment = false;
            this.xrTableAreaTotalCellC.Text = "C场馆保留";
            this.xrTableAreaTotalCellC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaTotalCellC.Weight = 0.06670992673753026;
            // 
            // xrTableAreaCellX
            // 
            this.xrTableAreaCellX.BorderWidth = 1;
            this.xrTableAreaCellX.Name = "xrTableAreaCellX";
            this.xrTableAreaCellX.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrTableAreaCellX.Text = "X 不可出售票";
            this.xrTableAreaCellX.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellX.Weight = 0.06670992673753026;
            // 
            // xrTableAreaCellJ
            // 
            this.xrTableAreaCellJ.BorderWidth = 1;
            this.xrTableAreaCellJ.Name = "xrTableAreaCellJ";
            this.xrTableAreaCellJ.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellJ.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellJ.Text = "J 警卫票";
            this.xrTableAreaCellJ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellJ.Weight = 0.0667099256143594;
            // 
            // xrTableAreaCellG
            // 
            this.xrTableAreaCellG.BorderWidth = 1;
            this.xrTableAreaCellG.Name = "xrTableAreaCellG";
            this.xrTableAreaCellG.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellG.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellG.Text = "G 公安票";
            this.xrTableAreaCellG.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellG.Weight = 0.06670992400411822;
            // 
            // xrTableAreaCellF
            // 
            this.xrTableAreaCellF.BorderWidth = 1;
            this.xrTableAreaCellF.Name = "xrTableAreaCellF";
            this.xrTableAreaCellF.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellF.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellF.Text = "F 防涨票";
            this.xrTableAreaCellF.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellF.Weight = 0.0667099275167313;
            // 
            // xrTableAreaCellWH
            // 
            this.xrTableAreaCellWH.BorderWidth = 1;
            this.xrTableAreaCellWH.Name = "xrTableAreaCellWH";
            this.xrTableAreaCellWH.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellWH.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellWH.Text = "文 文化票";
            this.xrTableAreaCellWH.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellWH.Weight = 0.06670992751673127;
            // 
            // xrTableAreaCellZ
            // 
            this.xrTableAreaCellZ.Name = "xrTableAreaCellZ";
            this.xrTableAreaCellZ.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellZ.Text = "Z自定义";
            this.xrTableAreaCellZ.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellZ.Weight = 0.06670992653539311;
            // 
            // xrTableAreaCellZM
            // 
            this.xrTableAreaCellZM.Multiline = true;
            this.xrTableAreaCellZM.Name = "xrTableAreaCellZM";
            this.xrTableAreaCellZM.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellZM.Text = "剧场专卖\r\n一至九";
            this.xrTableAreaCellZM.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellZM.Weight = 0.06670992622094148;
            // 
            // xrTableAreaCellZ10
            // 
            this.xrTableAreaCellZ10.Name = "xrTableAreaCellZ10";
            this.xrTableAreaCellZ10.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellZ10.Text = "十升舱专用";
            this.xrTableAreaCellZ10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellZ10.Weight = 0.06670992622094161;
            // 
            // xrTableAreaCellY
            // 
            this.xrTableAreaCellY.Name = "xrTableAreaCellY";
            this.xrTableAreaCellY.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellY.Text = "Y演出商保留";
            this.xrTableAreaCellY.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellY.Weight = 0.0667099126575132;
            // 
            // xrTableAreaTotalCellT1
            // 
            this.xrTableAreaTotalCellT1.Name = "xrTableAreaTotalCellT1";
            this.xrTableAreaTotalCellT1.StylePriority.UseTextAlignment = false;
            this.xrTableAreaTotalCellT1.Text = "特殊票1";
            this.xrTableAreaTotalCellT1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaTotalCellT1.Weight = 0.0667099138449515;
            // 
            // xrTableAreaTotalCellT2
            // 
            this.xrTableAreaTotalCellT2.Name = "xrTableAreaTotalCellT2";
            this.xrTableAreaTotalCellT2.StylePriority.UseTextAlignment = false;
            this.xrTableAreaTotalCellT2.Text = "特殊票2";
            this.xrTableAreaTotalCellT2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaTotalCellT2.Weight = 0.06670991538184746;
            // 
            // xrTableAreaTotalCellT3
            // 
            this.xrTableAreaTotalCellT3.Name = "xrTableAreaTotalCellT3";
            this.xrTableAreaTotalCellT3.StylePriority.UseTextAlignment = false;
            this.xrTableAreaTotalCellT3.Text = "特殊票3";
            this.xrTableAreaTotalCellT3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaTotalCellT3.Weight = 0.06670991538184746;
            // 
            // xrTableAreaCellW
            // 
            this.xrTableAreaCellW.Name = "xrTableAreaCellW";
            this.xrTableAreaCellW.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellW.Text = "W 网上可";
            this.xrTableAreaCellW.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellW.Weight = 0.06670991546046033;
            // 
            // xrTableAreaCellSalesCount
            // 
            this.xrTableAreaCellSalesCount.BorderWidth = 1;
            this.xrTableAreaCellSalesCount.Name = "xrTableAreaCellSalesCount";
            this.xrTableAreaCellSalesCount.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellSalesCount.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellSalesCount.Text = "可售总张数";
            this.xrTableAreaCellSalesCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellSalesCount.Weight = 0.06670991677848245;
            // 
            // xrTableAreaCellSalesPrice
            // 
            this.xrTableAreaCellSalesPrice.BorderWidth = 1;
            this.xrTableAreaCellSalesPrice.Name = "xrTableAreaCellSalesPrice";
            this.xrTableAreaCellSalesPrice.StylePriority.UseBorderWidth = false;
            this.xrTableAreaCellSalesPrice.StylePriority.UseTextAlignment = false;
            this.xrTableAreaCellSalesPrice.Text = "可售总额";
            this.xrTableAreaCellSalesPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableAreaCellSalesPrice.Weight = 0.0667098791666331;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanShrink = true;
            this.xrLabel5.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(7.947286E-06F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(366F, 33F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "总票房统计报表";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // bottomMarginBand1
            // 
            this.bottomMarginBand1.HeightF = 27F;
            this.bottomMarginBand1.Name = "bottomMarginBand1";
            // 
            // xpiPageCount
            // 
            this.xpiPageCount.Font = new System.Drawing.Font("Times New Roman", 9F, System.Drawing.FontStyle.Italic);
            this.xpiPageCount.Format = "页码 : {0 } / {1}";
            this.xpiPageCount.LocationFloat = new DevExpress.Utils.PointFloat(979.9999F, 0F);
            this.xpiPageCount.Name = "xpiPageCount";
            this.xpiPageCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xpiPageCount.SizeF = new System.Drawing.SizeF(98F, 17F);
            this.xpiPageCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblReportTitle,
            this.xrLabel6,
            this.lblF_Organizer,
            this.lblF_PerformDate,
            this.xrLabel2,
            this.xrLabel3,
            this.lblF_NameEn,
            this.lblF_Name,
            this.xrLabel1});
            this.ReportHeader.HeightF = 83.33334F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(13.99998F, 0F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(1080F, 33F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "票房统计报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(511.9166F, 55.99998F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(88.54166F, 23F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "演出公司:";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblF_Organizer
            // 
            this.lblF_Organizer.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblF_Organizer.LocationFloat = new DevExpress.Utils.PointFloat(600.4583F, 55.99998F);
            this.lblF_Organizer.Name = "lblF_Organizer";
            this.lblF_Organizer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblF_Organizer.SizeF = new System.Drawing.SizeF(382.5417F, 23F);
            this.lblF_Organizer.StylePriority.UseFont = false;
            this.lblF_Organizer.StylePriority.UseTextAlignment = false;
            this.lblF_Organizer.Text = "[F_Organizer]";
            this.lblF_Organizer.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(102.5416F, 55.99998F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(381.25F, 23F);
            this.lblF_PerformDate.StylePriority.UseFont = false;
            this.lblF_PerformDate.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDate.Text = "[F_PerformDate]";
            this.lblF_PerformDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(13.99998F, 55.99998F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(88.54166F, 23F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "演出时间:";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(511.9166F, 32.99999F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(88.54166F, 23F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "名称(英文):";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblF_NameEn
            // 
            this.lblF_NameEn.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblF_NameEn.LocationFloat = new DevExpress.Utils.PointFloat(600.4583F, 32.99999F);
            this.lblF_NameEn.Name = "lblF_NameEn";
            this.lblF_NameEn.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblF_NameEn.SizeF = new System.Drawing.SizeF(382.5417F, 23F);
            this.lblF_NameEn.StylePriority.UseFont = false;
            this.lblF_NameEn.StylePriority.UseTextAlignment = false;
            this.lblF_NameEn.Text = "[F_PrjNameEn]";
            this.lblF_NameEn.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblF_Name
            // 
            this.lblF_Name.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblF_Name.LocationFloat = new DevExpress.Utils.PointFloat(102.5416F, 32.99999F);
            this.lblF_Name.Name = "lblF_Name";
            this.lblF_Name.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.lblF_Name.SizeF = new System.Drawing.SizeF(381.25F, 23F);
            this.lblF_Name.StylePriority.UseFont = false;
            this.lblF_Name.StylePriority.UseTextAlignment = false;
            this.lblF_Name.Text = "[F_PrjName]";
            this.lblF_Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel1
            // 
            this.xrLabel1.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(13.99998F, 32.99999F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(88.54166F, 23F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "名称(中文):";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // parameterShowLabels
            // 
            this.parameterShowLabels.Description = "Show Labels";
            this.parameterShowLabels.Name = "parameterShowLabels";
            this.parameterShowLabels.Type = typeof(bool);
            this.parameterShowLabels.Value = false;
            // 
            // parameterGenerateSeriesFromColumns
            // 
            this.parameterGenerateSeriesFromColumns.Description = "Generate Series from Columns";
            this.parameterGenerateSeriesFromColumns.Name = "parameterGenerateSeriesFromColumns";
            this.parameterGenerateSeriesFromColumns.Type = typeof(bool);
            this.parameterGenerateSeriesFromColumns.Value = false;
            // 
            // parameterShowRowGrandTotals
            // 
            this.parameterShowRowGrandTotals.Description = "Show Row Grand Totals";
            this.parameterShowRowGrandTotals.Name = "parameterShowRowGrandTotals";
            this.parameterShowRowGrandTotals.Type = typeof(bool);
            this.parameterShowRowGrandTotals.Value = false;
            // 
            // parameterShowColumnGrandTotals
            // 
            this.parameterShowColumnGrandTotals.Description = "Show Column Grand Totals";
            this.parameterShowColumnGrandTotals.Name = "parameterShowColumnGrandTotals";
            this.parameterShowColumnGrandTotals.Type = typeof(bool);
            this.parameterShowColumnGrandTotals.Value = false;
            // 
            // parameterViewType
            // 
            this.parameterViewType.Description = "View Type";
            this.parameterViewType.Name = "parameterViewType";
            this.parameterViewType.Value = "";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xpiPageCount});
            this.ReportFooter.HeightF = 31.04165F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // dsBoxOfficeExReport1
            // 
            this.dsBoxOfficeExReport1.DataSetName = "dsBoxOfficeExReport";
            this.dsBoxOfficeExReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.topMarginBand1,
            this.detailBand1,
            this.bottomMarginBand1,
            this.ReportHeader,
            this.ReportFooter});
            this.DataMember = "BoxOfficeReports";
            this.DataSource = this.dsBoxOfficeExReport1;
            this.Margins = new System.Drawing.Printing.Margins(33, 21, 35, 27);
            this.PageHeight = 1169;
            this.PageWidth = 1654;
            this.PaperKind = System.Drawing.Printing.PaperKind.A3Rotated;
            this.Version = "10.2";
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableArae)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsBoxOfficeExReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
