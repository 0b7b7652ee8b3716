/*
 * Builds a landscape A4 DevExpress report that totals ticket counts and face value per performance
 * from the tables of a dsSelfServicePrjSalerPrintTotalReport. The caller sets EditUser, StartDate,
 * EndDate and DsReport and then calls BindingData, which makes dsReport the report's data source.
 * Before printing, Report_BeforePrint appends one header-table row per OrganPrjPlay performance
 * and a grand-total row. The detail band then repeats for each OrganPrjPlay record, and
 * Detail_BeforePrint rebuilds two tables for that performance: a summary by price grade and sale
 * policy, and a breakdown per print user. Every amount is a ticket count times the F_Price of the
 * matching Tb_PrjPlayPrice row, matched on performance id and F_PriceId = F_PriceGradeId.
 */
using System;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using PrjPlay.Client.Engine;
using System.Collections.Generic;
using Ticket.Model;
using AlvaTor.Client.Engine;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace PrjPlay.ReportLibrary.SelfServicePrjSalerPrintTotalReport
{
    /// <summary>
    /// Report laid out in tenths of a millimetre (Dpi 254) on A4 rotated paper; most table rows are
    /// created in code at print time, while the designer supplies only the title rows whose cell
    /// widths size the generated cells.
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        #region 成员变量
        //查询条件
        private DateTime startDate;
        /// <summary>
        /// Together with startDate this is used only to build the period text in the header label;
        /// the queries in this class do not filter rows by these dates.
        /// </summary>
        private DateTime endDate;
        //用户编辑信息
        private Tb_SysUser editUser = null;
        //报表数据
        private dsSelfServicePrjSalerPrintTotalReport dsReport = null;
        //辅助数据
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        //打印用户
        private List<Tb_SysUser> printerList = new List<Tb_SysUser>();
        //票档数据
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        #endregion

        #region Designer声明
        DevExpress.XtraReports.UI.DetailBand Detail;
        DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private XRLabel xrLabel1;
        /// <summary>
        /// Bound to OrganPrjPlay.F_PerformDate; hidden together with its caption label when the
        /// current performance is marked as having no seats.
        /// </summary>
        private XRLabel lblF_PerformDate;
        private XRLabel xrLabel12;
        private XRLabel lblF_PerformDateName;
        private XRLabel xrLabel10;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        /// <summary>
        /// Receives either the unlimited-period text or the formatted start and end times in
        /// Report_BeforePrint.
        /// </summary>
        private XRLabel lblReportDate;
        private XRCrossBandBox xrCrossBandBox1;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        /// <summary>
        /// Filled with EditUser.F_CName, so EditUser must be set before the report prints.
        /// </summary>
        private XRLabel lblEditUser;
        private XRLabel xrLabel16;
        /// <summary>
        /// Per-performance summary by price grade; it is cleared and rebuilt each time the detail
        /// band prints, keeping only its designer title row.
        /// </summary>
        private XRTable tableDetailTotal;
        private XRTableRow xrTableRowTitleTotal;
        /// <summary>
        /// Its WidthF is the width of the whole price column in the summary table; generated cells
        /// take half of it for policy names and half for the price text.
        /// </summary>
        private XRTableCell xrTableCellTitlePriceTotal;
        private XRTableCell xrTableCellTitleCountTotal;
        private FormattingRule formattingRule1;
        /// <summary>
        /// Design-time data source assigned in InitializeComponent; BindingData replaces the
        /// report's DataSource with dsReport.
        /// </summary>
        private dsSelfServicePrjSalerPrintTotalReport dsSelfServicePrjSalerPrintTotalReport1;
        private XRTableCell xrTableCellTitleSaleMoneyTotal;
        private XRLabel xrLabel2;
        /// <summary>
        /// Per-print-user detail table, cleared and rebuilt for each performance, ending with a
        /// grand-total row.
        /// </summary>
        private XRTable tableDetail;
        private XRTableRow xrTableRowTitle;
        /// <summary>
        /// Width of the user-name column; the rest of the title row width holds the nested price,
        /// count and amount table.
        /// </summary>
        private XRTableCell xrTableCellTitleSaleDate;
        private XRTableCell xrTableCellTitlePrice;
        private XRTableCell xrTableCellTitleCount;
        private XRTableCell xrTableCellTitleSaleMoney;
        private XRLabel xrLabel3;
        /// <summary>
        /// Report-header table; rows for every performance plus a total row are appended after its
        /// designer title row when printing starts.
        /// </summary>
        private XRTable xrTableTotal;
        private XRTableRow xrTableRow1;
        /// <summary>
        /// Title cells of the header table; each generated cell copies the WidthF of the title cell
        /// in the same column so the columns line up.
        /// </summary>
        private XRTableCell xrTableCellPrjPlayName;
        private XRTableCell xrTableCellCount;
        private XRTableCell xrTableCellMoney;
        private XRTableCell xrTableCellNo;
        private XRTableCell xrTableCellVenue;
        /// <summary>
        /// Dispose releases this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;        
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the band and control layout; data is not bound until BindingData is called.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }
        #endregion

        #region 属性
        //ReportTitle
        public string ReportTitle
        {
            set
            {
                // Writes straight into the title label, so the last value set before printing
                // wins.
                this.xrlblReportTitle.Text = value;
            }
        }
        //StartDate
        public DateTime StartDate
        {
            set
            {
                // Only read when the header period text is built.
                this.startDate = value;
            }
        }
        //EndDate
        public DateTime EndDate
        {
            set
            {
                this.endDate = value;
            }
        }
        //用户编辑信息
        public Tb_SysUser EditUser
        {
            get
            {
                return this.editUser;
            }
            set
            {
                // Assigns only when the reference differs; setting the same user again changes
                // nothing.
                if (this.editUser != value)
                {
                    this.editUser = value;
                }
            }
        }
        #endregion

        #region 自建属性
        /// <summary>
        /// Dataset read by both BeforePrint handlers; it must be set before BindingData, since both
        /// handlers use it without a null check.
        /// </summary>
        public dsSelfServicePrjSalerPrintTotalReport DsReport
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
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get
            {
                return policyCodeList;
            }
            set
            {
                policyCodeList = value;
            }
        }
        public List<Tb_SysUser> PrinterList
        {
            get
            {
                return printerList;
            }
            set
            {
                printerList = value;
            }
        }
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get
            {
                return priceLayerList;
            }
            set
            {
                priceLayerList = value;
            }
        }
        #endregion

        #region 设置数据源及数据

        //初始化数据
        private void InitData()
        {
            
        }
        //绑定数据
        public void BindingData()
        {
            // Rebinding keeps DataMember "OrganPrjPlay", so the detail band repeats once per
            // OrganPrjPlay row and the label bindings such as OrganPrjPlay.F_PerformDate resolve
            // against dsReport.
            this.DataSource = this.dsReport;
            this.FillDataSource();
        }
        #endregion
        
        #region 报表绘制

        //填充内容
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //输出查询条件
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                // Both bounds equal to the sentinel dates 1753-01-01 and 9998-12-31 mean no date
                // limit, shown as "无限制" (unlimited); if only one bound is a sentinel, the full
                // range is printed.
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                // Start and end are joined by two full-width tildes, each time written with
                // 24-hour seconds precision.
                this.lblReportDate.Text = this.startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + this.endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            //制表人
            this.lblEditUser.Text = this.editUser.F_CName;


            //按场次及票价统计张数
            var queryEquipmentSalerTitle = from oi in dsReport.Tables["Tb_OrderItem"].AsEnumerable()
                                           group oi by new
                                           {
                                               // Groups every Tb_OrderItem row by performance and
                                               // price grade; Convert.ToInt64 throws on DBNull, so
                                               // these columns must be filled.
                                               prjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                               priceId = Convert.ToInt64(oi["F_PriceId"])
                                           } into groupedTable
                                           select new
                                           {
                                               // Example: items for performance 7 with (grade 1,
                                               // count 2), (grade 1, count 3) and (grade 2, count
                                               // 1) give the groups (7, 1, 5) and (7, 2, 1).
                                               F_PrjPlayId = groupedTable.Key.prjPlayId,
                                               F_PriceId = groupedTable.Key.priceId,
                                               F_Count = groupedTable.Sum(m => Convert.ToInt64(m["F_Count"]))
                                           };

            //获得价格序列
            var queryPriceTitle = from price in dsReport.Tables["Tb_PrjPlayPrice"].AsEnumerable()
                                   orderby price["F_PriceGradeId"]
                                   select new 
                                   {
                                       // Price rows for all performances, sorted by grade; they
                                       // are looked up by performance id and grade, so the sort
                                       // does not affect the totals.
                                       F_PrjPlayId=Convert.ToInt64(price["F_PrjPlayId"]),
                                       F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                                       F_Price = Convert.ToDecimal(price["F_Price"]),
                                       F_Desc = price["F_Desc"].ToString().Trim()
                                   };
            //读取场次列表           
            var queryPrjPlay = from p in dsReport.OrganPrjPlay.OrderBy(p => p.F_PerformDate)
                               select new
                               {
                                   // Performances come from OrganPrjPlay in performance-date
                                   // order, which sets the numbering in the header table.
                                   F_PrjPlayId = p.F_PrjPlayId,
                                   F_PerformDate = p.F_PerformDate,
                                   F_PrjName = p.F_PrjName,
                                   F_VenueIdName = p.F_VenueIdName
                               };

            // The let only aliases the price query; each group gets its money as count times the
            // price of the matching performance and grade.
            var priceSequenceTable = from o in queryEquipmentSalerTitle
                                      let 
                                          PriceQuery = queryPriceTitle
                                      select new
                                      {
                                          // With grade 1 priced 100 and grade 2 priced 80, the
                                          // groups above give money of 500 and 80. First() throws
                                          // if a group has no matching price row, so every ordered
                                          // grade needs a Tb_PrjPlayPrice row for its performance.
                                          F_PrjPlayId = o.F_PrjPlayId,
                                          F_Count = o.F_Count,
                                          F_Money = o.F_Count * PriceQuery.Where(m => m.F_PriceGradeId == o.F_PriceId && m.F_PrjPlayId == o.F_PrjPlayId).First().F_Price
                                      };


            //动态画表头
            var rowNo = 0;
            // Collects the generated rows so that they are appended to the header table in one
            // AddRange call after the loop.
            List<XRTableRow> rows = new List<XRTableRow>();           
            // The LINQ queries are deferred, so priceSequenceTable and its grouping run again each
            // time they are enumerated inside this loop and for the totals.
            foreach (var prjplay in queryPrjPlay)
            {

                // Numbering starts at 1 and follows the performance-date order.
                rowNo = rowNo + 1;
                XRTableRow row = new XRTableRow();  
              
                //价格序列
                var PriceSequenceTable1 = from o in priceSequenceTable
                                          where o.F_PrjPlayId == prjplay.F_PrjPlayId
                                          select new
                                          {
                                              F_Count = o.F_Count,
                                              Money = o.F_Money
                                          };

                //第一列：序号
                XRTableCell cellFlag = new XRTableCell();
                // Each generated cell copies the width of the designer title cell in the same
                // column.
                cellFlag.TextAlignment = TextAlignment.MiddleCenter;
                cellFlag.WidthF = this.xrTableCellNo.WidthF;
                cellFlag.Text = rowNo.ToString();

                //第二列：计划名称及演出时间
                XRTableCell cellPrjPlayName = new XRTableCell();
                cellPrjPlayName.TextAlignment = TextAlignment.MiddleCenter;
                cellPrjPlayName.WidthF = this.xrTableCellPrjPlayName.WidthF;
                // The name is followed directly by the performance time in square brackets in
                // yyyy-MM-dd HH:mm form, with no space between.
                cellPrjPlayName.Text = prjplay.F_PrjName + (prjplay.F_PerformDate.ToString("[yyyy-MM-dd HH:mm]"));

                //第三列 场馆
                XRTableCell cellVenue = new XRTableCell();
                cellVenue.TextAlignment = TextAlignment.MiddleCenter;
                cellVenue.WidthF = this.xrTableCellVenue.WidthF;
                // Venue text comes from the F_VenueIdName column of OrganPrjPlay.
                cellVenue.Text = prjplay.F_VenueIdName; 

                //第四列：张数
                XRTableCell cellCount = new XRTableCell();
                cellCount.TextAlignment = TextAlignment.MiddleCenter;
                cellCount.WidthF = this.xrTableCellCount.WidthF;
                // Sums the grouped counts of this performance; a performance with no order items
                // shows 0. In the example it shows 6.
                cellCount.Text = PriceSequenceTable1.Sum(m => m.F_Count).ToString();

                //第五列：金额
                XRTableCell cellMoney = new XRTableCell();
                cellMoney.TextAlignment = TextAlignment.MiddleCenter;
                cellMoney.WidthF = this.xrTableCellMoney.WidthF;
                // Uses decimal's default ToString, with no thousands separators, unlike the
                // "###,###0.00" format used in the detail band; the example shows 580 plus
                // whatever decimal places the stored prices carry.
                cellMoney.Text = PriceSequenceTable1.Sum(m => m.Money).ToString();

                //增加列
                row.Cells.Add(cellFlag);
                // Cells are added in the same order as the designer title cells: number, name,
                // venue, count and money.
                row.Cells.Add(cellPrjPlayName);
                row.Cells.Add(cellVenue);
                row.Cells.Add(cellCount);
                row.Cells.Add(cellMoney);

                // Rows are only collected here; nothing is added to the table until the loop has
                // finished.
                rows.Add(row);
            }
            //输出合计

             XRTableRow rowTotalTitle = new XRTableRow();

                 //第一列：标志
                 XRTableCell cellTotal = new XRTableCell();
                 // The number and venue cells of the total row stay empty; only the label, count
                 // and money are filled.
                 cellTotal.TextAlignment = TextAlignment.MiddleCenter;
                 cellTotal.WidthF = this.xrTableCellNo.WidthF;
                 //第二列：合计
                 XRTableCell cellPrjPlayNameTotal = new XRTableCell();
                 cellPrjPlayNameTotal.TextAlignment = TextAlignment.MiddleCenter;
                 cellPrjPlayNameTotal.WidthF = this.xrTableCellPrjPlayName.WidthF;
                 // "合计" labels the total row in the performance-name column.
                 cellPrjPlayNameTotal.Text = "合计";
                 //第三列：场馆
                 XRTableCell cellVenueTotal = new XRTableCell();
                 cellVenueTotal.TextAlignment = TextAlignment.MiddleCenter;
                 cellVenueTotal.WidthF = this.xrTableCellVenue.WidthF;
                 //第四列：总张数
                 XRTableCell cellCountTotal = new XRTableCell();
                 cellCountTotal.TextAlignment = TextAlignment.MiddleCenter;
                 cellCountTotal.WidthF = this.xrTableCellCount.WidthF;
                 // Sums every grouped order item, whichever performance it belongs to, not only
                 // the performances listed in OrganPrjPlay.
                 cellCountTotal.Text = priceSequenceTable.Sum(m => m.F_Count).ToString();
                 //第五列：总合计
                 XRTableCell cellMoneyTotal = new XRTableCell();
                 cellMoneyTotal.TextAlignment = TextAlignment.MiddleCenter;
                 cellMoneyTotal.WidthF = this.xrTableCellMoney.WidthF;
                 // Total money across the same groups; it shares the default decimal formatting
                 // used by the performance rows.
                 cellMoneyTotal.Text = priceSequenceTable.Sum(m => m.F_Money).ToString();
                  //增加列
                 rowTotalTitle.Cells.Add(cellTotal);
                 rowTotalTitle.Cells.Add(cellPrjPlayNameTotal); 
                 rowTotalTitle.Cells.Add(cellVenueTotal);      
                 rowTotalTitle.Cells.Add(cellCountTotal);
                 rowTotalTitle.Cells.Add(cellMoneyTotal);

                 // The total row is appended last, so it prints below all the performance rows.
                 rows.Add(rowTotalTitle);
            //增加每行的行并重绘表
            this.xrTableTotal.Rows.AddRange(rows.ToArray());

        }
      
        //填充用户及明细内容
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            #region 取得数据


            // The current OrganPrjPlay record supplies the performance id that filters every table
            // below; Convert.ToInt32 throws if the id is larger than an int.
            int prjPlayId = Convert.ToInt32(this.GetCurrentColumnValue(this.dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            //读取场次记录
            DataRow[] arrPrjPlay = this.dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);
            //此场次是否无座
            bool isNoSeat = Convert.ToBoolean(arrPrjPlay[0]["F_IsNoSeat"]);

            // The performance must have a Tb_PrjPlay row whose F_Id matches, or indexing [0]
            // throws; no-seat performances hide the performance-date label and its caption.
            if (isNoSeat == true)
            {
                // Visibility is set on both branches because the same label controls are reused
                // for every detail record, so a hidden state would otherwise carry over.
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }



            // Every table below is filtered to this performance. The distinct user list that
            // follows copies the filtered order items with CopyToDataTable, or uses an empty
            // copy of the Tb_OrderItem schema when the performance has no Tb_OrderItem rows.
            // DefaultView.ToTable(true, ...) then keeps one row per distinct F_PrintUser.
            DataRow[] listPrice = this.dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId, "F_PriceGradeId Asc");


            //读取出票用户
            DataRow[] orderItemRows = this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId);
            DataTable orderItemTable = orderItemRows.Length > 0 ? orderItemRows.CopyToDataTable() : this.dsReport.Tables["Tb_OrderItem"].Clone();
            var userList = from item in orderItemTable.DefaultView.ToTable(true, "F_PrintUser").AsEnumerable()
                           select new
                       {
                           // Convert.ToString turns DBNull into an empty string, so items with no
                           // print user group together under an empty name, and the later user
                           // filter matches them the same way.
                           F_PrintUser = Convert.ToString(item["F_PrintUser"])
                       };

            //根据用户排序
            userList = from item in userList
                       orderby item.F_PrintUser
                       select item;



            //按用户填充列表
            var queryEquipmentSalerItem = from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable()
                                          select new
                                          {
                                              // One projected record per order item of this
                                              // performance; F_PriceId, F_SalePolicyId and F_Count
                                              // must be non-null for the Int64 conversions.
                                              F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                              F_PrintUser = Convert.ToString(oi["F_PrintUser"]),
                                              F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                              F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                              F_Count = Convert.ToInt64(oi["F_Count"])
                                          };

            //优惠方案列表
            var querySalePolicySwq = from pi in this.dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable()
                                     select new
                                     {

                                         // Sale-policy rows of this performance; policy names are
                                         // looked up here by F_CodeId, matched against an order
                                         // item's F_SalePolicyId.
                                         F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                                         F_Name = Convert.ToString(pi["F_Name"]),
                                         F_Count = Convert.ToInt64(pi["F_Count"]),
                                         F_SaleTypeId = Convert.ToInt64(pi["F_SaleTypeId"]),
                                         F_StateId = Convert.ToInt64(pi["F_StateId"]),
                                         F_IsMix = Convert.ToInt64(pi["F_IsMix"]),
                                         F_FreeCount = Convert.ToInt64(pi["F_FreeCount"]),
                                         F_Discount = Convert.ToDecimal(pi["F_Discount"])
                                     };

            //获得价格序列
            var pricelist = from price in listPrice.AsEnumerable()
                                  orderby price["F_PriceGradeId"]
                                  select new
                                  {
                                      // Price grades of this performance in ascending grade order;
                                      // an order item's F_PriceId is matched against
                                      // F_PriceGradeId.
                                      F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                                      F_Price = Convert.ToDecimal(price["F_Price"]),
                                      F_Desc = price["F_Desc"].ToString().Trim()
                                  };

            //按票价统计
            var querySwq = from oi in queryEquipmentSalerItem
                           group oi by new
                           {
                               // Total count per price grade for this performance; it decides
                               // whether the summary has any rows and gives its total count.
                               priceId = oi.F_PriceId
                           } into groupedTable
                           select new
                           {
                               // Example: items (grade 1, count 3, policy A), (grade 1, count 2,
                               // policy B) and (grade 2, count 1, policy A) give grade 1 = 5 and
                               // grade 2 = 1.
                               F_PriceId = groupedTable.Key.priceId,
                               F_Count = groupedTable.Sum(m => m.F_Count)
                           };

            #endregion

            // Accumulates money; it is reset before the user section, so the final total only
            // counts the per-user amounts.
            decimal AllDaySalesTotal = 0;
            
            //填充优惠方案汇总表
            //计算优惠方案出票情况
            this.tableDetailTotal.Rows.Clear();
            // The table keeps rows from the previous detail record, so it is cleared and the
            // designer title row is put back first.
            tableDetailTotal.Rows.Add(this.xrTableRowTitleTotal);
            // Sum of the policy subtotals for the summary, printed in its total row.
            decimal DayMoney = 0;
            // With no order items for this performance, the summary keeps only its title row and
            // gets no total row.
            if (querySwq.Count() > 0)
            {
              
                // Same grouping as querySwq; each price group becomes one summary row.
                var pp = from oi in queryEquipmentSalerItem
                                                  group oi by new
                                                  {
                                                      priceId = oi.F_PriceId
                                                  } into groupedTable
                                                  select new
                                                  {
                                                      F_PriceId = groupedTable.Key.priceId,
                                                      F_Count = groupedTable.Sum(m => m.F_Count)
                                                  };

                // Summary rows follow the order of the groups, which is the order in which each
                // grade first appears among the order items.
                foreach(var DayPrice in pp)
                {
                    // Find returns null when the grade has no Tb_PrjPlayPrice row for this
                    // performance, and the next line then throws, so every ordered grade needs a
                    // price row.
                    var mPrice = pricelist.ToList().Find(m => m.F_PriceGradeId == DayPrice.F_PriceId);

                    //该票价下的优惠方案
                    var queryDay = from oi in queryEquipmentSalerItem.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                   group oi by new
                                   {
                                       // Distinct sale-policy codes used at this price; they
                                       // become the nested rows, sorted by code.
                                       F_CodeId = oi.F_SalePolicyId
                                   } into groupedTable
                                   select new
                                   {
                                       F_CodeId = groupedTable.Key.F_CodeId
                                   };

                    //排序之后再打印
                    queryDay = queryDay.OrderBy(m => m.F_CodeId);

                    //计算小计
                      var queryPolicyItem =from oi in queryEquipmentSalerItem.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                          group oi by new
                                          {
                                              // Count per sale policy at this price. It groups the
                                              // same items as the query above, so every code
                                              // listed there has an entry here.
                                              saleplayId = oi.F_SalePolicyId
                                          } into groupedTable
                                          select new
                                          {
                                              F_SalePolicyId = groupedTable.Key.saleplayId,
                                              F_Count = groupedTable.Sum(m => m.F_Count)
                                          };

                     // The row holds four cells: a nested table of policy names, the price text, a
                     // nested table of counts, and the money; the first two share the price column
                     // half and half.
                     XRTableRow row = new XRTableRow();
                     XRTableCell cellPrice = new XRTableCell();
                         cellPrice.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                         cellPrice.Borders =  BorderSide.Right;
                         cellPrice.Weight =1;
                     XRTableCell cellPrice1 = new XRTableCell();
                         cellPrice1.TextAlignment = TextAlignment.MiddleCenter;
                         cellPrice1.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                         cellPrice1.Borders = BorderSide.Right | BorderSide.Bottom;
                         cellPrice1.Weight = 1;

                        // Empty descriptions print only the price; otherwise the description
                        // follows it in parentheses.
                        if (mPrice.F_Desc.Length > 0)
                        {
                             // Convert.ToInt64 rounds the price to the nearest whole number, with
                             // halves going to the even number: 99.9 with "VIP" prints 100(VIP),
                             // and 80.5 prints 80.
                             cellPrice1.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
                        }
                        else
                        {
                            cellPrice1.Text = Convert.ToInt64(mPrice.F_Price).ToString();
                        }
                  

                     // Nested table of policy names, one row per policy, placed inside the first
                     // price cell after the loop.
                     XRTable tableDetail1 = new XRTable();
                         tableDetail1.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                        tableDetail1.Borders = BorderSide.Right;
                     XRTableCell cellPriceXQ = new XRTableCell();
                     cellPriceXQ.TextAlignment = TextAlignment.MiddleRight;
                     cellPriceXQ.WidthF = this.xrTableCellTitleCountTotal.WidthF;
                     cellPriceXQ.Borders = BorderSide.Right | BorderSide.Bottom;
                     cellPriceXQ.Weight = 1;

                    XRTableCell cellPriceMoney = new XRTableCell();
                     cellPriceMoney.TextAlignment = TextAlignment.MiddleCenter;
                     cellPriceMoney.WidthF = this.xrTableCellTitleSaleMoneyTotal.WidthF;
                     cellPriceMoney.Borders = BorderSide.Right | BorderSide.Bottom;
                     cellPriceMoney.Weight = 1;


                     // Nested table of counts placed inside the count cell, one row per policy, so
                     // each count lines up with its policy name.
                     XRTable tableDetail11 = new XRTable();
                     tableDetail11.TextAlignment = TextAlignment.MiddleRight;
                     cellPriceXQ.Controls.Add(tableDetail11);
                     tableDetail11.Borders = BorderSide.None;

                    //重绘表格宽度
                        tableDetail1.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                        tableDetail11.WidthF = this.xrTableCellTitleCountTotal.WidthF;
                     
                     // These first instances are replaced inside the loop; afterwards the
                     // variables point at the last policy's cells, which are resized once the row
                     // is added.
                     XRTableRow row11 = new XRTableRow();
                     row11.TextAlignment = TextAlignment.MiddleLeft;
                     XRTableCell cellPrice11 = new XRTableCell();
                     cellPrice11.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                    
                                 XRTableRow row111 = new XRTableRow();
                                 row111.TextAlignment = TextAlignment.MiddleRight;
                                 XRTableCell cellDetail11 = new XRTableCell();
                                 cellDetail11.WidthF = this.xrTableCellTitleCountTotal.WidthF;

                                // Walks the policies in ascending code order and adds one name row
                                // and one count row for each.
                                foreach (var pitem in queryDay)
                                {
                                     //填充优惠方案行
                                     row11 = new XRTableRow();
                                     row11.TextAlignment = TextAlignment.MiddleLeft;
                                     row11.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                                     cellPrice11 = new XRTableCell();
                                     cellPrice11.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                                     cellPrice11.Weight = 1;
                                     // Find returns null if the code has no Tb_PrjPlaySalePolicy
                                     // row for this performance, and reading F_Name then throws.
                                     cellPrice11.Text = querySalePolicySwq.ToList().Find(m => m.F_CodeId == pitem.F_CodeId).F_Name;
                                     cellPrice11.TextAlignment = TextAlignment.MiddleCenter;
                                     row11.Cells.Add(cellPrice11);
                                     cellPrice11.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                                     cellPrice11.Borders = BorderSide.Right | BorderSide.Bottom;
                                     // Each name row goes into the nested names table, in the same
                                     // order as the count rows.
                                     tableDetail1.Rows.Add(row11);
                                     row11.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;

                                     //数量行
                                     row111 = new XRTableRow();
                                     row111.TextAlignment = TextAlignment.MiddleRight;
                                     cellDetail11 = new XRTableCell();
                                     cellDetail11.WidthF = this.xrTableCellTitleCountTotal.WidthF;
                                     cellDetail11.TextAlignment = TextAlignment.MiddleCenter;
                                     cellDetail11.Weight = 1;

                                     //统计该优惠方案出票信息
                                     var pi = queryPolicyItem.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                                     // The count comes from the per-policy grouping; the literal
                                     // text "null" is shown when no entry is found.
                                     if (pi != null)
                                     {
                                         cellDetail11.Text = pi.F_Count.ToString();
                                     }
                                     else
                                     {
                                         cellDetail11.Text = "null";
                                     }

                                     //填充数量
                                     row111.Cells.Add(cellDetail11);
                                     cellDetail11.WidthF = this.xrTableCellTitleCountTotal.WidthF;
                                     // Count rows go into the nested count table in the same order
                                     // as the names.
                                     tableDetail11.Rows.Add(row111);
                                     row111.WidthF = this.xrTableCellTitleCountTotal.WidthF;
                                     cellDetail11.Borders = BorderSide.Right | BorderSide.Bottom;

                                     //优惠方案小计
                                     var pTotal = queryPolicyItem.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                                     // Policy subtotal is count times the grade price: with
                                     // policies A 3 and B 2 at price 100 it adds 300 and then 200
                                     // to DayMoney.
                                     decimal payMoney = pTotal.F_Count * mPrice.F_Price;
                                     // The policy groups split the price group, so the subtotals
                                     // for a grade add up to the grade's own money cell.
                                     DayMoney += payMoney;                                 
                                }
                    
                     // Money for the whole grade, 5 × 100 = 500 in the example, printed as
                     // "500.00"; 1234.5 would print as "1,234.50".
                     cellPriceMoney.Text = Convert.ToDecimal(DayPrice.F_Count * mPrice.F_Price).ToString("###,###0.00");

                     //填充科目
                    
                     cellPrice.Controls.Add(tableDetail1);
                         tableDetail1.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                        tableDetail11.WidthF = this.xrTableCellTitleCountTotal.WidthF;
                    //加表格
                     row.Cells.Add(cellPrice);
                     // Cells are added in the same column order as the summary title row: names,
                     // price, counts and money.
                     row.Cells.Add(cellPrice1);
                     row.Cells.Add(cellPriceXQ);
                     row.Cells.Add(cellPriceMoney);
                     cellPrice.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                     cellPrice1.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                     cellPriceXQ.WidthF = this.xrTableCellTitleCountTotal.WidthF;
                     cellPriceMoney.WidthF = this.xrTableCellTitleSaleMoneyTotal.WidthF;
                     // Widths are set again after the cells are attached, and then the row is
                     // appended below the previous price rows.
                     tableDetailTotal.Rows.Add(row);
                     cellPrice11.WidthF = this.xrTableCellTitlePriceTotal.WidthF / 2;
                     cellDetail11.WidthF = this.xrTableCellTitleCountTotal.WidthF;
                }

               



                //合计
                XRTableRow rowTotal = new XRTableRow();
                // The grey total row marks the end of the summary.
                rowTotal.BackColor = Color.LightGray;

                //第一列：合计
                XRTableCell cellTitleTotal = new XRTableCell();
                // The label cell spans the whole price column, covering both the name half and the
                // price half.
                cellTitleTotal.WidthF = this.xrTableCellTitlePriceTotal.WidthF;
                cellTitleTotal.TextAlignment = TextAlignment.MiddleCenter;
                cellTitleTotal.Text = "合计";

                //第二列：张数

                XRTableCell cellCountTotal = new XRTableCell();

                cellCountTotal.TextAlignment = TextAlignment.MiddleCenter;
                cellCountTotal.WidthF = this.xrTableCellTitleCountTotal.WidthF;
                // Total count over all grades, for example 5 + 1 = 6.
                cellCountTotal.Text = querySwq.Sum(m => m.F_Count).ToString();

                //第三列：金额
                XRTableCell cellMoneyTotal = new XRTableCell();

                cellMoneyTotal.TextAlignment = TextAlignment.MiddleCenter;
                cellMoneyTotal.WidthF = this.xrTableCellTitleSaleMoneyTotal.WidthF;
                // Printed with the same "###,###0.00" format as the row amounts.
                cellMoneyTotal.Text = DayMoney.ToString("###,###0.00");
             
                   // This addition is cleared by the reset below, so the summary amount does not
                   // enter the user section's grand total.
                   AllDaySalesTotal += DayMoney;

                //添加列
                rowTotal.Cells.Add(cellTitleTotal);
                rowTotal.Cells.Add(cellCountTotal);
                rowTotal.Cells.Add(cellMoneyTotal);

                // Appended after all the price rows of the summary.
                tableDetailTotal.Rows.Add(rowTotal);
            }

            #region 添加第一个明细表

            // Reset so that the grand total counts only the per-user amounts added in the loop
            // below.
            AllDaySalesTotal = 0;

            //用户明细内容
            this.tableDetail.Rows.Clear();
            // Clears rows left from the previous detail record and restores the designer title row
            // on top.
            this.tableDetail.Rows.Add(this.xrTableRowTitle);
            // One block per distinct print user, in ascending string order; with no users only the
            // grand-total row follows the title.
            foreach (var mPrinterModel in userList)
            {
                //按操作员
                var PrinterList = queryEquipmentSalerItem.ToList().FindAll(m => m.F_PrintUser == mPrinterModel.F_PrintUser);

                //填充单行
                XRTableRow row = new XRTableRow();
                //第一列：操作员名称
                XRTableCell cellOperateUser = new XRTableCell();
                cellOperateUser.TextAlignment = TextAlignment.MiddleCenter;
                cellOperateUser.WidthF = this.xrTableCellTitleSaleDate.WidthF;
                // The user name stays in the left column, and the block's price rows go inside the
                // wide second cell.
                cellOperateUser.Text = mPrinterModel.F_PrintUser;
                //第二列：场次数据
                XRTableCell cellDetail = new XRTableCell();
                cellDetail.TextAlignment = TextAlignment.MiddleCenter;
                // The second cell takes the title row width minus the user column, leaving room
                // for the nested price, count and money columns.
                cellDetail.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;

                row.Cells.Add(cellOperateUser);
                row.Cells.Add(cellDetail);
                
                // The user row is added before its nested price rows are built.
                tableDetail.Rows.Add(row);


                //填充科目
                cellOperateUser.WidthF = this.xrTableCellTitleSaleDate.WidthF;
                cellDetail.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;

                // Nested table for this user's price rows; it is placed inside the wide detail
                // cell.
                XRTable tableUserDetail = new XRTable();
                tableUserDetail.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;
                tableUserDetail.Borders = BorderSide.None;
                // Each price row built below is added to this nested table, not to tableDetail
                // itself.
                cellDetail.Controls.Add(tableUserDetail);

                //重绘表格宽度
                tableUserDetail.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;

                //按票价统计
                var pp = from oi in PrinterList.AsEnumerable()
                          group oi by new
                          {
                              priceId = oi.F_PriceId
                          } into groupedTable
                          select new
                          {
                              F_PriceId = groupedTable.Key.priceId,
                              F_Count = groupedTable.Sum(m => m.F_Count)
                          };

                // This user's amount, summed from policy subtotals and added to the grand total.
                decimal Money = 0;
                
                // Same price-and-policy layout as the summary, but built from this user's items
                // and sized from the tableDetail title cells.
                foreach (var DayPrice in pp)
                {
                    // The same precondition applies: each grade this user printed needs a price
                    // row for the performance.
                    var mPrice = pricelist.ToList().Find(m => m.F_PriceGradeId == DayPrice.F_PriceId);

                    //该票价下的优惠方案
                    var queryDay = from oi in PrinterList.FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                   group oi by new
                                   {
                                       F_CodeId = oi.F_SalePolicyId
                                   } into groupedTable
                                   select new
                                   {
                                       F_CodeId = groupedTable.Key.F_CodeId
                                   };

                    //排序之后再打印
                    queryDay = queryDay.OrderBy(m => m.F_CodeId);

                    //计算小计
                     var  queryPolicyItem =from oi in PrinterList.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                         group oi by new
                                         {
                                             saleplayId = oi.F_SalePolicyId
                                         } into groupedTable
                                         select new
                                         {
                                             F_SalePolicyId = groupedTable.Key.saleplayId,
                                             F_Count = groupedTable.Sum(m => m.F_Count)
                                         };
                    // Reuses the row variable; the user row has already been added to tableDetail,
                    // so reassigning it loses nothing.
                    row = new XRTableRow();
                    XRTableCell cellPrice = new XRTableCell();
                    // Half of the price title cell each for the policy-name table and the price
                    // text.
                    cellPrice.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    cellPrice.Borders = BorderSide.Right;
                    cellPrice.Weight = 1;
                    XRTableCell cellPrice1 = new XRTableCell();
                    cellPrice1.TextAlignment = TextAlignment.MiddleCenter;
                    cellPrice1.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    cellPrice1.Borders = BorderSide.Right | BorderSide.Bottom;
                    cellPrice1.Weight = 1;

                    // Same price text rule as in the summary: rounded whole price, with the
                    // description in parentheses when present.
                    if (mPrice.F_Desc.Length > 0)
                    {
                        cellPrice1.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
                    }
                    else
                    {
                        cellPrice1.Text = Convert.ToInt64(mPrice.F_Price).ToString();
                    }

                    // Nested names table for this price, filled one row per policy and placed in
                    // the first cell after the loop.
                    XRTable tableDetail1 = new XRTable();
                    tableDetail1.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    tableDetail1.Borders = BorderSide.Right;
                    XRTableCell cellPriceXQ = new XRTableCell();
                    cellPriceXQ.TextAlignment = TextAlignment.MiddleRight;
                    cellPriceXQ.WidthF = this.xrTableCellTitleCount.WidthF;
                    cellPriceXQ.Borders = BorderSide.Right | BorderSide.Bottom;
                    cellPriceXQ.Weight = 1;

                    XRTableCell cellPriceMoney = new XRTableCell();
                    cellPriceMoney.TextAlignment = TextAlignment.MiddleCenter;
                    cellPriceMoney.WidthF = this.xrTableCellTitleSaleMoney.WidthF;
                    cellPriceMoney.Borders = BorderSide.Right | BorderSide.Bottom;
                    cellPriceMoney.Weight = 1;


                    // Nested count table inside the count cell, aligned row by row with the names.
                    XRTable tableDetail11 = new XRTable();
                    tableDetail11.TextAlignment = TextAlignment.MiddleRight;
                    cellPriceXQ.Controls.Add(tableDetail11);
                    tableDetail11.Borders = BorderSide.None;

                    //重绘表格宽度
                    tableDetail1.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    tableDetail11.WidthF = this.xrTableCellTitleCount.WidthF;

                    XRTableRow row11 = new XRTableRow();
                    row11.TextAlignment = TextAlignment.MiddleLeft;
                    XRTableCell cellPrice11 = new XRTableCell();
                    cellPrice11.WidthF = this.xrTableCellTitlePrice.WidthF / 2;

                    XRTableRow row111 = new XRTableRow();
                    row111.TextAlignment = TextAlignment.MiddleRight;
                    XRTableCell cellDetail11 = new XRTableCell();
                    cellDetail11.WidthF = this.xrTableCellTitleCount.WidthF;

                    // Policies in ascending code order, as in the summary.
                    foreach (var pitem in queryDay)
                    {
                        //填充优惠方案行
                        row11 = new XRTableRow();
                        row11.TextAlignment = TextAlignment.MiddleLeft;
                        row11.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                        cellPrice11 = new XRTableCell();
                        cellPrice11.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                        cellPrice11.Weight = 1;
                        // Needs a Tb_PrjPlaySalePolicy row for each policy code this user printed,
                        // or reading F_Name throws.
                        cellPrice11.Text = querySalePolicySwq.ToList().Find(m => m.F_CodeId == pitem.F_CodeId).F_Name;
                        cellPrice11.TextAlignment = TextAlignment.MiddleCenter;
                        row11.Cells.Add(cellPrice11);
                        cellPrice11.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                        cellPrice11.Borders = BorderSide.Right | BorderSide.Bottom;
                        tableDetail1.Rows.Add(row11);
                        row11.WidthF = this.xrTableCellTitlePrice.WidthF / 2;

                        //数量行
                        row111 = new XRTableRow();
                        row111.TextAlignment = TextAlignment.MiddleRight;
                        cellDetail11 = new XRTableCell();
                        cellDetail11.WidthF = this.xrTableCellTitleCount.WidthF;
                        cellDetail11.TextAlignment = TextAlignment.MiddleCenter;
                        cellDetail11.Weight = 1;

                        //统计该优惠方案出票信息
                        var pi = queryPolicyItem.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                        // The count comes from this user's per-policy grouping; "null" is shown
                        // when no entry is found.
                        if (pi != null)
                        {
                            cellDetail11.Text = pi.F_Count.ToString();
                        }
                        else
                        {
                            cellDetail11.Text = "null";
                        }

                        //填充数量
                        row111.Cells.Add(cellDetail11);
                        cellDetail11.WidthF = this.xrTableCellTitleCount.WidthF;
                        // Count rows are added in the same order as the name rows.
                        tableDetail11.Rows.Add(row111);
                        row111.WidthF = this.xrTableCellTitleCount.WidthF;
                        cellDetail11.Borders = BorderSide.Right | BorderSide.Bottom;

                        //优惠方案小计
                        var pTotal = queryPolicyItem.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                        // Subtotal is the policy count times the grade price; the sum over
                        // policies equals the grade's money cell.
                        decimal payMoney = pTotal.F_Count * mPrice.F_Price;
                        Money += payMoney;
                    }

                    // Money for this user and grade, in "###,###0.00" format.
                    cellPriceMoney.Text = Convert.ToDecimal(DayPrice.F_Count * mPrice.F_Price).ToString("###,###0.00");

                    //填充科目

                    cellPrice.Controls.Add(tableDetail1);
                    tableDetail1.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    tableDetail11.WidthF = this.xrTableCellTitleCount.WidthF;
                    //加表格
                    row.Cells.Add(cellPrice);
                    row.Cells.Add(cellPrice1);
                    row.Cells.Add(cellPriceXQ);
                    row.Cells.Add(cellPriceMoney);
                    cellPrice.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    cellPrice1.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    cellPriceXQ.WidthF = this.xrTableCellTitleCount.WidthF;
                    cellPriceMoney.WidthF = this.xrTableCellTitleSaleMoney.WidthF;
                    // The price row goes into the user's nested table.
                    tableUserDetail.Rows.Add(row);
                    cellPrice11.WidthF = this.xrTableCellTitlePrice.WidthF / 2;
                    cellDetail11.WidthF = this.xrTableCellTitleCount.WidthF;
                }

                // The user's grey total row, appended to tableDetail right after the user row.
                row = new XRTableRow();
                row.BackColor = Color.LightGray;

                //第一列：合计
                XRTableCell cellDateTotal = new XRTableCell();
                // The label spans the user column and the price column together.
                cellDateTotal.WidthF = this.xrTableCellTitleSaleDate.WidthF + this.xrTableCellTitlePrice.WidthF;
                cellDateTotal.TextAlignment = TextAlignment.MiddleCenter;
                cellDateTotal.Text = "合计";

                //第二列：张数
                XRTableCell cellCountTotal = new XRTableCell();
                cellCountTotal.WidthF = this.xrTableCellTitleCount.WidthF;
                cellCountTotal.TextAlignment = TextAlignment.MiddleCenter;
                // Sums every item this user printed for the performance; a user with no items
                // would show 0.
                cellCountTotal.Text = PrinterList.Sum(m => m.F_Count).ToString();

                //第三列：金额
                XRTableCell cellMoneyTotal = new XRTableCell();
                cellMoneyTotal.WidthF = this.xrTableCellTitleSaleMoney.WidthF;
                cellMoneyTotal.TextAlignment = TextAlignment.MiddleCenter;
                // Money formatted as "###,###0.00"; zero prints as "0.00".
                cellMoneyTotal.Text = Money.ToString("###,###0.00");

                // Adds this user's amount to the grand total printed below.
                AllDaySalesTotal += Money;

                //添加列
                row.Cells.Add(cellDateTotal);
                row.Cells.Add(cellCountTotal);
                row.Cells.Add(cellMoneyTotal);
                // The subtotal row follows the user's row, so each user's block ends with its own
                // total.
                tableDetail.Rows.Add(row);
            }
            #endregion

            //总计
            XRTableRow rowAllTotal = new XRTableRow();
            // The grand-total row is always added, even when the performance has no order items.
            rowAllTotal.BackColor = Color.LightGray;

            //第一列：总计
            XRTableCell cellDateALLTotal = new XRTableCell();
            // Spans the user and price columns, like the user total label.
            cellDateALLTotal.WidthF = this.xrTableCellTitleSaleDate.WidthF + this.xrTableCellTitlePrice.WidthF;
            cellDateALLTotal.TextAlignment = TextAlignment.MiddleCenter;
            cellDateALLTotal.Text = "总计";

            //第二列：张数
            XRTableCell cellCountTotalALL = new XRTableCell();
            cellCountTotalALL.WidthF = this.xrTableCellTitleCount.WidthF;
            cellCountTotalALL.TextAlignment = TextAlignment.MiddleCenter;
            // Counts every order item of this performance, which equals the sum of all the user
            // totals.
            cellCountTotalALL.Text = queryEquipmentSalerItem.Sum(m => m.F_Count).ToString();

            //第三列金额
            XRTableCell cellMoneyTotalALL = new XRTableCell();
            cellMoneyTotalALL.WidthF = this.xrTableCellTitleSaleMoney.WidthF;
            cellMoneyTotalALL.TextAlignment = TextAlignment.MiddleCenter;
            // Sum of the per-user amounts; with no users it prints "0.00".
            cellMoneyTotalALL.Text =  AllDaySalesTotal.ToString("###,###0.00");

            //添加列
            rowAllTotal.Cells.Add(cellDateALLTotal);
            rowAllTotal.Cells.Add(cellCountTotalALL);
            rowAllTotal.Cells.Add(cellMoneyTotalALL);

            // Added last so that it prints below all the user blocks.
            this.tableDetail.Rows.Add(rowAllTotal);
        }




        #endregion

        #region 代码

        /// <summary>
        /// 清除资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose and only when the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base report still disposes its own bands and controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// 初始化代码
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitleSaleDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleSaleMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.lblF_PerformDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDateName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableDetailTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitleTotal = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitlePriceTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleCountTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleSaleMoneyTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.dsSelfServicePrjSalerPrintTotalReport1 = new PrjPlay.ReportLibrary.SelfServicePrjSalerPrintTotalReport.dsSelfServicePrjSalerPrintTotalReport();
            this.xrTableTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellPrjPlayName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellVenue = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellMoney = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetailTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelfServicePrjSalerPrintTotalReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel3,
            this.xrLabel2,
            this.tableDetail,
            this.lblF_PerformDate,
            this.xrLabel12,
            this.lblF_PerformDateName,
            this.xrLabel10,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.tableDetailTotal});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 734.5891F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrLabel3
            // 
            this.xrLabel3.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(0F, 433.3054F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(400.4732F, 66.75748F);
            this.xrLabel3.StylePriority.UseBackColor = false;
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "打印出票账号明细表";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.BackColor = System.Drawing.Color.LightGray;
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1.00008F, 182.5624F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(321.0982F, 66.75748F);
            this.xrLabel2.StylePriority.UseBackColor = false;
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "打印出票汇总表";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(1.00008F, 500.0628F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2800F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.BackColor = System.Drawing.Color.LightGray;
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitleSaleDate,
            this.xrTableCellTitlePrice,
            this.xrTableCellTitleCount,
            this.xrTableCellTitleSaleMoney});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseBackColor = false;
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.889763779527559;
            // 
            // xrTableCellTitleSaleDate
            // 
            this.xrTableCellTitleSaleDate.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleSaleDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableCellTitleSaleDate.BorderWidth = 1;
            this.xrTableCellTitleSaleDate.CanShrink = true;
            this.xrTableCellTitleSaleDate.Dpi = 254F;
            this.xrTableCellTitleSaleDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleSaleDate.Multiline = true;
            this.xrTableCellTitleSaleDate.Name = "xrTableCellTitleSaleDate";
            this.xrTableCellTitleSaleDate.StylePriority.UseBackColor = false;
            this.xrTableCellTitleSaleDate.StylePriority.UseBorders = false;
            this.xrTableCellTitleSaleDate.StylePriority.UseBorderWidth = false;
            this.xrTableCellTitleSaleDate.StylePriority.UseFont = false;
            this.xrTableCellTitleSaleDate.Text = "打印出票用户";
            this.xrTableCellTitleSaleDate.Weight = 0.68305399894024378D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.StylePriority.UseBackColor = false;
            this.xrTableCellTitlePrice.StylePriority.UseFont = false;
            this.xrTableCellTitlePrice.Text = "票价";
            this.xrTableCellTitlePrice.Weight = 1.3661079954369746D;
            // 
            // xrTableCellTitleCount
            // 
            this.xrTableCellTitleCount.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleCount.Dpi = 254F;
            this.xrTableCellTitleCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleCount.Name = "xrTableCellTitleCount";
            this.xrTableCellTitleCount.StylePriority.UseBackColor = false;
            this.xrTableCellTitleCount.StylePriority.UseFont = false;
            this.xrTableCellTitleCount.Text = "张数";
            this.xrTableCellTitleCount.Weight = 0.68305399737228984D;
            // 
            // xrTableCellTitleSaleMoney
            // 
            this.xrTableCellTitleSaleMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleSaleMoney.Dpi = 254F;
            this.xrTableCellTitleSaleMoney.Name = "xrTableCellTitleSaleMoney";
            this.xrTableCellTitleSaleMoney.StylePriority.UseBackColor = false;
            this.xrTableCellTitleSaleMoney.Text = "票面金额";
            this.xrTableCellTitleSaleMoney.Weight = 0.68305401652105457D;
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PerformDate", "{0:yyyy\'年\'M\'月\'d\'日\' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1542.286F, 87.3125F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1258.714F, 66.75748F);
            this.lblF_PerformDate.StylePriority.UseFont = false;
            this.lblF_PerformDate.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDate.Text = "lblF_PerformDate";
            this.lblF_PerformDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel12
            // 
            this.xrLabel12.AutoWidth = true;
            this.xrLabel12.CanShrink = true;
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 87.3125F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1104.265F, 66.75749F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblF_PerformDateName
            // 
            this.lblF_PerformDateName.CanShrink = true;
            this.lblF_PerformDateName.Dpi = 254F;
            this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1337.604F, 87.3125F);
            this.lblF_PerformDateName.Name = "lblF_PerformDateName";
            this.lblF_PerformDateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDateName.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.lblF_PerformDateName.StylePriority.UseFont = false;
            this.lblF_PerformDateName.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDateName.Text = "上演时间：";
            this.lblF_PerformDateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanShrink = true;
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.3125F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "场地：";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel6
            // 
            this.xrLabel6.CanShrink = true;
            this.xrLabel6.Dpi = 254F;
            this.xrLabel6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel6.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.StylePriority.UseTextAlignment = false;
            this.xrLabel6.Text = "项目名称：";
            this.xrLabel6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel7
            // 
            this.xrLabel7.AutoWidth = true;
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1104.265F, 66.7575F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.CanShrink = true;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1337.604F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "场次：";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel9
            // 
            this.xrLabel9.AutoWidth = true;
            this.xrLabel9.CanShrink = true;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PrjName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1542.286F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1258.714F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDetailTotal
            // 
            this.tableDetailTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetailTotal.BorderWidth = 1;
            this.tableDetailTotal.Dpi = 254F;
            this.tableDetailTotal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetailTotal.LocationFloat = new DevExpress.Utils.PointFloat(0.9999995F, 249.32F);
            this.tableDetailTotal.Name = "tableDetailTotal";
            this.tableDetailTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitleTotal});
            this.tableDetailTotal.SizeF = new System.Drawing.SizeF(2800F, 120F);
            this.tableDetailTotal.StylePriority.UseBorders = false;
            this.tableDetailTotal.StylePriority.UseBorderWidth = false;
            this.tableDetailTotal.StylePriority.UseFont = false;
            // 
            // xrTableRowTitleTotal
            // 
            this.xrTableRowTitleTotal.BackColor = System.Drawing.Color.LightGray;
            this.xrTableRowTitleTotal.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitlePriceTotal,
            this.xrTableCellTitleCountTotal,
            this.xrTableCellTitleSaleMoneyTotal});
            this.xrTableRowTitleTotal.Dpi = 254F;
            this.xrTableRowTitleTotal.Name = "xrTableRowTitleTotal";
            this.xrTableRowTitleTotal.StylePriority.UseBackColor = false;
            this.xrTableRowTitleTotal.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitleTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitleTotal.Weight = 1.889763779527559;
            // 
            // xrTableCellTitlePriceTotal
            // 
            this.xrTableCellTitlePriceTotal.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitlePriceTotal.Dpi = 254F;
            this.xrTableCellTitlePriceTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePriceTotal.Name = "xrTableCellTitlePriceTotal";
            this.xrTableCellTitlePriceTotal.StylePriority.UseBackColor = false;
            this.xrTableCellTitlePriceTotal.StylePriority.UseFont = false;
            this.xrTableCellTitlePriceTotal.Text = "票价";
            this.xrTableCellTitlePriceTotal.Weight = 1.7076349935501622D;
            // 
            // xrTableCellTitleCountTotal
            // 
            this.xrTableCellTitleCountTotal.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleCountTotal.Dpi = 254F;
            this.xrTableCellTitleCountTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleCountTotal.Name = "xrTableCellTitleCountTotal";
            this.xrTableCellTitleCountTotal.StylePriority.UseBackColor = false;
            this.xrTableCellTitleCountTotal.StylePriority.UseFont = false;
            this.xrTableCellTitleCountTotal.Text = "张数";
            this.xrTableCellTitleCountTotal.Weight = 0.85381749778581756D;
            // 
            // xrTableCellTitleSaleMoneyTotal
            // 
            this.xrTableCellTitleSaleMoneyTotal.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleSaleMoneyTotal.Dpi = 254F;
            this.xrTableCellTitleSaleMoneyTotal.Name = "xrTableCellTitleSaleMoneyTotal";
            this.xrTableCellTitleSaleMoneyTotal.StylePriority.UseBackColor = false;
            this.xrTableCellTitleSaleMoneyTotal.Text = "票面金额";
            this.xrTableCellTitleSaleMoneyTotal.Weight = 0.85381751693458322D;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel1.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 171.3675F);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel1.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "统计时间：";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblReportDate
            // 
            this.lblReportDate.AutoWidth = true;
            this.lblReportDate.CanShrink = true;
            this.lblReportDate.Dpi = 254F;
            this.lblReportDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblReportDate.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 171.3675F);
            this.lblReportDate.Name = "lblReportDate";
            this.lblReportDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblReportDate.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            this.lblReportDate.StylePriority.UseFont = false;
            this.lblReportDate.StylePriority.UseTextAlignment = false;
            this.lblReportDate.Text = "统计时间";
            this.lblReportDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 125F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 125F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2776F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "项目场次自助机打印汇总报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableTotal,
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 425.9792F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrCrossBandBox1
            // 
            this.xrCrossBandBox1.Dpi = 254F;
            this.xrCrossBandBox1.EndBand = null;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = null;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.WidthF = 50.27083F;
            // 
            // PageFooter
            // 
            this.PageFooter.BorderWidth = 0;
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPageInfo2,
            this.xrPageInfo1,
            this.lblEditUser,
            this.xrLabel16});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.StylePriority.UseBorderWidth = false;
            this.PageFooter.StylePriority.UseFont = false;
            // 
            // xrPageInfo2
            // 
            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.Format = "{0:\'创建日期：\'yyyy\'年\'M\'月\'d\'日\' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 0F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(701.9923F, 66.75746F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseForeColor = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrPageInfo1
            // 
            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Italic);
            this.xrPageInfo1.Format = "第{0}页  共{1}页";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 0F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(383.5399F, 66.75748F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.Text = "Total";
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblEditUser
            // 
            this.lblEditUser.AutoWidth = true;
            this.lblEditUser.CanShrink = true;
            this.lblEditUser.Dpi = 254F;
            this.lblEditUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 0F);
            this.lblEditUser.Name = "lblEditUser";
            this.lblEditUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEditUser.SizeF = new System.Drawing.SizeF(339.6191F, 66.75748F);
            this.lblEditUser.StylePriority.UseFont = false;
            this.lblEditUser.StylePriority.UseTextAlignment = false;
            this.lblEditUser.Text = "0";
            this.lblEditUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel16
            // 
            this.xrLabel16.CanShrink = true;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "操作员：";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // formattingRule1
            // 
            this.formattingRule1.DataSource = this.dsSelfServicePrjSalerPrintTotalReport1;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // dsSelfServicePrjSalerPrintTotalReport1
            // 
            this.dsSelfServicePrjSalerPrintTotalReport1.DataSetName = "dsSelfServicePrjSalerPrintTotalReport";
            this.dsSelfServicePrjSalerPrintTotalReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrTableTotal
            // 
            this.xrTableTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableTotal.BorderWidth = 1;
            this.xrTableTotal.Dpi = 254F;
            this.xrTableTotal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableTotal.LocationFloat = new DevExpress.Utils.PointFloat(1.00008F, 264.5833F);
            this.xrTableTotal.Name = "xrTableTotal";
            this.xrTableTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1});
            this.xrTableTotal.SizeF = new System.Drawing.SizeF(2800F, 85.60419F);
            this.xrTableTotal.StylePriority.UseBorders = false;
            this.xrTableTotal.StylePriority.UseBorderWidth = false;
            this.xrTableTotal.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.BackColor = System.Drawing.Color.LightGray;
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellNo,
            this.xrTableCellPrjPlayName,
            this.xrTableCellVenue,
            this.xrTableCellCount,
            this.xrTableCellMoney});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseBackColor = false;
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow1.Weight = 1.3480974332554134D;
            // 
            // xrTableCellNo
            // 
            this.xrTableCellNo.Dpi = 254F;
            this.xrTableCellNo.Name = "xrTableCellNo";
            this.xrTableCellNo.Text = "序号";
            this.xrTableCellNo.Weight = 0.24843834526416468D;
            // 
            // xrTableCellPrjPlayName
            // 
            this.xrTableCellPrjPlayName.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellPrjPlayName.Dpi = 254F;
            this.xrTableCellPrjPlayName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellPrjPlayName.Name = "xrTableCellPrjPlayName";
            this.xrTableCellPrjPlayName.StylePriority.UseBackColor = false;
            this.xrTableCellPrjPlayName.StylePriority.UseFont = false;
            this.xrTableCellPrjPlayName.Text = "场次名称";
            this.xrTableCellPrjPlayName.Weight = 1.673562555248654D;
            // 
            // xrTableCellVenue
            // 
            this.xrTableCellVenue.Dpi = 254F;
            this.xrTableCellVenue.Name = "xrTableCellVenue";
            this.xrTableCellVenue.Text = "场馆";
            this.xrTableCellVenue.Weight = 0.63945159510498484D;
            // 
            // xrTableCellCount
            // 
            this.xrTableCellCount.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellCount.Dpi = 254F;
            this.xrTableCellCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellCount.Name = "xrTableCellCount";
            this.xrTableCellCount.StylePriority.UseBackColor = false;
            this.xrTableCellCount.StylePriority.UseFont = false;
            this.xrTableCellCount.Text = "张数";
            this.xrTableCellCount.Weight = 0.31626832803836976D;
            // 
            // xrTableCellMoney
            // 
            this.xrTableCellMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellMoney.Dpi = 254F;
            this.xrTableCellMoney.Name = "xrTableCellMoney";
            this.xrTableCellMoney.StylePriority.UseBackColor = false;
            this.xrTableCellMoney.Text = "票面金额";
            this.xrTableCellMoney.Weight = 0.53754918461439049D;
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataMember = "OrganPrjPlay";
            this.DataSource = this.dsSelfServicePrjSalerPrintTotalReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(77, 66, 125, 125);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetailTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSelfServicePrjSalerPrintTotalReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
