/*
 * Prints a per-seller sales summary of ticket order items, laid out as a cross-table of sale type,
 * sale policy and ticket price, with page-footer totals. Callers set the dataset, the filter
 * values and the code lists through the properties, then call BindingData. Report_BeforePrint
 * fills the header and footer labels from sums over the whole dataset. Detail_BeforePrint runs for
 * each UserInfo row. It writes price and policy name back into Tb_OrderItem, groups that seller's
 * items with LINQ, and rebuilds tableDetail from nested XRTables. Generated cells take the
 * designer header cells' widths, so the nested columns line up under the header.
 */
#region using

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Ticket.Model;
using PrjPlay.Model;
using PrjPlay.Client.Engine;

#endregion

namespace PrjPlay.ReportLibrary.SalerPolicyPriceSelvaBexOneReport
{
    /// <summary>
    /// Report 的摘要说明。
    /// </summary>
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        #region 属性

        /// <summary>
        /// Sentinel value: Detail_BeforePrint treats exactly "-1" as no play filter and prints the
        /// all-plays text. Any other value makes it list every row of Tb_PrjPlay.
        /// </summary>
        private string strPrjPlayId = "-1";
        /// <summary>
        /// Copied verbatim into lblStatus by Report_BeforePrint. The backing field starts empty, so
        /// the status label prints blank unless a caller sets it.
        /// </summary>
        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }

        /// <summary>
        /// Write-only with no backing field. The value lives only in the header label's text.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// Only compared with "-1" in this class. The ids are never parsed; the play list that gets
        /// printed comes from the Tb_PrjPlay rows in the dataset.
        /// </summary>
        public string StrPrjPlayIds 
        {
            get { return strPrjPlayId; }
            set { strPrjPlayId = value; }
        }

        private DateTime startDate;
        /// <summary>
        /// Write-only. The value is read only by Report_BeforePrint to build the date-range text;
        /// an unset bound stays DateTime.MinValue and prints as that value.
        /// </summary>
        public DateTime StartDate
        {
            set { startDate = value; }
        }

        private DateTime endDate;
        public DateTime EndDate
        {
            set { endDate = value; }
        }

        /// <summary>
        /// Supplies the operator name printed in the page footer. The setter skips the assignment
        /// when the same reference is passed again.
        /// </summary>
        private Tb_SysUser editUser = null;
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
        /// The single dataset that every handler reads. Tables are looked up by name: Tb_OrderItem,
        /// Tb_Order, Tb_PrjPlay, Tb_PrjPlayPrice, Tb_PrjPlaySalePolicy and UserInfo must all be
        /// present before printing.
        /// </summary>
        private dsSalerPolicyPriceSelvaBexOneReport dsReport = null;
        public dsSalerPolicyPriceSelvaBexOneReport DsReport
        {
            get { return dsReport; }
            set
            {
                dsReport = value;
            }
        }

        /// <summary>
        /// Looked up by F_CodeId against each item's F_SaleTypeId to get the printed sale-type
        /// name. An id missing from this list leaves the sale-type cell blank.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        private List<Tb_SysBaseCode> paymentIdCodeList = new List<Tb_SysBaseCode>();
        public List<Tb_SysBaseCode> PaymentIdCodeList
        {
            get { return paymentIdCodeList; }
            set { paymentIdCodeList = value; }
        }

        private string orderStatus=string.Empty;

        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        #endregion 属性

        public Report()
        {
            InitializeComponent();
        }

        private void InitData()
        {
        }

        /// <summary>
        /// Replaces the designer-created typed dataset with dsReport and then calls FillDataSource.
        /// Set DsReport first, because the detail band iterates UserInfo rows of whatever
        /// DataSource holds (the designer sets DataMember to UserInfo).
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        /// <summary>
        /// Header and footer values are computed over every row of the dataset, not per seller, so
        /// the footer totals span all sellers in the report.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // Only when both bounds equal these two fixed boundary dates does the label read as
            // unlimited. If just one end is open, the full range is still printed.
            if (this.startDate == DateTime.Parse("1753-01-01") && this.endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Both ends are formatted with seconds and joined by a double full-width tilde.
                lblReportDate.Text = this.startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + this.endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // The footer operator name comes from EditUser, not from the current seller row.
            lblEditUser.Text = editUser.F_CName;

            // The "1=1" filter matches every row. Compute returns DBNull when the table has no
            // rows, which is why the result is checked before printing and zero is used otherwise.
            object countObject = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!countObject.Equals(DBNull.Value))
                lblTotalCount.Text =  countObject.ToString();
            else
                lblTotalCount.Text = "0";

            // The money total uses the ###,###0.00 pattern; for example, 1234567.5 prints as
            // 1,234,567.50 and 0 as 0.00.
            object moneyObject = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!moneyObject.Equals(DBNull.Value))
                lblTotalMoney.Text = Convert.ToDecimal(moneyObject).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";

            //代金券金额
            object objectVoucher = this.dsReport.Tables["Tb_Order"].Compute("SUM(F_VoucherMoney)", "1=1");
            // Voucher money is summed from Tb_Order, not from the item table. The actual-received
            // label below is the item money total minus this voucher total, with a null voucher
            // sum counted as 0. For example, 500.00 of items and 50.00 of vouchers print 450.00.
            // When there is no item money, that label prints 0.00 whatever the vouchers hold.
            if (!objectVoucher.Equals(DBNull.Value))
                lblF_VoucherMoney.Text = Convert.ToDecimal(objectVoucher).ToString("###,###0.00");
            else
                lblF_VoucherMoney.Text = "0.00";

            //实际收入
            if (!moneyObject.Equals(DBNull.Value))
                lblTotalPrepaidMoney.Text = (Convert.ToDecimal(moneyObject) - (objectVoucher.Equals(DBNull.Value) ? 0m : Convert.ToDecimal(objectVoucher))).ToString("###,###0.00");
            else
                lblTotalPrepaidMoney.Text = "0.00";

            // Status text is shown exactly as the caller supplied it.
            lblStatus.Text = OrderStatus;
        }

        /// <summary>
        /// Runs once for each UserInfo record, that is, per seller. The same tableDetail and
        /// tablePriceTitle instances are reused for every record, so all their dynamic rows are
        /// cleared and rebuilt here each time.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // The current seller's user name is read from the UserInfo row being printed. It
            // filters both Tb_Order and Tb_OrderItem by F_SaleUser below.
            string userName=Convert.ToString(GetCurrentColumnValue(this.dsReport.UserInfo.F_UserNameColumn.ColumnName));

            // This query is deferred. It runs only when the play list is built in the else branch,
            // and there only the name and perform date are used.
            var dsRowSelect = from o in this.dsReport.Tables["Tb_PrjPlay"].AsEnumerable()
                                 select new
                                 {
                                     F_Id = Convert.ToInt32(o["F_Id"]),
                                     F_PrjId = Convert.ToInt32(o["F_PrjId"]),
                                     F_PrjName = o["F_PrjName"].ToString(),
                                     F_VenueId = Convert.ToInt32(o["F_VenueId"]),
                                     F_PerformDate = Convert.ToDateTime(o["F_PerformDate"]),
                                     F_IsNoSeat=Convert.ToBoolean(o["F_IsNoSeat"]),
                                 };

            // The "-1" sentinel prints the all-plays text instead of listing plays.
            if (strPrjPlayId == "-1")
            {
                xrLablePrjPlay.Text = "全部场次";
            }
            else
            {
                // Each play is appended as name[yyyy-MM-dd HH:mm] followed by a full-width comma,
                // and the last comma is cut off afterwards. For example, two plays A and B give
                // "A[...]，B[...]".
                string strtmp = "";
                foreach (var itemplay in dsRowSelect)
                {
                    strtmp += itemplay.F_PrjName + "[" + itemplay.F_PerformDate.ToString("yyyy-MM-dd HH:mm") + "]，";
                }
                strtmp = strtmp.Substring(0, strtmp.Length - 1);

                xrLablePrjPlay.Text = strtmp;
            }

            
            //价格，销售政策处理
            List<Tb_PrjPlayPrice> listPrjPlayPrice = Tb_PrjPlayPrice_Engine.GetListFromDataTable(dsReport.Tables["Tb_PrjPlayPrice"]);
            // Both lookup lists are rebuilt on every detail print from the dataset tables through
            // the engine helpers. They are then searched once per order item.
            List<Tb_PrjPlaySalePolicy> listSalePolicy = Tb_PrjPlaySalePolicy_Engine.GetListFromDataTable(dsReport.Tables["Tb_PrjPlaySalePolicy"]);
            
            //计算后补全sellerPolicy表中的内容
            foreach (DataRow dr in dsReport.Tables["Tb_OrderItem"].Rows)
            {
                // The loop walks all Tb_OrderItem rows, for every seller, and writes F_Price and
                // F_SalePolicyName back into the dataset. It must finish before the seller queries
                // below, which group on those two columns.
                int prjPlayId=Convert.ToInt32(dr["F_PrjPlayId"]);
                int priceId = Convert.ToInt32(dr["F_PriceId"]);
                int salePolicyId = Convert.ToInt32(dr["F_SalePolicyId"]);

                // The price is matched on play id plus price grade id, and the policy on play id
                // plus policy code id. The price is stored through Convert.ToInt32, so later
                // grouping and the column headers work on integer prices.
                Tb_PrjPlayPrice prjPlayPrice = listPrjPlayPrice.Find(m => m.F_PrjPlayId == prjPlayId && m.F_PriceGradeId == priceId);
                Tb_PrjPlaySalePolicy salePolicy = listSalePolicy.Find(m => m.F_PrjPlayId == prjPlayId && m.F_CodeId == salePolicyId);

                //订单明细中的票价
                dr["F_Price"] = Convert.ToInt32(prjPlayPrice.F_Price);
                // The policy name, not its id, becomes the grouping key for the policy rows, so
                // two policies with the same name under one sale type merge into one row.
                dr["F_SalePolicyName"] = salePolicy.F_Name;
            }


            //统计
            var dsRowSelectOrder = from oi in this.dsReport.Tables["Tb_Order"].Select(" F_SaleUser='" + userName.Replace("'", "''") + "'").AsEnumerable()
                                      select new
                                          {
                                              // A DBNull advance or voucher amount becomes 0 here.
                                              // In the grand-total block only F_UseAdvance is
                                              // summed from these order rows. The seller filter
                                              // above doubles apostrophes so that a name
                                              // containing one still matches as a DataTable
                                              // expression literal.
                                              F_UseAdvance = oi["F_UseAdvance"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(oi["F_UseAdvance"]),//订金抵扣
                                              F_VoucherMoney = oi["F_VoucherMoney"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(oi["F_VoucherMoney"]),//代金券抵扣
                                              F_SubsidyMoney = Convert.ToDecimal(oi["F_SubsidyMoney"]),//补贴抵扣
                                              F_SaleUser = oi["F_SaleUser"].ToString(),
                                          };

            // These are the seller's own order items, filtered the same way as the orders. The
            // query is deferred, so every GroupBy, SingleOrDefault and Sum below re-runs it
            // against the current table contents, which already include the written-back prices.
            var dsRowSelectDetail = from oi in this.dsReport.Tables["Tb_OrderItem"].Select(" F_SaleUser='" + userName.Replace("'", "''") + "'").AsEnumerable()
                                    select new
                                    {
                                        F_PriceId = Convert.ToInt32(oi["F_PriceId"]),
                                        F_Price = Convert.ToInt32(oi["F_Price"]),
                                        F_NetPrice=Convert.ToDecimal(oi["F_NetPrice"]),
                                        F_PrjPlayId=Convert.ToInt64(oi["F_PrjPlayId"]),
                                        F_SalePolicyId=Convert.ToInt64(oi["F_SalePolicyId"]), 
                                        F_SalePolicyName = oi["F_SalePolicyName"].ToString(),
                                        F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                        F_Count = Convert.ToInt64(oi["F_Count"]),
                                        F_SaleUser=oi["F_SaleUser"].ToString(),
                                    };

            // One entry per distinct integer price, in ascending order. It fixes the price columns
            // used by the header and by every nested count/amount row, so each seller's table has
            // columns only for prices that seller sold.
            var dsRowSelectPriceSaleType = from p in dsRowSelectDetail
                                           group p by new { F_Price = p.F_Price } into groupedTable
                                           orderby groupedTable.Key.F_Price
                                           select new
                                           {
                                               F_Price = groupedTable.Key.F_Price,
                                               F_Count = groupedTable.Sum(m => m.F_Count),
                                               F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                           };


            // One subtotal per sale type and policy name. Since the lookup below uses the same
            // key, SingleOrDefault finds at most one match.
            var dsRowSelectPolicyDetail = from p in dsRowSelectDetail
                                          group p by new { F_SaleTypeId = p.F_SaleTypeId, F_SalePolicyName = p.F_SalePolicyName } into groupedTable
                                          orderby groupedTable.Key.F_SalePolicyName
                                          select new
                                          {
                                              F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                              F_SalePolicyName = groupedTable.Key.F_SalePolicyName,
                                              F_Count = groupedTable.Sum(m => m.F_Count),
                                              F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                          };

            // One entry per sale type, with no orderby, so blocks appear in the order each sale
            // type first occurs among the seller's items. It drives the outer loop and gives each
            // block's total.
            var dsRowSelectBigPolicyDetailCount= from p in dsRowSelectDetail
                                                 group p by new { F_SaleTypeId = p.F_SaleTypeId } into groupedTable
                                                 select new
                                                  {
                                                      F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                                      F_Count = groupedTable.Sum(m => m.F_Count),
                                                      F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                  };

            // The finest grouping, by sale type, policy name and price. It supplies the individual
            // count and amount cells.
            var dsRowSelectPolicyPriceDetail2 = from p in dsRowSelectDetail
                                                group p by new { F_SaleTypeId=p.F_SaleTypeId, F_SalePolicyName=p.F_SalePolicyName, F_Price = p.F_Price } into groupedTable
                                                orderby groupedTable.Key.F_SalePolicyName
                                               select new
                                               {
                                                   F_Price = groupedTable.Key.F_Price,
                                                    F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                                    F_SalePolicyName = groupedTable.Key.F_SalePolicyName,
                                                   F_Count = groupedTable.Sum(m => m.F_Count),
                                                   F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                               };

            // Per sale type and price. It supplies each sale-type subtotal row's per-price cells.
            var dsRowSelectBigPolicyDetail = from p in dsRowSelectDetail
                                             group p by new { F_SaleTypeId = p.F_SaleTypeId, F_Price = p.F_Price } into groupedTable
                                             select new
                                             {
                                                 F_Price = groupedTable.Key.F_Price,
                                                 F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                                 F_Count = groupedTable.Sum(m => m.F_Count),
                                                 F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                             };

            // The old header price row is removed so price columns from a previous seller don't
            // remain.
            this.tablePriceTitle.Rows.Clear();
            XRTableRow xrRowTotalTitle = new XRTableRow();

            // The previous seller's body rows are dropped. The designer title row is then added
            // back so it stays first.
            if (this.tableDetail.Rows.Count > 0)
                this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(this.xrTableRowTitle);

            //① 标题
            #region 价格标题
            tablePriceTitle.WidthF = xrTableCellTitlePriceDetail.WidthF ;
            // The header width is split equally among the price columns; for example, a width of
            // 1862 with 3 prices gives about 620.67 each. Every per-price cell in the body uses
            // this same width, so body columns stay under their header prices.
            var oneCellWidth = tablePriceTitle.WidthF/dsRowSelectPriceSaleType.Count();
            foreach (var drprice in dsRowSelectPriceSaleType)
            {
                XRTableCell xrcellTitlePrice = new XRTableCell();
                XRTableCell xrTableCellTitleOnlyPrice = new XRTableCell();
                // The header text is the integer price. Cells are added in ascending price order,
                // the same order every body row uses.
                xrTableCellTitleOnlyPrice.Text = drprice.F_Price.ToString();
                xrTableCellTitleOnlyPrice.TextAlignment = TextAlignment.MiddleCenter;
                xrTableCellTitleOnlyPrice.WidthF = oneCellWidth;

                xrRowTotalTitle.Cells.Add(xrTableCellTitleOnlyPrice);
            }

            tablePriceTitle.Rows.Add(xrRowTotalTitle);
            #endregion 价格标题

            //② 循环大类，政策，价格
            #region 实际赋值

            //大类循环
            foreach (var bigPolicy in dsRowSelectBigPolicyDetailCount)
            {
                //大类_行
                XRTableRow xrRowBigPolicy = new XRTableRow();

                //大类
                XRTableCell xrCellBigPolicy = new XRTableCell();
                // The width is copied from the designer sale-type header cell so this column
                // aligns with it.
                xrCellBigPolicy.WidthF = xrTableCellTitleBigPolicy.WidthF;
                // The sale-type name comes from PolicyCodeList. When no code matches, the cell
                // keeps no text, but the block is still printed.
                if (policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bigPolicy.F_SaleTypeId)) != null)
                {
                    xrCellBigPolicy.Text = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bigPolicy.F_SaleTypeId)).F_Name;
                    xrCellBigPolicy.TextAlignment = TextAlignment.MiddleCenter;
                }
                xrRowBigPolicy.Cells.Add(xrCellBigPolicy);

                //大类行-右侧单元格
                XRTableCell xrRowBigPolicyRight = new XRTableCell();
                xrRowBigPolicyRight.TextAlignment = TextAlignment.MiddleCenter;
                // The right cell takes whatever width the outer table has left after the sale-type
                // cell.
                xrRowBigPolicyRight.WidthF = this.tableDetail.WidthF - xrCellBigPolicy.WidthF;
                xrRowBigPolicy.Cells.Add(xrRowBigPolicyRight);

                this.tableDetail.Rows.Add(xrRowBigPolicy);

                //卖的政策
                var dsRowSelectPolicyDetailTmp = from p in dsRowSelectPolicyDetail
                                                 where p.F_SaleTypeId == Convert.ToByte(bigPolicy.F_SaleTypeId)
                                                 orderby p.F_SalePolicyName
                                                 select new
                                                 {
                                                     // These are the policies belonging to this sale
                                                     // type, sorted by name. Each one becomes a row in
                                                     // the nested policy table.
                                                     F_SalePolicyName = p.F_SalePolicyName,
                                                     F_SaleTypeId = p.F_SaleTypeId,
                                                 };

                // The nested policy table copies the header price table's border set (top and
                // right only, per the designer) instead of drawing all four sides.
                XRTable xrTableTmpPolicy = new XRTable();
                xrTableTmpPolicy.Borders = this.tablePriceTitle.Borders;
                xrRowBigPolicyRight.Controls.Add(xrTableTmpPolicy);

                //政策循环
                foreach (var policy in dsRowSelectPolicyDetailTmp)
                {
                    //政策+金额 = 一行
                    XRTableRow xrTableRowPolicy = new XRTableRow();

                    //政策单元格
                    XRTableCell xrTableCellPolicy = new XRTableCell();
                    // The policy cell width matches the designer policy header column.
                    xrTableCellPolicy.Text = policy.F_SalePolicyName;
                    xrTableCellPolicy.TextAlignment = TextAlignment.MiddleCenter;
                    xrTableCellPolicy.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    xrTableRowPolicy.Cells.Add(xrTableCellPolicy);

                    //金额子表格
                    XRTableCell xrTableCellPrice = new XRTableCell();
                    xrTableCellPrice.TextAlignment = TextAlignment.MiddleCenter;
                    // The price sub-table cell fills the rest of the right-hand cell.
                    xrTableCellPrice.WidthF = xrRowBigPolicyRight.WidthF - xrTableCellPolicy.WidthF;
                    xrTableRowPolicy.Cells.Add(xrTableCellPrice);

                    xrTableTmpPolicy.Rows.Add(xrTableRowPolicy);

                    //组合价格
                    XRTable xrTablePrice = new XRTable();
                    xrTablePrice.Borders = this.tablePriceTitle.Borders;
                    xrTableCellPrice.Controls.Add(xrTablePrice);

                    //数量
                    XRTableRow xrTableRowCount = new XRTableRow();
                    // Each policy gets two fixed 60-unit rows, count and amount. With the
                    // designer's tenths-of-a-millimetre unit, that is 6 mm each.
                    xrTableRowCount.HeightF = 60;

                    //金额
                    XRTableRow xrTableRowTotal = new XRTableRow();
                    xrTableRowTotal.HeightF = 60;

                    //数量
                    XRTableCell xrTableCellCount = new XRTableCell();
                    xrTableCellCount.Text = "数量";
                    xrTableCellCount.TextAlignment = TextAlignment.MiddleCenter;
                    // The row label sits under the designer price header column, so its width is
                    // copied from there.
                    xrTableCellCount.WidthF = this.xrTableCellTitlePrice.WidthF;
                    xrTableRowCount.Cells.Add(xrTableCellCount);
                    //金额
                    XRTableCell xrTableCellTotal = new XRTableCell();
                    xrTableCellTotal.Text = "金额";
                    xrTableCellTotal.TextAlignment = TextAlignment.MiddleCenter;
                    xrTableCellTotal.WidthF = this.xrTableCellTitlePrice.WidthF;
                    xrTableRowTotal.Cells.Add(xrTableCellTotal);

                    foreach (var drprice in dsRowSelectPriceSaleType)
                    {
                        //某单价某政策的数据
                        var rowDetailDetail = dsRowSelectPolicyPriceDetail2.SingleOrDefault(m => m.F_SaleTypeId == policy.F_SaleTypeId && m.F_SalePolicyName == policy.F_SalePolicyName && m.F_Price == drprice.F_Price);
                        // This lookup finds nothing when the policy never sold at this price; the
                        // cell then prints 0 or 0.00, so every row still has one cell per price
                        // column. For example, a policy that sold 2 tickets at 100 and none at 80
                        // shows 0 and 2 in the count row.
                        XRTableCell xrcellCountCountText = new XRTableCell();
                        if (rowDetailDetail == null)
                        {
                            xrcellCountCountText.Text = "0";
                        }
                        else
                        {
                            xrcellCountCountText.Text = rowDetailDetail.F_Count.ToString();
                        }
                        // Numeric cells are right-aligned, while labels and names are centred.
                        xrcellCountCountText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrcellCountCountText.WidthF = oneCellWidth;
                        xrTableRowCount.Cells.Add(xrcellCountCountText);

                        XRTableCell xrcellCountMoneyText = new XRTableCell();
                        if (rowDetailDetail == null)
                        {
                            xrcellCountMoneyText.Text = "0.00";
                        }
                        else
                        {
                            xrcellCountMoneyText.Text = rowDetailDetail.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        xrcellCountMoneyText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrcellCountMoneyText.WidthF = oneCellWidth;
                        xrTableRowTotal.Cells.Add(xrcellCountMoneyText);
                    }

                    //政策小计
                    var drpolicy = dsRowSelectPolicyDetail.SingleOrDefault(p => p.F_SaleTypeId == policy.F_SaleTypeId && p.F_SalePolicyName == policy.F_SalePolicyName);
                    // The policy total comes from the same grouping the policy list was drawn
                    // from, so a match is expected. The null branch prints zeros.
                    XRTableCell xrcellPolicyCountText = new XRTableCell();
                    if (drpolicy == null)
                    {
                        xrcellPolicyCountText.Text = "0";
                    }
                    else
                    {
                        xrcellPolicyCountText.Text = drpolicy.F_Count.ToString();
                    }
                    xrcellPolicyCountText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    // Total cells use the width of the designer total header column, which keeps
                    // the last column aligned.
                    xrcellPolicyCountText.WidthF = xrTableCellTitleTotal.WidthF;
                    xrTableRowCount.Cells.Add(xrcellPolicyCountText);
                    XRTableCell xrcellPolicyMoneyText = new XRTableCell();
                    if (drpolicy == null)
                    {
                        xrcellPolicyMoneyText.Text = "0.00";
                    }
                    else
                    {
                        xrcellPolicyMoneyText.Text = drpolicy.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    xrcellPolicyMoneyText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrcellPolicyMoneyText.WidthF = xrTableCellTitleTotal.WidthF;
                    xrTableRowTotal.Cells.Add(xrcellPolicyMoneyText);

                    // The count row is added before the amount row, and that order is the printed
                    // order.
                    xrTablePrice.Rows.Add(xrTableRowCount);
                    xrTablePrice.Rows.Add(xrTableRowTotal);

                    // The price sub-table fills the right-hand cell minus the policy column.
                    xrTablePrice.WidthF = xrRowBigPolicyRight.WidthF - this.xrTableCellTitlePolicy.WidthF;
                }

                //小计1
                XRTableRow xrRowTotal = new XRTableRow();
                // The subtotal row is added to the nested policy table after all of the sale
                // type's policy rows, so it prints at the bottom of the block.
                XRTableCell xrCellTitleSubTotal = new XRTableCell();
                xrCellTitleSubTotal.Text = "小计";
                xrCellTitleSubTotal.TextAlignment = TextAlignment.MiddleCenter;
                xrCellTitleSubTotal.WidthF = xrTableCellTitlePolicy.WidthF;
                XRTableCell xrCellTitleSubTotalRight = new XRTableCell();
                xrCellTitleSubTotalRight.TextAlignment = TextAlignment.MiddleCenter;
                // This width matches the per-policy price sub-tables, so subtotal columns line up
                // with the policy rows above.
                xrCellTitleSubTotalRight.WidthF = xrRowBigPolicyRight.WidthF - xrTableCellTitlePolicy.WidthF;
                xrRowTotal.Cells.Add(xrCellTitleSubTotal);
                xrRowTotal.Cells.Add(xrCellTitleSubTotalRight);
                xrTableTmpPolicy.Rows.Add(xrRowTotal);

                //小计2
                XRTable xrTablePriceSubTotal = new XRTable();
                // Both the border set and the UseBorders style priority are copied from the header
                // table, so this table's own Borders value is applied rather than one inherited
                // from a style.
                xrTablePriceSubTotal.Borders = this.tablePriceTitle.Borders;
                xrTablePriceSubTotal.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
                xrCellTitleSubTotalRight.Controls.Add(xrTablePriceSubTotal);

                //数量行
                XRTableRow xrTableRowSubTotalCount = new XRTableRow();
                // Same fixed 60-unit row heights as the policy rows.
                xrTableRowSubTotalCount.HeightF = 60;

                //金额行
                XRTableRow xrTableRowSubTotalMoney = new XRTableRow();
                xrTableRowSubTotalMoney.HeightF = 60;

                //数量单元格
                XRTableCell xrCellTitleSubTotalCount = new XRTableCell();
                xrCellTitleSubTotalCount.Text = "数量";
                xrCellTitleSubTotalCount.TextAlignment = TextAlignment.MiddleCenter;
                xrCellTitleSubTotalCount.WidthF = this.xrTableCellTitlePrice.WidthF;
                xrTableRowSubTotalCount.Cells.Add(xrCellTitleSubTotalCount);
                //金额单元格
                XRTableCell xrCellTitleSubTotalMoney = new XRTableCell();
                xrCellTitleSubTotalMoney.Text = "金额";
                xrCellTitleSubTotalMoney.TextAlignment = TextAlignment.MiddleCenter;

                xrCellTitleSubTotalMoney.WidthF = this.xrTableCellTitlePrice.WidthF;
                xrTableRowSubTotalMoney.Cells.Add(xrCellTitleSubTotalMoney);

                foreach (var drprice in dsRowSelectPriceSaleType)
                {
                    // This is the sale type's total for one price across all its policies. For
                    // example, if policy A sold 2 at 100 and policy B sold 1 at 100, this shows 3
                    // under 100.
                    var rowDetail = dsRowSelectBigPolicyDetail.SingleOrDefault(m => m.F_SaleTypeId == bigPolicy.F_SaleTypeId && m.F_Price == drprice.F_Price);

                    XRTableCell xrcellCountCountText = new XRTableCell();
                    if (rowDetail == null)
                    {
                        xrcellCountCountText.Text = "0";
                    }
                    else
                    {
                        xrcellCountCountText.Text = rowDetail.F_Count.ToString();
                    }
                    xrcellCountCountText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrcellCountCountText.WidthF = oneCellWidth;
                    xrTableRowSubTotalCount.Cells.Add(xrcellCountCountText);

                    XRTableCell xrcellCountMoneyText = new XRTableCell();
                    if (rowDetail == null)
                    {
                        xrcellCountMoneyText.Text = "0.00";
                    }
                    else
                    {
                        xrcellCountMoneyText.Text = rowDetail.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    xrcellCountMoneyText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrcellCountMoneyText.WidthF = oneCellWidth;
                    xrTableRowSubTotalMoney.Cells.Add(xrcellCountMoneyText);
                }
                //大类小计
                XRTableCell xrcellBigPolicyCountText = new XRTableCell();
                // The block total comes from the per-sale-type grouping and equals the sum of the
                // per-price cells to its left.
                xrcellBigPolicyCountText.Text = bigPolicy.F_Count.ToString();
                xrcellBigPolicyCountText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrcellBigPolicyCountText.WidthF = xrTableCellTitleTotal.WidthF;
                xrTableRowSubTotalCount.Cells.Add(xrcellBigPolicyCountText);
                XRTableCell xrcellBigPolicyMoneyText = new XRTableCell();
                xrcellBigPolicyMoneyText.Text = bigPolicy.F_TotalAmountMoney.ToString("###,###0.00");
                xrcellBigPolicyMoneyText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrcellBigPolicyMoneyText.WidthF = xrTableCellTitleTotal.WidthF;
                xrTableRowSubTotalMoney.Cells.Add(xrcellBigPolicyMoneyText);

                xrTablePriceSubTotal.Rows.Add(xrTableRowSubTotalCount);
                xrTablePriceSubTotal.Rows.Add(xrTableRowSubTotalMoney);

                xrTablePriceSubTotal.WidthF = xrRowBigPolicyRight.WidthF - xrTableCellTitlePolicy.WidthF;
                //政策表格宽度
                xrTableTmpPolicy.WidthF = xrRowBigPolicyRight.WidthF;
                
            }

            #endregion 实际赋值


            // 合计计算

            XRTableRow xrTableRowLastTotalTitle = new XRTableRow();
            
            // The grand-total title spans the sale-type and policy header columns together, so its
            // width is the sum of the two.
            XRTableCell xrTableCellLastTotalTitle = new XRTableCell();

            xrTableCellLastTotalTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            xrTableCellLastTotalTitle.Text = "合计";
            xrTableCellLastTotalTitle.TextAlignment = TextAlignment.MiddleCenter;

            xrTableRowLastTotalTitle.Cells.Add(xrTableCellLastTotalTitle);

            XRTableCell xrTableCellLastTotalTemplate = new XRTableCell();
            // The rest of the outer table's width holds the grand-total sub-table.
            xrTableCellLastTotalTemplate.WidthF = this.tableDetail.WidthF - xrTableCellLastTotalTitle.WidthF;
            xrTableRowLastTotalTitle.Cells.Add(xrTableCellLastTotalTemplate);
            this.tableDetail.Rows.Add(xrTableRowLastTotalTitle);


            // Border set and style priority are copied as for the sale-type subtotal table.
            XRTable xrTableLastTotalTemplate = new XRTable();
            xrTableLastTotalTemplate.Borders = this.tablePriceTitle.Borders;
            xrTableLastTotalTemplate.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            xrTableCellLastTotalTemplate.Controls.Add(xrTableLastTotalTemplate);

            //数量行
            XRTableRow xrTableRowLastTotalWidget = new XRTableRow();
            // Six fixed 60-unit rows follow: count, amount, prepaid card, deduction, subsidy and
            // received.
            xrTableRowLastTotalWidget.HeightF = 60;

            //金额行
            XRTableRow xrTableRowLastTotalMoney = new XRTableRow();
            xrTableRowLastTotalMoney.HeightF = 60;

            //预存卡行
            XRTableRow xrTableRowLastTotalMember = new XRTableRow();
            xrTableRowLastTotalMember.HeightF = 60;

            //抵扣行
            XRTableRow xrTableRowLastTotalVoucher = new XRTableRow();
            xrTableRowLastTotalVoucher.HeightF = 60;

            //补贴行
            XRTableRow xrTableRowLastTotalSubsidy = new XRTableRow();
            xrTableRowLastTotalSubsidy.HeightF = 60;

            //实收
            XRTableRow xrTableRowLastTotalReceive = new XRTableRow();
            xrTableRowLastTotalReceive.HeightF = 60;

            //数量单元格
            XRTableCell xrTableCellSubTotalCount = new XRTableCell();
            xrTableCellSubTotalCount.Text = "数量";
            xrTableCellSubTotalCount.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellSubTotalCount.WidthF = this.xrTableCellTitlePrice.WidthF;
            xrTableRowLastTotalWidget.Cells.Add(xrTableCellSubTotalCount);
            //金额单元格
            XRTableCell xrTableCellSubTotalMoney = new XRTableCell();
            xrTableCellSubTotalMoney.Text = "金额";
            xrTableCellSubTotalMoney.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellSubTotalMoney.WidthF = this.xrTableCellTitlePrice.WidthF;
            xrTableRowLastTotalMoney.Cells.Add(xrTableCellSubTotalMoney);
            //预存卡单元格
            XRTableCell xrTableCellSubTotalMember = new XRTableCell();
            // The prepaid-card and subsidy rows carry only labels and empty per-price cells; no
            // total cell is added to either.
            xrTableCellSubTotalMember.Text = "预存卡";
            xrTableCellSubTotalMember.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellSubTotalMember.WidthF = this.xrTableCellTitlePrice.WidthF;
            xrTableRowLastTotalMember.Cells.Add(xrTableCellSubTotalMember);
            //抵扣单元格
            XRTableCell xrTableCellSubTotalVoucher = new XRTableCell();
            xrTableCellSubTotalVoucher.Text = "抵扣";
            xrTableCellSubTotalVoucher.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellSubTotalVoucher.WidthF = this.xrTableCellTitlePrice.WidthF;
            xrTableRowLastTotalVoucher.Cells.Add(xrTableCellSubTotalVoucher);
            //补贴单元格
            XRTableCell xrTableCellSubTotalSubsidy = new XRTableCell();
            xrTableCellSubTotalSubsidy.Text = "补贴";
            xrTableCellSubTotalSubsidy.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellSubTotalSubsidy.WidthF = this.xrTableCellTitlePrice.WidthF;
            xrTableRowLastTotalSubsidy.Cells.Add(xrTableCellSubTotalSubsidy);
            //实收单元格
            XRTableCell xrTableCellSubTotalReceive = new XRTableCell();
            xrTableCellSubTotalReceive.Text = "实收";
            xrTableCellSubTotalReceive.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellSubTotalReceive.WidthF = this.xrTableCellTitlePrice.WidthF;
            xrTableRowLastTotalReceive.Cells.Add(xrTableCellSubTotalReceive);

            // Per price, only the count and amount rows get values; the other four rows get empty
            // cells so each row keeps one cell per price column. For example, prices 80 and 100
            // with counts 1 and 5 give 1 | 5 in the count row.
            foreach (var drprice in dsRowSelectPriceSaleType)
            {
                
                XRTableCell xrcellCountCountText = new XRTableCell();
                xrcellCountCountText.Text = drprice.F_Count.ToString();
                xrcellCountCountText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrcellCountCountText.WidthF = oneCellWidth;
                xrTableRowLastTotalWidget.Cells.Add(xrcellCountCountText);

                XRTableCell xrcellCountMoneyText = new XRTableCell();
                xrcellCountMoneyText.Text = drprice.F_TotalAmountMoney.ToString("###,###0.00");
                xrcellCountMoneyText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrcellCountMoneyText.WidthF = oneCellWidth;
                xrTableRowLastTotalMoney.Cells.Add(xrcellCountMoneyText);

                XRTableCell xrcellCountMember = new XRTableCell();
                xrcellCountMember.Text = "";
                xrcellCountMember.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrcellCountMember.WidthF = oneCellWidth;
                xrTableRowLastTotalMember.Cells.Add(xrcellCountMember);

                XRTableCell xrcellCountVoucher = new XRTableCell();
                xrcellCountVoucher.Text = "";
                xrcellCountVoucher.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrcellCountVoucher.WidthF = oneCellWidth;
                xrTableRowLastTotalVoucher.Cells.Add(xrcellCountVoucher);

                XRTableCell xrcellCountSubsidy = new XRTableCell();
                xrcellCountSubsidy.Text = "";
                xrcellCountSubsidy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrcellCountSubsidy.WidthF = oneCellWidth;
                xrTableRowLastTotalSubsidy.Cells.Add(xrcellCountSubsidy);

                XRTableCell xrcellCountReceive = new XRTableCell();
                xrcellCountReceive.Text = "";
                xrcellCountReceive.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrcellCountReceive.WidthF = oneCellWidth;
                xrTableRowLastTotalReceive.Cells.Add(xrcellCountReceive);

            }

            //合计
            XRTableCell xrcellMoneyTotalCountText = new XRTableCell();
            // The grand count and amount sum all of this seller's items. They equal the sums of
            // the per-price cells; for example, 1 + 5 gives 6, and 80.00 + 470.00 gives 550.00.
            xrcellMoneyTotalCountText.Text = dsRowSelectDetail.Sum(m => m.F_Count).ToString();
            xrcellMoneyTotalCountText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrcellMoneyTotalCountText.WidthF = xrTableCellTitleTotal.WidthF;
            xrTableRowLastTotalWidget.Cells.Add(xrcellMoneyTotalCountText);
            XRTableCell xrcellMoneyTotalMoneyText = new XRTableCell();
            xrcellMoneyTotalMoneyText.Text = dsRowSelectDetail.Sum(m => m.F_NetPrice).ToString("###,###0.00");
            xrcellMoneyTotalMoneyText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrcellMoneyTotalMoneyText.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrTableRowLastTotalMoney.Cells.Add(xrcellMoneyTotalMoneyText);
            //抵扣
            XRTableCell xrcellBigPolicyMoneyTotalMemeberText = new XRTableCell();
            // The total cell of the deduction row is the sum of F_UseAdvance over this seller's
            // orders. Null values were already turned into 0 by the order query.
            xrcellBigPolicyMoneyTotalMemeberText.Text = dsRowSelectOrder.Sum(m => m.F_UseAdvance).ToString("###,###0.00");
            xrcellBigPolicyMoneyTotalMemeberText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrcellBigPolicyMoneyTotalMemeberText.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrTableRowLastTotalVoucher.Cells.Add(xrcellBigPolicyMoneyTotalMemeberText);
            //实收
            XRTableCell xrcellBigPolicyMoneyTotalRecieveText = new XRTableCell();
            // Received is the item amount total minus that F_UseAdvance sum; for example, 550.00 -
            // 100.00 prints 450.00.
            xrcellBigPolicyMoneyTotalRecieveText.Text = (dsRowSelectDetail.Sum(m => m.F_NetPrice) - dsRowSelectOrder.Sum(m => m.F_UseAdvance)).ToString("###,###0.00");
            xrcellBigPolicyMoneyTotalRecieveText.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrcellBigPolicyMoneyTotalRecieveText.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrTableRowLastTotalReceive.Cells.Add(xrcellBigPolicyMoneyTotalRecieveText);

            // The order in which rows are added here fixes the printed order of the six
            // grand-total rows.
            xrTableLastTotalTemplate.Rows.Add(xrTableRowLastTotalWidget);
            xrTableLastTotalTemplate.Rows.Add(xrTableRowLastTotalMoney);
            xrTableLastTotalTemplate.Rows.Add(xrTableRowLastTotalMember);
            xrTableLastTotalTemplate.Rows.Add(xrTableRowLastTotalVoucher);
            xrTableLastTotalTemplate.Rows.Add(xrTableRowLastTotalSubsidy);
            xrTableLastTotalTemplate.Rows.Add(xrTableRowLastTotalReceive);

            // The sub-table is stretched to the full width of its host cell so its total column
            // sits under the header total.
            xrTableLastTotalTemplate.WidthF = xrTableCellLastTotalTemplate.WidthF;
        }
    }
}
