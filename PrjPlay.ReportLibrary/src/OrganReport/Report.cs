/*
 * Builds a landscape DevExpress sales report with one detail section per sale organ and play. Each
 * section shows the play's price grades across the top and, beneath them, ticket counts and
 * amounts split by sale type, by sale policy, in total and by payment method. A caller sets the
 * title, dates, user, status text, code lists and typed dataset, then calls BindingData, which
 * binds dsReport and fills the report. Report_BeforePrint runs once and writes the header date
 * range and the page-footer totals from whole tables of dsReport. Detail_BeforePrint runs for each
 * OrganPrjPlay row, clears what the previous row left and rebuilds nested XRTable grids from the
 * price, policy and order-item rows of that play and organ, sizing every cell from the designer's
 * header cells so all columns line up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.OrganReport
{
    /// <summary>
    /// 销售商销售报表
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// InitializeComponent builds every band and control, binds the report to the OrganPrjPlay
        /// member of the dataset it creates and hooks both BeforePrint handlers; BindingData later
        /// replaces that data source with the caller's dataset.
        /// </summary>
        public Report() { InitializeComponent(); }

        #region 私有成员变量

        /// <summary>
        /// 用户
        /// </summary>
        Tb_SysUser editUser = null;
        /// <summary>
        /// 报表数据集
        /// </summary>
        dsOrganReport dsReport = null;
        /// <summary>
        /// 销售政策
        /// </summary>
        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// 收银方式
        /// </summary>
        List<Tb_SysBaseCode> paymentIdCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// 票区
        /// </summary>
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// 订单状态
        /// </summary>
        string orderStatus = string.Empty;
        /// <summary>
        /// 订单状态
        /// </summary>
        public string OrderStatus
        {
            get { return orderStatus; }
            // Copied unchanged into lblStatus by Report_BeforePrint, so it must be set before
            // printing starts; because lblStatus sits in the detail band, every section shows the
            // same text.
            set { orderStatus = value; }
        }

        #endregion

        #region 公有成员变量

        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle { set { xrlblReportTitle.Text = value; } }

        /// <summary>
        /// 起始日期
        /// </summary>
        DateTime startDate;
        /// <summary>
        /// 起始日期
        /// </summary>
        public  DateTime StartDate { set { startDate = value; } }

        /// <summary>
        /// 结束日期
        /// </summary>
        DateTime endDate;
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { set { endDate = value; } }

        /// <summary>
        /// 用户
        /// </summary>
        public Tb_SysUser EditUser { get { return editUser; } set { if (editUser != value) editUser = value; } }

        /// <summary>
        /// 报表数据集
        /// </summary>
        public dsOrganReport DsReport { get { return dsReport; } set { dsReport = value; } }

        /// <summary>
        /// 销售政策
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList { get { return policyCodeList; } set { policyCodeList = value; } }

        /// <summary>
        /// 收银方式
        /// </summary>
        public List<Tb_SysBaseCode> PaymentIdCodeList { get { return paymentIdCodeList; } set { paymentIdCodeList = value; } }
        
        /// <summary>
        /// 票区
        /// </summary>
        public List<Tb_SysBaseCode> PriceLayerList { get { return priceLayerList; } set { priceLayerList = value; } }
        #endregion
        #region 辅助功能

        private void InitData()
        {
           
        }

        /// <summary>
        /// Call this after every property is set. DsReport must be assigned first, because both
        /// BeforePrint handlers read dsReport directly. DataMember stays OrganPrjPlay, so the
        /// dataset needs that table along with Tb_Order, Tb_OrderItem, Tb_PrjPlay, Tb_PrjPlayPrice
        /// and Tb_PrjPlaySalePolicy.
        /// </summary>
        public void BindingData()
        {
            this.DataSource = this.dsReport;
            // Runs after the assignment so the report fills from the caller's dataset rather than
            // from dsOrganReport1 created in InitializeComponent.
            this.FillDataSource();
        }

        #endregion

        #region 事件

        /// <summary>
        /// Runs once before the report prints, so every figure written here covers the whole
        /// dataset rather than one page or one detail section.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)

        {
               // When both bounds equal the sentinel values parsed here, the range prints as 无限制
               // (no limit) instead of two timestamps. Any other pair, including one where only a
               // single bound matches, is printed in full.
               if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
                {
                    this.lblReportDate.Text = "无限制";
                }
                 else
                {
                // Both bounds use the yyyy-MM-dd HH:mm:ss pattern and are joined by a pair of
                // full-width tildes.
                this.lblReportDate.Text = this.startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + this.endDate.ToString("yyyy-MM-dd HH:mm:ss");
                }

            // EditUser must be set before printing, because its F_CName is read here without a
            // null check.
            this.lblEditUser.Text = editUser.F_CName;

            // DataTable.Compute returns DBNull when no rows match or every value is null, hence
            // the fallback to 0 below; the 1=1 filter keeps every row.
            object objresult = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!objresult.Equals(DBNull.Value))
                this.lblTotalCount.Text = objresult.ToString();
            else
                this.lblTotalCount.Text = "0";

            objresult = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_SaleMoney)", "1=1");
            // The ###,###0.00 pattern groups thousands and keeps two decimals: 1234567.5 prints as
            // 1,234,567.50 and 0.5 as 0.50.
            if (!objresult.Equals(DBNull.Value))
                this.lblTotalMoney.Text = Convert.ToDecimal(objresult).ToString("###,###0.00");
            else
                this.lblTotalMoney.Text = "0.00";

            // The net total is kept in its own variable because the received-amount label reuses
            // it further down.
            object objNetPrice = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!objNetPrice.Equals(DBNull.Value))
                this.lblTotalAmountMoney.Text = Convert.ToDecimal(objNetPrice).ToString("###,###0.00");
            else
                this.lblTotalAmountMoney.Text = "0.00";

            // Unlike the other sums, this one reads Tb_Order rather than Tb_OrderItem, adding up
            // F_UseAdvance over all orders.
            object objUseAdvance = dsReport.Tables["Tb_Order"].Compute("SUM(F_UseAdvance)", "1=1");
            if (!objUseAdvance.Equals(DBNull.Value))
                this.lblF_UseAdvance.Text = Convert.ToDecimal(objUseAdvance).ToString("###,###0.00");
            else
                this.lblF_UseAdvance.Text = "0.00";

            // Received amount equals the net item total minus the advance used, with a missing
            // advance counted as zero: a net of 1,000.00 and an advance of 200.00 print 800.00.
            // With no net total, the label stays 0.00 whatever the advance is.
            if(!objNetPrice.Equals(DBNull.Value))
                this.lblTotalPrepaidMoney.Text = (Convert.ToDecimal(objNetPrice) - (objUseAdvance.Equals(DBNull.Value) ? 0m : Convert.ToDecimal(objUseAdvance))).ToString("###,###0.00");
            else
                this.lblTotalPrepaidMoney.Text = "0.00";

            this.lblStatus.Text = OrderStatus;
        }

        /// <summary>
        /// Handler for each detail record. It reads the current OrganPrjPlay row's organ and play
        /// ids, then rebuilds tableDetail in this order: the fixed title row, one block per sale
        /// type, a grand-total row and a payment-method row. The same controls are reused for every
        /// record, so each step first resets what the previous record left.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // GetCurrentColumnValue reads the row the detail band is currently positioned on, and
            // the column names come from the typed OrganPrjPlay table.
            long sellOrganId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_SaleOrganIdColumn.ColumnName));
            long prjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            // Precondition: Tb_PrjPlay must hold a row with this id, since element [0] is read
            // without checking the result.
            DataRow[] drprjplay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);
            bool isNotSeat = Convert.ToBoolean(drprjplay[0]["F_IsNoSeat"]);
            // Visibility is set in both branches because the labels persist across records;
            // setting only false would also hide the perform date for every later seated play.
            if (isNotSeat)
            {
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }
            // Sorting the prices by grade id fixes the column order that every price row below
            // follows, so header and values line up index by index.
            DataRow[] drPrices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId, "F_PriceGradeId Asc");
            // Sorting by F_CodeId sets the order of sale types in policyCounts, because grouping
            // keeps the order in which keys first appear.
            DataRow[] drPolicys = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId, "F_CodeId");

            var orders = from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleOrganId=" + sellOrganId)
                         select new
                         {
                             F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                             F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                             F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                             F_PaymentId = Convert.ToInt64(o["F_PaymentId"]),
                             F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                             F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                             F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                         };

            // DataTable.Select runs once when this query is built; the projection is deferred and
            // runs again each time a grouping below enumerates it. A DBNull in any of these
            // columns makes the Convert calls throw.
            var orderItems = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleOrganId=" + sellOrganId)
                             select new
                             {
                                 F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                 F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                 F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                 F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                 F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                 F_PaymentId = Convert.ToInt64(oi["F_PaymentId"]),
                                 F_Count = Convert.ToInt64(oi["F_Count"]),
                             };


            // Clearing drops the designer's placeholder rows. The two rows created next are locals
            // that shadow the designer fields of the same names.
            this.tablePriceTitle.Rows.Clear();

            DevExpress.XtraReports.UI.XRTableRow xrRowPriceTitle2 = new XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow xrRowPrice2 = new XRTableRow();

            // tableDetail is rebuilt from scratch with only its designer title row; without this,
            // rows added for the previous record would pile up.
            this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(this.xrTableRowTitle);

            //票价
            this.tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            // Width of one price column: the header cell's width split evenly among the grades.
            // With the designer weights the price-detail cell is about 1900 wide, so four grades
            // get 475 each, and the same value sizes every count and amount cell below.
            Single priceWidth = this.tablePriceTitle.WidthF / drPrices.Length;
            foreach (DataRow drprice in drPrices)
            {
                XRTableCell xrCellPrice2 = new XRTableCell();
                // A grade with a non-blank description shows that text; otherwise the cell holds a
                // picture of the grade.
                if (drprice["F_Desc"].ToString().Trim().Length > 0)
                {
                    xrCellPrice2.Text = drprice["F_Desc"].ToString();
                }
                else
                {
                    XRPictureBox xrPictruePriceBig = new XRPictureBox();
                    // Looks for a PNG named after the grade id in an img folder beside the
                    // executable; for example, grade 3 resolves to img\3.png under the startup
                    // path.
                    string imgPathBig = Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";

                    Bitmap bitmapBig = new Bitmap(1, 1);
                    if (System.IO.File.Exists(imgPathBig))
                    {
                        bitmapBig = new Bitmap(imgPathBig);
                    }
                    else
                    {
                        // Fallback: the grade id is matched as a byte against priceLayerList,
                        // which must contain it, because bcModel is used without a null check.
                        Tb_SysBaseCode bcModel = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));

                        // The bitmap comes from PriceGradeImage.GetPriceGradeImageBig, built from
                        // the base code's F_Name and F_CodeMark.
                        bitmapBig = PrjPlay.Utils.PriceGradeImage.GetPriceGradeImageBig(bcModel.F_Name, bcModel.F_CodeMark);
                    }



                    xrPictruePriceBig.Image = bitmapBig;
                    // Borders are turned off so the picture draws no frame of its own inside the
                    // table cell.
                    xrPictruePriceBig.Borders = BorderSide.None;
                    xrPictruePriceBig.BorderWidth = 0;
                    xrPictruePriceBig.BorderColor = System.Drawing.Color.Transparent;
                    xrCellPrice2.Controls.Add(xrPictruePriceBig);
                }

                // The header cell and the price cell share priceWidth, which keeps each grade
                // label directly above its price.
                xrCellPrice2.TextAlignment = TextAlignment.MiddleCenter;
                xrCellPrice2.WidthF = priceWidth;
                xrRowPriceTitle2.Cells.Add(xrCellPrice2);

                XRTableCell xrCellPrice = new XRTableCell();
                // The price prints as a whole number; Convert.ToInt64 rounds a fractional decimal
                // to the nearest integer, sending ties to the even one.
                xrCellPrice.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                xrCellPrice.TextAlignment = TextAlignment.MiddleCenter;
                xrCellPrice.WidthF = priceWidth;
                xrRowPrice2.Cells.Add(xrCellPrice);
            }
            // tablePriceTitle ends up with two rows: grade labels or pictures first, then prices.
            this.tablePriceTitle.Rows.Add(xrRowPriceTitle2);
            this.tablePriceTitle.Rows.Add(xrRowPrice2);

            // Produces one entry per sale type found among this play's policies, in order of first
            // appearance; each entry drives one block of tableDetail.
            var policyCounts =
                from bp in drPolicys.AsEnumerable()
                group bp by new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) } into groupedTable 
                select new
                {
                    groupedTable.Key.F_SaleTypeId,
                    Count = groupedTable.Count()
                };
            var prices =
                from price in drPrices.OrderBy(price=>price["F_PriceGradeId"])
                select new
                {
                    F_PriceGradeId = price["F_PriceGradeId"],
                    F_Price = price["F_Price"]
                };
            // Per-price totals across all policies, used by the grand-total row; keys are unique,
            // so SingleOrDefault below finds at most one entry.
            var priceCounts =
                from p in orderItems
                group p by new { F_PriceId = p.F_PriceId } into groupedTable
                select new
                {
                    groupedTable.Key.F_PriceId,
                    TotalAmountCount = groupedTable.Sum(m => m.F_Count),
                    TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                };
            // The items are already filtered to a single play, so this yields at most one group:
            // the section's grand count and money.
            var orderPriceCounts =
                from p in orderItems
                group p by new { p.F_PrjPlayId } into groupedTable
                select new
                {
                    groupedTable.Key.F_PrjPlayId,
                    TotalAmountCount = groupedTable.Sum(m => m.F_Count),
                    TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                };
            
            // Totals per sale type and price, used by each type's subtotal row. For example, items
            // (type 1, price 2, count 2, net 100) and (type 1, price 2, count 3, net 150) give one
            // entry with count 5 and money 250.
            var StypePriceCounts =
                from p in orderItems
                group p by new { p.F_SaleTypeId, p.F_PriceId } into groupedTable
                select new
                {
                    groupedTable.Key.F_SaleTypeId,
                    groupedTable.Key.F_PriceId,
                    TotalAmountCount = groupedTable.Sum(m => m.F_Count),
                    TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                };
            // Totals per sale type across all prices, used by the last column of each subtotal
            // row.
            var StypeCounts =
                     from p in orderItems
                     group p by new { p.F_SaleTypeId } into groupedTable
                     select new
                     {
                         groupedTable.Key.F_SaleTypeId,
                         TotalAmountCount = groupedTable.Sum(m => m.F_Count),
                         TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                     };
            // Each pass appends one tableDetail row: the sale type's name in a cell as wide as the
            // title's first column, and a detail cell holding a nested table of that type's
            // policies followed by a 小计 subtotal row.
            foreach (var groupItem in policyCounts)
            {
                DevExpress.XtraReports.UI.XRTableRow xrRowPolicy = new XRTableRow();

                DevExpress.XtraReports.UI.XRTableCell xrCellPolicy = new XRTableCell();
                xrCellPolicy.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                // If no code matches, the cell is left blank instead of failing.
                Tb_SysBaseCode bc = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(groupItem.F_SaleTypeId));
                if (bc != null)
                {
                    xrCellPolicy.Text = bc.F_Name;
                    xrCellPolicy.TextAlignment = TextAlignment.MiddleCenter;
                }
                xrRowPolicy.Cells.Add(xrCellPolicy);

                DevExpress.XtraReports.UI.XRTableCell xrCellPriceDetail = new DevExpress.XtraReports.UI.XRTableCell();
                xrCellPriceDetail.TextAlignment = TextAlignment.MiddleCenter;
                // The detail cell takes the rest of the row, about 2700 - 140 = 2560 with the
                // designer widths.
                xrCellPriceDetail.WidthF = (this.tableDetail.WidthF - xrCellPolicy.WidthF);
                xrRowPolicy.Cells.Add(xrCellPriceDetail);
                this.tableDetail.Rows.Add(xrRowPolicy);

                // Only the policies of this sale type, sorted by code id; each one becomes a row
                // of tableArea.
                var typePolicys = from bp in drPolicys.AsEnumerable()
                                  where Convert.ToByte(bp["F_SaleTypeId"]) == Convert.ToByte(groupItem.F_SaleTypeId)
                                  orderby bp["F_CodeId"] ascending
                                  select new { F_CodeId = Convert.ToInt64(bp["F_CodeId"]), F_Name = bp["F_Name"].ToString() };

                DevExpress.XtraReports.UI.XRTable tableArea = new DevExpress.XtraReports.UI.XRTable();
                // Borders copied from tablePriceTitle (top and right) make the nested grids draw
                // the same lines as the header.
                tableArea.Borders = this.tablePriceTitle.Borders;
                xrCellPriceDetail.Controls.Add(tableArea);
                // Groups by policy and price, then by policy alone, to feed the per-policy rows.
                // Both depend only on orderItems, so every sale type sees the same groups and
                // picks out its own policies by key.
                var orderPolicyPriceCounts =
                from p in orderItems
                group p by new { p.F_SalePolicyId, p.F_PriceId } into groupedTable
                select new
                {
                    groupedTable.Key.F_SalePolicyId,
                    groupedTable.Key.F_PriceId,
                    TotalAmountCount = groupedTable.Sum(m => m.F_Count),
                    TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                };
                var orderPolicyCounts =
                from p in orderItems
                group p by new { p.F_SalePolicyId } into groupedTable
                select new
                {
                    groupedTable.Key.F_SalePolicyId,
                    TotalAmountCount = groupedTable.Sum(m => m.F_Count),
                    TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                };
                // One row per policy: a name cell as wide as the title's policy column, and a
                // detail cell holding a two-row table of counts (数量) and amounts (金额).
                foreach (var policy in typePolicys)
                {
                    DevExpress.XtraReports.UI.XRTableRow xrRowArea = new XRTableRow();

                    DevExpress.XtraReports.UI.XRTableCell xrCellArea = new XRTableCell();
                    xrCellArea.Text = policy.F_Name.ToString();
                    xrCellArea.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellArea.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    xrRowArea.Cells.Add(xrCellArea);

                    DevExpress.XtraReports.UI.XRTableCell xrCellAreaDetail = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCellAreaDetail.TextAlignment = TextAlignment.MiddleCenter;
                    // About 2560 - 200 = 2360, which equals the title's price, price-detail and
                    // total columns (200 + 1900 + 260), so the nested cells sit under the header.
                    xrCellAreaDetail.WidthF = (xrCellPriceDetail.WidthF - xrCellArea.WidthF);
                    xrRowArea.Cells.Add(xrCellAreaDetail);
                    tableArea.Rows.Add(xrRowArea);

                    DevExpress.XtraReports.UI.XRTable tablePrices = new DevExpress.XtraReports.UI.XRTable();
                    tablePrices.Borders = this.tablePriceTitle.Borders;
                    xrCellAreaDetail.Controls.Add(tablePrices);

                    DevExpress.XtraReports.UI.XRTableRow xrRowCounts = new XRTableRow();
                    // Under this report's tenths-of-a-millimetre unit, a height of 60 makes each
                    // nested row 6 mm tall.
                    xrRowCounts.HeightF = 60F;
                    DevExpress.XtraReports.UI.XRTableRow xrRowMoneys = new XRTableRow();
                    xrRowMoneys.HeightF = 60F;

                    DevExpress.XtraReports.UI.XRTableCell xrCellNumTitle = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCellNumTitle.Text = "数量";
                    xrCellNumTitle.TextAlignment = TextAlignment.MiddleCenter;
                    // The first cell of each nested row matches the title's price-grade column, so
                    // the grade values start under the header's grade cells.
                    xrCellNumTitle.WidthF = this.xrTableCellTitlePrice.WidthF;

                    DevExpress.XtraReports.UI.XRTableCell xrCellTotalTitle = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCellTotalTitle.Text = "金额";
                    xrCellTotalTitle.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellTotalTitle.WidthF = this.xrTableCellTitlePrice.WidthF;

                    xrRowCounts.Cells.Add(xrCellNumTitle);
                    xrRowMoneys.Cells.Add(xrCellTotalTitle);

                    foreach (DataRow drprice in drPrices)
                    {
                        // Matches on the policy's code id and on the price row's grade id, which
                        // is compared with each item's F_PriceId. With no match the cells print 0
                        // and 0.00, so every grade column still gets a cell.
                        var priceCount = orderPolicyPriceCounts.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                        DevExpress.XtraReports.UI.XRTableCell xrCellPriceCountValues = new DevExpress.XtraReports.UI.XRTableCell();
                        if (priceCount == null)
                        {
                            xrCellPriceCountValues.Text = "0";
                        }
                        else
                        {
                            xrCellPriceCountValues.Text = priceCount.TotalAmountCount.ToString();
                        }
                        xrCellPriceCountValues.TextAlignment = TextAlignment.MiddleRight;
                        xrCellPriceCountValues.WidthF = priceWidth;
                        xrRowCounts.Cells.Add(xrCellPriceCountValues);

                        DevExpress.XtraReports.UI.XRTableCell xrCellPriceMoneyValues = new DevExpress.XtraReports.UI.XRTableCell();
                        if (priceCount == null)
                        {
                            xrCellPriceMoneyValues.Text = "0.00";
                        }
                        else
                        {
                            xrCellPriceMoneyValues.Text = Convert.ToDecimal(priceCount.TotalAmountMoney).ToString("###,###0.00");
                        }
                        xrCellPriceMoneyValues.TextAlignment = TextAlignment.MiddleRight;
                        xrCellPriceMoneyValues.WidthF = priceWidth;
                        xrRowMoneys.Cells.Add(xrCellPriceMoneyValues);
                    }

                    // The policy's total across all grades fills the last column of both rows.
                    var priceCountPolicySum = orderPolicyCounts.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);

                    DevExpress.XtraReports.UI.XRTableCell xrCellCountTotal = new DevExpress.XtraReports.UI.XRTableCell();
                    if (priceCountPolicySum == null)
                    {
                        xrCellCountTotal.Text = "0";
                    }
                    else
                    {
                        xrCellCountTotal.Text = priceCountPolicySum.TotalAmountCount.ToString();
                    }
                    xrCellCountTotal.TextAlignment = TextAlignment.MiddleRight;
                    // The total cell is as wide as the title's 合计 column, which closes the row at
                    // the full table width.
                    xrCellCountTotal.WidthF = this.xrTableCellTitleTotal.WidthF;
                    xrRowCounts.Cells.Add(xrCellCountTotal);

                    DevExpress.XtraReports.UI.XRTableCell xrCellTotal = new DevExpress.XtraReports.UI.XRTableCell();
                    if (priceCountPolicySum == null)
                    {
                        xrCellTotal.Text = "0.00";
                    }
                    else
                    {
                        xrCellTotal.Text = Convert.ToDecimal(priceCountPolicySum.TotalAmountMoney).ToString("###,###0.00");
                    }
                    xrCellTotal.TextAlignment = TextAlignment.MiddleRight;
                    xrCellTotal.WidthF = this.xrTableCellTitleTotal.WidthF;
                    xrRowMoneys.Cells.Add(xrCellTotal);

                    tablePrices.Rows.Add(xrRowCounts);
                    tablePrices.Rows.Add(xrRowMoneys);
                    // The width is set after the rows are added, fitting the table to the space
                    // left beside the policy name.
                    tablePrices.WidthF = (xrCellPriceDetail.WidthF - this.xrTableCellTitlePolicy.WidthF);
                }
                // The 小计 subtotal row for the sale type is built like a policy row, but it reads
                // StypePriceCounts and StypeCounts instead of the per-policy groups.
                DevExpress.XtraReports.UI.XRTableRow xrRowTypeCount = new XRTableRow();

                DevExpress.XtraReports.UI.XRTableCell xrCellTypeCountTitle = new DevExpress.XtraReports.UI.XRTableCell();
                xrCellTypeCountTitle.Text = "小计";
                xrCellTypeCountTitle.TextAlignment = TextAlignment.MiddleCenter;
                xrCellTypeCountTitle.WidthF = this.xrTableCellTitlePolicy.WidthF;

                DevExpress.XtraReports.UI.XRTableCell xrCellTypeCountDetail = new DevExpress.XtraReports.UI.XRTableCell();
                xrCellTypeCountDetail.TextAlignment = TextAlignment.MiddleCenter;
                xrCellTypeCountDetail.WidthF = xrCellPriceDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;

                xrRowTypeCount.Cells.Add(xrCellTypeCountTitle);
                xrRowTypeCount.Cells.Add(xrCellTypeCountDetail);
                tableArea.Rows.Add(xrRowTypeCount);

                DevExpress.XtraReports.UI.XRTable tablePriceCounts = new DevExpress.XtraReports.UI.XRTable();
                tablePriceCounts.Borders = this.tablePriceTitle.Borders;
                // Unlike the per-policy tables, this table and the grand-total table also copy the
                // header's border style priority.
                tablePriceCounts.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
                xrCellTypeCountDetail.Controls.Add(tablePriceCounts);

                DevExpress.XtraReports.UI.XRTableRow xrRowTitCounts = new XRTableRow();
                xrRowTitCounts.HeightF = 60F;
                DevExpress.XtraReports.UI.XRTableRow xrRowTotalMoneys = new XRTableRow();
                xrRowTotalMoneys.HeightF = 60F;

                DevExpress.XtraReports.UI.XRTableCell xrCellNumTit = new DevExpress.XtraReports.UI.XRTableCell();
                xrCellNumTit.Text = "数量";
                xrCellNumTit.TextAlignment = TextAlignment.MiddleCenter;
                xrCellNumTit.WidthF = this.xrTableCellTitlePrice.WidthF;

                DevExpress.XtraReports.UI.XRTableCell xrCellTotalTit = new DevExpress.XtraReports.UI.XRTableCell();
                xrCellTotalTit.Text = "金额";
                xrCellTotalTit.TextAlignment = TextAlignment.MiddleCenter;
                xrCellTotalTit.WidthF = this.xrTableCellTitlePrice.WidthF;

                xrRowTitCounts.Cells.Add(xrCellNumTit);
                xrRowTotalMoneys.Cells.Add(xrCellTotalTit);

                foreach (DataRow drprice in drPrices)
                {
                    // Matches on the sale type and on the price row's grade id against F_PriceId,
                    // with the same zero fallbacks as the policy rows.
                    var priceCounts2 = StypePriceCounts.SingleOrDefault(m => m.F_SaleTypeId == groupItem.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                    DevExpress.XtraReports.UI.XRTableCell xrCellPriceCountValues = new DevExpress.XtraReports.UI.XRTableCell();
                    if (priceCounts2 == null)
                    {
                        xrCellPriceCountValues.Text = "0";
                    }
                    else
                    {
                        xrCellPriceCountValues.Text = priceCounts2.TotalAmountCount.ToString();
                    }
                    xrCellPriceCountValues.TextAlignment = TextAlignment.MiddleRight;
                    xrCellPriceCountValues.WidthF = priceWidth;
                    xrRowTitCounts.Cells.Add(xrCellPriceCountValues);

                    DevExpress.XtraReports.UI.XRTableCell xrCellTotalMoneyValues = new DevExpress.XtraReports.UI.XRTableCell();
                    if (priceCounts2 == null)
                    {
                        xrCellTotalMoneyValues.Text = "0.00";
                    }
                    else
                    {
                        xrCellTotalMoneyValues.Text = Convert.ToDecimal(priceCounts2.TotalAmountMoney).ToString("###,###0.00");
                    }
                    xrCellTotalMoneyValues.TextAlignment = TextAlignment.MiddleRight;
                    xrCellTotalMoneyValues.WidthF = priceWidth;
                    xrRowTotalMoneys.Cells.Add(xrCellTotalMoneyValues);
                }

                // The type's total across all grades goes in the last column of the subtotal rows.
                var priceCountSum = StypeCounts.SingleOrDefault(m => m.F_SaleTypeId == groupItem.F_SaleTypeId);

                DevExpress.XtraReports.UI.XRTableCell xrCellCountTitTotal = new DevExpress.XtraReports.UI.XRTableCell();
                if (priceCountSum == null)
                {
                    xrCellCountTitTotal.Text = "0";
                }
                else
                {
                    xrCellCountTitTotal.Text = priceCountSum.TotalAmountCount.ToString();
                }
                xrCellCountTitTotal.TextAlignment = TextAlignment.MiddleRight;
                xrCellCountTitTotal.WidthF = this.xrTableCellTitleTotal.WidthF;
                xrRowTitCounts.Cells.Add(xrCellCountTitTotal);

                DevExpress.XtraReports.UI.XRTableCell xrCellTotalTitTotal = new DevExpress.XtraReports.UI.XRTableCell();
                if (priceCountSum == null)
                {
                    xrCellTotalTitTotal.Text = "0.00";
                }
                else
                {
                    xrCellTotalTitTotal.Text = Convert.ToDecimal(priceCountSum.TotalAmountMoney).ToString("###,###0.00");
                }
                xrCellTotalTitTotal.TextAlignment = TextAlignment.MiddleRight;
                xrCellTotalTitTotal.WidthF = this.xrTableCellTitleTotal.WidthF;
                xrRowTotalMoneys.Cells.Add(xrCellTotalTitTotal);

                tablePriceCounts.Rows.Add(xrRowTitCounts);
                tablePriceCounts.Rows.Add(xrRowTotalMoneys);
                tablePriceCounts.WidthF = (xrCellPriceDetail.WidthF - this.xrTableCellTitlePolicy.WidthF);
                // tableArea spans the whole detail cell, so the policy rows and the subtotal fill
                // it.
                tableArea.WidthF = xrCellPriceDetail.WidthF;
            }

            // Grand-total 合计 row. Its title spans the first two title columns (about 140 + 200 =
            // 340), so the nested table, 2700 - 340 = 2360 wide, lines up with the per-policy
            // tables.
            DevExpress.XtraReports.UI.XRTableRow xrRowTotallCount = new XRTableRow();

            DevExpress.XtraReports.UI.XRTableCell xrCellTotallCountTitle = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellTotallCountTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            xrCellTotallCountTitle.Text = "合计";
            xrCellTotallCountTitle.TextAlignment = TextAlignment.MiddleCenter;
            xrRowTotallCount.Cells.Add(xrCellTotallCountTitle);

            DevExpress.XtraReports.UI.XRTableCell xrCellTotallCountDetail = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellTotallCountDetail.WidthF = this.tableDetail.WidthF - xrCellTotallCountTitle.WidthF;
            xrRowTotallCount.Cells.Add(xrCellTotallCountDetail);

            this.tableDetail.Rows.Add(xrRowTotallCount);

            DevExpress.XtraReports.UI.XRTable tablePriceCount = new DevExpress.XtraReports.UI.XRTable();
            tablePriceCount.Borders = this.tablePriceTitle.Borders;
            tablePriceCount.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            xrCellTotallCountDetail.Controls.Add(tablePriceCount);

            DevExpress.XtraReports.UI.XRTableRow xrRowTitCount = new XRTableRow();
            xrRowTitCount.HeightF = 60F;
            DevExpress.XtraReports.UI.XRTableRow xrRowTotalMoney = new XRTableRow();
            xrRowTotalMoney.HeightF = 60F;

            DevExpress.XtraReports.UI.XRTableCell xrCellNumTitle2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellNumTitle2.Text = "数量";
            xrCellNumTitle2.TextAlignment = TextAlignment.MiddleCenter;
            xrCellNumTitle2.WidthF = this.xrTableCellTitlePrice.WidthF;

            DevExpress.XtraReports.UI.XRTableCell xrCellTotalTitle2 = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellTotalTitle2.Text = "金额";
            xrCellTotalTitle2.TextAlignment = TextAlignment.MiddleCenter;
            xrCellTotalTitle2.WidthF = this.xrTableCellTitlePrice.WidthF;

            xrRowTitCount.Cells.Add(xrCellNumTitle2);
            xrRowTotalMoney.Cells.Add(xrCellTotalTitle2);

            foreach (DataRow drprice in drPrices)
            {
                // Per-grade totals over every sale type and policy in this section.
                var priceCount = priceCounts.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                DevExpress.XtraReports.UI.XRTableCell xrCellPriceCountValues = new DevExpress.XtraReports.UI.XRTableCell();
                if (priceCount == null)
                {
                    xrCellPriceCountValues.Text = "0";
                }
                else
                {
                    xrCellPriceCountValues.Text = priceCount.TotalAmountCount.ToString();
                }
                xrCellPriceCountValues.TextAlignment = TextAlignment.MiddleRight;
                xrCellPriceCountValues.WidthF = priceWidth;
                xrRowTitCount.Cells.Add(xrCellPriceCountValues);

                DevExpress.XtraReports.UI.XRTableCell xrCellTotalMoneyValues = new DevExpress.XtraReports.UI.XRTableCell();
                if (priceCount == null)
                {
                    xrCellTotalMoneyValues.Text = "0.00";
                }
                else
                {
                    xrCellTotalMoneyValues.Text = Convert.ToDecimal(priceCount.TotalAmountMoney).ToString("###,###0.00");
                }
                xrCellTotalMoneyValues.TextAlignment = TextAlignment.MiddleRight;
                xrCellTotalMoneyValues.WidthF = priceWidth;
                xrRowTotalMoney.Cells.Add(xrCellTotalMoneyValues);
            }

            // The only possible group key is this play's id, so the lookup returns the section
            // total, or null when the section has no items.
            var priceCountTotal = orderPriceCounts.SingleOrDefault(m => m.F_PrjPlayId == prjPlayId);

            DevExpress.XtraReports.UI.XRTableCell xrCellCountTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            if (priceCountTotal == null)
            {
                xrCellCountTotal2.Text = "0";
            }
            else
            {
                xrCellCountTotal2.Text = priceCountTotal.TotalAmountCount.ToString();
            }
            xrCellCountTotal2.TextAlignment = TextAlignment.MiddleRight;
            xrCellCountTotal2.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrRowTitCount.Cells.Add(xrCellCountTotal2);

            DevExpress.XtraReports.UI.XRTableCell xrCellTotal2 = new DevExpress.XtraReports.UI.XRTableCell();
            if (priceCountTotal == null)
            {
                xrCellTotal2.Text = "0.00";
            }
            else
            {
                xrCellTotal2.Text = Convert.ToDecimal(priceCountTotal.TotalAmountMoney).ToString("###,###0.00");
            }
            xrCellTotal2.TextAlignment = TextAlignment.MiddleRight;
            xrCellTotal2.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrRowTotalMoney.Cells.Add(xrCellTotal2);

            tablePriceCount.Rows.Add(xrRowTitCount);
            tablePriceCount.Rows.Add(xrRowTotalMoney);
            // The nested table fills the whole detail cell of the grand-total row.
            tablePriceCount.WidthF = xrCellTotallCountDetail.WidthF;

            // Payment-method block: a two-line 收银方式 title cell and a detail cell holding one row
            // per payment method that has sales.
            DevExpress.XtraReports.UI.XRTableRow xrRowPaymentId = new XRTableRow();

            XRTableCell xrCellpaymentIdTitle = new XRTableCell();
            xrCellpaymentIdTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
            // \r\n together with Multiline splits the title over two lines, matching the
            // designer's 销售\r\n大类 header cell, whose font and width are copied too.
            xrCellpaymentIdTitle.Text = "收银\r\n方式";
            xrCellpaymentIdTitle.TextAlignment = TextAlignment.MiddleCenter;
            xrCellpaymentIdTitle.Font = this.xrTableCellTitleBigPolicy.Font;
            xrCellpaymentIdTitle.Multiline = true;
            xrRowPaymentId.Cells.Add(xrCellpaymentIdTitle);

            DevExpress.XtraReports.UI.XRTableCell xrCellPaymentIdDetail = new DevExpress.XtraReports.UI.XRTableCell();
            xrCellPaymentIdDetail.TextAlignment = TextAlignment.MiddleCenter;
            xrCellPaymentIdDetail.WidthF = this.tableDetail.WidthF - xrCellpaymentIdTitle.WidthF;
            xrRowPaymentId.Cells.Add(xrCellPaymentIdDetail);

            this.tableDetail.Rows.Add(xrRowPaymentId);

            DevExpress.XtraReports.UI.XRTable tablePaymentIdPrices = new DevExpress.XtraReports.UI.XRTable();
            tablePaymentIdPrices.Borders = this.tablePriceTitle.Borders;
            xrCellPaymentIdDetail.Controls.Add(tablePaymentIdPrices);

            // Totals per payment method and price, then per method alone, built the same way as
            // the sale-type groupings.
            var priceCounts3 =
                from p in orderItems
                group p by new { p.F_PaymentId, p.F_PriceId } into groupedTable
                select new
                {
                    groupedTable.Key.F_PaymentId,
                    groupedTable.Key.F_PriceId,
                    TotalAmountCount = groupedTable.Sum(m => m.F_Count),
                    TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                };
            var typeCounts =
                from p in orderItems
                group p by new { p.F_PaymentId } into groupedTable
                select new
                {
                    groupedTable.Key.F_PaymentId,
                    TotalAmountCount = groupedTable.Sum(m => m.F_Count),
                    TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                };
            // Iterates the caller's payment codes in list order. A method with no items in this
            // section is skipped entirely, so the block can be empty while its title cell still
            // prints.
            foreach (Tb_SysBaseCode paymentBC in this.paymentIdCodeList)
            {
                var priceCountSum2 = typeCounts.SingleOrDefault(m => m.F_PaymentId == paymentBC.F_CodeId);
                if (priceCountSum2 != null)
                {
                    DevExpress.XtraReports.UI.XRTableRow xrRowPaymentIdCount = new XRTableRow();

                    DevExpress.XtraReports.UI.XRTableCell xrCellPaymentIdCountTitle = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCellPaymentIdCountTitle.Text = paymentBC.F_Name.ToString();
                    xrCellPaymentIdCountTitle.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellPaymentIdCountTitle.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    xrRowPaymentIdCount.Cells.Add(xrCellPaymentIdCountTitle);

                    DevExpress.XtraReports.UI.XRTableCell xrCellPaymentIdCountDetail = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCellPaymentIdCountDetail.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellPaymentIdCountDetail.WidthF = xrCellPaymentIdDetail.WidthF - xrCellPaymentIdCountTitle.WidthF;
                    xrRowPaymentIdCount.Cells.Add(xrCellPaymentIdCountDetail);
                    tablePaymentIdPrices.Rows.Add(xrRowPaymentIdCount);

                    DevExpress.XtraReports.UI.XRTable tablePaymentIds = new DevExpress.XtraReports.UI.XRTable();
                    tablePaymentIds.Borders = this.tablePriceTitle.Borders;
                    xrCellPaymentIdCountDetail.Controls.Add(tablePaymentIds);

                    DevExpress.XtraReports.UI.XRTableRow xrRowCounts2 = new XRTableRow();
                    xrRowCounts2.HeightF = 60F;
                    DevExpress.XtraReports.UI.XRTableRow xrRowMoneys2 = new XRTableRow();
                    xrRowMoneys2.HeightF = 60F;

                    DevExpress.XtraReports.UI.XRTableCell xrCellNumTitle3 = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCellNumTitle3.Text = "数量";
                    xrCellNumTitle3.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellNumTitle3.WidthF = this.xrTableCellTitlePrice.WidthF;

                    DevExpress.XtraReports.UI.XRTableCell xrCellTotalTitle3 = new DevExpress.XtraReports.UI.XRTableCell();
                    xrCellTotalTitle3.Text = "金额";
                    xrCellTotalTitle3.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellTotalTitle3.WidthF = this.xrTableCellTitlePrice.WidthF;

                    xrRowCounts2.Cells.Add(xrCellNumTitle3);
                    xrRowMoneys2.Cells.Add(xrCellTotalTitle3);

                    foreach (DataRow drprice in drPrices)
                    {
                        // Matches on the method's code id and on the price row's grade id against
                        // F_PriceId; an unmatched grade prints 0 and 0.00.
                        var priceCounts2 = priceCounts3.SingleOrDefault(m => m.F_PaymentId == paymentBC.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                        DevExpress.XtraReports.UI.XRTableCell xrCellPriceCountValues2 = new DevExpress.XtraReports.UI.XRTableCell();
                        if (priceCounts2 == null)
                        {
                            xrCellPriceCountValues2.Text = "0";
                        }
                        else
                        {
                            xrCellPriceCountValues2.Text = priceCounts2.TotalAmountCount.ToString();
                        }
                        xrCellPriceCountValues2.TextAlignment = TextAlignment.MiddleRight;
                        xrCellPriceCountValues2.WidthF = priceWidth;
                        xrRowCounts2.Cells.Add(xrCellPriceCountValues2);

                        DevExpress.XtraReports.UI.XRTableCell xrCellTotalMoneyValues2 = new DevExpress.XtraReports.UI.XRTableCell();
                        if (priceCounts2 == null)
                        {
                            xrCellTotalMoneyValues2.Text = "0.00";
                        }
                        else
                        {
                            xrCellTotalMoneyValues2.Text = Convert.ToDecimal(priceCounts2.TotalAmountMoney).ToString("###,###0.00");
                        }
                        xrCellTotalMoneyValues2.TextAlignment = TextAlignment.MiddleRight;
                        xrCellTotalMoneyValues2.WidthF = priceWidth;
                        xrRowMoneys2.Cells.Add(xrCellTotalMoneyValues2);
                    }

                    // The method's total across all grades goes in the last column.
                    var priceCountSum3 = typeCounts.SingleOrDefault(m => m.F_PaymentId == paymentBC.F_CodeId);

                    DevExpress.XtraReports.UI.XRTableCell xrCellCountTotal3 = new DevExpress.XtraReports.UI.XRTableCell();
                    if (priceCountSum3 == null)
                    {
                        xrCellCountTotal3.Text = "0";
                    }
                    else
                    {
                        xrCellCountTotal3.Text = priceCountSum3.TotalAmountCount.ToString();
                    }
                    xrCellCountTotal3.TextAlignment = TextAlignment.MiddleRight;
                    xrCellCountTotal3.WidthF = this.xrTableCellTitleTotal.WidthF;
                    xrRowCounts2.Cells.Add(xrCellCountTotal3);

                    DevExpress.XtraReports.UI.XRTableCell xrCellTotal3 = new DevExpress.XtraReports.UI.XRTableCell();
                    if (priceCountSum3 == null)
                    {
                        xrCellTotal3.Text = "0.00";
                    }
                    else
                    {
                        xrCellTotal3.Text = Convert.ToDecimal(priceCountSum3.TotalAmountMoney).ToString("###,###0.00");
                    }
                    xrCellTotal3.TextAlignment = TextAlignment.MiddleRight;
                    xrCellTotal3.WidthF = this.xrTableCellTitleTotal.WidthF;
                    xrRowMoneys2.Cells.Add(xrCellTotal3);

                    tablePaymentIds.Rows.Add(xrRowCounts2);
                    tablePaymentIds.Rows.Add(xrRowMoneys2);
                    // 2560 - 200 = 2360 wide, the same as the other nested count and amount
                    // tables.
                    tablePaymentIds.WidthF = xrCellPaymentIdDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;
                }
            }
            // The container's width is set once, after all method rows have been added.
            tablePaymentIdPrices.WidthF = xrCellPaymentIdDetail.WidthF;
        }

        #endregion

        #region Designer generated code

        private System.ComponentModel.IContainer components = null;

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
        /// <summary>
        /// Dataset created with the report; BindingData replaces it as DataSource with DsReport,
        /// though formattingRule1 still points at it.
        /// </summary>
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
        /// <summary>
        /// Outer grid of each detail section. Its designer title row is the only row kept between
        /// records, and its cell widths size every nested cell.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleBigPolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleTotal;
        /// <summary>
        /// Designer row inside tablePriceTitle; Detail_BeforePrint clears it and adds a local row
        /// of the same name in its place.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTableRow xrRowPrice2;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrRowPriceTitle2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        /// <summary>
        /// Header grid of price grades that sits in the title row's price-detail cell; its Borders
        /// are copied onto every nested grid.
        /// </summary>
        private DevExpress.XtraReports.UI.XRTable tablePriceTitle;
        private DevExpress.XtraReports.UI.XRLabel lblStatus;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel lblTotalPrepaidMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel lblF_UseAdvance;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel lblTotalAmountMoney;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;

        /// <summary>
        /// Disposes the designer components only when called with disposing true, then hands over
        /// to the base report's Dispose.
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
        /// Designer-built layout: A4 landscape at 254 dpi in tenths of a millimetre, a report
        /// header with title and date range, a detail band whose labels bind to OrganPrjPlay
        /// columns, and a page footer with totals, operator, creation time and page numbers. It
        /// also wires Detail_BeforePrint and Report_BeforePrint, which rewrite much of what is set
        /// here.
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
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitleBigPolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceDetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.tablePriceTitle = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowPriceTitle2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowPrice2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblStatus = new DevExpress.XtraReports.UI.XRLabel();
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
            this.lblTotalPrepaidMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_UseAdvance = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalAmountMoney = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrganReport1)).BeginInit();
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
            this.xrLabel2,
            this.xrLabel3,
            this.tableDetail,
            this.xrLabel5,
            this.lblStatus});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 496.4641F;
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
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1531.703F, 171.9792F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1168.296F, 66.75746F);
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
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 171.9792F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1101.619F, 66.75749F);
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
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1327.021F, 171.9792F);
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
            this.xrLabel6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 84.66666F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1101.619F, 66.7575F);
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
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1327.021F, 84.66666F);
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
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1531.703F, 84.66666F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1168.297F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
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
            this.xrLabel3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(1101.619F, 66.75749F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 341.3125F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2700F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitleBigPolicy,
            this.xrTableCellTitlePolicy,
            this.xrTableCellTitlePrice,
            this.xrTableCellTitlePriceDetail,
            this.xrTableCellTitleTotal});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.889763779527559D;
            // 
            // xrTableCellTitleBigPolicy
            // 
            this.xrTableCellTitleBigPolicy.BorderWidth = 1;
            this.xrTableCellTitleBigPolicy.CanShrink = true;
            this.xrTableCellTitleBigPolicy.Dpi = 254F;
            this.xrTableCellTitleBigPolicy.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleBigPolicy.Multiline = true;
            this.xrTableCellTitleBigPolicy.Name = "xrTableCellTitleBigPolicy";
            this.xrTableCellTitleBigPolicy.StylePriority.UseBorderWidth = false;
            this.xrTableCellTitleBigPolicy.StylePriority.UseFont = false;
            this.xrTableCellTitleBigPolicy.Text = "销售\r\n大类";
            this.xrTableCellTitleBigPolicy.Weight = 0.17076349769965926D;
            // 
            // xrTableCellTitlePolicy
            // 
            this.xrTableCellTitlePolicy.Dpi = 254F;
            this.xrTableCellTitlePolicy.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.StylePriority.UseFont = false;
            this.xrTableCellTitlePolicy.Text = "销售政策";
            this.xrTableCellTitlePolicy.Weight = 0.24394784986236107D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.StylePriority.UseFont = false;
            this.xrTableCellTitlePrice.Text = "票价等级(元)";
            this.xrTableCellTitlePrice.Weight = 0.24394785345178857D;
            // 
            // xrTableCellTitlePriceDetail
            // 
            this.xrTableCellTitlePriceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tablePriceTitle});
            this.xrTableCellTitlePriceDetail.Dpi = 254F;
            this.xrTableCellTitlePriceDetail.Name = "xrTableCellTitlePriceDetail";
            this.xrTableCellTitlePriceDetail.Weight = 2.317504600364918D;
            // 
            // tablePriceTitle
            // 
            this.tablePriceTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tablePriceTitle.Dpi = 254F;
            this.tablePriceTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tablePriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tablePriceTitle.Name = "tablePriceTitle";
            this.tablePriceTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowPriceTitle2,
            this.xrRowPrice2});
            this.tablePriceTitle.SizeF = new System.Drawing.SizeF(1900F, 120F);
            this.tablePriceTitle.StylePriority.UseBorders = false;
            this.tablePriceTitle.StylePriority.UseFont = false;
            this.tablePriceTitle.StylePriority.UseTextAlignment = false;
            this.tablePriceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRowPriceTitle2
            // 
            this.xrRowPriceTitle2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9});
            this.xrRowPriceTitle2.Dpi = 254F;
            this.xrRowPriceTitle2.Name = "xrRowPriceTitle2";
            this.xrRowPriceTitle2.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.CanShrink = true;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.KeepTogether = true;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 1D;
            // 
            // xrRowPrice2
            // 
            this.xrRowPrice2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrRowPrice2.Dpi = 254F;
            this.xrRowPrice2.Name = "xrRowPrice2";
            this.xrRowPrice2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1D;
            // 
            // xrTableCellTitleTotal
            // 
            this.xrTableCellTitleTotal.Dpi = 254F;
            this.xrTableCellTitleTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleTotal.Name = "xrTableCellTitleTotal";
            this.xrTableCellTitleTotal.StylePriority.UseFont = false;
            this.xrTableCellTitleTotal.Text = "合计";
            this.xrTableCellTitleTotal.Weight = 0.3171322780250305D;
            // 
            // xrLabel5
            // 
            this.xrLabel5.CanShrink = true;
            this.xrLabel5.Dpi = 254F;
            this.xrLabel5.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel5.LocationFloat = new DevExpress.Utils.PointFloat(0F, 256.0342F);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel5.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.StylePriority.UseTextAlignment = false;
            this.xrLabel5.Text = "订单状态：";
            this.xrLabel5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblStatus
            // 
            this.lblStatus.CanShrink = true;
            this.lblStatus.Dpi = 254F;
            this.lblStatus.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStatus.LocationFloat = new DevExpress.Utils.PointFloat(222.25F, 256.0342F);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblStatus.SizeF = new System.Drawing.SizeF(2477.75F, 66.75754F);
            this.lblStatus.StylePriority.UseFont = false;
            this.lblStatus.StylePriority.UseTextAlignment = false;
            this.lblStatus.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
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
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2700F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "销售点场次销售报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 243.4167F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // ReportFooter
            // 
            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 18.52083F;
            this.ReportFooter.Name = "ReportFooter";
            // 
            // xrLabel19
            // 
            this.xrLabel19.CanShrink = true;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(605.1548F, 0F);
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
            this.lblTotalMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalMoney.LocationFloat = new DevExpress.Utils.PointFloat(837.9879F, 0F);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalMoney.SizeF = new System.Drawing.SizeF(286.7026F, 66.75748F);
            this.lblTotalMoney.StylePriority.UseFont = false;
            this.lblTotalMoney.StylePriority.UseTextAlignment = false;
            this.lblTotalMoney.Text = "0.00";
            this.lblTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel17
            // 
            this.xrLabel17.CanShrink = true;
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            this.lblTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalCount.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 0F);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalCount.SizeF = new System.Drawing.SizeF(292.985F, 66.75748F);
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
            this.lblTotalPrepaidMoney,
            this.xrLabel11,
            this.lblF_UseAdvance,
            this.xrLabel4,
            this.lblTotalAmountMoney,
            this.xrLabel20,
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
            this.PageFooter.HeightF = 158.2084F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.StylePriority.UseBorderWidth = false;
            this.PageFooter.StylePriority.UseFont = false;
            // 
            // lblTotalPrepaidMoney
            // 
            this.lblTotalPrepaidMoney.AutoWidth = true;
            this.lblTotalPrepaidMoney.CanShrink = true;
            this.lblTotalPrepaidMoney.Dpi = 254F;
            this.lblTotalPrepaidMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalPrepaidMoney.LocationFloat = new DevExpress.Utils.PointFloat(2473.854F, 0F);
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
            this.xrLabel11.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(2219.854F, 0F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(232.8329F, 66.75748F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "总实收(元)：";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblF_UseAdvance
            // 
            this.lblF_UseAdvance.AutoWidth = true;
            this.lblF_UseAdvance.CanShrink = true;
            this.lblF_UseAdvance.Dpi = 254F;
            this.lblF_UseAdvance.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_UseAdvance.LocationFloat = new DevExpress.Utils.PointFloat(1934.104F, 0F);
            this.lblF_UseAdvance.Name = "lblF_UseAdvance";
            this.lblF_UseAdvance.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_UseAdvance.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblF_UseAdvance.StylePriority.UseFont = false;
            this.lblF_UseAdvance.StylePriority.UseTextAlignment = false;
            this.lblF_UseAdvance.Text = "0.00";
            this.lblF_UseAdvance.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel4
            // 
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(1680.104F, 0F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(232.8329F, 66.75748F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "总抵扣(元)：";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalAmountMoney
            // 
            this.lblTotalAmountMoney.AutoWidth = true;
            this.lblTotalAmountMoney.CanShrink = true;
            this.lblTotalAmountMoney.Dpi = 254F;
            this.lblTotalAmountMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalAmountMoney.LocationFloat = new DevExpress.Utils.PointFloat(1394.354F, 0F);
            this.lblTotalAmountMoney.Name = "lblTotalAmountMoney";
            this.lblTotalAmountMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalAmountMoney.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblTotalAmountMoney.StylePriority.UseFont = false;
            this.lblTotalAmountMoney.StylePriority.UseTextAlignment = false;
            this.lblTotalAmountMoney.Text = "0";
            this.lblTotalAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel20
            // 
            this.xrLabel20.CanShrink = true;
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(1140.354F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "总应收(元)：";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.Format = "{0:'创建日期：'yyyy'年'M'月'd'日' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 76.72916F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 76.72916F);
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
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 76.72916F);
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
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 76.72916F);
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
            this.Margins = new System.Drawing.Printing.Margins(124, 90, 125, 125);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsOrganReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        #endregion
    }
}
