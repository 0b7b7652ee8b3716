/*
 * Builds a landscape day report for performances from a dsPrjDayReport dataset the caller
 * supplies. The caller sets the title, date range, operator and dataset through the properties,
 * then calls BindingData. When printing starts, Report_BeforePrint fills the date-range and
 * operator labels. Detail_BeforePrint then runs for each OrganPrjPlay row: it reads that row's
 * F_PrjPlayId, filters the related tables by it, and rebuilds tableDetail with a title row,
 * per-sale-day blocks of nested tables and a final total row. DsReport must be set before
 * BindingData and before printing, because Detail_BeforePrint queries dsReport directly rather
 * than through the bound data source.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.PrjDayReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Start and end of the reporting range, written only through the setters and read in
        /// Report_BeforePrint. If never set, both stay DateTime.MinValue, which matches neither
        /// sentinel bound, so the label shows a range.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;

        /// <summary>
        /// 编辑用户
        /// </summary>
        private Tb_SysUser editUser = null;
   
        /// <summary>
        /// Dataset that BindingData binds to the report and that Detail_BeforePrint filters for
        /// Tb_PrjPlay, Tb_PrjPlayPrice, Tb_Order, Tb_OrderItem and Tb_PrjPlaySalePolicy rows.
        /// </summary>
        private dsPrjDayReport dsReport = null;

        //销售策略列表
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        //票价等级列表
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// InitializeComponent creates the bands, binds the Detail labels to OrganPrjPlay fields
        /// and attaches both BeforePrint handlers, so the handlers exist before any data is
        /// supplied.
        /// </summary>
        public Report()
        {
			InitializeComponent();
        }
		//报表标题
        public string ReportTitle
        {
            // Writes straight into the header title label and replaces the text set in the
            // designer.
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }
        //起始日期
        public DateTime StartDate
        {
            // Paired with EndDate. Report_BeforePrint prints the "no limit" text only when both
            // bounds equal its two fixed sentinel values.
            set { startDate = value; }
        }
        //结束日期
        public DateTime EndDate
        {
            set { endDate = value; }
        }

        /// <summary>
        /// Report_BeforePrint reads F_CName from this user for the page-footer operator label, so
        /// it must be assigned before printing.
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
        /// Must be assigned before BindingData, which binds this object as the report data source.
        /// </summary>
        public dsPrjDayReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }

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

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindingData()
        {
            // Replaces the designer's dsPrjDayReport1 instance. The DataMember set in the designer
            // still names OrganPrjPlay, so the detail band repeats once for each row of that table
            // in the supplied dataset.
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Both bounds must equal the sentinels for the fixed label. A range with only one open
            // end is still printed as two timestamps.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                // Prints both bounds with seconds, joined by the separator text, for example a
                // start and end on the same day at 00:00:00 and 23:59:59.
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // Fills the footer label next to the 操作员 caption. The label's designer text is only a
            // placeholder until this runs.
            this.lblEditUser.Text = editUser.F_CName; 
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Reads the performance id of the OrganPrjPlay row currently being printed. It takes
            // the column name from the typed table, so a renamed column changes in one place.
            // Every filter below keys on this id.
            int prjplayId = Convert.ToInt32(this.GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));

      

            // Builds a DataTable filter expression with the numeric id and uses the first matching
            // Tb_PrjPlay row as the performance.
            DataRow[] prjPlay = dsReport.Tables["Tb_PrjPlay"].Select(@"F_Id=" + prjplayId);
            // For a performance flagged F_IsNoSeat, the perform-date caption and value are hidden.
            // Otherwise both are shown again; resetting them matters because the same label
            // instances are reused for every detail row.
            bool isNoSeat = Convert.ToBoolean(prjPlay[0]["F_IsNoSeat"]);
            if (isNoSeat == true)
            {
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }


            //场次票价集合
            DataRow[] rowsPrice = dsReport.Tables["Tb_PrjPlayPrice"].Select(@"F_PrjPlayId=" + prjplayId, "F_PriceGradeId Asc");

            // A performance with no Tb_Order row has no sale day. ToTable(true, ...) keeps one row
            // per distinct F_SaleDate, so each sale day gets exactly one header row.
            DataRow[] playOrderRows = dsReport.Tables["Tb_Order"].Select(@"F_PrjPlayId=" + prjplayId);
            // CopyToDataTable cannot build a table from an empty row array, so the Clone branch
            // supplies an empty table with the same columns instead. ToTable then finds F_SaleDate
            // and returns zero rows, the sale-day loop draws nothing, and only the total row
            // follows.
            DataTable distinctTable = (playOrderRows.Length > 0 ? playOrderRows.CopyToDataTable() : dsReport.Tables["Tb_Order"].Clone()).DefaultView.ToTable(true, new string[] { "F_SaleDate" });           //合并重复的销售日期

            
                //日期集合

                var saledays = from sale in distinctTable.AsEnumerable() select new { F_SaleDate = Convert.ToString(sale["F_SaleDate"]) };


               // Orders sale days by their text form. The same text is shown in each sale-date
               // cell and compared with order items' F_SaleDate in the loop.
               saledays = saledays.OrderBy(m => m.F_SaleDate);

                //场次的销售金额，优惠金额，实收金额
                var sumPrjinfo = from o in dsReport.Tables["Tb_Order"].Select(@"F_PrjPlayId=" + prjplayId).AsEnumerable()
                                 select new
                                 {
                                     // Projects this performance's Tb_Order rows; a DBNull
                                     // F_SourcePercentage becomes 0. The query is deferred, so
                                     // each Sum in the total row re-runs the Select on Tb_Order.
                                     F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                                     F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                                     F_SaleDate = Convert.ToString(o["F_SaleDate"]),
                                     F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                                     F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                                     F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                                     F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                                     F_SourcePercentage =o["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(o["F_SourcePercentage"])
                                 };


                //场次策略票面合计
                var sumPolicy = from pi in dsReport.Tables["Tb_PrjPlaySalePolicy"].Select(@"F_PrjPlayId=" + prjplayId).AsEnumerable()
                                select new
                                {
                                    // Projects this performance's sale policies. Below, only
                                    // F_CodeId and F_Name are used, to label each policy row by
                                    // matching F_CodeId against an order item's F_SalePolicyId.
                                    F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                                    F_Name = Convert.ToString(pi["F_Name"]),
                                    F_Count = Convert.ToInt64(pi["F_Count"]),
                                    F_SaleTypeId = Convert.ToInt64(pi["F_SaleTypeId"]),
                                    F_StateId = Convert.ToInt64(pi["F_StateId"]),
                                    F_IsMix = Convert.ToInt64(pi["F_IsMix"]),
                                    F_FreeCount = Convert.ToInt64(pi["F_FreeCount"]),
                                    F_Discount = Convert.ToDecimal(pi["F_Discount"])
                                };

                //场次订单明细
                var sumPolicyItem = from oi in dsReport.Tables["Tb_OrderItem"].Select(@"F_PrjPlayId=" + prjplayId).AsEnumerable()
                                    select new
                                    {
                                        // Projects this performance's order items, with a DBNull
                                        // F_SourcePercentage treated as 0. Each ToList call in the
                                        // day loop re-runs this deferred query.
                                        F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                        F_SaleDate = Convert.ToString(oi["F_SaleDate"]),
                                        F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                        F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                        F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                        F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                        F_Count = Convert.ToInt64(oi["F_Count"]),
                                        F_SourcePercentage = oi["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(oi["F_SourcePercentage"])
                                    };

             

            //按票价备用

            var prices =from price in rowsPrice.AsEnumerable()
                          orderby price["F_PriceGradeId"]
                          select new
                          {
                              // Price grades of the performance. F_Desc is trimmed so that a
                              // description made only of spaces counts as empty when the price
                              // text is built. Grades are matched by F_PriceGradeId against an
                              // order item's F_PriceId.
                              F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                              F_Price = Convert.ToDecimal(price["F_Price"]),
                              F_Desc = price["F_Desc"].ToString().Trim()
                          };

            // tableDetail is one designer instance reused for every detail row. Without clearing
            // it, rows from earlier performances would pile up. The title row is then put back as
            // the first row.
            tableDetail.Rows.Clear();
            tableDetail.Rows.Add(xrTableRowTitle);


            foreach (var saleday in saledays)
            {
                // Order items of this performance sold on this sale day. They feed the price
                // groups, the per-policy figures and the day subtotal.
                var lsts = sumPolicyItem.ToList().FindAll(p => p.F_SaleDate == saleday.F_SaleDate);
                
               //销售日期头行

               XRTableRow row = new XRTableRow();
               // The first cell takes the sale-date column width. The second spans all remaining
               // title columns and hosts subTable3, which gets one row per price grade sold that
               // day.
               XRTableCell cell1 = new XRTableCell();
               cell1.TextAlignment = TextAlignment.MiddleCenter;
               cell1.WidthF = xrTableCellTitleSaleDate.WidthF;

               

               cell1.Text = saleday.F_SaleDate;
               XRTableCell cell2 = new XRTableCell();
               cell2.TextAlignment = TextAlignment.MiddleCenter;
               cell2.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;


               row.Cells.Add(cell1);
               row.Cells.Add(cell2);
               this.tableDetail.Rows.Add(row);
               

               // Widths are set again once the cells are in a row of tableDetail. The same set,
               // attach and set again pattern is used for every generated cell and table below.
               cell1.WidthF = xrTableCellTitleSaleDate.WidthF;
               cell2.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;

               //价格和金额

               XRTable subTable3 = new XRTable();
               // Nested table inside the day's second cell. Its width equals the combined width of
               // the price, count, face amount, discount, promotion and actual-amount columns.
               subTable3.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
               subTable3.Borders = DevExpress.XtraPrinting.BorderSide.None;
               cell2.Controls.Add(subTable3);
               subTable3.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
               
              //售价格分组 信息     F_PriceGradeId        
               var mPrices = from p in lsts
                             group p by new{p.F_PriceId}
                             into groupedTable   
                             select new {groupedTable.Key.F_PriceId, F_Count = groupedTable.Sum(m => m.F_Count), F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)};

                // Day accumulators across all price grades and policies. money is face value
                // (count × grade price), amountMoney is the sum of net prices, and sourceMoney is
                // the sum of promotion amounts. They feed the 合计 row.
                decimal money = 0;
                decimal amountMoney = 0;
                decimal sourceMoney = 0;

                // One iteration per price grade sold that day, each carrying the grade's summed
                // count, net price and promotion amount.
                foreach (var dayPrice in mPrices)
                {

                    // Looks up the grade record (price and description) for this group's
                    // F_PriceId.
                    var mPrice = prices.ToList().Find(m => m.F_PriceGradeId == dayPrice.F_PriceId);
                    
                    // Distinct sale policies used with this grade on this day. Each one becomes
                    // one row in every nested column table, so the rows line up across columns.
                    var sumpolicy = from pi in lsts.FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                    group pi by new { pi.F_SalePolicyId }
                                        into groupedTable
                                        select
                                        new
                                        {
                                            F_CodeId = groupedTable.Key.F_SalePolicyId
                                        };

                    // Per-policy sums of count, net price and promotion amount for this grade and
                    // day. The policy loop looks up its figures here.
                    var dayMixPayment = from p in lsts.FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                         group p by new{p.F_SalePolicyId}
                                         into groupedTable   
                                         select new { groupedTable.Key.F_SalePolicyId, F_Count = groupedTable.Sum(m => m.F_Count), F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice), F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)};
                                         

                    // rowPrice gets seven cells that mirror the title columns. The price column is
                    // split into two halves: cell3 holds the policy names and cell4 holds the
                    // price text.
                    XRTableRow rowPrice = new XRTableRow();

                    XRTableCell cell3 = new XRTableCell();
                    cell3.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    cell3.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    cell3.Weight = 1;

                    XRTableCell cell4 = new XRTableCell();
                    cell4.TextAlignment = TextAlignment.MiddleCenter;
                    cell4.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    cell4.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    cell4.Weight = 1;
                    // The price is converted to a whole number for display. With a description it
                    // reads like "180(A)", and without one just "180".
                    if (mPrice.F_Desc.Length >0)
                    {
                        cell4.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
                    }
                    else
                    {
                        cell4.Text = Convert.ToInt64(mPrice.F_Price).ToString();
                    }



                    // Holds one policy-name row per policy. It is placed in cell3 only after the
                    // loop has filled it.
                    XRTable innerTable = new XRTable();
                    innerTable.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    innerTable.Borders = DevExpress.XtraPrinting.BorderSide.Right;

                    XRTableCell cell5 = new XRTableCell();
                    cell5.TextAlignment = TextAlignment.MiddleRight;
                    cell5.WidthF = xrTableCellTitleCount.WidthF;
                    cell5.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    cell5.Weight = 1;

                    XRTableCell cell6 = new XRTableCell();
                    cell6.TextAlignment = TextAlignment.MiddleCenter;
                    cell6.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    cell6.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    cell6.Weight = 1;

                    XRTableCell cell7 = new XRTableCell();
                    cell7.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    cell7.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    cell7.Weight = 1;

                    XRTableCell cell71 = new XRTableCell();
                    cell71.WidthF = xrTableCellSourcePercentage.WidthF;
                    cell71.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    cell71.Weight = 1;

                    XRTableCell cell8 = new XRTableCell();
                    cell8.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    cell8.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    cell8.Weight = 1;

                    // Count, discount, promotion and actual-amount columns each get their own
                    // borderless nested table, filled one row per policy in the same loop order.
                    XRTable subTable1 = new XRTable();
                    subTable1.TextAlignment = TextAlignment.MiddleRight;
                    cell5.Controls.Add(subTable1);
                    subTable1.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTable subTable2 = new XRTable();
                    cell7.Controls.Add(subTable2);
                    subTable2.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTable subTable3_1 = new XRTable();
                    cell71.Controls.Add(subTable3_1);
                    subTable3_1.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTable subTable4 = new XRTable();
                    cell8.Controls.Add(subTable4);
                    subTable4.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    innerTable.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    subTable4.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    subTable2.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    subTable1.WidthF = xrTableCellTitleCount.WidthF;
                    subTable3_1.WidthF = xrTableCellSourcePercentage.WidthF;

                    // Initial row and cell objects. Each policy iteration replaces them with new
                    // ones, so after the loop these variables refer to the last policy's cells,
                    // and those are what the width resets after the loop touch.
                    XRTableRow rowt3_1 = new XRTableRow();
                    rowt3_1.TextAlignment = TextAlignment.MiddleLeft;

                    XRTableCell cellt3_1 = new XRTableCell();
                    cellt3_1.WidthF = xrTableCellTitlePrice.WidthF / 2;

                    XRTableRow rowt3 = new XRTableRow();
                    rowt3.TextAlignment = TextAlignment.MiddleRight;

                    XRTableCell cellt3 = new XRTableCell();
                    cellt3.WidthF = xrTableCellTitleCount.WidthF;

                  XRTableRow rowt = new XRTableRow();
                  rowt.TextAlignment = TextAlignment.MiddleRight;

                    XRTableCell cellt = new XRTableCell();
                    cellt.WidthF = xrTableCellTitleDiscountMoney.WidthF;

                    XRTableRow rowt71 = new XRTableRow();
                    rowt71.TextAlignment = TextAlignment.MiddleRight;

                    XRTableCell cellt71 = new XRTableCell();
                    cellt71.WidthF = xrTableCellSourcePercentage.WidthF;

                    XRTableRow rowt1 = new XRTableRow();
                    XRTableCell cellt1 = new XRTableCell();

                    // For each policy, adds a name row, then count, promotion, discount and
                    // actual-amount rows to their nested tables.
                    foreach (var policyItem in sumpolicy)
                    {

                        // Height of the policy-name cell, later copied to the count cell so both
                        // columns keep the same row height.
                        float rowHeight = 0;

                        rowt3_1 = new XRTableRow();
                        rowt3_1.TextAlignment = TextAlignment.MiddleLeft;
                        rowt3_1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                       

                        //价格等级名称
                         cellt3_1 = new XRTableCell();
                        cellt3_1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        cellt3_1.Weight = 1;

                        
                         // Takes the first sale-policy name whose F_CodeId equals this policy id.
                         cellt3_1.Text = ( from m in sumPolicy
                                            where m.F_CodeId == policyItem.F_CodeId                          
                                            select m.F_Name).ToList<string>()[0];

                        cellt3_1.TextAlignment = TextAlignment.MiddleCenter;
                        rowt3_1.Cells.Add(cellt3_1);
                        innerTable.Rows.Add(rowt3_1);
                        cellt3_1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        cellt3_1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                        rowt3_1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        rowHeight = cellt3_1.HeightF;

                      

                        //张数
                        var dayMixs = dayMixPayment.ToList().Find(m => m.F_SalePolicyId == policyItem.F_CodeId);
                            

                        rowt3 = new XRTableRow();
                        rowt3.TextAlignment = TextAlignment.MiddleRight;
                        cellt3 = new XRTableCell();
                        cellt3.WidthF = xrTableCellTitleCount.WidthF;
                        cellt3.Weight = 1;
                        cellt3.TextAlignment = TextAlignment.MiddleCenter;
                        // Shows the count summed for this policy; when no matching group is found
                        // the cell shows the literal text null.
                        if (dayMixs!= null)
                        {
                            cellt3.Text = dayMixs.F_Count.ToString();
                        }
                        else
	                    {
                            cellt3.Text = "null";
	                    }

                        rowt3.Cells.Add(cellt3);
                        cellt3.WidthF = xrTableCellTitleCount.WidthF;
                        subTable1.Rows.Add(rowt3);
                        rowt3.WidthF = xrTableCellTitleCount.WidthF;
                        cellt3.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                        cellt3.HeightF = rowHeight;
                       

                        //票价合计
                        var dayMix =dayMixPayment.ToList().Find(m => m.F_SalePolicyId == policyItem.F_CodeId);

                        // Face value comes from count × grade price, not from stored order totals;
                        // for example 3 tickets at 120 give 360.
                        decimal totalMoney =  Convert.ToDecimal((decimal)dayMix.F_Count * mPrice.F_Price);

                        // Net amount actually charged for this policy: the sum of the items'
                        // F_NetPrice.
                        decimal dayAmountMoney = dayMix.F_TotalAmountMoney;

                        decimal daySourceMoney = dayMix.F_SourcePercentage;

                        // Adds this policy's face, net and promotion amounts to the day
                        // accumulators.
                        money = money + totalMoney;
                        amountMoney = amountMoney + dayAmountMoney;
                        sourceMoney = sourceMoney + daySourceMoney;
                        

                        rowt71 = new XRTableRow();
                        rowt71.TextAlignment = TextAlignment.MiddleRight;
                        cellt71 = new XRTableCell();
                        cellt71.WidthF = xrTableCellSourcePercentage.WidthF;
                        cellt71.Weight = 1;
                        // The format keeps two decimals with group separators, so 1234.5 prints as
                        // 1,234.50 and 0 as 0.00.
                        cellt71.Text = daySourceMoney.ToString("###,###0.00");
                        cellt71.TextAlignment = TextAlignment.MiddleCenter;
                        rowt71.Cells.Add(cellt71);
                        cellt71.WidthF = xrTableCellSourcePercentage.WidthF;
                        subTable3_1.Rows.Add(rowt71);
                        cellt71.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

                        rowt = new XRTableRow();
                        rowt.TextAlignment = TextAlignment.MiddleRight;
                        cellt = new XRTableCell();
                        cellt.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        cellt.Weight = 1;
                        // Discount is face minus net; with face 360 and net 300 the cell shows
                        // 60.00.
                        cellt.Text = (totalMoney - dayAmountMoney).ToString("###,###0.00");
                        cellt.TextAlignment = TextAlignment.MiddleCenter;
                        rowt.Cells.Add(cellt);
                        subTable2.Rows.Add(rowt);
                        cellt.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        cellt.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;

                        rowt1 = new XRTableRow();
                        cellt1 = new XRTableCell();
                        cellt1.WidthF = xrTableCellTitleCloseMoney.WidthF;
                        cellt1.Weight = 1;
                        // Actual amount is net minus promotion; net 300 and promotion 15 give
                        // 285.00. Being the last column, this cell draws only a bottom border.
                        cellt1.Text = (dayAmountMoney - daySourceMoney).ToString("###,###0.00");
                        cellt1.TextAlignment = TextAlignment.MiddleCenter;
                        rowt1.Cells.Add(cellt1);
                        subTable4.Rows.Add(rowt1);
                        cellt1.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                        cellt1.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    }

                    // Grade face amount is the grade's total count that day × its price, which
                    // equals the sum of the per-policy totalMoney values for that grade.
                    cell6.Text = Convert.ToDecimal((decimal)dayPrice.F_Count * mPrice.F_Price).ToString("###,###0.00");
                    // innerTable is attached to cell3 only now, after every policy-name row has
                    // been added.
                    cell3.Controls.Add(innerTable);
                    innerTable.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    subTable1.WidthF = xrTableCellTitleCount.WidthF;

                    rowPrice.Cells.Add(cell3);
                    rowPrice.Cells.Add(cell4);
                    rowPrice.Cells.Add(cell5);
                    rowPrice.Cells.Add(cell6);
                    rowPrice.Cells.Add(cell7);
                    rowPrice.Cells.Add(cell71);
                    rowPrice.Cells.Add(cell8);

                    cell3.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    cell4.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    cell5.WidthF = xrTableCellTitleCount.WidthF;
                    cell6.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    cell7.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    cell71.WidthF = xrTableCellSourcePercentage.WidthF;
                    cell8.WidthF = xrTableCellTitleCloseMoney.WidthF;

                    // Adds the finished grade row to the day's nested table, below any earlier
                    // grades of the same day.
                    subTable3.Rows.Add(rowPrice);

                    cellt3_1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    cellt3.WidthF = xrTableCellTitleCount.WidthF;
                    cellt.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    cellt71.WidthF = xrTableCellSourcePercentage.WidthF;
                    cellt1.WidthF = xrTableCellTitleCloseMoney.WidthF;

                }

                // Day subtotal row. Its first cell spans the sale-date and price columns, so it
                // has six cells where the title row has seven.
                XRTableRow rowCount = new XRTableRow();
                rowCount.BackColor = Color.LightGray;
                XRTableCell cellCount1 = new XRTableCell();
                cellCount1.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
                cellCount1.TextAlignment = TextAlignment.MiddleCenter;
                cellCount1.Text = "合计";
                XRTableCell cellCount2 = new XRTableCell();
                cellCount2.TextAlignment = TextAlignment.MiddleCenter;
                cellCount2.WidthF = xrTableCellTitleCount.WidthF;
                // Counts and promotion amounts are summed straight from the day's order items.
                // Face value and discount come from the accumulators.
                cellCount2.Text = lsts.Sum(m => m.F_Count).ToString();
                XRTableCell cellCount3 = new XRTableCell();
                cellCount3.TextAlignment = TextAlignment.MiddleCenter;
                cellCount3.WidthF = xrTableCellTitleSaleMoney.WidthF;
                cellCount3.Text = money.ToString("###,###0.00");
                XRTableCell cellCount4 = new XRTableCell();
                cellCount4.TextAlignment = TextAlignment.MiddleCenter;
                cellCount4.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                cellCount4.Text = (money - amountMoney).ToString("###,###0.00");
                XRTableCell cellCount5 = new XRTableCell();
                cellCount5.TextAlignment = TextAlignment.MiddleCenter;
                cellCount5.WidthF = xrTableCellSourcePercentage.WidthF;
                cellCount5.Text = lsts.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");
                XRTableCell cellCount6 = new XRTableCell();
                cellCount6.TextAlignment = TextAlignment.MiddleCenter;
                cellCount6.WidthF = xrTableCellTitleCloseMoney.WidthF;
                // Day actual amount is the total net price minus the total promotion amount of the
                // day's items.
                cellCount6.Text = (lsts.Sum(m => m.F_NetPrice) - lsts.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");
                rowCount.Cells.Add(cellCount1);
                rowCount.Cells.Add(cellCount2);
                rowCount.Cells.Add(cellCount3);
                rowCount.Cells.Add(cellCount4);
                rowCount.Cells.Add(cellCount5);      
                rowCount.Cells.Add(cellCount6);
                this.tableDetail.Rows.Add(rowCount);
            }

              //总计行

              XRTableRow Totalrow = new XRTableRow();
              // Grand total row, added even when there are no sale days; then every sum is zero
              // and prints as 0 or 0.00.
              Totalrow.BackColor = Color.LightGray;
              XRTableCell totalCell1 = new XRTableCell();
              totalCell1.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
              totalCell1.TextAlignment = TextAlignment.MiddleCenter;
              totalCell1.Text = "总计";
              XRTableCell totalCell2 = new XRTableCell();
              totalCell2.TextAlignment = TextAlignment.MiddleCenter;
              totalCell2.WidthF = xrTableCellTitleCount.WidthF;
              // Grand totals come from Tb_Order rows via sumPrjinfo, using the stored F_TotalMoney
              // and F_AmountMoney, not from the per-day subtotals. So they are computed separately
              // from the 合计 rows.
              totalCell2.Text = sumPrjinfo.Sum(m => m.F_TotalCount).ToString();
              XRTableCell totalCell3 = new XRTableCell();
              totalCell3.TextAlignment = TextAlignment.MiddleCenter;
              totalCell3.WidthF = xrTableCellTitleSaleMoney.WidthF;
              totalCell3.Text = sumPrjinfo.Sum(m => m.F_TotalMoney).ToString("###,###0.00");
              XRTableCell totalCell4 = new XRTableCell();
              totalCell4.TextAlignment = TextAlignment.MiddleCenter;
              totalCell4.WidthF = xrTableCellTitleDiscountMoney.WidthF;
              // Total discount is the stored total money minus the amount money summed over this
              // performance's orders.
              totalCell4.Text = (sumPrjinfo.Sum(m => m.F_TotalMoney) - sumPrjinfo.Sum(m => m.F_AmountMoney)).ToString("###,###0.00");
              XRTableCell totalCell71 = new XRTableCell();
              totalCell71.TextAlignment = TextAlignment.MiddleCenter;
              totalCell71.WidthF = xrTableCellSourcePercentage.WidthF;
              totalCell71.Text = sumPrjinfo.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");
              XRTableCell totalCell5 = new XRTableCell();
              totalCell5.TextAlignment = TextAlignment.MiddleCenter;
              totalCell5.WidthF = xrTableCellTitleCloseMoney.WidthF;
              // Total actual amount is the amount money minus the promotion amount summed over the
              // orders, matching the per-policy rule of net minus promotion.
              totalCell5.Text = (sumPrjinfo.Sum(m => m.F_AmountMoney) - sumPrjinfo.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");
              Totalrow.Cells.Add(totalCell1);
              Totalrow.Cells.Add(totalCell2);
              Totalrow.Cells.Add(totalCell3);
              Totalrow.Cells.Add(totalCell4);
              Totalrow.Cells.Add(totalCell71);        
              Totalrow.Cells.Add(totalCell5);
              this.tableDetail.Rows.Add(Totalrow);
        }
    }
}
