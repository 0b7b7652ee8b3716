/*
 * Fills a landscape print-day report from a typed dataset the caller supplies. The caller sets
 * DsReport, EditUser, StartDate and EndDate, then calls BindingData before printing, because both
 * print handlers read those fields directly. Report_BeforePrint runs once and fills the header
 * date range, the operator name and grand totals taken from every Tb_OrderItem row.
 * Detail_BeforePrint runs once for each bound UserPrjPlay row. It shows or hides the performance
 * time according to the play's no-seat flag. It then rebuilds tableDetail from the order items
 * that match that play and print user: a title row, one row per item sorted by print date, and a
 * grey total row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.SelfServiceSalerPrintDayReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read in Report_BeforePrint for the operator name, so it must be non-null before
        /// printing.
        /// </summary>
        Tb_SysUser editUser = null;
        dsSelfServiceSalerPrintDayReport dsReport = null;
        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        List<Tb_SysOrgan> organList = new List<Tb_SysOrgan>();
        List<Tb_SysUser> userList = new List<Tb_SysUser>();
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Only written through the setters and read by Report_BeforePrint to build the date-range
        /// text.
        /// </summary>
        DateTime startDate;
        DateTime endDate;

        #region 属性定义...
        public string ReportTitle
        {
            set
            {
                xrlblReportTitle.Text = value;
            }
        }

        public DateTime StartDate
        {
            set
            {
                startDate = value;
            }
        }

        public DateTime EndDate
        {
            set
            {
                endDate = value;
            }
        }

        public Tb_SysUser EditUser
        {
            get
            {
                return editUser;
            }
            set
            {
                // The comparison is by reference, so assigning the same instance again changes
                // nothing.
                if ((object)editUser != (object)value)
                {
                    editUser = value;
                }
            }
        }

        public dsSelfServiceSalerPrintDayReport DsReport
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
            get
            {
                return policyCodeList;
            }
            set
            {
                policyCodeList = value;
            }
        }
        public List<Tb_SysUser> UserList
        {
            get
            {
                return userList;
            }
            set
            {
                userList = value;
            }
        }
        public List<Tb_SysOrgan> OrganList
        {
            get
            {
                return organList;
            }
            set
            {
                organList = value;
            }
        }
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
        #endregion

        void InitData()
        {
           
        }

        /// <summary>
        /// Replaces the designer's empty dataset with the supplied one and loads it, so DsReport
        /// must already be set; the data member stays UserPrjPlay, which drives one detail band per
        /// row.
        /// </summary>
        public void BindingData()
        {
            //只能绑定这个表格数据
            this.DataSource = dsReport;
            this.FillDataSource();            
        }

        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //统计时间
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                // Only the exact pair of boundary values tested above counts as no limit; any
                // other pair prints both ends.
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Both ends use seconds precision and are joined by ～～.
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            lblEditUser.Text = editUser.F_CName;
            //统计总数
            object totalCount = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            // Compute returns DBNull when there are no rows to sum, and the label then shows 0.
            if (!totalCount.Equals(DBNull.Value))
                lblTotalCount.Text = totalCount.ToString();
            else
                lblTotalCount.Text = "0";

            // Sums the itemCount column over every order item in the dataset, not just those of
            // one play.
            lblTotalPages.Text = dsReport.Tables["Tb_OrderItem"].Compute("SUM(itemCount)", "1=1").ToString();
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Reads the user name and play id of the UserPrjPlay row now being printed; together
            // they select the order items below.
            string userName = Convert.ToString(GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            int prjPlayId = Convert.ToInt32(GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));
            //无座位场次不显示上演时间
            System.Data.DataRow[] prjPlayRow = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);
            // Assumes Tb_PrjPlay holds a row with this id; the flag decides whether both
            // performance-time labels print.
            bool isNoSeat = Convert.ToBoolean(prjPlayRow[0]["F_IsNoSeat"]);
            if (isNoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;                
            }
            else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }

            //自助机出票
            IEnumerable<System.Data.DataRow> preSelSelSS = dsReport.Tables["Tb_OrderItem"].Select
                ("F_PrjPlayId="+prjPlayId + " and F_PrintUser='" + userName.Replace("'", "''") + "'").AsEnumerable();
            // Single quotes in the user name were doubled above so the filter string stays valid.
            // Each matching row is projected to its print date, item count and person count.
            var selSS = preSelSelSS.Select(oi => new
            {
                F_PrintDate = Convert.ToDateTime(oi["F_PrintDate"]),
                ItemCount = Convert.ToInt32(oi["itemCount"]),
                F_Count = Convert.ToInt32(oi["F_Count"])
            });
            // Ascending by print date. This query runs lazily, so the two Sum calls below
            // enumerate it again.
            var selSSOrderBy = selSS.OrderBy(m=>m.F_PrintDate);

            ((System.Collections.CollectionBase)tableDetail.Rows).Clear();
            // The same table control is reused for every detail row, so it is cleared and given
            // its title row back before new rows are added; otherwise rows from the previous play
            // would pile up.
            tableDetail.Rows.Add(xrTableRowTitle);
            foreach(var   v in selSSOrderBy)
            {
                XRTableRow otr = new XRTableRow();
                XRTableCell otcTitlePrintDate = new XRTableCell();
                // Widths are copied from the title cells so data columns line up under their
                // headings.
                otcTitlePrintDate.WidthF = xrTableCellTitlePrintDate.WidthF;
                otcTitlePrintDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // Only the date part is printed, so two items printed on the same day appear as
                // separate rows with equal dates.
                otcTitlePrintDate.Text = v.F_PrintDate.ToString("yyyy-MM-dd");
                XRTableCell otcTitleOItemCount = new XRTableCell();
                otcTitleOItemCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                otcTitleOItemCount.WidthF = xrTableCellTitleOItemCount.WidthF;
                otcTitleOItemCount.Text = v.ItemCount.ToString();
                XRTableCell otcTitleTicketCount = new XRTableCell();
                otcTitleTicketCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                otcTitleTicketCount.WidthF = xrTableCellTitleTicketCount.WidthF;
                otcTitleTicketCount.Text = v.F_Count.ToString();

                otr.Cells.Add(otcTitlePrintDate);
                otr.Cells.Add(otcTitleOItemCount);
                otr.Cells.Add(otcTitleTicketCount);
                tableDetail.Rows.Add(otr);
            }

            // Always added, so a play with no matching items shows the title row and a total row
            // of zeros.
            XRTableRow otrTotal = new XRTableRow();
            otrTotal.BackColor = Color.LightGray;
            XRTableCell otcTitlePrintDate2 = new XRTableCell();
            otcTitlePrintDate2.WidthF = xrTableCellTitlePrintDate.WidthF;
            otcTitlePrintDate2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            otcTitlePrintDate2.Text = "合计";
            XRTableCell otcTitleOItemCount2 = new XRTableCell();
            otcTitleOItemCount2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            otcTitleOItemCount2.WidthF = xrTableCellTitleOItemCount.WidthF;
            // For example, items with itemCount 2 and 3 give 5 here.
            otcTitleOItemCount2.Text = (selSSOrderBy.Sum(m => m.ItemCount)).ToString();
            XRTableCell otcTitleTicketCount2 = new XRTableCell();
            otcTitleTicketCount2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            otcTitleTicketCount2.WidthF = xrTableCellTitleTicketCount.WidthF;
            otcTitleTicketCount2.Text = (selSSOrderBy.Sum(m => m.F_Count)).ToString();

            otrTotal.Cells.Add(otcTitlePrintDate2);
            otrTotal.Cells.Add(otcTitleOItemCount2);
            otrTotal.Cells.Add(otcTitleTicketCount2);
            tableDetail.Rows.Add(otrTotal);
            
        }        
    }
}
