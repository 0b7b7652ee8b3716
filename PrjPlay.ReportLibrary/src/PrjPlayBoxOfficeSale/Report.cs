/*
 * Builds a DevExpress box office sale report whose layout controls are created in the constructor.
 * A caller sets DsReport, the lookup lists, EditUser and ReportTitle, then calls BindingData.
 * BindingData makes the stored dataset the report's DataSource and then calls FillDataSource. The
 * property setters only store values or write label text, and nothing else happens until
 * BindingData runs.
 */
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using PrjPlay.Model;
using Ticket.Model;
using PrjPlay.Utils;

namespace PrjPlay.ReportLibrary.PrjPlayBoxOfficeSale
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Stays null until the DsReport setter runs. BindingData assigns this field as it stands,
        /// so calling BindingData first binds a null DataSource.
        /// </summary>
        private dsPrjPlayBoxOfficeSaleReport dsReport = null;
        private dsPrjPlayBoxOfficeSaleReport dsPrjPlayBoxOfficeSaleReport1;
        private Tb_SysUser editUser = null;
        /// <summary>
        /// Each lookup list starts as an empty list, so its getter returns a non-null list until a
        /// setter replaces it.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        private List<Tb_SysBaseCode> f_ReserveIdList = new List<Tb_SysBaseCode>();
        private List<Tb_SysBaseCode> f_EditStateIdList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// Band, label, table and parameter fields are assigned by InitializeComponent. They are
        /// usable only after the constructor has run.
        /// </summary>
        private TopMarginBand topMarginBand1;
        private DetailBand detailBand1;
        private BottomMarginBand bottomMarginBand1;
        private ReportHeaderBand ReportHeader;
        private XRLabel lblF_PerformDate;
        private XRLabel xrLabel2;
        private XRLabel xrLabel3;
        private XRLabel lblF_NameEn;
        private XRLabel lblF_Name;
        private XRLabel xrLabel1;
        private XRPageInfo xpiPageCount;
        private DevExpress.XtraReports.Parameters.Parameter parameterShowLabels;
        private DevExpress.XtraReports.Parameters.Parameter parameterGenerateSeriesFromColumns;
        private DevExpress.XtraReports.Parameters.Parameter parameterShowRowGrandTotals;
        private DevExpress.XtraReports.Parameters.Parameter parameterShowColumnGrandTotals;
        private DevExpress.XtraReports.Parameters.Parameter parameterViewType;
        private ReportFooterBand ReportFooter;
        private XRLabel xrlblReportTitle;
        private XRTable xrTableArae;
        private XRTableRow xrTableRowAreaTitle;
        private XRTableCell xrTableAreaCellAreaName;
        private XRTableCell xrTableAreaCellPriceId;
        private XRTableCell xrTableAreaCellPrice;
        private XRTableCell xrTableAreaCellTotalCount;
        private XRTableCell xrTableAreaCellTotalPrice;
        private XRTableCell xrTableAreaCellX;
        private XRTableCell xrTableAreaCellSalesCount;
        private XRTableCell xrTableAreaCellSeatOccupancy;
        private XRTable xrTableTotal;
        private XRTableRow xrTableRowTotalTitle;
        private XRTableCell xrTableTotalCellPriceId;
        private XRTableCell xrTableTotalCellPrice;
        private XRTableCell xrTableTotalCellTotalCount;
        private XRTableCell xrTableTotalCellTotalPrice;
        private XRTableCell xrTableTotalCellC;
        private XRTableCell xrTableTotalCellZ;
        private XRTableCell xrTableTotalCellZ1;
        private XRTableCell xrTableTotalCellZ2;
        private XRTableCell xrTableTotalCellZ3;
        private XRTableCell xrTableTotalCellZ4;
        private XRTableCell xrTableTotalCellZ5;
        private XRTableCell xrTableTotalCellX;
        private XRTableCell xrTableTotalCellY;
        private XRTableCell xrTableTotalCellJ;
        private XRTableCell xrTableTotalCellG;
        private XRTableCell xrTableTotalCellF;
        private XRTableCell xrTableTotalCellWH;
        private XRTableCell xrTableTotalCellT1;
        private XRTableCell xrTableTotalCellW;
        private XRTableCell xrTableTotalCellSalesCount;
        private XRTableCell xrTableTotalCellSalesPrice;
        private XRLabel xrLabel7;
        private XRLabel xrLabel5;
        private XRLabel xrLabel4;
        private XRTableCell xrTableAreaCellSaleSeatOccupancy;
        private XRTableCell xrTableAreaCellSaleOccupancy;
        private XRLabel xrLabel6;
        private XRTableCell xrTableAreaCellPrintCount;
        private XRTableCell xrTableAreaCellPayMoney;
        private System.ComponentModel.IContainer components = null;

        public Report()
        {
            // Must complete before ReportTitle is set, because that setter writes straight to
            // xrlblReportTitle.
            InitializeComponent();
        }

        private void InitData()
        {
        }

        public void BindingData()
        {
            // DataSource is assigned before FillDataSource runs, so FillDataSource sees the
            // dataset current at this call. A later change to DsReport has no effect until
            // BindingData is called again.
            this.DataSource = dsReport;
            this.FillDataSource();

        }
		#region 欄位
        /// <summary>
        /// Write-only property with no getter. The title is kept only in the label's Text.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                // Overwrites any title text set by InitializeComponent. A null value is passed to
                // the label unchanged.
                xrlblReportTitle.Text = value;
            }
        }
        #endregion // 欄位
        #region 資料集
        /// <summary>
        /// 報表資料集
        /// </summary>
        public dsPrjPlayBoxOfficeSaleReport DsReport
        {
            get
            {
                return dsReport;
            }
            set
            {
                // Only stores the value and does not rebind the report.
                dsReport = value;
            }
        }

        /// <summary>
        /// 編輯人員
        /// </summary>
        public Tb_SysUser EditUser
        {
            get
            {
                return editUser;
            }
            set
            {
                // The field is assigned only when != reports a difference. For equal values this
                // gives the same result as a plain assignment.
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        /// <summary>
        /// 政策碼
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get
            {
                return policyCodeList;
            }
            set
            {
                // Any value is accepted, including null, which replaces the empty default list.
                // The same holds for the other three list setters.
                policyCodeList = value;
            }
        }
        /// <summary>
        /// 價格層級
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
        /// <summary>
        /// 劃位碼
        /// </summary>
        public List<Tb_SysBaseCode> F_ReserveIdList
        {
            get
            {
                return f_ReserveIdList;
            }
            set
            {
                f_ReserveIdList = value;
            }
        }

        /// <summary>
        /// 審核碼
        /// </summary>
        public List<Tb_SysBaseCode> F_EditStateIdList
        {
            get
            {
                return f_EditStateIdList;
            }
            set
            {
                f_EditStateIdList = value;
            }
        }
        #endregion // 資料集
    }
}
