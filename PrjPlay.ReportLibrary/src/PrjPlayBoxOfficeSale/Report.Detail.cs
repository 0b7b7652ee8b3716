/*
 * Builds the box-office sales report for one project each time the detail band prints. It sums
 * seat counts from the seat table by price and by reserve state, and sums order items by area and
 * price. From these it rebuilds two tables: a price summary with a grand total row, and an area
 * block with nested per-price rows, an area subtotal and a grand total. Before that, it inserts
 * zero-price rows into dsReport for price ids that appear on seats but have no price row, so they
 * must exist before the price query reads that table. The reserve-state and edit-state lists come
 * from the fields f_ReserveIdList and f_EditStateIdList, and every seat rate depends on their
 * labels.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

namespace PrjPlay.ReportLibrary.PrjPlayBoxOfficeSale
{
    /// <summary>
    /// 演出项目销控报表
    /// </summary>
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// 打印输出，把座位信息汇总
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void detailBand1_BeforePrint(object sender, PrintEventArgs e)
        {
            // Reserve-state codes are split by their F_Desc label into a 可售 list and a 不可售 list.
            // The rates below only test whether a seat's F_ReserveId equals a code's F_CodeId in
            // one of these lists, so a code whose label is neither value falls into no rate.
            var saleF_ReserveIdList = f_ReserveIdList.FindAll(m => m.F_Desc == "可售");
            var noSaleF_ReserveIdList = f_ReserveIdList.FindAll(m => m.F_Desc == "不可售");
            // Sold status is taken from the edit-state list, not the reserve-state list. A seat
            // row can therefore count as sold whatever reserve id it carries.
            var saledSeatF_EditStateIdList = f_EditStateIdList.FindAll(m => m.F_Desc == "已售");


            // The project id of the current report row filters every table query below.
            // Convert.ToInt32 throws if the current column value is DBNull.
            int prjPlayId = Convert.ToInt32(this.GetCurrentColumnValue(dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));

            #region 无价定也要统计
            // Seat rows of this project are grouped by F_PriceId, so each distinct price id on the
            // seats is visited once. Convert.ToByte throws OverflowException for a price id above
            // 255. Field<int> requires F_Count to be a non-null int column.
            var PriceIdCountQuery = dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"].Select("F_PrjPlayId=" + prjPlayId)
                .AsEnumerable().GroupBy(oi => new { F_PriceGradeId = Convert.ToInt32(oi["F_PriceId"]) })
                .Select(groupedTable =>
                    new
                    {
                        F_PriceGradeId = Convert.ToByte(groupedTable.Key.F_PriceGradeId),
                        F_TotalCount = Convert.ToInt32(groupedTable.Select(m => m.Field<int>("F_Count")).Sum())
                    });
            // Price rows inserted here are seen by the price query built next, because that
            // query's DataTable.Select runs after this loop. If the loop ran later, those seats
            // would have no price row to appear under, and the Single lookups by price id further
            // down would find nothing for them.
            foreach (var psc in PriceIdCountQuery)
            {
                // The inserted rows stay in dsReport after this handler returns, so this existence
                // check stops repeated prints of the same project from adding the same row twice.
                // Example: seats with price id 3 and no row for (3, this project) get one new row;
                // the next print finds it and adds nothing.
                if (dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PriceGradeId=" + psc.F_PriceGradeId + " and F_PrjPlayId=" + prjPlayId).Count() == 0)
                {
                    // The new row takes its columns from the table schema; only grade id, project
                    // id and price are assigned, and F_Desc and F_VipMark are left unassigned.
                    var row = dsReport.Tables["Tb_PrjPlayPrice"].NewRow();
                    row["F_PriceGradeId"] = psc.F_PriceGradeId;
                    row["F_PrjPlayId"] = prjPlayId;
                    // A zero price lets these seats count in every ticket total while adding
                    // nothing to any face amount or sales amount.
                    row["F_Price"] = 0;
                    dsReport.Tables["Tb_PrjPlayPrice"].Rows.Add(row);
                }
            }
            #endregion

            //项目价格查询
            var PriceQuery =
                dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId)
                    .AsEnumerable()
                    .Select(price =>
                        new
                        {
                            F_PriceGradeId = Convert.ToInt32(price["F_PriceGradeId"]),
                            F_Price = Convert.ToDecimal(price["F_Price"]),
                            F_Desc = price["F_Desc"].ToString(),
                            F_VipMark = price["F_VipMark"].ToString()
                        });

            // Each area of the project becomes one block row in the area table. An area with no
            // seats still gets a block, and there every count and rate for each price shows 0.
            var AreaQuery = dsReport.Tables["Tb_PrjPlaySeatPicArea"].Select("F_PrjPlayId=" + prjPlayId)
                .AsEnumerable()
                .Select(area =>
                    new
                    {
                        F_Id = Convert.ToInt32(area["F_Id"]),
                        F_Name = area["F_Name"].ToString()
                    });
            //项目承载区座位查询
            var psaQuery =
                dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"].Select("F_PrjPlayId=" + prjPlayId)
                    .AsEnumerable()
                    .Select(areaSeats =>
                        new
                        {
                            F_PrjPlayId = Convert.ToInt32(areaSeats["F_PrjPlayId"]),
                            F_PriceGradeId = Convert.ToInt32(areaSeats["F_PriceId"]),
                            F_PrjPlaySeatPicAreaId = Convert.ToInt32(areaSeats["F_PrjPlaySeatPicAreaId"]),
                            F_ReserveId = Convert.ToInt32(areaSeats["F_ReserveId"]),
                            F_EditStateId = Convert.ToInt32(areaSeats["F_EditStateId"]),
                            F_Count = Convert.ToInt32(areaSeats["F_Count"])
                        });

            //项目价格作为区域的一部分的座位数和价定/预占状态集合
            var qpq =
                psaQuery.GroupBy(seats => new { F_PriceGradeId = seats.F_PriceGradeId, F_ReserveId = seats.F_ReserveId })
                    .Select(groupedTable =>
                        new
                        {
                            F_PriceGradeId = groupedTable.Key.F_PriceGradeId,
                            F_ReserveId = groupedTable.Key.F_ReserveId,
                            F_Count = groupedTable.Sum(m => m.F_Count)
                        });

            //项目价格作为区域的一部分的座位数和价定/预占状态且为可售集合
            var qpqGetWhenIsSale =
                psaQuery.Where(m=>saleF_ReserveIdList.FindIndex(n=>n.F_CodeId == m.F_ReserveId)>=0)
                    .GroupBy(seats => new { F_PrjPlaySeatPicAreaId = seats.F_PrjPlaySeatPicAreaId, F_PriceGradeId = seats.F_PriceGradeId })
                    .Select(groupedTable =>
                        new
                        {
                            F_PrjPlaySeatPicAreaId = groupedTable.Key.F_PrjPlaySeatPicAreaId,
                            F_PriceId = groupedTable.Key.F_PriceGradeId,
                            F_Count = groupedTable.Sum(m => m.F_Count)
                        });


            //项目价格作为区域的一部分的座位数和价定/预占状态且不为可售集合
            var qpqGetWhenIsNoSale =
                psaQuery.Where(m => noSaleF_ReserveIdList.FindIndex(n => n.F_CodeId == m.F_ReserveId) >= 0)
                    .GroupBy(seats => new { F_PrjPlaySeatPicAreaId = seats.F_PrjPlaySeatPicAreaId, F_PriceGradeId = seats.F_PriceGradeId })
                    .Select(groupedTable =>
                        new
                        {
                            F_PrjPlaySeatPicAreaId = groupedTable.Key.F_PrjPlaySeatPicAreaId,
                            F_PriceId = groupedTable.Key.F_PriceGradeId,
                            F_Count = groupedTable.Sum(m => m.F_Count)
                        });

            //项目价格作为区域的一部分的座位数和价定/预占状态且编辑状态为已售集合
            var qpqGetWhenSaled =
                psaQuery.Where(m => saledSeatF_EditStateIdList.FindIndex(n => n.F_CodeId == m.F_EditStateId) >= 0)
                    .GroupBy(seats => new { F_PrjPlaySeatPicAreaId = seats.F_PrjPlaySeatPicAreaId, F_PriceGradeId = seats.F_PriceGradeId })
                    .Select(groupedTable =>
                        new
                        {
                            F_PrjPlaySeatPicAreaId = groupedTable.Key.F_PrjPlaySeatPicAreaId,
                            F_PriceId = groupedTable.Key.F_PriceGradeId,
                            F_Count = groupedTable.Sum(m => m.F_Count)
                        });

            //项目价格作为区域的一部分的座位数和价定/预占状态为可售或不可售集合
            var qpqGetWhenIsAll =
                psaQuery.Where(m => saleF_ReserveIdList.FindIndex(n => n.F_CodeId == m.F_ReserveId) >= 0
                                    || noSaleF_ReserveIdList.FindIndex(n => n.F_CodeId == m.F_ReserveId) >= 0)
                    .GroupBy(seats => new { F_PrjPlaySeatPicAreaId = seats.F_PrjPlaySeatPicAreaId, F_PriceGradeId = seats.F_PriceGradeId })
                    .Select(groupedTable =>
                        new
                        {
                            F_PrjPlaySeatPicAreaId = groupedTable.Key.F_PrjPlaySeatPicAreaId,
                            F_PriceId = groupedTable.Key.F_PriceGradeId,
                            F_Count = groupedTable.Sum(m => m.F_Count)
                        });

            //项目订单：区域，价格单位，数量
            var orderQuery =
                dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId)
                    .AsEnumerable()
                    .Select(areaSeats =>
                        new
                        {
                            F_PrjPlayId = Convert.ToInt32(areaSeats["F_PrjPlayId"]),
                            F_PriceId = Convert.ToInt32(areaSeats["F_PriceId"]),
                            F_PrjPlaySeatPicAreaId = Convert.ToInt32(areaSeats["F_PrjPlaySeatPicAreaId"]),
                            F_NetPrice = Convert.ToDecimal(areaSeats["F_NetPrice"]), //座位单价
                            F_SaleMoney = Convert.ToDecimal(areaSeats["F_SaleMoney"]),
                            F_Count = Convert.ToInt32(areaSeats["F_Count"]),
                            F_UseAdvance = areaSeats["F_UseAdvance"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(areaSeats["F_UseAdvance"]),
                            F_VoucherMoney = areaSeats["F_VoucherMoney"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(areaSeats["F_VoucherMoney"]),
                            F_SubsidyMoney = Convert.ToDecimal(areaSeats["F_SubsidyMoney"])
                        });

            // Order items are summed per area-and-price pair, the same key the seat sets use, so a
            // lookup for one cell finds at most one group. F_UseAdvance and F_VoucherMoney turn
            // DBNull into 0 in the projection above, while F_SaleMoney, F_NetPrice and
            // F_SubsidyMoney are converted directly and must hold values in every order row.
            var orderQi =
                orderQuery.GroupBy(o => new { F_PrjPlaySeatPicAreaId = o.F_PrjPlaySeatPicAreaId, F_PriceGradeId = o.F_PriceId })
                .Select(groupedTable =>
                    new
                    {
                        F_PrjPlaySeatPicAreaId = groupedTable.Key.F_PrjPlaySeatPicAreaId,
                        F_PriceId = groupedTable.Key.F_PriceGradeId,
                        F_SaleMoney = groupedTable.Sum(m => m.F_SaleMoney),
                        F_Count = groupedTable.Sum(m => m.F_Count),
                        F_UseAdvance = groupedTable.Sum(m => m.F_UseAdvance)
                    });


            // Both tables are shared report controls and this handler runs once per project.
            // Clearing the rows and adding back only the title row drops the rows built for the
            // previous project so they do not pile up.
            xrTableTotal.Rows.Clear();
            xrTableTotal.Rows.Add(xrTableRowTotalTitle);
            xrTableArae.Rows.Clear();
            // The area table keeps only its title row here; each area and the grand total are
            // appended below it in loop order.
            xrTableArae.Rows.Add(xrTableRowAreaTitle);

            //项目合计
            foreach (var price in PriceQuery)
            {
                // One summary row is built for each price row of this project, zero-price rows
                // from the region above included. Cells are added left to right in the same order
                // as the title row's cells whose widths they copy, so the columns line up under
                // the headings.
                XRTableRow tr = new XRTableRow();
                tr.Borders = xrTableRowTotalTitle.Borders;
                tr.BackColor = Color.Transparent;
                
                XRTableCell td = new XRTableCell();//价格ID
                td.Borders = xrTableRowTotalTitle.Borders;
                // The cell copies the title cell's width so the dynamic column matches the
                // designed layout.
                td.WidthF = xrTableTotalCellPriceId.WidthF;

                // The small icon for a price id is looked up under the application's img folder
                // with an "sm" prefix; when the file is missing, the cell shows the numeric price
                // id instead.
                string path = Application.StartupPath + @"\img\sm" +
                              price.F_PriceGradeId + ".png";
                Bitmap imgs = new Bitmap(23, 14);
                if (System.IO.File.Exists(path))
                {
                    // The icon is loaded from disk for each row and shown in a borderless picture
                    // box inside the cell.
                    imgs = new Bitmap(path);
                    XRPictureBox image = new XRPictureBox();
                    image.Image = imgs;
                    image.Borders = BorderSide.None;
                    image.BorderWidth = 0;
                    image.BorderColor = Color.Transparent;
                    td.Controls.Add(image);
                }
                else
                {
                    td.Text = price.F_PriceGradeId.ToString();
                }
                tr.Cells.Add(td);

                td = new XRTableCell();//价格
                td.Borders = BorderSide.Top | BorderSide.Right;
                td.WidthF = xrTableTotalCellPrice.WidthF;
                // Convert.ToInt32 on a decimal rounds to the nearest integer, sending halves to
                // the even neighbour, so 12.5 shows as 12 and 13.5 as 14. The total price cell
                // still uses the unrounded price.
                td.Text = Convert.ToInt32(price.F_Price).ToString();
                tr.Cells.Add(td);


                td = new XRTableCell();//总票数
                td.Borders = BorderSide.Top | BorderSide.Right;
                td.WidthF = xrTableTotalCellTotalCount.WidthF;
                // qpq holds one entry per (price id, reserve id) pair, so summing every entry of
                // this price gives all its seats whatever their state. Each ToList re-runs the
                // grouping over the seat rows. Example: entries (3,1)=10 and (3,8)=5 give 15.
                td.Text = qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId).Sum(m => m.F_Count).ToString();
                tr.Cells.Add(td);

                td = new XRTableCell();//总价
                td.Borders = BorderSide.Top | BorderSide.Right;
                td.WidthF = xrTableTotalCellTotalPrice.WidthF;
                // The total price reads the count back from the cell at index 2, so the count cell
                // must stay the third cell added. Example: 40 seats at a price of 180.5 gives
                // 7220.0.
                td.Text = (Convert.ToInt32(((XRTableCell) tr.Cells[2]).Text)*price.F_Price).ToString();
                tr.Cells.Add(td);


                td = new XRTableCell();//C
                td.Borders = BorderSide.Top | BorderSide.Right;
                td.WidthF = xrTableTotalCellC.WidthF;
                // From this cell on, each state cell sums this price's qpq counts for one reserve
                // id. The ids used across the row cover 1 to 17, so a seat with any other reserve
                // id appears in the total count cell but in no state cell.
                td.Text = qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 1).Sum(m => m.F_Count).ToString();
                tr.Cells.Add(td);
                tr.Cells.Add(new XRTableCell { Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellX.WidthF,
                    Text = qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 8).Sum(m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellJ.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 10).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellG.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 11).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellF.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 12).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellWH.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 13).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellY.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 9).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellZ.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 2).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellZ1.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 3).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellZ2.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 4).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellZ3.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 5).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellZ4.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 6).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellZ5.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 7).Sum(
                            m => m.F_Count).ToString()
                });
                // The T1 cell adds reserve ids 14, 16 and 17 together into one column.
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellT1.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && (m.F_ReserveId == 14
                                                        || m.F_ReserveId == 16 || m.F_ReserveId == 17)).Sum(
                            m => m.F_Count).ToString()
                });
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellW.WidthF,
                    Text =
                        qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 15).Sum(
                            m => m.F_Count).ToString()
                });
                // The sale count for this price sums every reserve id except 12, 11, 15, 8, 9, 16
                // and 17, so ids 14 and any id outside 1 to 17 are included. Example: 100 seats of
                // which 10 have id 12 and 5 have id 8 give 85.
                var saleCount =
                    qpq.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId &&
                                              m.F_ReserveId != 12 && m.F_ReserveId != 11 && m.F_ReserveId != 15 &&
                                              m.F_ReserveId != 8 && m.F_ReserveId != 9 &&
                                              m.F_ReserveId != 16 && m.F_ReserveId != 17).Sum(
                        m => m.F_Count);
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellSalesCount.WidthF,
                    Text = saleCount.ToString()
                });
                // The sales amount is the sale count times the unrounded price, for example 85 ×
                // 120 = 10200.
                tr.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableTotalCellSalesPrice.WidthF,
                    Text = (saleCount * price.F_Price).ToString()
                });

                // The row is appended only after all its cells exist, so it follows the previous
                // price's row in price-query order.
                xrTableTotal.Rows.Add(tr);
            }
            //共计
            XRTableRow total = new XRTableRow();
            // The grand total row gets a fixed tinted background and full borders, which sets it
            // apart from the transparent price rows.
            total.BackColor = Color.FromArgb(224, 214, 211);
            total.Borders= BorderSide.All;

            XRTableCell tdTotalText = new XRTableCell();
            tdTotalText.Borders = BorderSide.All;
            // The label cell spans the price id and price columns. The total row therefore has one
            // cell fewer than a price row, yet its later cells still sit under the matching
            // titles.
            tdTotalText.WidthF = xrTableTotalCellPriceId.WidthF+ xrTableTotalCellPrice.WidthF;
            tdTotalText.Text = "合计";
            tdTotalText.TextAlignment = TextAlignment.MiddleCenter;
            total.Cells.Add(tdTotalText);
            // The grand ticket count sums every qpq entry of the project. This equals the column
            // sum of the price rows when every seat price id has a price row, which the zero-price
            // region ensures.
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellTotalCount.WidthF,
                Text = qpq.Sum(s => s.F_Count).ToString()
            });
            // The grand face amount keeps only entries whose price id exists in the price query
            // and prices each one through Single. Single throws if this project has two price rows
            // with the same grade id.
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellTotalPrice.WidthF,
                Text =
                    qpq.ToList().FindAll(m => PriceQuery.ToList().FindIndex(m1 => m1.F_PriceGradeId == m.F_PriceGradeId) >= 0).Sum(
                        m => m.F_Count * PriceQuery.ToList().Single(m1 => m1.F_PriceGradeId == m.F_PriceGradeId).F_Price).ToString()
            });//总价

            // Each state cell of the total row repeats the filter of the matching price-row cell
            // without the price condition. Each one therefore equals the column sum of the price
            // rows above.
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellC.WidthF,
                Text =
                    qpq.ToList().FindAll(m => m.F_ReserveId == 1).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellX.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 8).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellJ.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 10).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellG.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 11).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellF.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 12).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellWH.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 13).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellY.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 9).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellZ.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 2).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellZ1.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 3).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellZ2.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 4).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                WidthF = xrTableTotalCellZ3.WidthF,
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 5).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellZ4.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 6).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellZ5.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 7).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellT1.WidthF,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 14
                                                        || m.F_ReserveId == 16 || m.F_ReserveId == 17).Sum(m => m.F_Count).ToString()
            });
            total.Cells.Add(new XRTableCell
            {
                WidthF = xrTableTotalCellW.WidthF,
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                Text =
                qpq.ToList().FindAll(m => m.F_ReserveId == 15).Sum(m => m.F_Count).ToString()
            });

            // The grand sale count leaves out the same reserve ids as the per-price sale count, so
            // it equals the sum of that column.
            var totalSalesCount =
                qpq.ToList().FindAll(m=>
                                                    m.F_ReserveId != 12&&//留定
                                                    m.F_ReserveId != 11&&//锁座
                                                    m.F_ReserveId != 15&&//赠票
                                                    m.F_ReserveId != 8 && //代售点占位
                                                    m.F_ReserveId != 9 && //演出公司占位
                                                    m.F_ReserveId != 16 && //影城票端主动取走的票
                                                    m.F_ReserveId != 17  //影城票端打印取票凭条后三小时内无人取走的票
                                                ).Sum(m => m.F_Count);

            // The sales count cell uses the title cell's width so it lands under the sales count
            // heading.
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellSalesCount.WidthF,
                Text = totalSalesCount.ToString()
            });
            // The sales amount leaves out the same states as the sales count. Each remaining count is
            // priced through a Single lookup by price id.
            total.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Top | BorderSide.Right,
                WidthF = xrTableTotalCellSalesPrice.WidthF,
                Text = qpq.ToList().FindAll(m=>
                                                    m.F_ReserveId != 12&&//留定
                                                    m.F_ReserveId != 11&&//锁座
                                                    m.F_ReserveId != 15&&//赠票
                                                    m.F_ReserveId != 8 && //代售点占位
                                                    m.F_ReserveId != 9 && //演出公司占位
                                                    m.F_ReserveId != 16 && //影城票端主动取走的票
                                                    m.F_ReserveId != 17  //影城票端打印取票凭条后三小时内无人取走的票
                                                ).Sum(
                        m => m.F_Count * PriceQuery.ToList().Single(m1 => m.F_PriceGradeId == m1.F_PriceGradeId).F_Price).ToString()

            });
            // The total row is appended last so it sits below every price row of the summary
            // table.
            xrTableTotal.Rows.Add(total);


            // Every cell in the area block uses this fixed width instead of a title cell's width.
            // The eleven cells of a price row add up to 11 × 83 = 913, the width given to the
            // holder cell.
            int xrTableAreaCellWidth = 83;
            // priceTotal collects each area's face amount and becomes the denominator of the grand
            // real-price rate at the end.
            decimal priceTotal = 0.0m;
            foreach (var area in AreaQuery) //循环行
            {
                // Each area gets an outer row with two cells: the area name, and a holder cell
                // that carries a nested table of that area's price rows.
                XRTableRow trArea = new XRTableRow();
                trArea.BackColor = Color.Transparent;
                trArea.Borders = xrTableRowAreaTitle.Borders;
                XRTableCell tdArea = new XRTableCell();//区域
                tdArea.WidthF = xrTableAreaCellAreaName.WidthF;
                tdArea.Borders = xrTableRowAreaTitle.Borders;
                tdArea.Text = area.F_Name;
                tdArea.TextAlignment = TextAlignment.MiddleCenter;
                trArea.Cells.Add(tdArea);
                XRTableCell tdAreaTableCell = new XRTableCell();
                // BorderSide.All & ~BorderSide.All is 0, the same as BorderSide.None. The holder
                // cell and nested table draw no border of their own, and the nested rows draw
                // theirs.
                tdAreaTableCell.Borders = BorderSide.All & ~BorderSide.All;
                tdAreaTableCell.WidthF = xrTableAreaCellWidth*11; //共11列
                trArea.Cells.Add(tdAreaTableCell);

                // The nested table gets one row per price and then a subtotal row. All of them
                // stack inside the holder cell beside the single area name cell.
                XRTable PriceRee = new XRTable();
                PriceRee.WidthF = tdAreaTableCell.WidthF;
                PriceRee.Borders = BorderSide.All & ~BorderSide.All;
                tdAreaTableCell.Controls.Add(PriceRee);

                // priceTotalArea sums, over all prices, the face amount of this area's seats whose
                // reserve id is in the saleable or non-saleable list. It is the denominator of the
                // area's real-price rate.
                decimal priceTotalArea = 0.0m;

                foreach (var price in PriceQuery) //循环列
                {
                    
                    // One nested row is built per price of the project, including prices with no
                    // seats in this area, whose cells then show 0.
                    XRTableRow tr1 = new XRTableRow();
                    tr1.Borders = BorderSide.Top | BorderSide.Right;
                    XRTableCell tdPriceId = new XRTableCell(); //价格id
                    tdPriceId.Borders = BorderSide.Top | BorderSide.Right;
                    tdPriceId.WidthF = xrTableAreaCellWidth;

                    // The area block uses the icon without the "sm" prefix, stretched to the cell
                    // width. When the file is missing it falls back to the numeric price id.
                    string path = Application.StartupPath + @"\img\" +
                                  price.F_PriceGradeId + ".png";
                    if (System.IO.File.Exists(path))
                    {
                        Bitmap imgs = new Bitmap(path);
                        XRPictureBox image = new XRPictureBox();
                        image.Image = imgs;
                        image.Borders = BorderSide.None;
                        image.BorderWidth = 0;
                        image.WidthF = xrTableAreaCellWidth;
                        image.BorderColor = Color.Transparent;
                        tdPriceId.Controls.Add(image);
                    }
                    else
                    {
                        tdPriceId.Text = price.F_PriceGradeId.ToString();
                    }
                    tr1.Cells.Add(tdPriceId);
                    XRTableCell tdPrice = new XRTableCell(); //价格
                    tdPrice.Borders = BorderSide.Top | BorderSide.Right;
                    tdPrice.WidthF = xrTableAreaCellWidth;
                    // The price is rounded for display in the same way as in the summary table.
                    tdPrice.Text = Convert.ToInt32(price.F_Price).ToString();
                    tr1.Cells.Add(tdPrice);
                    XRTableCell tdPriceCount = new XRTableCell(); //数量
                    tdPriceCount.Borders = BorderSide.Top | BorderSide.Right;
                    tdPriceCount.WidthF = xrTableAreaCellWidth;
                    // This count is filtered by price and by area.
                    tdPriceCount.Text = psaQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count).ToString();
                    tr1.Cells.Add(tdPriceCount);

                    XRTableCell tdMoney = new XRTableCell(); //价格合计
                    tdMoney.Borders = BorderSide.Top | BorderSide.Right;
                    tdMoney.WidthF = xrTableAreaCellWidth;
                    // The face amount reads the count back from the cell at index 2, so the count
                    // cell must stay the third cell of the row.
                    tdMoney.Text = (Convert.ToInt32(((XRTableCell) tr1.Cells[2]).Text)*price.F_Price).ToString();
                    tr1.Cells.Add(tdMoney);

                    XRTableCell tdPrintCount = new XRTableCell(); //出票数
                    tdPrintCount.Borders = BorderSide.Top | BorderSide.Right;
                    tdPrintCount.WidthF = xrTableAreaCellWidth;
                    // Tickets issued are taken from order items for this price. The filter uses
                    // price and area.
                    tdPrintCount.Text =
                        orderQi.ToList().FindAll(m => m.F_PriceId == price.F_PriceGradeId && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(
                            m => m.F_Count).ToString();
                    tr1.Cells.Add(tdPrintCount);

                    XRTableCell tdRealMoney = new XRTableCell(); //实付款
                    tdRealMoney.Borders = BorderSide.Top | BorderSide.Right;
                    tdRealMoney.WidthF = xrTableAreaCellWidth;
                    // Real payment subtracts the advance used from sale money for this area and
                    // price. The "0.##" format rounds to two places and drops trailing zeros, so
                    // 1234.50 shows as 1234.5 and 1200.00 as 1200.
                    tdRealMoney.Text =
                        orderQi.ToList().FindAll(m => m.F_PriceId == price.F_PriceGradeId && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(
                            m => m.F_SaleMoney - m.F_UseAdvance).ToString("0.##");
                    tr1.Cells.Add(tdRealMoney);

                    // The X and J cells count this area and price's seats with reserve id 8 and
                    // reserve id 10.
                    tr1.Cells.Add(new XRTableCell
                    {
                        Borders = BorderSide.Top | BorderSide.Right,
                        WidthF = xrTableAreaCellWidth,
                        Text = psaQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_PrjPlaySeatPicAreaId == area.F_Id && m.F_ReserveId == 8).Sum(m => m.F_Count).ToString()
                    });//X
                    tr1.Cells.Add(new XRTableCell
                    {
                        Borders = BorderSide.Top | BorderSide.Right,
                        WidthF = xrTableAreaCellWidth,
                        Text = psaQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_PrjPlaySeatPicAreaId == area.F_Id && m.F_ReserveId == 10).Sum(m => m.F_Count).ToString()
                    });//J


                    // These values are reset for every price, so a price with no matching seat
                    // group shows 0 rather than a value left over from the previous price.
                    decimal F_PrintCount = 0.0m;
                    decimal F_PrintCountUnit = 0.0m;
                    decimal prjPlayPrintRate = 0.0m;

                    // qpqGetWhenIsSale groups seats with a saleable reserve id by area and price,
                    // so FirstOrDefault finds at most one entry. It returns null when no seat of
                    // this area and price is saleable; the non-saleable lookup works the same way.
                    var qpqGetWhenIsSale_trObject =
                        qpqGetWhenIsSale.ToList().FirstOrDefault(
                            m => m.F_PrjPlaySeatPicAreaId == area.F_Id && m.F_PriceId == price.F_PriceGradeId);

                    var qpqGetWhenIsNoSale_trObject =
                    qpqGetWhenIsNoSale.ToList().FirstOrDefault(
                            m => m.F_PrjPlaySeatPicAreaId == area.F_Id && m.F_PriceId == price.F_PriceGradeId);
                    //座位出票率和单位出票率
                    if (qpqGetWhenIsSale_trObject != null)
                    {
                        F_PrintCount = qpqGetWhenIsSale_trObject.F_Count;

                    }
                    if (qpqGetWhenIsNoSale_trObject != null)
                    {
                        F_PrintCountUnit = qpqGetWhenIsNoSale_trObject.F_Count;
                    }
                    // The rate divides the saleable count by the non-saleable count. It stays 0
                    // when the non-saleable count is 0, which avoids a DivideByZeroException.
                    // Example: 30 saleable and 60 non-saleable give 0.5.
                    if (F_PrintCountUnit > 0)
                    {
                        prjPlayPrintRate = F_PrintCount / F_PrintCountUnit;
                    }
                    // The "0.##%" format multiplies by 100 and keeps up to two decimals: 0.5 shows
                    // as 50% and 1/3 as 33.33%. A quotient above 1, such as 90 over 60, shows as
                    // 150%.
                    tr1.Cells.Add(new XRTableCell
                    {
                        Borders = BorderSide.Top | BorderSide.Right,
                        WidthF = xrTableAreaCellWidth,
                        Text = prjPlayPrintRate.ToString("0.##%")
                    });//座位出票率或单位出票率

                    // The sold rate divides seats whose edit state is in the sold list by seats
                    // whose reserve id is in either list. Both counts come from groups keyed by
                    // area and price.
                    decimal F_SoldCountSeatRate = 0.0m;
                    decimal F_SoldCountUnitRate = 0.0m;
                    decimal SeatSaleRate = 0.0m;

                    //座位售出率和单位售出率
                    var qpqGetWhenSaled_trObject =
                        qpqGetWhenSaled.ToList().FirstOrDefault(
                            m => m.F_PrjPlaySeatPicAreaId == area.F_Id && m.F_PriceId == price.F_PriceGradeId);
                    var qpqGetWhenIsAll_trObject =
                        qpqGetWhenIsAll.ToList().FirstOrDefault(
                            m => m.F_PrjPlaySeatPicAreaId == area.F_Id && m.F_PriceId == price.F_PriceGradeId);
                    if (qpqGetWhenSaled_trObject != null)
                    {
                        F_SoldCountSeatRate = qpqGetWhenSaled_trObject.F_Count;
                    }
                    if (qpqGetWhenIsAll_trObject != null)
                    {
                        F_SoldCountUnitRate = qpqGetWhenIsAll_trObject.F_Count;
                    }
                    if (F_SoldCountUnitRate > 0)
                    {
                        // Example: 45 sold seats out of 90 listed seats give 0.5, shown as 50%. A
                        // sold seat whose reserve id is in neither list adds to the numerator
                        // only.
                        SeatSaleRate = F_SoldCountSeatRate/F_SoldCountUnitRate;
                    }
                    tr1.Cells.Add(new XRTableCell
                    {
                        Borders = BorderSide.Top | BorderSide.Right,
                        WidthF = xrTableAreaCellWidth,
                        Text = SeatSaleRate.ToString("0.##%")
                    });//座位售出率或单位售出率

                    // The real-price rate compares order sale money with the face value of this
                    // area and price's listed seats.
                    decimal F_SaleMoneyRate = 0.0m;
                    decimal F_SaleMoney = 0.0m;
                    decimal F_FaceMoney = 0.0m;

                    //实价售出率
                    var orderQi_trObject =
                        orderQi.ToList().FirstOrDefault(
                            m => m.F_PrjPlaySeatPicAreaId == area.F_Id && m.F_PriceId == price.F_PriceGradeId);
                    if (orderQi_trObject != null)
                    {
                        F_SaleMoney = orderQi_trObject.F_SaleMoney;
                    }
                    if (qpqGetWhenIsAll_trObject != null)
                    {
                        // Face money uses the same base as the sold rate, priced at this row's
                        // unrounded price. Example: 20 seats at 100 make 2000, and orders with
                        // sale money 1500 give 75%.
                        F_FaceMoney = qpqGetWhenIsAll_trObject.F_Count * price.F_Price;
                    }
                    if (F_FaceMoney > 0)
                    {
                        F_SaleMoneyRate = F_SaleMoney / F_FaceMoney;
                    }
                    // Face money is added to the area total even when no order exists, so unsold
                    // seats still lower the area's real-price rate.
                    priceTotalArea += F_FaceMoney;
                    tr1.Cells.Add(new XRTableCell
                    {
                        Borders = BorderSide.Top | BorderSide.Right,
                        WidthF = xrTableAreaCellWidth,
                        Text = F_SaleMoneyRate.ToString("0.##%")
                    });//实价售出率

                    // The finished price row goes into the nested table, not the outer area table.
                    PriceRee.Rows.Add(tr1);
                }//价格结束
                // The area's face amount joins the project total only after every price of the
                // area has been added.
                priceTotal += priceTotalArea;

                XRTableRow tr2 = new XRTableRow(); //区域合计
                tr2.Borders = BorderSide.Top | BorderSide.Right;
                tr2.BackColor = Color.FromArgb(224, 214, 211);
                XRTableCell tdAreaTitle = new XRTableCell();
                tdAreaTitle.Borders = BorderSide.Top | BorderSide.Right;
                // The label spans two cell widths, under price id and price, so the subtotal's
                // following cells line up with the count, money and later columns.
                tdAreaTitle.WidthF = xrTableAreaCellWidth*2;
                tdAreaTitle.Text = "小计";
                tdAreaTitle.TextAlignment = TextAlignment.MiddleCenter;
                tr2.Cells.Add(tdAreaTitle); //小计
                // The subtotal count includes every seat of the area whatever its reserve state.
                tr2.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableAreaCellWidth,
                    Text = psaQuery.ToList().FindAll(m => m.F_PrjPlaySeatPicAreaId == area.F_Id)
                        .Sum(m => m.F_Count).ToString()
                });//票数
                // This face amount covers every seat of the area, while priceTotalArea covers only
                // seats in the two lists. Single needs exactly one price row per grade id, and the
                // zero-price region supplies one for any seat price id.
                tr2.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableAreaCellWidth,
                    Text = psaQuery.ToList().FindAll(m => m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(
                             m => m.F_Count * PriceQuery.ToList().Single(m1 => m1.F_PriceGradeId == m.F_PriceGradeId).F_Price).ToString()
                });//面额

                // Issued tickets and real payment for the area sum every order group of the area
                // across all prices.
                tr2.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableAreaCellWidth,
                    Text = orderQi.ToList().FindAll(m => m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(
                             m => m.F_Count).ToString()
                });//出票数

                tr2.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableAreaCellWidth,
                    Text = orderQi.ToList().FindAll(m => m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(
                             m => m.F_SaleMoney - m.F_UseAdvance).ToString("0.##")

                });//实付款

                // The X and J subtotals count the area's seats with reserve ids 8 and 10 across
                // all prices.
                tr2.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableAreaCellWidth,
                    Text = psaQuery.ToList().FindAll(m => m.F_ReserveId == 8 && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count).ToString()
                });//X列
                tr2.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableAreaCellWidth,
                    Text = psaQuery.ToList().FindAll(m => m.F_ReserveId == 10 && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count).ToString()
                });//J列

                // Area rates are recomputed from summed counts rather than by averaging the
                // per-price rates. Example: price rows 10/40 and 30/20 show 25% and 150%, but the
                // area shows 40/60 = 66.67%.
                decimal totalCountSeat = 0;
                decimal totalCountUnit = 0;
                decimal totalSaleRateArea = 0;
                totalCountSeat =
                    qpqGetWhenIsSale.ToList().FindAll(m => m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(
                        m => m.F_Count);
                totalCountUnit =
                    qpqGetWhenIsNoSale.ToList().FindAll(m => m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(
                        m => m.F_Count);
                if (totalCountUnit > 0)
                {
                    totalSaleRateArea = totalCountSeat/totalCountUnit;
                }
                tr2.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableAreaCellWidth,
                    Text = totalSaleRateArea.ToString("0.##%")
                });//出票率总

                // The area sold rate follows the same pattern: sold seats of the area over seats
                // of the area in either reserve list, and 0 when that base is 0.
                decimal F_CountSeatRate = 0;
                decimal F_CountUnitRate = 0;
                decimal F_PrintRate = 0;
                F_CountSeatRate =
                    qpqGetWhenSaled.ToList().FindAll(m => m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(
                        m => m.F_Count);
                F_CountUnitRate =
                    qpqGetWhenIsAll.ToList().FindAll(m => m.F_PrjPlaySeatPicAreaId == area.F_Id)
                        .Sum(m => m.F_Count);
                if (F_CountUnitRate > 0)
                {
                    F_PrintRate = F_CountSeatRate/F_CountUnitRate;
                }
                tr2.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableAreaCellWidth,
                    Text = F_PrintRate.ToString("0.##%")
                });//售出率

                // The area real-price rate uses sale money without subtracting the advance,
                // divided by priceTotalArea, and is 0 when the area has no listed face value.
                decimal F_SoldRate = 0.0m;
                var qpqGetWhenSaledMoney = orderQi.ToList().FindAll(m => m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(
                             m => m.F_SaleMoney);
                if (priceTotalArea > 0)
                {
                    F_SoldRate = qpqGetWhenSaledMoney/priceTotalArea;
                }
                tr2.Cells.Add(new XRTableCell
                {
                    Borders = BorderSide.Top | BorderSide.Right,
                    WidthF = xrTableAreaCellWidth,
                    Text =
                        F_SoldRate.ToString("0.##%")//实收金额/总面额
                });//总实价售出率
                // The subtotal is appended after all price rows. The area row joins the outer
                // table only after its nested table is complete.
                PriceRee.Rows.Add(tr2); //添加小计
                xrTableArae.Rows.Add(trArea);
            }
            //项目区域块合计求数据
            XRTableRow totalArea = new XRTableRow(); //区域合计
            // The area grand total row uses the same tint and full borders as the summary total
            // row.
            totalArea.BackColor = Color.FromArgb(224, 214, 211);
            totalArea.Borders = BorderSide.All;
            XRTableCell tdAreaTextTotal = new XRTableCell();
            tdAreaTextTotal.Borders = BorderSide.All;
            // The label spans the area name, price id and price title cells, so the row's later
            // cells sit under the count and money headings.
            tdAreaTextTotal.WidthF = xrTableAreaCellAreaName.WidthF + xrTableAreaCellPriceId.WidthF +
                                     xrTableAreaCellPrice.WidthF;
            tdAreaTextTotal.Text = "合计";
            tdAreaTextTotal.TextAlignment = TextAlignment.MiddleCenter;
            totalArea.Cells.Add(tdAreaTextTotal);
            // The grand ticket count sums every seat row of the project across all areas and
            // states.
            totalArea.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom,
                WidthF = xrTableAreaCellTotalCount.WidthF,
                Text = psaQuery.Sum(s => s.F_Count).ToString()
            });//票数

            // This sums the same seats and prices as the summary total's face amount, but over raw
            // seat rows instead of qpq groups, so both totals show the same value.
            totalArea.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Bottom | BorderSide.Right | BorderSide.Top,
                WidthF = xrTableAreaCellTotalPrice.WidthF,
                Text =
                    psaQuery.ToList().FindAll(m => PriceQuery.ToList().FindIndex(m1 => m1.F_PriceGradeId == m.F_PriceGradeId) >= 0).Sum(
                        m => m.F_Count * PriceQuery.ToList().Single(m1 => m1.F_PriceGradeId == m.F_PriceGradeId).F_Price).ToString()//总金额
            });


            // Issued tickets and real payment total every order group of the project, computed the
            // same way as the per-area cells.
            totalArea.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom,
                WidthF = xrTableAreaCellPrintCount.WidthF,
                Text =
                orderQi.ToList().Sum(m => m.F_Count).ToString()

            });//出票数汇总
            totalArea.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom,
                WidthF = xrTableAreaCellPayMoney.WidthF,
                Text =
                orderQi.ToList().Sum(
                        m=>m.F_SaleMoney-m.F_UseAdvance).ToString("0.##")
            });//实付款
            // The X column total counts all seats with reserve id 8.
            totalArea.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom,
                WidthF = xrTableAreaCellX.WidthF,
                Text = psaQuery.Where(m => m.F_ReserveId == 8).Sum(m => m.F_Count).ToString()
            });
            // This cell counts all seats with reserve id 10 but takes its width from the sales
            // count title cell.
            totalArea.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom,
                WidthF = xrTableAreaCellSalesCount.WidthF,
                Text = psaQuery.Where(m => m.F_ReserveId == 10).Sum(m => m.F_Count).ToString()
            });
            // The project-wide issue rate divides all saleable-listed seats by all
            // non-saleable-listed seats. It is 0 when there are no non-saleable seats.
            decimal totalOfCanSaleCount =
                qpqGetWhenIsSale.Sum(m => m.F_Count);
            decimal totalOfCanNoSaleCount =
                qpqGetWhenIsNoSale.Sum(m => m.F_Count);
            decimal prjPlayPrintRateOfTotal = 0.0m;
            if (totalOfCanNoSaleCount > 0)
            {
                prjPlayPrintRateOfTotal = totalOfCanSaleCount / totalOfCanNoSaleCount;
            }
            totalArea.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom,
                WidthF = xrTableAreaCellWidth,
                Text =  prjPlayPrintRateOfTotal.ToString("0.##%")
            });//出票率总计


            // The project-wide sold rate divides seats with a sold edit state by seats in either
            // reserve list, and is 0 when that base is 0.
            decimal totalOfSaledeCanSaleCount =
                qpqGetWhenSaled.Sum(m => m.F_Count);
            decimal totalOfSaledCanNoSaleCount =
                qpqGetWhenIsAll.Sum(m => m.F_Count);
            decimal saleRateOfTotalCount = 0.0m;
            if (totalOfSaledCanNoSaleCount > 0)
            {
                saleRateOfTotalCount = totalOfSaledeCanSaleCount / totalOfSaledCanNoSaleCount;
            }
            totalArea.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom,
                WidthF = xrTableAreaCellWidth,
                Text = saleRateOfTotalCount.ToString("0.##%")
            });//售出率总计
            // The grand real-price rate divides all order sale money of the project by priceTotal,
            // the listed face value gathered from the areas of AreaQuery. It is 0 when priceTotal
            // is 0.
            decimal F_SoldRateTotal = 0.0m;
            decimal totalSumMoney =
                orderQi.ToList().Sum(m => m.F_SaleMoney);
            if (priceTotal > 0)
            {
                F_SoldRateTotal = totalSumMoney / priceTotal;
            }
            totalArea.Cells.Add(new XRTableCell
            {
                Borders = BorderSide.Top | BorderSide.Right | BorderSide.Bottom,
                WidthF = xrTableAreaCellWidth,
                Text = F_SoldRateTotal.ToString("0.##%")
            });//总实价售出率
            // The grand total row is appended after every area row, as the last row of the area
            // table.
            xrTableArae.Rows.Add(totalArea); //添加区域块合计
        }
    }
}
