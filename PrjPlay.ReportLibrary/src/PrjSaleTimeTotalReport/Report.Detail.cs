/*
 * Builds, for the play record being printed, a grid of counts and money per price grade inside the
 * detail band. It rebuilds two report tables from scratch on every BeforePrint. The current play
 * id and seat mode are read first, and the shared dataset tables are filtered to that play with
 * DataTable.Select and projected into LINQ queries. A two-row header of grade images or
 * descriptions and prices goes into tablePriceTitle. Then a fixed sequence of blocks is appended
 * to tableDetail, each holding a nested table whose count row and money row line up column for
 * column with that header. The class's lists priceLayerList and policyCodeList supply grade and
 * sale-type names.
 */
namespace PrjPlay.ReportLibrary.PrjSaleTimeTotalReport
{
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Ticket.Model;

    public partial class Report : XtraReport
    {
        /// <summary>
        /// Runs before each detail record prints. tablePriceTitle and tableDetail are fields of the
        /// report, so rows built for one play would remain under the next play unless they were
        /// cleared and rebuilt here. The whole layout is therefore rebuilt on every call, in one
        /// fixed order of blocks.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // The id is read from the current row of the report's data source, using the column
            // name from the typed dataset. Convert.ToInt64 throws on DBNull, so every play row
            // must carry an id. The same id filters every table below.
            long PrjPlayId = Convert.ToInt64(base.GetCurrentColumnValue(dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));
            // When isNoSeat is true the show has no seats and counts come from Tb_PrjPlayPriceNoSeat.
            // When it is false, counts come from the seat-map tables. Most sections below branch
            // on this.
            bool isNoSeat = Convert.ToBoolean(base.GetCurrentColumnValue(dsReport.PrjPlay.F_IsNoSeatColumn.ColumnName));
            // Both branches set Visible explicitly, because the two labels are shared across
            // records and would otherwise keep the previous play's visibility.
            if (isNoSeat)
            {
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }
            // These price rows, sorted by grade id, fix the column order for every block. Each
            // later loop walks dRowsPriceString in this same order, so cell n of any nested row
            // sits under header cell n. The filter is built by concatenating the numeric id into a
            // DataTable expression.
            DataRow[] dRowsPriceString = this.dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_PriceGradeId Asc");
            // The policy rows are sorted by code id. They are grouped by sale type further down,
            // and that grouping decides how many sale-type blocks appear and in what order.
            DataRow[] dRowsSalePolicy = this.dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId, "F_CodeId");
            // A null advance-card value, voucher or subsidy counts as zero.
            var orderTable = from o in this.dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable() select new { 
                // orderTable feeds only the advance, voucher and subsidy totals of the sales-total
                // block. Its values are per order, not per price grade, which is why those rows
                // carry figures only in the total column.
                F_UseAdvance = o["F_UseAdvance"].Equals(DBNull.Value) ? ((decimal) 0) : Convert.ToDecimal(o["F_UseAdvance"]), F_VoucherMoney = o["F_VoucherMoney"].Equals(DBNull.Value) ? ((decimal) 0) : Convert.ToDecimal(o["F_VoucherMoney"]), F_SubsidyMoney = (o["F_SubsidyMoney"] == DBNull.Value) ? ((decimal) 0) : Convert.ToDecimal(o["F_SubsidyMoney"])
             };
            // Unlike orderItemTable, this query keeps order items in every state. It drives only
            // the sales-total block, so that block counts items which the issued-ticket block
            // leaves out. Because LINQ queries are deferred, a DBNull in any converted column
            // throws when the query is first enumerated, not on this line.
            var allOrderItemTable = from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable() select new { F_PriceId = Convert.ToInt64(oi["F_PriceId"]), F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]), F_SaleMoney = Convert.ToDecimal(oi["F_SaleMoney"]), F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]), F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]), F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]), F_Count = Convert.ToInt64(oi["F_Count"]) };
            // Grouping by F_PriceId gives one entry per grade with summed count, net price and
            // sale money. Throughout this method an item's F_PriceId is compared with a price
            // row's F_PriceGradeId. Example: two grade-3 items with counts 2 and 1 and net prices
            // 160 and 80 become one entry {3, 3, 240}.
            var allOrderItemGroupByPriceTable = from groupedTable in allOrderItemTable.GroupBy(oi => new { F_PriceId = oi.F_PriceId }) select new { F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_NetPrice = groupedTable.Sum(m => m.F_NetPrice), F_SaleMoney = groupedTable.Sum(m => m.F_SaleMoney) };
            // Items whose F_StateId is 2 are excluded here and collected on their own in
            // noSeatGroupTable, so the two queries split the play's items by that state. All
            // policy, sale-type and issued-ticket figures come from this query.
            var orderItemTable = from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_StateId <> 2").AsEnumerable() select new { F_PriceId = Convert.ToInt64(oi["F_PriceId"]), F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]), F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]), F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]), F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]), F_Count = Convert.ToInt64(oi["F_Count"]) };
            // Each seat-map row carries a grade, a reserve id, a count and an amount. Reserve ids
            // 0 and 15 are split from all other ids further down, and the same rows are also
            // regrouped by grade alone for the total and remaining blocks.
            var hallSeatTable = from s in this.dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable() select new { F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]), F_ReserveId = Convert.ToByte(s["F_ReserveId"]), F_Count = Convert.ToInt64(s["F_Count"]), F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"]) };
            // These rows are read only in no-seat mode. Per grade they give a total count and a
            // sold count. Money in that mode is always a count times the grade's price, not a
            // stored amount.
            DataRow[] drPriceNoSeatStrings = this.dsReport.Tables["Tb_PrjPlayPriceNoSeat"].Select("F_PrjPlayId=" + PrjPlayId, "F_PriceGradeId Asc");
            // The later SingleOrDefault lookups on this query throw InvalidOperationException if
            // one grade appears in more than one Tb_PrjPlayPriceNoSeat row for the play. The table
            // must therefore hold at most one row per grade.
            var priceNoSeatTable = from priceNoSeat in drPriceNoSeatStrings.AsEnumerable().OrderBy(priceNoSeat => priceNoSeat["F_PriceGradeId"]) select new { F_PriceGradeId = Convert.ToInt64(priceNoSeat["F_PriceGradeId"]), F_TotalPriceCount = Convert.ToInt64(priceNoSeat["F_TotalPriceCount"]), F_SalePirceCount = Convert.ToInt64(priceNoSeat["F_SalePirceCount"]) };
            // These rows are used as they are, without grouping, for the seated unsold figures.
            // They are looked up with SingleOrDefault too, so the same one-row-per-grade rule
            // applies.
            var noSeatTable = from s in this.dsReport.Tables["Tb_PrjPlaySeatPicAreaSeatLast"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable() select new { F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]), F_Count = Convert.ToInt64(s["F_Count"]), F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"]) };
            // State-2 items, grouped by grade, feed the reserve-total block and are subtracted in
            // the remaining block. Field<int> and Field<decimal> need F_Count to be an Int32
            // column and F_NetPrice a Decimal column. Another column type, or a null, makes Field
            // throw InvalidCastException when the query runs.
            var noSeatGroupTable = from groupedTable in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_StateId = 2").AsEnumerable().GroupBy(oi => new { F_PriceGradeId = Convert.ToInt64(oi["F_PriceId"]) }) select new { F_PriceGradeId = Convert.ToInt64(groupedTable.Key.F_PriceGradeId), F_Count = Convert.ToInt64(groupedTable.Select<DataRow, int>(m => m.Field<int>("F_Count")).Sum()), F_AmountMoney = Convert.ToDecimal(groupedTable.Select<DataRow, decimal>(m => m.Field<decimal>("F_NetPrice")).Sum()) };
            // Counting policies per sale type gives one entry per distinct F_SaleTypeId. Only the
            // key is used, to drive the sale-type loop, so a type that has policies but no sales
            // still gets a block, whose subtotal shows zeros.
            var saleTypeGroupTable = from groupedTable in dRowsSalePolicy.AsEnumerable().GroupBy(bp => new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) }) select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, F_Count = groupedTable.Count<DataRow>() };
            var theFieldNameList = from price in dRowsPriceString.AsEnumerable().OrderBy(price => price["F_PriceGradeId"]) select new { F_PriceGradeId = price["F_PriceGradeId"], F_Price = price["F_Price"] };
            theFieldNameList = theFieldNameList.Distinct();
            // Both tables are emptied first. tableDetail then gets its designer title row back, so
            // every generated block follows that row.
            this.tablePriceTitle.Rows.Clear();
            XRTableRow intitlePriceRow = new XRTableRow();
            XRTableRow intitlePriceRow1 = new XRTableRow();
            this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(this.xrTableRowTitle);
            // The header table is stretched to the width of the designer's price-detail title
            // cell, and that width is split evenly across the grades. Example: a width of 600 with
            // 3 price rows gives a middleWidth of 200. Every per-grade cell in every block uses
            // this value, which keeps the columns aligned.
            this.tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            float middleWidth = this.tablePriceTitle.WidthF / ((float) dRowsPriceString.Length);
            foreach (DataRow drprice in dRowsPriceString)
            {
                string path;
                Tb_SysBaseCode sysBaseCode;
                XRTableCell intitlePriceCell = new XRTableCell();
                // A grade with a non-blank F_Desc shows that text; a blank or whitespace-only
                // description shows an image instead.
                if (drprice["F_Desc"].ToString().Trim().Length > 0)
                {
                    intitlePriceCell.Text = drprice["F_Desc"].ToString();
                }
                else
                {
                    XRPictureBox picture = new XRPictureBox();
                    // A PNG named after the grade id, in the img folder under the application's
                    // startup directory, takes priority. Only when that file is absent is an image
                    // generated from the matching priceLayerList entry's name and mark.
                    path = Application.StartupPath + @"\img\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    // This 1×1 bitmap is always replaced by one of the two branches below.
                    Bitmap mybitmap = new Bitmap(1, 1);
                    if (File.Exists(path))
                    {
                        mybitmap = new Bitmap(path);
                    }
                    else
                    {
                        // F_CodeMark is compared with the grade id as a string, so grade 5 matches
                        // only a mark that is exactly "5", with no trimming or padding.
                        sysBaseCode = priceLayerList.Find(p => p.F_CodeMark == drprice["F_PriceGradeId"].ToString());
                        mybitmap = PrjPlay.Utils.PriceGradeImage.GetPriceGradeImageBig(sysBaseCode.F_Name, sysBaseCode.F_CodeMark);
                    }
                    picture.Image = mybitmap;
                    picture.Borders = BorderSide.None;
                    picture.BorderWidth = 0;
                    picture.BorderColor = Color.Transparent;
                    intitlePriceCell.Controls.Add(picture);
                }
                // The picture is added to the cell's own controls, so it moves and sizes with the
                // cell that receives middleWidth below.
                intitlePriceCell.TextAlignment = TextAlignment.MiddleCenter;
                intitlePriceCell.WidthF = middleWidth;
                intitlePriceRow.Cells.Add(intitlePriceCell);
                XRTableCell intitlePriceCell1 = new XRTableCell();
                // The price row shows the price as a whole number from Convert.ToInt64. If F_Price
                // holds a fraction, Convert rounds halves to the even neighbour, so 12.5 shows as
                // 12.
                intitlePriceCell1.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                intitlePriceCell1.TextAlignment = TextAlignment.MiddleCenter;
                intitlePriceCell1.WidthF = middleWidth;
                intitlePriceRow1.Cells.Add(intitlePriceCell1);
            }
            // The rows are added only after all their cells exist: the image or description row
            // first, then the price row.
            this.tablePriceTitle.Rows.Add(intitlePriceRow);
            this.tablePriceTitle.Rows.Add(intitlePriceRow1);
            // Seat-map rows regrouped by grade alone, merging all reserve ids. This gives the full
            // seat count and stored amount per grade, used by the first block and as the start of
            // the seated remaining figure.
            var hallSeatGroupTable = from groupedTable in hallSeatTable.GroupBy(p => new { F_PriceId = p.F_PriceGradeId }) select new { F_PriceGradeId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_AmountMoney) };
            // Every block below has this shape. A row in tableDetail has a title cell as wide as
            // the two policy title columns together, and a second cell that fills the rest of the
            // width and hosts a nested XRTable.
            XRTableRow totalzdRow = new XRTableRow();
            XRTableCell totalTitle = new XRTableCell();
            totalTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            totalTitle.Text = "总票房";
            totalTitle.TextAlignment = TextAlignment.MiddleCenter;
            totalzdRow.Cells.Add(totalTitle);
            XRTableCell totalNumber = new XRTableCell();
            totalNumber.WidthF = this.tableDetail.WidthF - totalTitle.WidthF;
            totalzdRow.Cells.Add(totalNumber);
            this.tableDetail.Rows.Add(totalzdRow);
            // The nested table copies the header's border settings so its grid lines match. Its
            // width is set only after its rows are filled.
            XRTable childTotalTable = new XRTable();
            childTotalTable.Borders = this.tablePriceTitle.Borders;
            childTotalTable.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            totalNumber.Controls.Add(childTotalTable);
            XRTableRow zdTitleRow = new XRTableRow();
            zdTitleRow.HeightF = 60f;
            XRTableRow zdNumberRow = new XRTableRow();
            zdNumberRow.HeightF = 60f;
            // Each nested row opens with a label cell as wide as the designer's price title cell;
            // the count row gets one label and the money row the other.
            XRTableCell zdNU = new XRTableCell();
            zdNU.Text = "数量";
            zdNU.TextAlignment = TextAlignment.MiddleCenter;
            zdNU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell zdMU = new XRTableCell();
            zdMU.Text = "金额";
            zdMU.TextAlignment = TextAlignment.MiddleCenter;
            zdMU.WidthF = this.xrTableCellTitlePrice.WidthF;
            zdTitleRow.Cells.Add(zdNU);
            zdNumberRow.Cells.Add(zdMU);
            // These accumulators are filled only by the no-seat branch. In seated mode they are
            // replaced after the loop by sums over the grouped seat map.
            long sumZDNumber = 0L;
            decimal sumZDMoney = 0;
            foreach (DataRow drprice in dRowsPriceString)
            {
                XRTableCell totalzdNumber = new XRTableCell();
                XRTableCell totalzdMoney = new XRTableCell();
                if (isNoSeat)
                {
                    // No-seat money is the total count times the grade's price, computed in long
                    // and then converted to decimal. Example: 40 tickets at 120 give 4800, shown
                    // as 4,800.00 by the "###,###0.00" pattern.
                    var priceSeat = priceNoSeatTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                    if (priceSeat == null)
                    {
                        totalzdNumber.Text = "0";
                        totalzdMoney.Text = "0";
                    }
                    else
                    {
                        totalzdNumber.Text = priceSeat.F_TotalPriceCount.ToString();
                        totalzdMoney.Text = Convert.ToDecimal((priceSeat.F_TotalPriceCount * Convert.ToInt64(drprice["F_Price"]))).ToString("###,###0.00");
                        sumZDNumber += Convert.ToInt64(priceSeat.F_TotalPriceCount);
                        sumZDMoney += Convert.ToDecimal((priceSeat.F_TotalPriceCount * Convert.ToInt64(drprice["F_Price"])));
                    }
                }
                else
                {
                    // Seated figures come straight from the grouped seat map: the count and the
                    // stored amount of every seat of that grade, whatever its reserve id.
                    var priceSeat = hallSeatGroupTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                    if (priceSeat == null)
                    {
                        totalzdNumber.Text = "0";
                        totalzdMoney.Text = "0";
                    }
                    else
                    {
                        totalzdNumber.Text = priceSeat.F_Count.ToString();
                        totalzdMoney.Text = priceSeat.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                }
                totalzdNumber.TextAlignment = TextAlignment.MiddleRight;
                totalzdNumber.WidthF = middleWidth;
                zdTitleRow.Cells.Add(totalzdNumber);
                totalzdMoney.TextAlignment = TextAlignment.MiddleRight;
                totalzdMoney.WidthF = middleWidth;
                zdNumberRow.Cells.Add(totalzdMoney);
            }
            // In seated mode the totals sum every grade present in the seat map, including grades
            // that have no price row, so they can differ from the sum of the visible per-grade
            // cells.
            if (!isNoSeat)
            {
                sumZDNumber = Convert.ToInt64(hallSeatGroupTable.Sum(m => m.F_Count));
                sumZDMoney = Convert.ToInt64(hallSeatGroupTable.Sum(m => m.F_TotalAmountMoney));
            }
            XRTableCell zdsumNum = new XRTableCell();
            zdsumNum.Text = sumZDNumber.ToString();
            zdsumNum.TextAlignment = TextAlignment.MiddleRight;
            zdsumNum.WidthF = this.xrTableCellTitleTotal.WidthF;
            zdTitleRow.Cells.Add(zdsumNum);
            XRTableCell zdsumMoney = new XRTableCell();
            zdsumMoney.Text = sumZDMoney.ToString();
            zdsumMoney.TextAlignment = TextAlignment.MiddleRight;
            zdsumMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
            zdNumberRow.Cells.Add(zdsumMoney);
            childTotalTable.Rows.Add(zdTitleRow);
            childTotalTable.Rows.Add(zdNumberRow);
            // The nested table is sized to the host cell's full width once its two rows exist.
            childTotalTable.WidthF = totalNumber.WidthF;
            // Seats whose reserve id is neither 0 nor 15 are grouped per grade here.
            // noSaleGruoupTable below takes exactly the other rows, so for each grade the counts
            // of these two blocks add up to the first block's seated count.
            var pirceSaleOutGateTable = from groupedTable in hallSeatTable.Where(p => p.F_ReserveId != 0 && p.F_ReserveId != 15).GroupBy(p => new { F_PriceId = p.F_PriceGradeId }) select new { F_PriceGradeId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_AmountMoney) };
            XRTableRow workTicket = new XRTableRow();
            XRTableCell workTicketTitle = new XRTableCell();
            workTicketTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            workTicketTitle.Text = "工作票房";
            workTicketTitle.TextAlignment = TextAlignment.MiddleCenter;
            workTicket.Cells.Add(workTicketTitle);
            XRTableCell workTicketNumber = new XRTableCell();
            workTicketNumber.WidthF = this.tableDetail.WidthF - workTicketTitle.WidthF;
            workTicket.Cells.Add(workTicketNumber);
            this.tableDetail.Rows.Add(workTicket);
            XRTable workTicketChildTable = new XRTable();
            workTicketChildTable.Borders = this.tablePriceTitle.Borders;
            workTicketChildTable.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            workTicketNumber.Controls.Add(workTicketChildTable);
            XRTableRow workTicketTitleRow = new XRTableRow();
            workTicketTitleRow.HeightF = 60f;
            XRTableRow workTicketNumberRow = new XRTableRow();
            workTicketNumberRow.HeightF = 60f;
            XRTableCell workTicketNU = new XRTableCell();
            workTicketNU.Text = "数量";
            workTicketNU.TextAlignment = TextAlignment.MiddleCenter;
            workTicketNU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell workTicketMU = new XRTableCell();
            workTicketMU.Text = "金额";
            workTicketMU.TextAlignment = TextAlignment.MiddleCenter;
            workTicketMU.WidthF = this.xrTableCellTitlePrice.WidthF;
            workTicketTitleRow.Cells.Add(workTicketNU);
            workTicketNumberRow.Cells.Add(workTicketMU);
            // This block has no no-seat branch. It always reads the seat map, so a no-seat play
            // shows whatever seat-map rows it has, and zeros where there are none.
            foreach (DataRow drprice in dRowsPriceString)
            {
                var priceSog = pirceSaleOutGateTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                XRTableCell totalZPNumber = new XRTableCell();
                if (priceSog == null)
                {
                    totalZPNumber.Text = "0";
                }
                else
                {
                    totalZPNumber.Text = priceSog.F_Count.ToString();
                }
                totalZPNumber.TextAlignment = TextAlignment.MiddleRight;
                totalZPNumber.WidthF = middleWidth;
                workTicketTitleRow.Cells.Add(totalZPNumber);
                XRTableCell totalZPMoney = new XRTableCell();
                if (priceSog == null)
                {
                    totalZPMoney.Text = "0";
                }
                else
                {
                    totalZPMoney.Text = priceSog.F_TotalAmountMoney.ToString("###,###0.00");
                }
                totalZPMoney.TextAlignment = TextAlignment.MiddleRight;
                totalZPMoney.WidthF = middleWidth;
                workTicketNumberRow.Cells.Add(totalZPMoney);
            }
            XRTableCell workTicketSumNum = new XRTableCell();
            // The totals sum every grouped entry, not only the entries matched to price rows.
            workTicketSumNum.Text = pirceSaleOutGateTable.Sum(m => m.F_Count).ToString();
            workTicketSumNum.TextAlignment = TextAlignment.MiddleRight;
            workTicketSumNum.WidthF = this.xrTableCellTitleTotal.WidthF;
            workTicketTitleRow.Cells.Add(workTicketSumNum);
            XRTableCell workTicketSumMoney = new XRTableCell();
            workTicketSumMoney.Text = pirceSaleOutGateTable.Sum(m => m.F_TotalAmountMoney).ToString("###,###0.00");
            workTicketSumMoney.TextAlignment = TextAlignment.MiddleRight;
            workTicketSumMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
            workTicketNumberRow.Cells.Add(workTicketSumMoney);
            workTicketChildTable.Rows.Add(workTicketTitleRow);
            workTicketChildTable.Rows.Add(workTicketNumberRow);
            workTicketChildTable.WidthF = workTicketNumber.WidthF;
            // The complement of pirceSaleOutGateTable's filter: only seats whose reserve id is 0
            // or 15.
            var noSaleGruoupTable = from groupedTable in hallSeatTable.Where(p => p.F_ReserveId == 0 || p.F_ReserveId == 15).GroupBy(p => new { F_PriceId = p.F_PriceGradeId }) select new { F_PriceGradeId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_AmountMoney) };
            XRTableRow allLocationZPR = new XRTableRow();
            XRTableCell allLocationZPTitle = new XRTableCell();
            allLocationZPTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            allLocationZPTitle.Text = "可售票房";
            allLocationZPTitle.TextAlignment = TextAlignment.MiddleCenter;
            allLocationZPR.Cells.Add(allLocationZPTitle);
            XRTableCell allLocationZPNumber = new XRTableCell();
            allLocationZPNumber.WidthF = this.tableDetail.WidthF - allLocationZPTitle.WidthF;
            allLocationZPR.Cells.Add(allLocationZPNumber);
            this.tableDetail.Rows.Add(allLocationZPR);
            XRTable allLocationZPChildTable = new XRTable();
            allLocationZPChildTable.Borders = this.tablePriceTitle.Borders;
            allLocationZPChildTable.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            allLocationZPNumber.Controls.Add(allLocationZPChildTable);
            XRTableRow allLocationZPTitleRow = new XRTableRow();
            allLocationZPTitleRow.HeightF = 60f;
            XRTableRow allLocationZPNumberRow = new XRTableRow();
            allLocationZPNumberRow.HeightF = 60f;
            XRTableCell allLocationZPNU = new XRTableCell();
            allLocationZPNU.Text = "数量";
            allLocationZPNU.TextAlignment = TextAlignment.MiddleCenter;
            allLocationZPNU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell allLocationZPMU = new XRTableCell();
            allLocationZPMU.Text = "金额";
            allLocationZPMU.TextAlignment = TextAlignment.MiddleCenter;
            allLocationZPMU.WidthF = this.xrTableCellTitlePrice.WidthF;
            allLocationZPTitleRow.Cells.Add(allLocationZPNU);
            allLocationZPNumberRow.Cells.Add(allLocationZPMU);
            long allLocationZPCount = 0L;
            decimal allLocationZPMoney = 0;
            // In no-seat mode this loop repeats the first block's calculation (total count times
            // price), so for such plays this block and the first show the same figures. Seated
            // mode reads the reserve 0/15 groups instead.
            foreach (DataRow drprice in dRowsPriceString)
            {
                XRTableCell type = new XRTableCell();
                XRTableCell type1 = new XRTableCell();
                if (isNoSeat)
                {
                    var priceSeat = priceNoSeatTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                    if (priceSeat == null)
                    {
                        type.Text = "0";
                        type1.Text = "0";
                    }
                    else
                    {
                        type.Text = priceSeat.F_TotalPriceCount.ToString();
                        type1.Text = (priceSeat.F_TotalPriceCount * Convert.ToInt64(drprice["F_Price"])).ToString("###,###0.00");
                        allLocationZPCount += Convert.ToInt64(priceSeat.F_TotalPriceCount);
                        allLocationZPMoney += Convert.ToDecimal((priceSeat.F_TotalPriceCount * Convert.ToInt64(drprice["F_Price"])));
                    }
                }
                else
                {
                    var num = noSaleGruoupTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                    if (num == null)
                    {
                        type.Text = "0";
                        type1.Text = "0";
                    }
                    else
                    {
                        type.Text = num.F_Count.ToString();
                        type1.Text = num.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                }
                type.TextAlignment = TextAlignment.MiddleRight;
                type.WidthF = middleWidth;
                allLocationZPTitleRow.Cells.Add(type);
                type1.TextAlignment = TextAlignment.MiddleRight;
                type1.WidthF = middleWidth;
                allLocationZPNumberRow.Cells.Add(type1);
            }
            // Seated totals are replaced by sums over every reserve 0/15 group.
            if (!isNoSeat)
            {
                allLocationZPCount = Convert.ToInt64(noSaleGruoupTable.Sum(m => m.F_Count));
                allLocationZPMoney = noSaleGruoupTable.Sum(m => m.F_TotalAmountMoney);
            }
            XRTableCell allLzpSumNum = new XRTableCell();
            allLzpSumNum.Text = allLocationZPCount.ToString();
            allLzpSumNum.TextAlignment = TextAlignment.MiddleRight;
            allLzpSumNum.WidthF = this.xrTableCellTitleTotal.WidthF;
            allLocationZPTitleRow.Cells.Add(allLzpSumNum);
            XRTableCell allLzpSumMoney = new XRTableCell();
            allLzpSumMoney.Text = allLocationZPMoney.ToString("###,###0.00");
            allLzpSumMoney.TextAlignment = TextAlignment.MiddleRight;
            allLzpSumMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
            allLocationZPNumberRow.Cells.Add(allLzpSumMoney);
            allLocationZPChildTable.Rows.Add(allLocationZPTitleRow);
            allLocationZPChildTable.Rows.Add(allLocationZPNumberRow);
            allLocationZPChildTable.WidthF = allLocationZPNumber.WidthF;
            // Four groupings of the non-state-2 items: by grade, by play, by sale type and grade,
            // and by sale type. The rows are already filtered to one play, so grouping by play
            // yields at most one entry, which the issued-ticket total reads.
            var saleGroupByPriceTable = from groupedTable in orderItemTable.GroupBy(p => new { F_PriceId = p.F_PriceId }) select new { F_PriceGradeId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            var saleGroupByPlayTable = from groupedTable in orderItemTable.GroupBy(p => new { F_PrjPlayId = p.F_PrjPlayId }) select new { F_PrjPlayId = groupedTable.Key.F_PrjPlayId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            var saleGroupByTypePriceTable = from groupedTable in orderItemTable.GroupBy(p => new { F_SaleTypeId = p.F_SaleTypeId, F_PriceId = p.F_PriceId }) select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            var saleGroupByTypeTable = from groupedTable in orderItemTable.GroupBy(p => new { F_SaleTypeId = p.F_SaleTypeId }) select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            // One block per distinct sale type among the play's policies. GroupBy yields its keys
            // in the order it first meets them, which follows the F_CodeId sort of
            // dRowsSalePolicy.
            foreach (var saleType in saleTypeGroupTable)
            {
                XRTableRow saleTypeRow = new XRTableRow();
                XRTableCell saleTypeTitle = new XRTableCell();
                saleTypeTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                // The sale-type name is found by matching F_CodeMark with the type id's string
                // form. When nothing matches, the title cell stays empty and keeps its default
                // alignment.
                Tb_SysBaseCode saleTypeCode = policyCodeList.Find(p => p.F_CodeMark == saleType.F_SaleTypeId.ToString());
                if (saleTypeCode != null)
                {
                    saleTypeTitle.Text = saleTypeCode.F_Name;
                    saleTypeTitle.TextAlignment = TextAlignment.MiddleCenter;
                }
                saleTypeRow.Cells.Add(saleTypeTitle);
                XRTableCell saleTypeDetail = new XRTableCell();
                saleTypeDetail.TextAlignment = TextAlignment.MiddleCenter;
                // The detail cell takes the remaining width and hosts policyTable, which stacks
                // one row per policy that has sales and then a final subtotal row.
                saleTypeDetail.WidthF = this.tableDetail.WidthF - saleTypeTitle.WidthF;
                saleTypeRow.Cells.Add(saleTypeDetail);
                this.tableDetail.Rows.Add(saleTypeRow);
                // This sale type's policies, ordered by code id. F_CodeId is the value that order
                // items carry as F_SalePolicyId.
                var policyList = dRowsSalePolicy.AsEnumerable().Where(p => Convert.ToByte(p["F_SaleTypeId"]) == saleType.F_SaleTypeId).OrderBy(p => p["F_CodeId"]).Select(p => new { F_CodeId = Convert.ToInt64(p["F_CodeId"]), F_Name = p["F_Name"].ToString() });
                XRTable policyTable = new XRTable();
                policyTable.Borders = this.tablePriceTitle.Borders;
                saleTypeDetail.Controls.Add(policyTable);
                // Both groupings span every sale type. The lookups below match on policy id, so
                // these queries are rebuilt on each pass of the outer loop. Because LINQ is
                // deferred, each SingleOrDefault enumerates and groups orderItemTable again.
                var policyGroupByPriceTable = from groupedTable in orderItemTable.GroupBy(p => new { F_SalePolicyId = p.F_SalePolicyId, F_PriceId = p.F_PriceId }) select new { F_SalePolicyId = groupedTable.Key.F_SalePolicyId, F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
                var policyGroupTable = from groupedTable in orderItemTable.GroupBy(p => new { F_SalePolicyId = p.F_SalePolicyId }) select new { F_SalePolicyId = groupedTable.Key.F_SalePolicyId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
                foreach (var policy in policyList)
                {
                    // A policy with no non-state-2 items is skipped entirely, so no row is drawn
                    // for it.
                    var policyTotal = policyGroupTable.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                    if (policyTotal != null)
                    {
                        XRTableRow policyRow = new XRTableRow();
                        XRTableCell policyTitle = new XRTableCell();
                        policyTitle.Text = policy.F_Name.ToString();
                        policyTitle.TextAlignment = TextAlignment.MiddleCenter;
                        policyTitle.WidthF = this.xrTableCellTitlePolicy.WidthF;
                        XRTableCell policyNumber = new XRTableCell();
                        policyNumber.TextAlignment = TextAlignment.MiddleCenter;
                        // The number cell gets what remains of the sale-type detail cell after the
                        // policy title column.
                        policyNumber.WidthF = saleTypeDetail.WidthF - policyTitle.WidthF;
                        policyRow.Cells.Add(policyTitle);
                        policyRow.Cells.Add(policyNumber);
                        policyTable.Rows.Add(policyRow);
                        XRTable policyChildTable = new XRTable();
                        policyChildTable.Borders = this.tablePriceTitle.Borders;
                        policyNumber.Controls.Add(policyChildTable);
                        XRTableRow policyTitleRow = new XRTableRow();
                        policyTitleRow.HeightF = 60f;
                        XRTableRow policyNumberRow = new XRTableRow();
                        policyNumberRow.HeightF = 60f;
                        XRTableCell policyNU = new XRTableCell();
                        policyNU.Text = "数量";
                        policyNU.TextAlignment = TextAlignment.MiddleCenter;
                        policyNU.WidthF = this.xrTableCellTitlePrice.WidthF;
                        XRTableCell policyMU = new XRTableCell();
                        policyMU.Text = "金额";
                        policyMU.TextAlignment = TextAlignment.MiddleCenter;
                        policyMU.WidthF = this.xrTableCellTitlePrice.WidthF;
                        policyTitleRow.Cells.Add(policyNU);
                        policyNumberRow.Cells.Add(policyMU);
                        foreach (DataRow drprice in dRowsPriceString)
                        {
                            // Each cell matches the policy id and the grade together, giving that
                            // pair's count and net-price sum, or zeros when the pair has no items.
                            var policyItem = policyGroupByPriceTable.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                            XRTableCell policyItemNumber = new XRTableCell();
                            if (policyItem == null)
                            {
                                policyItemNumber.Text = "0";
                            }
                            else
                            {
                                policyItemNumber.Text = policyItem.F_Count.ToString();
                            }
                            policyItemNumber.TextAlignment = TextAlignment.MiddleRight;
                            policyItemNumber.WidthF = middleWidth;
                            policyTitleRow.Cells.Add(policyItemNumber);
                            XRTableCell policyItemMoney = new XRTableCell();
                            if (policyItem == null)
                            {
                                policyItemMoney.Text = "0.00";
                            }
                            else
                            {
                                policyItemMoney.Text = policyItem.F_TotalAmountMoney.ToString("###,###0.00");
                            }
                            policyItemMoney.TextAlignment = TextAlignment.MiddleRight;
                            policyItemMoney.WidthF = middleWidth;
                            policyNumberRow.Cells.Add(policyItemMoney);
                        }
                        XRTableCell policySumNum = new XRTableCell();
                        if (policyTotal == null)
                        {
                            policySumNum.Text = "0";
                        }
                        else
                        {
                            policySumNum.Text = policyTotal.F_Count.ToString();
                        }
                        policySumNum.TextAlignment = TextAlignment.MiddleRight;
                        policySumNum.WidthF = this.xrTableCellTitleTotal.WidthF;
                        policyTitleRow.Cells.Add(policySumNum);
                        XRTableCell policySumMoney = new XRTableCell();
                        if (policyTotal == null)
                        {
                            policySumMoney.Text = "0.00";
                        }
                        else
                        {
                            policySumMoney.Text = policyTotal.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        policySumMoney.TextAlignment = TextAlignment.MiddleRight;
                        policySumMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
                        policyNumberRow.Cells.Add(policySumMoney);
                        policyChildTable.Rows.Add(policyTitleRow);
                        policyChildTable.Rows.Add(policyNumberRow);
                        // The nested table's width is worked out again from the detail cell minus
                        // the policy title column, which is the same width given to policyNumber.
                        policyChildTable.WidthF = saleTypeDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;
                    }
                }
                // The subtotal row is always added, even when no policy of this sale type had
                // sales. It reads the per-type groupings instead of adding up the policy rows.
                XRTableRow subTotalRow = new XRTableRow();
                XRTableCell subTotalTitle = new XRTableCell();
                subTotalTitle.Text = "小计";
                subTotalTitle.TextAlignment = TextAlignment.MiddleCenter;
                subTotalTitle.WidthF = this.xrTableCellTitlePolicy.WidthF;
                XRTableCell subTotalNumber = new XRTableCell();
                subTotalNumber.TextAlignment = TextAlignment.MiddleCenter;
                subTotalNumber.WidthF = saleTypeDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;
                subTotalRow.Cells.Add(subTotalTitle);
                subTotalRow.Cells.Add(subTotalNumber);
                policyTable.Rows.Add(subTotalRow);
                XRTable subTotalChildTable = new XRTable();
                subTotalChildTable.Borders = this.tablePriceTitle.Borders;
                subTotalChildTable.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
                subTotalNumber.Controls.Add(subTotalChildTable);
                XRTableRow subTotalTitleRow = new XRTableRow();
                subTotalTitleRow.HeightF = 60f;
                XRTableRow subTotalNumberRow = new XRTableRow();
                subTotalNumberRow.HeightF = 60f;
                XRTableCell subTotalNU = new XRTableCell();
                subTotalNU.Text = "数量";
                subTotalNU.TextAlignment = TextAlignment.MiddleCenter;
                subTotalNU.WidthF = this.xrTableCellTitlePrice.WidthF;
                XRTableCell subTotalMU = new XRTableCell();
                subTotalMU.Text = "金额";
                subTotalMU.TextAlignment = TextAlignment.MiddleCenter;
                subTotalMU.WidthF = this.xrTableCellTitlePrice.WidthF;
                subTotalTitleRow.Cells.Add(subTotalNU);
                subTotalNumberRow.Cells.Add(subTotalMU);
                foreach (DataRow drprice in dRowsPriceString)
                {
                    // Subtotal cells match on sale type and grade together, using each item's own
                    // F_SaleTypeId.
                    var typePriceItem = saleGroupByTypePriceTable.SingleOrDefault(m => m.F_SaleTypeId == saleType.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    XRTableCell subTotalItemNumber = new XRTableCell();
                    if (typePriceItem == null)
                    {
                        subTotalItemNumber.Text = "0";
                    }
                    else
                    {
                        subTotalItemNumber.Text = typePriceItem.F_Count.ToString();
                    }
                    subTotalItemNumber.TextAlignment = TextAlignment.MiddleRight;
                    subTotalItemNumber.WidthF = middleWidth;
                    subTotalTitleRow.Cells.Add(subTotalItemNumber);
                    XRTableCell subTotalItemMoney = new XRTableCell();
                    if (typePriceItem == null)
                    {
                        subTotalItemMoney.Text = "0.00";
                    }
                    else
                    {
                        subTotalItemMoney.Text = typePriceItem.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    subTotalItemMoney.TextAlignment = TextAlignment.MiddleRight;
                    subTotalItemMoney.WidthF = middleWidth;
                    subTotalNumberRow.Cells.Add(subTotalItemMoney);
                }
                // The subtotal's total column comes from the grouping by sale type alone, so it
                // covers every grade of that type, including grades with no price row.
                var typeTotal = saleGroupByTypeTable.SingleOrDefault(m => m.F_SaleTypeId == saleType.F_SaleTypeId);
                XRTableCell subTotalSumNum = new XRTableCell();
                if (typeTotal == null)
                {
                    subTotalSumNum.Text = "0";
                }
                else
                {
                    subTotalSumNum.Text = typeTotal.F_Count.ToString();
                }
                subTotalSumNum.TextAlignment = TextAlignment.MiddleRight;
                subTotalSumNum.WidthF = this.xrTableCellTitleTotal.WidthF;
                subTotalTitleRow.Cells.Add(subTotalSumNum);
                XRTableCell subTotalSumMoney = new XRTableCell();
                if (typeTotal == null)
                {
                    subTotalSumMoney.Text = "0.00";
                }
                else
                {
                    subTotalSumMoney.Text = typeTotal.F_TotalAmountMoney.ToString("###,###0.00");
                }
                subTotalSumMoney.TextAlignment = TextAlignment.MiddleRight;
                subTotalSumMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
                subTotalNumberRow.Cells.Add(subTotalSumMoney);
                subTotalChildTable.Rows.Add(subTotalTitleRow);
                subTotalChildTable.Rows.Add(subTotalNumberRow);
                subTotalChildTable.WidthF = saleTypeDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;
                // policyTable is sized last, after all its policy rows and the subtotal row exist.
                policyTable.WidthF = saleTypeDetail.WidthF;
            }
            // The issued-ticket block sums every non-state-2 item per grade. Its total column
            // comes from the per-play grouping and so includes items of every grade.
            XRTableRow outTicketRow = new XRTableRow();
            XRTableCell outTicketTitle = new XRTableCell();
            outTicketTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            outTicketTitle.Text = "出票合计";
            outTicketTitle.TextAlignment = TextAlignment.MiddleCenter;
            outTicketRow.Cells.Add(outTicketTitle);
            XRTableCell outTicketNumber = new XRTableCell();
            outTicketNumber.WidthF = this.tableDetail.WidthF - outTicketTitle.WidthF;
            outTicketRow.Cells.Add(outTicketNumber);
            this.tableDetail.Rows.Add(outTicketRow);
            XRTable outTicketChildTable = new XRTable();
            outTicketChildTable.Borders = this.tablePriceTitle.Borders;
            outTicketChildTable.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            outTicketNumber.Controls.Add(outTicketChildTable);
            XRTableRow outTicketTitleRow = new XRTableRow();
            outTicketTitleRow.HeightF = 60f;
            XRTableRow outTicketNumberRow = new XRTableRow();
            outTicketNumberRow.HeightF = 60f;
            XRTableCell outTicketNU = new XRTableCell();
            outTicketNU.Text = "数量";
            outTicketNU.TextAlignment = TextAlignment.MiddleCenter;
            outTicketNU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell outTicketMU = new XRTableCell();
            outTicketMU.Text = "金额";
            outTicketMU.TextAlignment = TextAlignment.MiddleCenter;
            outTicketMU.WidthF = this.xrTableCellTitlePrice.WidthF;
            outTicketTitleRow.Cells.Add(outTicketNU);
            outTicketNumberRow.Cells.Add(outTicketMU);
            foreach (DataRow drprice in dRowsPriceString)
            {
                var saleItem = saleGroupByPriceTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                XRTableCell outTicketItemNumber = new XRTableCell();
                if (saleItem == null)
                {
                    outTicketItemNumber.Text = "0";
                }
                else
                {
                    outTicketItemNumber.Text = saleItem.F_Count.ToString();
                }
                outTicketItemNumber.TextAlignment = TextAlignment.MiddleRight;
                outTicketItemNumber.WidthF = middleWidth;
                outTicketTitleRow.Cells.Add(outTicketItemNumber);
                XRTableCell outTicketItemMoney = new XRTableCell();
                if (saleItem == null)
                {
                    outTicketItemMoney.Text = "0.00";
                }
                else
                {
                    outTicketItemMoney.Text = saleItem.F_TotalAmountMoney.ToString("###,###0.00");
                }
                outTicketItemMoney.TextAlignment = TextAlignment.MiddleRight;
                outTicketItemMoney.WidthF = middleWidth;
                outTicketNumberRow.Cells.Add(outTicketItemMoney);
            }
            // At most one group can match, since orderItemTable holds only this play's items; with
            // no items the total shows zeros.
            var playTotal = saleGroupByPlayTable.SingleOrDefault(m => m.F_PrjPlayId == PrjPlayId);
            XRTableCell outTicketSumNum = new XRTableCell();
            if (playTotal == null)
            {
                outTicketSumNum.Text = "0";
            }
            else
            {
                outTicketSumNum.Text = playTotal.F_Count.ToString();
            }
            outTicketSumNum.TextAlignment = TextAlignment.MiddleRight;
            outTicketSumNum.WidthF = this.xrTableCellTitleTotal.WidthF;
            outTicketTitleRow.Cells.Add(outTicketSumNum);
            XRTableCell outTicketSumMoney = new XRTableCell();
            if (playTotal == null)
            {
                outTicketSumMoney.Text = "0.00";
            }
            else
            {
                outTicketSumMoney.Text = playTotal.F_TotalAmountMoney.ToString("###,###0.00");
            }
            outTicketSumMoney.TextAlignment = TextAlignment.MiddleRight;
            outTicketSumMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
            outTicketNumberRow.Cells.Add(outTicketSumMoney);
            outTicketChildTable.Rows.Add(outTicketTitleRow);
            outTicketChildTable.Rows.Add(outTicketNumberRow);
            outTicketChildTable.WidthF = outTicketNumber.WidthF;
            XRTableRow reserveRow = new XRTableRow();
            XRTableCell reserveTitle = new XRTableCell();
            reserveTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            reserveTitle.Text = "预订合计";
            reserveTitle.TextAlignment = TextAlignment.MiddleCenter;
            reserveRow.Cells.Add(reserveTitle);
            XRTableCell reserveNumber = new XRTableCell();
            // The width is taken from outTicketTitle, which is as wide as this block's own title
            // cell, so the layout matches the other blocks.
            reserveNumber.WidthF = this.tableDetail.WidthF - outTicketTitle.WidthF;
            reserveRow.Cells.Add(reserveNumber);
            this.tableDetail.Rows.Add(reserveRow);
            XRTable reserveChildTable = new XRTable();
            reserveChildTable.Borders = this.tablePriceTitle.Borders;
            reserveChildTable.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            reserveNumber.Controls.Add(reserveChildTable);
            XRTableRow reserveTitleRow = new XRTableRow();
            reserveTitleRow.HeightF = 60f;
            XRTableRow reserveNumberRow = new XRTableRow();
            reserveNumberRow.HeightF = 60f;
            XRTableCell reserveNU = new XRTableCell();
            reserveNU.Text = "数量";
            reserveNU.TextAlignment = TextAlignment.MiddleCenter;
            reserveNU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell reserveMU = new XRTableCell();
            reserveMU.Text = "金额";
            reserveMU.TextAlignment = TextAlignment.MiddleCenter;
            reserveMU.WidthF = this.xrTableCellTitlePrice.WidthF;
            reserveTitleRow.Cells.Add(reserveNU);
            reserveNumberRow.Cells.Add(reserveMU);
            // The per-grade reserve figures are the state-2 items grouped by grade: summed count
            // and summed net price.
            foreach (DataRow drprice in dRowsPriceString)
            {
                var reserveItem = noSeatGroupTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                XRTableCell reserveItemNumber = new XRTableCell();
                if (reserveItem == null)
                {
                    reserveItemNumber.Text = "0";
                }
                else
                {
                    reserveItemNumber.Text = reserveItem.F_Count.ToString();
                }
                reserveItemNumber.TextAlignment = TextAlignment.MiddleRight;
                reserveItemNumber.WidthF = middleWidth;
                reserveTitleRow.Cells.Add(reserveItemNumber);
                XRTableCell reserveItemMoney = new XRTableCell();
                if (reserveItem == null)
                {
                    reserveItemMoney.Text = "0";
                }
                else
                {
                    reserveItemMoney.Text = reserveItem.F_AmountMoney.ToString("###,###0.00");
                }
                reserveItemMoney.TextAlignment = TextAlignment.MiddleRight;
                reserveItemMoney.WidthF = middleWidth;
                reserveNumberRow.Cells.Add(reserveItemMoney);
            }
            long reserveCount = 0L;
            decimal reserveMoney = 0;
            // Both branches compute the same sums, so the reserve totals do not depend on seat
            // mode.
            if (isNoSeat)
            {
                reserveCount = noSeatGroupTable.Sum(m => m.F_Count);
                reserveMoney = noSeatGroupTable.Sum(m => m.F_AmountMoney);
            }
            else
            {
                reserveCount = noSeatGroupTable.Sum(m => m.F_Count);
                reserveMoney = noSeatGroupTable.Sum(m => m.F_AmountMoney);
            }
            XRTableCell reserveSumNum = new XRTableCell();
            reserveSumNum.Text = reserveCount.ToString();
            reserveSumNum.TextAlignment = TextAlignment.MiddleRight;
            reserveSumNum.WidthF = this.xrTableCellTitleTotal.WidthF;
            reserveTitleRow.Cells.Add(reserveSumNum);
            XRTableCell reserveSumMoney = new XRTableCell();
            reserveSumMoney.Text = reserveMoney.ToString("###,###0.00");
            reserveSumMoney.TextAlignment = TextAlignment.MiddleRight;
            reserveSumMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
            reserveNumberRow.Cells.Add(reserveSumMoney);
            reserveChildTable.Rows.Add(reserveTitleRow);
            reserveChildTable.Rows.Add(reserveNumberRow);
            reserveChildTable.WidthF = reserveNumber.WidthF;
            // The sales-total block reads allOrderItemTable, so items in every state count here.
            // Its nested table has six rows in label pairs: count and amount, advance card and
            // deduction, subsidy and received.
            XRTableRow allLZPTitleRow = new XRTableRow();
            XRTableCell allLZPTitle = new XRTableCell();
            allLZPTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            allLZPTitle.Text = "销售总价";
            allLZPTitle.TextAlignment = TextAlignment.MiddleCenter;
            allLZPTitleRow.Cells.Add(allLZPTitle);
            XRTableCell allLZPNumber = new XRTableCell();
            allLZPNumber.WidthF = this.tableDetail.WidthF - outTicketTitle.WidthF;
            allLZPTitleRow.Cells.Add(allLZPNumber);
            this.tableDetail.Rows.Add(allLZPTitleRow);
            XRTable allLZPChildTable = new XRTable();
            allLZPChildTable.Borders = this.tablePriceTitle.Borders;
            allLZPChildTable.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            allLZPNumber.Controls.Add(allLZPChildTable);
            XRTableRow allLZPTitleRow1 = new XRTableRow();
            allLZPTitleRow1.HeightF = 60f;
            XRTableRow allLZPNumberRow = new XRTableRow();
            allLZPNumberRow.HeightF = 60f;
            XRTableRow allLZPTitleRow2 = new XRTableRow();
            allLZPTitleRow2.HeightF = 60f;
            XRTableRow allLZPNumberRow2 = new XRTableRow();
            allLZPNumberRow2.HeightF = 60f;
            XRTableRow allLZPTitleRow3 = new XRTableRow();
            allLZPTitleRow3.HeightF = 60f;
            XRTableRow allLZPNumberRow3 = new XRTableRow();
            allLZPNumberRow3.HeightF = 60f;
            XRTableCell allLZPNU = new XRTableCell();
            allLZPNU.Text = "数量";
            allLZPNU.TextAlignment = TextAlignment.MiddleCenter;
            allLZPNU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell allLZPMU = new XRTableCell();
            allLZPMU.Text = "金额";
            allLZPMU.TextAlignment = TextAlignment.MiddleCenter;
            allLZPMU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell allLZPSAU = new XRTableCell();
            allLZPSAU.Text = "预存卡";
            allLZPSAU.TextAlignment = TextAlignment.MiddleCenter;
            allLZPSAU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell allLZPSAS = new XRTableCell();
            allLZPSAS.Text = "抵扣";
            allLZPSAS.TextAlignment = TextAlignment.MiddleCenter;
            allLZPSAS.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell allLZPSU = new XRTableCell();
            allLZPSU.Text = "补贴";
            allLZPSU.TextAlignment = TextAlignment.MiddleCenter;
            allLZPSU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell allLZPSS = new XRTableCell();
            allLZPSS.Text = "实收";
            allLZPSS.TextAlignment = TextAlignment.MiddleCenter;
            allLZPSS.WidthF = this.xrTableCellTitlePrice.WidthF;
            allLZPTitleRow1.Cells.Add(allLZPNU);
            allLZPNumberRow.Cells.Add(allLZPMU);
            allLZPTitleRow2.Cells.Add(allLZPSAU);
            allLZPNumberRow2.Cells.Add(allLZPSAS);
            allLZPTitleRow3.Cells.Add(allLZPSU);
            allLZPNumberRow3.Cells.Add(allLZPSS);
            // Only the count and amount rows get per-grade values. The other four cells per grade
            // are left empty, because advance, voucher and subsidy are stored per order. They are
            // still created at middleWidth so the total column lines up.
            foreach (DataRow drprice in dRowsPriceString)
            {
                var pGroupItem = allOrderItemGroupByPriceTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceId);
                XRTableCell allLZPNumberRowItem = new XRTableCell();
                if (pGroupItem == null)
                {
                    allLZPNumberRowItem.Text = "0";
                }
                else
                {
                    allLZPNumberRowItem.Text = pGroupItem.F_Count.ToString();
                }
                allLZPNumberRowItem.TextAlignment = TextAlignment.MiddleRight;
                allLZPNumberRowItem.WidthF = middleWidth;
                allLZPTitleRow1.Cells.Add(allLZPNumberRowItem);
                XRTableCell allLZPNumberRowItem1 = new XRTableCell();
                if (pGroupItem == null)
                {
                    allLZPNumberRowItem1.Text = "0";
                }
                else
                {
                    allLZPNumberRowItem1.Text = pGroupItem.F_NetPrice.ToString("###,###0.00");
                }
                allLZPNumberRowItem1.TextAlignment = TextAlignment.MiddleRight;
                allLZPNumberRowItem1.WidthF = middleWidth;
                allLZPNumberRow.Cells.Add(allLZPNumberRowItem1);
                XRTableCell allLZPNumberRowItem2 = new XRTableCell();
                allLZPNumberRowItem2.TextAlignment = TextAlignment.MiddleRight;
                allLZPNumberRowItem2.WidthF = middleWidth;
                allLZPTitleRow2.Cells.Add(allLZPNumberRowItem2);
                XRTableCell allLZPNumberRowItem3 = new XRTableCell();
                allLZPNumberRowItem3.TextAlignment = TextAlignment.MiddleRight;
                allLZPNumberRowItem3.WidthF = middleWidth;
                allLZPNumberRow2.Cells.Add(allLZPNumberRowItem3);
                XRTableCell allLZPNumberRowItem4 = new XRTableCell();
                allLZPNumberRowItem4.TextAlignment = TextAlignment.MiddleRight;
                allLZPNumberRowItem4.WidthF = middleWidth;
                allLZPTitleRow3.Cells.Add(allLZPNumberRowItem4);
                XRTableCell allLZPNumberRowItem5 = new XRTableCell();
                allLZPNumberRowItem5.TextAlignment = TextAlignment.MiddleRight;
                allLZPNumberRowItem5.WidthF = middleWidth;
                allLZPNumberRow3.Cells.Add(allLZPNumberRowItem5);
            }
            long allLZPGroupCount = 0L;
            decimal allLZPGroupNetprice = 0;
            decimal allLZPGroupActulMoney = 0;
            decimal allLZPGroupUseAdvanceM = 0;
            decimal allLZPGroupVoucherM = 0;
            decimal allLZPGroupSubsidyM = 0;
            decimal allLZPGroupReceivedMoney = 0;
            // Both branches compute the same values. Received money is the net-price sum minus the
            // voucher sum; the advance-card and subsidy sums are shown but not subtracted.
            // Example: a net total of 5000.00 with 300.00 of vouchers gives 4,700.00.
            if (isNoSeat)
            {
                allLZPGroupCount = allOrderItemGroupByPriceTable.Sum(m => m.F_Count);
                allLZPGroupNetprice = allOrderItemGroupByPriceTable.Sum(m => m.F_SaleMoney);
                allLZPGroupUseAdvanceM = orderTable.Sum(m => m.F_UseAdvance);
                allLZPGroupVoucherM = orderTable.Sum(m => m.F_VoucherMoney);
                allLZPGroupSubsidyM = orderTable.Sum(m => m.F_SubsidyMoney);
                allLZPGroupActulMoney = allOrderItemGroupByPriceTable.Sum(m => m.F_NetPrice);
                allLZPGroupReceivedMoney = allOrderItemGroupByPriceTable.Sum(m => m.F_NetPrice) - allLZPGroupVoucherM;
            }
            else
            {
                allLZPGroupCount = allOrderItemGroupByPriceTable.Sum(m => m.F_Count);
                allLZPGroupNetprice = allOrderItemGroupByPriceTable.Sum(m => m.F_SaleMoney);
                allLZPGroupUseAdvanceM = orderTable.Sum(m => m.F_UseAdvance);
                allLZPGroupVoucherM = orderTable.Sum(m => m.F_VoucherMoney);
                allLZPGroupSubsidyM = orderTable.Sum(m => m.F_SubsidyMoney);
                allLZPGroupActulMoney = allOrderItemGroupByPriceTable.Sum(m => m.F_NetPrice);
                allLZPGroupReceivedMoney = allOrderItemGroupByPriceTable.Sum(m => m.F_NetPrice) - allLZPGroupVoucherM;
            }
            XRTableCell totalCZPCNSum = new XRTableCell();
            totalCZPCNSum.Text = allLZPGroupCount.ToString();
            totalCZPCNSum.TextAlignment = TextAlignment.MiddleRight;
            totalCZPCNSum.WidthF = this.xrTableCellTitleTotal.WidthF;
            allLZPTitleRow1.Cells.Add(totalCZPCNSum);
            XRTableCell totalCZPMNSum = new XRTableCell();
            // The amount cell shows the net-price sum of all items.
            totalCZPMNSum.Text = allLZPGroupActulMoney.ToString("###,###0.00");
            totalCZPMNSum.TextAlignment = TextAlignment.MiddleRight;
            totalCZPMNSum.WidthF = this.xrTableCellTitleTotal.WidthF;
            allLZPNumberRow.Cells.Add(totalCZPMNSum);
            XRTableCell allLZPTAU = new XRTableCell();
            allLZPTAU.Text = allLZPGroupUseAdvanceM.ToString("###,###0.00");
            allLZPTAU.TextAlignment = TextAlignment.MiddleCenter;
            allLZPTAU.WidthF = this.xrTableCellTitleTotal.WidthF;
            allLZPTitleRow2.Cells.Add(allLZPTAU);
            XRTableCell allLZPTAC = new XRTableCell();
            allLZPTAC.Text = allLZPGroupVoucherM.ToString("###,###0.00");
            allLZPTAC.TextAlignment = TextAlignment.MiddleRight;
            allLZPTAC.WidthF = this.xrTableCellTitleTotal.WidthF;
            allLZPNumberRow2.Cells.Add(allLZPTAC);
            XRTableCell allLZPTSU = new XRTableCell();
            allLZPTSU.Text = allLZPGroupSubsidyM.ToString("###,###0.00");
            allLZPTSU.TextAlignment = TextAlignment.MiddleCenter;
            allLZPTSU.WidthF = this.xrTableCellTitleTotal.WidthF;
            allLZPTitleRow3.Cells.Add(allLZPTSU);
            XRTableCell allLZPTSC = new XRTableCell();
            allLZPTSC.Text = allLZPGroupReceivedMoney.ToString("###,###0.00");
            allLZPTSC.TextAlignment = TextAlignment.MiddleRight;
            allLZPTSC.WidthF = this.xrTableCellTitleTotal.WidthF;
            allLZPNumberRow3.Cells.Add(allLZPTSC);
            allLZPChildTable.Rows.Add(allLZPTitleRow1);
            allLZPChildTable.Rows.Add(allLZPNumberRow);
            allLZPChildTable.Rows.Add(allLZPTitleRow2);
            allLZPChildTable.Rows.Add(allLZPNumberRow2);
            allLZPChildTable.Rows.Add(allLZPTitleRow3);
            allLZPChildTable.Rows.Add(allLZPNumberRow3);
            allLZPChildTable.WidthF = allLZPNumber.WidthF;
            // In the unsold block, no-seat mode shows each grade's total count minus its sold
            // count, priced at the grade's price. Seated mode shows the grade's
            // Tb_PrjPlaySeatPicAreaSeatLast row as stored.
            XRTableRow allUnsalesTitleRow = new XRTableRow();
            XRTableCell allUnsalesTitle = new XRTableCell();
            allUnsalesTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            allUnsalesTitle.Text = "剩余可售合计";
            allUnsalesTitle.TextAlignment = TextAlignment.MiddleCenter;
            allUnsalesTitleRow.Cells.Add(allUnsalesTitle);
            XRTableCell allUnsalesNumber = new XRTableCell();
            allUnsalesNumber.WidthF = this.tableDetail.WidthF - outTicketTitle.WidthF;
            allUnsalesTitleRow.Cells.Add(allUnsalesNumber);
            this.tableDetail.Rows.Add(allUnsalesTitleRow);
            XRTable allUnsalesChildTable = new XRTable();
            allUnsalesChildTable.Borders = this.tablePriceTitle.Borders;
            allUnsalesChildTable.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            allUnsalesNumber.Controls.Add(allUnsalesChildTable);
            XRTableRow allUnsalesTitleRow1 = new XRTableRow();
            allUnsalesTitleRow1.HeightF = 60f;
            XRTableRow allUnsalesNumberRow = new XRTableRow();
            allUnsalesNumberRow.HeightF = 60f;
            XRTableCell allUnsalesNU = new XRTableCell();
            allUnsalesNU.Text = "数量";
            allUnsalesNU.TextAlignment = TextAlignment.MiddleCenter;
            allUnsalesNU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell allUnsalesMU = new XRTableCell();
            allUnsalesMU.Text = "金额";
            allUnsalesMU.TextAlignment = TextAlignment.MiddleCenter;
            allUnsalesMU.WidthF = this.xrTableCellTitlePrice.WidthF;
            allUnsalesTitleRow1.Cells.Add(allUnsalesNU);
            allUnsalesNumberRow.Cells.Add(allUnsalesMU);
            long allUnSaleCount = 0L;
            decimal allUnSaleMoney = 0;
            foreach (DataRow drprice in dRowsPriceString)
            {
                XRTableCell allUnSaleNM1 = new XRTableCell();
                XRTableCell allUnSaleNMU = new XRTableCell();
                if (isNoSeat)
                {
                    var priceSeat = priceNoSeatTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                    if (priceSeat == null)
                    {
                        allUnSaleNM1.Text = "0";
                        allUnSaleNMU.Text = "0";
                    }
                    else
                    {
                        // Example: a grade with a total of 50, 20 sold and a price of 100 shows 30
                        // and 3,000.00. The subtraction is not clamped, so a sold count above the
                        // total shows a negative value.
                        allUnSaleNM1.Text = (priceSeat.F_TotalPriceCount - priceSeat.F_SalePirceCount).ToString();
                        allUnSaleNMU.Text = Convert.ToDecimal(((priceSeat.F_TotalPriceCount - priceSeat.F_SalePirceCount) * Convert.ToInt64(drprice["F_Price"]))).ToString("###,###0.00");
                        allUnSaleCount += priceSeat.F_TotalPriceCount - priceSeat.F_SalePirceCount;
                        allUnSaleMoney += Convert.ToDecimal(((priceSeat.F_TotalPriceCount - priceSeat.F_SalePirceCount) * Convert.ToInt64(drprice["F_Price"])));
                    }
                }
                else
                {
                    var noLocationItem = noSeatTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                    if (noLocationItem == null)
                    {
                        allUnSaleNM1.Text = "0";
                        allUnSaleNMU.Text = "0";
                    }
                    else
                    {
                        allUnSaleNM1.Text = noLocationItem.F_Count.ToString();
                        allUnSaleNMU.Text = Convert.ToDecimal(noLocationItem.F_AmountMoney).ToString("###,###0.00");
                    }
                }
                allUnSaleNM1.TextAlignment = TextAlignment.MiddleRight;
                allUnSaleNM1.WidthF = middleWidth;
                allUnsalesTitleRow1.Cells.Add(allUnSaleNM1);
                allUnSaleNMU.TextAlignment = TextAlignment.MiddleRight;
                allUnSaleNMU.WidthF = middleWidth;
                allUnsalesNumberRow.Cells.Add(allUnSaleNMU);
            }
            // Seated totals sum every row of that table for the play, not only the rows matched to
            // price grades.
            if (!isNoSeat)
            {
                allUnSaleCount = noSeatTable.Sum(m => m.F_Count);
                allUnSaleMoney = noSeatTable.Sum(m => m.F_AmountMoney);
            }
            XRTableCell allUnSaleSumNum = new XRTableCell();
            allUnSaleSumNum.Text = allUnSaleCount.ToString();
            allUnSaleSumNum.TextAlignment = TextAlignment.MiddleRight;
            allUnSaleSumNum.WidthF = this.xrTableCellTitleTotal.WidthF;
            allUnsalesTitleRow1.Cells.Add(allUnSaleSumNum);
            XRTableCell allUnSaleSumMoney = new XRTableCell();
            allUnSaleSumMoney.Text = allUnSaleMoney.ToString("###,###0.00");
            allUnSaleSumMoney.TextAlignment = TextAlignment.MiddleRight;
            allUnSaleSumMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
            allUnsalesNumberRow.Cells.Add(allUnSaleSumMoney);
            allUnsalesChildTable.Rows.Add(allUnsalesTitleRow1);
            allUnsalesChildTable.Rows.Add(allUnsalesNumberRow);
            allUnsalesChildTable.WidthF = allUnsalesNumber.WidthF;
            // The remaining block works out its count per grade instead of reading a stored value,
            // and prices it at the grade's price in both modes.
            XRTableRow allRemainRow = new XRTableRow();
            XRTableCell allRemainTitle = new XRTableCell();
            allRemainTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            allRemainTitle.Text = "剩余合计";
            allRemainTitle.TextAlignment = TextAlignment.MiddleCenter;
            allRemainRow.Cells.Add(allRemainTitle);
            XRTableCell allRemainNumber = new XRTableCell();
            allRemainNumber.WidthF = this.tableDetail.WidthF - outTicketTitle.WidthF;
            allRemainRow.Cells.Add(allRemainNumber);
            this.tableDetail.Rows.Add(allRemainRow);
            XRTable allRemainChildTable = new XRTable();
            allRemainChildTable.Borders = this.tablePriceTitle.Borders;
            allRemainChildTable.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            allRemainNumber.Controls.Add(allRemainChildTable);
            XRTableRow allRemainTitleRow = new XRTableRow();
            allRemainTitleRow.HeightF = 60f;
            XRTableRow allRemainNumberRow = new XRTableRow();
            allRemainNumberRow.HeightF = 60f;
            XRTableCell allRemainNU = new XRTableCell();
            allRemainNU.Text = "数量";
            allRemainNU.TextAlignment = TextAlignment.MiddleCenter;
            allRemainNU.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell allRemainMU = new XRTableCell();
            allRemainMU.Text = "金额";
            allRemainMU.TextAlignment = TextAlignment.MiddleCenter;
            allRemainMU.WidthF = this.xrTableCellTitlePrice.WidthF;
            allRemainTitleRow.Cells.Add(allRemainNU);
            allRemainNumberRow.Cells.Add(allRemainMU);
            decimal allLocationZPRPrice = 0;
            long allReducequanlity = 0L;
            foreach (DataRow drprice in dRowsPriceString)
            {
                // sum starts at 0, so a grade with no data shows 0 and adds nothing to the money
                // total.
                long sum = 0L;
                if (isNoSeat)
                {
                    var reduceQuanlity = priceNoSeatTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                    if (reduceQuanlity != null)
                    {
                        sum = reduceQuanlity.F_TotalPriceCount - reduceQuanlity.F_SalePirceCount;
                        allReducequanlity += sum;
                    }
                }
                else
                {
                    // Seated remaining is all seats of the grade, minus issued non-state-2 items,
                    // minus state-2 items. Example: 100 seats, 60 issued and 5 in state 2 give 35;
                    // at a price of 80 the money cell shows 2,800.00. A missing group counts as 0,
                    // and the result can go below zero.
                    var noSaleGroup = hallSeatGroupTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                    var saleOut = saleGroupByPriceTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                    var priceSog = noSeatGroupTable.SingleOrDefault(m => Convert.ToInt64(drprice["F_PriceGradeId"]) == m.F_PriceGradeId);
                    if (noSaleGroup != null)
                    {
                        sum = noSaleGroup.F_Count;
                    }
                    if (saleOut != null)
                    {
                        sum -= saleOut.F_Count;
                    }
                    if (priceSog != null)
                    {
                        sum -= priceSog.F_Count;
                    }
                }
                XRTableCell cell = new XRTableCell();
                cell.Text = sum.ToString();
                cell.TextAlignment = TextAlignment.MiddleRight;
                cell.WidthF = middleWidth;
                allRemainTitleRow.Cells.Add(cell);
                XRTableCell allRemainNumberRowItem = new XRTableCell();
                // Money is the count times the price in long arithmetic before the cast, so a
                // fractional price is first rounded by Convert.ToInt64. The running total adds the
                // same per-grade amounts that are shown.
                decimal rowAmount = (decimal) (sum * Convert.ToInt64(drprice["F_Price"]));
                allLocationZPRPrice += rowAmount;
                allRemainNumberRowItem.Text = rowAmount.ToString("###,###0.00");
                allRemainNumberRowItem.TextAlignment = TextAlignment.MiddleRight;
                allRemainNumberRowItem.WidthF = middleWidth;
                allRemainNumberRow.Cells.Add(allRemainNumberRowItem);
            }
            // The seated total count is summed over every group of the three sources, not
            // accumulated in the loop. The money total is always the loop's sum of the displayed
            // per-grade amounts.
            if (!isNoSeat)
            {
                allReducequanlity = hallSeatGroupTable.Sum(m => m.F_Count) - saleGroupByPriceTable.Sum(m => m.F_Count) - noSeatGroupTable.Sum(m => m.F_Count);
            }
            XRTableCell allRemainSumNum = new XRTableCell();
            allRemainSumNum.Text = allReducequanlity.ToString();
            allRemainSumNum.TextAlignment = TextAlignment.MiddleRight;
            allRemainSumNum.WidthF = this.xrTableCellTitleTotal.WidthF;
            allRemainTitleRow.Cells.Add(allRemainSumNum);
            XRTableCell allRemainSumMoney = new XRTableCell();
            allRemainSumMoney.Text = allLocationZPRPrice.ToString("###,###0.00");
            allRemainSumMoney.TextAlignment = TextAlignment.MiddleRight;
            allRemainSumMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
            allRemainNumberRow.Cells.Add(allRemainSumMoney);
            allRemainChildTable.Rows.Add(allRemainTitleRow);
            allRemainChildTable.Rows.Add(allRemainNumberRow);
            allRemainChildTable.WidthF = allRemainNumber.WidthF;
        }
    }
}
