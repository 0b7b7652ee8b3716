namespace PrjPlay.ReportLibrary.SelfServiceSalerPrintDayReport
{
    partial class Report
    {
        #region 窗体变量定义...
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
        private dsSelfServiceSalerPrintDayReport dsSelfServiceSalerPrintDayReport1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel lblTotalPages;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrintDate;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleTicketCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleOItemCount;
        #endregion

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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            Detail = new DevExpress.XtraReports.UI.DetailBand();
            tableDetail = new DevExpress.XtraReports.UI.XRTable();
            xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            xrTableCellTitlePrintDate = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellTitleOItemCount = new DevExpress.XtraReports.UI.XRTableCell();
            xrTableCellTitleTicketCount = new DevExpress.XtraReports.UI.XRTableCell();
            lblF_PerformDate = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            lblF_PerformDateName = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            dsSelfServiceSalerPrintDayReport1 = new dsSelfServiceSalerPrintDayReport();
            xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalPages = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            lblTotalCount = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)tableDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dsSelfServiceSalerPrintDayReport1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            // 
            // Detail
            // 
            Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { tableDetail, lblF_PerformDate, xrLabel12, lblF_PerformDateName, xrLabel10, xrLabel6, xrLabel7, xrLabel8, xrLabel9, xrLabel2, xrLabel3 });
            Detail.Dpi = 254F;
            Detail.HeightF = 491.1724F;
            Detail.Name = "Detail";
            Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(Detail_BeforePrint);
            // 
            // tableDetail
            // 
            tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            tableDetail.BorderWidth = 1;
            tableDetail.Dpi = 254F;
            tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 264.5833F);
            tableDetail.Name = "tableDetail";
            tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] { xrTableRowTitle });
            tableDetail.SizeF = new System.Drawing.SizeF(2363.447F, 120F);
            tableDetail.StylePriority.UseBorders = false;
            tableDetail.StylePriority.UseBorderWidth = false;
            tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            xrTableRowTitle.BackColor = System.Drawing.Color.LightGray;
            xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] { xrTableCellTitlePrintDate, xrTableCellTitleOItemCount, xrTableCellTitleTicketCount });
            xrTableRowTitle.Dpi = 254F;
            xrTableRowTitle.Name = "xrTableRowTitle";
            xrTableRowTitle.StylePriority.UseBackColor = false;
            xrTableRowTitle.StylePriority.UseTextAlignment = false;
            xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRowTitle.Weight = 1.8897637795275593D;
            // 
            // xrTableCellTitlePrintDate
            // 
            xrTableCellTitlePrintDate.BackColor = System.Drawing.Color.LightGray;
            xrTableCellTitlePrintDate.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            xrTableCellTitlePrintDate.BorderWidth = 1;
            xrTableCellTitlePrintDate.CanShrink = true;
            xrTableCellTitlePrintDate.Dpi = 254F;
            xrTableCellTitlePrintDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCellTitlePrintDate.Multiline = true;
            xrTableCellTitlePrintDate.Name = "xrTableCellTitlePrintDate";
            xrTableCellTitlePrintDate.StylePriority.UseBackColor = false;
            xrTableCellTitlePrintDate.StylePriority.UseBorders = false;
            xrTableCellTitlePrintDate.StylePriority.UseBorderWidth = false;
            xrTableCellTitlePrintDate.StylePriority.UseFont = false;
            xrTableCellTitlePrintDate.Text = "打印时间";
            xrTableCellTitlePrintDate.Weight = 1.1027757323834269D;
            // 
            // xrTableCellTitleOItemCount
            // 
            xrTableCellTitleOItemCount.Dpi = 254F;
            xrTableCellTitleOItemCount.Name = "xrTableCellTitleOItemCount";
            xrTableCellTitleOItemCount.Text = "打印票纸张数";
            xrTableCellTitleOItemCount.Weight = 1.1158480905648331D;
            // 
            // xrTableCellTitleTicketCount
            // 
            xrTableCellTitleTicketCount.BackColor = System.Drawing.Color.LightGray;
            xrTableCellTitleTicketCount.Dpi = 254F;
            xrTableCellTitleTicketCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrTableCellTitleTicketCount.Name = "xrTableCellTitleTicketCount";
            xrTableCellTitleTicketCount.StylePriority.UseBackColor = false;
            xrTableCellTitleTicketCount.StylePriority.UseFont = false;
            xrTableCellTitleTicketCount.Text = "人数";
            xrTableCellTitleTicketCount.Weight = 0.9739675686583291D;
            // 
            // lblF_PerformDate
            // 
            lblF_PerformDate.AutoWidth = true;
            lblF_PerformDate.CanShrink = true;
            lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_PerformDate", "{0:yyyy\'年\'M\'月\'d\'日\' H:mm}") });
            lblF_PerformDate.Dpi = 254F;
            lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 171.9792F);
            lblF_PerformDate.Name = "lblF_PerformDate";
            lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblF_PerformDate.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            lblF_PerformDate.StylePriority.UseFont = false;
            lblF_PerformDate.StylePriority.UseTextAlignment = false;
            lblF_PerformDate.Text = "lblF_PerformDate";
            lblF_PerformDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            xrLabel12.AutoWidth = true;
            xrLabel12.CanShrink = true;
            xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_VenueIdName") });
            xrLabel12.Dpi = 254F;
            xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 171.9792F);
            xrLabel12.Name = "xrLabel12";
            xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel12.SizeF = new System.Drawing.SizeF(860.8484F, 66.75749F);
            xrLabel12.StylePriority.UseFont = false;
            xrLabel12.StylePriority.UseTextAlignment = false;
            xrLabel12.Text = "xrLabel12";
            xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblF_PerformDateName
            // 
            lblF_PerformDateName.CanShrink = true;
            lblF_PerformDateName.Dpi = 254F;
            lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 171.9792F);
            lblF_PerformDateName.Name = "lblF_PerformDateName";
            lblF_PerformDateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblF_PerformDateName.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            lblF_PerformDateName.StylePriority.UseFont = false;
            lblF_PerformDateName.StylePriority.UseTextAlignment = false;
            lblF_PerformDateName.Text = "上演时间：";
            lblF_PerformDateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel10
            // 
            xrLabel10.CanShrink = true;
            xrLabel10.Dpi = 254F;
            xrLabel10.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 171.9792F);
            xrLabel10.Name = "xrLabel10";
            xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel10.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            xrLabel10.StylePriority.UseFont = false;
            xrLabel10.StylePriority.UseTextAlignment = false;
            xrLabel10.Text = "场地：";
            xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            xrLabel6.CanShrink = true;
            xrLabel6.Dpi = 254F;
            xrLabel6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.66666F);
            xrLabel6.Name = "xrLabel6";
            xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel6.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            xrLabel6.StylePriority.UseFont = false;
            xrLabel6.StylePriority.UseTextAlignment = false;
            xrLabel6.Text = "项目名称：";
            xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            xrLabel7.AutoWidth = true;
            xrLabel7.CanShrink = true;
            xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_PrjIdName") });
            xrLabel7.Dpi = 254F;
            xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 84.66666F);
            xrLabel7.Name = "xrLabel7";
            xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel7.SizeF = new System.Drawing.SizeF(860.8484F, 66.7575F);
            xrLabel7.StylePriority.UseFont = false;
            xrLabel7.StylePriority.UseTextAlignment = false;
            xrLabel7.Text = "xrLabel7";
            xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            xrLabel8.CanShrink = true;
            xrLabel8.Dpi = 254F;
            xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 84.66666F);
            xrLabel8.Name = "xrLabel8";
            xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel8.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            xrLabel8.StylePriority.UseFont = false;
            xrLabel8.StylePriority.UseTextAlignment = false;
            xrLabel8.Text = "场次：";
            xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            xrLabel9.AutoWidth = true;
            xrLabel9.CanShrink = true;
            xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_PrjName") });
            xrLabel9.Dpi = 254F;
            xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 84.66666F);
            xrLabel9.Name = "xrLabel9";
            xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel9.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            xrLabel9.StylePriority.UseFont = false;
            xrLabel9.StylePriority.UseTextAlignment = false;
            xrLabel9.Text = "xrLabel9";
            xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            xrLabel2.CanShrink = true;
            xrLabel2.Dpi = 254F;
            xrLabel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel2.Name = "xrLabel2";
            xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel2.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            xrLabel2.StylePriority.UseFont = false;
            xrLabel2.StylePriority.UseTextAlignment = false;
            xrLabel2.Text = "出票账号：";
            xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            xrLabel3.AutoWidth = true;
            xrLabel3.CanShrink = true;
            xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] { new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_CName") });
            xrLabel3.Dpi = 254F;
            xrLabel3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            xrLabel3.Name = "xrLabel3";
            xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel3.SizeF = new System.Drawing.SizeF(860.8483F, 66.75749F);
            xrLabel3.StylePriority.UseFont = false;
            xrLabel3.StylePriority.UseTextAlignment = false;
            xrLabel3.Text = "xrLabel3";
            xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // dsSelfServiceSalerPrintDayReport1
            // 
            dsSelfServiceSalerPrintDayReport1.DataSetName = "dsSelfServiceSalerPrintDayReport";
            dsSelfServiceSalerPrintDayReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrLabel1
            // 
            xrLabel1.CanShrink = true;
            xrLabel1.Dpi = 254F;
            xrLabel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 171.3675F);
            xrLabel1.Name = "xrLabel1";
            xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel1.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            xrLabel1.StylePriority.UseFont = false;
            xrLabel1.StylePriority.UseTextAlignment = false;
            xrLabel1.Text = "统计时间：";
            xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportDate
            // 
            lblReportDate.AutoWidth = true;
            lblReportDate.CanShrink = true;
            lblReportDate.Dpi = 254F;
            lblReportDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblReportDate.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 171.3675F);
            lblReportDate.Name = "lblReportDate";
            lblReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblReportDate.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            lblReportDate.StylePriority.UseFont = false;
            lblReportDate.StylePriority.UseTextAlignment = false;
            lblReportDate.Text = "统计时间";
            lblReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 13.22917F);
            xrlblReportTitle.Name = "xrlblReportTitle";
            xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrlblReportTitle.SizeF = new System.Drawing.SizeF(2554F, 141.0758F);
            xrlblReportTitle.StylePriority.UseFont = false;
            xrlblReportTitle.StylePriority.UseTextAlignment = false;
            xrlblReportTitle.Text = "自助机打印门票日报表";
            xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrlblReportTitle, xrLabel1, lblReportDate });
            ReportHeader.Dpi = 254F;
            ReportHeader.HeightF = 238.125F;
            ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            ReportFooter.Dpi = 254F;
            ReportFooter.HeightF = 0F;
            ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel19
            // 
            xrLabel19.CanShrink = true;
            xrLabel19.Dpi = 254F;
            xrLabel19.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(629.4737F, 0F);
            xrLabel19.Name = "xrLabel19";
            xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel19.SizeF = new System.Drawing.SizeF(351.896F, 66.75748F);
            xrLabel19.StylePriority.UseFont = false;
            xrLabel19.StylePriority.UseTextAlignment = false;
            xrLabel19.Text = "打印票纸总张数：";
            xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalPages
            // 
            lblTotalPages.AutoWidth = true;
            lblTotalPages.CanShrink = true;
            lblTotalPages.Dpi = 254F;
            lblTotalPages.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblTotalPages.LocationFloat = new DevExpress.Utils.PointFloat(981.3697F, 0F);
            lblTotalPages.Name = "lblTotalPages";
            lblTotalPages.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalPages.SizeF = new System.Drawing.SizeF(416.3484F, 66.75748F);
            lblTotalPages.StylePriority.UseFont = false;
            lblTotalPages.StylePriority.UseTextAlignment = false;
            lblTotalPages.Text = "0";
            lblTotalPages.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            xrLabel17.CanShrink = true;
            xrLabel17.Dpi = 254F;
            xrLabel17.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(1565.146F, 0F);
            xrLabel17.Name = "xrLabel17";
            xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel17.SizeF = new System.Drawing.SizeF(318.4525F, 66.75748F);
            xrLabel17.StylePriority.UseFont = false;
            xrLabel17.StylePriority.UseTextAlignment = false;
            xrLabel17.Text = "售票总人数：";
            xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalCount
            // 
            lblTotalCount.AutoWidth = true;
            lblTotalCount.CanShrink = true;
            lblTotalCount.Dpi = 254F;
            lblTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            lblTotalCount.LocationFloat = new DevExpress.Utils.PointFloat(1883.599F, 0F);
            lblTotalCount.Name = "lblTotalCount";
            lblTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblTotalCount.SizeF = new System.Drawing.SizeF(339.6191F, 66.75748F);
            lblTotalCount.StylePriority.UseFont = false;
            lblTotalCount.StylePriority.UseTextAlignment = false;
            lblTotalCount.Text = "0";
            lblTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            xrLabel15.CanShrink = true;
            xrLabel15.Dpi = 254F;
            xrLabel15.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            xrLabel15.Name = "xrLabel15";
            xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel15.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            xrLabel15.StylePriority.UseFont = false;
            xrLabel15.StylePriority.UseTextAlignment = false;
            xrLabel15.Text = "总计：";
            xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] { xrPageInfo2, xrPageInfo1, lblEditUser, xrLabel16, xrLabel15, lblTotalCount, xrLabel17, lblTotalPages, xrLabel19 });
            PageFooter.Dpi = 254F;
            PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            PageFooter.HeightF = 160.8542F;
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
            xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 79.375F);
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
            xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 79.375F);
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
            lblEditUser.AutoWidth = true;
            lblEditUser.CanShrink = true;
            lblEditUser.Dpi = 254F;
            lblEditUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 79.375F);
            lblEditUser.Name = "lblEditUser";
            lblEditUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            lblEditUser.SizeF = new System.Drawing.SizeF(339.6191F, 66.75748F);
            lblEditUser.StylePriority.UseFont = false;
            lblEditUser.StylePriority.UseTextAlignment = false;
            lblEditUser.Text = "0";
            lblEditUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            xrLabel16.CanShrink = true;
            xrLabel16.Dpi = 254F;
            xrLabel16.Font = new System.Drawing.Font("微软雅黑", 10F);
            xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 79.375F);
            xrLabel16.Name = "xrLabel16";
            xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            xrLabel16.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            xrLabel16.StylePriority.UseFont = false;
            xrLabel16.StylePriority.UseTextAlignment = false;
            xrLabel16.Text = "操作员：";
            xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // formattingRule1
            // 
            formattingRule1.DataSource = dsSelfServiceSalerPrintDayReport1;
            formattingRule1.Name = "formattingRule1";
            // 
            // Report
            // 
            Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { Detail, TopMargin, BottomMargin, ReportHeader, ReportFooter, PageFooter });
            CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] { xrCrossBandBox1 });
            DataMember = "UserPrjPlay";
            DataSource = dsSelfServiceSalerPrintDayReport1;
            Dpi = 254F;
            FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] { formattingRule1 });
            Margins = new System.Drawing.Printing.Margins(193, 172, 125, 125);
            PageHeight = 2101;
            PageWidth = 2969;
            PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            SnapGridSize = 31.75F;
            Version = "10.2";
            BeforePrint += new System.Drawing.Printing.PrintEventHandler(Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)tableDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)dsSelfServiceSalerPrintDayReport1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();

        }

        #endregion
    }
}
