/*
 * Builds a landscape sales report for the seller and play records in the UserPrjPlay table. For
 * each of those records it lays out a table of ticket counts and amounts, with one column per
 * price grade and one row per sale policy. The caller supplies the typed dataset, the date range,
 * the operating user and two code lists through properties, then calls BindingData.
 * Report_BeforePrint runs once before generation to fill the page-footer totals and the date
 * caption. Detail_BeforePrint runs for each record: it clears and rebuilds the nested XRTable
 * structure, filtering the order items by play id and seller name, and aggregates them in memory
 * with LINQ.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Data;
using DevExpress.XtraPrinting;
using Ticket.Model;
using PrjPlay.Utils;

namespace PrjPlay.ReportLibrary.SalerBookReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        public Report()
        {
            // Builds the designer bands and controls and wires Report_BeforePrint and
            // Detail_BeforePrint, so both handlers depend on the fields below being set before the
            // report is generated.
            InitializeComponent();
        }

        #region 变量定义

        /// <summary>
        /// User whose F_CName is printed next to the operator caption in the page footer;
        /// Report_BeforePrint reads it without a null check, so it must be assigned before
        /// printing.
        /// </summary>
        private Tb_SysUser editUser = null;

        /// <summary>
        /// Typed dataset that every handler reads. The handlers use the Tb_OrderItem, Tb_PrjPlay,
        /// Tb_PrjPlayPrice, Tb_PrjPlaySalePolicy and Tb_Order tables, and the UserPrjPlay member
        /// that drives the detail band.
        /// </summary>
        private dsSalerBookReport dsReport = null;

        /// <summary>
        /// Sale-type codes; a code's F_CodeId is matched against an order's byte F_SaleTypeId to
        /// label each group row in the detail table.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// Price-grade codes, used only when a price row has no description and no image file
        /// exists; the entry's F_Name and F_CodeMark are used to draw the grade image.
        /// </summary>
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// Range bounds shown in the report header. They stay at DateTime.MinValue unless the
        /// write-only properties are set, and they are only displayed, never used to filter data.
        /// </summary>
        DateTime startDate;

        DateTime endDate;

        #endregion

        #region 属性

        /// <summary>
        /// Write-only; the value goes straight into the title label, replacing the designer's
        /// default title text.
        /// </summary>
        public string ReportTitle
        {
            set { xrlblReportTitle.Text = value; }
        }

        public DateTime StartDate
        {
            set { this.startDate = value; }
        }

        public DateTime EndDate
        {
            set { this.endDate = value; }
        }


        /// <summary>
        /// Assigns only when the reference differs, which ends the same as a plain assignment.
        /// </summary>
        public Tb_SysUser EditUser
        {
            get { return editUser; }
            set
            {
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        /// <summary>
        /// Must be set before BindingData, which makes this dataset the report's data source in
        /// place of the designer's empty instance.
        /// </summary>
        public dsSalerBookReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }

        /// <summary>
        /// Both lists start empty rather than null. An empty policy list leaves group titles blank,
        /// while the price-layer list must hold every grade that lacks a description and an image.
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        #endregion

        #region 方法定义

        private void InitData()
        {

        }

        /// <summary>
        /// Call after DsReport and the other properties are set: it swaps the data source from the
        /// designer's empty dataset to dsReport and fills it, so the detail band then iterates
        /// dsReport's UserPrjPlay rows.
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        #endregion

        #region Report事件

        /// <summary>
        /// Runs once before the document is built. The totals it computes cover every row in
        /// Tb_OrderItem rather than one seller or play. Because the target labels sit in the page
        /// footer, the same grand totals repeat on every page.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The pair of fixed bounds parsed here is treated as "no range chosen", so the caption
            // shows the unrestricted text instead of two timestamps; both ends must match for this
            // branch.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Produces full-precision timestamps joined by a double tilde.
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // Fills the operator label from the user's F_CName.
            lblEditUser.Text = editUser.F_CName;
            // DataTable.Compute with the always-true filter sums the whole column and returns
            // DBNull when the table has no rows or all values are null, which the check below
            // turns into "0".
            Object objTotalCount = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!objTotalCount.Equals(DBNull.Value))
                lblTotalCount.Text = objTotalCount.ToString();
            else
                lblTotalCount.Text = "0";
            // Same pattern for money; the sum of F_NetPrice is formatted with group separators and
            // two decimals, so 1234567.5 becomes "1,234,567.50", and a DBNull result becomes
            // "0.00".
            Object objTotalMoney = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!objTotalMoney.Equals(DBNull.Value))
                lblTotalMoney.Text = Convert.ToDecimal(objTotalMoney).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";
        }

        #endregion

        /// <summary>
        /// Fires once per UserPrjPlay record and rebuilds the whole detail table for that seller
        /// and play. The table has a fixed title row, then one group row per sale type, then a
        /// final total row. Each group holds a nested table: one row per policy of that type plus a
        /// subtotal row. Each of those rows holds another nested table with a count row and an
        /// amount row, split into one column per price grade plus a total column.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Reads the seller name of the current record through the typed dataset's column name,
            // so a renamed column is picked up without editing string literals here.
            string SaleUser = Convert.ToString(this.GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            // Doubles single quotes so the name can sit inside a quoted DataTable.Select literal;
            // a name like a'b becomes a''b in the filter.
            string saleUserFilter = SaleUser.Replace("'", "''");
            // Play id of the current record; it is a long, so it is concatenated as an unquoted
            // numeric literal in every filter below.
            long PrjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));//场次Id
            // Looks up the play row by id; only the first match is read.
            System.Data.DataRow[] drp = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + PrjPlayId);
            bool IsNoSeat = Convert.ToBoolean(drp[0]["F_IsNoSeat"]);
            // Plays flagged F_IsNoSeat hide the performance-date caption and value. Both branches
            // set Visible explicitly because the same label controls are reused for every detail
            // record.
            if (IsNoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            }
            else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }
            // Price rows for this play sorted by grade id; this order fixes the column order of
            // the header and of every count and amount row below, so all rows stay aligned.
            System.Data.DataRow[] drPrices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_PriceGradeId Asc");//场次对应的价格（折扣）
            // Policies sorted by F_CodeId; this order decides both the order of the sale-type
            // groups and the order of policies within each group.
            System.Data.DataRow[] drPopolicys = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId, "F_CodeId");//场次对应的销售政策
            //当前销售员、当前场次给下面表格统计用
            var orders = (from System.Data.DataRow o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SaleUser='" + saleUserFilter + "'")
                          select new
                          {
                              F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                              F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                              F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                              F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                              F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                              F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                              F_SaleUser = (o["F_SaleUser"].ToString())
                          });
            // Order items for this play and seller. The query is deferred, so each aggregate below
            // re-runs the Select over Tb_OrderItem when it is enumerated.
            var orderItems = (from System.Data.DataRow oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SaleUser='" + saleUserFilter + "'")
                              select new
                              {
                                  F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                  F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                  F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                  F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                  F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                  F_Count = Convert.ToInt64(oi["F_Count"]),
                                  F_SaleUser = (oi["F_SaleUser"].ToString())
                              });
            //清除标题栏
            this.tablePriceTitle.Rows.Clear();
            //重建标题栏
            DevExpress.XtraReports.UI.XRTableRow rowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow rowTitleAmount = new DevExpress.XtraReports.UI.XRTableRow();
            // Detail rows added for the previous record would otherwise pile up, so the table is
            // emptied and only the designer title row is put back before new rows are appended.
            this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(this.xrTableRowTitle);//添加标题品
            // Makes the price-title table exactly as wide as the header cell that hosts it, so the
            // per-grade width below divides the real space.
            tablePriceTitle.WidthF = xrTableCellTitlePriceDetail.WidthF;
            // Shared column width for every per-grade cell in the header and body. With the
            // designer's 2700-wide table and its cell weights, the price-detail cell is about 1900
            // wide, so four price grades give columns of 475 each.
            float cellPirceWidth = tablePriceTitle.WidthF / drPrices.Length;
            // Builds two header rows in step: a title cell per grade, either text or an image, and
            // a cell beneath it holding that grade's price.
            foreach (System.Data.DataRow drprice in drPrices)
            {
                DevExpress.XtraReports.UI.XRTableCell cellPriceTitle = new DevExpress.XtraReports.UI.XRTableCell();
                // A non-blank F_Desc wins; only blank or whitespace descriptions fall back to a
                // picture of the grade.
                if (drprice["F_Desc"].ToString().Trim().Length > 0)
                {
                    cellPriceTitle.Text = drprice["F_Desc"].ToString();
                }
                else
                {
                    DevExpress.XtraReports.UI.XRPictureBox xrPictureBox = new DevExpress.XtraReports.UI.XRPictureBox();
                    // Looks for a prepared image named after the grade id in the img folder under
                    // the startup path, for example img\3.png for grade 3.
                    String strPath = System.Windows.Forms.Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    Bitmap bp = new Bitmap(1, 1);
                    if (!File.Exists(strPath))
                    {
                        // No file, so the grade image is drawn from the price-layer entry whose
                        // byte F_CodeId equals the grade id, using its name and mark.
                        Tb_SysBaseCode sysPriceLayer = priceLayerList.Find(m => { return m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]); });
                        bp = PriceGradeImage.GetPriceGradeImageBig(sysPriceLayer.F_Name, sysPriceLayer.F_CodeMark);
                        
                    }
                    else
                    {
                        bp = new Bitmap(strPath);
                    }
                    xrPictureBox.Image = bp;
                    xrPictureBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    xrPictureBox.BorderWidth = 0;
                    xrPictureBox.BorderColor = System.Drawing.Color.Transparent;
                    cellPriceTitle.Controls.Add(xrPictureBox);
                }
                cellPriceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellPriceTitle.WidthF = cellPirceWidth;
                rowTitle.Cells.Add(cellPriceTitle);
                DevExpress.XtraReports.UI.XRTableCell cellAmount = new DevExpress.XtraReports.UI.XRTableCell();
                // The price is converted to a whole number for the header, so a price of 280.00
                // prints as 280.
                cellAmount.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                cellAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellAmount.WidthF = cellPirceWidth;
                rowTitleAmount.Cells.Add(cellAmount);
            }
            // The title row is added first and the price row second, so the grade captions sit
            // above their prices.
            tablePriceTitle.Rows.Add(rowTitle);
            tablePriceTitle.Rows.Add(rowTitleAmount);
            // Groups the play's policies by sale type. GroupBy keeps first-appearance order, and
            // the policies are already sorted by F_CodeId, so sale types appear in the order of
            // their lowest policy code.
            var groupPolicys2 = from p in drPopolicys.AsEnumerable()
                               group p by new { F_SaleTypeId = Convert.ToByte(p["F_SaleTypeId"]) } into groupedTable
                               select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, F_CodeCount = groupedTable.Count() };

            var pricesOrderBy = from price in drPrices.AsEnumerable()
                                orderby price["F_PriceGradeId"]//按销售价格等级排序
                                select new { F_PriceGradeId = price["F_PriceGradeId"], F_Price = price["F_Price"] };//按价格等级排序
            
            // Per price totals for the grand-total row. Each key appears once, so SingleOrDefault
            // later finds at most one match and returns null when a grade sold nothing.
            var pricesTotalItem = from p in orderItems
                                  group p by new { F_PriceId = p.F_PriceId } into groupedTable
                                  select new
                                  {
                                      F_PriceId = groupedTable.Key.F_PriceId,
                                      F_Count = groupedTable.Sum(m => m.F_Count),
                                      F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                  };
            // The items were already filtered to one play, so this yields at most one group, which
            // holds the seller's totals for the play.
            var prjPlayTotalItem = from p in orderItems
                                   group p by new { F_PrjPlayId = p.F_PrjPlayId } into groupedTable
                                   select new
                                   {
                                       F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                       F_Count = groupedTable.Sum(m => m.F_Count),
                                       F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                   };
            // Count and net amount per policy and price, feeding the individual cells of each
            // policy row.
            var totalCountPriceGroupByPolicy = from p in orderItems
                                               group p by new { F_salePolicyId = p.F_SalePolicyId, F_PriceId = p.F_PriceId } into groupedTable
                                               select new
                                               {
                                                   F_SalePolicyId = groupedTable.Key.F_salePolicyId,
                                                   F_PriceId = groupedTable.Key.F_PriceId,
                                                   F_Count = groupedTable.Sum(m => m.F_Count),
                                                   F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                               };

            // Count and net amount per policy, feeding the total column of each policy row.
            var totalCountGroupByPolicy = from p in orderItems
                                          group p by new { F_salePolicyId = p.F_SalePolicyId } into groupedTable
                                          select new
                                          {
                                              F_SalePolicyId = groupedTable.Key.F_salePolicyId,
                                              F_Count = groupedTable.Sum(m => m.F_Count),
                                              F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                          };
            // Count and net amount per sale type and price, feeding the subtotal row of each
            // group.
            var totalCountPriceGroupByType = from p in orderItems
                                             group p by new { F_SaleTypeId = p.F_SaleTypeId, F_PriceId = p.F_PriceId } into groupedTable
                                             select new
                                             {
                                                 F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                                 F_PriceId = groupedTable.Key.F_PriceId,
                                                 F_Count = groupedTable.Sum(m => m.F_Count),
                                                 F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                             };
            // Count and net amount per sale type, feeding the subtotal row's total column.
            var totalCountGroupByType = from p in orderItems
                                        group p by new { F_SaleTypeId = p.F_SaleTypeId } into groupedTable
                                        select new
                                        {
                                            F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                            F_Count = groupedTable.Sum(m => m.F_Count),
                                            F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                        };
            // One detail row per sale type: a narrow title cell aligned with the big-policy
            // header, and a wide cell that hosts the nested policy table.
            foreach (var bp in groupPolicys2)
            {
                DevExpress.XtraReports.UI.XRTableRow rowGroup = new DevExpress.XtraReports.UI.XRTableRow();
                DevExpress.XtraReports.UI.XRTableCell cellGroupTitle = new DevExpress.XtraReports.UI.XRTableCell();
                cellGroupTitle.WidthF = xrTableCellTitleBigPolicy.WidthF;
                // If no code matches the sale type, the title cell keeps no text and default
                // alignment, but the group is still rendered.
                Tb_SysBaseCode dynamicCode = policyCodeList.Find(m => { return m.F_CodeId == (Byte)(bp.F_SaleTypeId); });
                if (dynamicCode != null)
                {
                    cellGroupTitle.Text = dynamicCode.F_Name;
                    cellGroupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }
                rowGroup.Cells.Add(cellGroupTitle);
                //数量+金额
                DevExpress.XtraReports.UI.XRTableCell cellGroupTotalCountAmount = new DevExpress.XtraReports.UI.XRTableCell();
                cellGroupTotalCountAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The right cell takes the rest of the table width, so its left edge lines up with
                // the policy header column.
                cellGroupTotalCountAmount.WidthF = tableDetail.WidthF - cellGroupTitle.WidthF;
                rowGroup.Cells.Add(cellGroupTotalCountAmount);
                this.tableDetail.Rows.Add(rowGroup);

                // Policies of this sale type only, again in F_CodeId order, so rows appear in the
                // same code order as the grouping above.
                var policys = (from p in drPopolicys.AsEnumerable().Where(p => Convert.ToByte(p["F_SaleTypeId"]) == Convert.ToByte(bp.F_SaleTypeId)).OrderBy(p => p["F_CodeId"])
                               select new { F_CodeId = Convert.ToInt64(p["F_CodeId"]), F_Name = (p["F_Name"].ToString()) });//与order相同的code顺序
                // Inner table holding one row per policy plus the subtotal row; it copies the
                // price-title borders so nested grid lines match the header.
                DevExpress.XtraReports.UI.XRTable tableSaleTypeDetail = new DevExpress.XtraReports.UI.XRTable();
                tableSaleTypeDetail.Borders = tablePriceTitle.Borders;
                cellGroupTotalCountAmount.Controls.Add(tableSaleTypeDetail);
                foreach (var policy in policys)
                {
                    DevExpress.XtraReports.UI.XRTableRow rowSaleTypeItemDetail = new DevExpress.XtraReports.UI.XRTableRow();
                    DevExpress.XtraReports.UI.XRTableCell cellPolicyName = new DevExpress.XtraReports.UI.XRTableCell();
                    cellPolicyName.Text = policy.F_Name.ToString();
                    cellPolicyName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellPolicyName.WidthF = xrTableCellTitlePolicy.WidthF;
                    DevExpress.XtraReports.UI.XRTableCell cellPolicyDetail = new DevExpress.XtraReports.UI.XRTableCell();
                    cellPolicyDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellPolicyDetail.WidthF = cellGroupTotalCountAmount.WidthF - cellPolicyName.WidthF;
                    rowSaleTypeItemDetail.Cells.Add(cellPolicyName);
                    rowSaleTypeItemDetail.Cells.Add(cellPolicyDetail);
                    tableSaleTypeDetail.Rows.Add(rowSaleTypeItemDetail);

                    // Third nesting level: a two-row table (counts, then amounts) inside the
                    // policy's detail cell, with the first column aligned under the price-grade
                    // header.
                    DevExpress.XtraReports.UI.XRTable tableSaleTypeItemDetail = new DevExpress.XtraReports.UI.XRTable();
                    tableSaleTypeItemDetail.Borders = tablePriceTitle.Borders;
                    cellPolicyDetail.Controls.Add(tableSaleTypeItemDetail);
                    DevExpress.XtraReports.UI.XRTableRow rowPriceCount = new DevExpress.XtraReports.UI.XRTableRow();
                    rowPriceCount.HeightF = 60F;
                    DevExpress.XtraReports.UI.XRTableRow rowPriceAmount = new DevExpress.XtraReports.UI.XRTableRow();
                    rowPriceAmount.HeightF = 60F;
                    DevExpress.XtraReports.UI.XRTableCell cellTitleAmount = new DevExpress.XtraReports.UI.XRTableCell();
                    cellTitleAmount.Text = "数量";
                    cellTitleAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellTitleAmount.WidthF = xrTableCellTitlePrice.WidthF;
                    DevExpress.XtraReports.UI.XRTableCell cellTitleTotal = new DevExpress.XtraReports.UI.XRTableCell();
                    cellTitleTotal.Text = "金额";
                    cellTitleTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellTitleTotal.WidthF = xrTableCellTitlePrice.WidthF;
                    rowPriceCount.Cells.Add(cellTitleAmount);
                    rowPriceAmount.Cells.Add(cellTitleTotal);
                    // Walks the prices in the same grade order as the header. Each policy and
                    // price pair gets a count cell and an amount cell, so an unsold grade still
                    // occupies its column.
                    foreach (System.Data.DataRow drprice in drPrices)
                    {
                        //这里放入各类型
                        var ts = totalCountPriceGroupByPolicy.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                        //数量
                        DevExpress.XtraReports.UI.XRTableCell cellAmount = new DevExpress.XtraReports.UI.XRTableCell();
                        // No matching group means nothing of this grade was sold under this
                        // policy; zero placeholders keep the column present.
                        if (ts == null)
                        {
                            cellAmount.Text = "0";
                        }
                        else
                        {
                            cellAmount.Text = ts.F_Count.ToString();
                        }
                        cellAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellAmount.WidthF = cellPirceWidth;
                        rowPriceCount.Cells.Add(cellAmount);
                        //金额
                        DevExpress.XtraReports.UI.XRTableCell cellTotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
                        if (ts == null)
                        {
                            cellTotalAmount.Text = "0.00";
                        }
                        else
                        {
                            cellTotalAmount.Text = ts.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        cellTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellTotalAmount.WidthF = cellPirceWidth;
                        rowPriceAmount.Cells.Add(cellTotalAmount);
                    }

                    //按方案总计的
                    var tsPolicy = totalCountGroupByPolicy.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                    //数量
                    DevExpress.XtraReports.UI.XRTableCell cellAmountTotal = new DevExpress.XtraReports.UI.XRTableCell();
                    // When the policy has no items, its total column shows zeros instead of being
                    // skipped, keeping the row's cell count equal to the header's.
                    if (tsPolicy == null)
                    {
                        cellAmountTotal.Text = "0";
                    }
                    else
                    {
                        cellAmountTotal.Text = tsPolicy.F_Count.ToString();
                    }
                    cellAmountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellAmountTotal.WidthF = xrTableCellTitleTotal.WidthF;
                    rowPriceCount.Cells.Add(cellAmountTotal);
                    //金额
                    DevExpress.XtraReports.UI.XRTableCell cellTotalAmountTotal = new DevExpress.XtraReports.UI.XRTableCell();
                    if (tsPolicy == null)
                    {
                        cellTotalAmountTotal.Text = "0.00";
                    }
                    else
                    {
                        cellTotalAmountTotal.Text = tsPolicy.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    cellTotalAmountTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellTotalAmountTotal.WidthF = xrTableCellTitleTotal.WidthF;
                    rowPriceAmount.Cells.Add(cellTotalAmountTotal);

                    tableSaleTypeItemDetail.Rows.Add(rowPriceCount);
                    tableSaleTypeItemDetail.Rows.Add(rowPriceAmount);

                    // The width is set after the rows are filled: the hosting cell's width minus
                    // the policy-name column, matching the detail cell created above.
                    tableSaleTypeItemDetail.WidthF = cellGroupTotalCountAmount.WidthF-this.xrTableCellTitlePolicy.WidthF;
                }
                //分类小计
                DevExpress.XtraReports.UI.XRTableRow rowSaleTypeDetail = new DevExpress.XtraReports.UI.XRTableRow();
                // Subtotal row for the sale type, built like a policy row but fed from the
                // per-type aggregates.
                DevExpress.XtraReports.UI.XRTableCell cellSaleTypeDetail = new DevExpress.XtraReports.UI.XRTableCell();
                cellSaleTypeDetail.Text = "小计";
                cellSaleTypeDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellSaleTypeDetail.WidthF = xrTableCellTitlePolicy.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellSaleTypeItemDetail = new DevExpress.XtraReports.UI.XRTableCell();
                cellSaleTypeItemDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellSaleTypeItemDetail.WidthF = cellGroupTotalCountAmount.WidthF-this.xrTableCellTitlePolicy.WidthF;
                rowSaleTypeDetail.Cells.Add(cellSaleTypeDetail);
                rowSaleTypeDetail.Cells.Add(cellSaleTypeItemDetail);
                tableSaleTypeDetail.Rows.Add(rowSaleTypeDetail);

                DevExpress.XtraReports.UI.XRTable tableSaleTypeItemDetailSub = new DevExpress.XtraReports.UI.XRTable();
                tableSaleTypeItemDetailSub.Borders = tablePriceTitle.Borders;
                // Also copies UseBorders, which turns off inherited style borders so the explicit
                // top and right borders apply; the per-policy tables above do not copy this flag.
                tableSaleTypeItemDetailSub.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
                cellSaleTypeItemDetail.Controls.Add(tableSaleTypeItemDetailSub);
                DevExpress.XtraReports.UI.XRTableRow rowSaleTypeCount = new DevExpress.XtraReports.UI.XRTableRow();
                rowSaleTypeCount.HeightF = 60F;
                DevExpress.XtraReports.UI.XRTableRow rowSaleTypeAmount = new DevExpress.XtraReports.UI.XRTableRow();
                rowSaleTypeAmount.HeightF = 60F;
                DevExpress.XtraReports.UI.XRTableCell cellSaleTypeTitlePriceCount = new DevExpress.XtraReports.UI.XRTableCell();
                cellSaleTypeTitlePriceCount.Text = "数量";
                cellSaleTypeTitlePriceCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellSaleTypeTitlePriceCount.WidthF = xrTableCellTitlePrice.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellSaleTypeTitlePriceAmount = new DevExpress.XtraReports.UI.XRTableCell();
                cellSaleTypeTitlePriceAmount.Text = "金额";
                cellSaleTypeTitlePriceAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellSaleTypeTitlePriceAmount.WidthF = xrTableCellTitlePrice.WidthF;
                rowSaleTypeCount.Cells.Add(cellSaleTypeTitlePriceCount);
                rowSaleTypeAmount.Cells.Add(cellSaleTypeTitlePriceAmount);
                // Same grade order as the header. Each cell holds the type's total for that grade
                // across all of its policies, or zeros when the type sold nothing at that grade.
                foreach (System.Data.DataRow drprice in drPrices)
                {
                    //这里放入各类型
                    var tsPolicyType = totalCountPriceGroupByType.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    //数量
                    DevExpress.XtraReports.UI.XRTableCell cellTotalAmountType = new DevExpress.XtraReports.UI.XRTableCell();
                    if (tsPolicyType == null)
                    {
                        cellTotalAmountType.Text = "0";
                    }
                    else
                    {
                        cellTotalAmountType.Text = tsPolicyType.F_Count.ToString();
                    }
                    cellTotalAmountType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellTotalAmountType.WidthF = cellPirceWidth;
                    rowSaleTypeCount.Cells.Add(cellTotalAmountType);
                    //金额
                    DevExpress.XtraReports.UI.XRTableCell cellAmountType = new DevExpress.XtraReports.UI.XRTableCell();
                    if (tsPolicyType == null)
                    {
                        cellAmountType.Text = "0.00";
                    }
                    else
                    {
                        cellAmountType.Text = tsPolicyType.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    cellAmountType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellAmountType.WidthF = cellPirceWidth;
                    rowSaleTypeAmount.Cells.Add(cellAmountType);
                }

                //按类型总计的
                var tsType = totalCountGroupByType.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId);
                //数量
                DevExpress.XtraReports.UI.XRTableCell cellTotalCountType = new DevExpress.XtraReports.UI.XRTableCell();
                // Zeros when the seller sold nothing of this sale type for the play.
                if (tsType == null)
                {
                    cellTotalCountType.Text = "0";
                }
                else
                {
                    cellTotalCountType.Text = tsType.F_Count.ToString();
                }
                cellTotalCountType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellTotalCountType.WidthF = xrTableCellTitleTotal.WidthF;
                rowSaleTypeCount.Cells.Add(cellTotalCountType);
                //金额
                DevExpress.XtraReports.UI.XRTableCell cellTotalAmountTypes = new DevExpress.XtraReports.UI.XRTableCell();
                if (tsType == null)
                {
                    cellTotalAmountTypes.Text = "0.00";
                }
                else
                {
                    cellTotalAmountTypes.Text = tsType.F_TotalAmountMoney.ToString("###,###0.00");
                }
                cellTotalAmountTypes.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellTotalAmountTypes.WidthF = xrTableCellTitleTotal.WidthF;
                rowSaleTypeAmount.Cells.Add(cellTotalAmountTypes);

                tableSaleTypeItemDetailSub.Rows.Add(rowSaleTypeCount);
                tableSaleTypeItemDetailSub.Rows.Add(rowSaleTypeAmount);

                tableSaleTypeItemDetailSub.WidthF = cellGroupTotalCountAmount.WidthF - this.xrTableCellTitlePolicy.WidthF;
                // The group's inner table is sized last, after all policy and subtotal rows exist,
                // so it fills its hosting cell.
                tableSaleTypeDetail.WidthF = cellGroupTotalCountAmount.WidthF;
            }

            //合计
            DevExpress.XtraReports.UI.XRTableRow rowGroupSum = new DevExpress.XtraReports.UI.XRTableRow();
            // Grand-total row. Its left cell spans both the big-policy and policy columns, because
            // this row has no policy breakdown.
            DevExpress.XtraReports.UI.XRTableCell cellGroupTitleSum = new DevExpress.XtraReports.UI.XRTableCell();
            cellGroupTitleSum.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF;
            cellGroupTitleSum.Text = "合计";
            cellGroupTitleSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            rowGroupSum.Cells.Add(cellGroupTitleSum);
            //右侧
            DevExpress.XtraReports.UI.XRTableCell cellGroupTotalCountAmountSum = new DevExpress.XtraReports.UI.XRTableCell();
            // The right cell starts where the price-title column begins, so the count and amount
            // cells line up with the grade columns.
            cellGroupTotalCountAmountSum.WidthF = tableDetail.WidthF - cellGroupTitleSum.WidthF;
            rowGroupSum.Cells.Add(cellGroupTotalCountAmountSum);
            this.tableDetail.Rows.Add(rowGroupSum);

            DevExpress.XtraReports.UI.XRTable tableSaleSumItemDetail = new DevExpress.XtraReports.UI.XRTable();
            tableSaleSumItemDetail.Borders = tablePriceTitle.Borders;
            tableSaleSumItemDetail.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            cellGroupTotalCountAmountSum.Controls.Add(tableSaleSumItemDetail);
            DevExpress.XtraReports.UI.XRTableRow rowSaleSumCount = new DevExpress.XtraReports.UI.XRTableRow();
            rowSaleSumCount.HeightF = 60F;
            DevExpress.XtraReports.UI.XRTableRow rowSaleSumAmount = new DevExpress.XtraReports.UI.XRTableRow();
            rowSaleSumAmount.HeightF = 60F;
            DevExpress.XtraReports.UI.XRTableCell cellSaleSumTitlePriceCount = new DevExpress.XtraReports.UI.XRTableCell();
            cellSaleSumTitlePriceCount.Text = "数量";
            cellSaleSumTitlePriceCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellSaleSumTitlePriceCount.WidthF = xrTableCellTitlePrice.WidthF;
            DevExpress.XtraReports.UI.XRTableCell cellSaleSumTitlePriceAmount = new DevExpress.XtraReports.UI.XRTableCell();
            cellSaleSumTitlePriceAmount.Text = "金额";
            cellSaleSumTitlePriceAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellSaleSumTitlePriceAmount.WidthF = xrTableCellTitlePrice.WidthF;
            rowSaleSumCount.Cells.Add(cellSaleSumTitlePriceCount);
            rowSaleSumAmount.Cells.Add(cellSaleSumTitlePriceAmount);
            // Grand totals per grade come from pricesTotalItem, which covers every policy and sale
            // type for this seller and play.
            foreach (System.Data.DataRow drprice in drPrices)
            {
                //这里放入各类型
                var tsPolicyType = pricesTotalItem.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                //数量
                DevExpress.XtraReports.UI.XRTableCell cellTotalAmountType = new DevExpress.XtraReports.UI.XRTableCell();
                if (tsPolicyType == null)
                {
                    cellTotalAmountType.Text = "0";
                }
                else
                {
                    cellTotalAmountType.Text = tsPolicyType.F_Count.ToString();
                }
                cellTotalAmountType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellTotalAmountType.WidthF = cellPirceWidth;
                rowSaleSumCount.Cells.Add(cellTotalAmountType);
                //金额
                DevExpress.XtraReports.UI.XRTableCell cellAmountType = new DevExpress.XtraReports.UI.XRTableCell();
                if (tsPolicyType == null)
                {
                    cellAmountType.Text = "0.00";
                }
                else
                {
                    cellAmountType.Text = tsPolicyType.F_TotalAmountMoney.ToString("###,###0.00");
                }
                cellAmountType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellAmountType.WidthF = cellPirceWidth;
                rowSaleSumAmount.Cells.Add(cellAmountType);
            }

            //按场次总计的
            var tsPrjPlay = prjPlayTotalItem.SingleOrDefault(m => m.F_PrjPlayId == PrjPlayId);
            //数量
            DevExpress.XtraReports.UI.XRTableCell cellTotalCountSum = new DevExpress.XtraReports.UI.XRTableCell();
            // With no items for this seller and play, the overall total shows zeros; otherwise it
            // is the single group built by prjPlayTotalItem.
            if (tsPrjPlay == null)
            {
                cellTotalCountSum.Text = "0";
            }
            else
            {
                cellTotalCountSum.Text = tsPrjPlay.F_Count.ToString();
            }
            cellTotalCountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellTotalCountSum.WidthF = xrTableCellTitleTotal.WidthF;
            rowSaleSumCount.Cells.Add(cellTotalCountSum);
            //金额
            DevExpress.XtraReports.UI.XRTableCell cellTotalAmountSum = new DevExpress.XtraReports.UI.XRTableCell();
            if (tsPrjPlay == null)
            {
                cellTotalAmountSum.Text = "0.00";
            }
            else
            {
                cellTotalAmountSum.Text = tsPrjPlay.F_TotalAmountMoney.ToString("###,###0.00");
            }
            cellTotalAmountSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellTotalAmountSum.WidthF = xrTableCellTitleTotal.WidthF;
            rowSaleSumAmount.Cells.Add(cellTotalAmountSum);

            tableSaleSumItemDetail.Rows.Add(rowSaleSumCount);
            tableSaleSumItemDetail.Rows.Add(rowSaleSumAmount);

            // The sum table takes the hosting cell's full width; unlike the per-policy tables, no
            // policy-name column is subtracted here.
            tableSaleSumItemDetail.WidthF = cellGroupTotalCountAmountSum.WidthF;
        }
    }
}
