/*
 * Builds a landscape ticket-sales month report for project sessions from a typed dataset. The
 * caller sets the title, date range, operator and dataset, then calls BindingData, which makes
 * that dataset the report's data source. Before the document is built, Report_BeforePrint fills
 * the header date range, the operator name and the page-footer totals, which are summed over every
 * Tb_OrderItem row. For each OrganPrjPlay row, Detail_BeforePrint rebuilds tableDetail in code: it
 * filters Tb_Order, Tb_OrderItem, Tb_PrjPlaySalePolicy and Tb_PrjPlayPrice by the session id, then
 * adds, for each sale date, a row whose nested table lists each price grade with its policies,
 * counts and amounts, followed by a day subtotal row, and finally a grand total row taken from
 * Tb_Order. Cell widths are copied from the designer's title cells so the generated rows line up
 * with the header columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Ticket;
using Ticket.Model;
using PrjPlay.Model;
using PrjPlay.Utils;

namespace PrjPlay.ReportLibrary.PrjMonthReportV4
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Builds the designer layout only; the dataset, dates and operator still have to be
        /// assigned before BindingData is called and the report is printed.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; replaces the designer's default title text in the report header.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// Write-only; read by Report_BeforePrint for the header range. Together with EndDate, the
        /// pair 1753-01-01 and 9998-12-31 means no date filter and prints 无限制.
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

        private DateTime startDate;                                 //运营日期范围开始
        private DateTime endDate;                                   //运营日期范围结束

        /// <summary>
        /// Operator whose F_CName is printed in the page footer; it must be set before printing,
        /// because Report_BeforePrint reads it directly.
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
        /// Typed dataset the whole report reads. Both BeforePrint handlers look up its
        /// Tb_OrderItem, Tb_Order, Tb_PrjPlay, Tb_PrjPlayPrice and Tb_PrjPlaySalePolicy tables by
        /// name, so it must contain all of them.
        /// </summary>
        public dsPrjMonthReportV4 DsReport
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
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }
        private dsPrjMonthReportV4 dsReport = null;              //报表数据
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();   //政策集合
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        //绑定数据
        public void BindingData()
        {
            // Replaces the designer's dsPrjMonthReport1 as the data source while DataMember stays
            // OrganPrjPlay, so the Detail band repeats once for each OrganPrjPlay row of this
            // dataset; FillDataSource is then called on the new source.
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        /// <summary>
        /// Runs before the document is built and fills only texts that do not depend on the current
        /// detail row: the header range, the operator and the footer totals.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //设置制表时间
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {//未进行时间查询
                // Reached only when both ends equal the sentinels exactly; if only one end is a
                // sentinel, the else branch prints it as an ordinary date.
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Both ends are printed to the second in yyyy-MM-dd HH:mm:ss form and joined by
                // ～～.
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            lblEditUser.Text = editUser.F_CName;
            //设置总标记
            object objT = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            // Compute yields DBNull when no row contributes to the SUM, so the label falls back to
            // 0. The 1=1 filter keeps every row, so the footer counts all sessions in the dataset,
            // not only the current one.
            if (!objT.Equals(DBNull.Value))
                lblTotalCount.Text = objT.ToString();
            else
                lblTotalCount.Text = "0";

            object objTX = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            // The format ###,###0.00 groups thousands and keeps two decimals: 1234567.5 prints as
            // 1,234,567.50 and 0.5 prints as 0.50.
            if(!objTX.Equals(DBNull.Value))
                lblTotalMoney.Text = Convert.ToDecimal(objTX).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";

        }

        /// <summary>
        /// Runs for each OrganPrjPlay row and rebuilds tableDetail for that session. Because the
        /// band reuses the same table for every row, the rows built for the previous session are
        /// cleared first.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Session id of the current row; every lookup below filters by it, so rows from other
            // sessions never enter this block.
            long prjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            //项目场次
            DataRow[] prjPlayRows = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);
            // Requires a Tb_PrjPlay row with this id, because index 0 is read directly. No-seat
            // sessions hide both the performance date value and its caption.
            bool isNoSeat = Convert.ToBoolean(prjPlayRows[0]["F_IsNoSeat"]);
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
            //项目场次价格列表
            DataRow[] arrPrjPlayPriceRow = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId, "F_PriceGradeId Asc");
            //日期细分
            DataRow[] playOrderRows = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId);
            // CopyToDataTable throws on an empty row array, so when the session has no orders an
            // empty Clone of Tb_Order is used instead; ToTable(true, F_SaleDate) then keeps one
            // row per distinct sale date.
            var arrRows = (playOrderRows.Length > 0 ? playOrderRows.CopyToDataTable() : dsReport.Tables["Tb_Order"].Clone()).DefaultView.ToTable(true, "F_SaleDate").AsEnumerable();
            // arrRows holds the distinct F_SaleDate values of the session's orders, none when no
            // Tb_Order row matches.
            var qsaleday = from o in arrRows
                           select new
                           {
                               // Sale dates are turned into text. The OrderBy below sorts these
                               // strings, so the day order follows their text form, and the same
                               // text is later matched against the order-item dates.
                               F_SaleDate = Convert.ToString(o["F_SaleDate"])
                           };
            qsaleday = qsaleday.OrderBy(m => m.F_SaleDate);
            //订单细分价格
            var qTotalOrderpdf = from o in (dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId)).AsEnumerable()
                                 select new
                                 {
                                     // Per-order totals for this session, used only by the final
                                     // 总计 row; a null F_SourcePercentage counts as 0, and every
                                     // other column is converted directly.
                                     F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                                     F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                                     F_SaleDate = Convert.ToString(o["F_SaleDate"]),
                                     F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                                     F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                                     F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                                     F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                                     F_SourcePercentage = o["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(o["F_SourcePercentage"])
                                 };
            //订单细分子订单
            var qOrderItem = (from oi in (dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId)).AsEnumerable()
                              select new
                              {
                                  // Order items of the session, the source for every per-day,
                                  // per-price and per-policy figure. The query is deferred, so
                                  // each ToList call below runs it again over the selected rows.
                                  F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                  F_SaleDate = Convert.ToString(oi["F_SaleDate"]),
                                  F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                  F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                  F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                  F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                  F_Count = Convert.ToInt64(oi["F_Count"]),
                                  F_SourcePercentage = oi["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(oi["F_SourcePercentage"])
                              });
            //订单细分政策列表
            var qPolicy = from pi in (dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId)).AsEnumerable()
                          select new
                          {
                              // Sale policies of the session, looked up by F_CodeId to print a
                              // policy name, so every F_SalePolicyId that appears in the items
                              // needs a matching row here.
                              F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                              F_Name = Convert.ToString(pi["F_Name"]),
                              F_Count = Convert.ToInt64(pi["F_Count"]),
                              F_SaleTypeId = Convert.ToInt64(pi["F_SaleTypeId"]),
                              F_StateId = Convert.ToInt64(pi["F_StateId"]),
                              F_IsMix = Convert.ToInt64(pi["F_IsMix"]),
                              F_FreeCount = Convert.ToInt64(pi["F_FreeCount"]),
                              F_Discount = Convert.ToDecimal(pi["F_Discount"])
                          };
            //价格列表
            var qprice = from price in arrPrjPlayPriceRow.AsEnumerable().OrderBy(price => price["F_PriceGradeId"])
                         select new
                         {
                             // Price grades sorted by ascending F_PriceGradeId, with trimmed
                             // descriptions; an item's F_PriceId is matched against
                             // F_PriceGradeId.
                             F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                             F_Price = Convert.ToDecimal(price["F_Price"]),
                             F_Desc = price["F_Desc"].ToString().Trim()
                         };
            //清除原有行
            tableDetail.Rows.Clear();
            //赋值列头
            tableDetail.Rows.Add(this.xrTableRowTitle);
            // Each sale date adds one detail row and one 合计 subtotal row. When the session has no
            // orders, only the title row and the 总计 row remain.
            foreach (var saleday in qsaleday)
            {
                // Items sold on this day, matched on the string form of F_SaleDate.
                var PrjPlayOrderDetail = qOrderItem.ToList().FindAll(m => m.F_SaleDate == saleday.F_SaleDate);
                XRTableRow tableRow = new XRTableRow();
                XRTableCell cellSaleDay = new XRTableCell();
                cellSaleDay.TextAlignment = TextAlignment.MiddleCenter;
                cellSaleDay.WidthF = xrTableCellTitleSaleDate.WidthF;
                cellSaleDay.Text = saleday.F_SaleDate;
                XRTableCell cellPriceDetail = new XRTableCell();
                cellPriceDetail.TextAlignment = TextAlignment.MiddleCenter;
                // The second cell spans the four columns after the sale date. With the designer
                // weights in the 2800-wide table, the sale-date cell is about 280 wide and this
                // cell about 2520.
                cellPriceDetail.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                tableRow.Cells.Add(cellSaleDay);
                tableRow.Cells.Add(cellPriceDetail);
                tableDetail.Rows.Add(tableRow);

                //赋内部宽度
                cellSaleDay.WidthF= xrTableCellTitleSaleDate.WidthF;
                // Widths are set again now that both cells belong to a row inside tableDetail; the
                // pass at the end of the method sets the nested widths once more.
                cellPriceDetail.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;

                // Nested table inside the price detail cell. It gets one five-cell row for each
                // price grade sold on the day and draws no borders of its own.
                XRTable tablePriceDetail = new XRTable();
                tablePriceDetail.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                tablePriceDetail.Borders = DevExpress.XtraPrinting.BorderSide.None;
                cellPriceDetail.Controls.Add(tablePriceDetail);
                tablePriceDetail.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                // Groups the day's items by price grade and sums count, net price and source
                // percentage. For example, two grade-3 items with counts 2 and 4 become one entry
                // with count 6.
                var dayPrice = from p in PrjPlayOrderDetail
                               group p by new
                               {
                                   p.F_PriceId,
                               } into groupedTable
                               select new
                               {
                                   groupedTable.Key.F_PriceId,
                                   F_Count = groupedTable.Sum(m => m.F_Count),
                                   F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                   F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                               };
                // Face-value total for the day. It accumulates over every policy of every price
                // grade and is printed in the 合计 row.
                decimal allp = 0;
                foreach (var DayPrice in dayPrice)
                {
                    // Requires a price grade that matches the item's F_PriceId; Find returns null
                    // otherwise, and the next line reads F_PriceGradeId from the result.
                    var mPrice = qprice.ToList().Find(m => m.F_PriceGradeId == DayPrice.F_PriceId);
                    //根据当日的政策筛选出该价格下的政策
                    var P_Policy = PrjPlayOrderDetail.FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId);
                    // Per-policy sums within this price grade; they supply the count and the
                    // received amount on each policy line.
                    var qP_Policy = from pi in P_Policy
                                    group pi by new
                                    {
                                        pi.F_SalePolicyId,

                                    } into groupedTable
                                    select new
                                    {
                                        groupedTable.Key.F_SalePolicyId,
                                        F_Count = groupedTable.Sum(m => m.F_Count),
                                        F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                        F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                    };

                    //以下生成价格行
                    XRTableRow priceTableRowDetail = new XRTableRow();
                    //市场价中
                    XRTableCell cellP = new XRTableCell();
                    // The price header column is split in half: cellP holds the table of policy
                    // names and cellPriceDetail1 shows the price.
                    cellP.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    cellP.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    cellP.Weight = 1;
                    XRTableCell cellPriceDetail1 = new XRTableCell();
                    cellPriceDetail1.TextAlignment = TextAlignment.MiddleCenter;
                    cellPriceDetail1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    cellPriceDetail1.Borders = (DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right);
                    cellPriceDetail1.Weight = 1;
                    // The price is printed as a whole number through Convert.ToInt64, with the
                    // description in brackets when there is one; for example, 180 with VIP gives
                    // 180(VIP).
                    if (mPrice.F_Desc.Length > 0)
                    {
                        cellPriceDetail1.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
                    }
                    else
                    {
                        cellPriceDetail1.Text = Convert.ToInt64(mPrice.F_Price).ToString();
                    }

                    // table1, table2 and table4 stack one row per policy inside cellP, cell1 and
                    // cell3, so the policy name, count and received amount line up across those
                    // three columns.
                    XRTable table1 = new XRTable();
                    table1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    table1.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    XRTableCell cell1 = new XRTableCell();
                    cell1.TextAlignment = TextAlignment.MiddleRight;
                    cell1.WidthF = xrTableCellTitleCount.WidthF;
                    cell1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom| DevExpress.XtraPrinting.BorderSide.Right;
                    cell1.Weight = 1;
                    XRTableCell cell2 = new XRTableCell();
                    cell2.TextAlignment = TextAlignment.MiddleCenter;
                    // cell2 has no nested table; it shows a single face value for the whole price
                    // grade.
                    cell2.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    cell2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    cell2.Weight = 1;
                    XRTableCell cell3 = new XRTableCell();
                    cell3.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    cell3.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    cell3.Weight = 1;

                    XRTable table2 = new XRTable();
                    table2.TextAlignment = TextAlignment.MiddleRight;
                    cell1.Controls.Add(table2);
                    table2.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTable table4 = new XRTable();
                    cell3.Controls.Add(table4);
                    table4.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    table1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    table4.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    table2.WidthF = xrTableCellTitleCount.WidthF;
                    XRTableRow dayRow = new XRTableRow();
                    dayRow.TextAlignment = TextAlignment.MiddleLeft;
                    XRTableCell pitemd = new XRTableCell();
                    pitemd.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    XRTableRow dayRow1 = new XRTableRow();
                    dayRow1.TextAlignment = TextAlignment.MiddleRight;
                    XRTableCell pitemd1 = new XRTableCell();
                    pitemd1.WidthF = xrTableCellTitleCount.WidthF;
                    XRTableRow priceTableRowDetai2 = new XRTableRow();
                    XRTableCell cellPriceDetail2 = new XRTableCell();
                    // Distinct sale policies of this price grade. They use the same keys as
                    // qP_Policy, so each one has a matching sum there.
                    var policyItem = from pi in P_Policy
                                     group pi by new
                                     {
                                         F_CodeId = pi.F_SalePolicyId,
                                     } into groupedTable
                                     select new
                                     {
                                         groupedTable.Key.F_CodeId,
                                     };

                    // Each policy adds one row to table1, table2 and table4, which keeps the three
                    // nested tables the same height.
                    foreach (var pitem in policyItem)
                    {
                        dayRow = new XRTableRow();
                        dayRow.TextAlignment = TextAlignment.MiddleLeft;
                        dayRow.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        pitemd = new XRTableCell();
                        pitemd.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        pitemd.Weight = 1;
                        // The policy name comes from Tb_PrjPlaySalePolicy, so the policy must be
                        // listed for this session.
                        pitemd.Text = (qPolicy.ToList()).Find(m => m.F_CodeId == pitem.F_CodeId).F_Name;
                        pitemd.TextAlignment = TextAlignment.MiddleCenter;
                        dayRow.Cells.Add(pitemd);
                        pitemd.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        pitemd.Borders = (DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right);
                        table1.Rows.Add(dayRow);
                        dayRow.WidthF = xrTableCellTitlePrice.WidthF / 2;

                        dayRow1 = new XRTableRow();
                        dayRow1.TextAlignment = TextAlignment.MiddleRight;
                        pitemd1 = new XRTableCell();
                        pitemd1.WidthF = xrTableCellTitleCount.WidthF;
                        pitemd1.TextAlignment = TextAlignment.MiddleCenter;
                        pitemd1.Weight = 1;
                        var policyItemd = qP_Policy.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                        if (policyItemd != null)
                        {
                            pitemd1.Text = policyItemd.F_Count.ToString();
                        }
                        else
                        {
                            pitemd1.Text = "null";
                        }

                        dayRow1.Cells.Add(pitemd1);

                        pitemd1.WidthF = xrTableCellTitleCount.WidthF;
                        table2.Rows.Add(dayRow1);
                        dayRow1.WidthF = xrTableCellTitleCount.WidthF;

                        pitemd1.Borders = (DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right);
                        // p is the policy's count times the grade price, so 3 tickets at 100 give
                        // 300. The received amount is net price minus source percentage, so 280.00
                        // and 20.00 print as 260.00.
                        var policyItemdd = qP_Policy.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                        //本政策总售价
                        decimal p = (decimal)policyItemdd.F_Count * mPrice.F_Price;
                        //本政策收入
                        decimal np = policyItemdd.F_NetPrice;
                        //本政策成本
                        decimal sp = policyItemdd.F_SourcePercentage;
                        //本价格总售价
                        allp = allp + p;
                        // After the loop, priceTableRowDetai2 and cellPriceDetail2 still point to
                        // the last policy line, whose width is reset further down.
                        priceTableRowDetai2 = new XRTableRow();
                        cellPriceDetail2 = new XRTableCell();
                        cellPriceDetail2.WidthF = xrTableCellTitleCloseMoney.WidthF;
                        cellPriceDetail2.Weight = 1;
                        cellPriceDetail2.Text = (np - sp).ToString("###,###0.00");
                        cellPriceDetail2.TextAlignment = TextAlignment.MiddleCenter;
                        priceTableRowDetai2.Cells.Add(cellPriceDetail2);
                        table4.Rows.Add(priceTableRowDetai2);
                        cellPriceDetail2.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                        cellPriceDetail2.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    }
                    // The grade's face value is its total count times the price, so 5 tickets at
                    // 100 give 500.00; this equals the sum of the policy values added to allp for
                    // the grade.
                    cell2.Text = Convert.ToDecimal((decimal)DayPrice.F_Count * mPrice.F_Price).ToString("###,###0.00");
                    // The five cells are added in header order: policy names, price, count, face
                    // value and received amount.
                    cellP.Controls.Add(table1);
                    table1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    table2.WidthF = xrTableCellTitleCount.WidthF;
                    priceTableRowDetail.Cells.Add(cellP);
                    priceTableRowDetail.Cells.Add(cellPriceDetail1);
                    priceTableRowDetail.Cells.Add(cell1);
                    priceTableRowDetail.Cells.Add(cell2); 
                    priceTableRowDetail.Cells.Add(cell3);
                    //以下为重新赋宽度
                    cellP.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    cellPriceDetail1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    cell1.WidthF = xrTableCellTitleCount.WidthF;
                    cell2.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    cell3.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    // The finished five-cell row goes into the nested day table. The width
                    // assignments after it apply to the last policy line's cells.
                    tablePriceDetail.Rows.Add(priceTableRowDetail);
                    //以下为重新赋宽度
                    pitemd.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    pitemd1.WidthF = xrTableCellTitleCount.WidthF;
                    cellPriceDetail2.WidthF = xrTableCellTitleCloseMoney.WidthF;
                }
                // Day subtotal row. Its first cell spans the sale-date and price columns, followed
                // by count, face value and received amount, matching the remaining header columns.
                XRTableRow PriceTableRowDetail1 = new XRTableRow();
                PriceTableRowDetail1.BackColor = Color.LightGray;
                XRTableCell CellP1 = new XRTableCell();
                CellP1.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
                CellP1.TextAlignment = TextAlignment.MiddleCenter;
                CellP1.Text = "合计";
                //张数
                XRTableCell cellPriceDetail3 = new XRTableCell();
                cellPriceDetail3.TextAlignment = TextAlignment.MiddleCenter;
                cellPriceDetail3.WidthF = xrTableCellTitleCount.WidthF;
                cellPriceDetail3.Text = PrjPlayOrderDetail.Sum(m => m.F_Count).ToString();



                //票面金额
                XRTableCell cell4 = new XRTableCell();
                cell4.TextAlignment = TextAlignment.MiddleCenter;
                cell4.WidthF = xrTableCellTitleSaleMoney.WidthF;
                cell4.Text = allp.ToString("###,###0.00");
                XRTableCell cell5 = new XRTableCell();
                cell5.TextAlignment = TextAlignment.MiddleCenter;
                cell5.WidthF = xrTableCellTitleCloseMoney.WidthF;
                // The received total is the summed net price minus the summed source percentage
                // over all of the day's items.
                cell5.Text = (PrjPlayOrderDetail.Sum(m => m.F_NetPrice) - PrjPlayOrderDetail.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");
                PriceTableRowDetail1.Cells.Add(CellP1);
                PriceTableRowDetail1.Cells.Add(cellPriceDetail3);
                PriceTableRowDetail1.Cells.Add(cell4);
                PriceTableRowDetail1.Cells.Add(cell5);
                tableDetail.Rows.Add(PriceTableRowDetail1);
            }
            //第二行
            XRTableRow PriceTableRowDetail2 = new XRTableRow();
            // Grand total row. It is computed from the session's Tb_Order rows rather than the
            // order items, using F_TotalCount, F_TotalMoney and F_AmountMoney.
            PriceTableRowDetail2.BackColor = Color.LightGray;
            XRTableCell CellP2 = new XRTableCell();
            CellP2.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
            CellP2.TextAlignment = TextAlignment.MiddleCenter;
            CellP2.Text = "总计";
            XRTableCell cellPriceDetail31 = new XRTableCell();
            cellPriceDetail31.TextAlignment = TextAlignment.MiddleCenter;
            cellPriceDetail31.WidthF = xrTableCellTitleCount.WidthF;
            cellPriceDetail31.Text = qTotalOrderpdf.Sum(m => m.F_TotalCount).ToString();
            XRTableCell cell41 = new XRTableCell();
            cell41.TextAlignment = TextAlignment.MiddleCenter;
            cell41.WidthF = xrTableCellTitleSaleMoney.WidthF;
            cell41.Text = (qTotalOrderpdf.Sum(m => m.F_TotalMoney)).ToString("###,###0.00");
            XRTableCell cell51 = new XRTableCell();
            cell51.TextAlignment = TextAlignment.MiddleCenter;
            cell51.WidthF = xrTableCellTitleCloseMoney.WidthF;
            // The received grand total is the summed F_AmountMoney minus the summed source
            // percentage, with null percentages taken as 0. With no orders every sum is 0, so the
            // row shows 0 and 0.00.
            cell51.Text = (qTotalOrderpdf.Sum(m => m.F_AmountMoney) - qTotalOrderpdf.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");
            PriceTableRowDetail2.Cells.Add(CellP2);
            PriceTableRowDetail2.Cells.Add(cellPriceDetail31);
            PriceTableRowDetail2.Cells.Add(cell41);
            PriceTableRowDetail2.Cells.Add(cell51);
            tableDetail.Rows.Add(PriceTableRowDetail2);
            // The final width pass starts at index 1 to skip the title row. Only cells that hold a
            // nested table are touched, which is the price detail cell of each day row; subtotal
            // and total cells hold none.
            for (int i = 1; i < tableDetail.Rows.Count; i++)
            {
                XRTableRow row = tableDetail.Rows[i];
                foreach (XRControl cell in row.Cells)
                {
                    if (cell.Controls.Count > 0)
                    {
                        // Only tablePriceDetail is ever added to a top-level cell, so the first
                        // control here is that table.
                        XRTable table = (XRTable)cell.Controls[0];
                        table.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                        foreach (XRTableRow trow in table.Rows)
                        {
                            // Resets the first four cells of each price row to the header widths;
                            // the fifth cell, the received amount, keeps the width set when it was
                            // built.
                            trow.Cells[0].WidthF = xrTableCellTitlePrice.WidthF / 2;
                            trow.Cells[1].WidthF = xrTableCellTitlePrice.WidthF / 2;
                            trow.Cells[2].WidthF = xrTableCellTitleCount.WidthF;
                            trow.Cells[3].WidthF = xrTableCellTitleSaleMoney.WidthF;
                        }
                    }
                }
            }
        }
    }
}
