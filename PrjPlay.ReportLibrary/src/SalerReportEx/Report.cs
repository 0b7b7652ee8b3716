/*
 * Builds a sales report at print time that breaks ticket sales down by show, then by seller, then
 * by sale type, using the tables of dsReport. The header labels come from sums over the whole data
 * set: order item counts and net prices, and the advance used on orders. For each show, that
 * show's order items are grouped three times with LINQ: by seller, price and sale type; then by
 * seller and sale type; then by seller alone. The results fill tables nested inside the cells of
 * xrTableTotal. Each show's totals are added to running sums, which feed the grand total row
 * printed last. Generated cells copy their widths from the designer's title cells, so the
 * generated columns line up with the printed header.
 */
using System;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PrjPlay.Utils;
using Ticket.Model;
using Venue.Model;
using AlvaTor.Client.Engine;
using PrjPlay.Client.Engine;
using UniversalCheckTicket.Model;

namespace PrjPlay.ReportLibrary.SalerReportEx
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Fills the summary labels, then builds one block per show inside xrTableTotal, ending
        /// with a grand total row. Rows are added at print time; rows left in the table from an
        /// earlier print are removed first.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // Re-adding xrTableRow1 right after the clear keeps that row first in the table. Every
            // show block and the grand total row are then appended after it.
            xrTableTotal.Rows.Clear();
            xrTableTotal.Rows.Add(xrTableRow1);
            // When both bounds equal these two fixed dates, the label shows a fixed text instead
            // of a range. If either bound differs, both values are printed down to the second,
            // joined by the separator.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // The second date label always repeats the first, so the two cannot disagree.
            lblReportDate2.Text = lblReportDate.Text;
            lblEditUser.Text = editUser.F_CName;

            // The always-true filter "1=1" makes Compute sum over every row of the table. On an
            // empty table the sum is DBNull, so each label falls back to a zero text. These header
            // totals cover the whole table. The grand total row at the end counts only items whose
            // show id matches a Tb_PrjPlay row, so the two can differ.
            object aggregateValue = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!aggregateValue.Equals(DBNull.Value))
                lblTotalCount.Text = aggregateValue.ToString();
            else
                lblTotalCount.Text = "0";
            // The format "###,###0.00" groups thousands and keeps two decimals. For example,
            // 1234.5 prints as 1,234.50 and 0 prints as 0.00.
            object aggregateValue1 = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!aggregateValue1.Equals(DBNull.Value))
                lblTotalMoney.Text = Convert.ToDecimal(aggregateValue1).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";
            // The advance used is summed from the Tb_Order table, not from order items.
            object aggregateValue2 = dsReport.Tables["Tb_Order"].Compute("SUM(F_UseAdvance)", "1=1");
            if (!aggregateValue2.Equals(DBNull.Value))
                lblF_UseAdvance.Text = Convert.ToDecimal(aggregateValue2).ToString("###,###0.00");
            else
                lblF_UseAdvance.Text = "0.00";
            // The prepaid figure is net price minus advance used. It tests only aggregateValue1.
            // If Tb_Order sums to DBNull while order items exist,
            // the advance counts as zero. For example, 1,200.00 net with 200.00
            // advance shows 1,000.00.
            if (!aggregateValue1.Equals(DBNull.Value))
                lblTotalPrepaidMoney.Text = (Convert.ToDecimal(aggregateValue1) - (aggregateValue2.Equals(DBNull.Value) ? 0m : Convert.ToDecimal(aggregateValue2))).ToString("###,###0.00");
            else
                lblTotalPrepaidMoney.Text = "0.00";
            lblStatus.Text = OrderStatus;
            // These running totals grow by one show's figures at the end of each loop pass. They
            // feed the grand total row.
            long TotalCount = 0;
            long TotalTicketPaperCount = 0;
            decimal TotalPriceMoney = 0;
            decimal TotalMoney = 0;

            // One block is built per Tb_PrjPlay row, in table order. A show with no order items
            // still gets its title row and a project subtotal row showing zeros.
            foreach (DataRow prjPlayRow in dsReport.Tables["Tb_PrjPlay"].Rows)
            {
                var PrjPlayName = prjPlayRow["F_PrjName"].ToString();
                // The id is parsed to an int here because it is spliced straight into the Select
                // filter strings below.
                var PrjPlayId = Convert.ToInt32(prjPlayRow["F_Id"].ToString());
                var prjPlayPriceList = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId).ToList().Select(pirce => new
                {
                    F_Id = Convert.ToInt64(pirce["F_Id"]),
                    F_Price = Convert.ToDecimal(pirce["F_Price"]),
                    F_PrjPlayId = Convert.ToInt64(pirce["F_PrjPlayId"]),
                    F_PriceGradeId = Convert.ToByte(pirce["F_PriceGradeId"])
                });

                // Each column is converted to a typed value. A DBNull in any numeric column makes
                // Convert throw, which stops the print.
                var tb_OrderItem = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId).ToList().Select(oi => new
                {
                    F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                    F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                    F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                    F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                    F_PaymentId=Convert.ToInt64(oi["F_PaymentId"]),
                    F_Count=Convert.ToInt64(oi["F_Count"]),
                    F_TicketPaperCount = Convert.ToInt64(oi["F_TicketPaperCount"]),
                    F_SaleUser = oi["F_SaleUser"].ToString()
                });

                // First grouping, by seller, price and sale type. F_PriceMoney and
                // F_TotalAmountMoney are both sums of F_NetPrice, so they always hold the same
                // amount. Example for one seller: price 1/type 1, 2 tickets, 100; price 2/type 1,
                // 1 ticket, 80; price 1/type 2, 3 tickets, 150. These give three groups.
                var SalerTableSum = tb_OrderItem.GroupBy(p => new { p.F_SaleUser, p.F_PriceId, p.F_SaleTypeId }).Select(    
                     groupedTable => new
                         {
                             F_SaleUser = groupedTable.Key.F_SaleUser,
                             F_PriceId = groupedTable.Key.F_PriceId,
                             F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                             F_Count = groupedTable.Sum(m => m.F_Count),
                             F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount),
                             F_PriceMoney = groupedTable.Sum(m => m.F_NetPrice),
                             F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                         });

                // Second grouping drops the price, so the example seller gets type 1 with 3
                // tickets and 180, and type 2 with 3 tickets and 150. ToList fixes the result,
                // because it is enumerated again for each seller and for the show totals.
                var SalerGroupTableSum = SalerTableSum.GroupBy(p => new { p.F_SaleUser,  p.F_SaleTypeId }).Select(groupedTable => new
                                                                                    {
                                                                                        F_SaleUser = groupedTable.Key.F_SaleUser,
                                                                                        F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                                                                        F_Count = groupedTable.Sum(m => m.F_Count),
                                                                                        F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount),
                                                                                        F_PriceMoney = groupedTable.Sum(m => m.F_PriceMoney),
                                                                                        F_TotalAmountMoney = groupedTable.Sum(m => m.F_TotalAmountMoney)
                                                                                    }).OrderBy(groupedTable => groupedTable.F_SaleUser).ToList();

                // The title row has two cells. The left cell takes the show-name column width. The
                // right cell takes the rest of the table width and hosts the nested seller table.
                var TitleRow = new DevExpress.XtraReports.UI.XRTableRow();

                var TitlerTableCell = new DevExpress.XtraReports.UI.XRTableCell();
                TitlerTableCell.WidthF = xrTableCellPrjPlayNameTitle.WidthF;
                TitlerTableCell.Text = PrjPlayName;
                TitlerTableCell.TextAlignment = TextAlignment.MiddleCenter;
                TitlerTableCell.Font = xrTableCellTitleBigPolicy.Font;
                TitlerTableCell.Multiline = true;
                TitleRow.Cells.Add(TitlerTableCell);

                var TitlerTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
                TitlerTableCell2.TextAlignment = TextAlignment.MiddleCenter;
                TitlerTableCell2.WidthF = xrTableTotal.WidthF - TitlerTableCell.WidthF;
                TitleRow.Cells.Add(TitlerTableCell2);
                
                xrTableTotal.Rows.Add(TitleRow);

                // The nested table holds one row per seller, followed by a single project subtotal
                // row. Its borders copy those of tablePriceTitle.
                XRTable tablePrice = new XRTable();
                tablePrice.Borders = tablePriceTitle.Borders;
                TitlerTableCell2.Controls.Add(tablePrice);

                // Third grouping, by seller alone, gives each seller's subtotal. The example
                // seller sums to 6 tickets and 330.
                var ListSaler = SalerGroupTableSum.GroupBy(p => new { p.F_SaleUser}).Select(groupedTable => new
                    {
                        F_SaleUser = groupedTable.Key.F_SaleUser,
                        F_Count = groupedTable.Sum(m => m.F_Count),
                        F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount),
                        F_PriceMoney = groupedTable.Sum(m => m.F_PriceMoney),
                        F_TotalAmountMoney = groupedTable.Sum(m => m.F_TotalAmountMoney)
                    }).OrderBy(groupedTable => groupedTable.F_SaleUser);     

                foreach (var saler in ListSaler)
                {
                    var TableRow = new DevExpress.XtraReports.UI.XRTableRow();
                    var SalerTableCell = new DevExpress.XtraReports.UI.XRTableCell();
                    // Single quotes in the user name are doubled, so the DataTable filter stays
                    // valid; a'b becomes 'a''b'. If several users match, the first one's F_CName
                    // is shown. If none match, the raw user name is printed.
                    var realNames = dsReport.UserPrjPlay.Select("F_UserName='" + saler.F_SaleUser.Replace("'", "''") + "'");
                    if (realNames.Count() > 0)
                    {
                        SalerTableCell.Text = realNames[0]["F_CName"].ToString();
                    }
                    else {
                        SalerTableCell.Text = saler.F_SaleUser;
                    }
                    

                    SalerTableCell.TextAlignment = TextAlignment.MiddleCenter;
                    SalerTableCell.WidthF = xrTableCellSalerTitle.WidthF;
                    TableRow.Cells.Add(SalerTableCell);

                    // This cell fills whatever the show and seller columns leave. For example, a
                    // 700-wide table with 100-wide show and seller columns gives 500.
                    var TableCell2_1_2 = new DevExpress.XtraReports.UI.XRTableCell();
                    TableCell2_1_2.TextAlignment = TextAlignment.MiddleCenter;
                    TableCell2_1_2.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;


                    var ListPolicy = SalerGroupTableSum.Where(p=>p.F_SaleUser==saler.F_SaleUser);
                   
                    // The seller's sale-type rows are sorted by sale type id. Each one becomes a
                    // row in the policy table.
                    var PrjPlayPolicyList = ListPolicy.OrderBy(p => p.F_SaleTypeId).Select(p => new
                                    {
                                        F_SaleTypeId = p.F_SaleTypeId,
                                        F_Count = p.F_Count,
                                        F_TicketPaperCount = p.F_TicketPaperCount,
                                        F_PriceMoney = p.F_PriceMoney,
                                        F_TotalAmountMoney = p.F_TotalAmountMoney

                                    });

                    // The policy table is the third nesting level: xrTableTotal, then the show's
                    // tablePrice, then this table inside the seller's right cell.
                    var tablePolicy = new DevExpress.XtraReports.UI.XRTable();
                    tablePolicy.Borders = tablePriceTitle.Borders;
                    TableCell2_1_2.Controls.Add(tablePolicy);

                    TableRow.Cells.Add(TableCell2_1_2);

                    tablePrice.Rows.Add(TableRow);

                    SalerTableCell.WidthF = xrTableCellSalerTitle.WidthF;
                    TableCell2_1_2.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;

                    foreach (var bpSaler in PrjPlayPolicyList)
                    {
                        var TableRow2_1_2 = new DevExpress.XtraReports.UI.XRTableRow();
                   

                       
                        var policyTableCell = new DevExpress.XtraReports.UI.XRTableCell();
                        policyTableCell.WidthF = xrTableCellPolicyGroupTitle.WidthF;
                        // List.Find returns null when no code matches the sale type id. The cell
                        // then stays without text and keeps its default alignment.
                        var policyCode = policyCodeList.Find(p => p.F_CodeId == bpSaler.F_SaleTypeId);
                        if (policyCode != null)
                        {
                            policyTableCell.Text = policyCode.F_Name;
                            policyTableCell.TextAlignment = TextAlignment.MiddleCenter;
                        }


                        var policyCountCell = new DevExpress.XtraReports.UI.XRTableCell();
                        policyCountCell.Text = bpSaler.F_Count.ToString();
                        policyCountCell.TextAlignment = TextAlignment.MiddleCenter;
                        policyCountCell.WidthF = xrTableCellSaleCountTitle.WidthF;

                        var policyTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
                        policyTotalCell.Text = bpSaler.F_TotalAmountMoney.ToString("###,###0.00");
                        policyTotalCell.TextAlignment = TextAlignment.MiddleCenter;
                        policyTotalCell.WidthF = xrTableCellSaleMoneyTitle.WidthF;

                        var policyBaowei = new DevExpress.XtraReports.UI.XRTableCell();
                        // Converting the long count to int throws an OverflowException for values
                        // beyond the int range.
                        policyBaowei.Text = Convert.ToInt32(bpSaler.F_TicketPaperCount).ToString();
                        policyBaowei.TextAlignment = TextAlignment.MiddleCenter;
                        policyBaowei.WidthF = xrTableCellTickePagesCountTitle.WidthF;

                        TableRow2_1_2.Cells.Add(policyTableCell);
                        TableRow2_1_2.Cells.Add(policyCountCell);
                        TableRow2_1_2.Cells.Add(policyTotalCell);
                        TableRow2_1_2.Cells.Add(policyBaowei);


                        tablePolicy.Rows.Add(TableRow2_1_2);

                        TableRow2_1_2.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;


                    }

                    // The seller subtotal row closes the policy table. Its figures come from the
                    // seller-level grouping, so they equal the sum of the sale-type rows above.
                    var SubTotalRow = new DevExpress.XtraReports.UI.XRTableRow();

                    var policySubTotalLabelCell = new DevExpress.XtraReports.UI.XRTableCell();
                    policySubTotalLabelCell.WidthF = xrTableCellPolicyGroupTitle.WidthF;
                    policySubTotalLabelCell.Text = "小计";
                    policySubTotalLabelCell.TextAlignment = TextAlignment.MiddleCenter;


                    // Continuing the example, this cell shows 6, and the amount cell below shows
                    // 330.00.
                    var policySubTotalCountCell = new DevExpress.XtraReports.UI.XRTableCell();
                    policySubTotalCountCell.Text = saler.F_Count.ToString();
                    policySubTotalCountCell.TextAlignment = TextAlignment.MiddleCenter;
                    policySubTotalCountCell.WidthF = xrTableCellSaleCountTitle.WidthF;

                    var policySubTotalPriceCell = new DevExpress.XtraReports.UI.XRTableCell();
                    policySubTotalPriceCell.Text = saler.F_TotalAmountMoney.ToString("###,###0.00");
                    policySubTotalPriceCell.TextAlignment = TextAlignment.MiddleCenter;
                    policySubTotalPriceCell.WidthF = xrTableCellSaleMoneyTitle.WidthF;


                    var policySubTotalBaoweiCell = new DevExpress.XtraReports.UI.XRTableCell();
                    policySubTotalBaoweiCell.Text = Convert.ToInt32(saler.F_TicketPaperCount).ToString();

                    policySubTotalBaoweiCell.TextAlignment = TextAlignment.MiddleCenter;
                    policySubTotalBaoweiCell.WidthF = xrTableCellTickePagesCountTitle.WidthF;

                    SubTotalRow.Cells.Add(policySubTotalLabelCell);
                    SubTotalRow.Cells.Add(policySubTotalCountCell);
                    SubTotalRow.Cells.Add(policySubTotalPriceCell);
                    SubTotalRow.Cells.Add(policySubTotalBaoweiCell);

                    tablePolicy.Rows.Add(SubTotalRow);
                    SubTotalRow.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;
                    TableCell2_1_2.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;

                    // The policy table's width is set to its host cell's width, so the nested rows
                    // fill the column.
                    tablePolicy.WidthF = TableCell2_1_2.WidthF;

                }


                // The show totals are summed from the seller/sale-type groups, so they equal the
                // sum of all seller subtotals in this block. priceMoney matches totalAmountMoney
                // because both come from net prices.
                var priceNameSum = SalerGroupTableSum.Sum(m => m.F_Count);
                var priceMoney = SalerGroupTableSum.Sum(m => m.F_PriceMoney);
                var totalAmountMoney = SalerGroupTableSum.Sum(m => m.F_TotalAmountMoney);
                var ticketPaperCount = SalerGroupTableSum.Sum(m => m.F_TicketPaperCount);


                var Total_GroupRow = new DevExpress.XtraReports.UI.XRTableRow();

                var policyTotalTitle = new DevExpress.XtraReports.UI.XRTableCell();
                policyTotalTitle.Text = "项目小计";
                policyTotalTitle.TextAlignment = TextAlignment.MiddleCenter;
                // The label cell spans the seller and policy columns. Because the row goes into
                // tablePrice, it sits to the right of the show name cell, and the count, amount
                // and sheet cells line up with the seller rows above.
                policyTotalTitle.WidthF = xrTableCellSalerTitle.WidthF + xrTableCellPolicyGroupTitle.WidthF;

                var policyTotalCellCount = new DevExpress.XtraReports.UI.XRTableCell();
                policyTotalCellCount.Text = priceNameSum.ToString();
                policyTotalCellCount.TextAlignment = TextAlignment.MiddleCenter;
                policyTotalCellCount.WidthF = xrTableCellSaleCountTitle.WidthF;

                var policyTotalCellMoney = new DevExpress.XtraReports.UI.XRTableCell();
                policyTotalCellMoney.Text = totalAmountMoney.ToString("###,###0.00");
                policyTotalCellMoney.TextAlignment = TextAlignment.MiddleCenter;
                policyTotalCellMoney.WidthF = xrTableCellSaleMoneyTitle.WidthF;

                var policyTotalBaoewi = new DevExpress.XtraReports.UI.XRTableCell();
                // The same int conversion as in the policy rows applies, so a sheet count beyond
                // the int range throws here too.
                policyTotalBaoewi.Text = Convert.ToInt32(ticketPaperCount).ToString();
                policyTotalBaoewi.TextAlignment = TextAlignment.MiddleCenter;
                policyTotalBaoewi.WidthF = xrTableCellTickePagesCountTitle.WidthF;

                Total_GroupRow.Cells.Add(policyTotalTitle);
                Total_GroupRow.Cells.Add(policyTotalCellCount);
                Total_GroupRow.Cells.Add(policyTotalCellMoney);
                Total_GroupRow.Cells.Add(policyTotalBaoewi);

                tablePrice.Rows.Add(Total_GroupRow);

                // The seller table's width is set to its host title cell's width.
                tablePrice.WidthF = TitlerTableCell2.WidthF;


                // Each show's totals go into the running sums before the next show is processed.
                // TotalCount therefore equals the sum of every project subtotal printed.
                TotalCount += priceNameSum;
                TotalPriceMoney += priceMoney;
                TotalMoney += totalAmountMoney;
                TotalTicketPaperCount += ticketPaperCount;
            }



            // The grand total row is added directly to xrTableTotal after all show blocks, so it
            // prints last.
            var prjPlayGroup_TotalRow2 = new DevExpress.XtraReports.UI.XRTableRow();

            var policyGroupTitle = new DevExpress.XtraReports.UI.XRTableCell();
            // The label cell spans the show, seller and policy columns, so the three figures line
            // up under the count, amount and sheet columns.
            policyGroupTitle.WidthF = xrTableCellPrjPlayNameTitle.WidthF + xrTableCellSalerTitle.WidthF + xrTableCellPolicyGroupTitle.WidthF;
            policyGroupTitle.Text = "总计";
            policyGroupTitle.TextAlignment = TextAlignment.MiddleCenter;
            policyGroupTitle.Font = xrTableCellTitleBigPolicy.Font;
            policyGroupTitle.Multiline=true;


            var policyTotalCellCount2 = new DevExpress.XtraReports.UI.XRTableCell();
            policyTotalCellCount2.Text = TotalCount.ToString();
            policyTotalCellCount2.TextAlignment = TextAlignment.MiddleCenter;
            policyTotalCellCount2.WidthF = xrTableCellSaleCountTitle.WidthF;

            var policyTotalPriceCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            policyTotalPriceCell2.Text = TotalMoney.ToString("###,###0.00");
            policyTotalPriceCell2.TextAlignment = TextAlignment.MiddleCenter;
            policyTotalPriceCell2.WidthF = xrTableCellSaleMoneyTitle.WidthF;


            var policyTotalBaoweiCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            // The running sheet total is printed as a long, with no int conversion.
            policyTotalBaoweiCell2.Text = TotalTicketPaperCount.ToString();
            policyTotalBaoweiCell2.TextAlignment = TextAlignment.MiddleCenter;
            policyTotalBaoweiCell2.WidthF = xrTableCellTickePagesCountTitle.WidthF;

            prjPlayGroup_TotalRow2.Cells.Add(policyGroupTitle);
            prjPlayGroup_TotalRow2.Cells.Add(policyTotalCellCount2);
            prjPlayGroup_TotalRow2.Cells.Add(policyTotalPriceCell2);
            prjPlayGroup_TotalRow2.Cells.Add(policyTotalBaoweiCell2);

            this.xrTableTotal.Rows.Add(prjPlayGroup_TotalRow2);
        }
    }
}
