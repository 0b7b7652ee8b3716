/*
 * Builds, for each seller-and-play row the detail band prints, a grid of that seller's ticket
 * sales for the play, assembled at print time from the DataTables in dsReport. Detail_BeforePrint
 * reads the current row's user name and play id, filters the play's prices, sale policies, orders
 * and order items, and groups the items with LINQ into count and money totals keyed by price
 * grade, policy, sale type, payment and organ. It then clears and rebuilds tablePriceTitle as a
 * header with one column per price grade the seller sold. It also rebuilds tableDetail with one
 * row per sale type, a grand total row and a payment row, nesting XRTables inside cells. Every
 * nested quantity and money line lays out its cells in arrPrice order with cellWidth, so the cells
 * line up under the header columns, and dsReport, the designer controls, policyCodeList,
 * priceLayerList and paymentIdCodeList are shared state from the rest of the partial class.
 */
using PrjPlay.Model;
using Venue.Model;
using System.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Ticket.Model;
using PrjPlay.Utils;
using System.IO;
namespace PrjPlay.ReportLibrary.SalerQRReport
{
	public partial class Report : DevExpress.XtraReports.UI.XtraReport {
		#region 合计明细
		/// <summary>
		/// Runs before the detail band prints each data row, so every step below rebuilds the
		/// band's dynamic tables for that one row; the tables are cleared further down, so rows
		/// built for the previous data row are not printed again.
		/// </summary>
		private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{ 
			#region 汇总
            // The current row of dsReport.UserPrjPlay supplies the seller and the play; the user
            // name later matches F_SaleUserOther on orders and order items, so only that seller's
            // sales are counted.
            string userName = Convert.ToString(GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            long prjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));

            // The play must have a row in Tb_PrjPlay, because drPlay[0] is read without a length
            // check; F_IsNoSeat then decides whether the perform date label and its caption print.
            DataRow[] drPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);
            bool bIsNoSeat = Convert.ToBoolean(drPlay[0]["F_IsNoSeat"]);
            if (bIsNoSeat) {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            } else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }
            // Used in the payment section to replace a payment's name with the name of the organ
            // group whose F_Id equals the item's F_WebOrganId.
            List<Tb_SysOrganPayGroupName> lstSysOrganPayGroupName = new List<Tb_SysOrganPayGroupName>();
            //取出价格信息
            DataRow[] prices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId,"F_OrderId asc");
            //取出销售体制信息
            DataRow[] policies = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId, "F_CodeId");
            // A single quote ends a string literal in a DataTable filter expression, so each one
            // is doubled before the name goes between quotes; a name a'b becomes a''b and the
            // filter reads F_SaleUserOther='a''b'.
            string filterUserName = userName.Replace("'", "''");
            // Orders and order items use the same play and seller filter, so every total below
            // covers just one seller and one play.
            DataRow[] autoOrder = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleUserOther='" + filterUserName + "'");
            DataRow[] orderItem = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleUserOther='" + filterUserName + "'");
            //销售类型
            var saleTypeList = policies.AsEnumerable()
                .Select(p => new
                {
                    F_SaleTypeId = Convert.ToByte(p["F_SaleTypeId"]),
                    F_C = Convert.ToInt64(p["F_CodeId"]),
                    F_Name = p["F_Name"].ToString()
                });
            // Every row of the organ group table is wrapped, with no filter by play or seller, and
            // the list is rebuilt for each detail row.
            foreach (DataRow row in dsReport.Tables["Tb_SysOrganPayGroupName"].Rows)
            {
                lstSysOrganPayGroupName.Add(new Tb_SysOrganPayGroupName(row));
            }
            //orderMain
            foreach (DataRow dr in autoOrder)
            {
                // FirstOrDefault takes the first policy of this play with the sale type, and
                // withSaleType is null if none matches. That case stops the report, so every
                // sale type on an order must appear among the play's policies.
                var withSaleType = saleTypeList.FirstOrDefault(pt => pt.F_SaleTypeId.Equals(Convert.ToByte(dr["F_SaleTypeId"])));
                if (Convert.ToByte(dr["F_SaleTypeId"])!= withSaleType.F_SaleTypeId)
                {
                    dr["F_SaleTypeId"] = withSaleType.F_SaleTypeId;
                }
            }
            //orderItem
            foreach (DataRow dr in orderItem)
            {
                // Same sale type lookup for order items, with the same rule that each sale type
                // must appear among the play's policies.
                var withSaleType = saleTypeList.FirstOrDefault(pt => pt.F_SaleTypeId.Equals(Convert.ToByte(dr["F_SaleTypeId"])));
                if (Convert.ToByte(dr["F_SaleTypeId"]) != withSaleType.F_SaleTypeId)
                {
                    dr["F_SaleTypeId"] = withSaleType.F_SaleTypeId;
                }
            }
            // 主表
            var orderMain = autoOrder.AsEnumerable().Select(o => new
            {
                F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                F_WebOrganId = o.IsNull("F_WebOrganId") ? -1L : Convert.ToInt64(o["F_WebOrganId"]),
                F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                F_PaymentId = Convert.ToInt64(o["F_PaymentId"]),
                F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                F_SaleUserOther = o["F_SaleUserOther"].ToString()
            });

            // 明细表
            var orderDetail = orderItem.AsEnumerable().Select(oi => new
            {
                F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                F_WebOrganId = oi.IsNull("F_WebOrganId") ? -1L : Convert.ToInt64(oi["F_WebOrganId"]),
                F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                F_PaymentId = Convert.ToInt64(oi["F_PaymentId"]),
                F_Count = Convert.ToInt64(oi["F_Count"]),
                F_SaleUserOther = oi["F_SaleUserOther"].ToString()
            });

            // orderDetail is a deferred query over the order item rows, so each grouping below
            // re-reads them; a null F_WebOrganId becomes -1 there. Anonymous types compare by
            // value, so Distinct keeps one entry per price id, e.g. items with price ids 10, 10,
            // 12 give 10 and 12.
            var oPriceId = orderDetail.Select(opriceId => new
            {
                F_PriceId = opriceId.F_PriceId
            });
            oPriceId = oPriceId.Distinct();
            // Same distinct step for policy ids, used below to drop policies with no item sold by
            // this seller.
            var oPolicyId = orderDetail.Select(opolicyId => new
            {
                F_SalePolicyId = opolicyId.F_SalePolicyId
            });
            oPolicyId = oPolicyId.Distinct();
            #endregion
            #region 票面表头
            // Clone copies only the schema, so dtPrice starts empty and receives just the price
            // rows whose F_PriceGradeId appears among the sold price ids, still in F_OrderId
            // order. Example: play grades 10, 11, 12 with items only in 10 and 12 give two
            // columns, 10 then 12.
            DataTable dtPrice = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            if (prices.Length > 0) {
                foreach (var rowPrice in prices)
                {
                    // oPriceId is a deferred query, so ToList re-runs the projection and Distinct
                    // for each price row; the match compares the price row's F_PriceGradeId with
                    // the item's F_PriceId.
                    var indexPriceId = oPriceId.ToList().FindIndex(p => p.F_PriceId.Equals(Convert.ToInt64(rowPrice["F_PriceGradeId"])));
                    if (indexPriceId >= 0)
                    {
                        dtPrice.ImportRow(rowPrice);
                    }
                }
            }
            // arrPrice fixes the column order used by the header and by every quantity and money
            // line below; all of them iterate it in the same order so their cells line up.
            var arrPrice = dtPrice.Select();

            #endregion
            #region 定义-明细行政策合计用
            // Keeps, in F_CodeId order, just the play's policies that at least one of the seller's
            // items uses; dt feeds both the sale type groups and the per-policy rows.
            DataTable dt = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            if (policies.Length > 0) {
                foreach (var rowPolicy in policies)
                {
                    var indexPolicyId = oPolicyId.ToList().FindIndex(p => p.F_SalePolicyId.Equals(Convert.ToInt64(rowPolicy["F_CodeId"])));
                    if (indexPolicyId >= 0)
                    {
                        dt.ImportRow(rowPolicy);
                    }
                }
            }
            var arrPolicy = dt.Select();
            #endregion
            #region 票面抬头
            // These designer tables are reused for each detail row, so old rows are removed first;
            // tableDetail then gets back its title row xrTableRowTitle before the sale type rows
            // are appended.
            tablePriceTitle.Rows.Clear();
            XRTableRow xrrTickNmeTitle = new XRTableRow();
            XRTableRow xrrTickPriceTitle = new XRTableRow();


            tableDetail.Rows.Clear();
            tableDetail.Rows.Add(xrTableRowTitle);
            // The price header takes the width of the designer's price detail title cell and
            // splits it evenly, e.g. 600 units over 3 grades gives cellWidth 200; every per-grade
            // cell below uses cellWidth.
            tablePriceTitle.WidthF = xrTableCellTitlePriceDetail.WidthF;
            float cellWidth = tablePriceTitle.WidthF / arrPrice.Length;
       
            // Each sold grade adds one cell to the name row and one to the price row, so both
            // header rows hold arrPrice.Length cells.
            foreach (var drprice in arrPrice)
            {
                XRTableCell xrtailCell = new XRTableCell();
                string xrStr = string.Empty;
                // The label prefers F_Name and falls back to F_Desc when F_Name is null or empty;
                // only when both are empty is an image shown instead of text.
                if (drprice.IsNull("F_Name") || drprice["F_Name"].ToString() == "") {
                    xrStr = drprice["F_Desc"].ToString();
                }
                else { 
                    xrStr = drprice["F_Name"].ToString();
                }
                if (xrStr.Length > 0)
                {//是文字
                    xrtailCell.Text = xrStr;
                }
                else
                {//是图片
                    XRPictureBox xrPictureB = new XRPictureBox();
                    // An image file named after the grade id in the img folder under the startup
                    // path takes precedence; otherwise PriceGradeImage draws one from the
                    // priceLayerList entry with the same id, which must exist since its fields are
                    // read without a null check.
                    string userImagePath = System.Windows.Forms.Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    // The 1x1 bitmap is replaced in both branches before it is used.
                    Bitmap bgImage = new Bitmap(1, 1);
                    if (File.Exists(userImagePath))
                    {
                        bgImage = new Bitmap(userImagePath);
                    }
                    else
                    {
                        var priceInfo = priceLayerList.Find(code => { return code.F_Id == Convert.ToInt64(drprice["F_PriceGradeId"]); });
                        bgImage = PriceGradeImage.GetPriceGradeImageBig(priceInfo.F_Name, priceInfo.F_CodeMark);
                    }
                    xrPictureB.Image = bgImage;
                    xrPictureB.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    xrPictureB.BorderWidth = 0;
                    xrPictureB.BorderColor = System.Drawing.Color.Transparent;
                    xrtailCell.Controls.Add(xrPictureB);
                }
                xrtailCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrtailCell.WidthF = cellWidth;
                xrrTickNmeTitle.Cells.Add(xrtailCell);
                XRTableCell xrtailPriceCell = new XRTableCell();
                // Convert.ToInt64 rounds a fractional price to the nearest whole number, ties to
                // even, so 99.6 shows as 100 and 80.5 as 80.
                xrtailPriceCell.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                xrtailPriceCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrtailPriceCell.WidthF = cellWidth;
                xrrTickPriceTitle.Cells.Add(xrtailPriceCell);
            }
            tablePriceTitle.Rows.Add(xrrTickNmeTitle);
            tablePriceTitle.Rows.Add(xrrTickPriceTitle);
            #endregion
            #region 明细声明
            // Groups the kept policies by sale type; LINQ grouping keeps the order in which each
            // sale type first appears in arrPolicy, which is F_CodeId order, and that order sets
            // the order of the sale type rows.
            var saleTypeQty = from bp in arrPolicy.AsEnumerable()
                              group bp by new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) } into groupedTable
                              select new
                              {
                                  F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                  F_Count = groupedTable.Count()
                              };
            var drPrice = from price in arrPrice.AsEnumerable()
                          orderby price["F_PriceGradeId"]
                          select new
                          {
                              F_PriceGradeId = price["F_PriceGradeId"],
                              F_Price = price["F_Price"]
                          };
            // Per price grade totals for the grand total row. Counts add F_Count, while money adds
            // each item's F_NetPrice as stored, with no multiplication by count; e.g. grade 10
            // items with counts 2 and 1 and net prices 100 and 50 give count 3 and money 150.
            var detailPrice = from p in orderDetail
                              group p by new { p.F_PriceId } into groupedTable
                              select new
                              {
                                  F_PriceId = groupedTable.Key.F_PriceId,
                                  F_Count = groupedTable.Sum(m => m.F_Count),
                                  F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                              };
            // All items were filtered to prjPlayId, so this grouping yields at most one entry, the
            // seller's grand count and money for the play.
            var details = from p in orderDetail
                          group p by new { p.F_PrjPlayId } into groupedTable
                          select new
                          {
                              F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                              F_Count = groupedTable.Sum(m => m.F_Count),
                              F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                          };

            // Keyed by sale type and price grade, this feeds the per-grade cells of each sale
            // type's subtotal block.
            var detailQtyMoney = from p in orderDetail
                                 group p by new { p.F_SaleTypeId, p.F_PriceId } into groupedTable
                                 select new
                                 {
                                     F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                     F_PriceId = groupedTable.Key.F_PriceId,
                                     F_Count = groupedTable.Sum(m => m.F_Count),
                                     F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                 };

            // Keyed by sale type alone, this feeds the total column of the subtotal block.
            var detailSaleQtyMoney = from p in orderDetail
                                     group p by new { p.F_SaleTypeId } into groupedTable
                                     select new
                                     {
                                         F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                         F_Count = groupedTable.Sum(m => m.F_Count),
                                         F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                     };
            #endregion
            #region 售票情况（只收银但不生成座位比如停车场）
            // Keyed by policy and price grade for each policy's per-grade cells; every key is
            // unique, so SingleOrDefault later finds at most one entry and returns null when the
            // policy sold nothing at that grade.
            var amountDetails = from p in orderDetail
                                group p by new { p.F_SalePolicyId, p.F_PriceId } into groupedTable
                                select new
                                {
                                    F_SalePolicyId =groupedTable.Key.F_SalePolicyId,
                                    F_PriceId = groupedTable.Key.F_PriceId,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                };
            // Keyed by policy alone, this feeds the total column of each policy block.
            var policyDetail = from p in orderDetail
                               group p by new { p.F_SalePolicyId } into groupedTable
                               select new
                               {
                                   F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                   F_Count = groupedTable.Sum(m => m.F_Count),
                                   F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                               };
            // Each sale type adds one row to tableDetail: a left cell with the sale type's name
            // and a right cell, as wide as the rest of tableDetail, holding a nested table with
            // one block per policy and then a subtotal block.
            foreach (var bigPolicy in saleTypeQty)
            {
                XRTableRow xrrcell = new XRTableRow();
                XRTableCell xrccell = new XRTableCell();
                xrccell.WidthF = xrTableCellTitleBigPolicy.WidthF;
                // The name comes from policyCodeList by matching F_Id to the sale type; with no
                // match the cell stays blank and the row still prints.
                Tb_SysBaseCode baseCodeInfo = policyCodeList.Find(info => { return info.F_Id == Convert.ToInt64(bigPolicy.F_SaleTypeId); });
                if (baseCodeInfo != null)
                {
                    xrccell.Text = baseCodeInfo.F_Name;
                    xrccell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }
                xrrcell.Cells.Add(xrccell);

                XRTableCell xrcell = new XRTableCell();
                xrcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrcell.WidthF = tableDetail.WidthF - xrccell.WidthF;
                xrrcell.Cells.Add(xrcell);
                tableDetail.Rows.Add(xrrcell);

                // Field<byte> needs the F_SaleTypeId column to hold byte values exactly, or it
                // throws InvalidCastException; within the sale type, policies come in F_CodeId
                // order.
                var bDetail = from bp in dt.AsEnumerable()
                              where bp.Field<byte>("F_SaleTypeId") == bigPolicy.F_SaleTypeId
                              orderby bp["F_CodeId"]
                              select new
                              {
                                  F_CodeId = Convert.ToInt64(bp["F_CodeId"]),
                                  F_Name = bp["F_Name"].ToString()
                              };
                // xrtCellSale is placed in the right cell before its rows exist; its width is set
                // after the policy loop to fill that cell.
                XRTable xrtCellSale = new XRTable();
                xrtCellSale.Borders = tablePriceTitle.Borders;
                xrcell.Controls.Add(xrtCellSale);

                foreach (var policy in bDetail)
                {
                    // Each policy row has a name cell as wide as the designer's policy title cell
                    // and a number cell taking the rest, which holds another nested table with a
                    // quantity line and a money line.
                    XRTableRow xrrTypeCell = new XRTableRow();
                    XRTableCell xrtCell = new XRTableCell();
                    xrtCell.Text = policy.F_Name.ToString();
                    xrtCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrtCell.WidthF = xrTableCellTitlePolicy.WidthF;
                    XRTableCell xrtCellNumber = new XRTableCell();
                    xrtCellNumber.WidthF = xrcell.WidthF - xrtCell.WidthF;
                    xrtCellNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrrTypeCell.Cells.Add(xrtCell);
                    xrrTypeCell.Cells.Add(xrtCellNumber);
                    xrtCellSale.Rows.Add(xrrTypeCell);

                    XRTable xrTableQty = new XRTable();
                    xrTableQty.Borders = tablePriceTitle.Borders;
                    xrtCellNumber.Controls.Add(xrTableQty);

                    // Both lines are 60 units high, the same height used for every quantity and
                    // money line in the grid.
                    XRTableRow xrrPolicyData = new XRTableRow();
                    xrrPolicyData.HeightF = 60;
                    XRTableRow xrrPolicyMoney = new XRTableRow();
                    xrrPolicyMoney.HeightF = 60;

                    // The leading label cell takes the width of the designer's price title cell,
                    // matching the header layout; one cell per grade and a total cell follow it.
                    XRTableCell xrctPolicyQty = new XRTableCell();
                    xrctPolicyQty.Text = "数量";
                    xrctPolicyQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrctPolicyQty.WidthF = xrTableCellTitlePrice.WidthF;

                    XRTableCell xrctPolicyMoney = new XRTableCell();
                    xrctPolicyMoney.Text = "金额";
                    xrctPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrctPolicyMoney.WidthF = xrTableCellTitlePrice.WidthF;
                    xrrPolicyData.Cells.Add(xrctPolicyQty);
                    xrrPolicyMoney.Cells.Add(xrctPolicyMoney);
                    //打印明细   
                    foreach (var drprice in arrPrice)
                    {
                        // Cells follow arrPrice order so each lands under its header column; a
                        // null entry means nothing sold at that grade for this policy and prints 0
                        // and 0.00.
                        var priceAmount = amountDetails.SingleOrDefault(sd => sd.F_SalePolicyId.Equals(policy.F_CodeId) && sd.F_PriceId.Equals(Convert.ToInt64(drprice["F_PriceGradeId"])));
                        XRTableCell xrctQtyD = new XRTableCell();
                        if (priceAmount == null)
                        {
                            xrctQtyD.Text = "0";
                        }
                        else
                        {
                            xrctQtyD.Text = priceAmount.F_Count.ToString();
                        }
                        xrctQtyD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrctQtyD.WidthF = cellWidth;
                        xrrPolicyData.Cells.Add(xrctQtyD);

                        XRTableCell xrctMoneyD = new XRTableCell();
                        if (priceAmount == null)
                        {
                            xrctMoneyD.Text = "0.00";
                        }
                        else
                        {
                            // The format groups thousands and always shows two decimals, so
                            // 1234567.5 prints as 1,234,567.50 and 0.5 as 0.50; the separators
                            // follow the current culture.
                            xrctMoneyD.Text = priceAmount.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        xrctMoneyD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrctMoneyD.WidthF = cellWidth;
                        xrrPolicyMoney.Cells.Add(xrctMoneyD);
                    }
                    // policyDetail covers all of the policy's items, so this total equals the sum
                    // of the cells to its left whenever every sold grade has a price row.
                    var policyAmount = policyDetail.SingleOrDefault(sd => sd.F_SalePolicyId.Equals(policy.F_CodeId));
                    XRTableCell xrctSaleTypeQty = new XRTableCell();
                    if (policyAmount == null)
                    {
                        xrctSaleTypeQty.Text = "0";
                    }
                    else
                    {
                        xrctSaleTypeQty.Text = policyAmount.F_Count.ToString();
                    }
                    xrctSaleTypeQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrctSaleTypeQty.WidthF = xrTableCellTitleTotal.WidthF;
                    xrrPolicyData.Cells.Add(xrctSaleTypeQty);

                    XRTableCell xrctSaleTypeMoney = new XRTableCell();
                    if (policyAmount == null)
                    {
                        xrctSaleTypeMoney.Text = "0.00";
                    }
                    else
                    {
                        xrctSaleTypeMoney.Text = policyAmount.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    xrctSaleTypeMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrctSaleTypeMoney.WidthF = xrTableCellTitleTotal.WidthF;
                    xrrPolicyMoney.Cells.Add(xrctSaleTypeMoney);

                    xrTableQty.Rows.Add(xrrPolicyData);
                    xrTableQty.Rows.Add(xrrPolicyMoney);
                    // The nested table's width is set once its rows are filled, to the number
                    // cell's width.
                    xrTableQty.WidthF = xrcell.WidthF - xrTableCellTitlePolicy.WidthF;
                }

                // After all policies, a 小计 block gives the sale type's subtotal, built like a
                // policy block but read from detailQtyMoney and detailSaleQtyMoney.
                XRTableRow xrrSumPolicy = new XRTableRow();
                XRTableCell xrctSumText = new XRTableCell();
                xrctSumText.Text = "小计";
                xrctSumText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrctSumText.WidthF = xrTableCellTitlePolicy.WidthF;
                XRTableCell xrctSumNumber = new XRTableCell();
                xrctSumNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrctSumNumber.WidthF = xrcell.WidthF - xrTableCellTitlePolicy.WidthF;
                xrrSumPolicy.Cells.Add(xrctSumText);
                xrrSumPolicy.Cells.Add(xrctSumNumber);
                xrtCellSale.Rows.Add(xrrSumPolicy);
                                          
                XRTable xrTableSumQty = new XRTable();
                xrTableSumQty.Borders = tablePriceTitle.Borders;
                // Unlike the policy tables, this one also copies the header's UseBorders style
                // priority.
                xrTableSumQty.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
                xrctSumNumber.Controls.Add(xrTableSumQty);

                XRTableRow xrrTypeData = new XRTableRow();
                xrrTypeData.HeightF = 60;
                XRTableRow xrrTypeMoney = new XRTableRow();
                xrrTypeMoney.HeightF = 60;

                XRTableCell xrctTypeQty = new XRTableCell();
                xrctTypeQty.Text = "数量";
                xrctTypeQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrctTypeQty.WidthF = xrTableCellTitlePrice.WidthF;

                XRTableCell xrctTypeMoney = new XRTableCell();
                xrctTypeMoney.Text = "金额";
                xrctTypeMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrctTypeMoney.WidthF = xrTableCellTitlePrice.WidthF;
                xrrTypeData.Cells.Add(xrctTypeQty);
                xrrTypeMoney.Cells.Add(xrctTypeMoney);

                foreach (var drprice in arrPrice)
                {
                    // Keyed by sale type and grade, so each cell sums every policy of this sale
                    // type at that grade.
                    var priceAmount = detailQtyMoney.SingleOrDefault(sp => sp.F_SaleTypeId.Equals(bigPolicy.F_SaleTypeId) && sp.F_PriceId.Equals(Convert.ToInt64(drprice["F_PriceGradeId"])));
                    XRTableCell xrctQtyD = new XRTableCell();
                    if (priceAmount == null)
                    {
                        xrctQtyD.Text = "0";
                    }
                    else
                    {
                        xrctQtyD.Text = priceAmount.F_Count.ToString();
                    }
                    xrctQtyD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrctQtyD.WidthF = cellWidth;
                    xrrTypeData.Cells.Add(xrctQtyD);

                    XRTableCell xrctMoneyD = new XRTableCell();
                    if (priceAmount == null)
                    {
                        xrctMoneyD.Text = "0.00";
                    }
                    else
                    {
                        xrctMoneyD.Text = priceAmount.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    xrctMoneyD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrctMoneyD.WidthF = cellWidth;
                    xrrTypeMoney.Cells.Add(xrctMoneyD);
                }
                
                // At most one entry exists per sale type; null prints zeros.
                var saleDetail = detailSaleQtyMoney.SingleOrDefault(sd => sd.F_SaleTypeId.Equals(bigPolicy.F_SaleTypeId));

                XRTableCell xrctSumQty = new XRTableCell();
                if (saleDetail == null)
                {
                    xrctSumQty.Text = "0";
                }
                else
                {
                    xrctSumQty.Text = saleDetail.F_Count.ToString();
                }
                xrctSumQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrctSumQty.WidthF = xrTableCellTitleTotal.WidthF;
                xrrTypeData.Cells.Add(xrctSumQty);

                XRTableCell xrctMoneyQty = new XRTableCell();
                if (saleDetail == null)
                {
                    xrctMoneyQty.Text = "0.00";
                }
                else
                {
                    xrctMoneyQty.Text = saleDetail.F_TotalAmountMoney.ToString("###,###0.00");
                }
                xrctMoneyQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrctMoneyQty.WidthF = xrTableCellTitleTotal.WidthF;
                xrrTypeMoney.Cells.Add(xrctMoneyQty);

                xrTableSumQty.Rows.Add(xrrTypeData);
                xrTableSumQty.Rows.Add(xrrTypeMoney);
                xrTableSumQty.WidthF = xrcell.WidthF - xrTableCellTitlePolicy.WidthF;
                xrtCellSale.WidthF = xrcell.WidthF;
            }

            #endregion
            #region 本场景票面合计
            // The grand total label spans the sale type and policy title column widths, so its
            // number block starts where the quantity and money labels of the blocks above start.
            XRTableRow xrrSum = new XRTableRow();
            XRTableCell xrcSumCell = new XRTableCell();
            xrcSumCell.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF;
            xrcSumCell.Text = "合计";
            xrcSumCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrrSum.Cells.Add(xrcSumCell);
            XRTableCell xrcSumTop = new XRTableCell();
            xrcSumTop.WidthF = tableDetail.WidthF - xrcSumCell.WidthF;
            xrrSum.Cells.Add(xrcSumTop);
            tableDetail.Rows.Add(xrrSum);

            XRTable xrTableSum = new XRTable();
            xrTableSum.Borders = tablePriceTitle.Borders;
            xrTableSum.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            xrcSumTop.Controls.Add(xrTableSum);

            XRTableRow xrrData = new XRTableRow();
            xrrData.HeightF = 60;
            XRTableRow xrrMoney = new XRTableRow();
            xrrMoney.HeightF = 60;

            XRTableCell xrctQty = new XRTableCell();
            xrctQty.Text = "数量";
            xrctQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrctQty.WidthF = xrTableCellTitlePrice.WidthF;

            XRTableCell xrctMoney = new XRTableCell();
            xrctMoney.Text = "金额";
            xrctMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrctMoney.WidthF = xrTableCellTitlePrice.WidthF;
            xrrData.Cells.Add(xrctQty);
            xrrMoney.Cells.Add(xrctMoney);

            foreach (var drprice in arrPrice)
            {
                // detailPrice sums every sold item at this grade across all sale types and
                // policies.
                var priceAmount = detailPrice.SingleOrDefault(sp => sp.F_PriceId.Equals(Convert.ToInt64(drprice["F_PriceGradeId"])));
                XRTableCell xrctQtyD = new XRTableCell();
                if (priceAmount == null)
                {
                    xrctQtyD.Text = "0";
                }
                else
                {
                    xrctQtyD.Text = priceAmount.F_Count.ToString();
                }
                xrctQtyD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrctQtyD.WidthF = cellWidth;
                xrrData.Cells.Add(xrctQtyD);

                XRTableCell xrctMoneyD = new XRTableCell();
                if (priceAmount == null)
                {
                    xrctMoneyD.Text = "0.00";
                }
                else
                {
                    xrctMoneyD.Text = priceAmount.F_TotalAmountMoney.ToString("###,###0.00");
                }
                xrctMoneyD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrctMoneyD.WidthF = cellWidth;
                xrrMoney.Cells.Add(xrctMoneyD);
            }


            // details holds at most one entry for this play; null, when the seller has no items,
            // prints 0 and 0.00.
            var saleAll = details.SingleOrDefault(sd => sd.F_PrjPlayId.Equals(prjPlayId));
            XRTableCell xrctAllQty = new XRTableCell();
            if (saleAll == null)
            {
                xrctAllQty.Text = "0";
            }
            else
            {
                xrctAllQty.Text = saleAll.F_Count.ToString();
            }
            xrctAllQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrctAllQty.WidthF = xrTableCellTitleTotal.WidthF;
            xrrData.Cells.Add(xrctAllQty);

            XRTableCell xrctAllMoney = new XRTableCell();
            if (saleAll == null)
            {
                xrctAllMoney.Text = "0.00";
            }
            else
            {
                xrctAllMoney.Text = saleAll.F_TotalAmountMoney.ToString("###,###0.00");
            }
            xrctAllMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrctAllMoney.WidthF = xrTableCellTitleTotal.WidthF;
            xrrMoney.Cells.Add(xrctAllMoney);
            xrTableSum.Rows.Add(xrrData);
            xrTableSum.Rows.Add(xrrMoney);
            xrTableSum.WidthF = xrcSumTop.WidthF;
            #endregion

            #region 支付方式
            // The payment row has a two-line title cell with the sale type title column's width
            // and font, and a content cell holding one block per payment and organ pair.
            XRTableRow xrrPayway = new XRTableRow();
            XRTableCell xrctPaywayTitle = new XRTableCell();//收银方式
            xrctPaywayTitle.WidthF = xrTableCellTitleBigPolicy.WidthF;
            xrctPaywayTitle.Text = "收银\r\n方式";
            xrctPaywayTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrctPaywayTitle.Font = xrTableCellTitleBigPolicy.Font;
            xrctPaywayTitle.Multiline = true;
            xrrPayway.Cells.Add(xrctPaywayTitle);

            XRTableCell xrctPaywayContent = new XRTableCell();
            xrctPaywayContent.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrctPaywayContent.WidthF = tableDetail.WidthF - xrctPaywayTitle.WidthF;

            xrrPayway.Cells.Add(xrctPaywayContent);
            tableDetail.Rows.Add(xrrPayway);

            XRTable xrTablePayway = new XRTable();
            xrTablePayway.Borders = tablePriceTitle.Borders;
            xrctPaywayContent.Controls.Add(xrTablePayway);

            #region 备用，按票结算时售票支付方式票面统计
                // Keyed by payment, price grade and organ for the per-grade cells of each payment
                // block; items without an organ fall under -1.
                var payDetails = from p in orderDetail
                                 group p by new { p.F_PaymentId, p.F_PriceId,p.F_WebOrganId } into groupedTable
                                 select new
                                 {
                                     F_WebOrganId = groupedTable.Key.F_WebOrganId,
                                     F_PaymentId = groupedTable.Key.F_PaymentId,
                                     F_PriceId = groupedTable.Key.F_PriceId,
                                     F_Count = groupedTable.Sum(m => m.F_Count),
                                     F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                 };
                // Keyed by payment and organ; each entry becomes one payment block, and its totals
                // fill the block's total column.
                var allPayDetails = from p in orderDetail
                                    group p by new { p.F_PaymentId,p.F_WebOrganId } into groupedTable
                                    select new
                                    {
                                        F_WebOrganId = groupedTable.Key.F_WebOrganId,
                                        F_PaymentId = groupedTable.Key.F_PaymentId,
                                        F_Count = groupedTable.Sum(m => m.F_Count),
                                        F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                    };
            // Blocks follow the order of paymentIdCodeList; a payment with no items by this seller
            // yields no pairs and prints no block.
            foreach (var paymentBC in paymentIdCodeList)
            {


                // payments is a deferred query, evaluated once by Count and again by the loop.
                var payments = allPayDetails.Where(p => p.F_PaymentId.Equals(paymentBC.F_Id))
                                .Select(p => new
                                {
                                    F_PaymentId = p.F_PaymentId,
                                    F_WebOrganId = p.F_WebOrganId
                                });
                // With more than one organ under one payment, each block needs its own label.
                // Example: payment X with organs -1 and 7, neither in the organ group list, gives
                // labels X and X(未命名7); -1 is not above zero, so it keeps the plain name.
                bool IsCountOrgan = false;
                if (payments.Count() > 1)
                {
                    IsCountOrgan = true;
                }
                foreach (var paymnetVar in payments)
                {
                    if (paymnetVar != null)
                    {
                        string paymentName = paymentBC.F_Name.ToString();
                        if (IsCountOrgan)
                        {
                            var sysOrganName = lstSysOrganPayGroupName.Find(p => { return p.F_Id == paymnetVar.F_WebOrganId; });
                            if (sysOrganName != null)
                            {
                                paymentName = sysOrganName.F_Name;
                            }
                            else
                            {
                                if (paymnetVar.F_WebOrganId > 0)
                                {
                                    paymentName += "(未命名" + paymnetVar.F_WebOrganId + ")";
                                }
                            }
                           
                        }
                        else
                        {
                            // With a single organ the label is the organ group name if found,
                            // otherwise the payment name with no suffix.
                            var sysOrganName = lstSysOrganPayGroupName.Find(p => { return p.F_Id == paymnetVar.F_WebOrganId; });
                            if (sysOrganName != null)
                            {
                                paymentName = sysOrganName.F_Name;
                            }
                        }
                        XRTableRow xrtPaywayRow = new XRTableRow();
                        XRTableCell xrtPaywayCell = new XRTableCell();
                        xrtPaywayCell.Text = paymentName;
                        xrtPaywayCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        xrtPaywayCell.WidthF = xrTableCellTitlePolicy.WidthF;
                        //PaywayNumber
                        XRTableCell xrctPaywayNumber = new XRTableCell();
                        xrctPaywayNumber.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        xrctPaywayNumber.WidthF = xrctPaywayContent.WidthF - xrtPaywayCell.WidthF;

                        xrtPaywayRow.Cells.Add(xrtPaywayCell);
                        xrtPaywayRow.Cells.Add(xrctPaywayNumber);
                        xrTablePayway.Rows.Add(xrtPaywayRow);
                        XRTable xrTableSumPay = new XRTable();
                        xrTableSumPay.Borders = tablePriceTitle.Borders;
                        xrctPaywayNumber.Controls.Add(xrTableSumPay);
                        //票面明细
                        XRTableRow xrPaywayData = new XRTableRow();
                        xrPaywayData.HeightF = 60;
                        XRTableRow xrPaywayMoney = new XRTableRow();
                        xrPaywayMoney.HeightF = 60;

                        XRTableCell xrPaywayQty = new XRTableCell();
                        xrPaywayQty.Text = "数量";
                        xrPaywayQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        xrPaywayQty.WidthF = xrTableCellTitlePrice.WidthF;

                        XRTableCell xrPaywayMoneyCell = new XRTableCell();
                        xrPaywayMoneyCell.Text = "金额";
                        xrPaywayMoneyCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        xrPaywayMoneyCell.WidthF = xrTableCellTitlePrice.WidthF;
                        xrPaywayData.Cells.Add(xrPaywayQty);
                        xrPaywayMoney.Cells.Add(xrPaywayMoneyCell);

                        foreach (var drprice in arrPrice)
                        {
                            // The organ must match as well as payment and grade, so two organs
                            // under one payment print separate per-grade figures.
                            var priceAmount = payDetails.SingleOrDefault(sp => sp.F_PaymentId.Equals(paymentBC.F_Id) && sp.F_PriceId.Equals(Convert.ToInt64(drprice["F_PriceGradeId"])) && sp.F_WebOrganId == paymnetVar.F_WebOrganId);

                            XRTableCell xrptQtyD = new XRTableCell();
                            if (priceAmount == null)
                            {
                                xrptQtyD.Text = "0";
                            }
                            else
                            {
                                xrptQtyD.Text = priceAmount.F_Count.ToString();
                            }
                            xrptQtyD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            xrptQtyD.WidthF = cellWidth;
                            xrPaywayData.Cells.Add(xrptQtyD);

                            XRTableCell xrptMoneyD = new XRTableCell();
                            if (priceAmount == null)
                            {
                                xrptMoneyD.Text = "0.00";
                            }
                            else
                            {
                                xrptMoneyD.Text = priceAmount.F_TotalAmountMoney.ToString("###,###0.00");
                            }
                            xrptMoneyD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            xrptMoneyD.WidthF = cellWidth;
                            xrPaywayMoney.Cells.Add(xrptMoneyD);
                        }

                        // The total column for this payment and organ pair reads the same
                        // allPayDetails entry that produced the pair.
                        var paywayDetail = allPayDetails.SingleOrDefault(sd => sd.F_PaymentId.Equals(paymentBC.F_Id) && sd.F_WebOrganId == paymnetVar.F_WebOrganId);

                        XRTableCell xrptSumQty = new XRTableCell();
                        if (paywayDetail == null)
                        {
                            xrptSumQty.Text = "0";
                        }
                        else
                        {
                            xrptSumQty.Text = paywayDetail.F_Count.ToString();
                        }
                        xrptSumQty.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrptSumQty.WidthF = xrTableCellTitleTotal.WidthF;
                        xrPaywayData.Cells.Add(xrptSumQty);

                        XRTableCell xrptSummoney = new XRTableCell();
                        if (paywayDetail == null)
                        {
                            xrptSummoney.Text = "0.00";
                        }
                        else
                        {
                            xrptSummoney.Text = paywayDetail.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        xrptSummoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrptSummoney.WidthF = xrTableCellTitleTotal.WidthF;
                        xrPaywayMoney.Cells.Add(xrptSummoney);

                        xrTableSumPay.Rows.Add(xrPaywayData);
                        xrTableSumPay.Rows.Add(xrPaywayMoney);
                        // Width is set after both lines are filled, to what remains of the content
                        // cell after the name cell.
                        xrTableSumPay.WidthF = xrctPaywayContent.WidthF - xrTableCellTitlePolicy.WidthF;
                    }
                }
            }
            #endregion
                // The payment table's width is set after all blocks are added, to fill the content
                // cell.
                xrTablePayway.WidthF = xrctPaywayContent.WidthF;
            #endregion
        }
        #endregion
    }
}
