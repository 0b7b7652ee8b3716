/*
 * Builds a landscape DevExpress sales report. For each row of the UserPrjPlay table it prints one
 * Detail band showing a salesperson's ticket counts and net amounts for one performance, broken
 * down by price grade, by sale type and policy, and by payment method. Before printing, callers
 * set DsReport, EditUser, StartDate, EndDate and the three code lists, then call BindingData.
 * Report_BeforePrint runs once and fills the date range, operator name and grand totals.
 * Detail_BeforePrint runs per data row and rebuilds the nested tables of tableDetail and
 * tablePriceTitle from filtered Tb_OrderItem rows, matched on F_PrjPlayId and F_SaleUser.
 */
namespace PrjPlay.ReportLibrary.SalerReportItemCheckTime
{
    using DevExpress.Utils;
    using DevExpress.XtraPrinting;
    using DevExpress.XtraReports.UI;
    using PrjPlay.Utils;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Drawing.Printing;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Ticket.Model;

    public class Report : XtraReport
    {
        /// <summary>
        /// Printed by Report_BeforePrint as the statistics range, unless both bounds equal the
        /// fixed sentinel pair it compares against.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// Supplies F_CName for the operator label; Report_BeforePrint dereferences it, so EditUser
        /// must be set before printing.
        /// </summary>
        private Tb_SysUser editUser = null;
        /// <summary>
        /// Dataset read by both BeforePrint handlers and bound by BindingData; it is separate from
        /// the designer-created dsSalerReportCheckTime1, which is only the design-time source.
        /// </summary>
        private dsSalerReportCheckTime dsReport = null;
        /// <summary>
        /// Sale-type codes: an entry whose F_CodeId equals a policy's F_SaleTypeId supplies the
        /// name of that category block.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Payment codes in display order; only codes with matching order items get a row in the
        /// payment-method section.
        /// </summary>
        private List<Tb_SysBaseCode> paymentIdCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Price-grade codes used to draw a grade image when a price has no description and no
        /// image file exists.
        /// </summary>
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        private IContainer components = null;
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrlblReportTitle;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel1;
        private XRLabel lblF_PerformDate;
        private XRLabel xrLabel12;
        private XRLabel lblF_PerformDateName;
        private XRLabel xrLabel10;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel lblReportDate;
        private XRLabel xrLabel3;
        private XRLabel xrLabel2;
        private XRCrossBandBox xrCrossBandBox1;
        private dsSalerReportCheckTime dsSalerReportCheckTime1;
        private XRLabel xrLabel19;
        private XRLabel lblTotalMoney;
        private XRLabel xrLabel17;
        private XRLabel lblTotalCount;
        private XRLabel xrLabel15;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        private XRLabel lblEditUser;
        private XRLabel xrLabel16;
        /// <summary>
        /// Detail grid; its title row is designer-built, and every other row is added at run time
        /// in Detail_BeforePrint.
        /// </summary>
        private XRTable tableDetail;
        private XRTableRow xrTableRowTitle;
        private XRTableCell xrTableCellTitleBigPolicy;
        private XRTableCell xrTableCellTitlePolicy;
        private XRTableCell xrTableCellTitlePrice;
        private XRTableCell xrTableCellTitlePriceDetail;
        private XRTableCell xrTableCellTitleTotal;
        private XRTableRow xrRowPrice2;
        private FormattingRule formattingRule1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrRowPriceTitle2;
        private XRTableCell xrTableCell9;
        /// <summary>
        /// Price header nested in the title row's price-detail cell; its designer rows are replaced
        /// on each Detail band print with a grade row and a price row.
        /// </summary>
        private XRTable tablePriceTitle;
        private XRLabel xrLabel4;

        /// <summary>
        /// Only builds the designer layout; data and lookup lists arrive later through the
        /// properties.
        /// </summary>
        public Report()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Fires once per UserPrjPlay row and rebuilds the grid for that salesperson and
        /// performance. Every column below reuses the title-row cell widths, so the dynamic cells
        /// line up under the headers. With the designer weights the title cells come to about 140,
        /// 200, 200, 1900 and 260 of the 2700-unit table.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            string saleUser = Convert.ToString(base.GetCurrentColumnValue(this.dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            long prjPlayId = Convert.ToInt64(base.GetCurrentColumnValue(this.dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));
            // Requires exactly this performance to exist in Tb_PrjPlay, because the next line
            // reads the first match without checking the count.
            DataRow[] prjPlayRows = this.dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);
            bool isNoSeat = Convert.ToBoolean(prjPlayRows[0]["F_IsNoSeat"]);
            // Performances flagged as having no seats hide the performance-date label and its
            // caption. The else branch resets them, since these controls are shared across Detail
            // prints.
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
            // Price rows fix the column order for every breakdown below: ascending F_PriceGradeId.
            // Order items are later matched to a column by comparing their F_PriceId with the
            // row's F_PriceGradeId.
            DataRow[] priceRows = this.dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId, "F_PriceGradeId Asc");
            DataRow[] policyRows = this.dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId, "F_CodeId");
            // Quotes in the user name are doubled to escape them inside the DataTable filter
            // literal. The query is deferred, so each grouping built from it re-reads and converts
            // these rows whenever it is enumerated.
            var orderItems = from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleUser='" + saleUser.Replace("'", "''") + "'").AsEnumerable() select new { F_PriceId = Convert.ToInt64(oi["F_PriceId"]), F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]), F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]), F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]), F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]), F_PaymentId = Convert.ToInt64(oi["F_PaymentId"]), F_Count = Convert.ToInt64(oi["F_Count"]), F_SaleUser = oi["F_SaleUser"].ToString() };
            // Both tables are cleared because the same controls are reused for every Detail band.
            // Without this, rows from earlier salespeople or performances would pile up. The title
            // row is then put back as the first row.
            this.tablePriceTitle.Rows.Clear();
            XRTableRow item10 = new XRTableRow();
            XRTableRow row2 = new XRTableRow();
            this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(this.xrTableRowTitle);
            this.tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            // Splits the price-detail width evenly, for example 1900 / 4 price grades = 475 per
            // column. The same width is used for the count and amount cells in every section.
            float priceCellWidth = this.tablePriceTitle.WidthF / ((float) priceRows.Length);
            foreach (DataRow row in priceRows)
            {
                DataRow rowprice = row;
                XRTableCell cell = new XRTableCell();
                // A non-blank F_Desc is shown as text; otherwise the header shows a grade picture.
                if (rowprice["F_Desc"].ToString().Trim().Length > 0)
                {
                    cell.Text = rowprice["F_Desc"].ToString();
                }
                else
                {
                    XRPictureBox box = new XRPictureBox();
                    // First choice is a PNG named after the grade id in an img folder under the
                    // application's startup directory.
                    string str2 = Application.StartupPath + @"\img\" + rowprice["F_PriceGradeId"].ToString() + ".png";
                    Bitmap priceGradeImage = new Bitmap(1, 1);
                    if (File.Exists(str2))
                    {
                        priceGradeImage = new Bitmap(str2);
                    }
                    else
                    {
                        // Without an image file, the picture is generated from the price-layer
                        // entry whose F_CodeId equals the grade id, using its F_Name and
                        // F_CodeMark.
                        Tb_SysBaseCode tb_SysBaseCode = this.priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(rowprice["F_PriceGradeId"]));
                        priceGradeImage = PriceGradeImage.GetPriceGradeImageBig(tb_SysBaseCode.F_Name, tb_SysBaseCode.F_CodeMark);
                    }
                    box.Image = priceGradeImage;
                    box.Borders = BorderSide.None;
                    box.BorderWidth = 0;
                    box.BorderColor = Color.Transparent;
                    cell.Controls.Add(box);
                }
                cell.TextAlignment = TextAlignment.MiddleCenter;
                cell.WidthF = priceCellWidth;
                item10.Cells.Add(cell);
                XRTableCell cell2 = new XRTableCell();
                // The price is shown as a whole number through Convert.ToInt64.
                cell2.Text = Convert.ToInt64(rowprice["F_Price"]).ToString();
                cell2.TextAlignment = TextAlignment.MiddleCenter;
                cell2.WidthF = priceCellWidth;
                row2.Cells.Add(cell2);
            }
            this.tablePriceTitle.Rows.Add(item10);
            this.tablePriceTitle.Rows.Add(row2);
            // One category block per sale type found among this performance's policies. GroupBy
            // keeps the order of first occurrence, and policyRows is sorted by F_CodeId, so blocks
            // follow the lowest policy code of each type.
            var enumerable2 = from groupedTable in policyRows.AsEnumerable().GroupBy(bp => new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) }) select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, Count = groupedTable.Count<DataRow>() };
            // Totals per price grade over all of this salesperson's items for the performance;
            // these feed the grand-total row. For example, items with F_PriceId 3, counts 2 and 1,
            // and net prices 200 and 100 give count 3 and money 300.
            var enumerable4 = from groupedTable in orderItems.GroupBy(p => new { F_PriceId = p.F_PriceId }) select new { F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            var enumerable5 = from groupedTable in orderItems.GroupBy(p => new { F_PrjPlayId = p.F_PrjPlayId }) select new { F_PrjPlayId = groupedTable.Key.F_PrjPlayId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            // Per sale type and price grade, using the order item's own F_SaleTypeId; it fills the
            // per-price cells of each category's subtotal.
            var enumerable6 = from groupedTable in orderItems.GroupBy(p => new { F_SaleTypeId = p.F_SaleTypeId, F_PriceId = p.F_PriceId }) select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            // Per sale type across all prices; it fills the total column of each category
            // subtotal.
            var enumerable7 = from groupedTable in orderItems.GroupBy(p => new { F_SaleTypeId = p.F_SaleTypeId }) select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            foreach (var bp in enumerable2)
            {
                // Category row: the type name on the left, and a cell spanning the rest of the
                // table that hosts a nested table with policy rows and a subtotal.
                XRTableRow item17 = new XRTableRow();
                XRTableCell cell3 = new XRTableCell();
                cell3.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                Tb_SysBaseCode tb_SysBaseCode = this.policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bp.F_SaleTypeId));
                // An unknown sale type leaves the category cell blank instead of failing.
                if (tb_SysBaseCode != null)
                {
                    cell3.Text = tb_SysBaseCode.F_Name;
                    cell3.TextAlignment = TextAlignment.MiddleCenter;
                }
                item17.Cells.Add(cell3);
                XRTableCell cell4 = new XRTableCell();
                cell4.TextAlignment = TextAlignment.MiddleCenter;
                cell4.WidthF = this.tableDetail.WidthF - cell3.WidthF;
                item17.Cells.Add(cell4);
                this.tableDetail.Rows.Add(item17);
                // This type's policies, ordered by F_CodeId, which is the value order items carry
                // in F_SalePolicyId.
                var enumerable8 = policyRows.AsEnumerable().Where(p => Convert.ToByte(p["F_SaleTypeId"]) == Convert.ToByte(bp.F_SaleTypeId)).OrderBy(p => p["F_CodeId"]).Select(p => new { F_CodeId = Convert.ToInt64(p["F_CodeId"]), F_Name = p["F_Name"].ToString() });
                XRTable table2 = new XRTable();
                table2.Borders = this.tablePriceTitle.Borders;
                cell4.Controls.Add(table2);
                // Both policy groupings are keyed by policy alone, so their results do not depend
                // on the current sale type.
                var enumerable9 = from groupedTable in orderItems.GroupBy(p => new { F_SalePolicyId = p.F_SalePolicyId, F_PriceId = p.F_PriceId }) select new { F_SalePolicyId = groupedTable.Key.F_SalePolicyId, F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
                var enumerable10 = from groupedTable in orderItems.GroupBy(p => new { F_SalePolicyId = p.F_SalePolicyId }) select new { F_SalePolicyId = groupedTable.Key.F_SalePolicyId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
                foreach (var policy in enumerable8)
                {
                    // Re-filters the order table only to decide whether this policy has any of the
                    // salesperson's items; policies with none get no row.
                    DataRow[] orderItem = this.dsReport.Tables["Tb_OrderItem"].Select(string.Concat(new object[] { "F_PrjPlayId=", prjPlayId, " and F_SaleUser='", saleUser.Replace("'", "''"), "' and F_SalePolicyId=", policy.F_CodeId }));
                    if (orderItem.Length > 0)
                    {
                        XRTableRow item18 = new XRTableRow();
                        XRTableCell cell5 = new XRTableCell();
                        cell5.Text = policy.F_Name.ToString();
                        cell5.TextAlignment = TextAlignment.MiddleCenter;
                        cell5.WidthF = this.xrTableCellTitlePolicy.WidthF;
                        XRTableCell cell6 = new XRTableCell();
                        cell6.TextAlignment = TextAlignment.MiddleCenter;
                        cell6.WidthF = cell4.WidthF - cell5.WidthF;
                        item18.Cells.Add(cell5);
                        item18.Cells.Add(cell6);
                        table2.Rows.Add(item18);
                        XRTable table3 = new XRTable();
                        table3.Borders = this.tablePriceTitle.Borders;
                        cell6.Controls.Add(table3);
                        // Each policy shows two rows, 60 units (6 mm at this report unit) high:
                        // quantities, then amounts, with a label cell, one cell per price column
                        // and a total cell.
                        XRTableRow row4 = new XRTableRow();
                        row4.HeightF = 60f;
                        XRTableRow row5 = new XRTableRow();
                        row5.HeightF = 60f;
                        XRTableCell cell7 = new XRTableCell();
                        cell7.Text = "数量";
                        cell7.TextAlignment = TextAlignment.MiddleCenter;
                        cell7.WidthF = this.xrTableCellTitlePrice.WidthF;
                        XRTableCell cell8 = new XRTableCell();
                        cell8.Text = "金额";
                        cell8.TextAlignment = TextAlignment.MiddleCenter;
                        cell8.WidthF = this.xrTableCellTitlePrice.WidthF;
                        row4.Cells.Add(cell7);
                        row5.Cells.Add(cell8);
                        foreach (DataRow row7 in priceRows)
                        {
                            DataRow drprice = row7;
                            // Groups are unique per policy and price, so SingleOrDefault finds at
                            // most one; a missing group prints zeros.
                            var policyAndPriceNumber = enumerable9.SingleOrDefault(m => (m.F_SalePolicyId == policy.F_CodeId) && (m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"])));
                            XRTableCell cell9 = new XRTableCell();
                            if (policyAndPriceNumber == null)
                            {
                                cell9.Text = "0";
                            }
                            else
                            {
                                cell9.Text = policyAndPriceNumber.F_Count.ToString();
                            }
                            cell9.TextAlignment = TextAlignment.MiddleRight;
                            cell9.WidthF = priceCellWidth;
                            row4.Cells.Add(cell9);
                            XRTableCell cell10 = new XRTableCell();
                            if (policyAndPriceNumber == null)
                            {
                                cell10.Text = "0.00";
                            }
                            else
                            {
                                // The format adds group separators and always two decimals; for
                                // example 1234.5 prints as 1,234.50 and 0.5 as 0.50.
                                cell10.Text = policyAndPriceNumber.F_TotalAmountMoney.ToString("###,###0.00");
                            }
                            cell10.TextAlignment = TextAlignment.MiddleRight;
                            cell10.WidthF = priceCellWidth;
                            row5.Cells.Add(cell10);
                        }
                        // Policy total across all prices for the right-hand total column.
                        var p5 = enumerable10.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                        XRTableCell cell11 = new XRTableCell();
                        if (p5 == null)
                        {
                            cell11.Text = "0";
                        }
                        else
                        {
                            cell11.Text = p5.F_Count.ToString();
                        }
                        cell11.TextAlignment = TextAlignment.MiddleRight;
                        cell11.WidthF = this.xrTableCellTitleTotal.WidthF;
                        row4.Cells.Add(cell11);
                        XRTableCell cell12 = new XRTableCell();
                        if (p5 == null)
                        {
                            cell12.Text = "0.00";
                        }
                        else
                        {
                            cell12.Text = p5.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        cell12.TextAlignment = TextAlignment.MiddleRight;
                        cell12.WidthF = this.xrTableCellTitleTotal.WidthF;
                        row5.Cells.Add(cell12);
                        table3.Rows.Add(row4);
                        table3.Rows.Add(row5);
                        // Matches cell6: the host cell width minus the policy-name column.
                        table3.WidthF = cell4.WidthF - this.xrTableCellTitlePolicy.WidthF;
                    }
                }
                // The subtotal row is added for every category, even when no policy row qualified;
                // it then shows zeros unless items of that sale type exist.
                XRTableRow row6 = new XRTableRow();
                XRTableCell cell13 = new XRTableCell();
                cell13.Text = "小计";
                cell13.TextAlignment = TextAlignment.MiddleCenter;
                cell13.WidthF = this.xrTableCellTitlePolicy.WidthF;
                XRTableCell cell14 = new XRTableCell();
                cell14.TextAlignment = TextAlignment.MiddleCenter;
                cell14.WidthF = cell4.WidthF - this.xrTableCellTitlePolicy.WidthF;
                row6.Cells.Add(cell13);
                row6.Cells.Add(cell14);
                table2.Rows.Add(row6);
                XRTable table4 = new XRTable();
                table4.Borders = this.tablePriceTitle.Borders;
                table4.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
                cell14.Controls.Add(table4);
                XRTableRow row8 = new XRTableRow();
                row8.HeightF = 60f;
                XRTableRow row9 = new XRTableRow();
                row9.HeightF = 60f;
                XRTableCell cell15 = new XRTableCell();
                cell15.Text = "数量";
                cell15.TextAlignment = TextAlignment.MiddleCenter;
                cell15.WidthF = this.xrTableCellTitlePrice.WidthF;
                XRTableCell cell16 = new XRTableCell();
                cell16.Text = "金额";
                cell16.TextAlignment = TextAlignment.MiddleCenter;
                cell16.WidthF = this.xrTableCellTitlePrice.WidthF;
                row8.Cells.Add(cell15);
                row9.Cells.Add(cell16);
                foreach (DataRow row10 in priceRows)
                {
                    DataRow drprice = row10;
                    // Matches on the order items' sale type rather than their policies, so the
                    // subtotal counts every item of this type at this price.
                    var p6 = enumerable6.SingleOrDefault(m => (m.F_SaleTypeId == bp.F_SaleTypeId) && (m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"])));
                    XRTableCell cell17 = new XRTableCell();
                    if (p6 == null)
                    {
                        cell17.Text = "0";
                    }
                    else
                    {
                        cell17.Text = p6.F_Count.ToString();
                    }
                    cell17.TextAlignment = TextAlignment.MiddleRight;
                    cell17.WidthF = priceCellWidth;
                    row8.Cells.Add(cell17);
                    XRTableCell cell18 = new XRTableCell();
                    if (p6 == null)
                    {
                        cell18.Text = "0.00";
                    }
                    else
                    {
                        cell18.Text = p6.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    cell18.TextAlignment = TextAlignment.MiddleRight;
                    cell18.WidthF = priceCellWidth;
                    row9.Cells.Add(cell18);
                }
                var p4 = enumerable7.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId);
                XRTableCell cell19 = new XRTableCell();
                if (p4 == null)
                {
                    cell19.Text = "0";
                }
                else
                {
                    cell19.Text = p4.F_Count.ToString();
                }
                cell19.TextAlignment = TextAlignment.MiddleRight;
                cell19.WidthF = this.xrTableCellTitleTotal.WidthF;
                row8.Cells.Add(cell19);
                XRTableCell cell20 = new XRTableCell();
                if (p4 == null)
                {
                    cell20.Text = "0.00";
                }
                else
                {
                    cell20.Text = p4.F_TotalAmountMoney.ToString("###,###0.00");
                }
                cell20.TextAlignment = TextAlignment.MiddleRight;
                cell20.WidthF = this.xrTableCellTitleTotal.WidthF;
                row9.Cells.Add(cell20);
                table4.Rows.Add(row8);
                table4.Rows.Add(row9);
                table4.WidthF = cell4.WidthF - this.xrTableCellTitlePolicy.WidthF;
                // Widens the policy table to fill its host cell once all rows are in.
                table2.WidthF = cell4.WidthF;
            }
            // Grand-total row: its label spans the category and policy columns, 140 + 200 = 340
            // units with the designer weights.
            XRTableRow row20 = new XRTableRow();
            XRTableCell cell28 = new XRTableCell();
            cell28.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            cell28.Text = "合计";
            cell28.TextAlignment = TextAlignment.MiddleCenter;
            row20.Cells.Add(cell28);
            XRTableCell cell29 = new XRTableCell();
            cell29.WidthF = this.tableDetail.WidthF - cell28.WidthF;
            row20.Cells.Add(cell29);
            this.tableDetail.Rows.Add(row20);
            XRTable table7 = new XRTable();
            table7.Borders = this.tablePriceTitle.Borders;
            table7.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            cell29.Controls.Add(table7);
            XRTableRow row21 = new XRTableRow();
            row21.HeightF = 60f;
            XRTableRow row22 = new XRTableRow();
            row22.HeightF = 60f;
            XRTableCell cell30 = new XRTableCell();
            cell30.Text = "数量";
            cell30.TextAlignment = TextAlignment.MiddleCenter;
            cell30.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell cell31 = new XRTableCell();
            cell31.Text = "金额";
            cell31.TextAlignment = TextAlignment.MiddleCenter;
            cell31.WidthF = this.xrTableCellTitlePrice.WidthF;
            row21.Cells.Add(cell30);
            row22.Cells.Add(cell31);
            foreach (DataRow row23 in priceRows)
            {
                DataRow drprice = row23;
                // Same per-price lookup as the subtotals, but without a sale-type filter.
                var priceNumber = enumerable4.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                XRTableCell cell40 = new XRTableCell();
                if (priceNumber == null)
                {
                    cell40.Text = "0";
                }
                else
                {
                    cell40.Text = priceNumber.F_Count.ToString();
                }
                cell40.TextAlignment = TextAlignment.MiddleRight;
                cell40.WidthF = priceCellWidth;
                row21.Cells.Add(cell40);
                XRTableCell cell41 = new XRTableCell();
                if (priceNumber == null)
                {
                    cell41.Text = "0.00";
                }
                else
                {
                    cell41.Text = priceNumber.F_TotalAmountMoney.ToString("###,###0.00");
                }
                cell41.TextAlignment = TextAlignment.MiddleRight;
                cell41.WidthF = priceCellWidth;
                row22.Cells.Add(cell41);
            }
            // orderItems is already limited to this performance, so this group covers all of the
            // salesperson's sales on it. It is null when there were none, and zeros are printed.
            var playTotal = enumerable5.SingleOrDefault(m => m.F_PrjPlayId == prjPlayId);
            XRTableCell cell42 = new XRTableCell();
            if (playTotal == null)
            {
                cell42.Text = "0";
            }
            else
            {
                cell42.Text = playTotal.F_Count.ToString();
            }
            cell42.TextAlignment = TextAlignment.MiddleRight;
            cell42.WidthF = this.xrTableCellTitleTotal.WidthF;
            row21.Cells.Add(cell42);
            XRTableCell cell43 = new XRTableCell();
            if (playTotal == null)
            {
                cell43.Text = "0.00";
            }
            else
            {
                cell43.Text = playTotal.F_TotalAmountMoney.ToString("###,###0.00");
            }
            cell43.TextAlignment = TextAlignment.MiddleRight;
            cell43.WidthF = this.xrTableCellTitleTotal.WidthF;
            row22.Cells.Add(cell43);
            table7.Rows.Add(row21);
            table7.Rows.Add(row22);
            // The nested total table takes the full remaining width, since there is no policy
            // column in this row.
            table7.WidthF = cell29.WidthF;
            // Payment-method section: a two-line label cell and a nested table with one block per
            // payment code that has items.
            XRTableRow row29 = new XRTableRow();
            XRTableCell cell32 = new XRTableCell();
            cell32.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
            cell32.Text = "收银\r\n方式";
            cell32.TextAlignment = TextAlignment.MiddleCenter;
            cell32.Font = this.xrTableCellTitleBigPolicy.Font;
            cell32.Multiline = true;
            row29.Cells.Add(cell32);
            XRTableCell cell33 = new XRTableCell();
            cell33.TextAlignment = TextAlignment.MiddleCenter;
            cell33.WidthF = this.tableDetail.WidthF - cell32.WidthF;
            row29.Cells.Add(cell33);
            this.tableDetail.Rows.Add(row29);
            XRTable table8 = new XRTable();
            table8.Borders = this.tablePriceTitle.Borders;
            cell33.Controls.Add(table8);
            // Payment groupings: enumerable17 by payment and price for the per-column cells,
            // enumerable18 by payment for the presence test and the total column.
            var enumerable17 = from groupedTable in orderItems.GroupBy(p => new { F_PaymentId = p.F_PaymentId, F_PriceId = p.F_PriceId }) select new { F_PaymentId = groupedTable.Key.F_PaymentId, F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            var enumerable18 = from groupedTable in orderItems.GroupBy(p => new { F_PaymentId = p.F_PaymentId }) select new { F_PaymentId = groupedTable.Key.F_PaymentId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            // The code list decides the order and which payments can appear; payment ids in the
            // items that are not in this list are not shown.
            foreach (Tb_SysBaseCode paymentBC in this.paymentIdCodeList)
            {
                var payTotal2 = from m in enumerable18
                                where m.F_PaymentId == paymentBC.F_CodeId
                                select m;
                // A payment code with no matching group is skipped, so unused payment methods take
                // no space.
                if (payTotal2.SingleOrDefault() != null)
                {
                    XRTableRow item26 = new XRTableRow();
                    XRTableCell cell37 = new XRTableCell();
                    cell37.Text = paymentBC.F_Name.ToString();
                    cell37.TextAlignment = TextAlignment.MiddleCenter;
                    cell37.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    XRTableCell cell38 = new XRTableCell();
                    cell38.TextAlignment = TextAlignment.MiddleCenter;
                    cell38.WidthF = cell33.WidthF - cell37.WidthF;
                    item26.Cells.Add(cell37);
                    item26.Cells.Add(cell38);
                    table8.Rows.Add(item26);
                    XRTable table9 = new XRTable();
                    table9.Borders = this.tablePriceTitle.Borders;
                    cell38.Controls.Add(table9);
                    XRTableRow row31 = new XRTableRow();
                    row31.HeightF = 60f;
                    XRTableRow row32 = new XRTableRow();
                    row32.HeightF = 60f;
                    XRTableCell cell39 = new XRTableCell();
                    cell39.Text = "数量";
                    cell39.TextAlignment = TextAlignment.MiddleCenter;
                    cell39.WidthF = this.xrTableCellTitlePrice.WidthF;
                    XRTableCell cell44 = new XRTableCell();
                    cell44.Text = "金额";
                    cell44.TextAlignment = TextAlignment.MiddleCenter;
                    cell44.WidthF = this.xrTableCellTitlePrice.WidthF;
                    row31.Cells.Add(cell39);
                    row32.Cells.Add(cell44);
                    foreach (DataRow row34 in priceRows)
                    {
                        DataRow drprice = row34;
                        // At most one group per payment and price; no group prints zeros.
                        var p7 = enumerable17.SingleOrDefault(m => (m.F_PaymentId == paymentBC.F_CodeId) && (m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"])));
                        XRTableCell cell45 = new XRTableCell();
                        if (p7 == null)
                            cell45.Text = "0";
                        else
                            cell45.Text = p7.F_Count.ToString();
                        cell45.TextAlignment = TextAlignment.MiddleRight;
                        cell45.WidthF = priceCellWidth;
                        row31.Cells.Add(cell45);
                        XRTableCell cell46 = new XRTableCell();
                        if (p7 == null)
                            cell46.Text = "0.00";
                        else
                            cell46.Text = p7.F_TotalAmountMoney.ToString("###,###0.00");
                        cell46.TextAlignment = TextAlignment.MiddleRight;
                        cell46.WidthF = priceCellWidth;
                        row32.Cells.Add(cell46);
                    }
                    var p3 = enumerable18.SingleOrDefault(m => m.F_PaymentId == paymentBC.F_CodeId);
                    XRTableCell cell47 = new XRTableCell();
                    if (p3 == null)
                        cell47.Text = "0";
                    else
                        cell47.Text = p3.F_Count.ToString();
                    cell47.TextAlignment = TextAlignment.MiddleRight;
                    cell47.WidthF = this.xrTableCellTitleTotal.WidthF;
                    row31.Cells.Add(cell47);
                    XRTableCell cell48 = new XRTableCell();
                    if (p3 == null)
                        cell48.Text = "0.00";
                    else
                        cell48.Text = p3.F_TotalAmountMoney.ToString("###,###0.00");
                    cell48.TextAlignment = TextAlignment.MiddleRight;
                    cell48.WidthF = this.xrTableCellTitleTotal.WidthF;
                    row32.Cells.Add(cell48);
                    table9.Rows.Add(row31);
                    table9.Rows.Add(row32);
                    // Same width rule as the policy tables: the host cell minus the name column.
                    table9.WidthF = cell33.WidthF - this.xrTableCellTitlePolicy.WidthF;
                }
            }
            // Sized only after the loop, so it fits the host cell whether or not any payment rows
            // were added.
            table8.WidthF = cell33.WidthF;
        }

        /// <summary>
        /// Switches the data source from the designer dataset to DsReport and fills it, so the
        /// Detail band iterates the caller's UserPrjPlay rows. DsReport must be set first.
        /// </summary>
        public void BindingData()
        {
            base.DataSource = this.dsReport;
            base.FillDataSource();
        }

        /// <summary>
        /// Runs once per report generation, filling the header date range and the page-footer
        /// labels.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // Both bounds equal to the sentinel pair print the unrestricted text instead of a date
            // range.
            if ((this.startDate == DateTime.Parse("1753-01-01")) && (this.endDate == DateTime.Parse("9998-12-31")))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                this.lblReportDate.Text = this.startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + this.endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            this.lblEditUser.Text = this.editUser.F_CName;
            // Sums over every Tb_OrderItem row ("1=1" filters nothing), so the footer shows totals
            // for all salespeople and performances in the dataset, not one Detail block. An empty
            // table yields DBNull, which prints as 0.
            object obj2 = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!obj2.Equals(DBNull.Value))
            {
                this.lblTotalCount.Text = obj2.ToString();
            }
            else
            {
                this.lblTotalCount.Text = "0";
            }
            // Same whole-table sum for net money, formatted like the grid amounts; DBNull prints
            // as 0.00.
            object obj3 = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!obj3.Equals(DBNull.Value))
            {
                this.lblTotalMoney.Text = Convert.ToDecimal(obj3).ToString("###,###0.00");
            }
            else
            {
                this.lblTotalMoney.Text = "0.00";
            }
        }

        /// <summary>
        /// Disposes the designer component container when present, then the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: an A4 landscape page measured in tenths of a millimetre. It creates the
        /// header, detail and footer bands, binds detail labels to UserPrjPlay columns, and wires
        /// Detail_BeforePrint and Report_BeforePrint. The title row here supplies the column widths
        /// that Detail_BeforePrint copies.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DetailBand();
            this.lblF_PerformDate = new XRLabel();
            this.xrLabel12 = new XRLabel();
            this.lblF_PerformDateName = new XRLabel();
            this.xrLabel10 = new XRLabel();
            this.xrLabel6 = new XRLabel();
            this.xrLabel7 = new XRLabel();
            this.xrLabel8 = new XRLabel();
            this.xrLabel9 = new XRLabel();
            this.xrLabel2 = new XRLabel();
            this.xrLabel3 = new XRLabel();
            this.tableDetail = new XRTable();
            this.xrTableRowTitle = new XRTableRow();
            this.xrTableCellTitleBigPolicy = new XRTableCell();
            this.xrTableCellTitlePolicy = new XRTableCell();
            this.xrTableCellTitlePrice = new XRTableCell();
            this.xrTableCellTitlePriceDetail = new XRTableCell();
            this.tablePriceTitle = new XRTable();
            this.xrRowPriceTitle2 = new XRTableRow();
            this.xrTableCell9 = new XRTableCell();
            this.xrRowPrice2 = new XRTableRow();
            this.xrTableCell1 = new XRTableCell();
            this.xrTableCellTitleTotal = new XRTableCell();
            this.dsSalerReportCheckTime1 = new dsSalerReportCheckTime();
            this.xrLabel1 = new XRLabel();
            this.lblReportDate = new XRLabel();
            this.TopMargin = new TopMarginBand();
            this.BottomMargin = new BottomMarginBand();
            this.xrlblReportTitle = new XRLabel();
            this.ReportHeader = new ReportHeaderBand();
            this.ReportFooter = new ReportFooterBand();
            this.xrLabel19 = new XRLabel();
            this.lblTotalMoney = new XRLabel();
            this.xrLabel17 = new XRLabel();
            this.lblTotalCount = new XRLabel();
            this.xrLabel15 = new XRLabel();
            this.xrCrossBandBox1 = new XRCrossBandBox();
            this.PageFooter = new PageFooterBand();
            this.xrPageInfo2 = new XRPageInfo();
            this.xrPageInfo1 = new XRPageInfo();
            this.lblEditUser = new XRLabel();
            this.xrLabel16 = new XRLabel();
            this.formattingRule1 = new FormattingRule();
            this.xrLabel4 = new XRLabel();
            ((ISupportInitialize) this.tableDetail).BeginInit();
            ((ISupportInitialize) this.tablePriceTitle).BeginInit();
            ((ISupportInitialize) this.dsSalerReportCheckTime1).BeginInit();
            ((ISupportInitialize) this).BeginInit();
            XRControlCollection controls = this.Detail.Controls;
            XRControl[] controlArray1 = new XRControl[] { this.lblF_PerformDate, this.xrLabel12, this.lblF_PerformDateName, this.xrLabel10, this.xrLabel6, this.xrLabel7, this.xrLabel8, this.xrLabel9, this.xrLabel2, this.xrLabel3, this.tableDetail };
            controls.AddRange(controlArray1);
            this.Detail.Dpi = 254f;
            this.Detail.HeightF = 485.8807f;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            this.Detail.TextAlignment = TextAlignment.TopLeft;
            this.Detail.BeforePrint += new PrintEventHandler(this.Detail_BeforePrint);
            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            XRBindingCollection dataBindings = this.lblF_PerformDate.DataBindings;
            XRBinding[] bindingArray1 = new XRBinding[] { new XRBinding("Text", null, "UserPrjPlay.F_PerformDate", "{0:yyyy'年'M'月'd'日' H:mm}") };
            dataBindings.AddRange(bindingArray1);
            this.lblF_PerformDate.Dpi = 254f;
            this.lblF_PerformDate.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblF_PerformDate.LocationFloat = new PointFloat(1492.015f, 171.9792f);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.lblF_PerformDate.SizeF = new SizeF(1223.328f, 66.75746f);
            this.lblF_PerformDate.StylePriority.UseFont = false;
            this.lblF_PerformDate.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDate.Text = "lblF_PerformDate";
            this.lblF_PerformDate.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel12.AutoWidth = true;
            this.xrLabel12.CanShrink = true;
            XRBindingCollection bindings7 = this.xrLabel12.DataBindings;
            XRBinding[] bindingArray2 = new XRBinding[] { new XRBinding("Text", null, "UserPrjPlay.F_VenueIdName") };
            bindings7.AddRange(bindingArray2);
            this.xrLabel12.Dpi = 254f;
            this.xrLabel12.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel12.LocationFloat = new PointFloat(204.6816f, 171.9792f);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel12.SizeF = new SizeF(1067.223f, 66.75749f);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = TextAlignment.MiddleLeft;
            this.lblF_PerformDateName.CanShrink = true;
            this.lblF_PerformDateName.Dpi = 254f;
            this.lblF_PerformDateName.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblF_PerformDateName.LocationFloat = new PointFloat(1287.333f, 171.9792f);
            this.lblF_PerformDateName.Name = "lblF_PerformDateName";
            this.lblF_PerformDateName.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.lblF_PerformDateName.SizeF = new SizeF(204.6816f, 66.75747f);
            this.lblF_PerformDateName.StylePriority.UseFont = false;
            this.lblF_PerformDateName.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDateName.Text = "上演时间：";
            this.lblF_PerformDateName.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel10.CanShrink = true;
            this.xrLabel10.Dpi = 254f;
            this.xrLabel10.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel10.LocationFloat = new PointFloat(0f, 171.9792f);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel10.SizeF = new SizeF(204.6816f, 66.75749f);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "场地：";
            this.xrLabel10.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel6.CanShrink = true;
            this.xrLabel6.Dpi = 254f;
            this.xrLabel6.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel6.LocationFloat = new PointFloat(0f, 84.66666f);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel6.SizeF = new SizeF(204.6816f, 66.75749f);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "项目名称：";
            this.xrLabel6.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel7.AutoWidth = true;
            this.xrLabel7.CanShrink = true;
            XRBindingCollection bindings5 = this.xrLabel7.DataBindings;
            XRBinding[] bindingArray3 = new XRBinding[] { new XRBinding("Text", null, "UserPrjPlay.F_PrjIdName") };
            bindings5.AddRange(bindingArray3);
            this.xrLabel7.Dpi = 254f;
            this.xrLabel7.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel7.LocationFloat = new PointFloat(204.6816f, 84.66666f);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel7.SizeF = new SizeF(1067.223f, 66.7575f);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel8.CanShrink = true;
            this.xrLabel8.Dpi = 254f;
            this.xrLabel8.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel8.LocationFloat = new PointFloat(1287.333f, 84.66666f);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel8.SizeF = new SizeF(204.6816f, 66.75747f);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "场次：";
            this.xrLabel8.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel9.AutoWidth = true;
            this.xrLabel9.CanShrink = true;
            XRBindingCollection bindings2 = this.xrLabel9.DataBindings;
            XRBinding[] bindingArray4 = new XRBinding[] { new XRBinding("Text", null, "UserPrjPlay.F_PrjName") };
            bindings2.AddRange(bindingArray4);
            this.xrLabel9.Dpi = 254f;
            this.xrLabel9.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel9.LocationFloat = new PointFloat(1492.015f, 84.66666f);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel9.SizeF = new SizeF(1223.328f, 66.75747f);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254f;
            this.xrLabel2.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel2.LocationFloat = new PointFloat(0f, 0f);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel2.SizeF = new SizeF(204.6816f, 66.75749f);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "销售员：";
            this.xrLabel2.TextAlignment = TextAlignment.MiddleRight;
            this.xrLabel3.AutoWidth = true;
            this.xrLabel3.CanShrink = true;
            XRBindingCollection bindings4 = this.xrLabel3.DataBindings;
            XRBinding[] bindingArray5 = new XRBinding[] { new XRBinding("Text", null, "UserPrjPlay.F_CName") };
            bindings4.AddRange(bindingArray5);
            this.xrLabel3.Dpi = 254f;
            this.xrLabel3.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel3.LocationFloat = new PointFloat(204.6816f, 0f);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel3.SizeF = new SizeF(1067.223f, 66.75749f);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = TextAlignment.MiddleLeft;
            this.tableDetail.Borders = BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254f;
            this.tableDetail.Font = new Font("微软雅黑", 10.5f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tableDetail.LocationFloat = new PointFloat(0f, 264.5833f);
            this.tableDetail.Name = "tableDetail";
            XRTableRowCollection rows4 = this.tableDetail.Rows;
            XRTableRow[] rowArray1 = new XRTableRow[] { this.xrTableRowTitle };
            rows4.AddRange(rowArray1);
            this.tableDetail.SizeF = new SizeF(2700f, 120f);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            XRTableCellCollection cells = this.xrTableRowTitle.Cells;
            XRTableCell[] cellArray1 = new XRTableCell[] { this.xrTableCellTitleBigPolicy, this.xrTableCellTitlePolicy, this.xrTableCellTitlePrice, this.xrTableCellTitlePriceDetail, this.xrTableCellTitleTotal };
            cells.AddRange(cellArray1);
            this.xrTableRowTitle.Dpi = 254f;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.889763779527559;
            this.xrTableCellTitleBigPolicy.BorderWidth = 1;
            this.xrTableCellTitleBigPolicy.CanShrink = true;
            this.xrTableCellTitleBigPolicy.Dpi = 254f;
            this.xrTableCellTitleBigPolicy.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCellTitleBigPolicy.Multiline = true;
            this.xrTableCellTitleBigPolicy.Name = "xrTableCellTitleBigPolicy";
            this.xrTableCellTitleBigPolicy.StylePriority.UseBorderWidth = false;
            this.xrTableCellTitleBigPolicy.StylePriority.UseFont = false;
            this.xrTableCellTitleBigPolicy.Text = "销售\r\n大类";
            this.xrTableCellTitleBigPolicy.Weight = 0.17076349769965926;
            this.xrTableCellTitlePolicy.Dpi = 254f;
            this.xrTableCellTitlePolicy.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.StylePriority.UseFont = false;
            this.xrTableCellTitlePolicy.Text = "销售政策";
            this.xrTableCellTitlePolicy.Weight = 0.24394784986236107;
            this.xrTableCellTitlePrice.Dpi = 254f;
            this.xrTableCellTitlePrice.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.StylePriority.UseFont = false;
            this.xrTableCellTitlePrice.Text = "票价等级(元)";
            this.xrTableCellTitlePrice.Weight = 0.24394785345178857;
            XRControlCollection controls2 = this.xrTableCellTitlePriceDetail.Controls;
            XRControl[] controlArray2 = new XRControl[] { this.tablePriceTitle };
            controls2.AddRange(controlArray2);
            this.xrTableCellTitlePriceDetail.Dpi = 254f;
            this.xrTableCellTitlePriceDetail.Name = "xrTableCellTitlePriceDetail";
            this.xrTableCellTitlePriceDetail.Weight = 2.3175046003649173;
            this.tablePriceTitle.Borders = BorderSide.Top | BorderSide.Right;
            this.tablePriceTitle.Dpi = 254f;
            this.tablePriceTitle.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.tablePriceTitle.LocationFloat = new PointFloat(0f, 0f);
            this.tablePriceTitle.Name = "tablePriceTitle";
            XRTableRowCollection rows3 = this.tablePriceTitle.Rows;
            XRTableRow[] rowArray2 = new XRTableRow[] { this.xrRowPriceTitle2, this.xrRowPrice2 };
            rows3.AddRange(rowArray2);
            this.tablePriceTitle.SizeF = new SizeF(1900f, 120f);
            this.tablePriceTitle.StylePriority.UseBorders = false;
            this.tablePriceTitle.StylePriority.UseFont = false;
            this.tablePriceTitle.StylePriority.UseTextAlignment = false;
            this.tablePriceTitle.TextAlignment = TextAlignment.MiddleCenter;
            XRTableCellCollection cells2 = this.xrRowPriceTitle2.Cells;
            XRTableCell[] cellArray3 = new XRTableCell[] { this.xrTableCell9 };
            cells2.AddRange(cellArray3);
            this.xrRowPriceTitle2.Dpi = 254f;
            this.xrRowPriceTitle2.Name = "xrRowPriceTitle2";
            this.xrRowPriceTitle2.Weight = 1.0;
            this.xrTableCell9.CanShrink = true;
            this.xrTableCell9.Dpi = 254f;
            this.xrTableCell9.KeepTogether = true;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 1.0;
            XRTableCellCollection cells3 = this.xrRowPrice2.Cells;
            XRTableCell[] cellArray5 = new XRTableCell[] { this.xrTableCell1 };
            cells3.AddRange(cellArray5);
            this.xrRowPrice2.Dpi = 254f;
            this.xrRowPrice2.Name = "xrRowPrice2";
            this.xrRowPrice2.Weight = 1.0;
            this.xrTableCell1.Dpi = 254f;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1.0;
            this.xrTableCellTitleTotal.Dpi = 254f;
            this.xrTableCellTitleTotal.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrTableCellTitleTotal.Name = "xrTableCellTitleTotal";
            this.xrTableCellTitleTotal.StylePriority.UseFont = false;
            this.xrTableCellTitleTotal.Text = "合计";
            this.xrTableCellTitleTotal.Weight = 0.3171322780250305;
            this.dsSalerReportCheckTime1.DataSetName = "dsSalerReportCheckTime";
            this.dsSalerReportCheckTime1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254f;
            this.xrLabel1.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel1.LocationFloat = new PointFloat(1266.167f, 171.3675f);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel1.SizeF = new SizeF(408.4108f, 66.75748f);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "统计时间（检票时间）：";
            this.xrLabel1.TextAlignment = TextAlignment.MiddleRight;
            this.lblReportDate.AutoWidth = true;
            this.lblReportDate.CanShrink = true;
            this.lblReportDate.Dpi = 254f;
            this.lblReportDate.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblReportDate.LocationFloat = new PointFloat(1674.578f, 171.3675f);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.lblReportDate.SizeF = new SizeF(1040.765f, 66.75747f);
            this.lblReportDate.StylePriority.UseFont = false;
            this.lblReportDate.StylePriority.UseTextAlignment = false;
            this.lblReportDate.Text = "统计时间";
            this.lblReportDate.TextAlignment = TextAlignment.MiddleLeft;
            this.TopMargin.Dpi = 254f;
            this.TopMargin.HeightF = 125f;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            this.TopMargin.TextAlignment = TextAlignment.TopLeft;
            this.BottomMargin.Dpi = 254f;
            this.BottomMargin.HeightF = 125f;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new PaddingInfo(0, 0, 0, 0, 254f);
            this.BottomMargin.TextAlignment = TextAlignment.TopLeft;
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254f;
            this.xrlblReportTitle.Font = new Font("微软雅黑", 26.25f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrlblReportTitle.LocationFloat = new PointFloat(24.99997f, 13.22917f);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrlblReportTitle.SizeF = new SizeF(2686f, 141.0758f);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "销售员销售报表（检票时间）";
            this.xrlblReportTitle.TextAlignment = TextAlignment.MiddleCenter;
            XRControlCollection controls3 = this.ReportHeader.Controls;
            XRControl[] controlArray3 = new XRControl[] { this.xrlblReportTitle, this.xrLabel1, this.lblReportDate };
            controls3.AddRange(controlArray3);
            this.ReportHeader.Dpi = 254f;
            this.ReportHeader.HeightF = 238.125f;
            this.ReportHeader.Name = "ReportHeader";
            XRControlCollection controls5 = this.ReportFooter.Controls;
            XRControl[] controlArray4 = new XRControl[] { this.xrLabel4 };
            controls5.AddRange(controlArray4);
            this.ReportFooter.Dpi = 254f;
            this.ReportFooter.HeightF = 111.125f;
            this.ReportFooter.Name = "ReportFooter";
            this.xrLabel19.CanShrink = true;
            this.xrLabel19.Dpi = 254f;
            this.xrLabel19.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel19.LocationFloat = new PointFloat(1441.745f, 0f);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel19.SizeF = new SizeF(232.8329f, 66.75748f);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "总金额(元)：";
            this.xrLabel19.TextAlignment = TextAlignment.MiddleRight;
            this.lblTotalMoney.AutoWidth = true;
            this.lblTotalMoney.CanShrink = true;
            this.lblTotalMoney.Dpi = 254f;
            this.lblTotalMoney.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblTotalMoney.LocationFloat = new PointFloat(1674.578f, 0f);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.lblTotalMoney.SizeF = new SizeF(416.3484f, 66.75748f);
            this.lblTotalMoney.StylePriority.UseFont = false;
            this.lblTotalMoney.StylePriority.UseTextAlignment = false;
            this.lblTotalMoney.Text = "0.00";
            this.lblTotalMoney.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel17.CanShrink = true;
            this.xrLabel17.Dpi = 254f;
            this.xrLabel17.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel17.LocationFloat = new PointFloat(623.2291f, 0f);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel17.SizeF = new SizeF(247.015f, 66.75748f);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "总数量(张)：";
            this.xrLabel17.TextAlignment = TextAlignment.MiddleRight;
            this.lblTotalCount.AutoWidth = true;
            this.lblTotalCount.CanShrink = true;
            this.lblTotalCount.Dpi = 254f;
            this.lblTotalCount.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lblTotalCount.LocationFloat = new PointFloat(870.244f, 0f);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.lblTotalCount.SizeF = new SizeF(339.6191f, 66.75748f);
            this.lblTotalCount.StylePriority.UseFont = false;
            this.lblTotalCount.StylePriority.UseTextAlignment = false;
            this.lblTotalCount.Text = "0";
            this.lblTotalCount.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel15.CanShrink = true;
            this.xrLabel15.Dpi = 254f;
            this.xrLabel15.Font = new Font("微软雅黑", 10f, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.xrLabel15.LocationFloat = new PointFloat(0f, 0f);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel15.SizeF = new SizeF(204.6816f, 66.75747f);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.StylePriority.UseTextAlignment = false;
            this.xrLabel15.Text = "总计：";
            this.xrLabel15.TextAlignment = TextAlignment.MiddleRight;
            this.xrCrossBandBox1.Dpi = 254f;
            this.xrCrossBandBox1.EndBand = null;
            this.xrCrossBandBox1.EndPointFloat = new PointFloat(0f, 0f);
            this.xrCrossBandBox1.LocationFloat = new PointFloat(0f, 0f);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = null;
            this.xrCrossBandBox1.StartPointFloat = new PointFloat(0f, 0f);
            this.xrCrossBandBox1.WidthF = 50.27083f;
            this.PageFooter.BorderWidth = 0;
            XRControlCollection controls4 = this.PageFooter.Controls;
            XRControl[] controlArray5 = new XRControl[] { this.xrPageInfo2, this.xrPageInfo1, this.lblEditUser, this.xrLabel16, this.xrLabel15, this.lblTotalCount, this.xrLabel17, this.lblTotalMoney, this.xrLabel19 };
            controls4.AddRange(controlArray5);
            this.PageFooter.Dpi = 254f;
            this.PageFooter.Font = new Font("Times New Roman", 10f);
            this.PageFooter.HeightF = 155.5625f;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.SnapLinePadding = new PaddingInfo(0, 0, 0, 0, 254f);
            this.PageFooter.StylePriority.UseBorderWidth = false;
            this.PageFooter.StylePriority.UseFont = false;
            this.xrPageInfo2.Dpi = 254f;
            this.xrPageInfo2.Font = new Font("微软雅黑", 10f);
            this.xrPageInfo2.ForeColor = Color.Black;
            this.xrPageInfo2.Format = "{0:'创建日期：'yyyy'年'M'月'd'日' HH:mm}";
            this.xrPageInfo2.LocationFloat = new PointFloat(1115.801f, 82.02084f);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrPageInfo2.PageInfo = PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new SizeF(701.9923f, 66.75746f);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseForeColor = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = TextAlignment.MiddleLeft;
            this.xrPageInfo1.Dpi = 254f;
            this.xrPageInfo1.Font = new Font("微软雅黑", 10f, FontStyle.Italic);
            this.xrPageInfo1.Format = "第{0}页  共{1}页";
            this.xrPageInfo1.LocationFloat = new PointFloat(2076.001f, 82.02084f);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrPageInfo1.SizeF = new SizeF(383.5399f, 66.75748f);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.Text = "Total";
            this.xrPageInfo1.TextAlignment = TextAlignment.MiddleRight;
            this.lblEditUser.AutoWidth = true;
            this.lblEditUser.CanShrink = true;
            this.lblEditUser.Dpi = 254f;
            this.lblEditUser.Font = new Font("微软雅黑", 10f);
            this.lblEditUser.LocationFloat = new PointFloat(247.015f, 82.02084f);
            this.lblEditUser.Name = "lblEditUser";
            this.lblEditUser.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.lblEditUser.SizeF = new SizeF(339.6191f, 66.75748f);
            this.lblEditUser.StylePriority.UseFont = false;
            this.lblEditUser.StylePriority.UseTextAlignment = false;
            this.lblEditUser.Text = "0";
            this.lblEditUser.TextAlignment = TextAlignment.MiddleLeft;
            this.xrLabel16.CanShrink = true;
            this.xrLabel16.Dpi = 254f;
            this.xrLabel16.Font = new Font("微软雅黑", 10f);
            this.xrLabel16.LocationFloat = new PointFloat(0f, 82.02084f);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel16.SizeF = new SizeF(247.015f, 66.75748f);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "操作员：";
            this.xrLabel16.TextAlignment = TextAlignment.MiddleRight;
            this.formattingRule1.DataSource = this.dsSalerReportCheckTime1;
            this.formattingRule1.Name = "formattingRule1";
            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Dpi = 254f;
            this.xrLabel4.Font = new Font("微软雅黑", 9.75f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, 134);
            this.xrLabel4.LocationFloat = new PointFloat(0f, 0f);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new PaddingInfo(5, 5, 0, 0, 254f);
            this.xrLabel4.SizeF = new SizeF(1817.793f, 66.75747f);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "*注：跨天检票的门票，以首次检票时间入账，不体现在之后日期的报表中。";
            this.xrLabel4.TextAlignment = TextAlignment.MiddleLeft;
            this.Bands.AddRange(new Band[] { this.Detail, this.TopMargin, this.BottomMargin, this.ReportHeader, this.ReportFooter, this.PageFooter });
            this.CrossBandControls.AddRange(new XRCrossBandControl[] { this.xrCrossBandBox1 });
            this.DataMember = "UserPrjPlay";
            this.DataSource = this.dsSalerReportCheckTime1;
            this.Dpi = 254f;
            this.FormattingRuleSheet.AddRange(new FormattingRule[] { this.formattingRule1 });
            this.Margins = new Margins(159, 74, 125, 125);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = PaperKind.A4Rotated;
            this.ReportUnit = ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75f;
            this.Version = "10.2";
            base.BeforePrint += new PrintEventHandler(this.Report_BeforePrint);
            ((ISupportInitialize) this.tableDetail).EndInit();
            ((ISupportInitialize) this.tablePriceTitle).EndInit();
            ((ISupportInitialize) this.dsSalerReportCheckTime1).EndInit();
            ((ISupportInitialize) this).EndInit();
        }

        /// <summary>
        /// Write-only; replaces the designer title text.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// Write-only; read by Report_BeforePrint for the range label and the sentinel check.
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                this.startDate = value;
            }
        }

        public DateTime EndDate
        {
            set
            {
                this.endDate = value;
            }
        }

        /// <summary>
        /// The setter assigns only when the reference differs, which gives the same result as a
        /// plain assignment.
        /// </summary>
        public Tb_SysUser EditUser
        {
            get
            {
                return this.editUser;
            }
            set
            {
                if (!ReferenceEquals(this.editUser, value))
                {
                    this.editUser = value;
                }
            }
        }

        /// <summary>
        /// Also returns the live dataset, so callers can fill its tables before BindingData.
        /// </summary>
        public dsSalerReportCheckTime DsReport
        {
            get
            {
                return this.dsReport;
            }
            set
            {
                this.dsReport = value;
            }
        }

        /// <summary>
        /// Replaces the whole list; a null list would fail in Find during Detail_BeforePrint.
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get
            {
                return this.policyCodeList;
            }
            set
            {
                this.policyCodeList = value;
            }
        }

        /// <summary>
        /// Enumerated in Detail_BeforePrint for the payment section, so its order is the display
        /// order.
        /// </summary>
        public List<Tb_SysBaseCode> PaymentIdCodeList
        {
            get
            {
                return this.paymentIdCodeList;
            }
            set
            {
                this.paymentIdCodeList = value;
            }
        }

        /// <summary>
        /// Consulted only for prices that have neither a description nor an image file.
        /// </summary>
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get
            {
                return this.priceLayerList;
            }
            set
            {
                this.priceLayerList = value;
            }
        }
    }
}
