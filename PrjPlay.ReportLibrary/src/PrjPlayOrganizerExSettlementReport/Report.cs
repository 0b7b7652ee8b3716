/*
 * Holds the layout and settings of a DevExpress report that shows settlement details per
 * organizer, including extra profit. Callers set the title, reporting dates, report name, editing
 * user, organizer, policy and price-layer lists, and the dataset through properties. Then they
 * call BindingData. BindingData makes the dataset the report's DataSource and then calls
 * FillDataSource. No property checks its input, and none of the setters binds data, so the dataset
 * must be assigned before BindingData is called.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraReports.UI;
using Ticket.Model;
using Ticket.Utils;

namespace PrjPlay.ReportLibrary.PrjPlayOrganizerExSettlementReport
{
    ///<summary>
    /// 按照活动方结算明细表报――含附加利润
    ///</summary>
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
      
        /// <summary>
        /// Reporting period, stored from the write-only StartDate and EndDate properties; each
        /// stays at default(DateTime) until a value is assigned.
        /// </summary>
        DateTime startDate;
        DateTime endDate;
        /// <summary>
        /// Backing field for ReportName; null until set.
        /// </summary>
        string reportName;

        /// <summary>
        /// Layout bands, labels, tables and cells of the report; of these, the code here only
        /// writes to xrlblReportTitle, through ReportTitle.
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
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        /// <summary>
        /// A dataset instance separate from dsReport; BindingData binds dsReport, not this field.
        /// </summary>
        private dsPrjPlayOrganizerExSettlementReport dsPrjPlayOrganizerExSettlementReport1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleBigPolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceGuide;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSettleMoney;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblOrgan;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSaleMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRTable xrTablePlatform;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitlePlatform;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel lblReportDate2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRTable xrTableOrganTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowOrganizerTotalTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOrganPrjPlayNameTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOrganSaleCountTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOrganSaleMoneyTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellOrganSettleMoneyTitle;
        private DevExpress.XtraReports.UI.XRTable xrTablePlatformTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowPlatformTotalTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPlatformPrjNameTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPlatformSaleCountTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPlatformSaleMoneyTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPlatformSettleMoneyTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;

        #region ///定义参数


        ///<summary>
        /// 编辑用户类
        ///</summary>
        private Tb_SysUser editUser = null;

        ///<summary>
        /// 数据源
        ///</summary>
        dsPrjPlayOrganizerExSettlementReport dsReport = null;

        ///<summary>
        /// 政策
        ///</summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();

        ///<summary>
        /// 价格层
        ///</summary>
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        ///<summary>
        /// 演出机构列表
        ///</summary>
        private List<Tb_SysOrgan> organList = new List<Tb_SysOrgan>();

        #endregion

        /// <summary>
        /// Component container; it starts as null and is not assigned in the code here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Only builds the layout; no data is bound here, so the properties may be set in any order
        /// before BindingData is called.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        
        } 

        ///<summary>
        /// 报表标题
        ///</summary>
        public string ReportTitle
        {
            // Write-only: the text goes straight into the title label and is not kept in a field,
            // so it cannot be read back through this property.
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }

        ///<summary>
        /// 计算机构列表
        ///</summary>
        public List<Tb_SysOrgan> OrganList
        {
            // Returns the stored list itself, so a caller that changes the returned list changes
            // the report's list; it starts as an empty list and becomes null only if a caller
            // assigns null.
            get { return organList; }
            set { organList = value; }
        }


        /// <summary>
        /// Write-only; the value is kept in startDate and has no getter.
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                this.startDate = value;
             }
        }

        /// <summary>
        /// Write-only counterpart of StartDate, stored in endDate.
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                endDate = value;
            }
        }

        /// <summary>
        /// Plain get/set over reportName with no checks.
        /// </summary>
        public string ReportName
        {
            get { return reportName; }
            set { reportName = value; }
        }

    
        ///<summary>
        /// 编辑用户
        ///</summary>
        public Tb_SysUser EditUser
        {
            get { return editUser; }
            set
            {
                // The comparison uses the type's != operator, and the field is replaced only when
                // that operator reports a difference; assigning null clears the user.
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        ///<summary>
        /// 结算数据源
        ///</summary>
        public dsPrjPlayOrganizerExSettlementReport DsReport
        {
            // Starts as null; BindingData reads this field at call time, so it must be set before
            // binding or the report is bound to null.
            get { return dsReport; }
            set { dsReport = value; }
        }

        ///<summary>
        /// 政策列表
        ///</summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            // Same pattern as OrganList: the stored list is returned as is, and it starts empty
            // rather than null.
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        ///<summary>
        /// 价格层列表
        ///</summary>
        public List<Tb_SysBaseCode> PriceLayerList
        {
            // Same pattern as PolicyCodeList, for the price-layer codes.
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        ///<summary>
        /// 初始化数据源
        ///</summary>
        private void InitData()
        {
           
        }

        ///<summary>
        /// 绑定数据
        ///</summary>
        public void BindingData()
        {
            // Binds whatever dataset DsReport holds at this moment; reassigning DsReport later
            // does not rebind until BindingData runs again.
            this.DataSource = dsReport;
            // Called only after DataSource is assigned, so it runs with the dataset that was just
            // bound.
            this.FillDataSource();
        }
    }
}
