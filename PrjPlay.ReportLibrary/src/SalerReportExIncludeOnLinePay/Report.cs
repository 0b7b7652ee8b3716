/*
 * Builds a printable sales report, one detail record per saler and show, from the typed dataset
 * the caller supplies. The caller sets DsReport, the three code lists, the dates and EditUser,
 * then calls BindingData. Detail_BeforePrint runs for each UserPrjPlay record and rebuilds the
 * detail tables. Those tables break that saler's order items down by sale type and policy, then by
 * payment method, with a count row and an amount row per price grade. Report_BeforePrint runs
 * before the document is built and fills the header date range, the page footer totals and a
 * footer summary of every show. Generated cells copy their widths from the designer's header
 * cells, so the nested columns line up under the static headings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using PrjPlay.Utils;
using PrjPlay.Model;
using Ticket.Model;
using Venue.Model;
using System.IO;

namespace PrjPlay.ReportLibrary.SalerReportExIncludeOnLinePay
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Footer row count recorded on the first print; -1 means not yet recorded. Later prints
        /// strip any rows above this count, so printing again does not stack a second copy of the
        /// generated summary.
        /// </summary>
        private int initialTotalRowCount = -1;
        /// <summary>
        /// Only its F_CName is printed in the page footer. Report_BeforePrint reads it without a
        /// null check.
        /// </summary>
        private Ticket.Model.Tb_SysUser editUser = null;
        /// <summary>
        /// Report_BeforePrint compares this and endDate with two fixed bounds to choose the date
        /// text. Both are write-only from outside.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;

        /// <summary>
        /// Every query in both print handlers reads from this dataset, not from the designer's
        /// dsSalerReportExIncludeOnLinePay1, once BindingData has made it the report's data source.
        /// </summary>
        private dsSalerReportExIncludeOnLinePay dsReport = null;
        /// <summary>
        /// Matched on F_CodeId against an order item's or policy's F_SaleTypeId, so the entries
        /// supply the sale-type names shown in the detail and footer tables.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Its order decides the order of the payment-method rows in each detail record. Codes with
        /// no sales for the current saler and show get no row.
        /// </summary>
        private List<Ticket.Model.Tb_SysBaseCode> paymentIdCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Only used when a price grade has neither a name nor a description and no image file
        /// exists. The entry whose F_CodeId equals the grade id then supplies the text for a
        /// generated image.
        /// </summary>
        private List<Ticket.Model.Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        public Report()
        {
            // Builds the designer layout, including the header cells whose widths the print
            // handlers reuse for every generated cell.
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle
        {
            // Writes straight into the title label, so the value replaces the designer's default
            // heading text. There is no getter.
            set
            {
                xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// 报表开始日期
        /// </summary>
        public DateTime StartDate
        {
            // Stored only. Report_BeforePrint reads it to choose between the fixed text and the
            // printed range.
            set
            {
                startDate = value;
            }
        }

        /// <summary>
        /// 报表截至日期
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                endDate = value;
            }
        }

        /// <summary>
        /// 创建人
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
        /// Must be set before BindingData and before printing. Both print handlers dereference it
        /// directly, and BindingData installs it as the report's data source.
        /// </summary>
        public dsSalerReportExIncludeOnLinePay DsReport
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

        /// <summary>
        /// 订单内 销售政策List
        /// </summary>
        public System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> PolicyCodeList
        {
            // Despite the summary, both print handlers look entries up by sale-type id, not by
            // policy id. A missing entry leaves that sale-type cell blank.
            get
            {
                return policyCodeList;
            }
            set
            {
                policyCodeList = value;
            }
        }

        /// <summary>
        /// Iterated in list order by the payment section of Detail_BeforePrint. F_CodeId is
        /// compared with order item F_PaymentId.
        /// </summary>
        public System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> PaymentIdCodeList
        {
            get
            {
                return paymentIdCodeList;
            }
            set
            {
                paymentIdCodeList = value;
            }
        }

        /// <summary>
        /// 票价等级List
        /// </summary>
        public System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> PriceLayerList
        {
            // Fallback source for price-grade pictures. An entry must exist for any grade that has
            // no name, no description and no image file under the startup folder.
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

        #region 绑定数据

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
        }

        /// <summary>
        /// 绑定报表
        /// </summary>
        public void BindingData()
        {
            // Replaces the designer dataset with the caller's dataset. The report then iterates
            // that dataset's UserPrjPlay rows, one detail band per row.
            this.DataSource = dsReport;
            // Asks the report to populate its data source. Call this only after DsReport has been
            // assigned.
            this.FillDataSource();
        }

        #endregion

        /// <summary>
        /// Builds the footer summary: one row per show listing each saler's sale types, saler
        /// subtotals and a show subtotal, then a grand total row. dsReport and EditUser must be set
        /// before printing. Rows left in the table from an earlier print are removed first.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The first call sees only the designer rows, one heading row, and remembers that
            // count. The sentinel check keeps later calls from overwriting it with a count that
            // already includes generated rows.
            if (initialTotalRowCount < 0)
                initialTotalRowCount = xrTableTotal.Rows.Count;
            // Removes from the end, so the designer's heading row at index 0 stays. For example,
            // after a print that added three show rows and a total row, the count drops from five
            // back to one.
            while (xrTableTotal.Rows.Count > initialTotalRowCount)
                xrTableTotal.Rows.Remove(xrTableTotal.Rows[xrTableTotal.Rows.Count - 1]);
            // Both bounds must match exactly for the fixed text to appear. If only one side is
            // open-ended, the full range is printed with the two literal bound values.
            if (startDate == System.DateTime.Parse("1753-01-01") && endDate == System.DateTime.Parse("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                // Both ends print with seconds, in 24-hour format, joined by a doubled tilde. The
                // text does not depend on the culture.
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // The footer's date label repeats the header text, so both places always show the same
            // range.
            this.lblReportDate2.Text = this.lblReportDate.Text;

            this.lblEditUser.Text = editUser.F_CName;

            // The "1=1" filter selects every row. Compute returns DBNull when the table has no
            // rows, which the branch below turns into "0".
            object totalCount = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!totalCount.Equals(DBNull.Value))
                this.lblTotalCount.Text = totalCount.ToString();
            else
                this.lblTotalCount.Text = "0";

            // Same aggregate over net prices. The format groups thousands and keeps two decimals,
            // so 1234567.5 prints as "1,234,567.50" and 0 as "0.00".
            object totalPrice = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!totalPrice.Equals(DBNull.Value))
                this.lblTotalMoney.Text = Convert.ToDecimal(totalPrice).ToString("###,###0.00");
            else
                this.lblTotalMoney.Text = "0.00";


            // Grand-total accumulators. They are filled per saler inside the show loop and printed
            // in the final 总计 row.
            long allTotalCount = 0;
            long allTotalPageCount = 0;
            decimal allTotalPriceMoney=0;
            decimal allTotalMoney=0;
            // One summary row per Tb_PrjPlay row, in table order, whether or not the show has any
            // order items.
            foreach (DataRow prjPlay in dsReport.Tables["Tb_PrjPlay"].Rows)
            {
                string prjPlayName = prjPlay["F_PrjName"].ToString();
                // The id is parsed from its text as a 32-bit integer and spliced into the Select
                // filters below as a numeric literal.
                int prjPlayId = Convert.ToInt32(prjPlay["F_Id"].ToString());
                // List prices of this show. A grade's F_Price is later multiplied by the tickets
                // sold at that grade.
                var prjPlayPriceList = (from pirce in dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable()
                                       select new
                                       {
                                           F_Id = Convert.ToInt64(pirce["F_Id"]),
                                           F_Price = Convert.ToDecimal(pirce["F_Price"])
                                           ,F_PrjPlayId = Convert.ToInt64(pirce["F_PrjPlayId"])
                                           ,F_PriceGradeId = Convert.ToByte(pirce["F_PriceGradeId"])
                                       });


                //订单列表
                var orderList = (from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable()
                                 select new
                                 {
                                     F_PriceId = Convert.ToInt64(oi["F_PriceId"])
                                     ,F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"])
                                     ,
                                     F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"])
                                     ,F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"])
                                     ,
                                     F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"])
                                     ,F_PaymentId = Convert.ToInt64(oi["F_PaymentId"])
                                     ,
                                     F_Count = Convert.ToInt64(oi["F_Count"])
                                     ,F_TicketPaperCount = Convert.ToInt64(oi["F_TicketPaperCount"])
                                     ,
                                     F_SaleUser = oi["F_SaleUser"].ToString()
                                 });
                // Groups this show's items by saler, price grade and sale type. Example: two items
                // for saler "a", grade 1, type 3, with counts 2 and 1 become one group with
                // F_Count 3. If grade 1 lists at 100, F_PriceMoney is 300, while
                // F_TotalAmountMoney sums the items' actual net prices. The order item's F_PriceId
                // is matched against F_PriceGradeId, and SingleOrDefault requires at most one
                // price row per grade for the show.
                var prjPlayByUser = from p in orderList
                                                      group p by new { p.F_SaleUser, p.F_PriceId, p.F_SaleTypeId } into groupedTable
                                                      select new
                                                      {
                                                          F_SaleUser = groupedTable.Key.F_SaleUser
                                                          ,F_PriceId = groupedTable.Key.F_PriceId
                                                          ,F_SaleTypeId = groupedTable.Key.F_SaleTypeId
                                                          ,
                                                          F_Count = groupedTable.Sum(m => m.F_Count)
                                                          ,F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount)
                                                          ,
                                                          F_PriceMoney = Convert.ToDecimal((from pm in prjPlayPriceList
                                                                                           where Convert.ToInt64(pm.F_PriceGradeId) == Convert.ToInt64(groupedTable.Key.F_PriceId)
                                                                                           select pm).SingleOrDefault().F_Price) * groupedTable.Sum(m => m.F_Count)
                                                          ,F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                                      };

                // Rolls the per-grade groups up to one entry per saler and sale type, sorted by
                // saler. The query is deferred, so each later enumeration, including the one
                // inside the saler loop, re-runs the grouping.
                var orderPolicyRow = from p in prjPlayByUser
                                     group p by new { p.F_SaleUser, p.F_SaleTypeId } into groupedTable
                                     orderby groupedTable.Key.F_SaleUser
                                     select new
                                     {
                                         F_SaleUser = groupedTable.Key.F_SaleUser
                                         ,
                                         F_SaleTypeId = groupedTable.Key.F_SaleTypeId
                                         ,
                                         F_Count = groupedTable.Sum(m => m.F_Count)
                                         ,
                                         F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount)
                                         ,
                                         F_PriceMoney = groupedTable.Sum(m => m.F_PriceMoney)
                                         ,
                                         F_TotalAmountMoney = groupedTable.Sum(m => m.F_TotalAmountMoney)
                                     };
                            

                // This local has the same name as the designer's heading-row field and hides it
                // within the loop. Here xrTableRow1 is the new row for the current show.
                XRTableRow xrTableRow1 = new XRTableRow();


                XRTableCell xrTableCell1 = new XRTableCell();
                // Width comes from the designer's 项目名称 heading cell, so the show name sits under
                // that heading.
                xrTableCell1.WidthF = this.xrTableCellPrjPlayNameTitle.WidthF;
                xrTableCell1.Text = prjPlayName;
                xrTableCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // Borrows the detail heading cell's font so the show name matches the other
                // headings.
                xrTableCell1.Font = this.xrTableCellTitleBigPolicy.Font;
                xrTableCell1.Multiline = true;
                xrTableRow1.Cells.Add(xrTableCell1);

                XRTableCell xrCellSeatPriceName = new XRTableCell();
                xrCellSeatPriceName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The second cell takes whatever width the name column leaves. For example, in a
                // 2639-wide table with a 754-wide name column, it gets 1885 and holds the whole
                // per-saler breakdown.
                xrCellSeatPriceName.WidthF = this.xrTableTotal.WidthF - xrTableCell1.WidthF;
                xrTableRow1.Cells.Add(xrCellSeatPriceName);

                // The row is attached before its nested table is filled. Later cell additions
                // still appear in it, because the same object is referenced.
                this.xrTableTotal.Rows.Add(xrTableRow1);


                // Nested table holding one row per saler and then the show subtotal row. It reuses
                // the price heading table's border sides so nested lines do not double the outer
                // borders.
                XRTable subTableByUser = new XRTable();
                subTableByUser.Borders = this.tablePriceTitle.Borders;
                xrCellSeatPriceName.Controls.Add(subTableByUser);
                //销售员汇总
                foreach (var item in (from p in prjPlayByUser
                                      group p by new { p.F_SaleUser} into groupedTable
                                      orderby groupedTable.Key.F_SaleUser ascending
                                      select new
                                      {
                                          F_SaleUser = groupedTable.Key.F_SaleUser,
                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                          F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount),
                                          F_PriceMoney = groupedTable.Sum(m => m.F_PriceMoney),
                                          F_TotalAmountMoney = groupedTable.Sum(m => m.F_TotalAmountMoney)
                                      }))
                {
                    // One row per saler of this show, sorted ascending by login name. The sums
                    // cover every grade and sale type that saler sold.
                    XRTableRow xrRowByUser = new XRTableRow();
         
                    XRTableCell xrCellByUser = new XRTableCell();
                    // Looks up the saler's display name by login name. Single quotes are doubled
                    // for the DataTable filter syntax, so a login of a'b becomes 'a''b' in the
                    // expression.
                    DataRow[] user = dsReport.UserPrjPlay.Select("F_UserName='" + item.F_SaleUser.Replace("'", "''") + "'");
                    // Uses the first matching UserPrjPlay row's F_CName. If none matches, the raw
                    // login name is printed.
                    if (user.Count() > 0)
                    {
                        xrCellByUser.Text = user[0]["F_CName"].ToString();
                    }
                    else
                    {
                        xrCellByUser.Text = item.F_SaleUser;
                    }
                   
                    xrCellByUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrCellByUser.WidthF = this.xrTableCellSalerTitle.WidthF;
                    xrRowByUser.Cells.Add(xrCellByUser);

                    
                    XRTableCell xrCellByUserBig = new XRTableCell();
                    xrCellByUserBig.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // Remaining width after the show-name and saler columns. It covers the group,
                    // count, amount and paper columns that the inner table fills.
                    xrCellByUserBig.WidthF = this.xrTableTotal.WidthF - this.xrTableCellPrjPlayNameTitle.WidthF - this.xrTableCellSalerTitle.WidthF;
                    //桌子套桌子销售大类
                    
                    var bpSalerList = from p in orderPolicyRow
                                      where p.F_SaleUser == item.F_SaleUser
                                      orderby p.F_SaleTypeId
                                      select new { F_SaleTypeId = p.F_SaleTypeId, F_Count = p.F_Count, F_TicketPaperCount = p.F_TicketPaperCount, F_PriceMoney = p.F_PriceMoney, F_TotalAmountMoney = p.F_TotalAmountMoney };

                    // Inner table for this saler: one row per sale type, then a 小计 row, all built
                    // below.
                    XRTable bpSalerTable = new XRTable();
                    bpSalerTable.Borders = this.tablePriceTitle.Borders;

                    xrCellByUserBig.Controls.Add(bpSalerTable);
                    xrRowByUser.Cells.Add(xrCellByUserBig);
                    subTableByUser.Rows.Add(xrRowByUser);

                    // Widths are assigned again after the row and cells are attached to their
                    // tables, using the same values as before.
                    xrCellByUser.WidthF = this.xrTableCellSalerTitle.WidthF;
                    xrCellByUserBig.WidthF = this.xrTableTotal.WidthF - this.xrTableCellPrjPlayNameTitle.WidthF - this.xrTableCellSalerTitle.WidthF;



                    // bpSalerList filters orderPolicyRow to this saler, ordered by sale-type id,
                    // so each type the saler sold yields exactly one line.
                    foreach (var bpSaler in bpSalerList)
                    {
                        

                        XRTableRow xrCellByUserRow = new XRTableRow();

                        //销售大类
                        XRTableCell bigPolicyCell = new XRTableCell();
                        bigPolicyCell.WidthF = this.xrTableCellPolicyGroupTitle.WidthF;
                        // Sale-type id is matched against policyCodeList. With no match, the cell
                        // keeps no text and no explicit alignment.
                        Tb_SysBaseCode bigPolicyCode = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bpSaler.F_SaleTypeId));
                        if (bigPolicyCode != null)
                        {
                            bigPolicyCell.Text = bigPolicyCode.F_Name;
                            bigPolicyCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        }
                        //售票张数
                        XRTableCell singleCountCell = new XRTableCell();
                        // Count is a long summed across all grades for this saler and sale type.
                        singleCountCell.Text = bpSaler.F_Count.ToString();
                        singleCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        singleCountCell.WidthF = this.xrTableCellSaleCountTitle.WidthF;
                        //实收金额
                        XRTableCell singleAmountMoney = new XRTableCell();
                        singleAmountMoney.Text = bpSaler.F_TotalAmountMoney.ToString("###,###0.00");
                        singleAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        singleAmountMoney.WidthF = this.xrTableCellSaleMoneyTitle.WidthF;
                        XRTableCell singleTicketPagesCell = new XRTableCell();
                        // Paper count is narrowed to Int32 before printing. A sum above
                        // Int32.MaxValue would raise an OverflowException here.
                        singleTicketPagesCell.Text = Convert.ToInt32(bpSaler.F_TicketPaperCount).ToString();
                        singleTicketPagesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        singleTicketPagesCell.WidthF = this.xrTableCellTickePagesCountTitle.WidthF;

                        xrCellByUserRow.Cells.Add(bigPolicyCell);
                        xrCellByUserRow.Cells.Add(singleCountCell);
                        xrCellByUserRow.Cells.Add(singleAmountMoney);
                        xrCellByUserRow.Cells.Add(singleTicketPagesCell);

                        bpSalerTable.Rows.Add(xrCellByUserRow);

                        // Row width equals the inner table's intended width, so its four cells
                        // fill the group, count, amount and paper columns.
                        xrCellByUserRow.WidthF = this.xrTableTotal.WidthF - this.xrTableCellPrjPlayNameTitle.WidthF - this.xrTableCellSalerTitle.WidthF;
                    }

                    // Saler subtotal row, placed after the sale-type lines in the same inner table
                    // with the same four column widths. Its values come from the saler-level
                    // group, so they equal the sum of the lines above.
                    XRTableRow xrCellByUserRow2 = new XRTableRow();
                    XRTableCell subTotalCount = new XRTableCell();
                    subTotalCount.WidthF = this.xrTableCellPolicyGroupTitle.WidthF;
                    subTotalCount.Text = "小计";
                    subTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    XRTableCell subTotalPageCount = new XRTableCell();
                    // The cell's name mentions pages, but it prints the saler's ticket count,
                    // placed under the 销售张数 column.
                    subTotalPageCount.Text = item.F_Count.ToString();
                    subTotalPageCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    subTotalPageCount.WidthF = this.xrTableCellSaleCountTitle.WidthF;
                    XRTableCell subTotalAmount = new XRTableCell();
                    subTotalAmount.Text = item.F_TotalAmountMoney.ToString("###,###0.00");
                    subTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    subTotalAmount.WidthF = this.xrTableCellSaleMoneyTitle.WidthF;
                    XRTableCell subTotalTicketPagesCell = new XRTableCell();
                    subTotalTicketPagesCell.Text = Convert.ToInt32(item.F_TicketPaperCount).ToString();
                    subTotalTicketPagesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    subTotalTicketPagesCell.WidthF = this.xrTableCellTickePagesCountTitle.WidthF;
                    xrCellByUserRow2.Cells.Add(subTotalCount);
                    xrCellByUserRow2.Cells.Add(subTotalPageCount);
                    xrCellByUserRow2.Cells.Add(subTotalAmount);
                    xrCellByUserRow2.Cells.Add(subTotalTicketPagesCell);
                    bpSalerTable.Rows.Add(xrCellByUserRow2);
                    xrCellByUserRow2.WidthF = this.xrTableTotal.WidthF - this.xrTableCellPrjPlayNameTitle.WidthF - this.xrTableCellSalerTitle.WidthF;

                    xrCellByUserBig.WidthF = this.xrTableTotal.WidthF - this.xrTableCellPrjPlayNameTitle.WidthF - this.xrTableCellSalerTitle.WidthF;
                    // The inner table is sized to the cell that holds it, so its rows span the
                    // full remaining width.
                    bpSalerTable.WidthF = xrCellByUserBig.WidthF;

                    // Grand totals grow by each saler of each show. The final row therefore equals
                    // the sum of all printed saler subtotals across every show.
                    allTotalCount += item.F_Count;
                    allTotalPriceMoney += item.F_PriceMoney;
                    allTotalMoney += item.F_TotalAmountMoney;
                    allTotalPageCount += item.F_TicketPaperCount;
                }

                //项目小计
                XRTableRow xrProjectTotalRow = new XRTableRow();
                // Show subtotal row, appended to subTableByUser after every saler row.
                XRTableCell xrProjectTotalTitle = new XRTableCell();
                xrProjectTotalTitle.Text = "项目小计";
                xrProjectTotalTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // subTableByUser starts after the show-name column. Its title therefore spans the
                // saler and group columns, and the next three cells line up with count, amount and
                // paper.
                xrProjectTotalTitle.WidthF = this.xrTableCellSalerTitle.WidthF + this.xrTableCellPolicyGroupTitle.WidthF;
                XRTableCell xrProjectTotalCount = new XRTableCell();
                // Summing orderPolicyRow regroups the same items as the saler rows, so this equals
                // the sum of the saler subtotals for the show. A show with no items prints 0.
                xrProjectTotalCount.Text = orderPolicyRow.Sum(m => m.F_Count).ToString();
                xrProjectTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrProjectTotalCount.WidthF = this.xrTableCellSaleCountTitle.WidthF;
                XRTableCell xrProjectTotalMoney = new XRTableCell();
                xrProjectTotalMoney.Text = orderPolicyRow.Sum(m => m.F_TotalAmountMoney).ToString("###,###0.00");
                xrProjectTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrProjectTotalMoney.WidthF = this.xrTableCellSaleMoneyTitle.WidthF;
                XRTableCell xrProjectTotalPages = new XRTableCell();
                // Same Int32 narrowing as the per-line paper counts. Sums beyond that range throw.
                xrProjectTotalPages.Text = Convert.ToInt32(orderPolicyRow.Sum(m => m.F_TicketPaperCount)).ToString();
                xrProjectTotalPages.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrProjectTotalPages.WidthF = this.xrTableCellTickePagesCountTitle.WidthF;
                xrProjectTotalRow.Cells.Add(xrProjectTotalTitle);
                xrProjectTotalRow.Cells.Add(xrProjectTotalCount);
                xrProjectTotalRow.Cells.Add(xrProjectTotalMoney);
                xrProjectTotalRow.Cells.Add(xrProjectTotalPages);
                subTableByUser.Rows.Add(xrProjectTotalRow);

                // Sized to the enclosing cell so the saler rows and the subtotal fill the show
                // row's right-hand part.
                subTableByUser.WidthF = xrCellSeatPriceName.WidthF;
            }
            
            //总计
            XRTableRow xrTableTotalRow = new XRTableRow();
            // Grand-total row, added directly to xrTableTotal after all show rows.
            XRTableCell xrCellUserGroupTitle = new XRTableCell();
            // The title spans the name, saler and group columns, so the three value cells fall
            // under count, amount and paper.
            xrCellUserGroupTitle.WidthF = this.xrTableCellPrjPlayNameTitle.WidthF + this.xrTableCellSalerTitle.WidthF + this.xrTableCellPolicyGroupTitle.WidthF;
            xrCellUserGroupTitle.Text = "总计";
            xrCellUserGroupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellUserGroupTitle.Font = this.xrTableCellTitleBigPolicy.Font;
            xrCellUserGroupTitle.Multiline = true;
            
            XRTableCell xrTotalCountCell = new XRTableCell();
            // Printed from the long accumulator without narrowing, unlike the per-line paper
            // counts.
            xrTotalCountCell.Text = allTotalCount.ToString();
            xrTotalCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTotalCountCell.WidthF = this.xrTableCellSaleCountTitle.WidthF;
            XRTableCell xrTotalMoneyCell = new XRTableCell();
            xrTotalMoneyCell.Text = allTotalMoney.ToString("###,###0.00");
            xrTotalMoneyCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTotalMoneyCell.WidthF = this.xrTableCellSaleMoneyTitle.WidthF;
            XRTableCell xrTotalTicketPagesCell = new XRTableCell();
            xrTotalTicketPagesCell.Text = allTotalPageCount.ToString();
            xrTotalTicketPagesCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTotalTicketPagesCell.WidthF = this.xrTableCellTickePagesCountTitle.WidthF;
            xrTableTotalRow.Cells.Add(xrCellUserGroupTitle);
            xrTableTotalRow.Cells.Add(xrTotalCountCell);
            xrTableTotalRow.Cells.Add(xrTotalMoneyCell);
            xrTableTotalRow.Cells.Add(xrTotalTicketPagesCell);
            // Adding this last row puts the grand total below every show. The next print's cleanup
            // at the top of this method removes it again.
            xrTableTotal.Rows.Add(xrTableTotalRow);
        }
        /// <summary>
        /// Runs once per UserPrjPlay record, for one saler and one show. The same designer controls
        /// serve every record, so every nested table is cleared and rebuilt for the current record.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            // Login name of the current record's saler. It filters order items by saler below.
            string userCode = Convert.ToString(this.GetCurrentColumnValue((dsReport.UserPrjPlay.F_UserNameColumn.ColumnName)));//用户Code
            long prjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));
            // Looks up the show by id. The first row is used, so a matching Tb_PrjPlay row must
            // exist for every UserPrjPlay row.
            DataRow[] prjPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);
            // Shows flagged as having no seats hide the performance time and its caption.
            bool isNoSeat = Convert.ToBoolean(prjPlay[0]["F_IsNoSeat"]);
            if (isNoSeat)
            {
                // Visibility is set in both branches because the labels are shared across records.
                // Without the else branch, a hidden label would stay hidden for the next show.
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }
            // Price columns follow F_OrderId, and policies are sorted by F_CodeId. The filtering
            // below keeps these orders.
            var priceList = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId, "F_OrderId asc");
            var policyList = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId,"F_CodeId");
            //订单列表
            var orderList = from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleUser='" + userCode.Replace("'", "''") + "'")
                                .AsEnumerable()
                            select new
                            {
                                F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"])
                                , F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"])
                                , F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"])
                                , F_PaymentId = Convert.ToInt64(o["F_PaymentId"])
                                , F_TotalCount = Convert.ToInt64(o["F_TotalCount"])
                                , F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"])
                                , F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"])
                                , F_SaleUser = o["F_SaleUser"].ToString()
                            };

            // Only this saler's items for this show, with quotes in the login doubled for the
            // filter syntax. Every total in this method comes from this sequence.
            var orderItemList = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleUser='" + userCode.Replace("'", "''") + "'")
                                           .AsEnumerable()
                                select new
                                {
                                    F_PriceId = Convert.ToInt64(oi["F_PriceId"])
                                    , F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"])
                                    , F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"])
                                    , F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"])
                                    , F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"])
                                    , F_PaymentId = Convert.ToInt64(oi["F_PaymentId"])
                                    , F_Count = Convert.ToInt64(oi["F_Count"])
                                    , F_SaleUser = oi["F_SaleUser"].ToString()
                                };

            //价格列表
            var oPriceId = from p in orderItemList
                           select new
                           {
                               F_PriceId = p.F_PriceId
                           };
            // Distinct compares anonymous objects by property value, so each sold grade id appears
            // once.
            oPriceId = oPriceId.Distinct();

            //销售政策列表
            var oPolicyId = from p in orderItemList
                            select new
                            {
                                F_SalePolicyId = p.F_SalePolicyId
                            };
            oPolicyId = oPolicyId.Distinct();

            // Clone copies only the schema. ImportRow below copies matching rows into the empty
            // table.
            DataTable priceTable = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            if (priceList.Length > 0)
            {
                foreach (DataRow drPrice in priceList)
                {
                    // Keeps a price row only if its F_PriceGradeId equals some sold F_PriceId.
                    // Grades this saler did not sell on this show get no column.
                    if (oPriceId.ToList().FindIndex(m => m.F_PriceId == Convert.ToInt64(drPrice["F_PriceGradeId"])) >= 0)
                    {
                        priceTable.ImportRow(drPrice);
                    }
                }
            }
            // priceList now holds only sold grades, still in F_OrderId order. A saler with no
            // items leaves it empty.
            priceList = priceTable.Select();

            //可用的销售政策列表

            DataTable policyTable = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            if (policyList.Length > 0)
            {
                foreach (DataRow drPolicy in policyList)
                {
                    // Keeps a policy only if its F_CodeId appears as some sold item's
                    // F_SalePolicyId.
                    if (oPolicyId.ToList().FindIndex(m => m.F_SalePolicyId == Convert.ToInt64(drPolicy["F_CodeId"])) >= 0)
                    {
                        policyTable.ImportRow(drPolicy);
                    }
                }
            }
            // Unsold policies are gone, so neither a policy row nor an empty sale-type block is
            // printed for them.
            policyList = policyTable.Select();

            //清空
            this.tablePriceTitle.Rows.Clear();
            XRTableRow xrTableRowPriceName = new XRTableRow();
            XRTableRow xrRowPriceValue = new XRTableRow();

            // tableDetail still holds the previous record's generated rows. Clearing and re-adding
            // the designer heading row keeps that heading first. The heading row's price cell
            // contains tablePriceTitle, which is rebuilt here.
            this.tableDetail.Rows.Clear();//清空大类中的表格

            this.tableDetail.Rows.Add(this.xrTableRowTitle);//添加标题表格

            // The price heading table takes the width of the heading cell that contains it.
            tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;

            // Every grade column shares the width equally. For example, 1860 split over three sold
            // grades gives 620 each, and the same width is reused for every count and amount cell
            // below.
            float priceWidth = tablePriceTitle.WidthF / priceList.Length;

            #region Price Header
            foreach (DataRow drprice in priceList)
            {
                XRTableCell xrCell = new XRTableCell();

                string priceGradeDescription = string.Empty;
                // A grade is labelled by its F_Name, or by F_Desc when the name is null or empty.
                if (drprice.IsNull("F_Name") || drprice["F_Name"].ToString() == "")
                {
                    priceGradeDescription = drprice["F_Desc"].ToString();
                }
                else
                {
                    priceGradeDescription = drprice["F_Name"].ToString();
                }

                // Only when both texts are empty does the grade heading become a picture instead
                // of text.
                if (priceGradeDescription.Length > 0)
                {
                    xrCell.Text = priceGradeDescription;
                }
                else
                {
                    XRPictureBox picBox = new XRPictureBox();
                    // Looks for an image named after the grade id in an img folder under the
                    // application's startup directory.
                    string strPath = System.Windows.Forms.Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    // Placeholder bitmap. Both branches below replace it before it is used.
                    Bitmap objBitmap=new Bitmap(1,1);
                    if (System.IO.File.Exists(strPath))
                    {
                        objBitmap = new Bitmap(strPath);
                    }
                    else
                    {
                        // With no file, an image is generated from the name and code mark of the
                        // priceLayerList entry whose F_CodeId equals the grade id.
                        Tb_SysBaseCode b = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                        objBitmap = PriceGradeImage.GetPriceGradeImageBig(b.F_Name, b.F_CodeMark);
                    }
                    picBox.Image = objBitmap;
                    picBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    picBox.BorderWidth = 0;
                    picBox.BorderColor = Color.Transparent;
                    xrCell.Controls.Add(picBox);
                }
                xrCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrCell.WidthF = priceWidth;
                xrTableRowPriceName.Cells.Add(xrCell);

                XRTableCell xrCellSeatPriceValue = new XRTableCell();
                // The list price is converted to a whole number for the second heading row, so
                // fractional parts are not shown.
                xrCellSeatPriceValue.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                xrCellSeatPriceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrCellSeatPriceValue.WidthF = priceWidth;
                xrRowPriceValue.Cells.Add(xrCellSeatPriceValue);


            }
            // The heading now has two rows: grade labels on top and prices below. Both have one
            // cell per sold grade.
            tablePriceTitle.Rows.Add(xrTableRowPriceName);
            tablePriceTitle.Rows.Add(xrRowPriceValue);
            #endregion

       
            // One block per sale type that has at least one sold policy. Groups come in order of
            // first appearance in policyList, which is sorted by F_CodeId.
            var bps = from bp in policyList.AsEnumerable()
                      group bp by new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) } into groupedTable
                      select new
                      {
                          F_SaleTypeId = groupedTable.Key.F_SaleTypeId
                          ,
                          F_Count = groupedTable.Count()
                      };
            var priceResultList = from price in priceList.AsEnumerable()
                                  orderby price["F_PriceGradeId"] ascending
                                  select new
                                  {
                                      F_PriceGradeId = price["F_PriceGradeId"],
                                      F_Price = price["F_Price"]
                                  };

            // Per-grade totals for the record's grand 合计 row.
            var priceByPrice = from p in orderItemList.AsEnumerable()
                               group p by new { p.F_PriceId } into groupedTable
                               select new
                               {
                                   F_PriceId = groupedTable.Key.F_PriceId,
                                   F_Count = groupedTable.Sum(m => m.F_Count),
                                   F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                               };
            // Whole-record totals. orderItemList covers a single show, so this yields at most one
            // group.
            var priceByProject = from p in orderItemList.AsEnumerable()
                                 group p by new { p.F_PrjPlayId } into groupedTable
                                 select new
                                 {
                                     F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                     F_Count = groupedTable.Sum(m => m.F_Count),
                                     F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                 };
            // Per sale type and grade. These fill the grade cells of each sale-type 小计 row.
            var priceByPolicyBigPrice = from p in orderItemList.AsEnumerable()
                                        group p by new { p.F_SaleTypeId, p.F_PriceId } into groupedTable
                                        select new
                                        {
                                            F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                            F_PriceId = groupedTable.Key.F_PriceId,
                                            F_Count = groupedTable.Sum(m => m.F_Count),
                                            F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                        };
            // Per sale type across all grades. These fill the total column of each sale-type 小计
            // row.
            var priceByPolicyBig = from p in orderItemList.AsEnumerable()
                                   group p by new { p.F_SaleTypeId } into groupedTable
                                   select new
                                   {
                                       F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                       F_Count = groupedTable.Sum(m => m.F_Count),
                                       F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                   };



            // Each block is one tableDetail row: a sale-type name cell, then a cell holding a
            // nested table of policy rows and a 小计 row.
            foreach (var bp in bps)
            {
                XRTableRow xrRowPolicyRow = new XRTableRow();
                XRTableCell xrCellBigPolicyTitle = new XRTableCell();
                xrCellBigPolicyTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                // Sale-type name comes from policyCodeList. With no matching code, the cell stays
                // blank.
                Tb_SysBaseCode bigPolicyCode = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bp.F_SaleTypeId));
                if (bigPolicyCode != null)
                {
                    xrCellBigPolicyTitle.Text = bigPolicyCode.F_Name;
                    xrCellBigPolicyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }
                xrRowPolicyRow.Cells.Add(xrCellBigPolicyTitle);
              
                XRTableCell xrCellBigPolicyDetail = new XRTableCell();
                xrCellBigPolicyDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The detail cell takes the table width left after the sale-type column.
                xrCellBigPolicyDetail.WidthF = this.tableDetail.WidthF - xrCellBigPolicyTitle.WidthF;
                xrRowPolicyRow.Cells.Add(xrCellBigPolicyDetail);

                tableDetail.Rows.Add(xrRowPolicyRow);

                // Policies belonging to this sale type, ordered by code. Each one becomes a row
                // with its own count and amount sub-table.
                var policyResultList = (from p in policyList.AsEnumerable()
                                        where Convert.ToByte(p["F_SaleTypeId"]) == Convert.ToByte(bp.F_SaleTypeId)
                                        orderby p["F_CodeId"]
                                        select new
                                        {
                                            F_CodeId = Convert.ToInt64(p["F_CodeId"]),
                                            F_Name = p["F_Name"].ToString()
                                        });


                XRTable xrTableDetail = new XRTable();
                xrTableDetail.Borders = this.tablePriceTitle.Borders;
                xrCellBigPolicyDetail.Controls.Add(xrTableDetail);

                #region List
                // Per policy and grade. The grouping does not depend on the current sale type, so
                // the same data is rebuilt for each block.
                var priceSalerByPolicy = from p in orderItemList.AsEnumerable()
                                        group p by new { p.F_SalePolicyId, p.F_PriceId } into groupedTable
                                        select new
                                        {
                                            F_SalePolicyId = groupedTable.Key.F_SalePolicyId
                                            ,
                                            F_PriceId = groupedTable.Key.F_PriceId
                                            ,
                                            F_Count = groupedTable.Sum(m => m.F_Count)
                                            ,
                                            F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                        };

                // Per policy across all grades. These fill each policy row's total column.
                var priceSalerByPrice = from p in orderItemList.AsEnumerable()
                                        group p by new { p.F_SalePolicyId } into groupedTable
                                        select new
                                        {
                                            F_SalePolicyId = groupedTable.Key.F_SalePolicyId
                                            , F_Count = groupedTable.Sum(m => m.F_Count)
                                            , F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                        };
                foreach (var policy in policyResultList)//遍历销售政策
                {
                    XRTableRow xrRow2 = new XRTableRow();
                    //政策名称
                    XRTableCell xrCellPolicyName = new XRTableCell();
                    xrCellPolicyName.Text = policy.F_Name;
                    xrCellPolicyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrCellPolicyName.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    xrRow2.Cells.Add(xrCellPolicyName);

                    XRTableCell xrCellPolicyValue = new XRTableCell();
                    xrCellPolicyValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The value cell takes what the policy-name column leaves of the detail cell.
                    xrCellPolicyValue.WidthF = xrCellBigPolicyDetail.WidthF - xrCellPolicyName.WidthF;
                    xrRow2.Cells.Add(xrCellPolicyValue);

                    xrTableDetail.Rows.Add(xrRow2);

                    // Two-row sub-table for one policy. Both rows start with a label cell, then
                    // one cell per sold grade and a total cell.
                    XRTable xrTablePolicy = new XRTable();
                    xrTablePolicy.Borders = this.tablePriceTitle.Borders;
                    xrCellPolicyValue.Controls.Add(xrTablePolicy);

                    //政策表格Title
                    XRTableRow xrRowPolicyTitle1 = new XRTableRow();
                    // Fixed 60-unit rows, in the report's tenths of a millimetre, keep the count
                    // and amount rows the same height.
                    xrRowPolicyTitle1.HeightF = 60;
                    XRTableRow xrRowPolicyTitle2 = new XRTableRow();
                    xrRowPolicyTitle2.HeightF = 60;

                    XRTableCell xrTableCellNumTitle = new XRTableCell();
                    xrTableCellNumTitle.Text = "数量";
                    xrTableCellNumTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The label cell uses the 票价等级 heading width, so the grade cells after it line
                    // up under the price heading columns.
                    xrTableCellNumTitle.WidthF = this.xrTableCellTitlePrice.WidthF;
                    XRTableCell xrTableCellMoneyTitle = new XRTableCell();
                    xrTableCellMoneyTitle.Text = "金额";
                    xrTableCellMoneyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrTableCellMoneyTitle.WidthF = this.xrTableCellTitlePrice.WidthF;


                    xrRowPolicyTitle1.Cells.Add(xrTableCellNumTitle);
                    xrRowPolicyTitle2.Cells.Add(xrTableCellMoneyTitle);

                    foreach (var drprice in priceList)
                    {
                        // At most one group exists per policy and grade, so SingleOrDefault
                        // returns it or null. Null is printed as "0" and "0.00".
                        var seatCount = priceSalerByPolicy.Where(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"])).SingleOrDefault();

                        XRTableCell xrCellSeat = new XRTableCell();
                        if (seatCount == null)
                        {
                            xrCellSeat.Text = "0";
                        }
                        else
                        {
                            xrCellSeat.Text = seatCount.F_Count.ToString();
                        }
                        xrCellSeat.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrCellSeat.WidthF = priceWidth;
                        xrRowPolicyTitle1.Cells.Add(xrCellSeat);

                        XRTableCell xrCellPrice = new XRTableCell();
                        if (seatCount == null)
                        {
                            xrCellPrice.Text = "0.00";
                        }
                        else
                        {
                            xrCellPrice.Text = seatCount.F_NetPrice.ToString("###,###0.00");
                        }
                        xrCellPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrCellPrice.WidthF = priceWidth;
                        xrRowPolicyTitle2.Cells.Add(xrCellPrice);

                    }
                    // Policy total across grades. A policy with no grouped items prints zeros.
                    var policyAmount = priceSalerByPrice.Where(m => m.F_SalePolicyId == policy.F_CodeId).SingleOrDefault();

                    XRTableCell xrCellAmount = new XRTableCell();
                    if (policyAmount == null)
                    {
                        xrCellAmount.Text = "0";
                    }
                    else
                    {
                        xrCellAmount.Text = policyAmount.F_Count.ToString();
                    }
                    xrCellAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    // Uses the 合计 heading width so totals fall in the last column.
                    xrCellAmount.WidthF = this.xrTableCellTitleTotal.WidthF;
                    xrRowPolicyTitle1.Cells.Add(xrCellAmount);

                    XRTableCell xrCellMoneyAmount = new XRTableCell();
                    if (policyAmount == null)
                    {
                        xrCellMoneyAmount.Text = "0.00";
                    }
                    else
                    {
                        xrCellMoneyAmount.Text = policyAmount.F_NetPrice.ToString("###,###0.00");
                    }
                    xrCellMoneyAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrCellMoneyAmount.WidthF = this.xrTableCellTitleTotal.WidthF;
                    xrRowPolicyTitle2.Cells.Add(xrCellMoneyAmount);
                    xrTablePolicy.Rows.Add(xrRowPolicyTitle1);
                    xrTablePolicy.Rows.Add(xrRowPolicyTitle2);

                    xrTablePolicy.WidthF = xrCellBigPolicyDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;
                }
                #endregion

                // Sale-type subtotal row, appended after this type's policy rows in the same
                // nested table.
                XRTableRow xrTableCountTotal = new XRTableRow();

                XRTableCell xrCellTotalPolicy = new XRTableCell();
                xrCellTotalPolicy.Text = "小计";
                xrCellTotalPolicy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrCellTotalPolicy.WidthF = this.xrTableCellTitlePolicy.WidthF;

                XRTableCell xrCellToPriceValue = new XRTableCell();
                xrCellToPriceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrCellToPriceValue.WidthF = xrCellBigPolicyDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;
                xrTableCountTotal.Cells.Add(xrCellTotalPolicy);
                xrTableCountTotal.Cells.Add(xrCellToPriceValue);

                xrTableDetail.Rows.Add(xrTableCountTotal);

                XRTable xrTableDetailTotal = new XRTable();
                xrTableDetailTotal.Borders = this.tablePriceTitle.Borders;
                // Also copies the heading table's UseBorders flag, so this table keeps its own
                // border sides rather than inheriting style borders.
                xrTableDetailTotal.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
                xrCellToPriceValue.Controls.Add(xrTableDetailTotal);
                XRTableRow xrRowPriceValueTitle1 = new XRTableRow();
                xrRowPriceValueTitle1.HeightF = 60;
                XRTableRow xrTableRowTotalCount = new XRTableRow();
                xrTableRowTotalCount.HeightF = 60;
                XRTableCell xrTableCellValueNumTitle = new XRTableCell();
                xrTableCellValueNumTitle.Text = "数量";
                xrTableCellValueNumTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCellValueNumTitle.WidthF = this.xrTableCellTitlePrice.WidthF;
                XRTableCell xrTableCellValueMoneyTitle = new XRTableCell();
                xrTableCellValueMoneyTitle.Text = "金额";
                xrTableCellValueMoneyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCellValueMoneyTitle.WidthF = this.xrTableCellTitlePrice.WidthF;
                xrRowPriceValueTitle1.Cells.Add(xrTableCellValueNumTitle);
                xrTableRowTotalCount.Cells.Add(xrTableCellValueMoneyTitle);

                foreach (var drprice in priceList)
                {
                    // Looks up this sale type's count and net amount for one grade. A missing
                    // combination prints zeros.
                    var byBigPolicyPrice = priceByPolicyBigPrice.Where(m => m.F_SaleTypeId == bp.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"])).SingleOrDefault();

                    XRTableCell xrCellTotalCount = new XRTableCell();
                    if (byBigPolicyPrice == null)
                    {
                        xrCellTotalCount.Text = "0";
                    }
                    else
                    {
                        xrCellTotalCount.Text = byBigPolicyPrice.F_Count.ToString();
                    }
                    xrCellTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrCellTotalCount.WidthF = priceWidth;
                    xrRowPriceValueTitle1.Cells.Add(xrCellTotalCount);

                    XRTableCell xrCellToPrice = new XRTableCell();
                    if (byBigPolicyPrice == null)
                    {
                        xrCellToPrice.Text = "0.00";
                    }
                    else
                    {
                        xrCellToPrice.Text = byBigPolicyPrice.F_NetPrice.ToString("###,###0.00");
                    }
                    xrCellToPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrCellToPrice.WidthF = priceWidth;
                    xrTableRowTotalCount.Cells.Add(xrCellToPrice);
                }
                // Sale type total across all grades, placed in the total column.
                var byBigPolicy = priceByPolicyBig.Where(m => m.F_SaleTypeId == bp.F_SaleTypeId).SingleOrDefault();

                XRTableCell totalBigCountCell = new XRTableCell();
                if (byBigPolicy == null)
                {
                    totalBigCountCell.Text = "0";
                }
                else
                {
                    totalBigCountCell.Text = byBigPolicy.F_Count.ToString();
                }
                totalBigCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                totalBigCountCell.WidthF = this.xrTableCellTitleTotal.WidthF;
                xrRowPriceValueTitle1.Cells.Add(totalBigCountCell);
                //合计
                XRTableCell totalBigPriceCell = new XRTableCell();
                if (byBigPolicy == null)
                {
                    totalBigPriceCell.Text = "0.00";
                }
                else
                {
                    totalBigPriceCell.Text = byBigPolicy.F_NetPrice.ToString("###,###0.00");
                }
                totalBigPriceCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                totalBigPriceCell.WidthF = this.xrTableCellTitleTotal.WidthF;
                xrTableRowTotalCount.Cells.Add(totalBigPriceCell);

                xrTableDetailTotal.Rows.Add(xrRowPriceValueTitle1);
                xrTableDetailTotal.Rows.Add(xrTableRowTotalCount);

                xrTableDetailTotal.WidthF = xrCellBigPolicyDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;

                // Sizes the policy table to its containing cell once all its rows exist.
                xrTableDetail.WidthF = xrCellBigPolicyDetail.WidthF;
            }

            #region 合计
            // Grand 合计 row for the record. It follows every sale-type block.
            XRTableRow xrBigTotalRow = new XRTableRow();
            XRTableCell xrBigTotalTitle = new XRTableCell();
            // The title spans the sale-type and policy columns, so the value table starts where
            // the policy sub-tables start.
            xrBigTotalTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            xrBigTotalTitle.Text = "合计";
            xrBigTotalTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrBigTotalRow.Cells.Add(xrBigTotalTitle);

            XRTableCell xrBigTotalValue = new XRTableCell();
            xrBigTotalValue.WidthF = this.tableDetail.WidthF - xrBigTotalTitle.WidthF;
            xrBigTotalRow.Cells.Add(xrBigTotalValue);

            tableDetail.Rows.Add(xrBigTotalRow);

            XRTable xrTableDetailTotal2 = new XRTable();
            xrTableDetailTotal2.Borders = this.tablePriceTitle.Borders;
            xrTableDetailTotal2.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            xrBigTotalValue.Controls.Add(xrTableDetailTotal2);
            XRTableRow xrRowPriceValueTitle2 = new XRTableRow();
            xrRowPriceValueTitle2.HeightF = 60;
            XRTableRow xrTableRowTotalCount2 = new XRTableRow();
            xrTableRowTotalCount2.HeightF = 60;
            XRTableCell xrTableCellValueNumTitle2 = new XRTableCell();
            xrTableCellValueNumTitle2.Text = "数量";
            xrTableCellValueNumTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellValueNumTitle2.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell xrTableCellValueMoneyTitle2 = new XRTableCell();
            xrTableCellValueMoneyTitle2.Text = "金额";
            xrTableCellValueMoneyTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellValueMoneyTitle2.WidthF = this.xrTableCellTitlePrice.WidthF;
            xrRowPriceValueTitle2.Cells.Add(xrTableCellValueNumTitle2);
            xrTableRowTotalCount2.Cells.Add(xrTableCellValueMoneyTitle2);

            //总计编辑
            foreach (var drprice in priceList)
            {
                // Per-grade totals across every sale type and policy for this saler and show.
                var ybp = priceByPrice.Where(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"])).SingleOrDefault();

                XRTableCell xrCellTotalCount = new XRTableCell();
                if (ybp == null)
                {
                    xrCellTotalCount.Text = "0";
                }
                else
                {
                    xrCellTotalCount.Text = ybp.F_Count.ToString();
                }
                xrCellTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCellTotalCount.WidthF = priceWidth;
                xrRowPriceValueTitle2.Cells.Add(xrCellTotalCount);

                XRTableCell xrCellToPrice = new XRTableCell();
                if (ybp == null)
                {
                    xrCellToPrice.Text = "0.00";
                }
                else
                {
                    xrCellToPrice.Text = ybp.F_NetPrice.ToString("###,###0.00");
                }
                xrCellToPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCellToPrice.WidthF = priceWidth;
                xrTableRowTotalCount2.Cells.Add(xrCellToPrice);
            }
            // orderItemList contains only this show, so at most one group matches. An empty list
            // prints zeros.
            var tag = priceByProject.Where(m => m.F_PrjPlayId == (long)prjPlayId).SingleOrDefault();

            XRTableCell cCell = new XRTableCell();
            if (tag == null)
            {
                cCell.Text = "0";
            }
            else
            {
                cCell.Text = tag.F_Count.ToString();
            }
            cCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cCell.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrRowPriceValueTitle2.Cells.Add(cCell);
            //合计
            XRTableCell xrCellToPrice2 = new XRTableCell();
            if (tag == null)
            {
                xrCellToPrice2.Text = "0.00";
            }
            else
            {
                xrCellToPrice2.Text = tag.F_NetPrice.ToString("###,###0.00");
            }
            xrCellToPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCellToPrice2.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrTableRowTotalCount2.Cells.Add(xrCellToPrice2);

            xrTableDetailTotal2.Rows.Add(xrRowPriceValueTitle2);
            xrTableDetailTotal2.Rows.Add(xrTableRowTotalCount2);

            xrTableDetailTotal2.WidthF = xrBigTotalValue.WidthF;

            #endregion
            #region 支付方式
            // Payment-method block: one tableDetail row whose nested table gets a row for each
            // payment code with sales.
            XRTableRow xrCountRow = new XRTableRow();

            XRTableCell xrCountPaymentTitle = new XRTableCell();
            xrCountPaymentTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
            // The title contains a line break and uses Multiline with the heading font, matching
            // the two-line sale-type heading.
            xrCountPaymentTitle.Text = "收银\r\n方式";
            xrCountPaymentTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCountPaymentTitle.Font = this.xrTableCellTitleBigPolicy.Font;
            xrCountPaymentTitle.Multiline = true;
            xrCountRow.Cells.Add(xrCountPaymentTitle);

            XRTableCell xrPaymentCountValue = new XRTableCell();
            xrPaymentCountValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrPaymentCountValue.WidthF = this.tableDetail.WidthF - xrCountPaymentTitle.WidthF;
            xrCountRow.Cells.Add(xrPaymentCountValue);
            tableDetail.Rows.Add(xrCountRow);

            XRTable xrTablePaymentDetail = new XRTable();
            xrTablePaymentDetail.Borders = this.tablePriceTitle.Borders;
            xrPaymentCountValue.Controls.Add(xrTablePaymentDetail);

            // Per payment method and grade. These fill the grade cells of each payment row.
            var payPriceByPayment = from p in orderItemList.AsEnumerable()
                                    group p by new 
                                    { 
                                        p.F_PaymentId,
                                        p.F_PriceId 
                                    } 
                                    into groupedTable
                                    select new
                                    {
                                        F_PaymentId = groupedTable.Key.F_PaymentId                                       
                                         ,F_PriceId = groupedTable.Key.F_PriceId
                                        ,F_Count = groupedTable.Sum(m => m.F_Count)
                                        ,F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                    };
            // Per payment method across grades. These decide which payment rows appear and fill
            // their total column.
            var payPriceByAllPayment = from p in orderItemList.AsEnumerable()
                                    group p by new 
                                    { 
                                        p.F_PaymentId                                       
                                    } 
                                    into groupedTable
                                    select new
                                    {
                                        F_PaymentId = groupedTable.Key.F_PaymentId
                                        , F_Count = groupedTable.Sum(m => m.F_Count)
                                        , F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                    };

            // Payment rows follow paymentIdCodeList order. Codes without any matching item are
            // skipped entirely.
            foreach (var paymentBC in paymentIdCodeList)
            {
                // F_CodeId is compared with the item's long F_PaymentId. SingleOrDefault is safe
                // here because the grouping key makes each payment id unique.
                var paymentBalance = payPriceByAllPayment.SingleOrDefault(m => m.F_PaymentId == paymentBC.F_CodeId);
                if (paymentBalance != null)
                {

                    XRTableRow xrRowPayment = new XRTableRow();

                    XRTableCell xrCellPaymentTitle = new XRTableCell();
                    // The payment name uses the policy-name column width, so its sub-table lines
                    // up with the policy sub-tables above.
                    xrCellPaymentTitle.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    xrCellPaymentTitle.Text = paymentBC.F_Name;
                    xrCellPaymentTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrRowPayment.Cells.Add(xrCellPaymentTitle);

                    XRTableCell xrCellPaymentDetail = new XRTableCell();
                    xrCellPaymentDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The detail cell takes the width left after the name column inside the
                    // payment block.
                    xrCellPaymentDetail.WidthF = xrPaymentCountValue.WidthF - xrCellPaymentTitle.WidthF;
                    xrRowPayment.Cells.Add(xrCellPaymentDetail);
                    xrTablePaymentDetail.Rows.Add(xrRowPayment);
                    XRTable xrTableDetailPriceCount = new XRTable();
                    xrTableDetailPriceCount.Borders = this.tablePriceTitle.Borders;
                    xrCellPaymentDetail.Controls.Add(xrTableDetailPriceCount);

                    XRTableRow xrRowPaymentCount = new XRTableRow();
                    xrRowPaymentCount.HeightF = 60;
                    XRTableRow xrRowPaymentMoney = new XRTableRow();
                    xrRowPaymentMoney.HeightF = 60;

                    XRTableCell xrPriceNumTitle = new XRTableCell();
                    xrPriceNumTitle.Text = "数量";
                    xrPriceNumTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrPriceNumTitle.WidthF = this.xrTableCellTitlePrice.WidthF;
                    XRTableCell xrPriceMoneyTitle = new XRTableCell();
                    xrPriceMoneyTitle.Text = "金额";
                    xrPriceMoneyTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrPriceMoneyTitle.WidthF = this.xrTableCellTitlePrice.WidthF;
                    xrRowPaymentCount.Cells.Add(xrPriceNumTitle);
                    xrRowPaymentMoney.Cells.Add(xrPriceMoneyTitle);

                    foreach (var drprice in priceList)
                    {
                        // One payment method and one grade. A missing combination prints zeros.
                        var pbc = payPriceByPayment.Where(m => m.F_PaymentId == (long)paymentBC.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"])).SingleOrDefault();

                        XRTableCell xrPricePaymentCount = new XRTableCell();
                        if (pbc == null)
                        {
                            xrPricePaymentCount.Text = "0";
                        }
                        else
                        {
                            xrPricePaymentCount.Text = pbc.F_Count.ToString();
                        }
                        xrPricePaymentCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrPricePaymentCount.WidthF = priceWidth;
                        xrRowPaymentCount.Cells.Add(xrPricePaymentCount);

                        XRTableCell xrPricePaymentMoney = new XRTableCell();
                        if (pbc == null)
                        {
                            xrPricePaymentMoney.Text = "0.00";
                        }
                        else
                        {
                            xrPricePaymentMoney.Text = pbc.F_NetPrice.ToString("###,###0.00");
                        }
                        xrPricePaymentMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrPricePaymentMoney.WidthF = priceWidth;
                        xrRowPaymentMoney.Cells.Add(xrPricePaymentMoney);

                    }
                    // Same lookup as paymentBalance above. It fills the total column with this
                    // payment method's count and amount.
                    var payDetail = payPriceByAllPayment.SingleOrDefault(m => m.F_PaymentId == paymentBC.F_CodeId);

                    XRTableCell xrPaymentTotalCount = new XRTableCell();
                    if (payDetail == null)
                    {
                        xrPaymentTotalCount.Text = "0";
                    }
                    else
                    {
                        xrPaymentTotalCount.Text = payDetail.F_Count.ToString();
                    }
                    xrPaymentTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrPaymentTotalCount.WidthF = this.xrTableCellTitleTotal.WidthF;
                    xrRowPaymentCount.Cells.Add(xrPaymentTotalCount);

                    XRTableCell xrCellPaymentTotalAmout = new XRTableCell();
                    if (payDetail == null)
                    {
                        xrCellPaymentTotalAmout.Text = "0.00";
                    }
                    else
                    {
                        xrCellPaymentTotalAmout.Text = payDetail.F_NetPrice.ToString("###,###0.00");
                    }
                    xrCellPaymentTotalAmout.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrCellPaymentTotalAmout.WidthF = this.xrTableCellTitleTotal.WidthF;
                    xrRowPaymentMoney.Cells.Add(xrCellPaymentTotalAmout);


                    xrTableDetailPriceCount.Rows.Add(xrRowPaymentCount);
                    xrTableDetailPriceCount.Rows.Add(xrRowPaymentMoney);

                    // The sub-table spans the payment block minus the name column, matching the
                    // policy sub-tables' width.
                    xrTableDetailPriceCount.WidthF = xrPaymentCountValue.WidthF - this.xrTableCellTitlePolicy.WidthF;
                }
            }
            #endregion
            // Sized last, after every payment row exists, so the nested table fills its containing
            // cell.
            xrTablePaymentDetail.WidthF = xrPaymentCountValue.WidthF;
        }
    }
}
