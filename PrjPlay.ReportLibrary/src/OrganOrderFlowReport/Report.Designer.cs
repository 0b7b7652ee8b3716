namespace PrjPlay.ReportLibrary.OrganOrderFlowReport
{
    partial class Report
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrOrderNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalAmountMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellUseAdvance = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellVourcher = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellSubsidy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTotalPayMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrOrderState = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUserCName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrUserMoble = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSaleDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSaleOrgan = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrSaleUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblStatus = new DevExpress.XtraReports.UI.XRLabel();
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
            this.dsOrganReport1 = new dsOrganReport();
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
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblTotalF_SubsidyMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalAmountMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_UseAdvance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalPrepaidMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrTableCellExpressMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblExpressMoney = new DevExpress.XtraReports.UI.XRLabel();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrganReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tableDetail,
            this.lblStatus,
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
            this.xrLabel3});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 501.7557F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0.999939F, 328.6951F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(4031.751F, 122.2138F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrOrderNo,
            this.xrPolicy,
            this.xrPrice,
            this.xrCount,
            this.xrTotalMoney,
            this.xrTotalAmountMoney,
            this.xrTableCellUseAdvance,
            this.xrTableCellVourcher,
            this.xrTableCellSubsidy,
            this.xrTableCellExpressMoney,
            this.xrTotalPayMoney,
            this.xrOrderState,
            this.xrUserCName,
            this.xrUserMoble,
            this.xrSaleDate,
            this.xrSaleOrgan,
            this.xrSaleUser});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.8897637795275599D;
            // 
            // xrOrderNo
            // 
            this.xrOrderNo.BorderWidth = 1;
            this.xrOrderNo.CanShrink = true;
            this.xrOrderNo.Dpi = 254F;
            this.xrOrderNo.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrOrderNo.Multiline = true;
            this.xrOrderNo.Name = "xrOrderNo";
            this.xrOrderNo.StylePriority.UseBorderWidth = false;
            this.xrOrderNo.StylePriority.UseFont = false;
            this.xrOrderNo.Text = "订单编号";
            this.xrOrderNo.Weight = 0.3749939097126834D;
            // 
            // xrPolicy
            // 
            this.xrPolicy.Dpi = 254F;
            this.xrPolicy.Name = "xrPolicy";
            this.xrPolicy.Text = "销售政策";
            this.xrPolicy.Weight = 0.14999756553561527D;
            // 
            // xrPrice
            // 
            this.xrPrice.Dpi = 254F;
            this.xrPrice.Name = "xrPrice";
            this.xrPrice.Text = "票面价格";
            this.xrPrice.Weight = 0.2916619330705851D;
            // 
            // xrCount
            // 
            this.xrCount.Dpi = 254F;
            this.xrCount.Name = "xrCount";
            this.xrCount.Text = "张数";
            this.xrCount.Weight = 0.0833319828239128D;
            // 
            // xrTotalMoney
            // 
            this.xrTotalMoney.Dpi = 254F;
            this.xrTotalMoney.Name = "xrTotalMoney";
            this.xrTotalMoney.Text = "金额";
            this.xrTotalMoney.Weight = 0.1666639718841158D;
            // 
            // xrTotalAmountMoney
            // 
            this.xrTotalAmountMoney.Dpi = 254F;
            this.xrTotalAmountMoney.Name = "xrTotalAmountMoney";
            this.xrTotalAmountMoney.Text = "应收";
            this.xrTotalAmountMoney.Weight = 0.1666639761430868D;
            // 
            // xrTableCellUseAdvance
            // 
            this.xrTableCellUseAdvance.Dpi = 254F;
            this.xrTableCellUseAdvance.Name = "xrTableCellUseAdvance";
            this.xrTableCellUseAdvance.Text = "预存卡";
            this.xrTableCellUseAdvance.Weight = 0.16666396831667862D;
            // 
            // xrTableCellVourcher
            // 
            this.xrTableCellVourcher.Dpi = 254F;
            this.xrTableCellVourcher.Name = "xrTableCellVourcher";
            this.xrTableCellVourcher.Text = "抵扣";
            this.xrTableCellVourcher.Weight = 0.16666396116787108D;
            // 
            // xrTableCellSubsidy
            // 
            this.xrTableCellSubsidy.Dpi = 254F;
            this.xrTableCellSubsidy.Name = "xrTableCellSubsidy";
            this.xrTableCellSubsidy.Text = "补贴";
            this.xrTableCellSubsidy.Weight = 0.16666395782933585D;
            // 
            // xrTotalPayMoney
            // 
            this.xrTotalPayMoney.Dpi = 254F;
            this.xrTotalPayMoney.Name = "xrTotalPayMoney";
            this.xrTotalPayMoney.Text = "实收";
            this.xrTotalPayMoney.Weight = 0.1824390807118429D;
            // 
            // xrOrderState
            // 
            this.xrOrderState.Dpi = 254F;
            this.xrOrderState.Name = "xrOrderState";
            this.xrOrderState.Text = "订单状态";
            this.xrOrderState.Weight = 0.16249463951488652D;
            // 
            // xrUserCName
            // 
            this.xrUserCName.Dpi = 254F;
            this.xrUserCName.Name = "xrUserCName";
            this.xrUserCName.Text = "客户";
            this.xrUserCName.Weight = 0.12828523545126613D;
            // 
            // xrUserMoble
            // 
            this.xrUserMoble.Dpi = 254F;
            this.xrUserMoble.Name = "xrUserMoble";
            this.xrUserMoble.Text = "手机号";
            this.xrUserMoble.Weight = 0.2679063629353377D;
            // 
            // xrSaleDate
            // 
            this.xrSaleDate.Dpi = 254F;
            this.xrSaleDate.Name = "xrSaleDate";
            this.xrSaleDate.Text = "下单日期";
            this.xrSaleDate.Weight = 0.22920885867269483D;
            // 
            // xrSaleOrgan
            // 
            this.xrSaleOrgan.Dpi = 254F;
            this.xrSaleOrgan.Name = "xrSaleOrgan";
            this.xrSaleOrgan.Text = "售票机构";
            this.xrSaleOrgan.Weight = 0.23286411332440546D;
            // 
            // xrSaleUser
            // 
            this.xrSaleUser.Dpi = 254F;
            this.xrSaleUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrSaleUser.Name = "xrSaleUser";
            this.xrSaleUser.StylePriority.UseFont = false;
            this.xrSaleUser.Text = "售票员";
            this.xrSaleUser.Weight = 0.2565705212862063D;
            // 
            // lblStatus
            // 
            this.lblStatus.CanShrink = true;
            this.lblStatus.Dpi = 254F;
            this.lblStatus.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblStatus.LocationFloat = new DevExpress.Utils.PointFloat(223.2499F, 261.9375F);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblStatus.SizeF = new System.Drawing.SizeF(2612.75F, 66.75754F);
            this.lblStatus.StylePriority.UseFont = false;
            this.lblStatus.StylePriority.UseTextAlignment = false;
            this.lblStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanShrink = true;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0.9998986F, 261.9375F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "订单状态：";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PerformDate", "{0:yyyy\'年\'M\'月\'d\'日\' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1619.015F, 171.9792F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1218.985F, 66.75746F);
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
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 171.9792F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1170.637F, 66.75749F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblF_PerformDateName
            // 
            this.lblF_PerformDateName.CanShrink = true;
            this.lblF_PerformDateName.Dpi = 254F;
            this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1414.333F, 171.9792F);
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
            this.xrLabel10.Font = new System.Drawing.Font("微软雅黑", 10F);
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
            this.xrLabel6.Font = new System.Drawing.Font("微软雅黑", 10F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 84.66666F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1170.637F, 66.7575F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.CanShrink = true;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1414.333F, 84.66666F);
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
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1619.015F, 84.66666F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1216.985F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "销售点：";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.AutoWidth = true;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_SaleOrganName")});
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(1170.637F, 66.75749F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // dsOrganReport1
            // 
            this.dsOrganReport1.DataSetName = "dsOrganReport";
            this.dsOrganReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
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
            this.lblReportDate.Font = new System.Drawing.Font("微软雅黑", 10F);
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
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 125F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F);
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(64.55832F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2728.807F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "销售点销售报表";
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
            this.ReportFooter.HeightF = 47.625F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel19
            // 
            this.xrLabel19.CanShrink = true;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(543.6073F, 18.52083F);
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
            this.lblTotalMoney.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTotalMoney.LocationFloat = new DevExpress.Utils.PointFloat(776.4405F, 18.52083F);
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
            this.xrLabel17.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(38.99399F, 18.52083F);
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
            this.lblTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTotalCount.LocationFloat = new DevExpress.Utils.PointFloat(286.009F, 18.52083F);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalCount.SizeF = new System.Drawing.SizeF(244.3691F, 66.75748F);
            this.lblTotalCount.StylePriority.UseFont = false;
            this.lblTotalCount.StylePriority.UseTextAlignment = false;
            this.lblTotalCount.Text = "0";
            this.lblTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.lblExpressMoney,
            this.xrLabel14,
            this.lblTotalF_SubsidyMoney,
            this.xrLabel13,
            this.lblTotalAmountMoney,
            this.xrLabel4,
            this.lblF_UseAdvance,
            this.xrLabel20,
            this.lblTotalPrepaidMoney,
            this.xrLabel11,
            this.xrPageInfo2,
            this.xrPageInfo1,
            this.lblEditUser,
            this.xrLabel16,
            this.lblTotalCount,
            this.xrLabel17,
            this.lblTotalMoney,
            this.xrLabel19});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.PageFooter.HeightF = 187.3125F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.StylePriority.UseBorderWidth = false;
            this.PageFooter.StylePriority.UseFont = false;
            // 
            // lblTotalF_SubsidyMoney
            // 
            this.lblTotalF_SubsidyMoney.AutoWidth = true;
            this.lblTotalF_SubsidyMoney.CanShrink = true;
            this.lblTotalF_SubsidyMoney.Dpi = 254F;
            this.lblTotalF_SubsidyMoney.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTotalF_SubsidyMoney.LocationFloat = new DevExpress.Utils.PointFloat(2601.736F, 18.52083F);
            this.lblTotalF_SubsidyMoney.Name = "lblTotalF_SubsidyMoney";
            this.lblTotalF_SubsidyMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalF_SubsidyMoney.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblTotalF_SubsidyMoney.StylePriority.UseFont = false;
            this.lblTotalF_SubsidyMoney.StylePriority.UseTextAlignment = false;
            this.lblTotalF_SubsidyMoney.Text = "0.00";
            this.lblTotalF_SubsidyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel13
            // 
            this.xrLabel13.CanShrink = true;
            this.xrLabel13.Dpi = 254F;
            this.xrLabel13.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel13.LocationFloat = new DevExpress.Utils.PointFloat(2368.903F, 18.52083F);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel13.SizeF = new System.Drawing.SizeF(232.8329F, 66.75748F);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.StylePriority.UseTextAlignment = false;
            this.xrLabel13.Text = "总补贴(元)：";
            this.xrLabel13.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalAmountMoney
            // 
            this.lblTotalAmountMoney.AutoWidth = true;
            this.lblTotalAmountMoney.CanShrink = true;
            this.lblTotalAmountMoney.Dpi = 254F;
            this.lblTotalAmountMoney.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTotalAmountMoney.LocationFloat = new DevExpress.Utils.PointFloat(1500.188F, 18.52083F);
            this.lblTotalAmountMoney.Name = "lblTotalAmountMoney";
            this.lblTotalAmountMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalAmountMoney.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblTotalAmountMoney.StylePriority.UseFont = false;
            this.lblTotalAmountMoney.StylePriority.UseTextAlignment = false;
            this.lblTotalAmountMoney.Text = "0";
            this.lblTotalAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1785.938F, 18.52083F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(232.8329F, 66.75748F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "总抵扣(元)：";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblF_UseAdvance
            // 
            this.lblF_UseAdvance.AutoWidth = true;
            this.lblF_UseAdvance.CanShrink = true;
            this.lblF_UseAdvance.Dpi = 254F;
            this.lblF_UseAdvance.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblF_UseAdvance.LocationFloat = new DevExpress.Utils.PointFloat(2041.286F, 18.52083F);
            this.lblF_UseAdvance.Name = "lblF_UseAdvance";
            this.lblF_UseAdvance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_UseAdvance.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblF_UseAdvance.StylePriority.UseFont = false;
            this.lblF_UseAdvance.StylePriority.UseTextAlignment = false;
            this.lblF_UseAdvance.Text = "0.00";
            this.lblF_UseAdvance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.CanShrink = true;
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(1246.188F, 18.52083F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "总应收(元)：";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalPrepaidMoney
            // 
            this.lblTotalPrepaidMoney.AutoWidth = true;
            this.lblTotalPrepaidMoney.CanShrink = true;
            this.lblTotalPrepaidMoney.Dpi = 254F;
            this.lblTotalPrepaidMoney.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTotalPrepaidMoney.LocationFloat = new DevExpress.Utils.PointFloat(3666.243F, 18.52083F);
            this.lblTotalPrepaidMoney.Name = "lblTotalPrepaidMoney";
            this.lblTotalPrepaidMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalPrepaidMoney.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblTotalPrepaidMoney.StylePriority.UseFont = false;
            this.lblTotalPrepaidMoney.StylePriority.UseTextAlignment = false;
            this.lblTotalPrepaidMoney.Text = "0.00";
            this.lblTotalPrepaidMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel11
            // 
            this.xrLabel11.CanShrink = true;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(3412.243F, 18.52083F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(232.8329F, 66.75748F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "总实收(元)：";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.Format = "{0:\'创建日期：\'yyyy\'年\'M\'月\'d\'日\' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1116.801F, 100.5417F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2077.001F, 100.5417F);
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
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(248.0149F, 100.5417F);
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
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0.9998986F, 100.5417F);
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
            this.formattingRule1.DataSource = this.dsOrganReport1;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // xrTableCellExpressMoney
            // 
            this.xrTableCellExpressMoney.Dpi = 254F;
            this.xrTableCellExpressMoney.Name = "xrTableCellExpressMoney";
            this.xrTableCellExpressMoney.Text = "快递";
            this.xrTableCellExpressMoney.Weight = 0.16666395782933585D;
            // 
            // xrLabel14
            // 
            this.xrLabel14.CanShrink = true;
            this.xrLabel14.Dpi = 254F;
            this.xrLabel14.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel14.LocationFloat = new DevExpress.Utils.PointFloat(2892.903F, 18.52083F);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel14.SizeF = new System.Drawing.SizeF(232.8329F, 66.75748F);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.StylePriority.UseTextAlignment = false;
            this.xrLabel14.Text = "总快递(元)：";
            this.xrLabel14.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblExpressMoney
            // 
            this.lblExpressMoney.AutoWidth = true;
            this.lblExpressMoney.CanShrink = true;
            this.lblExpressMoney.Dpi = 254F;
            this.lblExpressMoney.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblExpressMoney.LocationFloat = new DevExpress.Utils.PointFloat(3125.736F, 18.52083F);
            this.lblExpressMoney.Name = "lblExpressMoney";
            this.lblExpressMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblExpressMoney.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblExpressMoney.StylePriority.UseFont = false;
            this.lblExpressMoney.StylePriority.UseTextAlignment = false;
            this.lblExpressMoney.Text = "0.00";
            this.lblExpressMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.DataSource = this.dsOrganReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(56, 50, 125, 125);
            this.PageHeight = 2969;
            this.PageWidth = 4201;
            this.PaperKind = System.Drawing.Printing.PaperKind.A3Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrganReport1)).EndInit();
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
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private dsOrganReport dsOrganReport1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCount;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel lblStatus;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblTotalAmountMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel lblF_UseAdvance;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel lblTotalPrepaidMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrOrderNo;
        private DevExpress.XtraReports.UI.XRTableCell xrPolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalAmountMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellVourcher;
        private DevExpress.XtraReports.UI.XRTableCell xrTotalPayMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrOrderState;
        private DevExpress.XtraReports.UI.XRTableCell xrUserCName;
        private DevExpress.XtraReports.UI.XRTableCell xrUserMoble;
        private DevExpress.XtraReports.UI.XRTableCell xrSaleDate;
        private DevExpress.XtraReports.UI.XRTableCell xrSaleOrgan;
        private DevExpress.XtraReports.UI.XRTableCell xrSaleUser;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellUseAdvance;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellSubsidy;
        private DevExpress.XtraReports.UI.XRLabel lblTotalF_SubsidyMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellExpressMoney;
        private DevExpress.XtraReports.UI.XRLabel lblExpressMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
    }
}
