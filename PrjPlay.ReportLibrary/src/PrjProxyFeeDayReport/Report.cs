/*
 * Builds a landscape daily report that, for each performance bound to the detail band, lays out
 * sales by sale date and sale policy together with per-split paid-in, payable and agency-fee
 * amounts. Callers set the title, date range, operator, policy filter and the typed dataset, then
 * call BindingData; printing then raises Report_BeforePrint for the header and footer labels and
 * Detail_BeforePrint once per OrganPrjPlay record. Detail_BeforePrint clears and rebuilds
 * tableDetail out of nested tables, and writes the computed split amounts back into the shared
 * dataset as ProxyFee rows. The subtotal, day total and grand total rows are then summed from
 * those rows. The number of split columns comes from Tb_SalePolicySplit, so the width of every
 * block depends on that count.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraPrinting;
using PrjPlay.Model;
using PrjPlay.Utils;
using PrjPlay.Client.Engine;
using Ticket.Model;
using AlvaTor.Client.Engine;
using System.Linq;
using PrjPlay.ReportLibrary.PrjPolicyMonthReport;

namespace PrjPlay.ReportLibrary.PrjProxyFeeDayReport
{
    /// <summary>
    /// XtraReport whose detail band repeats for each OrganPrjPlay record; the designer layout
    /// supplies the caption labels, while the content of the detail table is produced at print time
    /// from the tables of dsReport.
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Operator shown in the page footer; Report_BeforePrint reads its F_CName directly, so it
        /// has to be set before the report prints.
        /// </summary>
        private Tb_SysUser editUser = null;
        /// <summary>
        /// Start and end of the statistics range; here they only feed the range label in
        /// Report_BeforePrint and do not filter any data.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// Typed dataset that every query in Detail_BeforePrint reads by table name, and whose
        /// ProxyFee table the same method fills and then sums for the totals.
        /// </summary>
        private dsPrjProxyFeeDayReport dsReport = null;
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Optional policy filter: keys are sale policy ids as strings, values are price ids, also
        /// as strings, chosen for that policy. An empty dictionary switches off both the policy
        /// filter and the price filter.
        /// </summary>
        private Dictionary<string, List<string>> filterPolicyList = new Dictionary<string, List<string>>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel1;
        private XRLabel lblF_PerformDate;
        private XRLabel xrLabel12;
        private XRLabel lblF_PerformDateName;
        private XRLabel xrLabel10;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel lblReportDate;
        private XRCrossBandBox xrCrossBandBox1;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        private XRLabel lblEditUser;
        private XRLabel xrLabel16;
        private FormattingRule formattingRule1;
        private dsPrjPolicyMonthReport dsPrjPolicyMonthReport1;
        /// <summary>
        /// Outer table of the detail band; the designer puts one title row in it, but
        /// Detail_BeforePrint clears it and rebuilds every row for each performance.
        /// </summary>
        private XRTable tableDetail;
        private XRTableRow xrTableRowTitle;
        private XRTableCell xrTableCellTitleSaleDate;
        private XRTableCell xrTableCell1;
        private XRTableCell xrTableCellTitlePrice;
        private XRTableCell xrTableCellTitleCount;
        private XRTableCell xrTableCellTitleSaleMoney;
        private XRTableCell xrTableCellTitleDiscountMoney;
        private XRTableCell xrTableCellSourcePercentage;
        private XRTableCell xrTableCellTitleCloseMoney;
        private XRTableCell xrTableCell2;

        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Builds the designer layout only; data arrives later through the properties and
        /// BindingData.
        /// </summary>
        public Report()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        #region 页面显示值设置

        /// <summary>
        /// 报表显示标题
        /// </summary>
        public string ReportTitle
        {
            // Write-only: the text goes straight into the title label and replaces the designer
            // default.
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }
        
        /// <summary>
        /// Detail_BeforePrint reads the filter both through this property and through the backing
        /// field; both refer to the same dictionary, so either access sees the same keys and price
        /// lists.
        /// </summary>
        public Dictionary<string, List<string>> FilterPolicyList
        {
            get { return filterPolicyList; }
            set { filterPolicyList = value; }
        }

        /// <summary>
        /// 统计开始时间
        /// </summary>
        public DateTime StartDate
        {
            // Write-only; together with EndDate it is compared with two fixed bounds in
            // Report_BeforePrint, and when both match exactly the label shows the no-limit text
            // instead of a range.
            set
            {
                startDate = value;
            }
        }

        /// <summary>
        /// 统计截止时间
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                endDate = value;
            }
        }

        /// <summary>
        /// 制表人
        /// </summary>
        public Tb_SysUser EditUser
        {
            get { return editUser; }
            set
            {
                // The reference check only skips a redundant assignment; any instance, including
                // null, is accepted here.
                if (!object.ReferenceEquals(this.editUser, value))
                {
                    this.editUser = value;
                }
            }
        } 

        /// <summary>
        /// Must be set before BindingData, which makes this dataset the report's data source and
        /// the one that Detail_BeforePrint queries.
        /// </summary>
        public dsPrjProxyFeeDayReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }

        /// <summary>
        /// 政策类型
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        /// <summary>
        /// 价格层次
        /// </summary>
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }
 

        #endregion

        #region 报表数据设置

        private void InitData()
        {
        }

        /// <summary>
        /// Swaps the designer's dsPrjPolicyMonthReport instance for dsReport as DataSource while
        /// DataMember stays OrganPrjPlay, then calls XtraReport.FillDataSource so the bands see the
        /// new rows. Expected order: set DsReport and the other properties, call this, then print
        /// or preview.
        /// </summary>
        public void BindingData()
        {
            DataSource = this.dsReport;

            this.FillDataSource();
        }

        #endregion

        #region 报表事件

        /// <summary>
        /// Fills the header range label and the footer operator name once before the document is
        /// generated.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // Both bounds must match exactly; a range with only one open end still prints as two
            // dates. DateTime.Parse uses the current culture to read the two fixed values.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                // Both ends are printed with seconds and joined by a pair of full-width tildes.
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～"
                    + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // EditUser has to be set before this runs, since its F_CName is read without any null
            // handling.
            this.lblEditUser.Text = this.editUser.F_CName;
        }



        /// <summary>
        /// Runs once per OrganPrjPlay record and rebuilds tableDetail for that performance in four
        /// stages: pick the policies that have split settings, pass the filter and have orders;
        /// collect the price ids those policies allow; emit, per sale date and policy, a title row,
        /// a data row with one nested line per sold price and a subtotal, then a day total; finally
        /// append a grand-total header and row. Split amounts are stored as ProxyFee rows so every
        /// total can be regrouped by split position.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            #region 报表样式

            // Id of the performance in the current detail record. The matching ProxyFee rows are
            // copied into a list before removal, because removing rows from the table while
            // enumerating it directly would throw.
            long prjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            foreach (var oldFee in dsReport.ProxyFee.ToList().FindAll(m => m.F_PrjPlayId == prjPlayId))
            {
                dsReport.ProxyFee.Rows.Remove(oldFee);
            }

            #endregion

            #region 内容

            // Filter strings are built by concatenation with the numeric id; prjPlay[0] assumes
            // Tb_PrjPlay holds a row for this performance, otherwise indexing throws.
            var prjPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);

            //是否无座
            var isNoSeat = Convert.ToBoolean(prjPlay[0]["F_IsNoSeat"]);
            // Performances without seats hide the perform date and its caption; the else branch
            // shows them again because the same label controls are reused for every detail record.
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

            //价格体系
            DataRow[] prices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId, "F_OrderId Asc");
            //所有政策
            DataRow[] policys = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId, "F_CodeId");
            //政策适应票品组合信息
            DataRow[] policyLics = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + prjPlayId, "F_PrjPlaySalePolicyId");

            //有结算政策
            List<int> policyLicList = new List<int>();

            int colCount = 0;
            int maxColCount = 0;//最大列数
            #region 筛选政策
            // Policies are visited through their Tb_PrjPlaySalePolicyLic rows; a policy with
            // several such rows is visited several times and can enter policyLicList more than
            // once, which the later FindIndex membership checks tolerate.
            foreach (DataRow policyLic in policyLics)
            {
                var policyLicId = Convert.ToInt32(policyLic["F_PrjPlaySalePolicyId"]);

                // Each split detail is projected to an anonymous object holding only F_SplitId;
                // anonymous types compare by value, so Distinct leaves one entry per split id.
                // Example: details with split ids 1, 1 and 2 give a count of 2, and a count of 0
                // drops the policy.
                var splitList = dsReport.Tables["Tb_SalePolicySplitDetail"].Select("F_PrjPlayId=" + prjPlayId + " and F_PrjPlaySalePolicyId=" + policyLicId, "F_OrderId").AsEnumerable().Select(lic => new { F_SplitId = Convert.ToInt32(lic["F_SplitId"]) }).ToList().Distinct().ToList();
                if (splitList.Count()==0)//政策未有分成设置
                {
                    continue;
                }
               
                //不在筛选政策
                bool allowAdd = false;
                // allowAdd set to true means the policy is excluded: with a non-empty filter, a
                // policy whose id is not a key is skipped. With an empty filter no policy is
                // skipped at this step.
                if (FilterPolicyList.Count > 0)
                {
                    if (!FilterPolicyList.ContainsKey(policyLicId.ToString()))
                    {
                        allowAdd = true;
                    }
                }
                if (allowAdd)
                {
                    continue;
                }
                // A policy is kept only if Tb_Order has at least one row for it on this
                // performance, on any sale date; a policy with splits but no orders never appears.
                DataRow[] orders = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId + " and F_SalePolicyId=" + policyLicId); 
                if (orders.Length > 0)//有销售记录
                {
                    policyLicList.Add(policyLicId); 
                }

                if (maxColCount < splitList.Count)
                {
                    colCount = policyLicId;
                    maxColCount = splitList.Count;
                }
            }

            #endregion

            #region 政策和票品对应关系
            // Pairs each kept policy with its comma-separated F_PriceIdList; these strings drive
            // the price filter built below.
            var policyLicsArray = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable().Select(lic => new { F_PrjPlaySalePolicyId = Convert.ToInt32(lic["F_PrjPlaySalePolicyId"]), F_PriceIdList = Convert.ToString(lic["F_PriceIdList"]) }).ToList().FindAll(m => policyLicList.FindIndex(p => p == m.F_PrjPlaySalePolicyId) >= 0);

            // A performance with no Tb_Order rows has no sale date. ToTable(true, ...) keeps one
            // row per distinct F_SaleDate.
            DataRow[] playOrderRows = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId);
            var licSaleDate = (playOrderRows.Length > 0 ? playOrderRows.CopyToDataTable() : dsReport.Tables["Tb_Order"].Clone()).DefaultView.ToTable(true, new string[] { "F_SaleDate" }).AsEnumerable();
            // Sale dates are turned into strings here, and from now on they are compared as text,
            // both quoted inside the Select filter expressions and in the ProxyFee groupings.
            var licSaleDateArray = licSaleDate.Select(o => new { F_SaleDate = Convert.ToString(o["F_SaleDate"]) });
            // Day blocks are ordered by the string form of the dates, not by date value.
            licSaleDateArray = licSaleDateArray.OrderBy(m => m.F_SaleDate);

            var licOrderList = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable().Select(o => new
            {
                F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                F_SaleDate = Convert.ToString(o["F_SaleDate"]),
                F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                F_SourcePercentage = o["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(o["F_SourcePercentage"])
            });

            // One entry per order item of the performance; a null F_SourcePercentage becomes 0 so
            // the later sums never meet DBNull.
            var licOrderItemList = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable().Select(oi => new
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
            // Projection of the policy table; the FindAll that follows keeps only policies whose
            // F_CodeId is in policyLicList, so F_CodeId is the id matched against
            // F_PrjPlaySalePolicyId and F_SalePolicyId elsewhere.
            var licPoliciesList = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable().Select(pi => new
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
            //选中有销售记录的政策
            var licPolicies = licPoliciesList.ToList().FindAll(l => policyLicList.FindIndex(o => o == l.F_CodeId) >= 0); 

            var licPoliciesItemList = dsReport.Tables["Tb_PrjPlaySalePolicyItem"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable().Select(pi => new
            {
                F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                F_PriceGradeId = Convert.ToInt64(pi["F_PriceGradeId"]),
                F_TotalMoney = Convert.ToDecimal(pi["F_TotalMoney"])
            });
             
            // Price levels of the performance in F_OrderId order; F_PriceGradeId is the id that
            // appears in F_PriceIdList and in the order items' F_PriceId, and F_Desc is the
            // trimmed name shown as the price mark.
            var priceArray = prices.AsEnumerable().Select(price => new
            {
                F_OrderId = Convert.ToInt32(price["F_OrderId"]),
                F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                F_Price = Convert.ToDecimal(price["F_Price"]),
                F_Desc = price["F_Name"].ToString().Trim()
            });

            //选中政策包含的销售价格
            List<int> licPriceList = new List<int>();
            // Collects every price id allowed by a kept policy. Entries are split on commas,
            // blanks are skipped and an entry int.Parse rejects is dropped by the empty catch;
            // example: "3,5,,x" yields 3 and 5. With a filter, the values of all keys are
            // searched, so a price chosen under one policy also passes for another policy that
            // lists it, and an id is added once per matching list until Distinct removes the
            // repeats.
            foreach (var p in policyLicsArray)
            {
                var policyPriceString = p.F_PriceIdList;//票价列表
                var policyPriceStringArray = policyPriceString.Split(',');//票价数组
                foreach (string priceId in policyPriceStringArray)
                {
                    try
                    {
                        if (priceId.Trim().Length > 0)
                        {
                            if (filterPolicyList.Count > 0)
                            {
                                //在选择的政策中有这个票品
                                var policySelected = filterPolicyList.Values;
                                foreach (var l in policySelected)
                                {
                                    if (l.Contains(priceId))
                                    {
                                        licPriceList.Add(int.Parse(priceId));
                                    }
                                }
                            }
                            else
                            {
                                licPriceList.Add(int.Parse(priceId));
                            }

                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            //排重
            licPriceList = licPriceList.Distinct().ToList();
            //筛选价格表
            var licPrices = priceArray.ToList().FindAll(l => licPriceList.FindIndex(o => o == l.F_PriceGradeId) >= 0);

            #endregion

            #region 数据拼接

            //选择的价格层次
            var licOrderItems = licOrderItemList.ToList().FindAll(pp =>
                licPriceList.FindIndex(p => p == pp.F_PriceId) >= 0 && policyLicList.FindIndex(p => p == pp.F_SalePolicyId) >= 0);

            var policyItemsTotal = licOrderItems.GroupBy(p => new { p.F_PriceId }).Select(groupedTable => new
            {
                F_PriceId = groupedTable.Key.F_PriceId,
                F_Count = groupedTable.Sum(m => m.F_Count),
                F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
            });


            var policyTotal = licOrderItems.GroupBy(p => new { p.F_PrjPlayId }).Select(groupedTable => new
            {
                F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                F_Count = groupedTable.Sum(m => m.F_Count),
                F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
            });

            //sum total
            decimal sumTotalAmountMoney = 0;
            // Grand totals across all days and policies of this performance; they feed the final
            // total row and also decide whether day totals are printed.
            long sumCount = 0;

            // Drops the designer title row and whatever the previous detail record built; every
            // row below is created fresh for this performance.
            this.tableDetail.Rows.Clear();

            // Width given to every cell. A block holds five fixed cells (price mark, face price,
            // count, amount, remark) plus three per split, and the outer row adds date and policy.
            // Example: with 2 splits the nested table is 85 × (5 + 3 × 2) = 935 wide and the full
            // row 85 × 13 = 1105.
            var rowWeight = 85;

            #region 打印数据
            // Split count of the last policy block built; the day total after the policy loop
            // reuses it for its width and column count, which matches every block because splits
            // are read per performance, not per policy.
            int row = 0;

            // Records whether the current day added any policy block, so the trailing spacer can
            // be removed after the policy loop.
            bool haveSetData = false;
            bool weithoutPrintFootTotal = false;
           
            #region 日序列

            // One pass per distinct sale date; each starts with a blank spacer row spanning the
            // table, followed by the policy blocks and the day total.
            foreach (var saleday in licSaleDateArray)
            {
                // Per-day accumulators, reset for each date and filled from the policy subtotals
                // of that date.
                decimal dayTotalAmountMoney = 0;
                long dayCount = 0;
                haveSetData = false;
                #region 销售日期增加行

                XRTableRow xrTableRowDay = new XRTableRow();
                xrTableRowDay.HeightF = 300;
                xrTableRowDay.WidthF = tableDetail.WidthF;
                xrTableRowDay.Borders = BorderSide.None;

                XRTableCell licXrTableDay = new XRTableCell();
                licXrTableDay.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableDay.WidthF = tableDetail.WidthF;
                licXrTableDay.HeightF = 300;
                licXrTableDay.Text = " ";
                xrTableRowDay.Cells.Add(licXrTableDay);
                this.tableDetail.Rows.Add(xrTableRowDay);

                #endregion

                #region 政策序列

                // Only policies kept by the filtering stage are walked; a policy without orders on
                // this date is skipped, so a day shows only the policies sold on it.
                foreach (var policy in licPolicies)
                {

                    #region 统计列

                    // The sale date is quoted as a literal in the filter expression because it is
                    // handled as a string from here on.
                    var orders = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId + " and F_SalePolicyId=" + policy.F_CodeId + " and F_SaleDate='" + saleday.F_SaleDate + "'");
                    if (orders.Length == 0)
                    {
                        continue;
                    }
                    // Splits are read for the whole performance and sorted by F_OrderId, so every
                    // policy block on every day has the same split triples in the same order as
                    // the headers.
                    var splits = dsReport.Tables["Tb_SalePolicySplit"].Select("F_PrjPlayId=" + prjPlayId + "", "F_OrderId");
                    if (splits.Length == 0)
                    {
                        splits = dsReport.Tables["Tb_SalePolicySplit"].Select("F_PrjPlayId=" + prjPlayId + "", "F_OrderId");
                        weithoutPrintFootTotal = true;
                    }
                    // row now holds the split count used in every width formula and loop of this
                    // block.
                    row = splits.Length;

                    var curPolicyLicPrices = new List<int>();

                    #region Title行
                    // The title row has three cells: sale date, policy, and a father cell that
                    // embeds a nested table carrying the column headers; nesting lets the right
                    // part hold more columns than the outer row.
                    XRTableRow xrTableRowTitle01 = new XRTableRow();
                    xrTableRowTitle01.BackColor = System.Drawing.Color.LightGray;
                    XRTableCell licXrTableTitleSaleDate = new XRTableCell();

                    licXrTableTitleSaleDate.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleSaleDate.WidthF = rowWeight;
                    licXrTableTitleSaleDate.Text = "销售日期";

                    xrTableRowTitle01.Cells.Add(licXrTableTitleSaleDate);

                    XRTableCell licXrTableTitleSalePolicy = new XRTableCell();
                    licXrTableTitleSalePolicy.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleSalePolicy.WidthF = rowWeight;
                    licXrTableTitleSalePolicy.Text = "销售政策";
                    xrTableRowTitle01.Cells.Add(licXrTableTitleSalePolicy);

                    XRTable xrTableTitleLevel01 = new XRTable();
                    xrTableTitleLevel01.WidthF = rowWeight * (5 + 3 * row);
                    xrTableTitleLevel01.Borders = BorderSide.Right | BorderSide.Bottom;
                    XRTableCell licXrTableTitleFatherCell01 = new XRTableCell();
                    licXrTableTitleFatherCell01.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleFatherCell01.WidthF = rowWeight * (5 + 3 * row);
                    licXrTableTitleFatherCell01.Controls.Add(xrTableTitleLevel01);
                    xrTableRowTitle01.Cells.Add(licXrTableTitleFatherCell01);

                    XRTableRow xrTableRowTitle02 = new XRTableRow();
                    xrTableRowTitle02.BackColor = System.Drawing.Color.LightGray;
                    XRTableCell licXrTableTitlePriceLayerDesc = new XRTableCell();
                    licXrTableTitlePriceLayerDesc.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitlePriceLayerDesc.WidthF = rowWeight;
                    licXrTableTitlePriceLayerDesc.Text = "票价标记";

                    xrTableRowTitle02.Cells.Add(licXrTableTitlePriceLayerDesc);

                    XRTableCell licXrTableTitlePrice = new XRTableCell();
                    licXrTableTitlePrice.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitlePrice.WidthF = rowWeight;
                    licXrTableTitlePrice.Text = "票面价格";

                    xrTableRowTitle02.Cells.Add(licXrTableTitlePrice);

                    XRTableCell licXrTableTitleCount = new XRTableCell();
                    licXrTableTitleCount.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleCount.WidthF = rowWeight;
                    licXrTableTitleCount.Text = "销售数量";
                    xrTableRowTitle02.Cells.Add(licXrTableTitleCount);


                    XRTableCell licXrTableTitleAmountMoney = new XRTableCell();
                    licXrTableTitleAmountMoney.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleAmountMoney.WidthF = rowWeight;
                    licXrTableTitleAmountMoney.Text = "实收金额";
                    xrTableRowTitle02.Cells.Add(licXrTableTitleAmountMoney);

                    int i = 0;
                    // Three headers per split, each formatted with the split's F_Name; the data,
                    // subtotal and total rows must add their cells in this same order.
                    foreach (DataRow split in splits)
                    {
                        XRTableCell licXrTableTitlePaidIn = new XRTableCell();
                        licXrTableTitlePaidIn.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTableTitlePaidIn.WidthF = rowWeight;
                        licXrTableTitlePaidIn.Text = string.Format("实收{0}票款", split["F_Name"].ToString());
                        xrTableRowTitle02.Cells.Add(licXrTableTitlePaidIn);


                        XRTableCell licXrTableTitlePayable = new XRTableCell();
                        licXrTableTitlePayable.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTableTitlePayable.WidthF = rowWeight;
                        licXrTableTitlePayable.Text = string.Format("应付{0}票款", split["F_Name"].ToString());
                        xrTableRowTitle02.Cells.Add(licXrTableTitlePayable);


                        XRTableCell licXrTableTitleProxy = new XRTableCell();
                        licXrTableTitleProxy.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTableTitleProxy.WidthF = rowWeight;
                        licXrTableTitleProxy.Text = string.Format("{0}应付我司代理费", split["F_Name"].ToString());
                        xrTableRowTitle02.Cells.Add(licXrTableTitleProxy);
                        i++;
                    }



                    XRTableCell licXrTableTitleRemark = new XRTableCell();
                    licXrTableTitleRemark.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleRemark.WidthF = rowWeight;
                    licXrTableTitleRemark.Text = "备注";
                    xrTableRowTitle02.Cells.Add(licXrTableTitleRemark);


                    // The column headers live only inside the nested table; the outer title row is
                    // then added to tableDetail.
                    xrTableTitleLevel01.Rows.Add(xrTableRowTitle02);
 

                    #endregion

                    this.tableDetail.Rows.Add(xrTableRowTitle01);

                    #region 销售记录1行
                    // Data row: sale date and policy name, then a father cell whose nested table
                    // gets one line per price that sold on this day.
                    XRTableRow xrTableRow0 = new XRTableRow();

                    XRTableCell licXrTableSaleDateValue = new XRTableCell();
                    licXrTableSaleDateValue.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableSaleDateValue.WidthF = rowWeight;
                    licXrTableSaleDateValue.Text = saleday.F_SaleDate;
                    xrTableRow0.Cells.Add(licXrTableSaleDateValue);

                    XRTableCell licXrTableSalePolicyValue = new XRTableCell();
                    licXrTableSalePolicyValue.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableSalePolicyValue.WidthF = rowWeight;
                    licXrTableSalePolicyValue.Text = policy.F_Name;
                    xrTableRow0.Cells.Add(licXrTableSalePolicyValue);



                    XRTable xrTableDetailLevel = new XRTable();
                    xrTableDetailLevel.WidthF = rowWeight * (5 + 3 * row);
                    xrTableDetailLevel.Borders = BorderSide.Right | BorderSide.Bottom;

                    //选择对应的票品组合记录
                    var licIds = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + prjPlayId + " and F_PrjPlaySalePolicyId=" + policy.F_CodeId, "F_Id");
                    // Uses the first Lic row by F_Id for the price list; such a row exists because
                    // the policy only passed filtering through one. This parse has no catch, so a
                    // non-numeric entry in that list throws here.
                    var text = licIds[0]["F_PriceIdList"].ToString();
                    var textArray = text.Split(',');

                    foreach (string p in textArray)
                    {
                        if (p.Trim().Length > 0)
                        {
                            curPolicyLicPrices.Add(int.Parse(p));
                        }
                    }

                    // Prices of this policy sorted by F_OrderId; this list ignores the price
                    // filter, so the filter only shows up through the counts looked up below.
                    var curLicPriceList = priceArray.ToList().FindAll(l => curPolicyLicPrices.FindIndex(o => o == l.F_PriceGradeId) >= 0);
                    var curLicPrices = curLicPriceList.OrderBy(x => x.F_OrderId);
                    // Filtered order items for this day and policy; licOrderItems keeps only items
                    // whose price and policy both passed the filters.
                    var curPolicyItems = licOrderItems.ToList().FindAll(m =>
                        m.F_SaleDate == saleday.F_SaleDate && m.F_SalePolicyId == policy.F_CodeId);

                    foreach (var curPrice in curLicPrices)
                    {
                        // A price line appears whenever the unfiltered Tb_OrderItem has a row for
                        // it on this day, so a price excluded by the filter still gets a line,
                        // with count 0 and zero split amounts.
                        var curOrderItems = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId + " and F_SalePolicyId=" + policy.F_CodeId + " and F_SaleDate='" + saleday.F_SaleDate + "' and F_PriceId=" + curPrice.F_PriceGradeId);
                        if (curOrderItems.Length == 0)
                        {
                            continue;
                        }
                        XRTableRow xrTableDetailRow = new XRTableRow();

                        XRTableCell licXrTablePriceLayerDesc = new XRTableCell();
                        licXrTablePriceLayerDesc.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTablePriceLayerDesc.WidthF = rowWeight;
                        licXrTablePriceLayerDesc.Text = curPrice.F_Desc;
                        xrTableDetailRow.Cells.Add(licXrTablePriceLayerDesc);

                        XRTableCell licXrTablePrice = new XRTableCell();
                        licXrTablePrice.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTablePrice.WidthF = rowWeight;
                        licXrTablePrice.Text = curPrice.F_Price.ToString();
                        xrTableDetailRow.Cells.Add(licXrTablePrice);

                        // Split details for this policy and price level in F_OrderId order;
                        // comparing their number with the split count decides which branch fills
                        // the split cells.
                        var prices1 = dsReport.Tables["Tb_SalePolicySplitDetail"].Select("F_PrjPlayId=" + prjPlayId + " and F_PrjPlaySalePolicyId=" + policy.F_CodeId + " and F_PriceGradeId=" + curPrice.F_PriceGradeId, "F_OrderId");

                        // Defaults written when no filtered item matches; isset marks that real
                        // totals were found for this price.
                        string count = "0";
                        string singleAmountMoney = "0";
                        bool isset = false;

                        if (curPolicyItems != null && curPolicyItems.Count > 0)
                        {
                            // Sums count and F_NetPrice of the filtered items for this price.
                            // Example: items with counts 2 and 3 and net prices 100 and 150 give
                            // count "5" and amount "250.00". F_SourcePercentage is summed but not
                            // displayed.
                            var curPolicyTotal = curPolicyItems.ToList().FindAll(m => m.F_PriceId == curPrice.F_PriceGradeId).GroupBy(p => new { p.F_SalePolicyId }).Select(groupedTable => new
                            {
                                F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                            });
                            if (curPolicyTotal != null)
                            {
                                var itemTotal = curPolicyTotal.ToList().Find(p => p.F_SalePolicyId == policy.F_CodeId);
                                if (itemTotal != null)
                                {

                                    count = itemTotal.F_Count.ToString();
                                    singleAmountMoney = itemTotal.F_TotalAmountMoney.ToString("#0.00");
                                    isset = true;
                                }
                            }
                        }

                        XRTableCell licXrTableCount = new XRTableCell();
                        licXrTableCount.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTableCount.WidthF = rowWeight;
                        licXrTableCount.Text = count;
                        xrTableDetailRow.Cells.Add(licXrTableCount);

                        XRTableCell licXrTableAmountMoney = new XRTableCell();
                        licXrTableAmountMoney.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTableAmountMoney.WidthF = rowWeight;
                        licXrTableAmountMoney.Text = singleAmountMoney;
                        xrTableDetailRow.Cells.Add(licXrTableAmountMoney);

                        // Split amounts need both a real count and at least one split detail;
                        // otherwise the else branch writes one zero triple per split.
                        if (isset && prices1.Length > 0)
                        {
                            var col = splits.Length;
                            var p_Count = prices1.Length;

                            var fPaidIn = "0.00";
                            var fPayable = "0.00";
                            var fProxy = "0.00";

                            // One detail per split: each detail, in F_OrderId order, fills its own
                            // triple. Example: F_PaidIn 80 and F_Payable 70 with count 5 give
                            // paid-in 400, payable 350 and fee (80 − 70) × 5 = 50.
                            if (p_Count == col)//有竞价层次价格分成设置
                            {
                                foreach (DataRow price in prices1)
                                {
                                    // count is parsed back with Convert.ToInt32, so a summed count
                                    // above Int32.MaxValue throws an OverflowException here even
                                    // though it was added up as long.
                                    fPaidIn = (Convert.ToDecimal(price["F_PaidIn"]) * Convert.ToInt32(count)).ToString();
                                    fPayable = (Convert.ToDecimal(price["F_Payable"]) * Convert.ToInt32(count)).ToString();
                                    fProxy = ((Convert.ToDecimal(price["F_PaidIn"]) - Convert.ToDecimal(price["F_Payable"])) * Convert.ToInt32(count)).ToString();
                                    
                                    // ProxyFee rows are added to dsReport; those of this
                                    // performance are cleared at the start of each pass. The
                                    // subtotal, day total and grand total below sum every matching
                                    // row, so they reflect everything this pass has added.
                                    dsPrjProxyFeeDayReport.ProxyFeeRow proxyFeeRow = dsReport.ProxyFee.NewProxyFeeRow();
                                    proxyFeeRow.F_PrjPlayId = prjPlayId;
                                    proxyFeeRow.F_PrjPlaySalePolicyId = policy.F_CodeId;
                                    proxyFeeRow.F_SaleDate = saleday.F_SaleDate;
                                    proxyFeeRow.F_OrderId = int.Parse(price["F_OrderId"].ToString());
                                    // The amounts are formatted and parsed with the same culture,
                                    // so the stored ProxyFee decimals equal the text shown in the
                                    // cells.
                                    proxyFeeRow.F_PaidIn = decimal.Parse(fPaidIn);
                                    proxyFeeRow.F_Payable = decimal.Parse(fPayable);
                                    proxyFeeRow.F_Proxy = decimal.Parse(fProxy);
                                    dsReport.ProxyFee.Rows.Add(proxyFeeRow);
                                     
                                    XRTableCell licXrTablePaidIn = new XRTableCell();
                                    licXrTablePaidIn.TextAlignment = TextAlignment.MiddleCenter;
                                    licXrTablePaidIn.WidthF = rowWeight;
                                    licXrTablePaidIn.Text = fPaidIn;
                                    xrTableDetailRow.Cells.Add(licXrTablePaidIn);

                                    XRTableCell licXrTablePayable = new XRTableCell();
                                    licXrTablePayable.TextAlignment = TextAlignment.MiddleCenter;
                                    licXrTablePayable.WidthF = rowWeight;
                                    licXrTablePayable.Text = fPayable;
                                    xrTableDetailRow.Cells.Add(licXrTablePayable);

                                    XRTableCell licXrTableProxy = new XRTableCell();
                                    licXrTableProxy.TextAlignment = TextAlignment.MiddleCenter;
                                    licXrTableProxy.WidthF = rowWeight;
                                    licXrTableProxy.Text = fProxy;
                                    xrTableDetailRow.Cells.Add(licXrTableProxy);
                                }

                            }
                            else//无竞价层次价格论坛分成设置
                            {
                                // Detail count differs from split count: only the first detail in
                                // F_OrderId order is used for amounts and for the ProxyFee row,
                                // and any further details are ignored.
                                var price = prices1[0];
                                {
                                    var paidIn = (Convert.ToDecimal(price["F_PaidIn"]) * Convert.ToInt32(count)).ToString();
                                    var payable = (Convert.ToDecimal(price["F_Payable"]) * Convert.ToInt32(count)).ToString();
                                    var proxy = ((Convert.ToDecimal(price["F_PaidIn"]) - Convert.ToDecimal(price["F_Payable"])) * Convert.ToInt32(count)).ToString();
                                     
                                    dsPrjProxyFeeDayReport.ProxyFeeRow proxyFeeRow = dsReport.ProxyFee.NewProxyFeeRow();
                                    proxyFeeRow.F_PrjPlayId = prjPlayId;
                                    proxyFeeRow.F_PrjPlaySalePolicyId = policy.F_CodeId;
                                    proxyFeeRow.F_SaleDate = saleday.F_SaleDate;
                                    proxyFeeRow.F_OrderId = int.Parse(price["F_OrderId"].ToString());
                                    proxyFeeRow.F_PaidIn = decimal.Parse(paidIn);
                                    proxyFeeRow.F_Payable = decimal.Parse(payable);
                                    proxyFeeRow.F_Proxy = decimal.Parse(proxy);
                                    dsReport.ProxyFee.Rows.Add(proxyFeeRow);

                                    XRTableCell licXrTablePaidIn = new XRTableCell();
                                    licXrTablePaidIn.TextAlignment = TextAlignment.MiddleCenter;
                                    licXrTablePaidIn.WidthF = rowWeight;
                                    // The amounts go under the split whose position matches that
                                    // detail's F_OrderId. The other triples show fPaidIn, fPayable
                                    // and fProxy, which are still "0.00" in this branch.
                                    licXrTablePaidIn.Text = price["F_OrderId"].ToString() == "1" ? paidIn : fPaidIn;
                                    xrTableDetailRow.Cells.Add(licXrTablePaidIn);

                                    XRTableCell licXrTablePayable = new XRTableCell();
                                    licXrTablePayable.TextAlignment = TextAlignment.MiddleCenter;
                                    licXrTablePayable.WidthF = rowWeight;
                                    licXrTablePayable.Text = price["F_OrderId"].ToString() == "1" ? payable : fPayable;
                                    xrTableDetailRow.Cells.Add(licXrTablePayable);

                                    XRTableCell licXrTableProxy = new XRTableCell();
                                    licXrTableProxy.TextAlignment = TextAlignment.MiddleCenter;
                                    licXrTableProxy.WidthF = rowWeight;
                                    licXrTableProxy.Text = price["F_OrderId"].ToString() == "1" ? proxy : fProxy;
                                    xrTableDetailRow.Cells.Add(licXrTableProxy);

                                    // The triple for position 1 was added above; this loop adds
                                    // positions 2 to splits.Length, so the row again has one
                                    // triple per split. Example: 3 splits and a detail with
                                    // F_OrderId 2 put the amounts in the middle triple.
                                    for (int j = 2; j <= splits.Length; j++)
                                    {
                                        XRTableCell licXrTablePaidIn2 = new XRTableCell();
                                        licXrTablePaidIn2.TextAlignment = TextAlignment.MiddleCenter;
                                        licXrTablePaidIn2.WidthF = rowWeight;
                                        licXrTablePaidIn2.Text = price["F_OrderId"].ToString() == j.ToString() ? paidIn : fPaidIn;
                                        xrTableDetailRow.Cells.Add(licXrTablePaidIn2);

                                        XRTableCell licXrTablePayable2 = new XRTableCell();
                                        licXrTablePayable2.TextAlignment = TextAlignment.MiddleCenter;
                                        licXrTablePayable2.WidthF = rowWeight;
                                        licXrTablePayable2.Text = price["F_OrderId"].ToString() == j.ToString() ? payable : fPayable;
                                        xrTableDetailRow.Cells.Add(licXrTablePayable2);

                                        XRTableCell licXrTableProxy2 = new XRTableCell();
                                        licXrTableProxy2.TextAlignment = TextAlignment.MiddleCenter;
                                        licXrTableProxy2.WidthF = rowWeight;
                                        licXrTableProxy2.Text = price["F_OrderId"].ToString() == j.ToString() ? proxy : fProxy;
                                        xrTableDetailRow.Cells.Add(licXrTableProxy2);
                                    }
                                }

                            }
                        }
                        else
                        {
                            // With no filtered sale or no split detail for this price, one zero
                            // triple is written per split, so the row still matches the header width.
                            for (int j = 0; j < splits.Length; j++)
                            {
                                XRTableCell licXrTablePaidIn = new XRTableCell();
                                licXrTablePaidIn.TextAlignment = TextAlignment.MiddleCenter;
                                licXrTablePaidIn.WidthF = rowWeight;
                                licXrTablePaidIn.Text = "0.00";
                                xrTableDetailRow.Cells.Add(licXrTablePaidIn);

                                XRTableCell licXrTablePayable = new XRTableCell();
                                licXrTablePayable.TextAlignment = TextAlignment.MiddleCenter;
                                licXrTablePayable.WidthF = rowWeight;
                                licXrTablePayable.Text = "0.00";
                                xrTableDetailRow.Cells.Add(licXrTablePayable);

                                XRTableCell licXrTableProxy = new XRTableCell();
                                licXrTableProxy.TextAlignment = TextAlignment.MiddleCenter;
                                licXrTableProxy.WidthF = rowWeight;
                                licXrTableProxy.Text = "0.00";
                                xrTableDetailRow.Cells.Add(licXrTableProxy);
                            }
                        }

                        // Empty remark cell closes the line, matching the remark header.
                        XRTableCell licXrTableRemark = new XRTableCell();
                        licXrTableRemark.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTableRemark.WidthF = rowWeight;
                        licXrTableRemark.Text = " ";
                        xrTableDetailRow.Cells.Add(licXrTableRemark);

                        xrTableDetailLevel.Rows.Add(xrTableDetailRow);
                    }

                    // The father cell wraps the nested price table; its width uses the same
                    // formula as the title row so the columns line up.
                    XRTableCell licXrTableDetailFatherCell = new XRTableCell();
                    licXrTableDetailFatherCell.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableDetailFatherCell.WidthF = rowWeight * (5 + 3 * row);
                    licXrTableDetailFatherCell.Controls.Add(xrTableDetailLevel);
                    xrTableRow0.Cells.Add(licXrTableDetailFatherCell);


                    this.tableDetail.Rows.Add(xrTableRow0);
                    #endregion

                    // Totals over all filtered items of this policy and day, whatever their price;
                    // they feed the subtotal row and the day and grand accumulators.
                    var curPolicyTotalAll = curPolicyItems.ToList().GroupBy(p => new { p.F_SalePolicyId }).Select(groupedTable => new
                    {
                        F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                        F_Count = groupedTable.Sum(m => m.F_Count),
                        F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                        F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                    });

                    // Regroups this policy-day's ProxyFee rows by F_OrderId; the subtotal then
                    // looks up group j + 1 for the j-th split, so F_OrderId serves as a 1-based
                    // split position.
                    var curOrderProxy = dsReport.ProxyFee.ToList().FindAll(m=>m.F_PrjPlayId==prjPlayId&&m.F_SaleDate==saleday.F_SaleDate&&m.F_PrjPlaySalePolicyId==policy.F_CodeId).GroupBy(p => new { p.F_OrderId }).Select(groupedTable => new
                    {
                        F_OrderId = groupedTable.Key.F_OrderId,
                        F_PaidIn = groupedTable.Sum(m => m.F_PaidIn),
                        F_Payable = groupedTable.Sum(m => m.F_Payable),
                        F_Proxy = groupedTable.Sum(m => m.F_Proxy),
                    });
                    #region Footer1 统计

                    // Subtotal row shaped like the data row: a caption, a blank, then a nested
                    // table starting with two blank cells under price mark and face price.
                    XRTableRow xrTableRow = new XRTableRow();

                    xrTableRow.WidthF = rowWeight * (7 + 3 * row);
                    xrTableRow.BackColor = System.Drawing.Color.LightGray;

                    XRTableCell licXrTableTitleNameLevel01 = new XRTableCell();
                    licXrTableTitleNameLevel01.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleNameLevel01.WidthF = rowWeight;
                    licXrTableTitleNameLevel01.Text = "小计：";
                    xrTableRow.Cells.Add(licXrTableTitleNameLevel01);

                    XRTableCell licXrTableTitleNameLevel02 = new XRTableCell();
                    licXrTableTitleNameLevel02.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleNameLevel02.WidthF = rowWeight;
                    licXrTableTitleNameLevel02.Text = " ";
                    xrTableRow.Cells.Add(licXrTableTitleNameLevel02);



                    XRTable xrTableFootLevel01 = new XRTable();
                    xrTableFootLevel01.Borders = BorderSide.Right | BorderSide.Bottom;
                    xrTableFootLevel01.WidthF = rowWeight * (5 + 3 * row);
                    XRTableRow xrTableRowFootTemp01 = new XRTableRow();

                    //0
                    XRTableCell licXrTableTitleCountValue = new XRTableCell();
                    licXrTableTitleCountValue.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleCountValue.WidthF = rowWeight;
                    licXrTableTitleCountValue.Text = "";
                    xrTableRowFootTemp01.Cells.Add(licXrTableTitleCountValue);
                    //0
                    XRTableCell licXrTableTitleCountAmountMoneyValue = new XRTableCell();
                    licXrTableTitleCountAmountMoneyValue.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleCountAmountMoneyValue.WidthF = rowWeight;
                    licXrTableTitleCountAmountMoneyValue.Text = "";
                    xrTableRowFootTemp01.Cells.Add(licXrTableTitleCountAmountMoneyValue);

                    string count1 = "0";
                    string singleAmountMoney1 = "0.00";

                    //1
                    if (curPolicyTotalAll != null)
                    {
                        // The day and grand accumulators take exactly the values shown in this
                        // subtotal.
                        var t = curPolicyTotalAll.ToList().Find(m => m.F_SalePolicyId == policy.F_CodeId);
                        if (t != null)
                        {
                            count1 = t.F_Count.ToString();
                            singleAmountMoney1 = t.F_TotalAmountMoney.ToString("#0.00");
                            dayTotalAmountMoney += t.F_TotalAmountMoney;
                            dayCount += t.F_Count;

                            sumTotalAmountMoney += t.F_TotalAmountMoney;
                            sumCount += t.F_Count;
                        }
                    }

                    XRTableCell licXrTableTitleCountValue1 = new XRTableCell();
                    licXrTableTitleCountValue1.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleCountValue1.WidthF = rowWeight;
                    licXrTableTitleCountValue1.Text = count1;
                    xrTableRowFootTemp01.Cells.Add(licXrTableTitleCountValue1);

                    XRTableCell licXrTableTitleCountAmountMoneyValue1 = new XRTableCell();
                    licXrTableTitleCountAmountMoneyValue1.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableTitleCountAmountMoneyValue1.WidthF = rowWeight;
                    licXrTableTitleCountAmountMoneyValue1.Text = singleAmountMoney1;
                    xrTableRowFootTemp01.Cells.Add(licXrTableTitleCountAmountMoneyValue1);

                    //2
                    for (int j = 0; j < splits.Length; j++)
                    {
                        var licXrTablePaidIn4 = "0.00";
                        var licXrTablePayable4 = "0.00";
                        var licXrTableProxy4 = "0.00";
                        if (curOrderProxy != null)
                        {
                            // Split positions without any ProxyFee row keep the "0.00" defaults.
                            var orderProxy = curOrderProxy.ToList().Find(m => m.F_OrderId == j + 1);
                            if (orderProxy != null)
                            {
                                licXrTablePaidIn4 = orderProxy.F_PaidIn.ToString();
                                licXrTablePayable4 = orderProxy.F_Payable.ToString();
                                licXrTableProxy4 = orderProxy.F_Proxy.ToString();
                            }
                        }

                        XRTableCell licXrTablePaidIn1 = new XRTableCell();
                        licXrTablePaidIn1.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTablePaidIn1.WidthF = rowWeight;
                        licXrTablePaidIn1.Text = licXrTablePaidIn4;
                        xrTableRowFootTemp01.Cells.Add(licXrTablePaidIn1);

                        XRTableCell licXrTablePayable1 = new XRTableCell();
                        licXrTablePayable1.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTablePayable1.WidthF = rowWeight;
                        licXrTablePayable1.Text = licXrTablePayable4;
                        xrTableRowFootTemp01.Cells.Add(licXrTablePayable1);

                        XRTableCell licXrTableProxy1 = new XRTableCell();
                        licXrTableProxy1.TextAlignment = TextAlignment.MiddleCenter;
                        licXrTableProxy1.WidthF = rowWeight;
                        licXrTableProxy1.Text = licXrTableProxy4;
                        xrTableRowFootTemp01.Cells.Add(licXrTableProxy1);
                    }

                    //1
                    XRTableCell licXrTableRemarkLevel01 = new XRTableCell();
                    licXrTableRemarkLevel01.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableRemarkLevel01.WidthF = rowWeight;
                    licXrTableRemarkLevel01.Text = " ";
                    xrTableRowFootTemp01.Cells.Add(licXrTableRemarkLevel01);



                    xrTableFootLevel01.Rows.Add(xrTableRowFootTemp01);

                    XRTableCell licXrTableFootFatherCell = new XRTableCell();
                    licXrTableFootFatherCell.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableFootFatherCell.WidthF = rowWeight * (5 + 3 * row);
                    licXrTableFootFatherCell.Controls.Add(xrTableFootLevel01);
                    xrTableRow.Cells.Add(licXrTableFootFatherCell);


                    // The subtotal row is added only when the policy's filtered count is not zero;
                    // the title and data rows above stay in the table either way.
                    if (count1 != "0") this.tableDetail.Rows.Add(xrTableRow);
                    #endregion

                    #region 空行

                    // Spacer after each policy block; the last one of a day is taken out again
                    // after the policy loop.
                    XRTableRow xrTableRow01 = new XRTableRow();
                    xrTableRow01.HeightF = 300;
                    xrTableRow01.WidthF = tableDetail.WidthF;
                    xrTableRow01.Borders = BorderSide.None;

                    XRTableCell licXrTable01 = new XRTableCell();
                    licXrTable01.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTable01.WidthF = tableDetail.WidthF;
                    licXrTable01.HeightF = 300;
                    licXrTable01.Text = " ";
                    xrTableRow01.Cells.Add(licXrTable01);
                    this.tableDetail.Rows.Add(xrTableRow01);

                    #endregion
                
                    haveSetData = true;
                    #endregion
                }
                #endregion

                // Drops the last row added, so the day total follows the last policy block
                // directly instead of a spacer. haveSetData is reset per day.
                if (haveSetData) this.tableDetail.Rows.RemoveAt(this.tableDetail.Rows.Count - 1);

                #region Footer2

                // Day-level split totals: every ProxyFee row of this performance and date, across
                // all policies, grouped by split position.
                var curOrderProxyFooter2 = dsReport.ProxyFee.ToList().FindAll(m => m.F_PrjPlayId == prjPlayId&&m.F_SaleDate==saleday.F_SaleDate).GroupBy(p => new { p.F_OrderId }).Select(groupedTable => new
                {
                    F_OrderId = groupedTable.Key.F_OrderId,
                    F_PaidIn = groupedTable.Sum(m => m.F_PaidIn),
                    F_Payable = groupedTable.Sum(m => m.F_Payable),
                    F_Proxy = groupedTable.Sum(m => m.F_Proxy),
                });
                // Skips the day total when tableDetail is empty or nothing has been counted yet.
                // sumCount runs over all days, so once any sale has been counted, a later day
                // without counted sales still gets a day total showing zero.
                if (this.tableDetail.Rows.Count == 0||sumCount==0)
                {
                    continue;
                }

                XRTableRow xrTableRow1 = new XRTableRow();

                // row comes from the last policy block built, which equals the performance's split
                // count, so the day total lines up with the blocks above.
                xrTableRow1.WidthF = rowWeight * (7 + 3 * row);
                xrTableRow1.BackColor = System.Drawing.Color.LightGray;

                XRTableCell licXrTableTitleNameLevel11 = new XRTableCell();
                licXrTableTitleNameLevel11.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableTitleNameLevel11.WidthF = rowWeight;
                licXrTableTitleNameLevel11.Text = "日合计：";
                xrTableRow1.Cells.Add(licXrTableTitleNameLevel11);

                XRTableCell licXrTableTitleNameLevel12 = new XRTableCell();
                licXrTableTitleNameLevel12.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableTitleNameLevel12.WidthF = rowWeight;
                licXrTableTitleNameLevel12.Text = " ";
                xrTableRow1.Cells.Add(licXrTableTitleNameLevel12);



                XRTable xrTableFootLevel11 = new XRTable();
                xrTableFootLevel11.Borders = BorderSide.Right | BorderSide.Bottom;
                xrTableFootLevel11.WidthF = rowWeight * (5 + 3 * row);
                XRTableRow xrTableRowFootTemp11 = new XRTableRow();

                //0
                XRTableCell licXrTableTitleCountValue4 = new XRTableCell();
                licXrTableTitleCountValue4.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableTitleCountValue4.WidthF = rowWeight;
                licXrTableTitleCountValue4.Text = "";
                xrTableRowFootTemp11.Cells.Add(licXrTableTitleCountValue4);
                //0
                XRTableCell licXrTableTitleCountAmountMoneyValue4 = new XRTableCell();
                licXrTableTitleCountAmountMoneyValue4.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableTitleCountAmountMoneyValue4.WidthF = rowWeight;
                licXrTableTitleCountAmountMoneyValue4.Text = "";
                xrTableRowFootTemp11.Cells.Add(licXrTableTitleCountAmountMoneyValue4);

                // Day count and amount come from the subtotals added on this date; the amount is
                // printed with two decimals.
                string count4 = dayCount.ToString();
                string singleAmountMoney4 = dayTotalAmountMoney.ToString("#0.00");

                //1
                XRTableCell licXrTableTitleCountValue5 = new XRTableCell();
                licXrTableTitleCountValue5.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableTitleCountValue5.WidthF = rowWeight;
                licXrTableTitleCountValue5.Text = count4;
                xrTableRowFootTemp11.Cells.Add(licXrTableTitleCountValue5);

                XRTableCell licXrTableTitleCountAmountMoneyValue5 = new XRTableCell();
                licXrTableTitleCountAmountMoneyValue5.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableTitleCountAmountMoneyValue5.WidthF = rowWeight;
                licXrTableTitleCountAmountMoneyValue5.Text = singleAmountMoney4;
                xrTableRowFootTemp11.Cells.Add(licXrTableTitleCountAmountMoneyValue5);

                //2
                for (int j = 0; j < row; j++)
                {
                    var licXrTablePaidIn4 = "0.00";
                    var licXrTablePayable4 = "0.00";
                    var licXrTableProxy4 = "0.00";
                    if (curOrderProxyFooter2 != null)
                    {
                        var orderProxyFooter2 = curOrderProxyFooter2.ToList().Find(m => m.F_OrderId == j + 1);
                        if (orderProxyFooter2 != null)
                        {
                            licXrTablePaidIn4 = orderProxyFooter2.F_PaidIn.ToString();
                            licXrTablePayable4 = orderProxyFooter2.F_Payable.ToString();
                            licXrTableProxy4 = orderProxyFooter2.F_Proxy.ToString();
                        }
                    }

                    XRTableCell licXrTablePaidIn1 = new XRTableCell();
                    licXrTablePaidIn1.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTablePaidIn1.WidthF = rowWeight;
                    licXrTablePaidIn1.Text = licXrTablePaidIn4;
                    xrTableRowFootTemp11.Cells.Add(licXrTablePaidIn1);

                    XRTableCell licXrTablePayable1 = new XRTableCell();
                    licXrTablePayable1.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTablePayable1.WidthF = rowWeight;
                    licXrTablePayable1.Text = licXrTablePayable4;
                    xrTableRowFootTemp11.Cells.Add(licXrTablePayable1);

                    XRTableCell licXrTableProxy1 = new XRTableCell();
                    licXrTableProxy1.TextAlignment = TextAlignment.MiddleCenter;
                    licXrTableProxy1.WidthF = rowWeight;
                    licXrTableProxy1.Text = licXrTableProxy4;
                    xrTableRowFootTemp11.Cells.Add(licXrTableProxy1);
                }

                //1
                XRTableCell licXrTableRemarkLevel11 = new XRTableCell();
                licXrTableRemarkLevel11.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableRemarkLevel11.WidthF = rowWeight;
                licXrTableRemarkLevel11.Text = " ";
                xrTableRowFootTemp11.Cells.Add(licXrTableRemarkLevel11);

                xrTableFootLevel11.Rows.Add(xrTableRowFootTemp11);

                XRTableCell licXrTableFootFatherCell1 = new XRTableCell();
                licXrTableFootFatherCell1.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableFootFatherCell1.WidthF = rowWeight * (5 + 3 * row);
                licXrTableFootFatherCell1.Controls.Add(xrTableFootLevel11);
                xrTableRow1.Cells.Add(licXrTableFootFatherCell1);

                this.tableDetail.Rows.Add(xrTableRow1);
                #endregion
            }
            #endregion


            #region 头统计

            // Grand split totals over every ProxyFee row this pass has created for the
            // performance.
            var curOrderProxyTotal = dsReport.ProxyFee.ToList().FindAll(m => m.F_PrjPlayId == prjPlayId).GroupBy(p => new { p.F_OrderId }).Select(groupedTable => new
            {
                F_OrderId = groupedTable.Key.F_OrderId,
                F_PaidIn = groupedTable.Sum(m => m.F_PaidIn),
                F_Payable = groupedTable.Sum(m => m.F_Payable),
                F_Proxy = groupedTable.Sum(m => m.F_Proxy),
            });
            // The split list is read again for the grand-total part, so its width does not depend
            // on row from the loops; it is the same query as the one used per policy.
            var totalSplits = dsReport.Tables["Tb_SalePolicySplit"].Select("F_PrjPlayId=" + prjPlayId, "F_OrderId");
            int totalSplitCount = totalSplits.Length;

            // Spacer before the grand-total section.
            XRTableRow xrTableRowd = new XRTableRow();
            xrTableRowd.HeightF = 300;
            xrTableRowd.WidthF = tableDetail.WidthF;
            xrTableRowd.Borders = BorderSide.None;

            XRTableCell licXrTabled = new XRTableCell();
            licXrTabled.TextAlignment = TextAlignment.MiddleCenter;
            licXrTabled.WidthF = tableDetail.WidthF;
            licXrTabled.HeightF = 300;
            licXrTabled.Text = " ";
            xrTableRowd.Cells.Add(licXrTabled);
            this.tableDetail.Rows.Add(xrTableRowd);

            // Grand-total header row: two caption cells and a father cell whose nested table holds
            // a header row built like the per-policy one.
            XRTableRow xrTableRow2 = new XRTableRow();
            xrTableRow2.BackColor = System.Drawing.Color.LightGray;

            XRTableCell licXrTableTitleNameLevel021 = new XRTableCell();
            licXrTableTitleNameLevel021.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleNameLevel021.WidthF = rowWeight;
            licXrTableTitleNameLevel021.Text = "销售合计";
            xrTableRow2.Cells.Add(licXrTableTitleNameLevel021);

            XRTableCell licXrTableTitleNameLevel022 = new XRTableCell();
            licXrTableTitleNameLevel022.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleNameLevel022.WidthF = rowWeight;
            licXrTableTitleNameLevel022.Text = "销售政策";
            xrTableRow2.Cells.Add(licXrTableTitleNameLevel022);



            XRTable xrTableFootLevel021 = new XRTable();
            xrTableFootLevel021.WidthF = rowWeight * (5 + 3 * totalSplits.Length);
            xrTableFootLevel021.Borders = BorderSide.Right | BorderSide.Bottom;


            XRTableCell licXrTableFootFatherCell2 = new XRTableCell();
            licXrTableFootFatherCell2.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableFootFatherCell2.WidthF = rowWeight * (5 + 3 * totalSplits.Length);
            licXrTableFootFatherCell2.Controls.Add(xrTableFootLevel021);
            xrTableRow2.Cells.Add(licXrTableFootFatherCell2);

            #region Title行

            XRTableRow xrTableRowTitle03 = new XRTableRow();
            xrTableRowTitle03.BackColor = System.Drawing.Color.LightGray;

            XRTableCell licXrTableTitlePriceLayerDesc2 = new XRTableCell();
            licXrTableTitlePriceLayerDesc2.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitlePriceLayerDesc2.WidthF = rowWeight;
            licXrTableTitlePriceLayerDesc2.Text = "票价标记";
            xrTableRowTitle03.Cells.Add(licXrTableTitlePriceLayerDesc2);

            XRTableCell licXrTableTitlePrice2 = new XRTableCell();
            licXrTableTitlePrice2.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitlePrice2.WidthF = rowWeight;
            licXrTableTitlePrice2.Text = "票面价格";
            xrTableRowTitle03.Cells.Add(licXrTableTitlePrice2);

            XRTableCell licXrTableTitleCount2 = new XRTableCell();
            licXrTableTitleCount2.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleCount2.WidthF = rowWeight;
            licXrTableTitleCount2.Text = "销售数量";
            xrTableRowTitle03.Cells.Add(licXrTableTitleCount2);


            XRTableCell licXrTableTitleAmountMoney2 = new XRTableCell();
            licXrTableTitleAmountMoney2.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleAmountMoney2.WidthF = rowWeight;
            licXrTableTitleAmountMoney2.Text = "实收金额";
            xrTableRowTitle03.Cells.Add(licXrTableTitleAmountMoney2);

            int i1 = 0;
            foreach (DataRow split in totalSplits)
            {
                XRTableCell licXrTableTitlePaidIn = new XRTableCell();
                licXrTableTitlePaidIn.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableTitlePaidIn.WidthF = rowWeight;
                licXrTableTitlePaidIn.Text = string.Format("实收{0}票款", split["F_Name"].ToString());
                xrTableRowTitle03.Cells.Add(licXrTableTitlePaidIn);


                XRTableCell licXrTableTitlePayable = new XRTableCell();
                licXrTableTitlePayable.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableTitlePayable.WidthF = rowWeight;
                licXrTableTitlePayable.Text = string.Format("应付{0}票款", split["F_Name"].ToString());
                xrTableRowTitle03.Cells.Add(licXrTableTitlePayable);

                XRTableCell licXrTableTitleProxy = new XRTableCell();
                licXrTableTitleProxy.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableTitleProxy.WidthF = rowWeight;
                licXrTableTitleProxy.Text = string.Format("{0}应付我司代理费", split["F_Name"].ToString());
                xrTableRowTitle03.Cells.Add(licXrTableTitleProxy);
                i1++;
            }


            XRTableCell licXrTableTitleRemark2 = new XRTableCell();
            licXrTableTitleRemark2.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleRemark2.WidthF = rowWeight;
            licXrTableTitleRemark2.Text = "备注";
            xrTableRowTitle03.Cells.Add(licXrTableTitleRemark2);


            xrTableFootLevel021.Rows.Add(xrTableRowTitle03);


            #endregion

            // The header goes in before the total row built next.
            this.tableDetail.Rows.Add(xrTableRow2);


            #region Footer2 统计

            // The grand total row is added unconditionally, so a performance with no sales still
            // ends with this header and a zero total.
            XRTableRow xrTableRow3 = new XRTableRow();

            xrTableRow3.WidthF = rowWeight * (7 + 3 * totalSplits.Length);
            xrTableRow3.BackColor = System.Drawing.Color.LightGray;

            XRTableCell licXrTableTitleNameLevel31 = new XRTableCell();
            licXrTableTitleNameLevel31.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleNameLevel31.WidthF = rowWeight;
            licXrTableTitleNameLevel31.Text = "总计：";
            xrTableRow3.Cells.Add(licXrTableTitleNameLevel31);

            XRTableCell licXrTableTitleNameLevel32 = new XRTableCell();
            licXrTableTitleNameLevel32.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleNameLevel32.WidthF = rowWeight;
            licXrTableTitleNameLevel32.Text = " ";
            xrTableRow3.Cells.Add(licXrTableTitleNameLevel32);



            XRTable xrTableFootLevel3 = new XRTable();
            xrTableFootLevel3.Borders = BorderSide.Right | BorderSide.Bottom;
            xrTableFootLevel3.WidthF = rowWeight * (5 + 3 * totalSplits.Length);
            XRTableRow xrTableRowFootTemp21 = new XRTableRow();

            //0
            XRTableCell licXrTableTitleCountValue6 = new XRTableCell();
            licXrTableTitleCountValue6.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleCountValue6.WidthF = rowWeight;
            licXrTableTitleCountValue6.Text = "";
            xrTableRowFootTemp21.Cells.Add(licXrTableTitleCountValue6);
            //0
            XRTableCell licXrTableTitleCountAmountMoneyValue6 = new XRTableCell();
            licXrTableTitleCountAmountMoneyValue6.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleCountAmountMoneyValue6.WidthF = rowWeight;
            licXrTableTitleCountAmountMoneyValue6.Text = "";
            xrTableRowFootTemp21.Cells.Add(licXrTableTitleCountAmountMoneyValue6);

            // Count and amount summed over every subtotal of every day of the performance.
            string count6 = sumCount.ToString();
            string singleAmountMoney6 = sumTotalAmountMoney.ToString("#0.00");

            //1
            XRTableCell licXrTableTitleCountValue7 = new XRTableCell();
            licXrTableTitleCountValue7.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleCountValue7.WidthF = rowWeight;
            licXrTableTitleCountValue7.Text = count6;
            xrTableRowFootTemp21.Cells.Add(licXrTableTitleCountValue7);

            XRTableCell licXrTableTitleCountAmountMoneyValue7 = new XRTableCell();
            licXrTableTitleCountAmountMoneyValue7.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableTitleCountAmountMoneyValue7.WidthF = rowWeight;
            licXrTableTitleCountAmountMoneyValue7.Text = singleAmountMoney6;
            xrTableRowFootTemp21.Cells.Add(licXrTableTitleCountAmountMoneyValue7);

            //2
            for (int j = 0; j < totalSplitCount; j++)
            {
                var licXrTablePaidIn6 = "0.00";
                var licXrTablePayable6 = "0.00";
                var licXrTableProxy6 = "0.00";
                if (curOrderProxyTotal != null)
                {
                    // Split position j + 1 again; positions without ProxyFee rows show "0.00".
                    var orderProxyTotal = curOrderProxyTotal.ToList().Find(m => m.F_OrderId == j + 1);
                    if (orderProxyTotal != null)
                    {
                        licXrTablePaidIn6 = orderProxyTotal.F_PaidIn.ToString();
                        licXrTablePayable6 = orderProxyTotal.F_Payable.ToString();
                        licXrTableProxy6 = orderProxyTotal.F_Proxy.ToString();
                    }
                }

                XRTableCell licXrTablePaidIn1 = new XRTableCell();
                licXrTablePaidIn1.TextAlignment = TextAlignment.MiddleCenter;
                licXrTablePaidIn1.WidthF = rowWeight;
                licXrTablePaidIn1.Text = licXrTablePaidIn6;
                xrTableRowFootTemp21.Cells.Add(licXrTablePaidIn1);

                XRTableCell licXrTablePayable1 = new XRTableCell();
                licXrTablePayable1.TextAlignment = TextAlignment.MiddleCenter;
                licXrTablePayable1.WidthF = rowWeight;
                licXrTablePayable1.Text = licXrTablePayable6;
                xrTableRowFootTemp21.Cells.Add(licXrTablePayable1);

                XRTableCell licXrTableProxy1 = new XRTableCell();
                licXrTableProxy1.TextAlignment = TextAlignment.MiddleCenter;
                licXrTableProxy1.WidthF = rowWeight;
                licXrTableProxy1.Text = licXrTableProxy6;
                xrTableRowFootTemp21.Cells.Add(licXrTableProxy1);
            }

            //1
            XRTableCell licXrTableRemarkLevel21 = new XRTableCell();
            licXrTableRemarkLevel21.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableRemarkLevel21.WidthF = rowWeight;
            licXrTableRemarkLevel21.Text = " ";
            xrTableRowFootTemp21.Cells.Add(licXrTableRemarkLevel21);

            xrTableFootLevel3.Rows.Add(xrTableRowFootTemp21);

            #endregion

            XRTableCell licXrTableFootFatherCell3 = new XRTableCell();
            licXrTableFootFatherCell3.TextAlignment = TextAlignment.MiddleCenter;
            licXrTableFootFatherCell3.WidthF = rowWeight * (5 + 3 * totalSplits.Length);
            licXrTableFootFatherCell3.Controls.Add(xrTableFootLevel3);
            xrTableRow3.Cells.Add(licXrTableFootFatherCell3);
            this.tableDetail.Rows.Add(xrTableRow3);

            #endregion

            #endregion

            #endregion

            #endregion
        }

        #endregion

        /// <summary>
        /// Standard dispose: releases the designer components, then the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Designer layout: builds the bands, labels and the initial tableDetail, wires
        /// Detail_BeforePrint and Report_BeforePrint, and binds to a dsPrjPolicyMonthReport
        /// instance with DataMember OrganPrjPlay until BindingData swaps in dsReport. The detail
        /// labels bind to OrganPrjPlay columns, so dsReport must offer that table with those
        /// columns. Units are tenths of a millimetre on landscape A4, matching the 254 Dpi set on
        /// every control.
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
            this.Detail.HeightF = 398.5682F;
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PerformDate", "{0:yyyy\'年\'M\'月\'d\'日\' H:mm}")});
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
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 168.07F);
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
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2775F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "场次代理费结算日报表";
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
            this.PageFooter.HeightF = 86.77087F;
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
    }
}
