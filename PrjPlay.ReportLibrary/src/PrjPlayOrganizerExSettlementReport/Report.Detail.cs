/*
 * Builds two nested settlement tables for each report record from the dataset's order items for
 * one play. tableDetail covers items whose sale organ is the record's organizer or one of its
 * child ids, and xrTablePlatform covers items from every other organ. Both halves follow the same
 * path: filter the order items, keep only the price and policy rows that were actually sold, group
 * the items by policy and price pair, then emit rows nested by sale type, policy and price, with
 * subtotals and a grand total. Detail_BeforePrint reads policyCodeList and priceLayerList but does
 * not fill them, and it rebuilds both tables from their title rows on every call.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace PrjPlay.ReportLibrary.PrjPlayOrganizerExSettlementReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
         /// <summary>
        /// 在输出数据前绑定数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The ids come from the report's current data row, so each detail record is built from
            // its own play and organizer; Convert.ToInt32 throws if a column holds DBNull.
            int prjplayId = Convert.ToInt32(this.GetCurrentColumnValue(dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));
            int oeOrganizerId = Convert.ToInt32(this.GetCurrentColumnValue(dsReport.PrjPlay.F_OrganizerExIdColumn.ColumnName));
            // A DBNull child-ids value turns into an empty string through ToString, so it falls
            // into the single-id case on the next line.
            string childIds = this.GetCurrentColumnValue(dsReport.PrjPlay.F_OrganizerExChildIdsColumn.ColumnName).ToString();
            // Builds the comma list placed inside the IN filters below. Organizer 5 with child ids
            // "7,9" gives "5,7,9"; a blank child list leaves just "5".
            string OrganizerIds = string.IsNullOrWhiteSpace(childIds) ? oeOrganizerId.ToString() : oeOrganizerId + "," + childIds;
            // Reads the play row only for its no-seat flag; index 0 is read directly, so at least
            // one Tb_PrjPlay row with this F_Id must exist.
            DataRow[] prjplayTable = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjplayId);
            bool NoSeat = Convert.ToBoolean(prjplayTable[0]["F_IsNoSeat"]);

            // Both branches set Visible because the same label controls are reused for every
            // record; a no-seat play must not leave the date hidden for the next record.
            if (NoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            }
            else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }


            // Price rows come sorted by F_OrderId and feed both halves of the report, each
            // filtering them separately against its own sold price ids.
            DataRow[] tbPriceInfo = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjplayId, "F_OrderId asc");

            // Policy rows come sorted by F_CodeId; this order carries through the filtering below
            // and decides the order of sale type blocks and policy rows.
            DataRow[] tbPolicyInfo = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjplayId, "F_CodeId");




            // OrganizerIdpriceO holds the play's items whose F_SaleOrganId is in the organizer
            // list. The DataTable Select runs once here, but the projection is lazy and reruns its
            // conversions on each later enumeration (ToList, foreach, Sum).
            var OrganizerIdpriceO = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjplayId + " and F_SaleOrganId in (" + OrganizerIds + ")").AsEnumerable() select new { F_SaleOrganId = Convert.ToInt32(oi["F_SaleOrganId"]), F_PriceId = Convert.ToInt32(oi["F_PriceId"]), F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]), F_PrjPlayId = Convert.ToInt32(oi["F_PrjPlayId"]), F_SalePolicyId = Convert.ToInt32(oi["F_SalePolicyId"]), F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]), F_Count = Convert.ToInt32(oi["F_Count"]), F_SaleMoney = Convert.ToDecimal(oi["F_SaleMoney"]) };
            // OrganizerIdpriceA is the complement filter, holding items whose F_SaleOrganId is not
            // in the list; it drives the xrTablePlatform half.
            var OrganizerIdpriceA = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjplayId + " and F_SaleOrganId not  in (" + OrganizerIds + ")").AsEnumerable() select new { F_SaleOrganId = Convert.ToInt32(oi["F_SaleOrganId"]), F_PriceId = Convert.ToInt32(oi["F_PriceId"]), F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]), F_PrjPlayId = Convert.ToInt32(oi["F_PrjPlayId"]), F_SalePolicyId = Convert.ToInt32(oi["F_SalePolicyId"]), F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]), F_Count = Convert.ToInt32(oi["F_Count"]), F_SaleMoney = Convert.ToDecimal(oi["F_SaleMoney"]) };

            // Distinct works on these anonymous types because they compare by property value,
            // giving one entry per sold price id and one per sold policy id.
            var OrganizerIdpriceIds = (from opriceId in OrganizerIdpriceO select new { F_PriceId = opriceId.F_PriceId }).Distinct();
            var OrganizerIdpolicyIds = (from oPolicyId in OrganizerIdpriceO select new { F_SalePolicyId = oPolicyId.F_SalePolicyId }).Distinct();

            // Clone copies only Tb_PrjPlayPrice's schema, giving an empty table that receives
            // copies of the price rows sold by this group. A price row's F_PriceGradeId pairs with
            // an order item's F_PriceId.
            DataTable OrganizerIdValidtbPriceInfo = dsReport.Tables["Tb_PrjPlayPrice"].Clone();

            if (tbPriceInfo.Length > 0)
            {
                foreach (DataRow tbPrice in tbPriceInfo)
                {
                    // ToList reruns the distinct query for each price row; FindIndex returning -1
                    // means no item in this group sold that grade, so the row is left out. Kept
                    // rows keep the F_OrderId order.
                    if (OrganizerIdpriceIds.ToList().FindIndex(
                        rsx => System.Convert.ToInt32(rsx.F_PriceId) == Convert.ToInt32(tbPrice["F_PriceGradeId"])) > -1)
                    {
                        OrganizerIdValidtbPriceInfo.ImportRow(tbPrice);
                    }

                }
            }

            // Select with no filter returns every imported row as an array.
            DataRow[] validtbPriceInfo = OrganizerIdValidtbPriceInfo.Select();


            // A Tb_PrjPlaySalePolicy row is kept when its F_CodeId equals some sold
            // F_SalePolicyId, so the tables list only policies with sales in this group.
            DataTable OrganizerIdValidtbPolicyInfo = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();

            if (tbPolicyInfo.Length > 0)
            {
                foreach (DataRow tbPolicy in tbPolicyInfo)
                {
                    // Same membership test as the price loop, matched on the policy code instead
                    // of the grade.
                    if (OrganizerIdpolicyIds.ToList().FindIndex(
                        rty => System.Convert.ToInt32(rty.F_SalePolicyId) == Convert.ToInt32(tbPolicy["F_CodeId"])) > -1)
                    {
                        OrganizerIdValidtbPolicyInfo.ImportRow(tbPolicy);
                    }

                }
            }

            DataRow[] validtbPolicyInfo = OrganizerIdValidtbPolicyInfo.Select();




            //取大类
            var OrganizerIdplatformIds = (from bp in validtbPolicyInfo.AsEnumerable() group bp by new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) } into groupedTable select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, Count = groupedTable.Count() });

            // Maps the kept price rows to grade id and list price, ordered by grade. The first
            // section looks up its price column and its count-times-price money here.
            // Convert.ToByte throws OverflowException for grade ids above 255.
            var OrganizerIdValidPriceLevelList = from price in validtbPriceInfo.OrderBy(price => price["F_PriceGradeId"])
                                                 select new
                                                 {
                                                     F_PriceGradeId = Convert.ToByte(price["F_PriceGradeId"]),
                                                     F_Price = Convert.ToInt32(price["F_Price"])
                                                 };
            //主票型
            var OrganizerIdpriceIdpolicyIdplatformIdG = from p in OrganizerIdpriceO
                                                        group p by new { F_SalePolicyId = p.F_SalePolicyId, F_PriceId = p.F_PriceId } into groupedTable
                                                        select new { F_SalePolicyId = groupedTable.Key.F_SalePolicyId, F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice), F_TotalSaleMoney = groupedTable.Sum(m => m.F_SaleMoney) };

            //机构

            var priceIdsA = from opriceId in OrganizerIdpriceA select new { F_PriceId = opriceId.F_PriceId };
            // Reassigning keeps the same anonymous type, so the Distinct query replaces the
            // variable in place; the result has one entry per price id sold by other organs.
            priceIdsA = priceIdsA.Distinct();

            var policyIdsA = from oPolicyId in OrganizerIdpriceA select new { F_SalePolicyId = oPolicyId.F_SalePolicyId };
            policyIdsA = policyIdsA.Distinct();

            // Repeats the first section's price filtering against priceIdsA. A price row can land
            // in both sections when both groups sold that grade.
            DataTable validtbPriceInfoA = dsReport.Tables["Tb_PrjPlayPrice"].Clone();

            if (tbPriceInfo.Length > 0)
            {
                foreach (DataRow tbPrice in tbPriceInfo)
                {
                    // As above, FindIndex greater than -1 means at least one other-organ item used
                    // this grade.
                    if (priceIdsA.ToList().FindIndex(
                        rsx => System.Convert.ToInt32(rsx.F_PriceId) == Convert.ToInt32(tbPrice["F_PriceGradeId"])) > -1)
                    {
                        validtbPriceInfoA.ImportRow(tbPrice);
                    }

                }
            }

            DataRow[] validtbPriceInfoANew = validtbPriceInfoA.Select();


            // Policy filtering for the other organs, matched on F_CodeId against policyIdsA.
            DataTable validtbPolicyInfoA = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();

            if (tbPolicyInfo.Length > 0)
            {
                foreach (DataRow tbPolicy in tbPolicyInfo)
                {
                    if (policyIdsA.ToList().FindIndex(
                        rty => System.Convert.ToInt32(rty.F_SalePolicyId) == Convert.ToInt32(tbPolicy["F_CodeId"])) > -1)
                    {
                        validtbPolicyInfoA.ImportRow(tbPolicy);
                    }

                }
            }

            DataRow[] validtbPolicyInfoANew = validtbPolicyInfoA.Select();


            // Groups the other organs' items by policy and price pair, summing counts, net prices
            // and sale money, the same shape as the organizer grouping. Two items for policy 3 and
            // price 2 with counts 1 and 2 become one entry with count 3.
            var priceIdpolicyIdplatformIdG = from p in OrganizerIdpriceA
                                             group p by new { F_SalePolicyId = p.F_SalePolicyId, F_PriceId = p.F_PriceId } into groupedTable
                                             select new { F_SalePolicyId = groupedTable.Key.F_SalePolicyId, F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice), F_TotalSaleMoney = groupedTable.Sum(m => m.F_SaleMoney) };





            // Collects each sale type block's price money (count times list price) for the grand
            // total row.
            decimal totalF_SaleMoney = 0;
            // Clearing and re-adding the designer title row makes each record start with only the
            // header; without this, rows from the previous record's call would remain.
            tableDetail.Rows.Clear();
            tableDetail.Rows.Add(xrTableRowTitle);
            // Produces one block per distinct F_SaleTypeId among the kept policies, in
            // first-appearance order, which follows the F_CodeId sort. Sale types without a sold
            // policy get no block.
            foreach (var bp in OrganizerIdplatformIds)
            {


                // Each block row has two cells: the sale type name, and a wide cell that hosts a
                // nested table of that type's policies.
                XRTableRow trBp = new XRTableRow();
                XRTableCell tcBigPolicyName = new XRTableCell();
                tcBigPolicyName.WidthF = xrTableCellTitleBigPolicy.WidthF;
                // policyCodeList entries are matched by F_Id against the sale type; when none
                // matches, the name cell stays blank but the block is still drawn.
                var psSingle = policyCodeList.Find(p => (p.F_Id == bp.F_SaleTypeId));
                if (psSingle != null)
                {
                    tcBigPolicyName.Text = psSingle.F_Name;
                    tcBigPolicyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                }
                trBp.Cells.Add(tcBigPolicyName);
                XRTableCell tcULBigPolicy = new XRTableCell();
                tcULBigPolicy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // The host cell takes whatever width tableDetail has left after the name column,
                // so the nested table fills the row.
                tcULBigPolicy.WidthF = tableDetail.WidthF - tcBigPolicyName.WidthF;
                trBp.Cells.Add(tcULBigPolicy);

                tableDetail.Rows.Add(trBp);

                // Lists this sale type's policies, ordered by F_CodeId, with code and name read
                // from the kept policy rows.
                var policies = from p in validtbPolicyInfo.AsEnumerable().Where(p => Convert.ToByte(p["F_SaleTypeId"]) == bp.F_SaleTypeId) orderby p["F_CodeId"] select new { F_CodeId = Convert.ToInt32(p["F_CodeId"]), F_Name = p["F_Name"].ToString() };

                // The nested policy table copies tableDetail's borders so its grid lines match the
                // outer table.
                XRTable tablelPolicy = new XRTable();
                tablelPolicy.WidthF = tcULBigPolicy.WidthF;
                tablelPolicy.Borders = this.tableDetail.Borders;
                tcULBigPolicy.Controls.Add(tablelPolicy);
                // Running totals for the sale type block, fed from each policy's subtotal after
                // its rows are emitted.
                var totalCount = 0;
                decimal ttlpriceM = 0; decimal ttlsaleM = 0; decimal ttlprandsaleM = 0;
                foreach (var policy in policies)
                {

                    // TableWidth is the sum of the six price-level header widths, so the nested
                    // price table's cells line up under the designer header cells.
                    float TableWidth = xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF + xrTableCellTitlePriceCount.WidthF + xrTableCellTitlePriceMoney.WidthF + xrTableCellTitleSaleMoney.WidthF + xrTableCellTitleSettleMoney.WidthF;


                    // Each policy row holds the name cell and a cell hosting a further nested
                    // table with one row per sold price plus a subtotal row.
                    XRTableRow trPolicy = new XRTableRow();
                    XRTableCell tcPolicyName = new XRTableCell();
                    tcPolicyName.Text = policy.F_Name.ToString();
                    tcPolicyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcPolicyName.WidthF = xrTableCellTitlePolicy.WidthF;
                    XRTableCell tcULPriceTable = new XRTableCell();
                    tcULPriceTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcULPriceTable.WidthF = TableWidth;
                    trPolicy.Cells.Add(tcPolicyName);
                    trPolicy.Cells.Add(tcULPriceTable);

                    tablelPolicy.Rows.Add(trPolicy);

                    // This innermost table is created per policy and sized to TableWidth before
                    // rows are added.
                    XRTable tablelPolicyPrice = new XRTable();
                    tablelPolicyPrice.WidthF = TableWidth;

                    tcULPriceTable.Controls.Add(tablelPolicyPrice);

                    // Selects this policy's grouped entries, ordered by price id. The query is
                    // lazy, so the foreach and each Sum below rerun the grouping over
                    // OrganizerIdpriceO.
                    var policyPirce = from p in OrganizerIdpriceIdpolicyIdplatformIdG
                                      where p.F_SalePolicyId == policy.F_CodeId
                                      orderby p.F_PriceId
                                      select new { F_PriceId = p.F_PriceId, F_Count = p.F_Count, F_TotalAmountMoney = p.F_TotalAmountMoney, F_TotalSaleMoney = p.F_TotalSaleMoney };


                    // Accumulates count times list price for this policy; the subtotal row uses
                    // it, then the sale type total.
                    decimal ttlPriceMoney = 0;


                    foreach (var policyPircea in policyPirce)
                    {
                        XRTableRow trPolicyPrice = new XRTableRow();
                        XRTableCell tcPriceGuideImage = new XRTableCell(); tcPriceGuideImage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tcPriceGuideImage.WidthF = xrTableCellTitlePriceGuide.WidthF;

                        XRPictureBox pbImg = new XRPictureBox();

                        // A PNG named after the price id in the img folder under the application's
                        // startup path takes priority; price id 3 loads img\3.png.
                        string imgFileName = System.Windows.Forms.Application.StartupPath + "\\img\\" + policyPircea.F_PriceId + ".png";
                        Bitmap imgFile = new System.Drawing.Bitmap(1, 1);
                        if (System.IO.File.Exists(imgFileName))
                        {
                            // Loaded from disk when present, replacing the 1×1 placeholder created
                            // above.
                            imgFile = new Bitmap(imgFileName);
                        }
                        else
                        {
                            // Without a file, the image is drawn from the priceLayerList entry
                            // whose F_Id equals the price id, using its F_Name and F_CodeMark; a
                            // matching entry is required.
                            var desPriceLayerType = priceLayerList.Find(cPrice => cPrice.F_Id == Convert.ToInt32(policyPircea.F_PriceId));
                            imgFile = PrjPlay.Utils.PriceGradeImage.GetPriceGradeImageBig(desPriceLayerType.F_Name, desPriceLayerType.F_CodeMark);
                        }
                        // The picture box is borderless and transparent-edged so only the cell
                        // border shows around the image.
                        pbImg.Image = imgFile;
                        pbImg.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        pbImg.BorderWidth = 0;
                        pbImg.BorderColor = System.Drawing.Color.Transparent;
                        tcPriceGuideImage.Controls.Add(pbImg);



                        trPolicyPrice.Cells.Add(tcPriceGuideImage);



                        // Looks up this grade's list price among the kept price rows.
                        // SingleOrDefault throws if two kept rows share a grade, and F_Price is
                        // read without a null check, so each sold grade needs exactly one price
                        // row.
                        var pprice = OrganizerIdValidPriceLevelList.SingleOrDefault(o => o.F_PriceGradeId == Convert.ToByte(policyPircea.F_PriceId));

                        XRTableCell tcPrice = new XRTableCell();
                        tcPrice.Text = pprice.F_Price.ToString();
                        tcPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;


                        tcPrice.WidthF = xrTableCellTitlePrice.WidthF;
                        trPolicyPrice.Cells.Add(tcPrice);

                        XRTableCell tcCount = new XRTableCell();
                        tcCount.Text = policyPircea.F_Count.ToString();
                        tcCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tcCount.WidthF = xrTableCellTitlePriceCount.WidthF;
                        trPolicyPrice.Cells.Add(tcCount);

                        // Price money is count times the table's list price, not the item amounts:
                        // 3 tickets at 280 give 840, shown as "840.00". The multiplication happens
                        // in int before the widening cast.
                        decimal totalPriceMoney = (long)(policyPircea.F_Count * pprice.F_Price);
                        ttlPriceMoney += totalPriceMoney;





                        XRTableCell tcPriceMoney = new XRTableCell();
                        // The format "###,###0.00" groups thousands and always shows two decimals,
                        // so 1234567 becomes "1,234,567.00" and 0 becomes "0.00".
                        tcPriceMoney.Text = totalPriceMoney.ToString("###,###0.00");
                        tcPriceMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tcPriceMoney.WidthF = xrTableCellTitlePriceMoney.WidthF;
                        trPolicyPrice.Cells.Add(tcPriceMoney);

                        XRTableCell tcSaleMoney = new XRTableCell();
                        // The sale money column shows the summed F_SaleMoney straight from the
                        // grouping rather than a recomputed value.
                        tcSaleMoney.Text = policyPircea.F_TotalSaleMoney.ToString("###,###0.00");
                        tcSaleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tcSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                        trPolicyPrice.Cells.Add(tcSaleMoney);

                        XRTableCell tcSettleMoney = new XRTableCell();
                        // The settle money column shows the summed F_NetPrice, carried as
                        // F_TotalAmountMoney.
                        tcSettleMoney.Text = policyPircea.F_TotalAmountMoney.ToString("###,###0.00");
                        tcSettleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tcSettleMoney.WidthF = xrTableCellTitleSettleMoney.WidthF;
                        trPolicyPrice.Cells.Add(tcSettleMoney);
                        tablelPolicyPrice.Rows.Add(trPolicyPrice);

                    }

                    // The subtotal row borrows the title row's back colour; its label cell spans
                    // the image and price columns so the count and money cells stay under their
                    // headers.
                    XRTableRow trPolicyTotal = new XRTableRow();
                    trPolicyTotal.BackColor = xrTableRowTitle.BackColor;
                    XRTableCell tcTotal = new XRTableCell();
                    tcTotal.Text = "政策小计";
                    tcTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcTotal.WidthF = xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF;
                    trPolicyTotal.Cells.Add(tcTotal);

                    XRTableCell tcTotalCount = new XRTableCell();
                    // The subtotal count and the sale and settle money are summed again from
                    // policyPirce, while price money uses ttlPriceMoney from the loop; both cover
                    // the same entries.
                    tcTotalCount.Text = policyPirce.Sum(m => m.F_Count).ToString();
                    tcTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcTotalCount.WidthF = xrTableCellTitlePriceCount.WidthF;
                    trPolicyTotal.Cells.Add(tcTotalCount);

                    XRTableCell tcTotalPriceMoney = new XRTableCell();
                    tcTotalPriceMoney.Text = (ttlPriceMoney).ToString("###,###0.00");
                    tcTotalPriceMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcTotalPriceMoney.WidthF = xrTableCellTitlePriceMoney.WidthF;
                    trPolicyTotal.Cells.Add(tcTotalPriceMoney);

                    XRTableCell tcTotalSaleMoney = new XRTableCell();
                    tcTotalSaleMoney.Text = (policyPirce.Sum(m => m.F_TotalSaleMoney)).ToString("###,###0.00");
                    tcTotalSaleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcTotalSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    trPolicyTotal.Cells.Add(tcTotalSaleMoney);

                    XRTableCell tcTotalSettleMoney = new XRTableCell();
                    tcTotalSettleMoney.Text = (policyPirce.Sum(m => m.F_TotalAmountMoney)).ToString("###,###0.00");
                    tcTotalSettleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcTotalSettleMoney.WidthF = xrTableCellTitleSettleMoney.WidthF;
                    trPolicyTotal.Cells.Add(tcTotalSettleMoney);
                    tablelPolicyPrice.Rows.Add(trPolicyTotal);
                    tablelPolicyPrice.WidthF = TableWidth;

                    // Adds this policy's figures to the sale type totals shown in the block's
                    // total row.
                    totalCount += policyPirce.Sum(m => m.F_Count);
                    ttlpriceM += ttlPriceMoney;
                    ttlsaleM += policyPirce.Sum(m => m.F_TotalSaleMoney);
                    ttlprandsaleM += policyPirce.Sum(m => m.F_TotalAmountMoney);
                }
                // The sale type total row goes into the policy table after all policy rows, with
                // its label spanning the policy, image and price columns.
                XRTableRow trPolicyTotalMoney = new XRTableRow();
                trPolicyTotalMoney.BackColor = xrTableRowTitle.BackColor;
                XRTableCell tcTotalPolicyMoney = new XRTableCell();
                tcTotalPolicyMoney.Text = "销售大类合计";
                tcTotalPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                tcTotalPolicyMoney.WidthF = xrTableCellTitlePolicy.WidthF + xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF;
                trPolicyTotalMoney.Cells.Add(tcTotalPolicyMoney);

                XRTableCell tcTotalCountPolicyMoney = new XRTableCell();
                tcTotalCountPolicyMoney.Text = totalCount.ToString();
                tcTotalCountPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                tcTotalCountPolicyMoney.WidthF = xrTableCellTitlePriceCount.WidthF;
                trPolicyTotalMoney.Cells.Add(tcTotalCountPolicyMoney);

                XRTableCell tcTotalPriceMoneyPolicyMoney = new XRTableCell();
                tcTotalPriceMoneyPolicyMoney.Text = ttlpriceM.ToString("###,###0.00");
                tcTotalPriceMoneyPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                tcTotalPriceMoneyPolicyMoney.WidthF = xrTableCellTitlePriceMoney.WidthF;
                trPolicyTotalMoney.Cells.Add(tcTotalPriceMoneyPolicyMoney);

                XRTableCell tcTotalSaleMoneyPolicyMoney = new XRTableCell();
                tcTotalSaleMoneyPolicyMoney.Text = ttlsaleM.ToString("###,###0.00");
                tcTotalSaleMoneyPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                tcTotalSaleMoneyPolicyMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                trPolicyTotalMoney.Cells.Add(tcTotalSaleMoneyPolicyMoney);

                XRTableCell tcTotalSettleMoneyPolicyMoney = new XRTableCell();
                tcTotalSettleMoneyPolicyMoney.Text = ttlprandsaleM.ToString("###,###0.00");
                tcTotalSettleMoneyPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                tcTotalSettleMoneyPolicyMoney.WidthF = xrTableCellTitleSettleMoney.WidthF;
                trPolicyTotalMoney.Cells.Add(tcTotalSettleMoneyPolicyMoney);

                tablelPolicy.Rows.Add(trPolicyTotalMoney);
                tablelPolicy.WidthF = tcULBigPolicy.WidthF;
                // Only the price-money total is carried to the grand total; the grand total's
                // count, sale and settle cells are summed directly from the grouping.
                totalF_SaleMoney += ttlpriceM;
            }

            //总计
            XRTableRow trDetailTotalMoney = new XRTableRow();
            // The grand total row's label spans the sale type, policy, image and price columns, so
            // its figures align with the nested cells above.
            trDetailTotalMoney.BackColor = xrTableRowTitle.BackColor;
            XRTableCell tcDetailTotalName = new XRTableCell();
            tcDetailTotalName.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF + xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF;
            tcDetailTotalName.Text = "总计";
            tcDetailTotalName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            trDetailTotalMoney.Cells.Add(tcDetailTotalName);

            XRTableCell tcDetailTotalCount = new XRTableCell();
            // Summed over every grouped entry of OrganizerIdpriceO, including entries whose policy
            // has no row in Tb_PrjPlaySalePolicy and so appears in no block.
            tcDetailTotalCount.Text = OrganizerIdpriceIdpolicyIdplatformIdG.Sum(m => m.F_Count).ToString();
            tcDetailTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tcDetailTotalCount.WidthF = xrTableCellTitlePriceCount.WidthF;
            trDetailTotalMoney.Cells.Add(tcDetailTotalCount);

            XRTableCell tcDetailTotalPriceMoney = new XRTableCell();
            // Unlike the neighbouring cells, this figure is the sum of the rendered blocks'
            // count-times-list-price totals.
            tcDetailTotalPriceMoney.Text = totalF_SaleMoney.ToString("###,###0.00");
            tcDetailTotalPriceMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tcDetailTotalPriceMoney.WidthF = xrTableCellTitlePriceMoney.WidthF;
            trDetailTotalMoney.Cells.Add(tcDetailTotalPriceMoney);

            XRTableCell tcDetailTotalSaleMoney = new XRTableCell();
            tcDetailTotalSaleMoney.Text = OrganizerIdpriceIdpolicyIdplatformIdG.Sum(m => m.F_TotalSaleMoney).ToString("###,###0.00");
            tcDetailTotalSaleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tcDetailTotalSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
            trDetailTotalMoney.Cells.Add(tcDetailTotalSaleMoney);

            XRTableCell tcDetailTotalSettleMoney = new XRTableCell();
            tcDetailTotalSettleMoney.Text = OrganizerIdpriceIdpolicyIdplatformIdG.Sum(m => m.F_TotalAmountMoney).ToString("###,###0.00");
            tcDetailTotalSettleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tcDetailTotalSettleMoney.WidthF = xrTableCellTitleSettleMoney.WidthF;
            trDetailTotalMoney.Cells.Add(tcDetailTotalSettleMoney);

            // Appended last so it follows every sale type block.
            tableDetail.Rows.Add(trDetailTotalMoney);


            //机构

            //初始化价格信息
            var priceLevelA = from price in validtbPriceInfoANew.OrderBy(price => price["F_PriceGradeId"])
                              select new
                              {
                                  // Same grade and price mapping as the first section, but built
                                  // from price rows sold by other organs.
                                  F_PriceGradeId = Convert.ToByte(price["F_PriceGradeId"]),
                                  F_Price = Convert.ToInt32(price["F_Price"])
                              };

            // Sale type groups for the other organs, ordered by first appearance in the
            // F_CodeId-sorted kept policies.
            var psplatformIdsA = from bp in validtbPolicyInfoANew.AsEnumerable() group bp by new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) } into groupedTable select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, Count = groupedTable.Count() };

            //计算分析数据
            decimal platTotalNetPrice = 0;
            // xrTablePlatform is rebuilt from its title row on every record for the same reason as
            // tableDetail.
            xrTablePlatform.Rows.Clear();
            //增加标题1
            xrTablePlatform.Rows.Add(xrTableRowTitlePlatform);
            // Mirrors the first section's block loop, reading the other organs' policies, grouping
            // and price levels.
            foreach (var bpPlatform in psplatformIdsA)
            {
                //增加标题2
                XRTableRow trBp = new XRTableRow();
                XRTableCell tcBigPolicyName = new XRTableCell();
                tcBigPolicyName.WidthF = xrTableCellTitleBigPolicy.WidthF;
                // A sale type missing from policyCodeList leaves the name cell blank.
                var psSingle = policyCodeList.Find(p => (p.F_Id == bpPlatform.F_SaleTypeId));
                if (psSingle != null)
                {
                    tcBigPolicyName.Text = psSingle.F_Name;
                    tcBigPolicyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                }
                trBp.Cells.Add(tcBigPolicyName);
                XRTableCell tcULBigPolicy = new XRTableCell();
                tcULBigPolicy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                // The host width comes from tableDetail, so both sections share one layout width
                // and column positions.
                tcULBigPolicy.WidthF = tableDetail.WidthF - tcBigPolicyName.WidthF;
                trBp.Cells.Add(tcULBigPolicy);

                xrTablePlatform.Rows.Add(trBp);
                //分析政策信息
                var policiesA = from p in validtbPolicyInfoANew.AsEnumerable().Where(p => Convert.ToByte(p["F_SaleTypeId"]) == bpPlatform.F_SaleTypeId) orderby p["F_CodeId"] select new { F_CodeId = Convert.ToInt32(p["F_CodeId"]), F_Name = p["F_Name"].ToString() };

                //初始化政策制度表格
                XRTable tablelPolicyA = new XRTable();
                // Borders are copied from tableDetail, not xrTablePlatform, so both sections draw
                // the same grid.
                tablelPolicyA.WidthF = tcULBigPolicy.WidthF;
                tablelPolicyA.Borders = this.tableDetail.Borders;
                tcULBigPolicy.Controls.Add(tablelPolicyA);
                // Running totals for this sale type block in the second section.
                var totalCountA = 0;
                decimal totalPriceMoneyA = 0; decimal totalSaleMoneyA = 0; decimal totalSettleMoneyA = 0;
                foreach (var policyA in policiesA)
                {

                    // The same six header widths size the nested price table, keeping the columns
                    // aligned with the first section.
                    float TableWidth = xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF + xrTableCellTitlePriceCount.WidthF + xrTableCellTitlePriceMoney.WidthF + xrTableCellTitleSaleMoney.WidthF + xrTableCellTitleSettleMoney.WidthF;

                    //增加政策频信息

                    XRTableRow trPolicy = new XRTableRow();
                    XRTableCell tcPolicyName = new XRTableCell();
                    tcPolicyName.Text = policyA.F_Name.ToString();
                    tcPolicyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcPolicyName.WidthF = xrTableCellTitlePolicy.WidthF;
                    XRTableCell tcULPriceTable = new XRTableCell();
                    tcULPriceTable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcULPriceTable.WidthF = TableWidth;
                    trPolicy.Cells.Add(tcPolicyName);
                    trPolicy.Cells.Add(tcULPriceTable);

                    tablelPolicyA.Rows.Add(trPolicy);

                    // Innermost price table for one policy, hosted in the policy row's wide cell.
                    XRTable tablelPolicyPriceA = new XRTable();
                    tablelPolicyPriceA.WidthF = TableWidth;

                    tcULPriceTable.Controls.Add(tablelPolicyPriceA);


                    //单个销售政策下价格
                    var policyPircePlatform = from p in priceIdpolicyIdplatformIdG
                                              where p.F_SalePolicyId == policyA.F_CodeId
                                              orderby p.F_PriceId
                                              select new { F_PriceId = p.F_PriceId, F_Count = p.F_Count, F_TotalAmountMoney = p.F_TotalAmountMoney, F_TotalSaleMoney = p.F_TotalSaleMoney };


                    // Accumulates count times list price for this policy from priceLevelA.
                    decimal totaFPriceMoneyPlatform = 0;


                    foreach (var policyPircePlatformdata in policyPircePlatform)
                    {
                        XRTableRow trPolicyPrice = new XRTableRow();
                        XRTableCell tcPriceGuideImage = new XRTableCell(); tcPriceGuideImage.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tcPriceGuideImage.WidthF = xrTableCellTitlePriceGuide.WidthF;



                        XRPictureBox pbImg = new XRPictureBox();

                        // Image lookup follows the first section: an img\{price id}.png file
                        // first, otherwise a generated image.
                        string imgFileName = System.Windows.Forms.Application.StartupPath + "\\img\\" + policyPircePlatformdata.F_PriceId + ".png";
                        Bitmap imgFile = new System.Drawing.Bitmap(1, 1);
                        if (System.IO.File.Exists(imgFileName))
                        {
                            imgFile = new Bitmap(imgFileName);
                        }
                        else
                        {
                            // The fallback needs a priceLayerList entry with this price id.
                            var desPriceLayerType = priceLayerList.Find(cPrice => cPrice.F_Id == Convert.ToInt32(policyPircePlatformdata.F_PriceId));
                            imgFile = PrjPlay.Utils.PriceGradeImage.GetPriceGradeImageBig(desPriceLayerType.F_Name, desPriceLayerType.F_CodeMark);
                        }
                        pbImg.Image = imgFile;
                        pbImg.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        pbImg.BorderWidth = 0;
                        pbImg.BorderColor = System.Drawing.Color.Transparent;
                        tcPriceGuideImage.Controls.Add(pbImg);


                        trPolicyPrice.Cells.Add(tcPriceGuideImage);


                        // Prices come from priceLevelA, so this section reads only price rows
                        // whose grade was sold by other organs; each sold grade needs exactly one
                        // such row.
                        var pprice = priceLevelA.SingleOrDefault(o => o.F_PriceGradeId == Convert.ToByte(policyPircePlatformdata.F_PriceId));

                        XRTableCell tcPrice = new XRTableCell();
                        tcPrice.Text = pprice.F_Price.ToString();
                        tcPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

                        tcPrice.WidthF = xrTableCellTitlePrice.WidthF;
                        trPolicyPrice.Cells.Add(tcPrice);

                        XRTableCell tcCount = new XRTableCell();
                        tcCount.Text = policyPircePlatformdata.F_Count.ToString();
                        tcCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tcCount.WidthF = xrTableCellTitlePriceCount.WidthF;
                        trPolicyPrice.Cells.Add(tcCount);

                        // Count times list price, computed in int, then widened; 2 tickets at 180
                        // give 360.
                        decimal totalPriceMoney = (long)(policyPircePlatformdata.F_Count * pprice.F_Price);
                        totaFPriceMoneyPlatform += totalPriceMoney;

                        XRTableCell tcPriceMoney = new XRTableCell();
                        tcPriceMoney.Text = totalPriceMoney.ToString("###,###0.00");
                        tcPriceMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tcPriceMoney.WidthF = xrTableCellTitlePriceMoney.WidthF;
                        trPolicyPrice.Cells.Add(tcPriceMoney);



                        XRTableCell tcSaleMoney = new XRTableCell();
                        // The sale and settle columns show the grouped sums of F_SaleMoney and
                        // F_NetPrice unchanged.
                        tcSaleMoney.Text = policyPircePlatformdata.F_TotalSaleMoney.ToString("###,###0.00");
                        tcSaleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tcSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                        trPolicyPrice.Cells.Add(tcSaleMoney);

                        XRTableCell tcSettleMoney = new XRTableCell();
                        tcSettleMoney.Text = policyPircePlatformdata.F_TotalAmountMoney.ToString("###,###0.00");
                        tcSettleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tcSettleMoney.WidthF = xrTableCellTitleSettleMoney.WidthF;
                        trPolicyPrice.Cells.Add(tcSettleMoney);
                        tablelPolicyPriceA.Rows.Add(trPolicyPrice);
                    }

                    // The subtotal row uses the first section's title colour and the same label
                    // span over the image and price columns.
                    XRTableRow trPolicyTotal = new XRTableRow();
                    trPolicyTotal.BackColor = xrTableRowTitle.BackColor;
                    XRTableCell tcTotalPricing = new XRTableCell();
                    tcTotalPricing.Text = "政策小计";
                    tcTotalPricing.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcTotalPricing.WidthF = xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF;
                    trPolicyTotal.Cells.Add(tcTotalPricing);

                    XRTableCell tcTotalCountPlatform = new XRTableCell();
                    // The subtotal sums rerun the lazy policyPircePlatform query; its price money
                    // uses the loop's accumulated total.
                    tcTotalCountPlatform.Text = policyPircePlatform.Sum(m => m.F_Count).ToString();
                    tcTotalCountPlatform.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcTotalCountPlatform.WidthF = xrTableCellTitlePriceCount.WidthF;
                    trPolicyTotal.Cells.Add(tcTotalCountPlatform);

                    XRTableCell tcTotalPriceMoneyPlatform = new XRTableCell();
                    tcTotalPriceMoneyPlatform.Text = (totaFPriceMoneyPlatform).ToString("###,###0.00");
                    tcTotalPriceMoneyPlatform.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcTotalPriceMoneyPlatform.WidthF = xrTableCellTitlePriceMoney.WidthF;
                    trPolicyTotal.Cells.Add(tcTotalPriceMoneyPlatform);

                    XRTableCell tcTotalSaleMoneyPlatform = new XRTableCell();
                    tcTotalSaleMoneyPlatform.Text = (policyPircePlatform.Sum(m => m.F_TotalSaleMoney)).ToString("###,###0.00");
                    tcTotalSaleMoneyPlatform.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcTotalSaleMoneyPlatform.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    trPolicyTotal.Cells.Add(tcTotalSaleMoneyPlatform);

                    XRTableCell tcTotalSettleMoneyPlatform = new XRTableCell();
                    tcTotalSettleMoneyPlatform.Text = (policyPircePlatform.Sum(m => m.F_TotalAmountMoney)).ToString("###,###0.00");
                    tcTotalSettleMoneyPlatform.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    tcTotalSettleMoneyPlatform.WidthF = xrTableCellTitleSettleMoney.WidthF;
                    trPolicyTotal.Cells.Add(tcTotalSettleMoneyPlatform);
                    tablelPolicyPriceA.Rows.Add(trPolicyTotal);
                    tablelPolicyPriceA.WidthF = TableWidth;


                    // Adds this policy's figures to the block totals.
                    totalCountA += policyPircePlatform.Sum(m => m.F_Count);
                    totalPriceMoneyA += totaFPriceMoneyPlatform;
                    totalSaleMoneyA += policyPircePlatform.Sum(m => m.F_TotalSaleMoney);
                    totalSettleMoneyA += policyPircePlatform.Sum(m => m.F_TotalAmountMoney);
                }
                // Block total row appended after all of the block's policy rows, with its label
                // spanning the policy, image and price columns.
                XRTableRow trPolicyTotalMoney = new XRTableRow();
                trPolicyTotalMoney.BackColor = xrTableRowTitle.BackColor;
                XRTableCell tcTotalPolicyMoney = new XRTableCell();
                tcTotalPolicyMoney.Text = "销售大类合计";
                tcTotalPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                tcTotalPolicyMoney.WidthF = xrTableCellTitlePolicy.WidthF + xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF;
                trPolicyTotalMoney.Cells.Add(tcTotalPolicyMoney);

                XRTableCell tcTotalCountPolicyMoney = new XRTableCell();
                tcTotalCountPolicyMoney.Text = totalCountA.ToString();
                tcTotalCountPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                tcTotalCountPolicyMoney.WidthF = xrTableCellTitlePriceCount.WidthF;
                trPolicyTotalMoney.Cells.Add(tcTotalCountPolicyMoney);

                XRTableCell tcTotalPriceMoneyPolicyMoney = new XRTableCell();
                tcTotalPriceMoneyPolicyMoney.Text = totalPriceMoneyA.ToString("###,###0.00");
                tcTotalPriceMoneyPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                tcTotalPriceMoneyPolicyMoney.WidthF = xrTableCellTitlePriceMoney.WidthF;
                trPolicyTotalMoney.Cells.Add(tcTotalPriceMoneyPolicyMoney);

                XRTableCell tcTotalSaleMoneyPolicyMoney = new XRTableCell();
                tcTotalSaleMoneyPolicyMoney.Text = totalSaleMoneyA.ToString("###,###0.00");
                tcTotalSaleMoneyPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                tcTotalSaleMoneyPolicyMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                trPolicyTotalMoney.Cells.Add(tcTotalSaleMoneyPolicyMoney);

                XRTableCell tcTotalSettleMoneyPolicyMoney = new XRTableCell();
                tcTotalSettleMoneyPolicyMoney.Text = totalSettleMoneyA.ToString("###,###0.00");
                tcTotalSettleMoneyPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                tcTotalSettleMoneyPolicyMoney.WidthF = xrTableCellTitleSettleMoney.WidthF;
                trPolicyTotalMoney.Cells.Add(tcTotalSettleMoneyPolicyMoney);

                tablelPolicyA.Rows.Add(trPolicyTotalMoney);
                tablelPolicyA.WidthF = tcULBigPolicy.WidthF;
                // platTotalNetPrice collects each block's count-times-list-price total, the same
                // quantity totalF_SaleMoney holds in the first section.
                platTotalNetPrice += totalPriceMoneyA;
            }

            //销总计
            XRTableRow trPlatTotalMoney = new XRTableRow();
            // The grand total row for this section reuses the first section's colour and label
            // span.
            trPlatTotalMoney.BackColor = xrTableRowTitle.BackColor;
            XRTableCell tcPlatTotalPolicyMoney = new XRTableCell();
            tcPlatTotalPolicyMoney.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF + xrTableCellTitlePriceGuide.WidthF + xrTableCellTitlePrice.WidthF;
            tcPlatTotalPolicyMoney.Text = "总计";
            tcPlatTotalPolicyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            trPlatTotalMoney.Cells.Add(tcPlatTotalPolicyMoney);

            XRTableCell tcTotalCountPlatTotalMoney = new XRTableCell();
            // Summed over every grouped entry of priceIdpolicyIdplatformIdG, including those whose
            // policy appears in no block.
            tcTotalCountPlatTotalMoney.Text = priceIdpolicyIdplatformIdG.Sum(m => m.F_Count).ToString();
            tcTotalCountPlatTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tcTotalCountPlatTotalMoney.WidthF = xrTableCellTitlePriceCount.WidthF;
            trPlatTotalMoney.Cells.Add(tcTotalCountPlatTotalMoney);

            XRTableCell tcTotalPriceMoneyPlatTotalMoney = new XRTableCell();
            // Sum of the rendered blocks' price money.
            tcTotalPriceMoneyPlatTotalMoney.Text = platTotalNetPrice.ToString("###,###0.00");
            tcTotalPriceMoneyPlatTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tcTotalPriceMoneyPlatTotalMoney.WidthF = xrTableCellTitlePriceMoney.WidthF;
            trPlatTotalMoney.Cells.Add(tcTotalPriceMoneyPlatTotalMoney);

            XRTableCell tcTotalSaleMoneyPlatTotalMoney = new XRTableCell();
            tcTotalSaleMoneyPlatTotalMoney.Text = priceIdpolicyIdplatformIdG.Sum(m => m.F_TotalSaleMoney).ToString("###,###0.00");
            tcTotalSaleMoneyPlatTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tcTotalSaleMoneyPlatTotalMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
            trPlatTotalMoney.Cells.Add(tcTotalSaleMoneyPlatTotalMoney);

            XRTableCell tcTotalSettleMoneyPlatTotalMoney = new XRTableCell();
            tcTotalSettleMoneyPlatTotalMoney.Text = priceIdpolicyIdplatformIdG.Sum(m => m.F_TotalAmountMoney).ToString("###,###0.00");
            tcTotalSettleMoneyPlatTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            tcTotalSettleMoneyPlatTotalMoney.WidthF = xrTableCellTitleSettleMoney.WidthF;
            trPlatTotalMoney.Cells.Add(tcTotalSettleMoneyPlatTotalMoney);

            // Appended last, after every sale type block of this section.
            xrTablePlatform.Rows.Add(trPlatTotalMoney);
        }
    }
}
