/*
 * Builds a landscape report that, for each record of its OrganPrjPlay data member, rebuilds a
 * nested table of order-item sales grouped by sale date, price grade and sale policy. Each
 * grouping gets columns for ticket count, face value, five payment methods and a net amount.
 * DsReport, EditUser and PayCodeList must be set before printing, and BindingData makes DsReport
 * the data source. When printing starts, Report_BeforePrint fills the header date range and the
 * operator name. Detail_BeforePrint then runs once per detail record: it filters each table it
 * reads by that record's F_PrjPlayId and appends a date row and a subtotal row for each sale date,
 * then one grand-total row. Every generated width is copied from the designer's header cells, so
 * changing a header column's weight also changes the generated columns under it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Collections.Generic;
using Ticket.Model;
using PrjPlay.Model;
using System.Data;
using System.Linq;
namespace PrjPlay.ReportLibrary.PrjPolicyDayReport
{
    /// <summary>
    /// The header, detail and footer bands are laid out in InitializeComponent, but the sales table
    /// rows are created in code at print time. The report unit is tenths of a millimetre (Dpi 254),
    /// so every WidthF value below is in that unit.
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Bounds of the reporting period. In this class they are read only by Report_BeforePrint
        /// to build the header text, and no rows are filtered by them here.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        /// <summary>
        /// Title label. The designer gives it a default text, and the ReportTitle setter overwrites
        /// that text.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        /// <summary>
        /// Stays null until EditUser is assigned. Report_BeforePrint reads F_CName from it without
        /// a null check, so it must be set before printing.
        /// </summary>
        private Tb_SysUser editUser = null;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        /// <summary>
        /// Bound to OrganPrjPlay.F_PerformDate. Detail_BeforePrint hides it, together with its
        /// caption label, when the current record's play row has F_IsNoSeat set.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDateName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        /// <summary>
        /// Filled by Report_BeforePrint with either the fixed unlimited text or the formatted start
        /// and end of the period.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblReportDate;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        /// <summary>
        /// Receives EditUser.F_CName in Report_BeforePrint. The designer default text is "0".
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        /// <summary>
        /// The only table in the detail band. The designer gives it just the title row.
        /// Detail_BeforePrint empties it and rebuilds it for every record, so rows never carry over
        /// from one record to the next.
        /// </summary>
        private XRTable tableDetail;
        /// <summary>
        /// Header row of the detail table. Its cells are the width source for every cell generated
        /// at print time, and the row is put back as the first row each time the table is rebuilt.
        /// </summary>
        private XRTableRow xrTableRowTitle;
        private XRTableCell xrTableCellTitleSaleDate;
        private XRTableCell xrTableCellTitlePolicy;
        private XRTableCell xrTableCellTitleCount;
        private XRTableCell xrTableCellTitleCloseMoney;
        /// <summary>
        /// Dataset read by every lookup in Detail_BeforePrint. It must contain the OrganPrjPlay,
        /// Tb_PrjPlay, Tb_PrjPlayPrice, Tb_PrjPlaySalePolicy, Tb_PrjPlaySalePolicyLic, Tb_Order,
        /// Tb_OrderItem and Tb_PrjPlaySalePolicyItem tables.
        /// </summary>
        private dsPrjPolicyDayReport dsReport = null;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        /// <summary>
        /// Designer-created dataset instance that serves as the initial DataSource and as the
        /// source of formattingRule1. BindingData replaces it as the report's data source with
        /// dsReport.
        /// </summary>
        private dsPrjPolicyDayReport dsPrjPolicyDayReport1;
        private XRTableCell xrTableCellTitleSaleMoney;
        private XRTableCell xrTableCellTitleWeiXinMoney;
        private XRTableCell xrTableCellTitleAlipayMoney;
        private XRTableCell xrTableCellTitleCashMoney;
        private XRTableCell xrTableCellTitlePrice;
        private XRTableCell xrTableCellTitleAppleMoney;
        /// <summary>
        /// Header text "POS" is replaced at print time by the name of whichever POS payment code is
        /// found in payCodeList.
        /// </summary>
        private XRTableCell xrTableCellTitlePosMoney;
        /// <summary>
        /// All three code lists start empty rather than null, so the List.Find calls in
        /// Detail_BeforePrint work even when a caller never assigns them. Assigning null through a
        /// property removes that guarantee.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Payment code list. The only use shown is finding the display name of the POS column
        /// header by F_CodeId.
        /// </summary>
        private List<Tb_SysBaseCode> payCodeList = new List<Tb_SysBaseCode>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Creates the bands, labels and the title-only table, and wires Report_BeforePrint and
        /// Detail_BeforePrint as BeforePrint handlers.
        /// </summary>
        public Report()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();
        }
        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle
        {
            // Write-only setter that puts the text straight on the title label. There is no
            // backing field, so the title cannot be read back through this property.
            set
            {
                xrlblReportTitle.Text = value;
            }
        }
        /// <summary>
        /// 开场时间
        /// </summary>
        public DateTime StartDate
        {
            // Write-only. The value is kept only for the header date text built in
            // Report_BeforePrint.
            set
            {
                this.startDate = value;
            }
        }
        /// <summary>
        /// 停场时间
        /// </summary>
        public DateTime EndDate
        {
            // Write-only. It is paired with StartDate in the check for an unlimited period in
            // Report_BeforePrint.
            set
            {
                this.endDate = value;
            }
        }
        /// <summary>
        /// 操作员
        /// </summary>
        public Ticket.Model.Tb_SysUser EditUser
        {
            get
            {
                return this.editUser;
            }
            set
            {
                // Assignment happens only when the new value differs according to the != operator.
                // In either case the field ends up holding value.
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }
        /// <summary>
        /// The same instance is used by BindingData as the data source and by Detail_BeforePrint
        /// for every table lookup, so it must be assigned before BindingData is called.
        /// </summary>
        public dsPrjPolicyDayReport DsReport
        {
            get
            {
                return dsReport;
            }
            set
            {
                dsReport = value;
            }
        }

        /// <summary>
        /// Exposes the list set by the caller. No shown code reads this list.
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        /// <summary>
        /// Detail_BeforePrint searches this list for the POS payment code, so entries need a
        /// matching F_CodeId for the header to show a name.
        /// </summary>
        public List<Tb_SysBaseCode> PayCodeList
        {
            get { return payCodeList; }
            set { payCodeList = value; }
        }

        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {

        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindingData()
        {

            // The designer's DataMember "OrganPrjPlay" is left in place, so once dsReport is bound
            // the detail band repeats once for each OrganPrjPlay row in it.
            this.DataSource = dsReport;
            // Called after the DataSource assignment so that it acts on dsReport and not on the
            // designer dataset.
            this.FillDataSource();
        }

        /// <summary>
        /// Runs once when the report starts printing. It fills only the header date label and the
        /// footer operator label, and it requires EditUser to be non-null.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            //统计时间
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                // Both bounds must equal the two parsed boundary values exactly for the fixed text
                // to appear. Matching only one of them still prints the formatted range.
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                // Both ends are printed to the second with the yyyy-MM-dd HH:mm:ss pattern, joined
                // by a double full-width tilde.
                this.lblReportDate.Text = this.startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + this.endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            //操作员
            this.lblEditUser.Text = this.editUser.F_CName;
        }

        /// <summary>
        /// Runs before each detail record prints. It reads the record's play id, gathers that
        /// play's prices, licensed policies and order items, and rebuilds tableDetail. The rebuilt
        /// table has one date row per sale date, each holding a nested table with one row per price
        /// grade. Each price-grade row splits into one line per sale policy, followed by a daily
        /// subtotal row and a final total row.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // GetCurrentColumnValue reads the current row of the OrganPrjPlay data member. The
            // column name comes from the typed dataset's schema, so it tracks any rename of that
            // column.
            int iPrjPlayId = System.Convert.ToInt32(GetCurrentColumnValue(this.dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));

            // Fixed payment ids that the amount columns match against F_PaymentId. PosPayId may be
            // changed just below to a fallback code, and all later POS totals use whatever value
            // it holds.
            byte weiXinPayId = 9, aliPayId = 8,cashPayId = 1,applePayId=10,PosPayId=11;
            // The POS header takes the name of the payment code with id PosPayId if payCodeList
            // has one.
            Tb_SysBaseCode mPosPay = this.payCodeList.Find(m => m.F_CodeId == PosPayId);
            if (mPosPay != null)
            {
                this.xrTableCellTitlePosMoney.Text = mPosPay.F_Name;
            }
            else
            {
                 // If no code with the first POS id exists, the id switches to 3 for the rest of
                 // this call, and the header is renamed only if that code exists. If neither
                 // exists, the header keeps its current text, but POS amounts are still summed
                 // under id 3.
                 PosPayId = 3;
                 mPosPay = this.payCodeList.Find(m => m.F_CodeId == PosPayId);
                 if (mPosPay != null)
                 {
                     this.xrTableCellTitlePosMoney.Text = mPosPay.F_Name;
                 }

            }

            // A Tb_PrjPlay row with F_Id equal to the current id must exist. Element [0] is read
            // without a length check, so an empty result throws.
            DataRow[] aPrjPlayRow =
                          this.dsReport.Tables["Tb_PrjPlay"].Select(
                                        "F_Id=" + iPrjPlayId);

            // A true F_IsNoSeat hides the perform-date label and its caption. Otherwise both are
            // shown again, because the same label objects are reused for every record.
            bool bIsNoSeat = System.Convert.ToBoolean(aPrjPlayRow[0]["F_IsNoSeat"]);
            if (bIsNoSeat)
            {
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }
            //票价
            DataRow[] aPrices =
                          this.dsReport.Tables["Tb_PrjPlayPrice"].Select(
                                        "F_PrjPlayId=" + iPrjPlayId, "F_PriceGradeId Asc");
            //政策
            DataRow[] aPolicy =
                         this.dsReport.Tables["Tb_PrjPlaySalePolicy"].Select(
                                       "F_PrjPlayId=" + iPrjPlayId,"F_CodeId");

            // Lazy query over the licensed policy rows for this play. Each item carries a policy
            // id and a comma-separated list of price-grade ids. Every enumeration reruns the
            // Select and the conversions.
            var PolicyLicPrice = from lic in this.dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + iPrjPlayId).AsEnumerable()
                                 select new
                                 {
                                     F_PrjPlaySalePolicyId = System.Convert.ToInt32(lic["F_PrjPlaySalePolicyId"]),
                                     F_PriceIdList = System.Convert.ToString(lic["F_PriceIdList"])
                                 };

            //订单
            DataRow[] aOrderRows = this.dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + iPrjPlayId);
            // CopyToDataTable throws on an empty sequence, so when the play has no orders an empty
            // clone of Tb_Order with the same schema is used instead.
            var rows = aOrderRows.Length > 0 ? aOrderRows.CopyToDataTable() : this.dsReport.Tables["Tb_Order"].Clone();
            // ToTable(true, "F_SaleDate") keeps one row per distinct sale date. The dates are
            // sorted as strings, so the row order follows the text form stored in the column.
            var saleDays = (from o in rows.DefaultView.ToTable(true, "F_SaleDate").AsEnumerable()
                                           select new
                                           {
                                               F_SaleDate = System.Convert.ToString(o["F_SaleDate"])
                                           }).OrderBy(m => m.F_SaleDate);
            var Orders = (from o in this.dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + iPrjPlayId).AsEnumerable()
                          select new
                          {
                              F_PrjPlayId = System.Convert.ToInt64(o["F_PrjPlayId"]),
                              F_SalePolicyId = System.Convert.ToInt64(o["F_SalePolicyId"]),
                              F_SaleDate = System.Convert.ToString(o["F_SaleDate"]),
                              F_SaleTypeId = System.Convert.ToByte(o["F_SaleTypeId"]),
                              F_PaymentId = System.Convert.ToByte(o["F_PaymentId"]),
                              F_TotalCount = System.Convert.ToInt64(o["F_TotalCount"]),
                              F_TotalMoney = System.Convert.ToDecimal(o["F_TotalMoney"]),
                              F_AmountMoney = System.Convert.ToDecimal(o["F_AmountMoney"]),
                              F_SourcePercentage = o["F_SourcePercentage"] == System.DBNull.Value?0:System.Convert.ToDecimal(o["F_SourcePercentage"]),
                          });
            //订单
            var OrderItems = (from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + iPrjPlayId).AsEnumerable()

                              select new
                              {
                                  // One projected record per order item of this play. A DBNull
                                  // F_SourcePercentage becomes 0, but the other columns are
                                  // converted directly, so a DBNull in any of them makes the
                                  // conversion throw.
                                  F_PriceId = System.Convert.ToInt64(oi["F_PriceId"]),
                                  F_SaleDate = System.Convert.ToString(oi["F_SaleDate"]),
                                  F_NetPrice = System.Convert.ToDecimal(oi["F_NetPrice"]),
                                  F_PrjPlayId = System.Convert.ToInt64(oi["F_PrjPlayId"]),
                                  F_SalePolicyId = System.Convert.ToInt64(oi["F_SalePolicyId"]),
                                  F_SaleTypeId = System.Convert.ToByte(oi["F_SaleTypeId"]),
                                  F_PaymentId = System.Convert.ToByte(oi["F_PaymentId"]),
                                  F_Count = System.Convert.ToInt64(oi["F_Count"]),
                                  F_SourcePercentage = oi["F_SourcePercentage"] == System.DBNull.Value ? 0 : System.Convert.ToDecimal(oi["F_SourcePercentage"]),
                              });
            // Policy rows of this play. The per-policy line uses them only to look up the display
            // name whose F_CodeId matches.
            var PolicyItems = (from pi in this.dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + iPrjPlayId).AsEnumerable()

                              select new
                              {
                                  F_Id = System.Convert.ToInt64(pi["F_Id"]),
                                  F_CodeId = System.Convert.ToInt64(pi["F_CodeId"]),
                                  F_Name = System.Convert.ToString(pi["F_Name"]),
                                  F_Count = System.Convert.ToInt64(pi["F_Count"]),
                                  F_SaleTypeId = System.Convert.ToInt64(pi["F_SaleTypeId"]),
                                  F_StateId = System.Convert.ToInt64(pi["F_StateId"]),
                                  F_IsMix = System.Convert.ToInt64(pi["F_IsMix"]),
                                  F_FreeCount = System.Convert.ToInt64(pi["F_FreeCount"]),
                                  F_Discount = System.Convert.ToDecimal(pi["F_Discount"]),
                              });
            var allOrderMoney = (from pi in this.dsReport.Tables["Tb_PrjPlaySalePolicyItem"].Select("F_PrjPlayId=" + iPrjPlayId).AsEnumerable()

                              select new
                              {
                                  F_CodeId = System.Convert.ToInt64(pi["F_CodeId"]),
                                  F_PriceGradeId = System.Convert.ToInt64(pi["F_PriceGradeId"]),
                                  F_TotalMoney = System.Convert.ToDecimal(pi["F_TotalMoney"]),
                              });

            // Price grades of this play sorted by F_PriceGradeId, with F_Desc and F_Name trimmed.
            // An empty F_Name later changes how the price cell is written.
            var PriceGrades = (from price in aPrices.AsEnumerable().OrderBy(price=>price["F_PriceGradeId"])
                              select new 
                              {
                                  F_PriceGradeId = System.Convert.ToInt64(price["F_PriceGradeId"]),
                                  F_Price = System.Convert.ToDecimal(price["F_Price"]),
                                  F_Desc = price["F_Desc"].ToString().Trim(),
                                  F_Name = price["F_Name"].ToString().Trim()
                              });

            //获取可用票价
            var licPriceList = new List<int>();
            // Collects every price-grade id named by any licensed policy of this play.
            foreach (var lic in PolicyLicPrice)
            {
              // Example: "3, 5,,x" splits into "3", " 5", "" and "x".
              string[] licPrice =  lic.F_PriceIdList.Split(',');
              foreach (string p in licPrice)
              {
                  // Each token is parsed on its own so that one bad token does not drop the
                  // others.
                  try
                  {
                      // Blank tokens are skipped, so "" and " " add nothing.
                      if (p.Trim().Length > 0)
                      {
                          // Int32.Parse accepts surrounding spaces, so " 5" gives 5. A token such
                          // as "x" throws FormatException, which the empty catch swallows, so in
                          // the example only 3 and 5 are kept.
                          licPriceList.Add(Int32.Parse(p));
                      }
                     
                  }
                  catch (Exception)
                  {

                  }
              }
            }
            // Removes ids that appear in more than one policy's list, so each licensed grade is
            // kept once.
            licPriceList = licPriceList.Distinct().ToList();
            // Keeps only the price grades whose id appears in the licensed list. These grades
            // supply the price and name for each price row.
            var currPrices = PriceGrades.ToList().FindAll(l => licPriceList.FindIndex(o => o == l.F_PriceGradeId) >= 0);
            // Keeps an order item only if its F_SalePolicyId equals some licensed policy's
            // F_PrjPlaySalePolicyId and its F_PriceId is a licensed price id. Every count and
            // amount below is taken from this filtered list.
            var queryPrjPlayOrderItem = OrderItems.ToList().FindAll(p => PolicyLicPrice.ToList().FindIndex(lic => lic.F_PrjPlaySalePolicyId == p.F_SalePolicyId) >= 0).FindAll(i=> licPriceList.FindIndex(o => o == i.F_PriceId) >= 0);

            var queryPrjPlayOrderCollect = from oi in queryPrjPlayOrderItem
                         group oi by new { oi.F_PriceId } into groupedTable
                          select new
                          {
                              F_PriceId = groupedTable.Key.F_PriceId,
                              F_Count = groupedTable.Sum(m => m.F_Count),
                              F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                          };
            var queryPrjPlayCollect = from oi in queryPrjPlayOrderItem
                          group oi by new { oi.F_PrjPlayId } into groupedTable
                          select new
                          {
                              F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                              F_Count = groupedTable.Sum(m => m.F_Count),
                              F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                          };

            // Running face-value total across all sale dates. It is filled from each day's
            // per-policy amounts and printed in the grand-total row.
            decimal dayTotalMoney = 0;//合计票面金额
            decimal dayTotalAmountMoney = 0;//合计实收金额
            decimal dayTotalSourcePercentageMoney = 0;//合计结算金额
            //清空
            this.tableDetail.Rows.Clear();
            //添加标题栏
            this.tableDetail.Rows.Add(this.xrTableRowTitle);
            //获取政策宽度
            float dWidth = this.xrTableCellTitlePolicy.WidthF;
            //获取票价宽度
            float priceWidth = this.xrTableCellTitlePrice.WidthF;
            //日期行
            XRTableRow[] tableSaleDayRows = new XRTableRow[saleDays.Count() * 2+1];
            //动态生成数据行
            int tableRowIndex = 0;
            // By this point tableDetail has been cleared down to its title row. Each sale date
            // that has qualifying items adds a date row and a subtotal row.
            foreach (var saleday in saleDays)
            {
                // A date taken from Tb_Order can have no qualifying order items after the licence
                // filter. Such a date adds nothing, and the date and subtotal rows are skipped.
                var dayorders = queryPrjPlayOrderItem.ToList().FindAll(m => m.F_SaleDate == saleday.F_SaleDate);
                if (dayorders.Count == 0)
                {
                    continue;
                }
                // Date row with two cells: the sale date, and one wide cell covering every
                // remaining header column, which holds that day's nested table.
                XRTableRow dtableRow = new XRTableRow();
                //数据行-销售日期
                XRTableCell tableCellDataSaleDate = new XRTableCell();
                tableCellDataSaleDate.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDataSaleDate.WidthF = this.xrTableCellTitleSaleDate.WidthF;
                tableCellDataSaleDate.Text = saleday.F_SaleDate;
                dtableRow.Cells.Add(tableCellDataSaleDate);
                XRTableCell tableCellEmpty = new XRTableCell();
                tableCellEmpty.TextAlignment = TextAlignment.MiddleCenter;
                // Example: if the title row is 2880 wide and the date cell 200, the holder cell
                // gets 2680, which is the width of all header columns after the date.
                tableCellEmpty.WidthF = this.xrTableRowTitle.WidthF - this.xrTableCellTitleSaleDate.WidthF;
                dtableRow.Cells.Add(tableCellEmpty);
                tableDetail.Rows.Add(dtableRow);

                // Widths are applied again once the cells are attached to the row, so the columns
                // stay aligned under the header cells.
                tableCellDataSaleDate.WidthF = xrTableCellTitleSaleDate.WidthF;
                tableCellEmpty.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                // Borderless inner table placed inside the wide cell. Each of its rows is one
                // price grade for this day.
                XRTable tableday = new XRTable();
                tableday.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                tableday.Borders = DevExpress.XtraPrinting.BorderSide.None;
                tableCellEmpty.Controls.Add(tableday);

                // Day totals per price id: ticket count, sum of net price and sum of source
                // percentage.
                var dayPriceCollect = from oi in dayorders
                                      group oi by new { oi.F_PriceId } into groupedTable
                                      select new
                                      {
                                          F_PriceId = groupedTable.Key.F_PriceId,
                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                          F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                          F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                                      };
                // Per-day accumulators. dayPriceMoney is face value (count times listed price),
                // dayAmountMoney is net price, and dayAmountSourcePercentageMoney is
                // source-percentage money.
                decimal dayPriceMoney = 0;//合计金额
                decimal dayAmountMoney = 0;//合计实收金额
                decimal dayAmountSourcePercentageMoney = 0;//合计结算金额
                // mPrice is used without a null check, so every price id in the day's items needs
                // a matching grade in currPrices, meaning a Tb_PrjPlayPrice row for that id.
                foreach (var DayPrice in dayPriceCollect)
                {
                    //获取票价
                    var mPrice = currPrices.Find(m => m.F_PriceGradeId == DayPrice.F_PriceId);
                    // Distinct F_SalePolicyId values for this price and day, kept under a member
                    // named F_CodeId. This value is later matched against the policy rows'
                    // F_CodeId to find a name.
                    var dayPolicyCollect = from oi in dayorders.FindAll(pi => pi.F_PriceId == mPrice.F_PriceGradeId) 
                                              group oi by new { F_CodeId = oi.F_SalePolicyId } into groupedTable
                                              select new
                                              {
                                                  F_CodeId = groupedTable.Key.F_CodeId,
                                              };
                    // Policy lines inside a price row are printed in ascending order of that id.
                    dayPolicyCollect = dayPolicyCollect.OrderBy(m => m.F_CodeId);
                    // Same filter and key as the previous grouping, now with totals. Every policy
                    // id listed there therefore has one matching group here.
                    var dayPolicyCollect2 = from oi in dayorders.FindAll(pi => pi.F_PriceId == mPrice.F_PriceGradeId) 
                                              group oi by new { oi.F_SalePolicyId } into groupedTable
                                              select new
                                              {
                                                  F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                                  F_Count = groupedTable.Sum(m => m.F_Count),
                                                  F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                  F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                                              };
                    // One row of the day's inner table for this price grade. Its cells follow the
                    // header order from the policy column through the net-amount column.
                    XRTableRow TableRowPriceGrade= new XRTableRow();
                    tableday.Rows.Add(TableRowPriceGrade);
                    //票价名称
                    XRTableCell xrTCPriceGradeName = new XRTableCell();
                    // The policy column cell gets no text of its own. It holds a nested table with
                    // one named line per policy.
                    xrTCPriceGradeName.WidthF = dWidth;
                    xrTCPriceGradeName.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    xrTCPriceGradeName.Weight = 1;
                    TableRowPriceGrade.Cells.Add(xrTCPriceGradeName);
                    //当日票价
                    XRTableCell xrTCDayPrice = new XRTableCell();
                    xrTCDayPrice.TextAlignment = TextAlignment.MiddleCenter;
                    xrTCDayPrice.WidthF = priceWidth;
                    xrTCDayPrice.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    xrTCDayPrice.Weight = 1;
                    // Builds the price cell from the integer value of the price. Example: 180.00
                    // with name "VIP" gives "180(VIP)", and with an empty name gives "180".
                    if (((string)mPrice.F_Name).Length > 0)
                    {
                        // Convert.ToInt64 on a decimal rounds to the nearest integer, with ties
                        // going to the even number, so a price of 99.50 shows as 100.
                        xrTCDayPrice.Text = System.Convert.ToInt64(mPrice.F_Price) + "(" + mPrice.F_Name + ")";
                    }

                    else
                    {
                        xrTCDayPrice.Text = System.Convert.ToInt64(mPrice.F_Price).ToString();
                    }
                    TableRowPriceGrade.Cells.Add(xrTCDayPrice);
                    //当日张数
                    XRTableCell xrtDayCount = new XRTableCell();
                    xrtDayCount.TextAlignment = TextAlignment.MiddleRight;
                    // The count cell also holds a nested table with one count per policy, aligned
                    // with the policy names.
                    xrtDayCount.WidthF = xrTableCellTitleCount.WidthF;
                    xrtDayCount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                    xrtDayCount.Weight = 1;
                    TableRowPriceGrade.Cells.Add(xrtDayCount);

                        //当日票面金额
                        XRTableCell xrtDayMoney = new XRTableCell();
                        // The face value for the whole price grade is written into this cell after
                        // the policy loop.
                        xrtDayMoney.TextAlignment = TextAlignment.MiddleCenter;
                        xrtDayMoney.WidthF = this.xrTableCellTitleSaleMoney.WidthF;
                        xrtDayMoney.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        xrtDayMoney.Weight = 1;
                        TableRowPriceGrade.Cells.Add(xrtDayMoney);
                        //当日微信金额
                        XRTableCell xrtDayWeiXinMoney = new XRTableCell();
                        // Each payment-method cell gets a borderless nested table, so that each
                        // policy's amount for that method lines up with the policy name on its
                        // left.
                        xrtDayWeiXinMoney.WidthF = this.xrTableCellTitleWeiXinMoney.WidthF;
                        xrtDayWeiXinMoney.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        xrtDayWeiXinMoney.Weight = 1;
                        TableRowPriceGrade.Cells.Add(xrtDayWeiXinMoney);
                        //当日支付宝
                        XRTableCell xrtDayAlipayMoney = new XRTableCell();
                        xrtDayAlipayMoney.WidthF = this.xrTableCellTitleAlipayMoney.WidthF;
                        xrtDayAlipayMoney.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        xrtDayAlipayMoney.Weight = 1;
                        TableRowPriceGrade.Cells.Add(xrtDayAlipayMoney);
                        //当日苹果支付
                        XRTableCell xrtDayAppleMoney = new XRTableCell();
                        xrtDayAppleMoney.WidthF = this.xrTableCellTitleAppleMoney.WidthF;
                        xrtDayAppleMoney.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        xrtDayAppleMoney.Weight = 1;
                        TableRowPriceGrade.Cells.Add(xrtDayAppleMoney);
                        //当日POS机金额
                        XRTableCell xrtPosMoney = new XRTableCell();
                        xrtPosMoney.WidthF = this.xrTableCellTitlePosMoney.WidthF;
                        xrtPosMoney.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        xrtPosMoney.Weight = 1;
                        TableRowPriceGrade.Cells.Add(xrtPosMoney);
                        //当日现金金额
                        XRTableCell xrtCashMoney = new XRTableCell();
                        xrtCashMoney.WidthF = this.xrTableCellTitleCashMoney.WidthF;
                        xrtCashMoney.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        xrtCashMoney.Weight = 1;
                        TableRowPriceGrade.Cells.Add(xrtCashMoney);
                        //当日净额
                        XRTableCell xrtCloseMoney = new XRTableCell();
                        // The net-amount column likewise gets one line per policy, holding net
                        // price minus source-percentage money.
                        xrtCloseMoney.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
                        xrtCloseMoney.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        xrtCloseMoney.Weight = 1;
                        TableRowPriceGrade.Cells.Add(xrtCloseMoney);

                        // Nested column tables. Each one gets a new row per policy inside the loop
                        // below, so all of them keep the same number of rows.
                        XRTable tableDetailCell = new XRTable();
                        tableDetailCell.WidthF = dWidth;
                        tableDetailCell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                        xrTCPriceGradeName.Controls.Add(tableDetailCell);
                        XRTable tableCount = new XRTable();
                        tableCount.WidthF = xrTableCellTitleCount.WidthF;
                        tableCount.TextAlignment = TextAlignment.MiddleRight;
                        tableCount.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        xrtDayCount.Controls.Add(tableCount);
                        XRTable tableWeiXin = new XRTable();
                        tableWeiXin.WidthF = xrTableCellTitleWeiXinMoney.WidthF;
                        tableWeiXin.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        xrtDayWeiXinMoney.Controls.Add(tableWeiXin);
                        XRTable tableAlipay = new XRTable();
                        tableAlipay.WidthF = xrTableCellTitleAlipayMoney.WidthF;
                        tableAlipay.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        xrtDayAlipayMoney.Controls.Add(tableAlipay);
                        XRTable tableApple = new XRTable();
                        tableApple.WidthF = xrTableCellTitleAppleMoney.WidthF;
                        tableApple.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        xrtDayAppleMoney.Controls.Add(tableApple);
                        XRTable tablepos = new XRTable();
                        tablepos.WidthF = xrTableCellTitlePosMoney.WidthF;
                        tablepos.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        xrtPosMoney.Controls.Add(tablepos);
                        XRTable tablecash = new XRTable();
                        tablecash.WidthF = xrTableCellTitleCashMoney.WidthF;
                        tablecash.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        xrtCashMoney.Controls.Add(tablecash);
                        XRTable tableclose = new XRTable();
                        tableclose.WidthF = xrTableCellTitleCloseMoney.WidthF;
                        tableclose.Borders = DevExpress.XtraPrinting.BorderSide.None;
                        xrtCloseMoney.Controls.Add(tableclose);

                        // Widths are reassigned after the nested tables are parented, so each
                        // nested column matches its header cell.
                        tableDetailCell.WidthF = dWidth;
                        tableCount.WidthF = xrTableCellTitleCount.WidthF;
                        tableAlipay.WidthF = xrTableCellTitleAlipayMoney.WidthF;
                        tableWeiXin.WidthF = xrTableCellTitleWeiXinMoney.WidthF;
                        tableApple.WidthF = xrTableCellTitleAppleMoney.WidthF;
                        tablepos.WidthF = xrTableCellTitlePosMoney.WidthF;
                        tablecash.WidthF = xrTableCellTitleCashMoney.WidthF;
                        tableclose.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    /***政策*/
                    XRTableRow tablePolicyRow = new XRTableRow();
                    tablePolicyRow.TextAlignment = TextAlignment.MiddleLeft;
                    XRTableCell xrTCPolicyName = new XRTableCell();
                    xrTCPolicyName.WidthF = dWidth;
                    XRTableRow tableCountRow = new XRTableRow();
                    tableCountRow.TextAlignment = TextAlignment.MiddleRight;
                    XRTableCell xrtTCDayCount = new XRTableCell();
                    xrtTCDayCount.WidthF = this.xrTableCellTitleCount.WidthF;
                    XRTableRow tableWeiXinRow = new XRTableRow();
                    XRTableCell xrtDWeiXinMoney = new XRTableCell();
                    XRTableRow tableAlipayRow = new XRTableRow();
                    XRTableCell xrtDAlipayMoney = new XRTableCell();
                    XRTableRow tableAppleRow = new XRTableRow();
                    XRTableCell xrtDAppleMoney = new XRTableCell();
                    XRTableRow tablePosRow = new XRTableRow();
                    XRTableCell xrtpos = new XRTableCell();
                    XRTableRow tableCashRow = new XRTableRow();
                    XRTableCell xrtCash = new XRTableCell();
                    XRTableRow tableCloseRow = new XRTableRow();
                    XRTableCell xrtClose = new XRTableCell();
                    // For each policy sold at this price on this day, one row is added to each of
                    // the eight nested column tables, from policy name through net amount.
                    foreach (var pitem in dayPolicyCollect)
                    {
                        tablePolicyRow = new XRTableRow();
                        tablePolicyRow.TextAlignment = TextAlignment.MiddleLeft;
                        tablePolicyRow.WidthF = dWidth;
                        xrTCPolicyName = new XRTableCell();
                        xrTCPolicyName.WidthF = dWidth;
                        xrTCPolicyName.Weight = 1;
                        // Needs a policy row whose F_CodeId equals the order items' F_SalePolicyId
                        // value. F_Name is read from the Find result directly, so a missing row
                        // throws.
                        xrTCPolicyName.Text = PolicyItems.ToList().Find(m => m.F_CodeId == pitem.F_CodeId).F_Name;
                        xrTCPolicyName.TextAlignment = TextAlignment.MiddleCenter;
                        // With wrapping off, a long policy name stays on one line inside the fixed
                        // policy width.
                        xrTCPolicyName.WordWrap = false;
                        tablePolicyRow.Cells.Add(xrTCPolicyName);
                        xrTCPolicyName.WidthF = dWidth;
                        xrTCPolicyName.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        tableDetailCell.Rows.Add(tablePolicyRow);
                        tablePolicyRow.WidthF = dWidth;

                        tableCountRow = new XRTableRow();
                        tableCountRow.TextAlignment = TextAlignment.MiddleRight;
                        xrtTCDayCount = new XRTableCell();
                        xrtTCDayCount.WidthF = this.xrTableCellTitleCount.WidthF;
                        xrtTCDayCount.TextAlignment = TextAlignment.MiddleCenter;
                        xrtTCDayCount.Weight = 1;
                        // Count of tickets sold under this policy at this price on this day.
                        var dayPrice = dayPolicyCollect2.ToList().Find(p => p.F_SalePolicyId == pitem.F_CodeId);
                        if (dayPrice != null)
                        {
                            xrtTCDayCount.Text = dayPrice.F_Count.ToString();
                        }
                        else
                        {
                            xrtTCDayCount.Text = "null";
                        }

                        tableCountRow.Cells.Add(xrtTCDayCount);
                        xrtTCDayCount.WidthF = this.xrTableCellTitleCount.WidthF;
                        tableCount.Rows.Add(tableCountRow);
                        tableCountRow.WidthF = this.xrTableCellTitleCount.WidthF;
                        xrtTCDayCount.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;


                        // This lookup is not checked for null. That holds because both groupings
                        // use the same filtered items and key.
                        var priceItem = dayPolicyCollect2.ToList().Find(p => p.F_SalePolicyId == pitem.F_CodeId);
                        //合计金额
                        decimal amountMoney = priceItem.F_Count* mPrice.F_Price;
                        // Net price actually charged for this policy, price and day, summed over
                        // its order items.
                        decimal amountMoneyAll = priceItem.F_TotalAmountMoney;
                        decimal amountMoneyAllSourcePercentage = priceItem.F_SourcePercentage;
                        // Adds this policy's amounts to the day accumulators, which feed the day
                        // subtotal and, through dayTotalMoney, the grand total.
                        dayPriceMoney += amountMoney;
                        dayAmountMoney += amountMoneyAll;
                        dayAmountSourcePercentageMoney += amountMoneyAllSourcePercentage;

                        //获取支付方式金额
                        var payMoney = from oi in dayorders.FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId && m.F_SalePolicyId == pitem.F_CodeId && m.F_SaleDate == saleday.F_SaleDate)
                                                 group oi by new { oi.F_PaymentId } into groupedTable
                                                 select new
                                                 {
                                                     // Groups this policy's items for the price and day
                                                     // by payment id. Each payment column below then
                                                     // picks its own group.
                                                     F_PaymentId=groupedTable.Key.F_PaymentId,
                                                     F_Count = groupedTable.Sum(m => m.F_Count),
                                                     F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                     F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                                                 };
                        // A payment id with no sales gives a null result, which the cells below
                        // turn into "0".
                        var weiXinPayResult = payMoney.ToList().Find(m=>m.F_PaymentId==weiXinPayId);
                        var aliPayResult = payMoney.ToList().Find(m=>m.F_PaymentId==aliPayId);
                        var applePayResult = payMoney.ToList().Find(m=>m.F_PaymentId==applePayId);
                        // Uses PosPayId as set at the start of the method, so it is either the
                        // first POS code or the fallback code 3.
                        var PosPayResult = payMoney.ToList().Find(m=>m.F_PaymentId==PosPayId);
                        var cashPayResult = payMoney.ToList().Find(m=>m.F_PaymentId==cashPayId);
                        //当日微信金额
                        tableWeiXinRow = new XRTableRow();
                        tableWeiXinRow.TextAlignment = TextAlignment.MiddleRight;
                        xrtDWeiXinMoney = new XRTableCell();
                        xrtDWeiXinMoney.WidthF = this.xrTableCellTitleWeiXinMoney.WidthF;
                        xrtDWeiXinMoney.Weight = 1;
                        if ( weiXinPayResult != null)
                        {
                            // The "###,###0.00" pattern adds the culture's group separator and two
                            // decimals. Example: 1234.5 prints as "1,234.50" under a culture that
                            // groups in threes with a comma.
                            xrtDWeiXinMoney.Text = weiXinPayResult.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        else
                        {
                            // A payment method with no sales prints the plain "0", not "0.00".
                            xrtDWeiXinMoney.Text = "0";
                        }
                        xrtDWeiXinMoney.TextAlignment = TextAlignment.MiddleCenter;
                        tableWeiXinRow.Cells.Add(xrtDWeiXinMoney);
                        tableWeiXin.Rows.Add(tableWeiXinRow);
                        xrtDWeiXinMoney.WidthF = this.xrTableCellTitleWeiXinMoney.WidthF;
                        xrtDWeiXinMoney.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        //当日支付宝
                        tableAlipayRow = new XRTableRow();
                        tableAlipayRow.TextAlignment = TextAlignment.MiddleRight;
                        xrtDAlipayMoney = new XRTableCell();
                        xrtDAlipayMoney.WidthF = this.xrTableCellTitleAlipayMoney.WidthF;
                        xrtDAlipayMoney.Weight = 1;
                        if (aliPayResult != null)
                        {
                            xrtDAlipayMoney.Text = aliPayResult.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        else
                        {
                            xrtDAlipayMoney.Text = "0";
                        }
                        xrtDAlipayMoney.TextAlignment = TextAlignment.MiddleCenter;
                        tableAlipayRow.Cells.Add(xrtDAlipayMoney);
                        tableAlipay.Rows.Add(tableAlipayRow);
                        xrtDAlipayMoney.WidthF = this.xrTableCellTitleAlipayMoney.WidthF;
                        xrtDAlipayMoney.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        //苹果支付
                        tableAppleRow = new XRTableRow();
                        tableAppleRow.TextAlignment = TextAlignment.MiddleRight;
                        xrtDAppleMoney = new XRTableCell();
                        xrtDAppleMoney.WidthF = this.xrTableCellTitleAppleMoney.WidthF;
                        xrtDAppleMoney.Weight = 1;
                        if (applePayResult != null)
                        {
                            xrtDAppleMoney.Text = applePayResult.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        else
                        {
                            xrtDAppleMoney.Text = "0";

                        }
                        xrtDAppleMoney.TextAlignment = TextAlignment.MiddleCenter;
                        tableAppleRow.Cells.Add(xrtDAppleMoney);
                        tableApple.Rows.Add(tableAppleRow);
                        // In the Apple and POS columns, width and borders are set on the row,
                        // whereas the other columns set them on the cell.
                        tableAppleRow.WidthF = this.xrTableCellTitleAppleMoney.WidthF;
                        tableAppleRow.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        //当日POS机金额
                        tablePosRow = new XRTableRow();
                        tablePosRow.TextAlignment = TextAlignment.MiddleRight;
                        xrtpos = new XRTableCell();
                        xrtpos.WidthF = this.xrTableCellTitlePosMoney.WidthF;
                        xrtpos.Weight = 1;
                        if (PosPayResult != null)
                        {
                            xrtpos.Text = PosPayResult.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        else
                        {
                            xrtpos.Text = "0";
                        }
                        xrtpos.TextAlignment = TextAlignment.MiddleCenter;
                        tablePosRow.Cells.Add(xrtpos);
                        tablepos.Rows.Add(tablePosRow);
                        tablePosRow.WidthF = this.xrTableCellTitlePosMoney.WidthF;
                        tablePosRow.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        //当日现金金额
                        tableCashRow = new XRTableRow();
                        tableCashRow.TextAlignment = TextAlignment.MiddleRight;
                        xrtCash = new XRTableCell();
                        xrtCash.WidthF = this.xrTableCellTitleCashMoney.WidthF;
                        xrtCash.Weight = 1;
                        if (cashPayResult != null)
                        {
                            xrtCash.Text = cashPayResult.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        else
                        {
                            xrtCash.Text = "0";
                        }
                        xrtCash.TextAlignment = TextAlignment.MiddleCenter;
                        tableCashRow.Cells.Add(xrtCash);
                        tablecash.Rows.Add(tableCashRow);
                        xrtCash.WidthF = this.xrTableCellTitleCashMoney.WidthF;
                        xrtCash.Borders = DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right;
                        //净额
                        tableCloseRow = new XRTableRow();
                        xrtClose = new XRTableCell();
                        xrtClose.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
                        xrtClose.Weight = 1;
                        // Net amount is net price minus source-percentage money. Example: net 500
                        // and source 50 print "450.00".
                        xrtClose.Text = (amountMoneyAll- amountMoneyAllSourcePercentage).ToString("###,###0.00");
                        xrtClose.TextAlignment = TextAlignment.MiddleCenter;
                        tableCloseRow.Cells.Add(xrtClose);
                        tableclose.Rows.Add(tableCloseRow);
                        // Only a top border, because this is the last column of the nested layout.
                        xrtClose.Borders = DevExpress.XtraPrinting.BorderSide.Top;
                        xrtClose.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
                    }
                    // Face value for the whole price grade is the grade's total count times its
                    // listed price. Example: 3 + 2 tickets at 180 print "900.00", which equals the
                    // sum of the per-policy face values.
                    xrtDayMoney.Text =System.Convert.ToDecimal( DayPrice.F_Count * mPrice.F_Price).ToString("###,###0.00");
                    // Widths of the price row's cells and nested tables are reset once all policy
                    // rows are in place, so later layout keeps them aligned with the header.
                    tableDetailCell.WidthF = dWidth;
                    tableCount.WidthF = xrTableCellTitleCount.WidthF;
                    tableday.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                    xrTCPriceGradeName.WidthF = dWidth;
                    xrTCDayPrice.WidthF = priceWidth;
                    xrtDayCount.WidthF = xrTableCellTitleCount.WidthF;
                    xrtDayMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    xrtDayWeiXinMoney.WidthF = xrTableCellTitleWeiXinMoney.WidthF;
                    xrtDayAlipayMoney.WidthF = xrTableCellTitleAlipayMoney.WidthF;
                    xrtDayAppleMoney.WidthF = xrTableCellTitleAppleMoney.WidthF;
                    xrtPosMoney.WidthF = xrTableCellTitlePosMoney.WidthF;
                    xrtCashMoney.WidthF = xrTableCellTitleCashMoney.WidthF;
                    xrtCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                }

                //添加当日数据行
                tableSaleDayRows[tableRowIndex] = dtableRow;

                //当日合计
                var dayPayMoney = from oi in dayorders.FindAll(m => m.F_SaleDate == saleday.F_SaleDate)
                                  group oi by new { oi.F_PaymentId } into groupedTable
                                  select new
                                  {
                                      // Day totals per payment id over all of this day's
                                      // qualifying items, across every price and policy.
                                      F_PaymentId = groupedTable.Key.F_PaymentId,
                                      F_Count = groupedTable.Sum(m => m.F_Count),
                                      F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                      F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                                  };
                // Grey subtotal row appended straight to tableDetail, outside the nested tables.
                XRTableRow tableRowDayTotal = new XRTableRow();
                tableRowDayTotal.BackColor = Color.LightGray;
                XRTableCell tableCellDayTotal = new XRTableCell();
                // The caption cell spans the date, policy and price header columns, so the count
                // cell that follows falls under the count header.
                tableCellDayTotal.WidthF = this.xrTableCellTitleSaleDate.WidthF + this.xrTableCellTitlePolicy.WidthF + this.xrTableCellTitlePrice.WidthF;
                tableCellDayTotal.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDayTotal.Text = "合计";

                XRTableCell tableCellDayTotalCount = new XRTableCell();
                tableCellDayTotalCount.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDayTotalCount.WidthF = this.xrTableCellTitleCount.WidthF;
                // Sum of all qualifying ticket counts for the day.
                tableCellDayTotalCount.Text = dayorders.Sum(m => m.F_Count).ToString();

                XRTableCell tableCellDayTotalMoney = new XRTableCell();
                tableCellDayTotalMoney.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDayTotalMoney.WidthF = this.xrTableCellTitleSaleMoney.WidthF;
                // Face value for the day, taken from the per-policy accumulator rather than
                // recomputed from the items.
                tableCellDayTotalMoney.Text = dayPriceMoney.ToString("###,###0.00");
                // Only days that reach this point add to the grand-total face value.
                dayTotalMoney += dayPriceMoney;

                XRTableCell tableCellDayTotalWeiXinMoney = new XRTableCell();
                tableCellDayTotalWeiXinMoney.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDayTotalWeiXinMoney.WidthF = this.xrTableCellTitleWeiXinMoney.WidthF;
                // Each payment column of the subtotal looks up its own id in the day's payment
                // groups.
                var dayWeiXin = dayPayMoney.ToList().Find(m => m.F_PaymentId == weiXinPayId);
                if (dayWeiXin != null)
                {
                    tableCellDayTotalWeiXinMoney.Text = dayWeiXin.F_TotalAmountMoney.ToString("###,###0.00");
                }
                else
                {
                    tableCellDayTotalWeiXinMoney.Text = "0";
                }

                XRTableCell tableCellDayTotalAlipayMoney = new XRTableCell();
                tableCellDayTotalAlipayMoney.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDayTotalAlipayMoney.WidthF = this.xrTableCellTitleAlipayMoney.WidthF;
                var dayAlipay = dayPayMoney.ToList().Find(m => m.F_PaymentId == aliPayId);
                if (dayAlipay != null)
                {
                    tableCellDayTotalAlipayMoney.Text = dayAlipay.F_TotalAmountMoney.ToString("###,###0.00");
                }
                else
                {
                    tableCellDayTotalAlipayMoney.Text = "0";
                }

                XRTableCell tableCellDayTotalAppleMoney = new XRTableCell();
                tableCellDayTotalAppleMoney.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDayTotalAppleMoney.WidthF = this.xrTableCellTitleAppleMoney.WidthF;
                var dayApple = dayPayMoney.ToList().Find(m => m.F_PaymentId == applePayId);
                if (dayApple != null)
                {
                    tableCellDayTotalAppleMoney.Text = dayApple.F_TotalAmountMoney.ToString("###,###0.00");
                }
                else
                {
                    tableCellDayTotalAppleMoney.Text = "0";
                }

                XRTableCell tableCellDayTotalPosMoney = new XRTableCell();
                tableCellDayTotalPosMoney.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDayTotalPosMoney.WidthF = this.xrTableCellTitlePosMoney.WidthF;
                // Uses the same PosPayId as the detail lines, so the subtotal matches the POS
                // column above it.
                var dayPos = dayPayMoney.ToList().Find(m => m.F_PaymentId == PosPayId);
                if (dayPos != null)
                {
                    tableCellDayTotalPosMoney.Text = dayPos.F_TotalAmountMoney.ToString("###,###0.00");
                }
                else
                {
                    tableCellDayTotalPosMoney.Text = "0";
                }

                XRTableCell tableCellDayTotalCashMoney = new XRTableCell();
                tableCellDayTotalCashMoney.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDayTotalCashMoney.WidthF = this.xrTableCellTitleCashMoney.WidthF;
                var dayCash = dayPayMoney.ToList().Find(m => m.F_PaymentId == cashPayId);
                if (dayCash != null)
                {
                    tableCellDayTotalCashMoney.Text = dayCash.F_TotalAmountMoney.ToString("###,###0.00");
                }
                else
                {
                    tableCellDayTotalCashMoney.Text = "0";
                }

                XRTableCell tableCellDayTotalCloseMoney = new XRTableCell();
                tableCellDayTotalCloseMoney.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDayTotalCloseMoney.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
                // Day net amount is the sum of net price minus the sum of source-percentage money
                // over all of the day's qualifying items.
                tableCellDayTotalCloseMoney.Text = (dayorders.Sum(m => m.F_NetPrice) -
                     dayorders.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");

                // Cells are added in header order, with the spanning caption cell first.
                tableRowDayTotal.Cells.Add(tableCellDayTotal);
                tableRowDayTotal.Cells.Add(tableCellDayTotalCount);
                tableRowDayTotal.Cells.Add(tableCellDayTotalMoney);
                tableRowDayTotal.Cells.Add(tableCellDayTotalWeiXinMoney);
                tableRowDayTotal.Cells.Add(tableCellDayTotalAlipayMoney);
                tableRowDayTotal.Cells.Add(tableCellDayTotalAppleMoney);
                tableRowDayTotal.Cells.Add(tableCellDayTotalPosMoney);
                tableRowDayTotal.Cells.Add(tableCellDayTotalCashMoney);
                tableRowDayTotal.Cells.Add(tableCellDayTotalCloseMoney);
                // Advances past the date row's slot so the subtotal row takes the next one. Each
                // processed day uses two slots, and the final total takes the slot after the last
                // day.
                tableRowIndex++;
                tableDetail.Rows.Add(tableRowDayTotal);
                // Example: with two processed days the slots are 0 and 1 for the first day, 2 and
                // 3 for the second, and 4 for the final total, which is the last index of an array
                // of size 2*2+1.
                tableSaleDayRows[tableRowIndex] = tableRowDayTotal;
                tableRowIndex++;
            }

            // Payment totals over every qualifying item of the play, not only those on dates taken
            // from Tb_Order.
            var payFinally = from oi in queryPrjPlayOrderItem.ToList()
                         group oi by new { oi.F_PaymentId } into groupedTable
                         select new
                         {
                             F_PaymentId = groupedTable.Key.F_PaymentId,
                             F_Count = groupedTable.Sum(m => m.F_Count),
                             F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                             F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                         };
            
            //总计
            XRTableRow tableRowCheck = new XRTableRow();
            // Grey grand-total row, laid out like the day subtotal row.
            tableRowCheck.BackColor = Color.LightGray;
            XRTableCell tableCellFinallyCount = new XRTableCell();
            // Spans the date, policy and price columns, the same as the day subtotal caption.
            tableCellFinallyCount.WidthF = this.xrTableCellTitleSaleDate.WidthF + this.xrTableCellTitlePolicy.WidthF+this.xrTableCellTitlePrice.WidthF;
            tableCellFinallyCount.TextAlignment = TextAlignment.MiddleCenter;
            tableCellFinallyCount.Text = "总计";
            tableRowCheck.Cells.Add(tableCellFinallyCount);

            XRTableCell tableCellFinallyZCount = new XRTableCell();
            tableCellFinallyZCount.TextAlignment = TextAlignment.MiddleCenter;
            tableCellFinallyZCount.WidthF = this.xrTableCellTitleCount.WidthF;
            // The count sums every qualifying item directly, whereas the face value below is the
            // sum of the day subtotals. An item dated on a day absent from Tb_Order is therefore
            // counted here but adds no face value.
            tableCellFinallyZCount.Text = queryPrjPlayOrderItem.Sum(m => m.F_Count).ToString();
            tableRowCheck.Cells.Add(tableCellFinallyZCount);

            XRTableCell tableCellFinallyMoney = new XRTableCell();
            tableCellFinallyMoney.TextAlignment = TextAlignment.MiddleCenter;
            tableCellFinallyMoney.WidthF = this.xrTableCellTitleSaleMoney.WidthF;
            // Face value comes from the day accumulators, so it equals the sum of the printed day
            // subtotals.
            tableCellFinallyMoney.Text = dayTotalMoney.ToString("###,###0.00");
            tableRowCheck.Cells.Add(tableCellFinallyMoney);

            XRTableCell tableCellFinallyWexinMoney = new XRTableCell();
            tableCellFinallyWexinMoney.TextAlignment = TextAlignment.MiddleCenter;
            tableCellFinallyWexinMoney.WidthF = this.xrTableCellTitleWeiXinMoney.WidthF;
            // Payment totals are looked up by id in the whole-play groups. A missing id prints
            // "0".
            var wy = payFinally.ToList().Find(m => m.F_PaymentId == weiXinPayId);
            if (wy != null)
            {
                tableCellFinallyWexinMoney.Text = wy.F_TotalAmountMoney.ToString("###,###0.00");
            }
            else
            {
                tableCellFinallyWexinMoney.Text = "0";
            }
            tableRowCheck.Cells.Add(tableCellFinallyWexinMoney);

            XRTableCell tableCellFinallyAlipayMoney = new XRTableCell();
            tableCellFinallyAlipayMoney.TextAlignment = TextAlignment.MiddleCenter;
            tableCellFinallyAlipayMoney.WidthF = this.xrTableCellTitleAlipayMoney.WidthF;
            var ay = payFinally.ToList().Find(m => m.F_PaymentId == aliPayId);
            if (ay != null)
            {
                tableCellFinallyAlipayMoney.Text = ay.F_TotalAmountMoney.ToString("###,###0.00");
            }
            else
            {
                tableCellFinallyAlipayMoney.Text ="0";
            }
            tableRowCheck.Cells.Add(tableCellFinallyAlipayMoney);

            XRTableCell tableCellFinallyAppleMoney = new XRTableCell();
            tableCellFinallyAppleMoney.TextAlignment = TextAlignment.MiddleCenter;
            tableCellFinallyAppleMoney.WidthF = this.xrTableCellTitleAppleMoney.WidthF;
            var FappleFinally = payFinally.ToList().Find(m => m.F_PaymentId == applePayId);
            if (FappleFinally != null)
            {
                tableCellFinallyAppleMoney.Text = FappleFinally.F_TotalAmountMoney.ToString("###,###0.00");
            }
            else
            {
                tableCellFinallyAppleMoney.Text = "0";
            }
            tableRowCheck.Cells.Add(tableCellFinallyAppleMoney);

            XRTableCell tableCellFinallyPosMoney = new XRTableCell();
            tableCellFinallyPosMoney.TextAlignment = TextAlignment.MiddleCenter;
            tableCellFinallyPosMoney.WidthF = this.xrTableCellTitlePosMoney.WidthF;
            // POS total uses PosPayId, the same id chosen when the header was named.
            var PosPayFinally1 = payFinally.ToList().Find(m => m.F_PaymentId == PosPayId);
            if (PosPayFinally1 != null)
            {
                tableCellFinallyPosMoney.Text = PosPayFinally1.F_TotalAmountMoney.ToString("###,###0.00");
            }
            else
            {
                tableCellFinallyPosMoney.Text = "0";
            }
            tableRowCheck.Cells.Add(tableCellFinallyPosMoney);

            XRTableCell tableCellFinallyCashMoney = new XRTableCell();
            tableCellFinallyCashMoney.TextAlignment = TextAlignment.MiddleCenter;
            tableCellFinallyCashMoney.WidthF = this.xrTableCellTitleCashMoney.WidthF;
            var ppp = payFinally.ToList().Find(m => m.F_PaymentId == cashPayId);
            if (ppp != null)
            {
                tableCellFinallyCashMoney.Text = ppp.F_TotalAmountMoney.ToString("###,###0.00");
            }
            else
            {
                tableCellFinallyCashMoney.Text = "0";
            }
            tableRowCheck.Cells.Add(tableCellFinallyCashMoney);

            XRTableCell tableCellFinallyCloseMoney = new XRTableCell();
            tableCellFinallyCloseMoney.TextAlignment = TextAlignment.MiddleCenter;
            tableCellFinallyCloseMoney.WidthF = this.xrTableCellTitleCloseMoney.WidthF;
            // Play net amount is total net price minus total source-percentage money over all
            // qualifying items.
            tableCellFinallyCloseMoney.Text = (queryPrjPlayOrderItem.Sum(m => m.F_NetPrice) -
                 queryPrjPlayOrderItem.Sum(m => m.F_SourcePercentage) ).ToString("###,###0.00");
            tableRowCheck.Cells.Add(tableCellFinallyCloseMoney);

            // The total row is appended last, after every date and subtotal row.
            tableDetail.Rows.Add(tableRowCheck);

            //总计行
            tableSaleDayRows[tableRowIndex] = tableRowCheck;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container when it exists, then lets the base report
            // release its bands and controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Always called, including on the finalizer path where disposing is false.
            base.Dispose(disposing);
        }

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblF_PerformDate = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblF_PerformDateName = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitleSaleDate = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleSaleMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleWeiXinMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleAlipayMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleAppleMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePosMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleCashMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleCloseMoney = new DevExpress.XtraReports.UI.XRTableCell();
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
            this.dsPrjPolicyDayReport1 = new PrjPlay.ReportLibrary.PrjPolicyDayReport.dsPrjPolicyDayReport();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjPolicyDayReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblF_PerformDate,
            this.xrLabel12,
            this.lblF_PerformDateName,
            this.xrLabel10,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel9,
            this.tableDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 395.9224F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PerformDate", "{0:yyyy\'年\'M\'月\'d\'日\' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 87.3125F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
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
            this.xrLabel12.SizeF = new System.Drawing.SizeF(860.8484F, 66.75749F);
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
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 87.3125F);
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
            this.xrLabel7.SizeF = new System.Drawing.SizeF(860.8484F, 66.7575F);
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
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 0F);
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
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 179.5F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2880F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.BackColor = System.Drawing.Color.LightGray;
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitleSaleDate,
            this.xrTableCellTitlePolicy,
            this.xrTableCellTitlePrice,
            this.xrTableCellTitleCount,
            this.xrTableCellTitleSaleMoney,
            this.xrTableCellTitleWeiXinMoney,
            this.xrTableCellTitleAlipayMoney,
            this.xrTableCellTitleAppleMoney,
            this.xrTableCellTitlePosMoney,
            this.xrTableCellTitleCashMoney,
            this.xrTableCellTitleCloseMoney});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseBackColor = false;
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.889763779527559D;
            // 
            // xrTableCellTitleSaleDate
            // 
            this.xrTableCellTitleSaleDate.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleSaleDate.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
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
            this.xrTableCellTitleSaleDate.Text = "销售日期";
            this.xrTableCellTitleSaleDate.Weight = 0.21104392856646198D;
            // 
            // xrTableCellTitlePolicy
            // 
            this.xrTableCellTitlePolicy.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitlePolicy.Dpi = 254F;
            this.xrTableCellTitlePolicy.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.StylePriority.UseBackColor = false;
            this.xrTableCellTitlePolicy.StylePriority.UseFont = false;
            this.xrTableCellTitlePolicy.Text = "销售政策";
            this.xrTableCellTitlePolicy.Weight = 0.42208786959510631D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.Text = "票价";
            this.xrTableCellTitlePrice.Weight = 0.21104393861639265D;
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
            this.xrTableCellTitleCount.Weight = 0.2110439512799521D;
            // 
            // xrTableCellTitleSaleMoney
            // 
            this.xrTableCellTitleSaleMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleSaleMoney.Dpi = 254F;
            this.xrTableCellTitleSaleMoney.Name = "xrTableCellTitleSaleMoney";
            this.xrTableCellTitleSaleMoney.StylePriority.UseBackColor = false;
            this.xrTableCellTitleSaleMoney.Text = "票面金额";
            this.xrTableCellTitleSaleMoney.Weight = 0.21104394959023332D;
            // 
            // xrTableCellTitleWeiXinMoney
            // 
            this.xrTableCellTitleWeiXinMoney.Dpi = 254F;
            this.xrTableCellTitleWeiXinMoney.Name = "xrTableCellTitleWeiXinMoney";
            this.xrTableCellTitleWeiXinMoney.Text = "微信";
            this.xrTableCellTitleWeiXinMoney.Weight = 0.21104394959023343D;
            // 
            // xrTableCellTitleAlipayMoney
            // 
            this.xrTableCellTitleAlipayMoney.Dpi = 254F;
            this.xrTableCellTitleAlipayMoney.Name = "xrTableCellTitleAlipayMoney";
            this.xrTableCellTitleAlipayMoney.Text = "支付宝";
            this.xrTableCellTitleAlipayMoney.Weight = 0.21104394008494953D;
            // 
            // xrTableCellTitleAppleMoney
            // 
            this.xrTableCellTitleAppleMoney.Dpi = 254F;
            this.xrTableCellTitleAppleMoney.Name = "xrTableCellTitleAppleMoney";
            this.xrTableCellTitleAppleMoney.Text = "苹果";
            this.xrTableCellTitleAppleMoney.Weight = 0.21104392602654765D;
            // 
            // xrTableCellTitlePosMoney
            // 
            this.xrTableCellTitlePosMoney.Dpi = 254F;
            this.xrTableCellTitlePosMoney.Name = "xrTableCellTitlePosMoney";
            this.xrTableCellTitlePosMoney.Text = "POS";
            this.xrTableCellTitlePosMoney.Weight = 0.21104393944436D;
            // 
            // xrTableCellTitleCashMoney
            // 
            this.xrTableCellTitleCashMoney.Dpi = 254F;
            this.xrTableCellTitleCashMoney.Name = "xrTableCellTitleCashMoney";
            this.xrTableCellTitleCashMoney.Text = "现金";
            this.xrTableCellTitleCashMoney.Weight = 0.21104393601744903D;
            // 
            // xrTableCellTitleCloseMoney
            // 
            this.xrTableCellTitleCloseMoney.BackColor = System.Drawing.Color.LightGray;
            this.xrTableCellTitleCloseMoney.Dpi = 254F;
            this.xrTableCellTitleCloseMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleCloseMoney.Name = "xrTableCellTitleCloseMoney";
            this.xrTableCellTitleCloseMoney.StylePriority.UseBackColor = false;
            this.xrTableCellTitleCloseMoney.StylePriority.UseFont = false;
            this.xrTableCellTitleCloseMoney.Text = "实收金额";
            this.xrTableCellTitleCloseMoney.Weight = 0.21104393683355926D;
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
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(24.99999F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2855F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "项目场次销售政策票价日报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 238.125F;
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
            this.formattingRule1.DataSource = this.dsPrjPolicyDayReport1;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // dsPrjPolicyDayReport1
            // 
            this.dsPrjPolicyDayReport1.DataSetName = "dsPrjPolicyDayReport";
            this.dsPrjPolicyDayReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.DataSource = this.dsPrjPolicyDayReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(42, 0, 125, 125);
            this.PageHeight = 2969;
            this.PageWidth = 4201;
            this.PaperKind = System.Drawing.Printing.PaperKind.A3Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjPolicyDayReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
