/*
 * Fills the settlement report's labels and two summary tables just before printing. It shows the
 * date range, the editing user and the title. For each play row in dsReport.PrjPlay, it splits
 * that play's order items into two groups by sale organ id: ids in the organizer's own id list,
 * and all other ids. Each group gets a subtotal row in its own table, while running totals add up
 * across plays. Rows are gathered in lists and appended after the loop, behind each table's title
 * row and followed by a grand total row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Ticket.Model;
using System.Data;

namespace PrjPlay.ReportLibrary.PrjPlayOrganizerExSettlementReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {


            // The range 1753-01-01 to 9998-12-31 counts as unlimited only when both ends match
            // exactly; any other pair is printed as dates.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Both ends are printed to the second, joined by "～～".
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // The second label copies the first, so it must come after the branch has set
            // lblReportDate.
            lblReportDate2.Text = lblReportDate.Text;
            // editUser has to be set before printing, or this dereference throws.
            lblEditUser.Text = editUser.F_CName;
            


            xrlblReportTitle.Text = ReportName;



            // The first three totals belong to the organizer's own id group and the "2" totals to
            // every other organ, matching the two tables.
            int saleCountTotal = 0;
            decimal saleMoneyTotal = 0;
            decimal settleMoneyTotal = 0;
            int saleCountTotal2 = 0;
            decimal saleMoneyTotal2 = 0;
            decimal settleMoneyTotal2 = 0;
            // Each table is cleared and then given back only its title row, so a repeated
            // BeforePrint starts from the title and does not stack old rows.
            xrTableOrganTotal.Rows.Clear();
            xrTableOrganTotal.Rows.Add(xrTableRowOrganizerTotalTitle);
            xrTablePlatformTotal.Rows.Clear();
            xrTablePlatformTotal.Rows.Add(xrTableRowPlatformTotalTitle);
            // New rows are held here and added in one AddRange call at the end.
            List<XRTableRow> OrganTotalRow = new List<XRTableRow>();
            List<XRTableRow> PlatformTotalRow = new List<XRTableRow>();
            DevExpress.XtraReports.UI.XRTableCell dataCell;
            foreach (DataRow dr in dsReport.PrjPlay.Rows)
            {
                // Convert.ToInt32 throws on DBNull, so each play row needs a play id and an
                // organizer id.
                int prjPlayId = Convert.ToInt32(dr[dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName]);
                Int32 organizerExId = Convert.ToInt32(dr[dsReport.PrjPlay.F_OrganizerExIdColumn.ColumnName]);
                string childIds = dr[dsReport.PrjPlay.F_OrganizerExChildIdsColumn.ColumnName].ToString();
                string prjInfoString = dr[dsReport.PrjPlay.F_PrjNameColumn.ColumnName].ToString() + "[" + prjPlayId + "]";
                // The organizer id joined with its child ids gives the IN list used by both
                // filters. An empty child id string leaves the organizer id alone in the
                // list.
                string str = organizerExId + (string.IsNullOrEmpty(childIds) ? "" : "," + childIds);
               
                // The order item table is looked up by name, so dsReport must contain a table
                // called "Tb_OrderItem".
                DataTable dtOrderItem = dsReport.Tables["Tb_OrderItem"];
                // With prjPlayId 5, organizer 10 and child ids "11,12", the filter is
                // "F_PrjPlayId=5 and F_SaleOrganId in (10,11,12)". Each matching DataRow is
                // projected to a typed anonymous object. The projection is deferred, so each later
                // Sum re-runs these conversions.
                var orderItemSelfRows = (dtOrderItem.Select("F_PrjPlayId=" + prjPlayId + " and F_SaleOrganId in (" + str + ")")).AsEnumerable().Select(oi => new
                {
                    F_SaleOrganId = Convert.ToInt32(oi["F_SaleOrganId"]),
                    F_PriceId = Convert.ToInt32(oi["F_PriceId"]),
                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                    F_PrjPlayId = Convert.ToInt32(oi["F_PrjPlayId"]),
                    F_SalePolicyId = Convert.ToInt32(oi["F_SalePolicyId"]),
                    F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                    F_Count = Convert.ToInt32(oi["F_Count"]),
                    F_SaleMoney = Convert.ToDecimal(oi["F_SaleMoney"])
                }
                );

                // This is the complement for the same play: organs outside the id list. Together
                // with the filter above, it splits the play's items into two groups.
                var orderItemChildRows = (dtOrderItem.Select("F_PrjPlayId=" + prjPlayId + " and F_SaleOrganId not  in (" + str + ")")).AsEnumerable().Select(oi => new
                {
                    F_SaleOrganId = Convert.ToInt32(oi["F_SaleOrganId"]),
                    F_PriceId = Convert.ToInt32(oi["F_PriceId"]),
                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                    F_PrjPlayId = Convert.ToInt32(oi["F_PrjPlayId"]),
                    F_SalePolicyId = Convert.ToInt32(oi["F_SalePolicyId"]),
                    F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                    F_Count = Convert.ToInt32(oi["F_Count"]),
                    F_SaleMoney = Convert.ToDecimal(oi["F_SaleMoney"])
                }
                );

                // The running totals grow once per play. Settlement money is the sum of F_NetPrice
                // values, not of price times count.
                saleCountTotal += orderItemSelfRows.Sum(m => m.F_Count);
                saleMoneyTotal += orderItemSelfRows.Sum(m => m.F_SaleMoney);
                settleMoneyTotal += orderItemSelfRows.Sum(m => m.F_NetPrice);
                saleCountTotal2 += orderItemChildRows.Sum(m => m.F_Count);
                saleMoneyTotal2 += orderItemChildRows.Sum(m => m.F_SaleMoney);
                settleMoneyTotal2 += orderItemChildRows.Sum(m => m.F_NetPrice);
                //机构自销小计
                XRTableRow trNewSelf = new XRTableRow();
                // Per-play rows are transparent, while total rows take their title row's colour.
                trNewSelf.BackColor = Color.Transparent;
                //场次名称
                dataCell = new DevExpress.XtraReports.UI.XRTableCell();
                dataCell.TextAlignment = TextAlignment.MiddleCenter;
                // Each cell copies its width from the matching title cell, so the data columns
                // line up under the headings.
                dataCell.WidthF = xrTableCellOrganPrjPlayNameTitle.WidthF;
                dataCell.Text = prjInfoString;
                trNewSelf.Cells.Add(dataCell);
                //售票数量
                dataCell = new DevExpress.XtraReports.UI.XRTableCell();
                dataCell.TextAlignment = TextAlignment.MiddleCenter;
                dataCell.WidthF = xrTableCellOrganSaleCountTitle.WidthF;
                // The same sums as the running totals are computed again here for the row's own
                // cells.
                dataCell.Text = orderItemSelfRows.Sum(m => m.F_Count).ToString();
                trNewSelf.Cells.Add(dataCell);
                //销售金额
                dataCell = new DevExpress.XtraReports.UI.XRTableCell();
                dataCell.TextAlignment = TextAlignment.MiddleCenter;
                dataCell.WidthF = xrTableCellOrganSaleMoneyTitle.WidthF;
                // "###,###0.00" groups thousands and keeps two decimals: 1234.5 prints as
                // "1,234.50" and zero as "0.00". The separators follow the current culture.
                dataCell.Text = orderItemSelfRows.Sum(m => m.F_SaleMoney).ToString("###,###0.00");
                trNewSelf.Cells.Add(dataCell);
                //结算金额
                dataCell = new DevExpress.XtraReports.UI.XRTableCell();
                dataCell.TextAlignment = TextAlignment.MiddleCenter;
                dataCell.WidthF = xrTableCellOrganSettleMoneyTitle.WidthF;
                dataCell.Text = orderItemSelfRows.Sum(m => m.F_NetPrice).ToString("###,###0.00");
                trNewSelf.Cells.Add(dataCell);



                // The organizer's own subtotal row goes to the organizer table's list.
                OrganTotalRow.Add(trNewSelf);

                //渠道销售小计      

          
                XRTableRow trNewChild = new XRTableRow();
                // The second-group row also uses the organizer title cells' widths, so both tables
                // are expected to share the same column layout.
                trNewChild.BackColor = Color.Transparent;
                //场次名称
                dataCell = new DevExpress.XtraReports.UI.XRTableCell();
                dataCell.TextAlignment = TextAlignment.MiddleCenter;
                dataCell.WidthF = xrTableCellOrganPrjPlayNameTitle.WidthF;
                dataCell.Text = prjInfoString;
                trNewChild.Cells.Add(dataCell);
                //售票数量
                dataCell = new DevExpress.XtraReports.UI.XRTableCell();
                dataCell.TextAlignment = TextAlignment.MiddleCenter;
                dataCell.WidthF = xrTableCellOrganSaleCountTitle.WidthF;
                dataCell.Text = orderItemChildRows.Sum(m => m.F_Count).ToString();
                trNewChild.Cells.Add(dataCell);
                //销售金额
                dataCell = new DevExpress.XtraReports.UI.XRTableCell();
                dataCell.TextAlignment = TextAlignment.MiddleCenter;
                dataCell.WidthF = xrTableCellOrganSaleMoneyTitle.WidthF;
                dataCell.Text = orderItemChildRows.Sum(m => m.F_SaleMoney).ToString("###,###0.00");
                trNewChild.Cells.Add(dataCell);
                //结算金额
                dataCell = new DevExpress.XtraReports.UI.XRTableCell();
                dataCell.TextAlignment = TextAlignment.MiddleCenter;
                dataCell.WidthF = xrTableCellOrganSettleMoneyTitle.WidthF;
                dataCell.Text = orderItemChildRows.Sum(m => m.F_NetPrice).ToString("###,###0.00");
                trNewChild.Cells.Add(dataCell);

                // This row goes to the platform table's list, keeping the same play order as the
                // organizer table.
                PlatformTotalRow.Add(trNewChild);

            }
            //自销机构合计
            XRTableRow xrTableRowOrganizerTotal = new XRTableRow();

            // The grand total row reuses the title row's background, which sets it apart from the
            // transparent per-play rows.
            xrTableRowOrganizerTotal.BackColor = xrTableRowOrganizerTotalTitle.BackColor;
            //场次名称
            dataCell = new DevExpress.XtraReports.UI.XRTableCell();
            dataCell.TextAlignment = TextAlignment.MiddleCenter;
            dataCell.WidthF = xrTableCellOrganPrjPlayNameTitle.WidthF;
            // The first column holds the fixed label "合计" instead of a play name.
            dataCell.Text = "合计";
            xrTableRowOrganizerTotal.Cells.Add(dataCell);
            //售票数量
            dataCell = new DevExpress.XtraReports.UI.XRTableCell();
            dataCell.TextAlignment = TextAlignment.MiddleCenter;
            dataCell.WidthF = xrTableCellOrganSaleCountTitle.WidthF;
            // This uses the running totals from the loop. If dsReport.PrjPlay has no rows, every
            // cell shows 0 or "0.00".
            dataCell.Text = saleCountTotal.ToString();
            xrTableRowOrganizerTotal.Cells.Add(dataCell);
            //销售金额
            dataCell = new DevExpress.XtraReports.UI.XRTableCell();
            dataCell.TextAlignment = TextAlignment.MiddleCenter;
            dataCell.WidthF = xrTableCellOrganSaleMoneyTitle.WidthF;
            dataCell.Text = saleMoneyTotal.ToString("###,###0.00");
            xrTableRowOrganizerTotal.Cells.Add(dataCell);
            //结算金额
            dataCell = new DevExpress.XtraReports.UI.XRTableCell();
            dataCell.TextAlignment = TextAlignment.MiddleCenter;
            dataCell.WidthF = xrTableCellOrganSettleMoneyTitle.WidthF;
            dataCell.Text = settleMoneyTotal.ToString("###,###0.00");
            xrTableRowOrganizerTotal.Cells.Add(dataCell);


            // The total row is added after all play rows, so it prints last in the organizer
            // table.
            OrganTotalRow.Add(xrTableRowOrganizerTotal);


            //渠道销售合计
            XRTableRow xrTableRowPlatFormTotal = new XRTableRow();

            // The platform total row likewise takes its title row's background colour.
            xrTableRowPlatFormTotal.BackColor = xrTableRowPlatformTotalTitle.BackColor;
            //场次名称
            dataCell = new DevExpress.XtraReports.UI.XRTableCell();
            dataCell.TextAlignment = TextAlignment.MiddleCenter;
            dataCell.WidthF = xrTableCellOrganPrjPlayNameTitle.WidthF;
            dataCell.Text = "合计";
            xrTableRowPlatFormTotal.Cells.Add(dataCell);
            //售票数量
            dataCell = new DevExpress.XtraReports.UI.XRTableCell();
            dataCell.TextAlignment = TextAlignment.MiddleCenter;
            dataCell.WidthF = xrTableCellOrganSaleCountTitle.WidthF;
            // These are the "2" totals, summed over the organ ids outside each play's id list.
            dataCell.Text = saleCountTotal2.ToString();
            xrTableRowPlatFormTotal.Cells.Add(dataCell);
            //销售金额
            dataCell = new DevExpress.XtraReports.UI.XRTableCell();
            dataCell.TextAlignment = TextAlignment.MiddleCenter;
            dataCell.WidthF = xrTableCellOrganSaleMoneyTitle.WidthF;
            dataCell.Text = saleMoneyTotal2.ToString("###,###0.00");
            xrTableRowPlatFormTotal.Cells.Add(dataCell);
            //结算金额
            dataCell = new DevExpress.XtraReports.UI.XRTableCell();
            dataCell.TextAlignment = TextAlignment.MiddleCenter;
            dataCell.WidthF = xrTableCellOrganSettleMoneyTitle.WidthF;
            dataCell.Text = settleMoneyTotal2.ToString("###,###0.00");
            xrTableRowPlatFormTotal.Cells.Add(dataCell);


            // The platform grand total closes its list in the same way as the organizer table.
            PlatformTotalRow.Add(xrTableRowPlatFormTotal);

                // The title rows were re-added earlier, so each table reads: title, one row per
                // play, then the grand total.
                xrTableOrganTotal.Rows.AddRange(OrganTotalRow.ToArray());
            xrTablePlatformTotal.Rows.AddRange(PlatformTotalRow.ToArray());
        }
    }
}
