/*
 * Builds a proxy-fee settlement report per performance, on top of DevExpress XtraReports. The
 * caller sets DsReport, the date range, EditUser and the title, then calls BindingData, which
 * makes dsReport the data source so the detail band iterates its OrganPrjPlay rows.
 * Report_BeforePrint fills the header date range and the footer operator once. Detail_BeforePrint
 * runs for each OrganPrjPlay row and rebuilds tableDetail from scratch as nested tables: for each
 * sale date, one block per sale policy with header, price and subtotal rows, then a total row for
 * the date. While building the price rows it writes per-split amounts into dsReport.ProxyFee and
 * then regroups those rows for the subtotal and total cells, so ProxyFee is both an output and the
 * source of those sums.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Data;
using PrjPlay.Client.Engine;
using Ticket.Model;


namespace PrjPlay.ReportLibrary.PrjProxyFeeMonthReportEx
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Released by the designer's Dispose override, which disposes it only when it is non-null.
        /// </summary>
        private IContainer components = null;


        /// <summary>
        /// Backing field for EditUser. Report_BeforePrint dereferences it without a null check.
        /// </summary>
        private Tb_SysUser editUser = null;

        /// <summary>
        /// The dataset behind every lookup in Detail_BeforePrint. Tables are selected by name, and
        /// the generated ProxyFee rows are added to it.
        /// </summary>
        private dsPrjProxyFeeMonthReportEx dsReport = null;

        /// <summary>
        /// The setters for this list and the two collections below store the reference they are
        /// given, so the report and the caller share one instance rather than separate copies.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();

        private Dictionary<string, List<string>> filterPolicyList = new Dictionary<string, List<string>>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// Builds the designer layout, including the designer's own dataset as the initial data
        /// source; BindingData later replaces that source with dsReport.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Write-only. It overwrites the fixed title text set in the designer.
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
            get { return this.filterPolicyList; }
            set { this.filterPolicyList = value; }
        }
        private DateTime startDate;
        /// <summary>
        /// Write-only, and read only by Report_BeforePrint together with EndDate. If it is never
        /// set, it stays DateTime.MinValue, so the label takes the formatted-range branch rather
        /// than the unlimited one.
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                this.startDate = value;
            }
        }
        private DateTime endDate;
        public DateTime EndDate
        {
            set
            {
                this.endDate = value;
            }
        }

        /// <summary>
        /// Its F_CName fills the operator label in Report_BeforePrint, so it must be set before the
        /// report prints.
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
        /// Must be assigned before BindingData and before printing, because Detail_BeforePrint
        /// reads its tables directly without null checks.
        /// </summary>
        public dsPrjProxyFeeMonthReportEx DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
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


        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        private void InitData()
        {
        }

        /// <summary>
        /// Swaps the data source for dsReport while keeping the designer's DataMember of
        /// OrganPrjPlay. The detail band therefore repeats once per OrganPrjPlay row of this
        /// dataset, and GetCurrentColumnValue in Detail_BeforePrint reads from that row.
        /// FillDataSource is called after the source is swapped.
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;

            FillDataSource();
        }

        /// <summary>
        /// Runs once before the report prints. It sets the statistics-period label and the operator
        /// label.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Both bounds must equal the sentinel values exactly, including midnight, for the
            // period to show as unlimited. A range where only one end is open still prints both
            // ends.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                // Each end is printed to the second, and the two ends are joined by a doubled
                // wave-dash separator.
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // Throws NullReferenceException if EditUser was never set.
            this.lblEditUser.Text = editUser.F_CName;
        }

        /// <summary>
        /// Runs once for each OrganPrjPlay row. It looks up that play's prices, licences, splits
        /// and orders, keeps only policies that have both splits and orders, and rebuilds
        /// tableDetail from these rows. It also replaces this play's ProxyFee rows in dsReport.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The play key of the current detail row. Every later Select filters on it.
            long PrjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            DataRow[] prjplayRows = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + PrjPlayId);

            // Requires a matching Tb_PrjPlay row. With none, indexing [0] throws; a DBNull
            // F_IsNoSeat makes Convert.ToBoolean throw InvalidCastException.
            bool isNoSeat = Convert.ToBoolean(prjplayRows[0]["F_IsNoSeat"]);

            // The same label controls are reused for every detail row. The else branch therefore
            // has to turn them back on after a seatless play has hidden them.
            if (isNoSeat == true)
            {
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }

            DataRow[] priceRows = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_OrderId Asc");
            // Ordered by policy id. This order decides which policy wins a tie in the split-count
            // check below.
            DataRow[] licRows = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + PrjPlayId, "F_PrjPlaySalePolicyId");
            
            // Ids of policies that have at least one split detail and at least one order for this
            // play. Only these policies get blocks in the table.
            List<int> policyLicList = new List<int>();
            //实收政策
            int realPolicyId = 0;
            int licCount = 0;
            // A single pass does two jobs: it fills policyLicList, and it picks realPolicyId,
            // whose split rows later define the split columns for every policy block.
            foreach (DataRow lic in licRows)
            {
                int policyid = Convert.ToInt32(lic["F_PrjPlaySalePolicyId"]);
                // Distinct F_SplitId values from the split details of this play and policy.
                // Policies with none are skipped entirely.
                IEnumerable<int> splits1 = dsReport.Tables["Tb_SalePolicySplitDetail"].Select("F_PrjPlayId=" + PrjPlayId + " and F_PrjPlaySalePolicyId=" + policyid, "F_OrderId").AsEnumerable().Select(split => Convert.ToInt32(split["F_SplitId"]));


                splits1 = splits1.Distinct().ToList();
                if (splits1.Count() == 0)
                {

                }
                else
                {
                    // Orders placed under this policy for the play. The policy is listed only if
                    // there is at least one.
                    DataRow[] dsorder = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SalePolicyId=" + policyid);

                    if (dsorder.Length > 0)
                    {
                        policyLicList.Add(policyid);
                    }

                    // Keeps the policy with the most distinct splits. The strict comparison lets
                    // the earlier policy win a tie, and the check does not depend on orders.
                    // Example: policies 4, 9 and 11 with 2, 3 and 3 splits give realPolicyId 9.
                    if (licCount < splits1.Count())
                    {
                        realPolicyId = policyid;
                        licCount =
                            splits1.Count();
                    }
                }
            }

            // The price-id lists from every licence row of the play, whatever the policy. These
            // form the union of prices any policy may sell.
            var licprices = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable()
               .Select(lic => new { F_PriceIdList = Convert.ToString(lic["F_PriceIdList"]) });


            // Distinct sale dates of this play's orders. A play with no order rows has none.
            DataRow[] playOrderRows = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId);
            // CopyToDataTable throws on an empty row array, so a play without orders uses an empty
            // clone with the same columns instead. ToTable(true, ...) then returns the distinct
            // F_SaleDate values, and there are none in the empty case.
            var saledate = (playOrderRows.Length > 0 ? playOrderRows.CopyToDataTable() : dsReport.Tables["Tb_Order"].Clone()).DefaultView.ToTable(true, new string[] { "F_SaleDate" }).AsEnumerable()
                .Select(o => new { F_SaleDate = Convert.ToString(o["F_SaleDate"]) });



          // Sorted as text, not as dates, so the loop order follows the string form of F_SaleDate.
          saledate= saledate.OrderBy(m => m.F_SaleDate);

            // Order items of the play, projected to typed fields. A DBNull F_SourcePercentage
            // becomes 0; DBNull in any other projected column makes the Convert call throw.
            var prices2 = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable().Select(oi => new { F_PriceId = Convert.ToInt64(oi["F_PriceId"]), F_SaleDate = Convert.ToString(oi["F_SaleDate"]), F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]), F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]), F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]), F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]), F_Count = Convert.ToInt64(oi["F_Count"]), F_SourcePercentage = (oi["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(oi["F_SourcePercentage"])) });

            var policies = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable().Select(pi => new { F_CodeId = Convert.ToInt64(pi["F_CodeId"]), F_Name = Convert.ToString(pi["F_Name"]), F_Count = Convert.ToInt64(pi["F_Count"]), F_SaleTypeId = Convert.ToInt64(pi["F_SaleTypeId"]), F_StateId = Convert.ToInt64(pi["F_StateId"]), F_IsMix = Convert.ToInt64(pi["F_IsMix"]), F_FreeCount = Convert.ToInt64(pi["F_FreeCount"]), F_Discount = Convert.ToDecimal(pi["F_Discount"]) }).ToList();


            // Keeps only policies whose F_CodeId appears in policyLicList. A policy appearing more
            // than once in that list is still kept once, because the filter runs over the policy
            // rows.
            policies = policies.FindAll(l => policyLicList.FindIndex(o => o == l.F_CodeId) >= 0);

            // Price grades of the play, in F_OrderId order, with the grade name trimmed for
            // display.
            var prices = priceRows.AsEnumerable().Select(price => new { F_OrderId = Convert.ToInt32(price["F_OrderId"]), F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]), F_Price = Convert.ToDecimal(price["F_Price"]), F_Desc = price["F_Name"].ToString().Trim() });
            List<int> licPriceList = new List<int>();
            // Flattens every comma-separated price list. Blank entries are skipped, and
            // non-numeric ones are dropped by the empty catch. Example: "12, 15,,x" yields 12 and
            // 15, because int.Parse accepts the surrounding space.
            foreach (var licprice in licprices)
            {
                string[] priceids = licprice.F_PriceIdList.Split(',');

                foreach (var priceidss in priceids)
                {
                    string priceid = priceidss;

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
            // Duplicates across licence rows are removed.
            licPriceList = licPriceList.Distinct().ToList();


            // Both the price grades and the order items are narrowed to prices that at least one
            // licence of the play allows.
            prices = prices.ToList().FindAll(l => licPriceList.FindIndex(o => o == l.F_PriceGradeId) >= 0);
            prices2 = prices2.ToList().FindAll(i => licPriceList.FindIndex(o => o == i.F_PriceId) >= 0);

            // Reset per sale date, so each date's total row shows that date's count and amount.
            long totalSaleCount = 0;
            decimal realSaleTotal = 0;

            // This also removes the designer's title row. tableDetail is a single control shared
            // by all detail rows, so it must be emptied before this play's rows are built.
            this.tableDetail.Rows.Clear();
            // Later subtotal and total cells sum every ProxyFee row for this play and date.
            // Leftover rows from an earlier print pass would otherwise double those sums. ToList
            // takes a snapshot so rows can be removed while iterating.
            foreach (var oldFee in dsReport.ProxyFee.ToList().FindAll(m => m.F_PrjPlayId == PrjPlayId))
            {
                dsReport.ProxyFee.Rows.Remove(oldFee);
            }


            // Every nested table is colWidth × (5 + 3 × splits) wide: four fixed columns plus the
            // remark column, and three columns for each split.
            float colWidth = 85;

            // subcount outlives each pass of the date loop. It is the split count of the last
            // policy block written, and it sizes the date total row. isRowDate is reset per date.
            int subcount = 0;
            bool isRowDate = false;
            // Builds one section per distinct sale date: a leading spacer, the policy blocks, and
            // a total row.
            foreach (var saleday in saledate)
            {
                // Date totals start from zero for each date; only policies sold on this date add
                // to them.
                totalSaleCount = 0;
                realSaleTotal = 0;
                isRowDate = false;
                // Blank separator row. 300 units is 30 mm under the report's
                // tenths-of-a-millimetre unit.
                XRTableRow tdRow = new XRTableRow();
                tdRow.HeightF = 300;
                tdRow.WidthF = tableDetail.WidthF;
                tdRow.Borders = DevExpress.XtraPrinting.BorderSide.None;
                XRTableCell tmpTC = new XRTableCell();
                tmpTC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tmpTC.WidthF = this.tableDetail.WidthF;
                tmpTC.HeightF = 300;
                tmpTC.Text = " ";
                tdRow.Cells.Add(tmpTC);
                this.tableDetail.Rows.Add(tdRow);

                foreach (var policy in policies)
                {
                    // The date is matched as text in the filter. A policy with no order on this
                    // date gets no block.
                    DataRow[] iCount = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SalePolicyId=" + policy.F_CodeId + " and F_SaleDate='" + saleday.F_SaleDate + "'");
                    if (iCount.Length == 0)
                    {
                        continue;
                    }

                    //销售按拆分序列排序

                    DataRow[] splits = dsReport.Tables["Tb_SalePolicySplit"].Select("F_PrjPlayId=" + PrjPlayId + " and F_PrjPlaySalePolicyId=" + realPolicyId + "", "F_OrderId");

                    // The split columns always come from realPolicyId, not from the current
                    // policy. If it has no split rows, all split rows of the play are used
                    // instead.
                    if (splits.Length == 0)
                    {
                        splits = dsReport.Tables["Tb_SalePolicySplit"].Select("F_PrjPlayId=" + PrjPlayId, "F_OrderId");
                    }
                    // Kept after the loop ends, so the date's total row is sized by the last block
                    // written.
                    subcount = splits.Length;

                    // Header row of the block: date and policy captions, then a cell that holds
                    // the nested column-header table.
                    XRTableRow xsalerecord = new XRTableRow();
                    xsalerecord.BackColor = Color.LightGray;

                    //销售日期类型 2行 1列
                    XRTableCell tc1 = new XRTableCell();

                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = "销售日期";


                    xsalerecord.Cells.Add(tc1);


                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = "销售政策";

                    xsalerecord.Cells.Add(tc1);

                    //政策价格分列 2行xx多列
                    XRTable tablePolicyDetail = new XRTable();
                    // Example: with 2 splits the nested table is 85 × (5 + 6) = 935 units wide.
                    tablePolicyDetail.WidthF = colWidth * (5 + 3 * (subcount));
                    tablePolicyDetail.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

                    tc1 = new XRTableCell();

                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    tc1.WidthF = colWidth * (5 + 3 * (subcount));
                    // The cell holds the nested table as a child control, so the header columns
                    // sit within a single outer cell.
                    tc1.Controls.Add(tablePolicyDetail);

                    xsalerecord.Cells.Add(tc1);

                    //政策标题行
                    XRTableRow xspolicyRow = new XRTableRow();
                    xspolicyRow.BackColor = Color.LightGray;
                    tc1 = new XRTableCell();

                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = "票价标记";


                    xspolicyRow.Cells.Add(tc1);


                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = "票面价格";


                    xspolicyRow.Cells.Add(tc1);



                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = "销售数量";
                    xspolicyRow.Cells.Add(tc1);

                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = "实收金额";

                    xspolicyRow.Cells.Add(tc1);

                    // Three caption columns for each split, in the split rows' F_OrderId order.
                    // The price rows must emit their amount cells in the same order.
                    foreach (DataRow split in splits)
                    {
                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;

                        tc1.Text = string.Format("实收{0}票款", split["F_Name"].ToString());
                        xspolicyRow.Cells.Add(tc1);


                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;

                        tc1.Text = string.Format("应付{0}票款", split["F_Name"].ToString());

                        xspolicyRow.Cells.Add(tc1);

                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;
                        tc1.Text = string.Format("{0}应付我司代理费", split["F_Name"].ToString());

                        xspolicyRow.Cells.Add(tc1);
                    }

                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = "备注";



                    xspolicyRow.Cells.Add(tc1);


                    tablePolicyDetail.Rows.Add(xspolicyRow);
                    // The header row goes into tableDetail before the price row, which determines
                    // the print order.
                    tableDetail.Rows.Add(xsalerecord);

                    //政策购买价格统计

                    XRTableRow xpricerecord = new XRTableRow();

                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    // Price record row: the date and the policy name, followed by a cell holding
                    // the nested table of price lines.
                    tc1.Text = saleday.F_SaleDate;

                    xpricerecord.Cells.Add(tc1);



                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = policy.F_Name;

                    xpricerecord.Cells.Add(tc1);

                    //销售政策表格
                    XRTable tablePolicyDetail2 = new XRTable();
                    tablePolicyDetail2.WidthF = colWidth * (5 + 3 * (subcount));
                    tablePolicyDetail2.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

                    // At least one row exists, because the policy passed the filter built from
                    // this play's licence rows. The rows are ordered by F_Id, so [0] is the lowest
                    // id.
                    DataRow[] pricelicence = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + PrjPlayId + " and F_PrjPlaySalePolicyId=" + policy.F_CodeId, "F_Id");
                    string curPolicyPriceId = pricelicence[0]["F_PriceIdList"].ToString();
                    string[] temp = curPolicyPriceId.Split(',');

                    List<int> curPolicyLicPrices = new List<int>();
                    foreach (string temp1 in temp)
                    {
                        string tempid = temp1;
                        if (tempid.Trim().Length > 0)
                        {
                            // This parse is not guarded, so a non-numeric entry throws
                            // FormatException instead of being skipped.
                            curPolicyLicPrices.Add(int.Parse(tempid));
                        }
                    }

                    // Only the first two licence rows of the policy are merged; rows after the
                    // second are ignored.
                    if (pricelicence.Length > 1)
                    {
                        string curPolicyPriceId2 = pricelicence[1]["F_PriceIdList"].ToString();
                        temp = curPolicyPriceId2.Split(',');
                        foreach (string temp1 in temp)
                        {
                            string priceid = temp1;

                            if (priceid.Trim().Length > 0)
                            {
                                // Duplicates are detected by comparing the text forms of the ids.
                                if (!curPolicyLicPrices.Exists(a => a.ToString() == priceid))
                                {
                                    curPolicyLicPrices.Add(int.Parse(priceid));
                                }
                            }
                        }
                    }




                    // The play's allowed prices narrowed to this policy's licence list, ordered by
                    // F_OrderId so the lines print in price order.
                    var subprices = prices.ToList().FindAll(x => curPolicyLicPrices.FindIndex(o => o == x.F_PriceGradeId) >= 0);
                    var subprices1 = from x in subprices orderby x.F_OrderId select x;


                    // Order items for this policy on this date. They supply the count and amount
                    // of each price line.
                    var subprices21 = prices2.ToList().FindAll(m => m.F_SaleDate == saleday.F_SaleDate && m.F_SalePolicyId == policy.F_CodeId);


                    foreach (var curPrice in subprices1)
                    {
                        // A licensed price with no sale on this date and policy gets no line.
                        DataRow[] isCountRow = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SalePolicyId=" + policy.F_CodeId + " and F_SaleDate='" + saleday.F_SaleDate + "' and F_PriceId=" + curPrice.F_PriceGradeId);
                        if (isCountRow.Length == 0)
                        {
                            continue;
                        }

                        //门票销售情况计算
                        XRTableRow xorderitem = new XRTableRow();

                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;

                        tc1.Text = curPrice.F_Desc;

                        xorderitem.Cells.Add(tc1);


                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;

                        tc1.Text = curPrice.F_Price.ToString();

                        xorderitem.Cells.Add(tc1);


                        // Split details for this policy and price grade, in F_OrderId order. They
                        // give the per-ticket paid-in and payable amounts.
                        DataRow[] prices3 = dsReport.Tables["Tb_SalePolicySplitDetail"].Select("F_PrjPlayId=" + PrjPlayId + " and F_PrjPlaySalePolicyId=" + policy.F_CodeId + " and F_PriceGradeId=" + curPrice.F_PriceGradeId, "F_OrderId");

                        string ordercount = "0";
                        string orderamount = "0";
                        bool isIncludePolicy = false;
                        // subprices21 already holds only this policy, so the grouping yields at
                        // most one group. That group gives the ticket count and the summed
                        // F_SourcePercentage shown under the actual-received caption.
                        if (subprices21 != null && subprices21.ToList().Count > 0)
                        {
                            var List1 = subprices21.ToList();
                            var result = List1.FindAll(m => m.F_PriceId == curPrice.F_PriceGradeId);
                            var result2 =
              from p in result
              group p by new { p.F_SalePolicyId }
                  into groupedTable

                  select new { F_SalePolicyId = groupedTable.Key.F_SalePolicyId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalMoney = groupedTable.Sum(m => m.F_NetPrice), F_TotalAmountMoney = groupedTable.Sum(m => m.F_SourcePercentage) };

                            
                            if (result2 != null)
                            {
                                var results3 = result2.ToList();
                                var yy = results3.Find(m => m.F_SalePolicyId == policy.F_CodeId);

                                if (yy != null)
                                {
                                    ordercount = yy.F_Count.ToString();
                                    // "#0.00" keeps two decimals, so a sum of 7.5 prints as
                                    // "7.50".
                                    orderamount = yy.F_TotalAmountMoney.ToString("#0.00");
                                    isIncludePolicy = true;
                                }
                            }
                        }

                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;

                        tc1.Text = ordercount;


                        xorderitem.Cells.Add(tc1);


                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;
                        tc1.Text = orderamount;

                        xorderitem.Cells.Add(tc1);

                        // Amount cells are computed only when this price line has sales and split
                        // details; otherwise the zero branch fills the split columns.
                        if (isIncludePolicy && prices3.Length > 0)
                        {
                            int splitsCount = splits.Length;
                            int pricesCount = prices3.Length;
                            string youfeiitem = "0.00";
                            string payableitem = "0.00";
                            string proxyitem = "0.00";
                            // With one detail row per split column, each row gives one triple, in
                            // F_OrderId order, aligned with the split captions.
                            if (pricesCount == splitsCount)
                            {
                                foreach (DataRow pricerow in prices3)
                                {
                                    //每张票款。票款金额，
                                    youfeiitem = (Convert.ToDecimal(pricerow["F_PaidIn"]) * (Convert.ToInt32(ordercount))).ToString();
                                    // The amounts are the per-ticket values times the count.
                                    // Example: paid-in 80, payable 70 and 3 tickets give 240, 210
                                    // and a proxy fee of 30. A count beyond the int range makes
                                    // Convert.ToInt32 throw.
                                    payableitem = (Convert.ToDecimal(pricerow["F_Payable"]) * (Convert.ToInt32(ordercount))).ToString();
                                    proxyitem = ((Convert.ToDecimal(pricerow["F_PaidIn"]) - Convert.ToDecimal(pricerow["F_Payable"])) * (Convert.ToInt32(ordercount))).ToString();
                                    // Each triple is also stored as a ProxyFee row keyed by play,
                                    // policy, date and the detail row's F_OrderId. The subtotal
                                    // and total rows group by these keys.
                                    dsPrjProxyFeeMonthReportEx.ProxyFeeRow pFeeRow = this.dsReport.ProxyFee.NewProxyFeeRow();
                                    pFeeRow.F_PrjPlayId = PrjPlayId;
                                    pFeeRow.F_PrjPlaySalePolicyId = policy.F_CodeId;
                                    pFeeRow.F_SaleDate = saleday.F_SaleDate;
                                    pFeeRow.F_OrderId = int.Parse(pricerow["F_OrderId"].ToString());
                                    pFeeRow.F_PaidIn = decimal.Parse(youfeiitem);
                                    pFeeRow.F_Payable = decimal.Parse(payableitem);
                                    pFeeRow.F_Proxy = decimal.Parse(proxyitem);
                                    this.dsReport.ProxyFee.Rows.Add(pFeeRow);

                                    tc1 = new XRTableCell();
                                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                    tc1.WidthF = colWidth;
                                    tc1.Text = youfeiitem;
                                    xorderitem.Cells.Add(tc1);

                                    tc1 = new XRTableCell();
                                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                    tc1.WidthF = colWidth;
                                    tc1.Text = payableitem;
                                    xorderitem.Cells.Add(tc1);


                                    tc1 = new XRTableCell();
                                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                    tc1.WidthF = colWidth;
                                    tc1.Text = proxyitem;
                                    xorderitem.Cells.Add(tc1);
                                }
                            }
                            else
                            {
                                // Otherwise only the first detail row is used. This branch writes
                                // one group per split column. The amounts go to the group whose
                                // position matches the row's F_OrderId, and the others show 0.00.
                                // An F_OrderId outside the split positions leaves all groups at
                                // 0.00, though the ProxyFee row still carries the amounts.
                                DataRow pricerow = prices3[0];

                                youfeiitem = (Convert.ToDecimal(pricerow["F_PaidIn"]) * (Convert.ToInt32(ordercount))).ToString();
                                payableitem = (Convert.ToDecimal(pricerow["F_Payable"]) * (Convert.ToInt32(ordercount))).ToString();
                                proxyitem = ((Convert.ToDecimal(pricerow["F_PaidIn"]) - Convert.ToDecimal(pricerow["F_Payable"])) * (Convert.ToInt32(ordercount))).ToString();

                                dsPrjProxyFeeMonthReportEx.ProxyFeeRow pFeeRow = this.dsReport.ProxyFee.NewProxyFeeRow();
                                pFeeRow.F_PrjPlayId = PrjPlayId;
                                pFeeRow.F_PrjPlaySalePolicyId = policy.F_CodeId;
                                pFeeRow.F_SaleDate = saleday.F_SaleDate;
                                pFeeRow.F_OrderId = int.Parse(pricerow["F_OrderId"].ToString());
                                pFeeRow.F_PaidIn = decimal.Parse(youfeiitem);
                                pFeeRow.F_Payable = decimal.Parse(payableitem);
                                pFeeRow.F_Proxy = decimal.Parse(proxyitem);
                                this.dsReport.ProxyFee.Rows.Add(pFeeRow);

                                for (int i = 0; i < splits.Length; i++)
                                {
                                    bool isCurSplit = pricerow["F_OrderId"].ToString() == (i + 1).ToString();

                                    tc1 = new XRTableCell();
                                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                    tc1.WidthF = colWidth;
                                    tc1.Text = isCurSplit ? youfeiitem : "0.00";
                                    xorderitem.Cells.Add(tc1);

                                    tc1 = new XRTableCell();
                                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                    tc1.WidthF = colWidth;
                                    tc1.Text = isCurSplit ? payableitem : "0.00";
                                    xorderitem.Cells.Add(tc1);

                                    tc1 = new XRTableCell();
                                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                                    tc1.WidthF = colWidth;
                                    tc1.Text = isCurSplit ? proxyitem : "0.00";
                                    xorderitem.Cells.Add(tc1);
                                }
                            }
                        }
                        else
                        {
                            // Without sales or split details, every split column shows 0.00 and no
                            // ProxyFee row is written.
                            for (int i = 0; i < splits.Length; i++)
                            {

                                tc1 = new XRTableCell();


                                tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                                tc1.WidthF = colWidth;

                                tc1.Text = "0.00";

                                xorderitem.Cells.Add(tc1);


                                tc1 = new XRTableCell();


                                tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                                tc1.WidthF = colWidth;

                                tc1.Text = "0.00";

                                xorderitem.Cells.Add(tc1);


                                tc1 = new XRTableCell();


                                tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                                tc1.WidthF = colWidth;

                                tc1.Text = "0.00";
                                xorderitem.Cells.Add(tc1);
                            }
                        }


                        // Blank remark cell. It keeps the line at 5 + 3 × splits cells, which
                        // matches the header.
                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;

                        tc1.Text = " ";


                        xorderitem.Cells.Add(tc1);


                        tablePolicyDetail2.Rows.Add(xorderitem);
                    }



                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth * (5 + 3 * (subcount)); ;
                    tc1.Controls.Add(tablePolicyDetail2);

                    xpricerecord.Cells.Add(tc1);


                    tableDetail.Rows.Add(xpricerecord);

            

                    // The policy's subtotal count and amount for the date, summed over all of its
                    // order items on that date.
                    var byprices2 = from p in subprices21.ToList() group p by new { p.F_SalePolicyId } into groupedTable select new { F_SalePolicyId = groupedTable.Key.F_SalePolicyId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalMoney = groupedTable.Sum(m => m.F_NetPrice), F_TotalAmountMoney = groupedTable.Sum(m => m.F_SourcePercentage) };



                    // The ProxyFee rows written above for this policy and date, summed per
                    // F_OrderId for the split columns.
                    var byproxyfee = from p in dsReport.ProxyFee.ToList().FindAll(m => m.F_PrjPlayId == PrjPlayId && m.F_SaleDate == saleday.F_SaleDate && m.F_PrjPlaySalePolicyId == policy.F_CodeId) group p by new { p.F_OrderId } into groupedTable select new { F_OrderId = groupedTable.Key.F_OrderId, F_PaidIn = groupedTable.Sum(m => m.F_PaidIn), F_Payable = groupedTable.Sum(m => m.F_Payable), F_Proxy = groupedTable.Sum(m => m.F_Proxy) };

                    XRTableRow subtotalRow = new XRTableRow();

                    subtotalRow.WidthF = this.tableDetail.WidthF;
                    subtotalRow.BackColor = Color.LightGray;
                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;
                    tc1.Text = "小计：";

                    subtotalRow.Cells.Add(tc1);

                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;
                    tc1.Text = " ";

                    subtotalRow.Cells.Add(tc1);

                    XRTable subtotalRowTable = new XRTable();
                    subtotalRowTable.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    subtotalRowTable.WidthF = colWidth * (5 + 3 * (subcount));


                    //较小的合计计算，加载统计表格
                    XRTableRow subrow = new XRTableRow();
                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;
                    tc1.Text = "";

                    subrow.Cells.Add(tc1);

                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;
                    tc1.Text = "";

                    subrow.Cells.Add(tc1);

                    string subtotalCount = "0";
                    string subtotalAmount = "0.00";


                    if (byprices2 != null)
                    {
                        var results4 = byprices2.ToList();

                        var yy = results4.Find(m => m.F_SalePolicyId == policy.F_CodeId);
                        if (yy != null)
                        {
                            subtotalCount = yy.F_Count.ToString();
                            subtotalAmount = yy.F_TotalAmountMoney.ToString("#0.00");

                            // Only policies with sales on this date add to the date's total.
                            totalSaleCount += yy.F_Count;
                            realSaleTotal += yy.F_TotalAmountMoney;
                        }
                    }

                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = subtotalCount;

                    subrow.Cells.Add(tc1);

                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = subtotalAmount;


                    subrow.Cells.Add(tc1);

                    for (int i = 0; i < splits.Length; i++)
                    {
                        string onetprice = "0.00";
                        string onetlice = "0.00";
                        string proxy = "0.00";
                        if (byproxyfee != null)
                        {
                            var results5 = byproxyfee.ToList();

                            // The i-th split column, counting from 0, shows the group whose
                            // F_OrderId is i + 1. Groups with any other id appear in no column.
                            var xx = results5.Find(m => m.F_OrderId == (i + 1));
                            if (xx != null)
                            {
                                onetprice = xx.F_PaidIn.ToString();
                                onetlice = xx.F_Payable.ToString();
                                proxy = xx.F_Proxy.ToString();
                            }
                        }

                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;

                        tc1.Text = onetprice;

                        subrow.Cells.Add(tc1);

                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;

                        tc1.Text = onetlice;

                        subrow.Cells.Add(tc1);

                        tc1 = new XRTableCell();


                        tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                        tc1.WidthF = colWidth;

                        tc1.Text = proxy;

                        subrow.Cells.Add(tc1);

                    }


                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth;

                    tc1.Text = " ";

                    subrow.Cells.Add(tc1);
                    subtotalRowTable.Rows.Add(subrow);

                    tc1 = new XRTableCell();


                    tc1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    tc1.WidthF = colWidth * (5 + 3 * (subcount));
                    tc1.Controls.Add(subtotalRowTable);

                    subtotalRow.Cells.Add(tc1);

                    this.tableDetail.Rows.Add(subtotalRow);


                    // Spacer after each block. The last one on a date is removed before the total
                    // row is added.
                    XRTableRow tdRow1 = new XRTableRow();
                    tdRow1.HeightF = 300;
                    tdRow1.WidthF = tableDetail.WidthF;
                    tdRow1.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    XRTableCell tmpTC1 = new XRTableCell();
                    tmpTC1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    tmpTC1.WidthF = this.tableDetail.WidthF;
                    tmpTC1.HeightF = 300;
                    tmpTC1.Text = " ";
                    tdRow1.Cells.Add(tmpTC1);
                    this.tableDetail.Rows.Add(tdRow1);
                    // Marks that at least one block was written, so exactly one trailing spacer is
                    // removed.
                    isRowDate = true;

                }



                // Drops the spacer that closes the last policy block, so the total row follows it
                // directly.
                if (isRowDate)
                    this.tableDetail.Rows.RemoveAt(this.tableDetail.Rows.Count - 1);

                XRTableRow totalRow = new XRTableRow();


                // Sums per F_OrderId across every policy sold on this date, for the split columns
                // of the total row.
                var byproxyfee2 = from p in dsReport.ProxyFee.ToList().FindAll(m => m.F_PrjPlayId == PrjPlayId && m.F_SaleDate == saleday.F_SaleDate) group p by new { p.F_OrderId } into groupedTable select new { F_OrderId = groupedTable.Key.F_OrderId, F_PaidIn = groupedTable.Sum(m => m.F_PaidIn), F_Payable = groupedTable.Sum(m => m.F_Payable), F_Proxy = groupedTable.Sum(m => m.F_Proxy) };


                totalRow.WidthF = this.tableDetail.WidthF;
                totalRow.BackColor = Color.LightGray;
                XRTableCell xt = new XRTableCell();


                xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                xt.WidthF = colWidth;
                xt.Text = "合计：";

                totalRow.Cells.Add(xt);

                xt = new XRTableCell();


                xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                xt.WidthF = colWidth;
                xt.Text = " ";

                totalRow.Cells.Add(xt);

                XRTable totalTable = new XRTable();
                totalTable.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                totalTable.WidthF = colWidth * (5 + 3 * (subcount));

                XRTableRow totalrow = new XRTableRow();
                xt = new XRTableCell();


                xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                xt.WidthF = colWidth;
                xt.Text = "";

                totalrow.Cells.Add(xt);

                xt = new XRTableCell();


                xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                xt.WidthF = colWidth;
                xt.Text = "";

                totalrow.Cells.Add(xt);



                // Count and actual-received amount accumulated from the subtotals of this date.
                string onetprice1 = totalSaleCount.ToString();
                string onetlice1 = realSaleTotal.ToString("#0.00");


                xt = new XRTableCell();


                xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                xt.WidthF = colWidth;

                xt.Text = onetprice1;

                totalrow.Cells.Add(xt);

                xt = new XRTableCell();


                xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                xt.WidthF = colWidth;

                xt.Text = onetlice1;


                totalrow.Cells.Add(xt);



                // Runs subcount times, taking the value from the last block written. On a date
                // with no block it keeps the previous date's value, which is 0 on the first date.
                for (int i = 0; i < subcount; i++)
                {
                    string onetprice = "0.00";
                    string onetlice = "0.00";
                    string proxy = "0.00";
                    if (byproxyfee2 != null)
                    {
                        var results6 = byproxyfee2.ToList();

                        var xx = results6.Find(m => m.F_OrderId == (i + 1));
                        if (xx != null)
                        {
                            onetprice = xx.F_PaidIn.ToString();
                            onetlice = xx.F_Payable.ToString();
                            proxy = xx.F_Proxy.ToString();
                        }
                    }

                    xt = new XRTableCell();


                    xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    xt.WidthF = colWidth;

                    xt.Text = onetprice;

                    totalrow.Cells.Add(xt);

                    xt = new XRTableCell();


                    xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    xt.WidthF = colWidth;

                    xt.Text = onetlice;

                    totalrow.Cells.Add(xt);

                    xt = new XRTableCell();


                    xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                    xt.WidthF = colWidth;

                    xt.Text = proxy;

                    totalrow.Cells.Add(xt);

                }


                xt = new XRTableCell();


                xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                xt.WidthF = colWidth;

                xt.Text = " ";

                totalrow.Cells.Add(xt);
                totalTable.Rows.Add(totalrow);

                xt = new XRTableCell();


                xt.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                xt.WidthF = colWidth * (5 + 3 * (subcount));
                xt.Controls.Add(totalTable);

                totalRow.Cells.Add(xt);

                // The total row closes the date section; the next date starts with its own spacer.
                this.tableDetail.Rows.Add(totalRow);
            }

        }
    }
}
