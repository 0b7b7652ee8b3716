/*
 * Prints an order summary as a DevExpress report over a caller-supplied data set, with one detail
 * section for each row of the PrjPlay table. The caller sets the properties (dates, operator,
 * status, name, code lists and DsReport) and then calls BindingData, which makes DsReport the data
 * source. When printing starts, Report_BeforePrint fills the header and footer labels and sums
 * counts and money over every order item. As each play row prints, Detail_BeforePrint rebuilds
 * tableDetail as nested tables grouped by sales type, then policy, then price grade. The rebuild
 * closes with subtotal and total rows, and the column widths are copied from the designer's header
 * cells.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using PrjPlay.Model;
using Ticket.Model;
using AlvaTor.Client.Engine;
using System.Data;
using System.Linq;
namespace PrjPlay.ReportLibrary.PrjOrderReport
{
    /// <summary>
    /// 订单报表
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Designer-created bands and labels; their layout, bindings and event wiring are set in
        /// InitializeComponent.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        /// <summary>
        /// Only read by Report_BeforePrint to build the date-range label text; nothing here filters
        /// data by these dates.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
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
        /// Placeholder data set assigned as DataSource by the designer; BindingData replaces it
        /// with dsReport at run time.
        /// </summary>
        private dsPrjOrderReport dsPrjOrderReport1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel lblTotalMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        /// <summary>
        /// Operator whose F_CName is printed in the page footer; must be set before printing
        /// because Report_BeforePrint reads it without a null check.
        /// </summary>
        private Tb_SysUser editUser = null;
        /// <summary>
        /// Data set that every query in both BeforePrint handlers reads; its tables Tb_OrderItem,
        /// Tb_PrjPlay, Tb_PrjPlayPrice and Tb_PrjPlaySalePolicy are looked up by name.
        /// </summary>
        private dsPrjOrderReport dsReport = null;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleBigPolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceGuide;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSettleMoney;
        /// <summary>
        /// Base codes searched by F_CodeId to turn a sales-type id into the name shown in the first
        /// table column; a missing code leaves that cell blank.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Exposed through PriceLayerList but not read anywhere in the shown code.
        /// </summary>
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblStatus;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSaleMoney;
        /// <summary>
        /// Text copied verbatim into lblStatus when printing starts.
        /// </summary>
        private string orderStatus = string.Empty;
        /// <summary>
        /// Becomes the report title at print time, replacing whatever ReportTitle set earlier.
        /// </summary>
        private string reportName;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public Report()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; sets the title label immediately, but Report_BeforePrint later overwrites
        /// that label with ReportName, so the last value of ReportName wins.
        /// </summary>
        public string ReportTitle
        {
            set { this.xrlblReportTitle.Text = value; }
        }
        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }
        /// <summary>
        /// Write-only; together with EndDate it decides whether the header shows a range or the
        /// unlimited text.
        /// </summary>
        public DateTime StartDate
        {
            set { startDate = value; }
        }
        public DateTime EndDate
        {
            set { endDate = value; }
        }
        public string ReportName
        {
            get { return reportName; }
            set { reportName = value; }
        }
        public Tb_SysUser EditUser
        {
            get { return editUser; }
            set
            {
                // Assigns only when the reference differs; the result is the same as a plain
                // assignment.
                if (this.editUser != value)
                {
                    editUser = value;
                }
            }
        }

        public dsPrjOrderReport DsReport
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
        /// 绑定数据
        /// </summary>
        public void BindingData()
        {
            // The designer's DataMember stays PrjPlay, so after this swap the detail band iterates
            // the PrjPlay rows of dsReport; DsReport must be assigned before calling this.
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        /// <summary>
        /// Runs once when the report starts printing; fills header and page-footer labels from the
        /// properties and from whole-table sums.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //日期范围
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                // Both bounds equal the two sentinel dates parsed in the condition, which this
                // report treats as no date limit.
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Otherwise both bounds print with seconds, joined by a double wave dash, e.g.
                // start and end of one day give "…00:00:00～～…23:59:59".
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            //操作员
            this.lblEditUser.Text =editUser.F_CName;
            // Overwrites any text set through ReportTitle.
            this.xrlblReportTitle.Text = ReportName;

            // The filter 1=1 matches every row, so this sums F_Count over all order items in the
            // data set, not just one play; Compute returns DBNull when there are no rows, which
            // the branch turns into "0".
            object objTotalCount = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!objTotalCount.Equals(System.DBNull.Value))
                this.lblTotalCount.Text = objTotalCount.ToString();
            else
                this.lblTotalCount.Text = "0";
            // Footer money uses F_NetPrice, the same column shown as settlement money in the
            // table; "###,###0.00" groups thousands and keeps two decimals, e.g. 12345.6 prints
            // "12,345.60", and an empty table prints "0.00".
            object objTotalMoney = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!objTotalMoney.Equals(System.DBNull.Value))
                this.lblTotalMoney.Text = Convert.ToDecimal(objTotalMoney).ToString("###,###0.00");
            else
                this.lblTotalMoney.Text = "0.00";
            this.lblStatus.Text = OrderStatus;

        }

        /// <summary>
        /// Fires for each PrjPlay row as the detail band prints, and rebuilds tableDetail from that
        /// row's order items, price grades and sale policies.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Reads the play id of the row being printed; the query strings below embed it as a
            // number, e.g. "F_Id=42".
            long primId = Convert.ToInt32(this.GetCurrentColumnValue(dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));

            // Expects exactly one matching Tb_PrjPlay row; indexing [0] on an empty result throws.
            DataRow[] drPerfrom = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + primId);
            // Plays flagged F_IsNoSeat hide the performance date and its caption; both labels are
            // set every time because the same label instances are reused for every record.
            bool isNoSeat = Convert.ToBoolean(drPerfrom[0]["F_IsNoSeat"]);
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


            // Price rows come back ordered by F_OrderId and policy rows by F_CodeId; these orders
            // carry into the filtered tables built below.
            DataRow[] drPriceRows = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + primId, "F_OrderId asc");
            DataRow[] drPolicyRows = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + primId, "F_CodeId");

            // Projects this play's order items into typed values, with 0 for any null column, so
            // the grouping and sums below never meet DBNull. The query is deferred and re-runs
            // each time it is enumerated.
            var orderItemqureyAble = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + primId).AsEnumerable()
                                     select new
                                     {
                                         F_PriceId = oi.IsNull("F_PriceId") ? 0 : Convert.ToInt32(oi["F_PriceId"]),
                                         F_NetPrice = oi.IsNull("F_NetPrice") ? 0M : Convert.ToDecimal(oi["F_NetPrice"]),
                                         F_PrjPlayId = oi.IsNull("F_PrjPlayId") ? 0 : Convert.ToInt32(oi["F_PrjPlayId"]),
                                         F_SalePolicyId = oi.IsNull("F_SalePolicyId") ? 0 : Convert.ToInt32(oi["F_SalePolicyId"]),
                                         F_SaleTypeId = oi.IsNull("F_SaleTypeId") ? 0 : Convert.ToByte(oi["F_SaleTypeId"]),
                                         F_Count = oi.IsNull("F_Count") ? 0 : Convert.ToInt32(oi["F_Count"]),
                                         F_SaleMoney = oi.IsNull("F_SaleMoney") ? 0M : Convert.ToDecimal(oi["F_SaleMoney"])
                                     };
            // Anonymous types compare by value, so Distinct leaves one entry per price id that
            // appears on at least one order item.
            var priceIdqureyAble = from opriceId in orderItemqureyAble
                                 select new { F_PriceId = opriceId.F_PriceId };
            priceIdqureyAble = priceIdqureyAble.Distinct();
            // Same for sale-policy ids; these two sets decide which price and policy rows get
            // shown.
            var policyIdqureyAble = from oPolicyId in orderItemqureyAble
                                    select new { F_SalePolicyId = oPolicyId.F_SalePolicyId };
            policyIdqureyAble = policyIdqureyAble.Distinct();

            //场次的票价
            DataTable dtPriceInPlay = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            if (drPriceRows.Length > 0)
            {
                // Keeps only price rows whose F_PriceGradeId was actually sold, matched against
                // the order items' F_PriceId, so unsold grades get no row; ToList re-evaluates the
                // distinct query on each pass.
                foreach (DataRow drPrice in drPriceRows)
                {
                    //策取某场一种票价
                    if (priceIdqureyAble.ToList().FindIndex(m => m.F_PriceId == Convert.ToInt32(drPrice["F_PriceGradeId"])) >= 0)
                    {
                        // ImportRow copies the row into the clone, which has the source table's
                        // schema but no rows.
                        dtPriceInPlay.ImportRow(drPrice);
                    }
                }
            }
                    

            // Select with no filter returns every imported row.
            DataRow[] drPriceInPlayRows = dtPriceInPlay.Select();

            //场次的政策
            DataTable dtPolicyInPlay = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            if (drPolicyRows.Length > 0)
            {
                // Keeps only policies whose F_CodeId matches some order item's F_SalePolicyId.
                foreach (DataRow drPolicy in drPolicyRows)
                {
                    //策取某场一种政策
                    if (policyIdqureyAble.ToList().FindIndex(m => m.F_SalePolicyId == Convert.ToInt32(drPolicy["F_CodeId"])) >= 0)
                    {
                        dtPolicyInPlay.ImportRow(drPolicy);
                    }
                }
            }
            // Both the sales-type grouping and the per-type policy listing read from this filtered
            // set.
            DataRow[] drPolicyInPlayRows = dtPolicyInPlay.Select();

            //大类
            var bigPolicyquryAble = from bp in drPolicyInPlayRows.AsEnumerable()
                                    group bp by new
                                    {
                                        // One group per distinct F_SaleTypeId among the kept
                                        // policies, in order of first appearance; each group
                                        // becomes one top-level row. Convert.ToByte throws for ids
                                        // above 255.
                                        F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"])
                                    }
                                        into groupedTable
                                        select new
                                        {
                                            F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                            F_Count = groupedTable.Count()
                                        };

            //立面信息
            var price = from p in drPriceInPlayRows.AsEnumerable()
                        orderby p["F_PriceGradeId"]
                        select new
                        {
                            // Lookup of the play's sold price grades by id, giving the grade name
                            // and the integer face price used for face-value money.
                            F_Name = p["F_Name"].ToString(),
                            F_PriceGradeId = Convert.ToByte(p["F_PriceGradeId"]),
                            F_Price = Convert.ToInt32(p["F_Price"])
                        };
            //销售政策与立面信息统计
            var orderItemByPolicyAndPrice = from p in orderItemqureyAble
                                            group p by new
                                            {
                                                // Collapses order items into one entry per (policy,
                                                // price grade) pair, e.g. two items for policy 5,
                                                // grade 2 with counts 1 and 3 give one entry with
                                                // count 4 and the summed money columns.
                                                F_SalePolicyId = p.F_SalePolicyId,
                                                F_PriceId = p.F_PriceId
                                            }
                                               into groupedTable
                                               select new
                                               {
                                                   F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                                   F_PriceId = groupedTable.Key.F_PriceId,
                                                   F_Count = groupedTable.Sum(m => m.F_Count),
                                                   F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                                   F_SaleMoney = groupedTable.Sum(m => m.F_SaleMoney)
                                               };

            // Running total of face value across all sales types, shown in the grand-total row.
            // Because this handler runs once for each play, the table is cleared first and the
            // designer header row put back, so rows from the previous play never remain.
            decimal primGrandTotalMoney = 0;
            //清除detailTable
            this.tableDetail.Rows.Clear();

            //增加标题;
            tableDetail.Rows.Add(xrTableRowTitle);

            //将大类循环
            foreach (var bp in bigPolicyquryAble)
            {
                // Top-level row for one sales type: a name cell under the sales-type header
                // column, then a content cell spanning the rest of the table width.
                XRTableRow xrtr = new XRTableRow();
                XRTableCell xrtrPrimTypeName = new XRTableCell();
                xrtrPrimTypeName.WidthF = xrTableCellTitleBigPolicy.WidthF;
                // A sales type with no matching code keeps an empty, default-aligned name cell.
                Tb_SysBaseCode code = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bp.F_SaleTypeId));
                if (code != null)
                {
                    xrtrPrimTypeName.Text = code.F_Name;
                    xrtrPrimTypeName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                }
                xrtr.Cells.Add(xrtrPrimTypeName);
                XRTableCell xrtrPrimContent = new XRTableCell();
                xrtrPrimContent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The content cell takes the table width left after the first column, so the
                // nested table inside it lines up with the remaining header columns.
                xrtrPrimContent.WidthF = this.tableDetail.WidthF - xrtrPrimTypeName.WidthF;
                xrtr.Cells.Add(xrtrPrimContent);

                this.tableDetail.Rows.Add(xrtr);

                // Policies of this sales type, ordered by F_CodeId; each becomes one row of the
                // nested table.
                var polices = from p in drPolicyInPlayRows.AsEnumerable().Where(p => Convert.ToByte(p["F_SaleTypeId"]).Equals(Convert.ToByte(bp.F_SaleTypeId))).OrderBy(p => p["F_CodeId"])
                              select new
                              {
                                  F_CodeId = Convert.ToInt32(p["F_CodeId"]),
                                  F_Name = p["F_Name"].ToString()
                              };
                // Nested table holding this type's policy rows and its type total; it takes the
                // outer table's borders so the grid looks continuous.
                XRTable sonTableDetail = new XRTable();
                sonTableDetail.WidthF = xrtrPrimContent.WidthF;
                sonTableDetail.Borders = tableDetail.Borders;
                xrtrPrimContent.Controls.Add(sonTableDetail);

                // Per-type accumulators, filled from each policy's subtotal and printed in the
                // type total row.
                int pirmAllCount = 0;
                decimal primAllNetPrice = 0;
                decimal primAllSaleMoney = 0;
                decimal primAllAmountMoney = 0;
                //循环政策   
                foreach (var policy in polices)
                {
                    // Sums the widths of the six header columns right of the policy column, so
                    // each policy's price table spans exactly those columns.
                    float grandTotalMoney = xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF + xrTableCellTitlePriceCount.WidthF + xrTableCellTitlePriceMoney.WidthF + xrTableCellTitleSaleMoney.WidthF + xrTableCellTitleSettleMoney.WidthF;

                    // Policy row: the policy name under the policy header column, then a cell that
                    // holds this policy's price table.
                    XRTableRow xrtrPolicy = new XRTableRow();

                    XRTableCell xrtrPolicyName = new XRTableCell();
                    xrtrPolicyName.Text = policy.F_Name.ToString();
                    xrtrPolicyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrtrPolicyName.WidthF = xrTableCellTitlePolicy.WidthF;

                    XRTableCell xrtrPriceContent = new XRTableCell();
                    xrtrPriceContent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrtrPriceContent.WidthF = grandTotalMoney;

                    xrtrPolicy.Cells.Add(xrtrPolicyName);
                    xrtrPolicy.Cells.Add(xrtrPriceContent);
                    sonTableDetail.Rows.Add(xrtrPolicy);


                    XRTable newSonTableDetail = new XRTable();
                    newSonTableDetail.WidthF = grandTotalMoney;
                    //增加立面行
                    xrtrPriceContent.Controls.Add(newSonTableDetail);
                    // Face-value total for the current policy, built from count times grade price
                    // for each price row.
                    decimal polictCountMoney = 0;
                    //立面
                    var policesPirce = (from p in orderItemByPolicyAndPrice where p.F_SalePolicyId == policy.F_CodeId orderby p.F_PriceId select new { F_PriceId = p.F_PriceId, F_Count = p.F_Count, F_TotalAmountMoney = p.F_NetPrice, F_TotalSaleMoney = p.F_SaleMoney }).ToList();
                    // Entries for this policy ordered by price id; ToList materialises them so the
                    // several Sum calls below don't re-run the grouping.
                    foreach (var policyPirce in policesPirce)
                    {
                        //表示改立面出现
                        var row = price.Where(m => m.F_PriceGradeId == policyPirce.F_PriceId).SingleOrDefault();
                        //增加每行立面明细
                        XRTableRow newSonTableDetailRow = new XRTableRow();
                        // Row is this play's price entry for the grade. SingleOrDefault gives null
                        // when none matches, leaving name and price blank and face money 0, and
                        // throws if two price rows share the grade. The six cells follow the
                        // header order from price name to settlement money.
                        XRTableCell newPolictGuidePriceName = new XRTableCell();
                        newPolictGuidePriceName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        newPolictGuidePriceName.WidthF = xrTableCellTitlePriceGuide.WidthF;
                        newPolictGuidePriceName.Text = row != null ? row.F_Name : string.Empty;

                        XRTableCell newPolictPirce = new XRTableCell();
                        newPolictPirce.Text = row != null ? row.F_Price.ToString() : string.Empty;
                        newPolictPirce.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        newPolictPirce.WidthF = xrTableCellTitlePrice.WidthF;
                        XRTableCell newPolictPirceCount = new XRTableCell();
                        newPolictPirceCount.Text = policyPirce.F_Count.ToString();
                        newPolictPirceCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        newPolictPirceCount.WidthF = xrTableCellTitlePriceCount.WidthF;

                        //总价
                        decimal primTotalPrice = row != null ? (decimal)(policyPirce.F_Count * row.F_Price) : 0M;
                        // Face value is count times the grade's integer price, e.g. 3 tickets at
                        // 180 give 540, printed as "540.00".
                        polictCountMoney += primTotalPrice;
                        XRTableCell newPolictPirceAllMoney = new XRTableCell();
                        newPolictPirceAllMoney.Text = primTotalPrice.ToString("###,###0.00");
                        newPolictPirceAllMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        newPolictPirceAllMoney.WidthF = xrTableCellTitlePriceMoney.WidthF;


                        //销售金额
                        XRTableCell newPolictGuideSaleMoney = new XRTableCell();
                        // Sale money is the summed F_SaleMoney of the order items in this pair.
                        newPolictGuideSaleMoney.Text = policyPirce.F_TotalSaleMoney.ToString("###,###0.00");
                        newPolictGuideSaleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        newPolictGuideSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                        //结算金额
                        XRTableCell newPolictGuideSettleMoney = new XRTableCell();
                        // Settlement money is the summed F_NetPrice of the order items in this
                        // pair.
                        newPolictGuideSettleMoney.Text = policyPirce.F_TotalAmountMoney.ToString("###,###0.00");
                        newPolictGuideSettleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        newPolictGuideSettleMoney.WidthF = xrTableCellTitleSettleMoney.WidthF;

                        newSonTableDetailRow.Cells.Add(newPolictGuidePriceName);
                        newSonTableDetailRow.Cells.Add(newPolictPirce);
                        newSonTableDetailRow.Cells.Add(newPolictPirceCount);
                        newSonTableDetailRow.Cells.Add(newPolictPirceAllMoney);
                        newSonTableDetailRow.Cells.Add(newPolictGuideSaleMoney);
                        newSonTableDetailRow.Cells.Add(newPolictGuideSettleMoney);

                        newSonTableDetail.Rows.Add(newSonTableDetailRow);
                    }

                    // Policy subtotal row, shaded like the header; its first cell spans the
                    // price-name and price columns, so five cells line up with the six header
                    // columns.
                    XRTableRow newSonTableDetailRowTotal = new XRTableRow();
                    newSonTableDetailRowTotal.BackColor = xrTableRowTitle.BackColor;
                    XRTableCell newPolictGuideNameTotal = new XRTableCell();
                    newPolictGuideNameTotal.Text = "政策小计";
                    newPolictGuideNameTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    newPolictGuideNameTotal.WidthF = xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF;


                    XRTableCell newPolictGuideNameTotalCount = new XRTableCell();
                    // Ticket count for the policy, summed over its price rows; with no price rows
                    // it prints 0.
                    newPolictGuideNameTotalCount.Text = policesPirce.Sum(m => m.F_Count).ToString();
                    newPolictGuideNameTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    newPolictGuideNameTotalCount.WidthF = xrTableCellTitlePriceCount.WidthF;

                    XRTableCell newPolictGuideNameTotalMoney = new XRTableCell();
                    // Face-value subtotal, taken from the per-row accumulation rather than
                    // recomputed.
                    newPolictGuideNameTotalMoney.Text = polictCountMoney.ToString("###,###0.00");
                    newPolictGuideNameTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    newPolictGuideNameTotalMoney.WidthF = xrTableCellTitlePriceMoney.WidthF;

                    XRTableCell newPolictGuideNameTotalSale = new XRTableCell();
                    newPolictGuideNameTotalSale.Text = policesPirce.Sum(m => m.F_TotalSaleMoney).ToString("###,###0.00");
                    newPolictGuideNameTotalSale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    newPolictGuideNameTotalSale.WidthF = xrTableCellTitleSaleMoney.WidthF;

                    XRTableCell newPolictGuideNameTatolSale = new XRTableCell();
                    newPolictGuideNameTatolSale.Text = policesPirce.Sum(m => m.F_TotalAmountMoney).ToString("###,###0.00");
                    newPolictGuideNameTatolSale.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    newPolictGuideNameTatolSale.WidthF = xrTableCellTitleSettleMoney.WidthF;

                    newSonTableDetailRowTotal.Cells.Add(newPolictGuideNameTotal);
                    newSonTableDetailRowTotal.Cells.Add(newPolictGuideNameTotalCount);
                    newSonTableDetailRowTotal.Cells.Add(newPolictGuideNameTotalMoney);
                    newSonTableDetailRowTotal.Cells.Add(newPolictGuideNameTotalSale);
                    newSonTableDetailRowTotal.Cells.Add(newPolictGuideNameTatolSale);

                    newSonTableDetail.Rows.Add(newSonTableDetailRowTotal);
                    // Width is reapplied after the rows are added so the nested table still
                    // matches the summed column widths.
                    newSonTableDetail.WidthF = grandTotalMoney;


                    // Roll this policy's subtotals into the sales-type totals.
                    pirmAllCount += policesPirce.Sum(m => m.F_Count);
                    primAllNetPrice += polictCountMoney;
                    primAllSaleMoney += policesPirce.Sum(m => m.F_TotalSaleMoney);
                    primAllAmountMoney += policesPirce.Sum(m => m.F_TotalAmountMoney);
                }


                //大类合计行
                XRTableRow xrtrPolicyTypeTotal = new XRTableRow();
                // Sales-type total row inside the type's nested table; its first cell spans the
                // policy, price-name and price columns so the figures sit under count, face, sale
                // and settlement.
                xrtrPolicyTypeTotal.BackColor = xrTableRowTitle.BackColor;
                XRTableCell xrtrPrimTypeTotalName = new XRTableCell();
                xrtrPrimTypeTotalName.Text = "销售大类合计";
                xrtrPrimTypeTotalName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrtrPrimTypeTotalName.WidthF = xrTableCellTitlePolicy.WidthF + xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF;

                XRTableCell xrtrPrimTypeTotalCount = new XRTableCell();
                xrtrPrimTypeTotalCount.Text = pirmAllCount.ToString();
                xrtrPrimTypeTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrtrPrimTypeTotalCount.WidthF = xrTableCellTitlePriceCount.WidthF;

                XRTableCell xrtrPrimTypeTotalName4_2 = new XRTableCell();
                xrtrPrimTypeTotalName4_2.Text = primAllNetPrice.ToString("###,###0.00");
                xrtrPrimTypeTotalName4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrtrPrimTypeTotalName4_2.WidthF = xrTableCellTitlePriceMoney.WidthF;

                XRTableCell xrtrPrimTypeTotalName4_3 = new XRTableCell();
                xrtrPrimTypeTotalName4_3.Text = primAllSaleMoney.ToString("###,###0.00");
                xrtrPrimTypeTotalName4_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrtrPrimTypeTotalName4_3.WidthF = xrTableCellTitleSaleMoney.WidthF;

                XRTableCell xrtrPrimTypeTotalName4_4 = new XRTableCell();
                xrtrPrimTypeTotalName4_4.Text = primAllAmountMoney.ToString("###,###0.00");
                xrtrPrimTypeTotalName4_4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrtrPrimTypeTotalName4_4.WidthF = xrTableCellTitleSettleMoney.WidthF;

                xrtrPolicyTypeTotal.Cells.Add(xrtrPrimTypeTotalName);
                xrtrPolicyTypeTotal.Cells.Add(xrtrPrimTypeTotalCount);
                xrtrPolicyTypeTotal.Cells.Add(xrtrPrimTypeTotalName4_2);
                xrtrPolicyTypeTotal.Cells.Add(xrtrPrimTypeTotalName4_3);
                xrtrPolicyTypeTotal.Cells.Add(xrtrPrimTypeTotalName4_4);

                sonTableDetail.Rows.Add(xrtrPolicyTypeTotal);

                // Width is reapplied after rows are added so the nested table fills the content
                // cell.
                sonTableDetail.WidthF = xrtrPrimContent.WidthF;

                // Only face value is carried across types; the other grand-total cells are
                // recomputed from the grouped order items.
                primGrandTotalMoney += primAllNetPrice;
            }
            //总计行
            XRTableRow xrtrTypeTotal = new XRTableRow();
            // Grand-total row for the play, appended to the outer table after all sales types.
            xrtrTypeTotal.BackColor = xrTableRowTitle.BackColor;
            XRTableCell xrtrTypeTotal1 = new XRTableCell();
            // First cell spans the sales-type, policy, price-name and price columns.
            xrtrTypeTotal1.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF + xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF;
            xrtrTypeTotal1.Text = "总计";
            xrtrTypeTotal1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            XRTableCell xrtrTypeTotal2 = new XRTableCell();
            // Count, sale money and settlement money here are summed over every grouped order item
            // of the play, while the face-value cell uses the total built from the per-type loops.
            xrtrTypeTotal2.Text = orderItemByPolicyAndPrice.Sum(m => m.F_Count).ToString();
            xrtrTypeTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrtrTypeTotal2.WidthF = xrTableCellTitlePriceCount.WidthF;

            XRTableCell xrtrTypeTotal3 = new XRTableCell();
            xrtrTypeTotal3.Text = primGrandTotalMoney.ToString("###,###0.00");
            xrtrTypeTotal3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrtrTypeTotal3.WidthF = xrTableCellTitlePriceMoney.WidthF;

            //销售金额
            XRTableCell xrtrTypeTotal4 = new XRTableCell();
            xrtrTypeTotal4.Text = orderItemByPolicyAndPrice.Sum(m => m.F_SaleMoney).ToString("###,###0.00");
            xrtrTypeTotal4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrtrTypeTotal4.WidthF = xrTableCellTitleSaleMoney.WidthF;

            XRTableCell xrtrTypeTotal5 = new XRTableCell();
            xrtrTypeTotal5.Text = orderItemByPolicyAndPrice.Sum(m => m.F_NetPrice).ToString("###,###0.00");
            xrtrTypeTotal5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrtrTypeTotal5.WidthF = xrTableCellTitleSettleMoney.WidthF;

            xrtrTypeTotal.Cells.Add(xrtrTypeTotal1);
            xrtrTypeTotal.Cells.Add(xrtrTypeTotal2);
            xrtrTypeTotal.Cells.Add(xrtrTypeTotal3);
            xrtrTypeTotal.Cells.Add(xrtrTypeTotal4);
            xrtrTypeTotal.Cells.Add(xrtrTypeTotal5);
            tableDetail.Rows.Add(xrtrTypeTotal);
        }

        /// <summary>
        /// 清除资源使用
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer components only when called from Dispose rather than a finalizer;
            // the base report then frees its own bands and controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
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
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitleBigPolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceGuide = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleSaleMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleSettleMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.dsPrjOrderReport1 = new dsPrjOrderReport();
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
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjOrderReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
            this.tableDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 429F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblStatus
            // 
            this.lblStatus.CanShrink = true;
            this.lblStatus.Dpi = 254F;
            this.lblStatus.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblStatus.LocationFloat = new DevExpress.Utils.PointFloat(200F, 0F);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblStatus.SizeF = new System.Drawing.SizeF(508F, 66.75F);
            this.lblStatus.StylePriority.UseFont = false;
            this.lblStatus.StylePriority.UseTextAlignment = false;
            this.lblStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanShrink = true;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(200F, 66.75F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PerformDate", "{0:yyyy年M月d日 H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1294F, 66.7575F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(792F, 66.75F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(200F, 66.7575F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(685F, 66.75F);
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
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1044F, 66.7575F);
            this.lblF_PerformDateName.Name = "lblF_PerformDateName";
            this.lblF_PerformDateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDateName.SizeF = new System.Drawing.SizeF(250F, 66.75F);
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
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 66.7575F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(200F, 66.75F);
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
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 133.5149F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(200F, 66.75F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(200F, 133.5149F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(685F, 66.75F);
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
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1044F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(250F, 66.75F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1294F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(792F, 66.75F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right)
                        | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(4F, 200.2725F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2075F, 60F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.BackColor = System.Drawing.Color.LightGray;
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitleBigPolicy,
            this.xrTableCellTitlePolicy,
            this.xrTableCellTitlePriceGuide,
            this.xrTableCellTitlePrice,
            this.xrTableCellTitlePriceCount,
            this.xrTableCellTitlePriceMoney,
            this.xrTableCellTitleSaleMoney,
            this.xrTableCellTitleSettleMoney});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseBackColor = false;
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.8897637795275593D;
            // 
            // xrTableCellTitleBigPolicy
            // 
            this.xrTableCellTitleBigPolicy.BorderWidth = 1;
            this.xrTableCellTitleBigPolicy.CanShrink = true;
            this.xrTableCellTitleBigPolicy.Dpi = 254F;
            this.xrTableCellTitleBigPolicy.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitleBigPolicy.Multiline = true;
            this.xrTableCellTitleBigPolicy.Name = "xrTableCellTitleBigPolicy";
            this.xrTableCellTitleBigPolicy.StylePriority.UseBorderWidth = false;
            this.xrTableCellTitleBigPolicy.StylePriority.UseFont = false;
            this.xrTableCellTitleBigPolicy.Text = "销售大类";
            this.xrTableCellTitleBigPolicy.Weight = 0.22767979055144429D;
            // 
            // xrTableCellTitlePolicy
            // 
            this.xrTableCellTitlePolicy.Dpi = 254F;
            this.xrTableCellTitlePolicy.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.StylePriority.UseFont = false;
            this.xrTableCellTitlePolicy.Text = "销售政策";
            this.xrTableCellTitlePolicy.Weight = 0.69041872792910158D;
            // 
            // xrTableCellTitlePriceGuide
            // 
            this.xrTableCellTitlePriceGuide.Dpi = 254F;
            this.xrTableCellTitlePriceGuide.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitlePriceGuide.Name = "xrTableCellTitlePriceGuide";
            this.xrTableCellTitlePriceGuide.StylePriority.UseFont = false;
            this.xrTableCellTitlePriceGuide.Text = "票价名称";
            this.xrTableCellTitlePriceGuide.Weight = 0.23013957325560785D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.Text = "票价";
            this.xrTableCellTitlePrice.Weight = 0.23013956811150929D;
            // 
            // xrTableCellTitlePriceCount
            // 
            this.xrTableCellTitlePriceCount.Dpi = 254F;
            this.xrTableCellTitlePriceCount.Name = "xrTableCellTitlePriceCount";
            this.xrTableCellTitlePriceCount.Text = "张数";
            this.xrTableCellTitlePriceCount.Weight = 0.23013957884924005D;
            // 
            // xrTableCellTitlePriceMoney
            // 
            this.xrTableCellTitlePriceMoney.Dpi = 254F;
            this.xrTableCellTitlePriceMoney.Name = "xrTableCellTitlePriceMoney";
            this.xrTableCellTitlePriceMoney.Text = "票面金额";
            this.xrTableCellTitlePriceMoney.Weight = 0.46027915365756272D;
            // 
            // xrTableCellTitleSaleMoney
            // 
            this.xrTableCellTitleSaleMoney.Dpi = 254F;
            this.xrTableCellTitleSaleMoney.Name = "xrTableCellTitleSaleMoney";
            this.xrTableCellTitleSaleMoney.Text = "销售金额";
            this.xrTableCellTitleSaleMoney.Weight = 0.46027912816665151D;
            // 
            // xrTableCellTitleSettleMoney
            // 
            this.xrTableCellTitleSettleMoney.Dpi = 254F;
            this.xrTableCellTitleSettleMoney.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitleSettleMoney.Name = "xrTableCellTitleSettleMoney";
            this.xrTableCellTitleSettleMoney.StylePriority.UseFont = false;
            this.xrTableCellTitleSettleMoney.Text = "结算金额";
            this.xrTableCellTitleSettleMoney.Weight = 0.46027907243777599D;
            // 
            // dsPrjOrderReport1
            // 
            this.dsPrjOrderReport1.DataSetName = "dsSalerOrderReport";
            this.dsPrjOrderReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1044F, 133.5152F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(250F, 66.75F);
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
            this.lblReportDate.LocationFloat = new DevExpress.Utils.PointFloat(1294F, 133.5152F);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportDate.SizeF = new System.Drawing.SizeF(792F, 66.75F);
            this.lblReportDate.StylePriority.UseFont = false;
            this.lblReportDate.StylePriority.UseTextAlignment = false;
            this.lblReportDate.Text = "统计时间";
            this.lblReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 77.375F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 46.16667F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F);
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(15F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2071F, 141.07F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "销售员预售报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 227.5417F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel19
            // 
            this.xrLabel19.CanShrink = true;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1426F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(165F, 66.75F);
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
            this.lblTotalMoney.LocationFloat = new DevExpress.Utils.PointFloat(1614F, 0F);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMoney.SizeF = new System.Drawing.SizeF(467F, 66.75F);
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
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(783F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(175F, 66.75F);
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
            this.lblTotalCount.LocationFloat = new DevExpress.Utils.PointFloat(958F, 0F);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalCount.SizeF = new System.Drawing.SizeF(468F, 66.75F);
            this.lblTotalCount.StylePriority.UseFont = false;
            this.lblTotalCount.StylePriority.UseTextAlignment = false;
            this.lblTotalCount.Text = "0";
            this.lblTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel15
            // 
            this.xrLabel15.CanShrink = true;
            this.xrLabel15.Dpi = 254F;
            this.xrLabel15.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel15.SizeF = new System.Drawing.SizeF(200F, 66.75F);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "总计：";
            this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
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
            this.xrLabel16,
            this.xrLabel15,
            this.lblTotalCount,
            this.xrLabel17,
            this.lblTotalMoney,
            this.xrLabel19});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.PageFooter.HeightF = 137.0417F;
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
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1390F, 66.75749F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(702F, 66.75748F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2092F, 66.75749F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(288F, 66.75748F);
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
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(200F, 66.75749F);
            this.lblEditUser.Name = "lblEditUser";
            this.lblEditUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEditUser.SizeF = new System.Drawing.SizeF(508F, 66.75748F);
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
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 66.75749F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(200F, 66.75748F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "操作员：";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // formattingRule1
            // 
            this.formattingRule1.DataSource = this.dsPrjOrderReport1;
            this.formattingRule1.Name = "formattingRule1";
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
            this.DataMember = "PrjPlay";
            this.DataSource = this.dsPrjOrderReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(162, 156, 77, 46);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjOrderReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
