/*
 * Builds a landscape A4 DevExpress report that prints, for each play row, a table of ticket sales
 * grouped by sale day, sale policy and price grade, with the paid-in, payable and proxy-fee
 * amounts split across parties. Callers set DsReport, EditUser and the date range, then call
 * BindingData to bind the dataset. Report_BeforePrint fills the header and footer labels once.
 * Detail_BeforePrint then rebuilds tableDetail from dsReport's tables for each OrganPrjPlay row.
 * Along the way it writes every per-party triple into dsReport.ProxyFee and sums those rows back
 * by F_OrderId for the subtotal and day-total rows, so that table is shared working state for the
 * current play.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PrjPlay.ReportLibrary.PrjPolicyMonthReport;
using PrjPlay.Utils;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.PrjProxyFeeGroupDayReport
{
    /// <summary>
    /// Because DataMember is OrganPrjPlay, the Detail band repeats once for each row of that table,
    /// and each repeat regenerates the shared tableDetail control. The fields below are filled
    /// through properties before printing starts.
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Read by Report_BeforePrint for the operator label, so it has to be non-null before the
        /// report is printed.
        /// </summary>
        private Tb_SysUser editUser = null;
        /// <summary>
        /// The dataset that every Select in Detail_BeforePrint runs against. It is also the bound
        /// data source and the place where ProxyFee rows are written and removed.
        /// </summary>
        private dsPrjProxyFeeGroupDayReport dsReport = null;
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        private Dictionary<string, List<string>> filterPolicyList = new Dictionary<string, List<string>>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// startDate and endDate only feed the 统计时间 label text in Report_BeforePrint.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;

        /// <summary>
        /// Its BeforePrint event is wired to Detail_BeforePrint in InitializeComponent, and that
        /// handler builds all the dynamic rows.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// lblF_PerformDate and lblF_PerformDateName are shown or hidden per play row according to
        /// that play's F_IsNoSeat flag.
        /// </summary>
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
        /// <summary>
        /// The designer's data source, which is of a different dataset type. BindingData replaces
        /// this.DataSource with dsReport, so dsReport has to provide the OrganPrjPlay member that
        /// the label bindings and DataMember name.
        /// </summary>
        private PrjPlay.ReportLibrary.PrjPolicyMonthReport.dsPrjPolicyMonthReport dsPrjPolicyMonthReport1;
        /// <summary>
        /// Designed with a single title row. Detail_BeforePrint clears every row on each pass and
        /// adds generated header, detail, subtotal, spacer and total rows.
        /// </summary>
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

        /// <summary>
        /// Released in Dispose when disposing is true and the container was created.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only. It overwrites the designer's default title text on xrlblReportTitle.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }

        public Dictionary<string, List<string>> FilterPolicyList
        {
            get { return filterPolicyList; }
            set { filterPolicyList = value; }
        }

        /// <summary>
        /// Write-only. It is compared with a fixed pair of boundary dates in Report_BeforePrint to
        /// decide whether the range label reads 无限制.
        /// </summary>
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

        /// <summary>
        /// The setter assigns only when the reference differs. For a plain field this has the same
        /// effect as always assigning.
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
        /// Has to be assigned before BindingData, because BindingData binds whatever this field
        /// holds at that moment.
        /// </summary>
        public dsPrjProxyFeeGroupDayReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }

        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }


        private void InitData()
        {

        }

        /// <summary>
        /// Binds dsReport as the report's data source, replacing the designer dataset, and then
        /// calls FillDataSource. The DsReport property has to be set before this call.
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        /// <summary>
        /// Runs once before the document is generated and fills the report header's date range and
        /// the page footer's operator name.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // Both bounds have to equal these exact values for 无限制 to appear. If only the start
            // matches, the label still shows both dates.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Each bound is formatted as yyyy-MM-dd HH:mm:ss, and the two are joined with
                // "～～".
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // EditUser has to be set before printing, because a null user makes this line throw.
            lblEditUser.Text = editUser.F_CName;
        }

        /// <summary>
        /// Runs once for each OrganPrjPlay row. It takes the current play id, works out which
        /// policies, price grades and party columns apply, and then emits one block per sale day
        /// and policy, each made of a header row, a detail row with a nested table of price-grade
        /// rows, a 小计 row and a spacer, with a 合计 row after each day. Per-party amounts go to
        /// dsReport.ProxyFee so the subtotals and totals can be summed back from there.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // Reads F_PrjPlayId from the row currently being printed. Every later filter is built
            // by concatenating this number into DataTable.Select expressions.
            long curPrjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            // The code expects exactly one Tb_PrjPlay row for the id. If none exists, the [0]
            // below throws IndexOutOfRangeException.
            DataRow[] curPrjPlayRows = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + curPrjPlayId);

            bool curPrjIsNoSeat = Convert.ToBoolean(curPrjPlayRows[0]["F_IsNoSeat"]);

            // Visibility is set explicitly in both branches because the same label controls are
            // reused for every play row. A no-seat play would otherwise inherit the previous row's
            // setting.
            if (curPrjIsNoSeat == true)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            }
            else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }

            // prices is sorted by F_OrderId and becomes priceListView below, the source of every
            // price grade's display name and face price.
            DataRow[] prices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + curPrjPlayId, "F_OrderId Asc");
            DataRow[] policys = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + curPrjPlayId, "F_CodeId");
          
            // License rows are read in F_PrjPlaySalePolicyId order. This order decides which
            // policy wins a tie in the split-count comparison below.
            DataRow[] licPolicys = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + curPrjPlayId, "F_PrjPlaySalePolicyId");

            // policyLicList collects the policy ids that have split details and at least one
            // order, and only those policies print blocks. detailPolicyId keeps the policy with
            // the most distinct split ids, and its split rows define the party columns.
            List<int> policyLicList = new List<int>();
            int detailPolicyId = 0;
            int detailMaxSplit = 0;
          
            foreach (DataRow licpolicyrow in licPolicys)
            {
                int cp = Convert.ToInt32(licpolicyrow["F_PrjPlaySalePolicyId"]);
                // Projects each split detail row to an anonymous object holding only F_SplitId.
                // Because anonymous types compare by value, Distinct then counts distinct split
                // ids: ids 1, 2, 2 give a count of 2.
                var splits = dsReport.Tables["Tb_SalePolicySplitDetail"].Select("F_PrjPlayId=" + curPrjPlayId + " and F_PrjPlaySalePolicyId=" + cp,"F_OrderId").AsEnumerable().Select(lic => new
                {
                    F_SplitId = Convert.ToInt32(lic["F_SplitId"])
                });
                splits = splits.Distinct();

                // A licensed policy without split details is skipped entirely. It is neither
                // listed for printing nor considered for detailPolicyId.
                if(splits.Count() == 0)
                    continue;

                // A policy with split details but no order for this play stays out of
                // policyLicList. It can still become detailPolicyId, because the comparison below
                // runs regardless.
                DataRow[] saleorders = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + curPrjPlayId + " and F_SalePolicyId=" + cp);
                if (saleorders.Length > 0)
                {
                    policyLicList.Add(cp);
                }

                // The strict comparison keeps the first policy on ties. For split counts 2, 3, 3
                // in license order, the second policy is chosen.
                if (detailMaxSplit < splits.Count())
                {
                    detailPolicyId = cp;
                    detailMaxSplit = splits.Count();
                }
            }


            // Every license row's comma-separated F_PriceIdList for the play, which is merged into
            // licPriceList below.
            var licPriceListStr = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable().Select(lic => new
            {
                F_PriceIdList = Convert.ToString(lic["F_PriceIdList"])
            });
            // A play with no Tb_Order row has no sale day. ToTable(true, ...) keeps one row per
            // distinct F_SaleDate.
            DataRow[] playOrderRows = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + curPrjPlayId);
            // An empty Clone stands in when there are no orders, because CopyToDataTable throws on
            // a sequence with no rows. That way the day list just comes out empty.
            var distinctSalesDay = (playOrderRows.Length > 0 ? playOrderRows.CopyToDataTable() : dsReport.Tables["Tb_Order"].Clone()).DefaultView.ToTable(true, new[] { "F_SaleDate" }).AsEnumerable().Select(o => new
            {
                F_SaleDate = Convert.ToString(o["F_SaleDate"])
            });

            //增加一个排序
            distinctSalesDay = distinctSalesDay.OrderBy(m => m.F_SaleDate);

            var orderDatas = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable().Select(o => new
            {
                F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                F_SaleDate = Convert.ToString(o["F_SaleDate"]),
                F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                F_SourcePercentage = o["F_SourcePercentage"]==DBNull.Value?0:Convert.ToDecimal(o["F_SourcePercentage"])
            });

            // A deferred projection of the play's order items. A DBNull F_SourcePercentage becomes
            // 0, and each ToList re-runs the Select.
            var orderItemsView = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable().Select(oi => new
            {
                F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                F_SaleDate = Convert.ToString(oi["F_SaleDate"]),
                F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                F_Count = Convert.ToInt64(oi["F_Count"]),
                F_SourcePercentage = oi["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(oi["F_SourcePercentage"])
            });

            // A projection of the play's sale policies, used only to look up each policy's name
            // and id for the blocks.
            var policysView = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable().Select(pi => new
            {
                F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                F_Name = Convert.ToString(pi["F_Name"]),
                F_Count = Convert.ToInt64(pi["F_Count"]),
                F_SaleTypeId = Convert.ToInt64(pi["F_SaleTypeId"]),
                F_StateId = Convert.ToInt64(pi["F_StateId"]),
                F_IsMix = Convert.ToInt64(pi["F_IsMix"]),
                F_FreeCount = Convert.ToInt64(pi["F_FreeCount"]),
                F_Discount = Convert.ToDecimal(pi["F_Discount"])
            });
            // Keeps only the policies whose F_CodeId appears in policyLicList, comparing the long
            // id with the int entries. These are the policy blocks considered for every sale day.
            var policysList = (policysView.ToList().FindAll(l =>
                policyLicList.FindIndex(o => o == l.F_CodeId) >= 0 ));

            var policysitem = dsReport.Tables["Tb_PrjPlaySalePolicyItem"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable().Select(pi => new
            {
                F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                F_PriceGradeId = Convert.ToInt64(pi["F_PriceGradeId"]),
                F_TotalMoney = Convert.ToDecimal(pi["F_TotalMoney"])
            });

            // Price grades in F_OrderId order. F_Desc is the trimmed F_Name, which is printed as
            // the 票价标记 cell.
            var priceListView = prices.AsEnumerable().Select(price => new
            {
                F_OrderId = Convert.ToInt32(price["F_OrderId"]),
                F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                F_Price = Convert.ToDecimal(price["F_Price"]),
                F_Desc = price["F_Name"].ToString().Trim()
            });

            // The union of the price grade ids listed in all of the play's license rows.
            List<int> licPriceList = new List<int>();

            foreach (var licpp in licPriceListStr)
            {
                string[] priceidsList = licpp.F_PriceIdList.Split(',');
                foreach (string p in priceidsList)
                {
                    string priceid = p;
                    // Blank pieces are skipped by the length check. A piece that int.Parse rejects
                    // is dropped by the empty catch, so "3, ,x,5" yields 3 and 5.
                    try
                    {
                        if (priceid.Trim().Length > 0)
                        {
                            licPriceList.Add(int.Parse(priceid));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }

            // Removes ids that appear in more than one license row before they are used as a
            // membership filter.
            licPriceList = licPriceList.Distinct().ToList();
            var priceList = priceListView.ToList().FindAll(l => licPriceList.FindIndex(o => o == l.F_PriceGradeId) >= 0);

            // Order items limited to licensed price grades. Every per-day and per-policy ticket
            // count and net amount below is summed from this list.
            var orderItemsList = orderItemsView.ToList().FindAll(l => licPriceList.FindIndex(o => o == l.F_PriceId) >= 0);

            var priceSum = from p in orderItemsList
                             group p by new {  p.F_PriceId } into groupedTable
                             select new
                             {
                                 F_PriceId = groupedTable.Key.F_PriceId,
                                 sum_Good_qty = groupedTable.Sum(m => m.F_Count),
                                 sum_Good_amt = groupedTable.Sum(m => m.F_NetPrice),
                             };

            var detailSum = from p in orderItemsList
                            group p by new { p.F_PrjPlayId } into groupedTable
                            select new
                            {
                                F_PolicyLicId = groupedTable.Key.F_PrjPlayId,
                                sum_Good_qty = groupedTable.Sum(m => m.F_Count),
                                sum_Good_amt = groupedTable.Sum(m => m.F_NetPrice)
                            };

            // These running totals are declared outside the day loop and reset at the start of
            // each sale day, so the count and amount in each day's 合计 row cover that day's
            // policy blocks only.
            decimal po_amt = 0;
            long pol_qty = 0;

            decimal p_amt = 0, p_cost = 0;

            // Clears everything, including the designer's title row. The same tableDetail instance
            // is reused for each play row, so without this the rows of earlier plays would pile
            // up.
            tableDetail.Rows.Clear();
            // Runs on a ToList snapshot, so rows can be removed without changing the collection
            // being enumerated. Leftover rows for this play would otherwise be summed again into
            // the subtotals and totals.
            foreach (var oldFee in dsReport.ProxyFee.ToList().FindAll(m => m.F_PrjPlayId == curPrjPlayId))
            {
                dsReport.ProxyFee.Rows.Remove(oldFee);
            }
            // In report units, which are tenths of a millimetre at Dpi 254, so every generated
            // column is 8.5 mm wide.
            float colwidth = 85f;
            // Set to the number of party rows inside the policy loop, and also read by each day's
            // 合计 row. If no policy block prints for a day, that row uses the previous value, or 0
            // for the first day.
            int colcount = 0;
            bool isAddRow = false;

            // One pass per distinct sale date of the play's orders, in the sorted order set above.
            foreach (var distSaleday in distinctSalesDay)
            {
                var saleday = distSaleday;
                po_amt = 0;
                pol_qty = 0;
                isAddRow = false;

                foreach (var policystr in policysList)
                {
                    var policy = policystr;
                 
                    // The sale date is quoted as a string literal in the filter. A policy with no
                    // order on this day produces no block for the day.
                    var curorders = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + curPrjPlayId + " and F_SalePolicyId=" + policy.F_CodeId+" and F_SaleDate='"+saleday.F_SaleDate+"'");
                    if(curorders.Length == 0)
                        continue;
                    
                 
                    // Party columns come from detailPolicyId's split rows and are the same for
                    // every block. If that policy has none, every split row of the play is used,
                    // so the party count becomes the total across its policies.
                    var curspliddetaillings= dsReport.Tables["Tb_SalePolicySplit"].Select("F_PrjPlayId=" + curPrjPlayId + " and F_PrjPlaySalePolicyId=" + detailPolicyId, "F_OrderId" );

                    if (curspliddetaillings.Length == 0)
                    {
                        curspliddetaillings = dsReport.Tables["Tb_SalePolicySplit"].Select("F_PrjPlayId=" + curPrjPlayId, "F_OrderId");
                    }

                    colcount = curspliddetaillings.Length;


                    //表头
                    XRTableRow detailtitle = new XRTableRow();
                    // The block header row holds two fixed cells and one wide cell. The wide cell
                    // wraps a nested table carrying the variable column headers.
                    detailtitle.BackColor = Color.LightGray;

                    XRTableCell detailsaleday = new XRTableCell();
                    detailsaleday.TextAlignment = TextAlignment.MiddleCenter;
                    detailsaleday.WidthF = colwidth;
                    detailsaleday.Text = "销售日期";
                    detailtitle.Cells.Add(detailsaleday);

                    XRTableCell detailpolicy = new XRTableCell();
                    detailpolicy.TextAlignment = TextAlignment.MiddleCenter;
                    detailpolicy.WidthF = colwidth;
                    detailpolicy.Text = "销售政策";
                    detailtitle.Cells.Add(detailpolicy);

                    XRTable detailpricejintable = new XRTable();
                    // Five fixed columns (flag, price, count, amount, remark) plus three per
                    // party. With two parties this is 85 × 11 = 935.
                    detailpricejintable.WidthF = colwidth * (5 + 3 * colcount);
                    detailpricejintable.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    XRTableCell detailpricejintablecell = new XRTableCell();
                    detailpricejintablecell.TextAlignment = TextAlignment.MiddleCenter;
                    detailpricejintablecell.WidthF = colwidth * (5 + 3 * colcount);
                    // Nesting the variable column set inside a single cell lets each block have
                    // its own column count while tableDetail keeps a two-cell prefix.
                    detailpricejintablecell.Controls.Add(detailpricejintable);
                    detailtitle.Cells.Add(detailpricejintablecell);

                    XRTableRow detailcloproxytitle = new XRTableRow();
                    detailcloproxytitle.BackColor = Color.LightGray;

                    XRTableCell detailpriceflag = new XRTableCell();
                    detailpriceflag.TextAlignment = TextAlignment.MiddleCenter;
                    detailpriceflag.WidthF = colwidth;
                    detailpriceflag.Text = "票价标记";
                    detailcloproxytitle.Cells.Add(detailpriceflag);

                    XRTableCell detailprice = new XRTableCell();
                    detailprice.TextAlignment = TextAlignment.MiddleCenter;
                    detailprice.WidthF = colwidth;
                    detailprice.Text = "票面价格";
                    detailcloproxytitle.Cells.Add(detailprice);

                    XRTableCell detailcount = new XRTableCell();
                    detailcount.TextAlignment = TextAlignment.MiddleCenter;
                    detailcount.WidthF = colwidth;
                    detailcount.Text = "销售数量";
                    detailcloproxytitle.Cells.Add(detailcount);

                    XRTableCell detailtotalmoney = new XRTableCell();
                    detailtotalmoney.TextAlignment = TextAlignment.MiddleCenter;
                    detailtotalmoney.WidthF = colwidth;
                    detailtotalmoney.Text = "实收金额";
                    detailcloproxytitle.Cells.Add(detailtotalmoney);

                    int splitloi = 0;
                    foreach (var splitline in curspliddetaillings)
                    {
                        XRTableCell detailpaidin = new XRTableCell();
                        detailpaidin.TextAlignment = TextAlignment.MiddleCenter;
                        detailpaidin.WidthF = colwidth;
                        // Each party contributes three headers built from its split row's F_Name:
                        // 实收…票款, 应付…票款 and …应付我司代理费, in that order, matching the amount triples
                        // written below.
                        detailpaidin.Text = string.Format("实收{0}票款", splitline["F_Name"].ToString());
                        detailcloproxytitle.Cells.Add(detailpaidin);

                        XRTableCell detailpaidpayable = new XRTableCell();
                        detailpaidpayable.TextAlignment = TextAlignment.MiddleCenter;
                        detailpaidpayable.WidthF = colwidth;
                        detailpaidpayable.Text = string.Format("应付{0}票款", splitline["F_Name"].ToString());
                        detailcloproxytitle.Cells.Add(detailpaidpayable);

                        XRTableCell detailpaidpayment = new XRTableCell();
                        detailpaidpayment.TextAlignment = TextAlignment.MiddleCenter;
                        detailpaidpayment.WidthF = colwidth;
                        detailpaidpayment.Text = string.Format("{0}应付我司代理费", splitline["F_Name"].ToString());
                        detailcloproxytitle.Cells.Add(detailpaidpayment);

                        splitloi++;
                    }

                    XRTableCell detailremark = new XRTableCell();
                    detailremark.TextAlignment = TextAlignment.MiddleCenter;
                    detailremark.WidthF = colwidth;
                    detailremark.Text = "备注";
                    detailcloproxytitle.Cells.Add(detailremark);

                    detailpricejintable.Rows.Add(detailcloproxytitle);

                    // Only the outer header row goes into tableDetail. The column headers row
                    // lives inside the nested table.
                    tableDetail.Rows.Add(detailtitle);

                    //第二行

                    XRTableRow detailrow = new XRTableRow();

                    XRTableCell salesdaycellp = new XRTableCell();
                    salesdaycellp.TextAlignment = TextAlignment.MiddleCenter;
                    salesdaycellp.WidthF = colwidth;
                    // The detail row repeats the sale date and policy name in its two fixed cells.
                    // Its third cell holds one nested row per sold price grade.
                    salesdaycellp.Text = saleday.F_SaleDate;
                    detailrow.Cells.Add(salesdaycellp);

                    XRTableCell policycellp = new XRTableCell();
                    policycellp.TextAlignment = TextAlignment.MiddleCenter;
                    policycellp.WidthF = colwidth;
                    policycellp.Text = policy.F_Name;
                    detailrow.Cells.Add(policycellp);

                    XRTable detailpricetable = new XRTable();
                    detailpricetable.WidthF = colwidth * 11;
                    detailpricetable.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

                    // policysList only holds ids taken from license rows, so at least one row
                    // exists here and [0] is reachable. Rows are ordered by F_Id.
                    var licPolicyItem = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + curPrjPlayId + " and F_PrjPlaySalePolicyId=" + policy.F_CodeId, "F_Id");

                    string priceids = licPolicyItem[0]["F_PriceIdList"].ToString();
                    string[] priceidsListcl = priceids.Split(',');
                    List<int> curPolicyLicPrices = new List<int>();

                    // Blank pieces are skipped. Every other piece has to parse as an int, because
                    // this loop has no catch.
                    foreach (string o in priceidsListcl)
                    {
                        string priceid = o;
                        if (priceid.Trim().Length > 0)
                        {
                            curPolicyLicPrices.Add(int.Parse(priceid));
                        }
                    }

                    // A second license row for the same policy is merged in, skipping ids already
                    // present. For example, "1,2" and "2,3" give 1, 2, 3. Only the first two
                    // license rows are read.
                    if (licPolicyItem.Length > 1)
                    {
                        string priceush = licPolicyItem[1]["F_PriceIdList"].ToString();
                        string[] priceidsListthree = priceush.Split(',');
                     
                        foreach (string s in priceidsListthree)
                        {
                     
                            string priceid = s;
                            if (priceid.Trim().Length > 0 && curPolicyLicPrices.Exists(a => a.ToString() == priceid) == false)
                            {
                                curPolicyLicPrices.Add(int.Parse(priceid));
                            }
                        }
                    }



                    // Price grades licensed to this policy, then ordered by F_OrderId so the
                    // nested rows follow the price list order.
                    var curprices = priceListView.ToList().FindAll(l => curPolicyLicPrices.FindIndex(o => o == l.F_PriceGradeId) >= 0);

                    var prices1 = curprices.OrderBy(x => x.F_OrderId);
                    Boolean isAdd = false;
                    // This policy's licensed order items for the current sale day, the source of
                    // both the per-price counts and the policy subtotal.
                    var policydaytickets = orderItemsList.FindAll(m => m.F_SaleDate == saleday.F_SaleDate && m.F_SalePolicyId == policy.F_CodeId);

                    foreach (var price in prices1)
                    {
                        var curPrice = price;

                        // A price grade with no order item for this play, policy, day and price
                        // gets no nested row, so unsold grades are omitted.
                        var curOrderItems = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + curPrjPlayId + " and F_SalePolicyId=" + policy.F_CodeId+" and F_SaleDate='"+saleday.F_SaleDate+"' and F_PriceId="+curPrice.F_PriceGradeId);
                        if(curOrderItems.Length == 0)
                            continue;

                        XRTableRow detailcopy = new XRTableRow();
                        //价格标记
                        XRTableCell priceflag = new XRTableCell();
                        priceflag.TextAlignment = TextAlignment.MiddleCenter;
                        priceflag.WidthF = colwidth;
                        priceflag.Text = curPrice.F_Desc;
                        detailcopy.Cells.Add(priceflag);

                        //价格
                        XRTableCell priceMoney = new XRTableCell();
                        priceMoney.TextAlignment = TextAlignment.MiddleCenter;
                        priceMoney.WidthF = colwidth;
                        priceMoney.Text = curPrice.F_Price.ToString();
                        detailcopy.Cells.Add(priceMoney);

                        // This policy's split details for the current price grade, in F_OrderId
                        // order. The comparison with the party count below decides how they map to
                        // columns.
                        var curSplits = dsReport.Tables["Tb_SalePolicySplitDetail"].Select("F_PrjPlayId=" + curPrjPlayId + " and F_PrjPlaySalePolicyId=" + policy.F_CodeId + " and F_PriceGradeId=" + curPrice.F_PriceGradeId, "F_OrderId");

                        string curSalesCount = "0";
                        string curMoney = "0";
                        bool isDetailChargeFlag = false;

                        // Counts and net amounts default to "0" unless this price grade has items
                        // for the day.
                        if (policydaytickets != null && policydaytickets.Count > 0)
                        {
                            // Grouping by policy over items that are already limited to one policy
                            // gives at most one group, holding the summed count and net amount for
                            // this price grade.
                            var categoryGroup = from p in policydaytickets.ToList().FindAll(m => m.F_PriceId == curPrice.F_PriceGradeId)
                                                group p by new { p.F_SalePolicyId } into groupedTable
                                                select new
                                                {
                                                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                    F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                                };


                            if (categoryGroup != null)
                            {
                                var currentGourp = categoryGroup.ToList().Find(m => m.F_SalePolicyId == policy.F_CodeId);

                                if (currentGourp != null)
                                {
                                    curSalesCount = currentGourp.F_Count.ToString();
                                    // Money is shown with two decimals, while the count stays a
                                    // plain integer string that is parsed back below.
                                    curMoney = currentGourp.F_TotalAmountMoney.ToString("#0.00");

                                    isDetailChargeFlag = true;
                                }
                            }
                        }

                        XRTableCell SalesCount = new XRTableCell();
                        SalesCount.TextAlignment = TextAlignment.MiddleCenter;
                        SalesCount.WidthF = colwidth;
                        SalesCount.Text = curSalesCount;
                        detailcopy.Cells.Add(SalesCount);

                        XRTableCell TotalMoney = new XRTableCell();
                        TotalMoney.TextAlignment = TextAlignment.MiddleCenter;
                        TotalMoney.WidthF = colwidth;
                        TotalMoney.Text = curMoney;
                        detailcopy.Cells.Add(TotalMoney);

                        // Per-party amounts are computed only when this price sold on this day and
                        // has split details. Otherwise the zero-triple branch keeps the columns
                        // aligned.
                        if (isDetailChargeFlag && curSplits.Length > 0)
                        {
                            int spliddetaillingsCount = curspliddetaillings.Length;
                            int spliddetaillingstableCount = curSplits.Length;

                            string curcp_in = "0.00";
                            string curcp_pay = "0.00";
                            string curcp_cost = "0.00";
                            // When there is one split row per party, the rows map to party columns
                            // in F_OrderId order. Each triple is the per-ticket F_PaidIn,
                            // F_Payable and their difference, times the count: 100, 90 and 3
                            // tickets give 300, 270 and 30.
                            if (spliddetaillingstableCount == spliddetaillingsCount)
                            {
                                foreach (DataRow curspliddetailline in curSplits)
                                {
                                    DataRow curspliddetailline1 = curspliddetailline;

                                    // The count comes back from its string form through
                                    // Convert.ToInt32, and the products print with decimal's
                                    // default ToString, which keeps the source values' scale.
                                    curcp_in = (Convert.ToDecimal(curspliddetailline1["F_PaidIn"]) * Convert.ToInt32(curSalesCount)).ToString();
                                    curcp_pay = (Convert.ToDecimal(curspliddetailline1["F_Payable"]) * Convert.ToInt32(curSalesCount)).ToString();
                                    curcp_cost = ((Convert.ToDecimal(curspliddetailline1["F_PaidIn"]) - Convert.ToDecimal(curspliddetailline1["F_Payable"])) * Convert.ToInt32(curSalesCount)).ToString();

                                    // Every triple is also stored in dsReport.ProxyFee, and the
                                    // subtotal and day-total rows are summed back from there,
                                    // grouped by F_OrderId. The play's earlier rows are removed
                                    // at the start of this method.
                                    dsPrjProxyFeeGroupDayReport.ProxyFeeRow proxyfee = dsReport.ProxyFee.NewProxyFeeRow();
                                    proxyfee.F_PrjPlayId = curPrjPlayId;
                                    proxyfee.F_PrjPlaySalePolicyId = policy.F_CodeId;
                                    proxyfee.F_SaleDate = saleday.F_SaleDate;
                                    // F_OrderId is stored as the party position that later sums
                                    // match against i + 1, so it is expected to be 1-based.
                                    proxyfee.F_OrderId = int.Parse(curspliddetailline1["F_OrderId"].ToString());
                                    proxyfee.F_PaidIn = decimal.Parse(curcp_in);
                                    proxyfee.F_Payable = decimal.Parse(curcp_pay);
                                    proxyfee.F_Proxy = decimal.Parse(curcp_cost);

                                    dsReport.ProxyFee.Rows.Add(proxyfee);

                                    XRTableCell detailpaidincell = new XRTableCell();
                                    detailpaidincell.TextAlignment = TextAlignment.MiddleCenter;
                                    detailpaidincell.WidthF = colwidth;
                                    detailpaidincell.Text = curcp_in;
                                    detailcopy.Cells.Add(detailpaidincell);

                                    XRTableCell detailpaidpaycell = new XRTableCell();
                                    detailpaidpaycell.TextAlignment = TextAlignment.MiddleCenter;
                                    detailpaidpaycell.WidthF = colwidth;
                                    detailpaidpaycell.Text = curcp_pay;
                                    detailcopy.Cells.Add(detailpaidpaycell);

                                    XRTableCell detailpaidpaymentcell = new XRTableCell();
                                    detailpaidpaymentcell.TextAlignment = TextAlignment.MiddleCenter;
                                    detailpaidpaymentcell.WidthF = colwidth;
                                    detailpaidpaymentcell.Text = curcp_cost;
                                    detailcopy.Cells.Add(detailpaidpaymentcell);
                                }
                            }
                            else
                            {
                                // Otherwise only the first split row for this price is used. The
                                // row gets one party triple per header party. The computed triple
                                // lands in the party whose position matches that split row's
                                // F_OrderId, and the other parties keep "0.00".
                                DataRow curspliddetailline = curSplits[0];
                                // Computes the same per-ticket-times-count triple as the matched
                                // branch, but only for the first split row of this price.
                                string splitcp_in = (Convert.ToDecimal(curspliddetailline["F_PaidIn"]) * Convert.ToInt32(curSalesCount)).ToString();
                                string splitcp_pay = (Convert.ToDecimal(curspliddetailline["F_Payable"]) * Convert.ToInt32(curSalesCount)).ToString();
                                string splitcp_cost = ((Convert.ToDecimal(curspliddetailline["F_PaidIn"]) - Convert.ToDecimal(curspliddetailline["F_Payable"])) * Convert.ToInt32(curSalesCount)).ToString();

                                dsPrjProxyFeeGroupDayReport.ProxyFeeRow proxyfee = dsReport.ProxyFee.NewProxyFeeRow();
                                proxyfee.F_PrjPlayId = curPrjPlayId;
                                proxyfee.F_PrjPlaySalePolicyId = policy.F_CodeId;
                                proxyfee.F_SaleDate = saleday.F_SaleDate;
                                proxyfee.F_OrderId = int.Parse(curspliddetailline["F_OrderId"].ToString());
                                proxyfee.F_PaidIn = decimal.Parse(splitcp_in);
                                proxyfee.F_Payable = decimal.Parse(splitcp_pay);
                                proxyfee.F_Proxy = decimal.Parse(splitcp_cost);

                                dsReport.ProxyFee.Rows.Add(proxyfee);

                                // If F_OrderId matches no header party, every triple prints "0.00",
                                // yet the ProxyFee row above is still recorded under that F_OrderId.
                                for (int partyIndex = 0; partyIndex < spliddetaillingsCount; partyIndex++)
                                {
                                    // F_OrderId is compared as a string with partyIndex + 1. With
                                    // 3 parties and F_OrderId 2, only the middle triple carries
                                    // the amounts.
                                    bool isSplitParty = curspliddetailline["F_OrderId"].ToString() == (partyIndex + 1).ToString();

                                    XRTableCell detailpaidincell = new XRTableCell();
                                    detailpaidincell.TextAlignment = TextAlignment.MiddleCenter;
                                    detailpaidincell.WidthF = colwidth;
                                    detailpaidincell.Text = isSplitParty ? splitcp_in : curcp_in;
                                    detailcopy.Cells.Add(detailpaidincell);

                                    XRTableCell detailpaidpaycell = new XRTableCell();
                                    detailpaidpaycell.TextAlignment = TextAlignment.MiddleCenter;
                                    detailpaidpaycell.WidthF = colwidth;
                                    detailpaidpaycell.Text = isSplitParty ? splitcp_pay : curcp_pay;
                                    detailcopy.Cells.Add(detailpaidpaycell);

                                    XRTableCell detailpaidpaymentcell = new XRTableCell();
                                    detailpaidpaymentcell.TextAlignment = TextAlignment.MiddleCenter;
                                    detailpaidpaymentcell.WidthF = colwidth;
                                    detailpaidpaymentcell.Text = isSplitParty ? splitcp_cost : curcp_cost;
                                    detailcopy.Cells.Add(detailpaidpaymentcell);
                                }
                            }
                        }
                        else
                        {
                            // With no sales or no split row for this price, each party still
                            // gets a zero triple so that the row keeps the header's column count.
                            for(int p=0; p < curspliddetaillings.Length; p++)
                            {
                                XRTableCell detailpaidincell = new XRTableCell();
                                detailpaidincell.TextAlignment = TextAlignment.MiddleCenter;
                                detailpaidincell.WidthF = colwidth;
                                detailpaidincell.Text = "0.00";
                                detailcopy.Cells.Add(detailpaidincell);

                                XRTableCell detailpaidpaycell = new XRTableCell();
                                detailpaidpaycell.TextAlignment = TextAlignment.MiddleCenter;
                                detailpaidpaycell.WidthF = colwidth;
                                detailpaidpaycell.Text = "0.00";
                                detailcopy.Cells.Add(detailpaidpaycell);

                                XRTableCell detailpaidpaymentcell = new XRTableCell();
                                detailpaidpaymentcell.TextAlignment = TextAlignment.MiddleCenter;
                                detailpaidpaymentcell.WidthF = colwidth;
                                detailpaidpaymentcell.Text = "0.00";
                                detailcopy.Cells.Add(detailpaidpaymentcell);
                            }
                        }

                        XRTableCell detailremark1 = new XRTableCell();
                        detailremark1.TextAlignment = TextAlignment.MiddleCenter;
                        detailremark1.WidthF = colwidth;
                        // The blank remark cell closes the row so that its cell count matches the
                        // nested header row.
                        detailremark1.Text = " ";
                        detailcopy.Cells.Add(detailremark1);
                        detailpricetable.Rows.Add(detailcopy);
                    }

                    XRTableCell detailpricecell = new XRTableCell();
                    detailpricecell.TextAlignment = TextAlignment.MiddleCenter;
                    // The wrapper cell uses the same 5 + 3 × colcount width formula as the
                    // header's wrapper.
                    detailpricecell.WidthF = colwidth * (5 + 3 * colcount);
                    detailpricecell.Controls.Add(detailpricetable);
                    detailrow.Cells.Add(detailpricecell);

                    tableDetail.Rows.Add(detailrow);

                    //每一个销售日期和政策汇总

                    var policyDayGroupDatas = from p in policydaytickets.ToList()
                                                group p by new { p.F_SalePolicyId } into groupedTable
                                                select new
                                                {
                                                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                    F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                                };

                    // Reads ProxyFee after this block's rows were added, so the filter picks up
                    // exactly this play, day and policy.
                    var proxyfeeArrform = dsReport.ProxyFee.ToList();
                    var proxyfeeArr = proxyfeeArrform.FindAll(p => p.F_PrjPlayId == curPrjPlayId &&
                                                                   p.F_SaleDate == saleday.F_SaleDate &&
                                                                   p.F_PrjPlaySalePolicyId == policy.F_CodeId);

                    // Sums the triples per party position across all price grades of the block.
                    var proxyfeePolicyDays = from p in proxyfeeArr
                                             group p by new { p.F_OrderId } into groupedTable
                                             select new
                                             {
                                                 F_OrderId = groupedTable.Key.F_OrderId,
                                                 sum_F_PaidIn = groupedTable.Sum(m => m.F_PaidIn),
                                                 sum_F_Payable = groupedTable.Sum(m => m.F_Payable),
                                                 sum_F_Proxy = groupedTable.Sum(m => m.F_Proxy)
                                             };

                    // The 小计 row reuses the two-cell prefix and nested-table layout, so its
                    // columns line up with the block above.
                    XRTableRow xrDetailRowAmt = new XRTableRow();
                    xrDetailRowAmt.WidthF = tableDetail.WidthF;
                    xrDetailRowAmt.BackColor = Color.LightGray;


                    XRTableCell DetailAmtCellSaleDay = new XRTableCell();
                    DetailAmtCellSaleDay.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCellSaleDay.WidthF = colwidth;
                    DetailAmtCellSaleDay.Text = "小计：";
                    xrDetailRowAmt.Cells.Add(DetailAmtCellSaleDay);

                    XRTableCell DetailAmtCellPolicy = new XRTableCell();
                    DetailAmtCellPolicy.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCellPolicy.WidthF = colwidth;
                    DetailAmtCellPolicy.Text = " ";
                    xrDetailRowAmt.Cells.Add(DetailAmtCellPolicy);

                    XRTable xrDetailRowAmtTable = new XRTable();
                    xrDetailRowAmtTable.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    xrDetailRowAmtTable.WidthF = colwidth * (5 + 3 * colcount);

                    XRTableRow xrDetailRowAmtRow = new XRTableRow();

                    XRTableCell DetailAmtCellFlag = new XRTableCell();
                    DetailAmtCellFlag.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCellFlag.WidthF = colwidth;
                    DetailAmtCellFlag.Text = "";
                    xrDetailRowAmtRow.Cells.Add(DetailAmtCellFlag);

                    XRTableCell DetailAmtCellPrice = new XRTableCell();
                    DetailAmtCellPrice.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCellPrice.WidthF = colwidth;
                    DetailAmtCellPrice.Text = "";
                    xrDetailRowAmtRow.Cells.Add(DetailAmtCellPrice);

                    string daycount = "0";
                    string daymoneyFact = "0.00";

                    // The block total is printed and also added to the day's running totals. For
                    // example, blocks of 4 and 6 tickets make the 合计 count 10.
                    if (policyDayGroupDatas != null)
                    {
                        var currentGourp = policyDayGroupDatas.ToList().Find(m => m.F_SalePolicyId == policy.F_CodeId);

                        if (currentGourp != null)
                        {
                            daycount = currentGourp.F_Count.ToString();
                            daymoneyFact = currentGourp.F_TotalAmountMoney.ToString("#0.00");
                            po_amt += currentGourp.F_TotalAmountMoney;
                            pol_qty += currentGourp.F_Count;
                        }
                    }

                    XRTableCell DetailAmtCellCount = new XRTableCell();
                    DetailAmtCellCount.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCellCount.WidthF = colwidth;
                    DetailAmtCellCount.Text = daycount;
                    xrDetailRowAmtRow.Cells.Add(DetailAmtCellCount);

                    XRTableCell DetailAmtCellMoney = new XRTableCell();
                    DetailAmtCellMoney.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCellMoney.WidthF = colwidth;
                    DetailAmtCellMoney.Text = daymoneyFact;
                    xrDetailRowAmtRow.Cells.Add(DetailAmtCellMoney);

                    // Party i reads the group whose F_OrderId equals i + 1. A party with no stored
                    // rows shows "0.00".
                    for(int i=0; i < curspliddetaillings.Length; i++)
                    {
                        string daymoney_in = "0.00";
                        string daymoney_pay = "0.00";
                        string daymoney_cost = "0.00";

                        if (proxyfeePolicyDays != null)
                        {
                            var proxyFeeGroupItemList = proxyfeePolicyDays.ToList().FindAll(m => m.F_OrderId == i + 1);
                            if (proxyFeeGroupItemList != null)
                            {
                                if (proxyFeeGroupItemList.Count > 0)
                                {
                                    var curGourpItem = proxyFeeGroupItemList[0];
                                    daymoney_in = curGourpItem.sum_F_PaidIn.ToString();
                                    daymoney_pay = curGourpItem.sum_F_Payable.ToString();
                                    daymoney_cost = curGourpItem.sum_F_Proxy.ToString();
                                }
                            }
                        }

                        XRTableCell DetailAmtCell11 = new XRTableCell();
                        DetailAmtCell11.TextAlignment = TextAlignment.MiddleCenter;
                        DetailAmtCell11.WidthF = colwidth;
                        DetailAmtCell11.Text = daymoney_in;
                        xrDetailRowAmtRow.Cells.Add(DetailAmtCell11);

                        XRTableCell DetailAmtCell22 = new XRTableCell();
                        DetailAmtCell22.TextAlignment = TextAlignment.MiddleCenter;
                        DetailAmtCell22.WidthF = colwidth;
                        DetailAmtCell22.Text = daymoney_pay;
                        xrDetailRowAmtRow.Cells.Add(DetailAmtCell22);

                        XRTableCell DetailAmtCell33 = new XRTableCell();
                        DetailAmtCell33.TextAlignment = TextAlignment.MiddleCenter;
                        DetailAmtCell33.WidthF = colwidth;
                        DetailAmtCell33.Text = daymoney_cost;
                        xrDetailRowAmtRow.Cells.Add(DetailAmtCell33);
                    }

                    XRTableCell DetailAmtCell11remark = new XRTableCell();
                    DetailAmtCell11remark.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCell11remark.WidthF = colwidth;
                    DetailAmtCell11remark.Text = " ";
                    xrDetailRowAmtRow.Cells.Add(DetailAmtCell11remark);

                    xrDetailRowAmtTable.Rows.Add(xrDetailRowAmtRow);

                    XRTableCell DetailAmtCell11remark1 = new XRTableCell();
                    DetailAmtCell11remark1.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCell11remark1.WidthF = colwidth * (5 + 3 * colcount);
                    DetailAmtCell11remark1.Controls.Add(xrDetailRowAmtTable);


                    xrDetailRowAmt.Cells.Add(DetailAmtCell11remark1);

                    tableDetail.Rows.Add(xrDetailRowAmt);

                    // A 300-unit spacer follows every block. The last one of the day is removed
                    // after the policy loop.
                    XRTableRow xrDetailRowBlank = new XRTableRow();
                    xrDetailRowBlank.HeightF = 300f;
                    xrDetailRowBlank.WidthF = tableDetail.WidthF;
                    xrDetailRowBlank.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTableCell DetailAmtCellBlank = new XRTableCell();
                    DetailAmtCellBlank.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCellBlank.WidthF = tableDetail.WidthF;
                    DetailAmtCellBlank.HeightF = 300f;
                    DetailAmtCellBlank.Text = " ";
                    xrDetailRowBlank.Cells.Add(DetailAmtCellBlank);

                    tableDetail.Rows.Add(xrDetailRowBlank);

                    isAddRow = true;
                }

                // Drops the trailing spacer so the 合计 row sits right after the last subtotal.
                // isAddRow is reset at the start of each sale day.
                if (isAddRow)
                 tableDetail.Rows.RemoveAt(tableDetail.Rows.Count - 1);

                //增加政策合计金额

                var proxyfeeArrformSumAll = dsReport.ProxyFee.ToList();
                // Takes every ProxyFee row of this play and day across all policies, so the 合计
                // party sums cover every block printed for the day.
                var proxyfeeArrSumAll = proxyfeeArrformSumAll.FindAll(p => p.F_PrjPlayId == curPrjPlayId &&
                                                                           p.F_SaleDate == saleday.F_SaleDate);

                var proxyfeeAllFeesSum = from p in proxyfeeArrSumAll
                                         group p by new { p.F_OrderId } into groupedTable
                                         select new
                                         {
                                             F_OrderId = groupedTable.Key.F_OrderId,
                                             sum_F_PaidIn = groupedTable.Sum(m => m.F_PaidIn),
                                             sum_F_Payable = groupedTable.Sum(m => m.F_Payable),
                                             sum_F_Proxy = groupedTable.Sum(m => m.F_Proxy)
                                         };

                // A 合计 row is added for every sale day, even one whose orders produced no policy
                // block. In that case it shows zero counts and amounts.
                XRTableRow xrDetailRowAmtSumAll = new XRTableRow();
                xrDetailRowAmtSumAll.WidthF = tableDetail.WidthF;
                xrDetailRowAmtSumAll.BackColor = Color.LightGray;

                XRTableCell DetailAmtCellSaleDaySumAll = new XRTableCell();
                DetailAmtCellSaleDaySumAll.TextAlignment = TextAlignment.MiddleCenter;
                DetailAmtCellSaleDaySumAll.WidthF = colwidth;
                DetailAmtCellSaleDaySumAll.Text = "合计：";
                xrDetailRowAmtSumAll.Cells.Add(DetailAmtCellSaleDaySumAll);

                XRTableCell DetailAmtCellPolicySumAll = new XRTableCell();
                DetailAmtCellPolicySumAll.TextAlignment = TextAlignment.MiddleCenter;
                DetailAmtCellPolicySumAll.WidthF = colwidth;
                DetailAmtCellPolicySumAll.Text = " ";
                xrDetailRowAmtSumAll.Cells.Add(DetailAmtCellPolicySumAll);


                XRTable xrDetailRowAmtTableSumAll = new XRTable();
                xrDetailRowAmtTableSumAll.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                xrDetailRowAmtTableSumAll.WidthF = colwidth * (5 + 3 * colcount);

                XRTableRow xrDetailRowAmtRowSumAll = new XRTableRow();

                XRTableCell DetailAmtCellFlagSumAll = new XRTableCell();
                DetailAmtCellFlagSumAll.TextAlignment = TextAlignment.MiddleCenter;
                DetailAmtCellFlagSumAll.WidthF = colwidth;
                DetailAmtCellFlagSumAll.Text = "";
                xrDetailRowAmtRowSumAll.Cells.Add(DetailAmtCellFlagSumAll);

                XRTableCell DetailAmtCellPriceSumAll = new XRTableCell();
                DetailAmtCellPriceSumAll.TextAlignment = TextAlignment.MiddleCenter;
                DetailAmtCellPriceSumAll.WidthF = colwidth;
                DetailAmtCellPriceSumAll.Text = "";
                xrDetailRowAmtRowSumAll.Cells.Add(DetailAmtCellPriceSumAll);

                var totalcount11 = pol_qty.ToString();
                var totalcost11 = po_amt.ToString("#0.00");

                XRTableCell DetailAmtCellCountSumAll = new XRTableCell();
                DetailAmtCellCountSumAll.TextAlignment = TextAlignment.MiddleCenter;
                DetailAmtCellCountSumAll.WidthF = colwidth;
                DetailAmtCellCountSumAll.Text = totalcount11;
                xrDetailRowAmtRowSumAll.Cells.Add(DetailAmtCellCountSumAll);

                XRTableCell DetailAmtCellMoneySumAll = new XRTableCell();
                DetailAmtCellMoneySumAll.TextAlignment = TextAlignment.MiddleCenter;
                DetailAmtCellMoneySumAll.WidthF = colwidth;
                DetailAmtCellMoneySumAll.Text = totalcost11;
                xrDetailRowAmtRowSumAll.Cells.Add(DetailAmtCellMoneySumAll);

                // Uses colcount as left by the last processed block. Each party position i again
                // matches F_OrderId i + 1.
                for (int i = 0; i < colcount; i++)
                {
                    string daysumpolicy_in = "0.00";
                    string daysumpolicy_pay = "0.00";
                    string daysumpolicy_cost = "0.00";

                    if (proxyfeeAllFeesSum != null)
                    {
                        var proxyFeeGroupItemListSumAll = proxyfeeAllFeesSum.ToList().FindAll(m => m.F_OrderId == i + 1);
                        if (proxyFeeGroupItemListSumAll != null)
                        {
                            if (proxyFeeGroupItemListSumAll.Count > 0)
                            {
                                var curGourpSumItem = proxyFeeGroupItemListSumAll[0];
                                daysumpolicy_in = curGourpSumItem.sum_F_PaidIn.ToString();
                                daysumpolicy_pay = curGourpSumItem.sum_F_Payable.ToString();
                                daysumpolicy_cost = curGourpSumItem.sum_F_Proxy.ToString();
                            }
                        }
                    }

                    XRTableCell DetailAmtCellSum11 = new XRTableCell();
                    DetailAmtCellSum11.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCellSum11.WidthF = colwidth;
                    DetailAmtCellSum11.Text = daysumpolicy_in;
                    xrDetailRowAmtRowSumAll.Cells.Add(DetailAmtCellSum11);

                    XRTableCell DetailAmtCellSum22 = new XRTableCell();
                    DetailAmtCellSum22.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCellSum22.WidthF = colwidth;
                    DetailAmtCellSum22.Text = daysumpolicy_pay;
                    xrDetailRowAmtRowSumAll.Cells.Add(DetailAmtCellSum22);

                    XRTableCell DetailAmtCellSum33 = new XRTableCell();
                    DetailAmtCellSum33.TextAlignment = TextAlignment.MiddleCenter;
                    DetailAmtCellSum33.WidthF = colwidth;
                    DetailAmtCellSum33.Text = daysumpolicy_cost;
                    xrDetailRowAmtRowSumAll.Cells.Add(DetailAmtCellSum33);
                }

                XRTableCell DetailAmtCellSum11remark1 = new XRTableCell();
                DetailAmtCellSum11remark1.TextAlignment = TextAlignment.MiddleCenter;
                DetailAmtCellSum11remark1.WidthF = colwidth;
                DetailAmtCellSum11remark1.Text = " ";
                xrDetailRowAmtRowSumAll.Cells.Add(DetailAmtCellSum11remark1);

                xrDetailRowAmtTableSumAll.Rows.Add(xrDetailRowAmtRowSumAll);

                XRTableCell DetailSumAmtCell11remark2 = new XRTableCell();
                DetailSumAmtCell11remark2.TextAlignment = TextAlignment.MiddleCenter;
                DetailSumAmtCell11remark2.WidthF = colwidth * (5 + 3 * colcount);
                DetailSumAmtCell11remark2.Controls.Add(xrDetailRowAmtTableSumAll);

                xrDetailRowAmtSumAll.Cells.Add(DetailSumAmtCell11remark2);

                // The day's total row is the last row appended for the sale date, and the next
                // date's blocks follow it directly.
                tableDetail.Rows.Add(xrDetailRowAmtSumAll);
            }
        }

        /// <summary>
        /// Disposes the designer component container before the base report cleans up its own
        /// resources.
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
        /// Lays out the report in tenths of a millimetre at Dpi 254 on rotated A4 (2969 × 2101). It
        /// places the title, range and operator labels, binds the play labels to OrganPrjPlay
        /// columns, and wires Report_BeforePrint and Detail_BeforePrint, which fill the labels and
        /// the dynamic table at print time.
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
            this.dsPrjPolicyMonthReport1 = new PrjPlay.ReportLibrary.PrjPolicyMonthReport.dsPrjPolicyMonthReport();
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
            this.Detail.HeightF = 382.6932F;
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
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(14.41663F, 166.6875F);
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
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(14.41661F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2775.001F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "代理费分组结算日报表";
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
            this.PageFooter.HeightF = 74.69505F;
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
    }
}
