/*
 * Builds a presale report per sale point on a DevExpress XtraReport. The caller sets StartDate,
 * EndDate, EditUser, PolicyCodeList, PriceLayerList and DsReport, then calls BindingData, and the
 * report prints one Detail band per row of the OrganPrjPlay table. Report_BeforePrint fills the
 * header date range, the operator name and the grand totals, all taken from the whole Tb_OrderItem
 * table. Detail_BeforePrint rebuilds the designer's tables for each detail row. It makes one
 * column per price grade, then one block per sale type with a row per sale policy and a subtotal,
 * then a final total row. All of these counts and amounts are grouped from the order items of that
 * row's play and sale point.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Ticket.Model;
using PrjPlay.Utils;

namespace PrjPlay.ReportLibrary.OrganBookReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        #region //属性及字段

        /// <summary>
        /// Shown in the footer. Report_BeforePrint reads its F_CName, so it must be assigned before
        /// the report prints.
        /// </summary>
        Tb_SysUser editUser = null;//操作员
        /// <summary>
        /// Used only to build the header time text. Together with endDate, the pair 1753-01-01 and
        /// 9998-12-31 is shown as an unlimited range.
        /// </summary>
        DateTime startDate;//统计开始时间
        DateTime endDate;//统计结束时间
        /// <summary>
        /// Becomes the report's DataSource in BindingData and is queried by both BeforePrint
        /// handlers. They look up the tables Tb_OrderItem, Tb_PrjPlay, Tb_PrjPlayPrice,
        /// Tb_PrjPlaySalePolicy and Tb_Order by name, so these tables must exist.
        /// </summary>
        dsOrganBookReport dsReport = null;//报表数据
        /// <summary>
        /// Searched by F_CodeId to find the label of each sale-type block. A code with no match
        /// leaves that block's label cell blank.
        /// </summary>
        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();//销售政策类别
        /// <summary>
        /// Consulted only when a price row has a blank F_Desc and no image file exists on disk. Its
        /// F_Name and F_CodeMark are then used to draw the grade picture.
        /// </summary>
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();//票价层级

        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle
        {
            set
            {
                // Write-only; the title label holds the value directly, so nothing else stores it.
                this.xrlblReportTitle.Text = value;
            }
        }
        /// <summary>
        /// 统计起始时间
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                // Write-only; read only when the header is printed.
                this.startDate = value;
            }
        }
        /// <summary>
        /// 统计结束时间
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                this.endDate = value;
            }
        }
        /// <summary>
        /// 报表操作员
        /// </summary>
        public Tb_SysUser EditUser
        {
            get
            {
                return this.editUser;
            }
            set
            {
                // Stores the user only when it is a different reference, which has the same effect
                // as a plain assignment.
                if (this.editUser != value)
                {
                    this.editUser = value;
                }
            }
        }
        /// <summary>
        /// 报表数据
        /// </summary>
        public dsOrganBookReport DsReport
        {
            set
            {
                // Only stores the data set. BindingData must be called afterwards for the report
                // to use it.
                this.dsReport = value;
            }
            get
            {
                return this.dsReport;
            }
        }
        /// <summary>
        /// 销售政策类型列表
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            set
            {
                // Replaces the default empty list outright.
                this.policyCodeList = value;
            }
            get
            {
                return this.policyCodeList;
            }
        }
        /// <summary>
        /// 票价层级列表
        /// </summary>
        public List<Tb_SysBaseCode> PriceLayerList
        {
            set
            {
                // Replaces the default empty list outright.
                this.priceLayerList = value;
            }
            get
            {
                return this.priceLayerList;
            }
        }

        #endregion

        #region //构造函数
        public Report()
        {
            // Sets up the designer layout and hooks Report_BeforePrint and Detail_BeforePrint,
            // which do the dynamic work.
            InitializeComponent();
        }
        #endregion

        #region //初始化报表数据源
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {

        }
        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void BindingData()
        {
            // Swaps the designer's placeholder data set for dsReport. DataMember stays
            // OrganPrjPlay, so each row of that table still drives one Detail band.
            this.DataSource = this.dsReport;
            // Asks the base report to fill its data source once the new DataSource is in place.
            base.FillDataSource();
        }
        #endregion
        
        #region //报表显示事件
        /// <summary>
        /// 报表打印前
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //绑定统计时间
            if (this.startDate == DateTime.Parse("1753-01-01") && this.endDate == DateTime.Parse("9998-12-31"))
            {
                // Both sentinel bounds mean no time filter, so a fixed no-limit text is shown
                // instead of the dates.
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                // Both bounds are printed as yyyy-MM-dd HH:mm:ss and joined by two full-width
                // tildes.
                this.lblReportDate.Text = this.startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + this.endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            //操作员
            this.lblEditUser.Text = editUser.F_CName;

            // The filter "1=1" keeps every row, so this is the total over all of Tb_OrderItem and
            // not over the current detail row. Compute returns DBNull when there are no rows,
            // which is why the else branch prints 0.
            object totalcount = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!totalcount.Equals(DBNull.Value))
                this.lblTotalCount.Text = totalcount.ToString();
            else
                this.lblTotalCount.Text = "0";

            // Same whole-table sum over F_NetPrice. The format ###,###0.00 groups thousands and
            // keeps two decimals, so 12345.6 prints as 12,345.60.
            object totalmoney = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!totalmoney.Equals(DBNull.Value))
                this.lblTotalMoney.Text = Convert.ToDecimal(totalmoney).ToString("###,###0.00");
            else
                this.lblTotalMoney.Text = "0.00";
        }

        /// <summary>
        /// 数据打印前
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //显示演出信息
            long saleOrganId = Convert.ToInt64(this.GetCurrentColumnValue(this.dsReport.OrganPrjPlay.F_SaleOrganIdColumn.ColumnName));
            // The sale point id and play id both come from the OrganPrjPlay row now being printed.
            // Every Select below filters on them.
            long prjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(this.dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            // The play row is looked up by id and only the first match is used. At least one
            // Tb_PrjPlay row with this id must exist, or indexing [0] throws.
            DataRow[] priceTable = this.dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);
            bool isNoSeat = Convert.ToBoolean(priceTable[0]["F_IsNoSeat"]);
            // Plays without seats hide the performance date and its caption. Both branches set
            // Visible because these controls are shared by every detail row; without the else, a
            // hidden state would carry over to the next play.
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

            //订单信息和票价信息明细数据
            DataRow[] dr_price = this.dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId, "F_PriceGradeId Asc");//票价
            // Policy rows are sorted by F_CodeId. dr_price, the line above, is sorted by
            // F_PriceGradeId, and its order fixes the column order that every row built below must
            // follow.
            DataRow[] drItemPolicy = this.dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId, "F_CodeId");
            var orders = from o in this.dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleOrganId=" + saleOrganId).AsEnumerable()
                         select new
                         {
                             F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                             F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                             F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                             F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                             F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                             F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"])
                         };
            // A deferred LINQ query over the order items of this play and sale point. Each
            // grouping below enumerates it again. The Convert calls expect non-null values in
            // these columns.
            var itemorders = from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleOrganId=" + saleOrganId).AsEnumerable()
                             select new
                             {
                                 F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                 F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                 F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                 F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                 F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                 F_Count = Convert.ToInt64(oi["F_Count"])
                             };

            // Drops the designer's placeholder rows. The header's price area is rebuilt for the
            // current play's price grades.
            this.tablePriceTitle.Rows.Clear();
            XRTableRow titleRow = new XRTableRow();
            XRTableRow priceRow = new XRTableRow();

            // Clears the rows built for the previous detail row and puts the designer's header row
            // back first. Without this, blocks from earlier plays would pile up in the same table.
            this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(this.xrTableRowTitle);
            // Fits the price header table into the header cell above it, so the dynamic columns
            // share that cell's width.
            this.tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            // Splits the price area evenly across grades; 1900 units with 4 grades gives 475 each.
            // With no price rows the float division yields Infinity and the loops below add no
            // cells.
            float cellWidth = this.tablePriceTitle.WidthF / dr_price.Length;

            foreach (DataRow drprice in dr_price)
            {
                XRTableCell titleCell = new XRTableCell();
                // A non-blank description is shown as text. Otherwise the cell holds a picture of
                // the grade.
                if (drprice["F_Desc"].ToString().Trim().Length > 0)
                    titleCell.Text = drprice["F_Desc"].ToString();
                else
                {
                    XRPictureBox titlePic = new XRPictureBox();
                    // Looks for a per-grade image at img\<F_PriceGradeId>.png under the
                    // application's startup folder.
                    string pricepath = Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    // The 1x1 bitmap is a default that both branches below overwrite.
                    Bitmap bitmap = new Bitmap(1, 1);
                    if (System.IO.File.Exists(pricepath))
                    {
                        bitmap = new Bitmap(pricepath);
                    }
                    else
                    {
                        // Falls back to drawing the image from the price layer list. An entry
                        // whose F_CodeId equals the grade id is required here, because price is
                        // used without a null check.
                        Tb_SysBaseCode price = this.priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                        bitmap = PriceGradeImage.GetPriceGradeImageBig(price.F_Name, price.F_CodeMark);
                    }
                    titlePic.Image = bitmap;
                    titlePic.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    titlePic.BorderWidth = 0;
                    titlePic.BorderColor = Color.Transparent;
                    titleCell.Controls.Add(titlePic);
                }
                titleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                titleCell.WidthF = cellWidth;
                titleRow.Cells.Add(titleCell);

                XRTableCell priceCell = new XRTableCell();
                // The price is shown as a whole number. Convert.ToInt64 rounds half to even, so
                // 180.5 shows 180 and 181.5 shows 182.
                priceCell.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                priceCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                priceCell.WidthF = cellWidth;
                priceRow.Cells.Add(priceCell);
            }
            // Title row first, then price row, matching the two stacked rows of the header.
            this.tablePriceTitle.Rows.Add(titleRow);
            this.tablePriceTitle.Rows.Add(priceRow);

            // One entry per distinct F_SaleTypeId among the play's policies. These drive the
            // sale-type blocks, in the order each type first appears in drItemPolicy.
            var policyTypes = from bp in drItemPolicy.AsEnumerable()
                              group bp by new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) } into groupedTable
                              select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, F_Count = groupedTable.Count() };
            var policyPrice = from price in dr_price.AsEnumerable().OrderBy(price => price["F_PriceGradeId"])
                              select new { F_PriceGradeId = price["F_PriceGradeId"], F_Price = price["F_Price"] };

            // Count and F_NetPrice summed per F_PriceId over all of this sale point's items, for
            // the per-grade cells of the final total row. Item F_PriceId is later matched against
            // price-row F_PriceGradeId.
            var groupbyPrice = from p in itemorders
                               group p by new { F_PriceId = p.F_PriceId } into groupedTable
                               select new { F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            // All items share prjPlayId, so this yields at most one group: the overall count and
            // amount for the total column of the final row.
            var groupbyGroupPrice = from p in itemorders
                                    group p by new { F_PrjPlayId = p.F_PrjPlayId } into groupedTable
                                    select new { F_PrjPlayId = groupedTable.Key.F_PrjPlayId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            // Sums per sale type and price grade, for the per-grade cells of each sale type's
            // subtotal row.
            var groupbyTypePrice = from p in itemorders
                                   group p by new { F_TypeId = p.F_SaleTypeId, F_PriceId = p.F_PriceId } into groupedTable
                                   select new { F_SaleTypeId = groupedTable.Key.F_TypeId, F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
            // Sums per sale type, for the total column of each subtotal row.
            var groupbyType = from p in itemorders
                              group p by new { F_TypeId = p.F_SaleTypeId } into groupedTable
                              select new { F_SaleTypeId = groupedTable.Key.F_TypeId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };

            foreach (var bigpolicy in policyTypes)
            {
                // Each sale type gets one outer row. A label cell is as wide as the sale-type
                // header column, and a data cell fills the rest and holds a nested table.
                XRTableRow bigrow = new XRTableRow();
                XRTableCell bigcell = new XRTableCell();
                bigcell.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                // The block label is the name of the policy code whose F_CodeId equals the sale
                // type id.
                Tb_SysBaseCode basecode = this.policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bigpolicy.F_SaleTypeId));
                if (basecode != null)
                {
                    bigcell.Text = basecode.F_Name;
                    bigcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }
                bigrow.Cells.Add(bigcell);
                XRTableCell datacell = new XRTableCell();
                datacell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                datacell.WidthF = this.tableDetail.WidthF - bigcell.WidthF;
                bigrow.Cells.Add(datacell);
                this.tableDetail.Rows.Add(bigrow);

                //销售政策
                var policies = from p in drItemPolicy.AsEnumerable().Where(p => Convert.ToByte(p["F_SaleTypeId"]) == Convert.ToByte(bigpolicy.F_SaleTypeId)).OrderBy(p => p["F_CodeId"]) select new {F_CodeId=Convert.ToInt64(p["F_CodeId"]),F_Name=p["F_Name"].ToString()};
                // This nested table takes one row per policy plus a subtotal row, and borrows the
                // price header table's top-and-right borders.
                XRTable dataTable = new XRTable();
                dataTable.Borders = this.tablePriceTitle.Borders;
                datacell.Controls.Add(dataTable);

                // Sums per policy and price grade; it does not depend on the current sale type.
                // Item F_SalePolicyId is matched against the policy's F_CodeId.
                var groupbyPolicyPrice = from p in itemorders
                                         group p by new { F_PolicyId = p.F_SalePolicyId, F_PriceId = p.F_PriceId } into groupedTable
                                         select new { F_SalePolicyId = groupedTable.Key.F_PolicyId, F_PriceId = groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };
                // Sums per policy, for the policy's total column.
                var groupbyPolicy = from p in itemorders
                                    group p by new { F_PolicyId = p.F_SalePolicyId } into groupedTable
                                    select new { F_SalePolicyId = groupedTable.Key.F_PolicyId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice) };

                // Each policy row is a name cell plus a cell holding a two-row table: counts on
                // top, amounts below.
                foreach (var policy in policies)
                {
                    XRTableRow datarow = new XRTableRow();
                    XRTableCell policycell = new XRTableCell();
                    policycell.Text = policy.F_Name.ToString();
                    policycell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    policycell.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    XRTableCell dataCell = new XRTableCell();//包含policy的cell
                    dataCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    dataCell.WidthF = datacell.WidthF - policycell.WidthF;
                    datarow.Cells.Add(policycell);
                    datarow.Cells.Add(dataCell);
                    dataTable.Rows.Add(datarow);

                    XRTable datapolicTable = new XRTable();
                    datapolicTable.Borders = this.tablePriceTitle.Borders;
                    dataCell.Controls.Add(datapolicTable);

                    // Despite the names, policyTitle carries the counts and policyData the
                    // amounts. Two rows of 60 at 0.1 mm units match the 120-high header table.
                    XRTableRow policyTitle = new XRTableRow();
                    //行高
                    policyTitle.HeightF = 60;
                    //第二行
                    XRTableRow policyData = new XRTableRow();
                    policyData.HeightF = 60;
                    //数量
                    XRTableCell titleCellCount = new XRTableCell();
                    titleCellCount.Text = "数量"; 
                    titleCellCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The caption column takes the width of the ticket-price header cell so it
                    // lines up under it.
                    titleCellCount.WidthF = this.xrTableCellTitlePrice.WidthF;
                    //金额
                    XRTableCell titleCellMoney = new XRTableCell();
                    titleCellMoney.Text = "金额";
                    titleCellMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    titleCellMoney.WidthF = this.xrTableCellTitlePrice.WidthF;

                    policyTitle.Cells.Add(titleCellCount);
                    policyData.Cells.Add(titleCellMoney);

                    foreach (DataRow drprice in dr_price)
                    {
                        // The grouping keys are unique, so SingleOrDefault finds at most one
                        // match. A policy and grade with no sales shows 0 and 0.00.
                        var prices = groupbyPolicyPrice.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                        XRTableCell cell = new XRTableCell();
                        if (prices == null)
                        {
                            cell.Text = "0";
                        }
                        else
                        {
                            cell.Text = prices.F_Count.ToString();
                        }
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        // cellWidth keeps each value under its grade in the header.
                        cell.WidthF = cellWidth;
                        policyTitle.Cells.Add(cell);

                        XRTableCell cell2 = new XRTableCell();
                        if (prices == null)
                        {
                            cell2.Text = "0.00";
                        }
                        else
                        {
                            cell2.Text = Convert.ToDecimal(prices.F_TotalAmountMoney).ToString("###,###0.00");
                        }
                        cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell2.WidthF = cellWidth;
                        policyData.Cells.Add(cell2);
                    }

                    //统计特定政策金额
                    XRTableCell cell3 = new XRTableCell();
                    // Policy total for the column under the header's total cell; a policy with no
                    // items shows 0 and 0.00.
                    var pricepolicys = groupbyPolicy.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                    if (pricepolicys == null)
                    {
                        cell3.Text = "0";
                    }
                    else
                    {
                        cell3.Text = pricepolicys.F_Count.ToString();
                    }
                    cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cell3.WidthF = this.xrTableCellTitleTotal.WidthF;
                    policyTitle.Cells.Add(cell3);

                    XRTableCell cell4 = new XRTableCell();
                    if (pricepolicys == null)
                    {
                        cell4.Text = "0.00";
                    }
                    else
                    {
                        cell4.Text = Convert.ToDecimal(pricepolicys.F_TotalAmountMoney).ToString("###,###0.00");
                    }
                    cell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cell4.WidthF = this.xrTableCellTitleTotal.WidthF;
                    policyData.Cells.Add(cell4);

                    datapolicTable.Rows.Add(policyTitle);
                    datapolicTable.Rows.Add(policyData);
                    // The width is set after the rows are added, to the space left beside the
                    // policy name column.
                    datapolicTable.WidthF = datacell.WidthF - this.xrTableCellTitlePolicy.WidthF;
                }

                //小计行
                XRTableRow subtotalRow = new XRTableRow();
                // The subtotal row repeats the policy-row layout, with 小计 in the policy column.
                // Its values come from the per-sale-type groupings.
                XRTableCell subtotalTitleCell = new XRTableCell();
                subtotalTitleCell.Text = "小计";
                subtotalTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                subtotalTitleCell.WidthF = this.xrTableCellTitlePolicy.WidthF;
                XRTableCell subtotalDataCell = new XRTableCell();
                subtotalDataCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                subtotalDataCell.WidthF = datacell.WidthF - this.xrTableCellTitlePolicy.WidthF;
                subtotalRow.Cells.Add(subtotalTitleCell);
                subtotalRow.Cells.Add(subtotalDataCell);
                dataTable.Rows.Add(subtotalRow);

                XRTable subtotalTable = new XRTable();
                subtotalTable.Borders = this.tablePriceTitle.Borders;
                // Copies both Borders and its style priority from the price header table. The
                // per-policy tables copy only Borders.
                subtotalTable.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
                subtotalDataCell.Controls.Add(subtotalTable);

                XRTableRow rowPriceTitle = new XRTableRow();
                //行高
                rowPriceTitle.HeightF = 60;
                XRTableRow rowPrice = new XRTableRow();
                rowPrice.HeightF = 60;

                //数量
                XRTableCell cellTitleCount = new XRTableCell();
                cellTitleCount.Text = "数量";
                cellTitleCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellTitleCount.WidthF = this.xrTableCellTitlePrice.WidthF;
                //金额
                XRTableCell cellTitleMoney = new XRTableCell();
                cellTitleMoney.Text = "金额";
                cellTitleMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellTitleMoney.WidthF = this.xrTableCellTitlePrice.WidthF;

                rowPriceTitle.Cells.Add(cellTitleCount);
                rowPrice.Cells.Add(cellTitleMoney);

                foreach (DataRow drprice in dr_price)
                {
                    // Matches on sale type and on item price id against the grade id. A missing
                    // pair shows 0 and 0.00.
                    var prices = groupbyTypePrice.SingleOrDefault(m => m.F_SaleTypeId == bigpolicy.F_SaleTypeId &&m.F_PriceId==Convert.ToInt64(drprice["F_PriceGradeId"]));
                    XRTableCell cell = new XRTableCell();
                    if (prices == null)
                    {
                        cell.Text = "0";
                    }
                    else
                    {
                        cell.Text = prices.F_Count.ToString();
                    }
                    cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cell.WidthF = cellWidth;
                    rowPriceTitle.Cells.Add(cell);

                    XRTableCell cell2 = new XRTableCell();
                    if (prices == null)
                    {
                        cell2.Text = "0.00";
                    }
                    else
                    {
                        cell2.Text = Convert.ToDecimal(prices.F_TotalAmountMoney).ToString("###,###0.00");
                    }
                    cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cell2.WidthF = cellWidth;
                    rowPrice.Cells.Add(cell2);
                }

                // The sale type's overall count and amount fill the subtotal's total column.
                var groupbyTp = groupbyType.SingleOrDefault(m => m.F_SaleTypeId == bigpolicy.F_SaleTypeId);
                XRTableCell cellTotal = new XRTableCell();
                if (groupbyTp == null)
                {
                    cellTotal.Text = "0";
                }
                else
                {
                    cellTotal.Text = groupbyTp.F_Count.ToString();
                }
                cellTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellTotal.WidthF = this.xrTableCellTitleTotal.WidthF;
                rowPriceTitle.Cells.Add(cellTotal);

                XRTableCell cellTotal2 = new XRTableCell();
                if (groupbyTp == null)
                {
                    cellTotal2.Text = "0.00";
                }
                else
                {
                    cellTotal2.Text = Convert.ToDecimal(groupbyTp.F_TotalAmountMoney).ToString("###,###0.00");
                }
                cellTotal2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellTotal2.WidthF = this.xrTableCellTitleTotal.WidthF;
                rowPrice.Cells.Add(cellTotal2);

                subtotalTable.Rows.Add(rowPriceTitle);
                subtotalTable.Rows.Add(rowPrice);
                subtotalTable.WidthF = datacell.WidthF - this.xrTableCellTitlePolicy.WidthF;
                // Widths are fixed after all rows exist, so the nested table fills its outer data
                // cell.
                dataTable.WidthF = datacell.WidthF;
            }

            //合计行
            XRTableRow bigrowAll = new XRTableRow();
            XRTableCell datacellTitleAll = new XRTableCell();
            // The final label spans both the sale-type and policy columns, so its data cell starts
            // where the caption column starts in the rows above.
            datacellTitleAll.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            datacellTitleAll.Text = "合计";
            datacellTitleAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            bigrowAll.Cells.Add(datacellTitleAll);
            XRTableCell datacellAll = new XRTableCell();
            datacellAll.WidthF = this.tableDetail.WidthF - datacellTitleAll.WidthF;
            bigrowAll.Cells.Add(datacellAll);
            this.tableDetail.Rows.Add(bigrowAll);

            XRTable dataTableAll = new XRTable();
            dataTableAll.Borders = this.tablePriceTitle.Borders;
            dataTableAll.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            datacellAll.Controls.Add(dataTableAll);

            XRTableRow rowPriceTitleAll = new XRTableRow();
            rowPriceTitleAll.HeightF = 60;
            XRTableRow rowPriceAll = new XRTableRow();
            rowPriceAll.HeightF = 60;

            //数量
            XRTableCell cellTitleCountAll = new XRTableCell();
            cellTitleCountAll.Text = "数量";
            cellTitleCountAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTitleCountAll.WidthF = this.xrTableCellTitlePrice.WidthF;
            //金额
            XRTableCell cellTitleMoneyAll = new XRTableCell();
            cellTitleMoneyAll.Text = "金额";
            cellTitleMoneyAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellTitleMoneyAll.WidthF = this.xrTableCellTitlePrice.WidthF;

            rowPriceTitleAll.Cells.Add(cellTitleCountAll);
            rowPriceAll.Cells.Add(cellTitleMoneyAll);

            //票价表格
            foreach (DataRow drprice in dr_price)
            {
                // Per-grade totals across every sale type and policy for this sale point and play.
                var prices = groupbyPrice.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                XRTableCell cell = new XRTableCell();
                if (prices == null)
                {
                    cell.Text = "0";
                }
                else
                {
                    cell.Text = prices.F_Count.ToString();
                }
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cell.WidthF = cellWidth;
                rowPriceTitleAll.Cells.Add(cell);

                XRTableCell cell2 = new XRTableCell();
                if (prices == null)
                {
                    cell2.Text = "0.00";
                }
                else
                {
                    cell2.Text = Convert.ToDecimal(prices.F_TotalAmountMoney).ToString("###,###0.00");
                }
                cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cell2.WidthF = cellWidth;
                rowPriceAll.Cells.Add(cell2);
            }

            // The single play-level group. It is null when the sale point has no items for this
            // play, and then 0 and 0.00 are printed.
            var groupbyTpAll = groupbyGroupPrice.SingleOrDefault(m => m.F_PrjPlayId == prjPlayId);
            XRTableCell cellTotalAll = new XRTableCell();
            if (groupbyTpAll == null)
            {
                cellTotalAll.Text = "0";
            }
            else
            {
                cellTotalAll.Text = groupbyTpAll.F_Count.ToString();
            }
            cellTotalAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellTotalAll.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowPriceTitleAll.Cells.Add(cellTotalAll);

            XRTableCell cellTotal2All = new XRTableCell();
            if (groupbyTpAll == null)
            {
                cellTotal2All.Text = "0.00";
            }
            else
            {
                cellTotal2All.Text = Convert.ToDecimal(groupbyTpAll.F_TotalAmountMoney).ToString("###,###0.00");
            }
            cellTotal2All.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellTotal2All.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowPriceAll.Cells.Add(cellTotal2All);

            dataTableAll.Rows.Add(rowPriceTitleAll);
            dataTableAll.Rows.Add(rowPriceAll);
            // The total table takes the full width of its outer cell, matching the blocks above.
            dataTableAll.WidthF = datacellAll.WidthF;
        }
        #endregion
    }
}
