namespace PrjPlay.ReportLibrary.PrjPlayBoxOfficeEx
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using System.Data;

    /// <summary>
    /// PrjPlayBoxOfficeEx售票场地统计
    /// </summary>
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        private void detailBand1_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) 
        {
            xrTableTotal.Rows.Clear();
            xrTableTotal.Rows.Add(xrTableRow2);
            xrTableArae.Rows.Clear();
            xrTableArae.Rows.Add(xrTableRow1);
            DataTable distinTable = new DataView(dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"]).ToTable("DistinctTable", true, "F_PriceId");

            if (distinTable.Rows.Count > dsReport.Tables["Tb_PrjPlayPrice"].Rows.Count)
            {
                foreach (DataRow drow in distinTable.Rows)
                {
                    if (dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PriceGradeId=" + drow[0].ToString()).Count() == 0)
                    {
                        DataRow missingDataRow = dsReport.Tables["Tb_PrjPlayPrice"].NewRow();
                        missingDataRow["F_PriceGradeId"] =Convert.ToByte(drow[0]);
                        missingDataRow["F_Price"] = 0;
                        dsReport.Tables["Tb_PrjPlayPrice"].Rows.Add(missingDataRow);
                    }
                }
            }
            var query = from price in dsReport.Tables["Tb_PrjPlayPrice"].AsEnumerable() select new { F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]), F_Price = Convert.ToDecimal(price["F_Price"]), F_Desc = price["F_Desc"].ToString(), F_VipMark = price["F_VipMark"].ToString() };
            var areaQuery = from price in dsReport.Tables["Tb_PrjPlaySeatPicArea"].AsEnumerable() select new { F_Id = Convert.ToInt64(price["F_Id"]), F_Name = price["F_Name"].ToString() };
            var areaSeat = from areaSeats in dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"].AsEnumerable() select new { F_PriceGradeId = Convert.ToInt64(areaSeats["F_PriceId"]), F_PrjPlaySeatPicAreaId = Convert.ToInt64(areaSeats["F_PrjPlaySeatPicAreaId"]), F_ReserveId = Convert.ToInt64(areaSeats["F_ReserveId"]), F_Count = Convert.ToInt64(areaSeats["F_Count"]) };
            var groupedQuery = from seats in areaSeat group seats by new { seats.F_PriceGradeId, seats.F_ReserveId } into groupedTable select new { groupedTable.Key.F_PriceGradeId, groupedTable.Key.F_ReserveId, F_Count = groupedTable.Sum(m => m.F_Count) };
            foreach (var price in query)
            {
                XRTableRow itemRow = new XRTableRow();
                itemRow.Borders = xrTableRow2.Borders;
                itemRow.BackColor = Color.Transparent;

                XRTableCell cellPriceId = new XRTableCell();
                cellPriceId.Borders = xrTableRow2.Borders;
                cellPriceId.WidthF = xrTableTotalCellPriceId.WidthF;
                var file = Application.StartupPath + @"\img\sm" + price.F_PriceGradeId.ToString()+".png";               
                var bitmap = new Bitmap(23, 14);
                if (System.IO.File.Exists(file))
                {
                    bitmap = new Bitmap(file);
                    var picture = new XRPictureBox
                    {
                        Image = bitmap,
                        Borders = DevExpress.XtraPrinting.BorderSide.None,
                        BorderWidth = 0,
                        BorderColor = System.Drawing.Color.Transparent,
                    };
                    cellPriceId.Controls.Add(picture);


                }
                else
                {
                    cellPriceId.Text = price.F_PriceGradeId.ToString();
                
                }
                itemRow.Cells.Add(cellPriceId);

                XRTableCell cellPrice = new XRTableCell();
                cellPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellPrice.WidthF = xrTableTotalCellPrice.WidthF;
                cellPrice.Text = Convert.ToInt32(price.F_Price).ToString();
                itemRow.Cells.Add(cellPrice);

                XRTableCell cellTotalCount = new XRTableCell();
                cellTotalCount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellTotalCount.WidthF = xrTableTotalCellTotalCount.WidthF;
                cellTotalCount.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellTotalCount);

                XRTableCell cellTotalPrice = new XRTableCell();
                cellTotalPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellTotalPrice.WidthF = xrTableTotalCellTotalPrice.WidthF;
                cellTotalPrice.Text = ((decimal)Convert.ToInt32(cellTotalCount.Text) * price.F_Price).ToString("##.##");
                itemRow.Cells.Add(cellTotalPrice);

                XRTableCell cellC = new XRTableCell();
                cellC.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellC.WidthF = xrTableTotalCellC.WidthF;
                cellC.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 1).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellC);

                XRTableCell cellZ = new XRTableCell();
                cellZ.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ.WidthF = xrTableTotalCellZ.WidthF;
                cellZ.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 2).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ);

                XRTableCell cellZ1 = new XRTableCell();
                cellZ1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ1.WidthF = xrTableTotalCellZ1.WidthF;
                cellZ1.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 3).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ1);

                XRTableCell cellZ2 = new XRTableCell();
                cellZ2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ2.WidthF = xrTableTotalCellZ2.WidthF;
                cellZ2.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 4).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ2);

                XRTableCell cellZ3 = new XRTableCell();
                cellZ3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ3.WidthF = xrTableTotalCellZ3.WidthF;
                cellZ3.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 5).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ3);

                XRTableCell cellZ4 = new XRTableCell();
                cellZ4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ4.WidthF = xrTableTotalCellZ4.WidthF;
                cellZ4.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 6).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ4);

                XRTableCell cellZ5 = new XRTableCell();
                cellZ5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ5.WidthF = xrTableTotalCellZ5.WidthF;
                cellZ5.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 7).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ5);

                XRTableCell cellZ6 = new XRTableCell();
                cellZ6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ6.WidthF = xrTableTotalCellZ6.WidthF;
                cellZ6.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 18).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ6);

                XRTableCell cellZ7 = new XRTableCell();
                cellZ7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ7.WidthF = xrTableTotalCellZ7.WidthF;
                cellZ7.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 19).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ7);

                XRTableCell cellZ8 = new XRTableCell();
                cellZ8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ8.WidthF = xrTableTotalCellZ8.WidthF;
                cellZ8.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 20).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ8);

                XRTableCell cellZ9 = new XRTableCell();
                cellZ9.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ9.WidthF = xrTableTotalCellZ9.WidthF;
                cellZ9.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 21).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ9);

                XRTableCell cellZ10 = new XRTableCell();
                cellZ10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellZ10.WidthF = xrTableTotalCellZ10.WidthF;
                cellZ10.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 22).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellZ10);

                XRTableCell cellX = new XRTableCell();
                cellX.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellX.WidthF = xrTableTotalCellX.WidthF;
                cellX.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 8).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellX);

                XRTableCell cellY = new XRTableCell();
                cellY.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellY.WidthF = xrTableTotalCellY.WidthF;
                cellY.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 9).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellY);

                XRTableCell cellJ = new XRTableCell();
                cellJ.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellJ.WidthF = xrTableTotalCellJ.WidthF;
                cellJ.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 10).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellJ);

                XRTableCell cellG = new XRTableCell();
                cellG.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellG.WidthF = xrTableTotalCellG.WidthF;
                cellG.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 11).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellG);

                XRTableCell cellF = new XRTableCell();
                cellF.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellF.WidthF = xrTableTotalCellF.WidthF;
                cellF.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 12).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellF);

                XRTableCell cellXH = new XRTableCell();
                cellXH.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellXH.WidthF = xrTableTotalCellWH.WidthF;
                cellXH.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 13).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellXH);

                XRTableCell cellT1 = new XRTableCell();
                cellT1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellT1.WidthF = xrTableTotalCellT1.WidthF;
                cellT1.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 14).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellT1);

                XRTableCell cellT2 = new XRTableCell();
                cellT2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellT2.WidthF = xrTableTotalCellT2.WidthF;
                cellT2.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 16).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellT2);

                XRTableCell cellT3 = new XRTableCell();
                cellT3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellT3.WidthF = xrTableTotalCellT3.WidthF;
                cellT3.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 17).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellT3);

                XRTableCell cellW = new XRTableCell();
                cellW.WidthF = xrTableTotalCellW.WidthF;
                cellW.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellW.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 15).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellW);

                XRTableCell cellSalesCount = new XRTableCell();
                cellSalesCount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellSalesCount.WidthF = xrTableTotalCellSalesCount.WidthF;
                cellSalesCount.Text = (groupedQuery.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && (m.F_ReserveId == 0 || m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 15 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21 || m.F_ReserveId == 22)).Sum(m => m.F_Count)).ToString();
                itemRow.Cells.Add(cellSalesCount);

                XRTableCell cellSalesPrice = new XRTableCell();
                cellSalesPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cellSalesPrice.WidthF = xrTableTotalCellSalesPrice.WidthF;
                cellSalesPrice.Text = ((decimal)Convert.ToInt32(cellSalesCount.Text) * price.F_Price).ToString("##.##");
                itemRow.Cells.Add(cellSalesPrice);

                xrTableTotal.Rows.Add(itemRow);
            }

            XRTableRow totalRow = new XRTableRow();

            totalRow.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
            totalRow.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
       
            XRTableCell cell1T = new XRTableCell();
            cell1T.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            cell1T.WidthF = xrTableTotalCellPriceId.WidthF + xrTableTotalCellPrice.WidthF;
            cell1T.Text = "合计";
            cell1T.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            totalRow.Cells.Add(cell1T);

            XRTableCell cell1Q = new XRTableCell();
            cell1Q.Borders =DevExpress.XtraPrinting.BorderSide.Top|DevExpress.XtraPrinting.BorderSide.Bottom|DevExpress.XtraPrinting.BorderSide.Right;
            cell1Q.WidthF = xrTableTotalCellTotalCount.WidthF;
            cell1Q.Text = groupedQuery.Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1Q);

            XRTableCell cell1Pt = new XRTableCell();
            cell1Pt.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1Pt.WidthF = xrTableTotalCellTotalPrice.WidthF;
            cell1Pt.Text = groupedQuery.ToList().FindAll(m => query.Any(p => p.F_PriceGradeId == m.F_PriceGradeId && p.F_Price > 0)).Sum(m => ((decimal)m.F_Count) * query.Where(p => p.F_PriceGradeId == m.F_PriceGradeId).Sum(p => p.F_Price)).ToString("##.##");
            totalRow.Cells.Add(cell1Pt);


            XRTableCell cell1C = new XRTableCell();
            cell1C.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1C.WidthF = xrTableTotalCellC.WidthF;
            cell1C.Text = (groupedQuery.ToList().FindAll(m=>m.F_ReserveId==1)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1C);

            XRTableCell cell1Z = new XRTableCell();
            cell1Z.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1Z.WidthF = xrTableTotalCellZ.WidthF;
            cell1Z.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 2)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1Z);

            XRTableCell cell1Z1 = new XRTableCell();
            cell1Z1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1Z1.WidthF = xrTableTotalCellZ1.WidthF;
            cell1Z1.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 3)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1Z1);

            XRTableCell cell1z2 = new XRTableCell();
            cell1z2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1z2.WidthF = xrTableTotalCellZ2.WidthF;
            cell1z2.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 4)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1z2);

            XRTableCell cell1z3 = new XRTableCell();
            cell1z3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1z3.WidthF = xrTableTotalCellZ3.WidthF;
            cell1z3.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 5)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1z3);

            XRTableCell cell1z4 = new XRTableCell();
            cell1z4.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1z4.WidthF = xrTableTotalCellZ4.WidthF;
            cell1z4.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 6)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1z4);

            XRTableCell cell1z5 = new XRTableCell();
            cell1z5.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1z5.WidthF = xrTableTotalCellZ5.WidthF;
            cell1z5.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 7)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1z5);

            XRTableCell cell1z6 = new XRTableCell();
            cell1z6.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1z6.WidthF = xrTableTotalCellZ6.WidthF;
            cell1z6.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 18)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1z6);

            XRTableCell cell1z7 = new XRTableCell();
            cell1z7.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1z7.WidthF = xrTableTotalCellZ7.WidthF;
            cell1z7.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 19)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1z7);

            XRTableCell cell1z8 = new XRTableCell();
            cell1z8.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1z8.WidthF = xrTableTotalCellZ8.WidthF;
            cell1z8.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 20)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1z8);

            XRTableCell cell1z9 = new XRTableCell();
            cell1z9.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1z9.WidthF = xrTableTotalCellZ9.WidthF;
            cell1z9.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 21)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1z9);

            XRTableCell cell1z10 = new XRTableCell();
            cell1z10.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1z10.WidthF = xrTableTotalCellZ10.WidthF;
            cell1z10.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 22)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1z10);

            XRTableCell cell1x = new XRTableCell();
            cell1x.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1x.WidthF = xrTableTotalCellX.WidthF;
            cell1x.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 8)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1x);

            XRTableCell cell1y = new XRTableCell();
            cell1y.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1y.WidthF = xrTableTotalCellY.WidthF;
            cell1y.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 9)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1y);

            XRTableCell cell1j = new XRTableCell();
            cell1j.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1j.WidthF = xrTableTotalCellJ.WidthF;
            cell1j.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 10)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1j);

            XRTableCell cell1g = new XRTableCell();
            cell1g.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1g.WidthF = xrTableTotalCellG.WidthF;
            cell1g.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 11)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1g);

            XRTableCell cell1f = new XRTableCell();
            cell1f.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1f.WidthF = xrTableTotalCellF.WidthF;
            cell1f.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 12)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1f);

            XRTableCell cell1xh = new XRTableCell();
            cell1xh.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1xh.WidthF = xrTableTotalCellWH.WidthF;
            cell1xh.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 13)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1xh);

            XRTableCell cell1t1 = new XRTableCell();
            cell1t1.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1t1.WidthF = xrTableTotalCellT1.WidthF;
            cell1t1.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 14)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1t1);

            XRTableCell cell1t2 = new XRTableCell();
            cell1t2.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1t2.WidthF = xrTableTotalCellT2.WidthF;
            cell1t2.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 16)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1t2);

            XRTableCell cell1t3 = new XRTableCell();
            cell1t3.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1t3.WidthF = xrTableTotalCellT3.WidthF;
            cell1t3.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 17)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1t3);

            XRTableCell cell1w = new XRTableCell();
            cell1w.WidthF = xrTableTotalCellW.WidthF;
            cell1w.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1w.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 15)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1w);

            XRTableCell cell1SalesCount = new XRTableCell();
            cell1SalesCount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1SalesCount.WidthF = xrTableTotalCellSalesCount.WidthF;
            cell1SalesCount.Text = (groupedQuery.ToList().FindAll(m => m.F_ReserveId == 0 || m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 15 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21 || m.F_ReserveId == 22)).Sum(m => m.F_Count).ToString();
            totalRow.Cells.Add(cell1SalesCount);

            XRTableCell cell1SalesPrice = new XRTableCell();
            cell1SalesPrice.WidthF = xrTableTotalCellSalesPrice.WidthF;
            cell1SalesPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            cell1SalesPrice.Text = groupedQuery.ToList().FindAll(m => m.F_ReserveId == 0 || m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 15 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21 || m.F_ReserveId == 22).Sum(m => ((decimal)m.F_Count) * query.Where(p => p.F_PriceGradeId == m.F_PriceGradeId).Sum(p => p.F_Price)).ToString("##.##");
            totalRow.Cells.Add(cell1SalesPrice);

            xrTableTotal.Rows.Add(totalRow);
            
            float widthCommon = 72;
            foreach (var area in areaQuery)
            {
                XRTableRow areaRow = new XRTableRow();
                areaRow.BackColor = System.Drawing.Color.Transparent;
                areaRow.Borders = xrTableRow1.Borders;
                XRTableCell cellName = new XRTableCell();
                cellName.WidthF = widthCommon*2;
                cellName.Borders = xrTableRow1.Borders;
                cellName.Text = area.F_Name;
                cellName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                areaRow.Cells.Add(cellName);
                XRTableCell noncell = new XRTableCell();
                noncell.Borders = BorderSide.None;
                noncell.WidthF = widthCommon*20;
                areaRow.Cells.Add(noncell);
                XRTable temptable = new XRTable();
                temptable.WidthF = widthCommon*20;
                temptable.Borders = BorderSide.None;
                noncell.Controls.Add(temptable);
                foreach (var price in query)
                {
                    XRTableRow itemRow = new XRTableRow();
                    itemRow.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;

                    XRTableCell cellPriceId = new XRTableCell();
                    cellPriceId.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellPriceId.WidthF = widthCommon;

                    var file = Application.StartupPath + @"\img\" + price.F_PriceGradeId.ToString() + ".png";
                    if (System.IO.File.Exists(file))
                    {
                        var bitmap = new Bitmap(file);
                        var picture = new XRPictureBox
                        {
                            Image = bitmap,
                            Borders = DevExpress.XtraPrinting.BorderSide.None,
                            BorderWidth = 0,
                            WidthF = bitmap.Width,
                            BorderColor = System.Drawing.Color.Transparent,
                        };
                        cellPriceId.Controls.Add(picture);
                    }
                    else
                    {
                        cellPriceId.Text = price.F_PriceGradeId.ToString();
                    }
                    itemRow.Cells.Add(cellPriceId);

                    XRTableCell cellPrice = new XRTableCell();
                    cellPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellPrice.WidthF = widthCommon;
                    cellPrice.Text = Convert.ToInt32(price.F_Price).ToString();
                    itemRow.Cells.Add(cellPrice);

                    XRTableCell cellTotalCount = new XRTableCell();
                    cellTotalCount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellTotalCount.WidthF = widthCommon;
                    cellTotalCount.Text = (areaSeat.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count)).ToString();
                    itemRow.Cells.Add(cellTotalCount);

                    XRTableCell cellTotalPrice = new XRTableCell();
                    cellTotalPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellTotalPrice.WidthF = widthCommon;
                    cellTotalPrice.Text = ((decimal)Convert.ToInt32(cellTotalCount.Text) * price.F_Price).ToString("##.##");
                    itemRow.Cells.Add(cellTotalPrice);

                    XRTableCell cellC = new XRTableCell();
                    cellC.WidthF = widthCommon;
                    cellC.Text = (areaSeat.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 1 && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count)).ToString();
                    itemRow.Cells.Add(cellC);

                    XRTableCell cellx = new XRTableCell();
                    cellx.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellx.WidthF = widthCommon;
                    cellx.Text =( areaSeat.ToList().FindAll(m=>m.F_PriceGradeId==price.F_PriceGradeId&&m.F_ReserveId==8&& m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m=>m.F_Count)).ToString();
                    itemRow.Cells.Add(cellx);

                    XRTableCell cellj = new XRTableCell();
                    cellj.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellj.WidthF = widthCommon;
                    cellj.Text =(areaSeat.ToList().FindAll(m=>m.F_PriceGradeId==price.F_PriceGradeId&&m.F_ReserveId==10&& m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m=>m.F_Count)).ToString();
                    itemRow.Cells.Add(cellj);

                    XRTableCell cellg = new XRTableCell();
                    cellg.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellg.WidthF = widthCommon;
                    cellg.Text =( areaSeat.ToList().FindAll(m=>m.F_PriceGradeId==price.F_PriceGradeId&&m.F_ReserveId==11&& m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m=>m.F_Count)).ToString();
                    itemRow.Cells.Add(cellg);

                    XRTableCell cellf = new XRTableCell();
                    cellf.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellf.WidthF = widthCommon;
                    cellf.Text = (areaSeat.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 12 && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count)).ToString();
                    itemRow.Cells.Add(cellf);

                    XRTableCell cellxh = new XRTableCell();
                    cellxh.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellxh.WidthF = widthCommon;
                    cellxh.Text = (areaSeat.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 13 && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count)).ToString();
                    itemRow.Cells.Add(cellxh);

                    XRTableCell cellZ = new XRTableCell();
                    cellZ.WidthF = widthCommon;
                    cellZ.Text = (areaSeat.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 2 && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count)).ToString();
                    itemRow.Cells.Add(cellZ);

                    XRTableCell cellZ1 = new XRTableCell();
                    cellZ1.WidthF = widthCommon;
                    cellZ1.Text = (areaSeat.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && (m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21) && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count)).ToString();
                    itemRow.Cells.Add(cellZ1);

                    XRTableCell cellz10 = new XRTableCell();
                    cellz10.WidthF = widthCommon;
                    cellz10.Text = (areaSeat.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 22 && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count)).ToString();
                    itemRow.Cells.Add(cellz10);

                    XRTableCell celly = new XRTableCell();
                    celly.WidthF = widthCommon;
                    celly.Text =(areaSeat.ToList().FindAll(m=>m.F_PriceGradeId==price.F_PriceGradeId&&m.F_ReserveId==9&& m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m=>m.F_Count)).ToString();
                    itemRow.Cells.Add(celly);

                    XRTableCell cellt1 = new XRTableCell();
                    cellt1.WidthF = widthCommon;
                    cellt1.Text =(areaSeat.ToList().FindAll(m=>m.F_PriceGradeId==price.F_PriceGradeId&&m.F_ReserveId==14&& m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m=>m.F_Count)).ToString();
                    itemRow.Cells.Add(cellt1);

                    XRTableCell cellt2 = new XRTableCell();
                    cellt2.WidthF = widthCommon;
                    cellt2.Text = (areaSeat.ToList().FindAll(m => m.F_PriceGradeId == price.F_PriceGradeId && m.F_ReserveId == 16 && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count)).ToString();
                    itemRow.Cells.Add(cellt2);

                    XRTableCell cellt3 = new XRTableCell();
                    cellt3.WidthF = widthCommon;
                    cellt3.Text =(areaSeat.ToList().FindAll(m=>m.F_PriceGradeId==price.F_PriceGradeId&&m.F_ReserveId==17&& m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m=>m.F_Count)).ToString();
                    itemRow.Cells.Add(cellt3);

                    XRTableCell cellw = new XRTableCell();
                    cellw.WidthF = widthCommon;
                    cellw.Text =( areaSeat.ToList().FindAll(m=>m.F_PriceGradeId==price.F_PriceGradeId&&m.F_ReserveId==15&& m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m=>m.F_Count)).ToString();
                    itemRow.Cells.Add(cellw);

                    XRTableCell cellSalesCount = new XRTableCell();
                    cellSalesCount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellSalesCount.WidthF = widthCommon;
                    cellSalesCount.Text = (areaSeat.ToList().FindAll(m =>m.F_PriceGradeId==price.F_PriceGradeId&& (m.F_ReserveId == 0 || m.F_ReserveId == 15 || m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21 || m.F_ReserveId == 22) && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count)).ToString();
                    itemRow.Cells.Add(cellSalesCount);

                    XRTableCell cellSalesPrice = new XRTableCell();
                    cellSalesPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    cellSalesPrice.WidthF =  widthCommon;
                    cellSalesPrice.Text = ((decimal)Convert.ToInt32(cellSalesCount.Text) * price.F_Price).ToString("##.##");
                    itemRow.Cells.Add(cellSalesPrice);

                    temptable.Rows.Add(itemRow);
                }

                XRTableRow areaTotalRow = new XRTableRow();

                areaTotalRow.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                areaTotalRow.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);

                XRTableCell cell2T = new XRTableCell();
                cell2T.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cell2T.WidthF = widthCommon*2;
                cell2T.Text = "小计";
                cell2T.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                areaTotalRow.Cells.Add(cell2T);

                XRTableCell cell2Q = new XRTableCell();
                cell2Q.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cell2Q.WidthF = widthCommon;
                cell2Q.Text = (areaSeat.ToList().FindAll(m=>m.F_PrjPlaySeatPicAreaId==area.F_Id).Sum(m => m.F_Count)).ToString();
                areaTotalRow.Cells.Add(cell2Q);

                XRTableCell cell2Pt = new XRTableCell();
                cell2Pt.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cell2Pt.WidthF = widthCommon;
                cell2Pt.Text = (areaSeat.ToList().FindAll(m => m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m => m.F_Count * query.Where(p => p.F_PriceGradeId == m.F_PriceGradeId).Sum(p => p.F_Price)).ToString("##.##");
                areaTotalRow.Cells.Add(cell2Pt);

              

                XRTableCell cell2C = new XRTableCell();
                cell2C.WidthF = widthCommon;
                cell2C.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 1 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m => m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2C);

                XRTableCell cell2x = new XRTableCell();
                cell2x.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cell2x.WidthF = widthCommon;
                cell2x.Text =( areaSeat.ToList().FindAll(m=>m.F_ReserveId==8 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m=>m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2x);

                XRTableCell cell2j = new XRTableCell();
                cell2j.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cell2j.WidthF = widthCommon;
                cell2j.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 10 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m => m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2j);

                XRTableCell cell2g = new XRTableCell();
                cell2g.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cell2g.WidthF = widthCommon;
                cell2g.Text =(areaSeat.ToList().FindAll(m=>m.F_ReserveId==11 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m=>m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2g);

                XRTableCell cell2f = new XRTableCell();
                cell2f.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cell2f.WidthF = widthCommon;
                cell2f.Text =( areaSeat.ToList().FindAll(m=>m.F_ReserveId==12 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m=>m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2f);

                XRTableCell cell2xh = new XRTableCell();
                cell2xh.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cell2xh.WidthF = widthCommon;
                cell2xh.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 13 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m => m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2xh);

                XRTableCell cell2Z = new XRTableCell();
                cell2Z.WidthF = widthCommon;
                cell2Z.Text =( areaSeat.ToList().FindAll(m=>m.F_ReserveId==2&& m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m=>m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2Z);

                XRTableCell cell2Z1 = new XRTableCell();
                cell2Z1.WidthF = widthCommon;
                cell2Z1.Text = (areaSeat.ToList().FindAll(m => (m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21) && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m => m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2Z1);

                XRTableCell cell2z10 = new XRTableCell();
                cell2z10.WidthF = widthCommon;
                cell2z10.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 22 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m => m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2z10);

                XRTableCell cell2y = new XRTableCell();
                cell2y.WidthF = widthCommon;
                cell2y.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 9 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m => m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2y);

                XRTableCell cell2t1 = new XRTableCell();
                cell2t1.WidthF = widthCommon;
                cell2t1.Text =( areaSeat.ToList().FindAll(m=>m.F_ReserveId==14 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m=>m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2t1);

                XRTableCell cell2t2 = new XRTableCell();
                cell2t2.WidthF = widthCommon;
                cell2t2.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 16 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m => m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2t2);

                XRTableCell cell2t3 = new XRTableCell();
                cell2t3.WidthF = widthCommon;
                cell2t3.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 17 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m => m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2t3);

                XRTableCell cell2w = new XRTableCell();
                cell2w.WidthF = widthCommon;
                cell2w.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 15 && m.F_PrjPlaySeatPicAreaId == area.F_Id)).Sum(m => m.F_Count).ToString();
                areaTotalRow.Cells.Add(cell2w);

                XRTableCell cell2SalesCount = new XRTableCell();
                cell2SalesCount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cell2SalesCount.WidthF = widthCommon;
                cell2SalesCount.Text = (areaSeat.ToList().FindAll(m => (m.F_ReserveId == 0 || m.F_ReserveId == 15 || m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21 || m.F_ReserveId == 22) && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count)).ToString();
                areaTotalRow.Cells.Add(cell2SalesCount);

                XRTableCell cell2SalesPrice = new XRTableCell();
                cell2SalesPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                cell2SalesPrice.WidthF = widthCommon;
                cell2SalesPrice.Text = areaSeat.ToList().FindAll(m => (m.F_ReserveId == 0 || m.F_ReserveId == 15 || m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21 || m.F_ReserveId == 22) && m.F_PrjPlaySeatPicAreaId == area.F_Id).Sum(m => m.F_Count * query.Where(p => p.F_PriceGradeId == m.F_PriceGradeId).Sum(p => p.F_Price)).ToString("##.##");
                areaTotalRow.Cells.Add(cell2SalesPrice);
                temptable.Rows.Add(areaTotalRow);
                xrTableArae.Rows.Add(areaRow);
            }

            XRTableRow totalAreaRow = new XRTableRow();

            totalAreaRow.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
            totalAreaRow.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;      
            XRTableCell celltotal1T = new XRTableCell();
            celltotal1T.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Top;
            celltotal1T.WidthF = widthCommon*4;
            celltotal1T.Text = "合计";
            celltotal1T.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            totalAreaRow.Cells.Add(celltotal1T);

            XRTableCell celltotal1Q = new XRTableCell();
            celltotal1Q.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            celltotal1Q.WidthF = widthCommon;
            celltotal1Q.Text = areaSeat.Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1Q);

            XRTableCell celltotal1Pt = new XRTableCell();
            celltotal1Pt.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            celltotal1Pt.WidthF = widthCommon;
            celltotal1Pt.Text = areaSeat.ToList().FindAll(m => query.Any(p => p.F_PriceGradeId == m.F_PriceGradeId && p.F_Price > 0)).Sum(m => ((decimal)m.F_Count) * query.Where(p => p.F_PriceGradeId == m.F_PriceGradeId).Sum(p => p.F_Price)).ToString("##.##");
            totalAreaRow.Cells.Add(celltotal1Pt);

            XRTableCell celltotal1C = new XRTableCell();
            celltotal1C.WidthF = widthCommon;
            celltotal1C.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 1)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1C);

            XRTableCell celltotal1x = new XRTableCell();
            celltotal1x.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            celltotal1x.WidthF = widthCommon;
            celltotal1x.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 8)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1x);

            XRTableCell celltotal1j = new XRTableCell();
            celltotal1j.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            celltotal1j.WidthF = widthCommon;
            celltotal1j.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 10)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1j);

            XRTableCell celltotal1g = new XRTableCell();
            celltotal1g.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            celltotal1g.WidthF = widthCommon;
            celltotal1g.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 11)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1g);

            XRTableCell celltotal1f = new XRTableCell();
            celltotal1f.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            celltotal1f.WidthF = widthCommon;
            celltotal1f.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 12)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1f);

            XRTableCell celltotal1xh = new XRTableCell();
            celltotal1xh.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            celltotal1xh.WidthF = widthCommon;
            celltotal1xh.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 13)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1xh);

            XRTableCell celltotal1Z = new XRTableCell();
            celltotal1Z.WidthF = widthCommon;
            celltotal1Z.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 2)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1Z);

            XRTableCell celltotal1Z1 = new XRTableCell();
            celltotal1Z1.WidthF = widthCommon;
            celltotal1Z1.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1Z1);

            XRTableCell celltotal1z10 = new XRTableCell();
            celltotal1z10.WidthF = widthCommon;
            celltotal1z10.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 22)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1z10);

            XRTableCell celltotal1y = new XRTableCell();
            celltotal1y.WidthF = widthCommon;
            celltotal1y.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 9)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1y);

            XRTableCell celltotal1t1 = new XRTableCell();
            celltotal1t1.WidthF = widthCommon;
            celltotal1t1.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 14)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1t1);

            XRTableCell celltotal1t2 = new XRTableCell();
            celltotal1t2.WidthF = widthCommon;
            celltotal1t2.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 16)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1t2);

            XRTableCell celltotal1t3 = new XRTableCell();
            celltotal1t3.WidthF = widthCommon;
            celltotal1t3.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 17)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1t3);

            XRTableCell celltotal1w = new XRTableCell();
            celltotal1w.WidthF = widthCommon;
            celltotal1w.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 15)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1w);

            XRTableCell celltotal1SalesCount = new XRTableCell();
            celltotal1SalesCount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            celltotal1SalesCount.WidthF = widthCommon;
            celltotal1SalesCount.Text = (areaSeat.ToList().FindAll(m => m.F_ReserveId == 0 || m.F_ReserveId == 15 || m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21 || m.F_ReserveId == 22)).Sum(m => m.F_Count).ToString();
            totalAreaRow.Cells.Add(celltotal1SalesCount);

            XRTableCell celltotal1SalesPrice = new XRTableCell();
            celltotal1SalesPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
            celltotal1SalesPrice.WidthF = widthCommon;
            celltotal1SalesPrice.Text = areaSeat.ToList().FindAll(m => m.F_ReserveId == 0 || m.F_ReserveId == 15 || m.F_ReserveId == 3 || m.F_ReserveId == 4 || m.F_ReserveId == 5 || m.F_ReserveId == 6 || m.F_ReserveId == 7 || m.F_ReserveId == 18 || m.F_ReserveId == 19 || m.F_ReserveId == 20 || m.F_ReserveId == 21 || m.F_ReserveId == 22).Sum(m => m.F_Count * query.Where(p => p.F_PriceGradeId == m.F_PriceGradeId).Sum(p => p.F_Price)).ToString("##.##");
            totalAreaRow.Cells.Add(celltotal1SalesPrice);
            xrTableArae.Rows.Add(totalAreaRow);
        }
    }
}
