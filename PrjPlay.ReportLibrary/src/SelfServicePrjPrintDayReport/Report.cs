/*
 * Prints one detail block for each OrganPrjPlay row of the bound dataset. The block holds labels
 * bound to that row and a table that is rebuilt in code for each row. Callers set DsReport,
 * StartDate, EndDate and EditUser, then call BindingData. Report_BeforePrint fills the header's
 * date range and operator name. Detail_BeforePrint takes the current row's session id and reads
 * the matching rows from Tb_PrjPlay, Tb_PrjPlayPrice, Tb_Order, Tb_OrderItem and
 * Tb_PrjPlaySalePolicy. It groups sales by sale date, then by price, then by sale policy, and adds
 * a 合计 row for each date and a 总计 row for the session.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PrjPlay.Model;
using Ticket.Model;
using PrjPlay.Client.Engine;
using Venue.Model;

namespace PrjPlay.ReportLibrary.SelfServicePrjPrintDayReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Holds designer components; the Dispose override in the designer part disposes it only
        /// when it is non-null.
        /// </summary>
        private IContainer components = null;

        /// <summary>
        /// Read in Report_BeforePrint for the footer operator name, so it has to be set before the
        /// report prints.
        /// </summary>
        Tb_SysUser editUser = null;
        /// <summary>
        /// Detail_BeforePrint looks up its tables by name: Tb_PrjPlay, Tb_PrjPlayPrice, Tb_Order,
        /// Tb_OrderItem and Tb_PrjPlaySalePolicy. It also reads the current OrganPrjPlay row
        /// through GetCurrentColumnValue, so DsReport must be assigned before BindingData and
        /// before printing.
        /// </summary>
        dsSelfServicePrjPrintDayReport  dsReport = null;
        /// <summary>
        /// Together with endDate, this picks the header text in Report_BeforePrint. If neither is
        /// set, both stay DateTime.MinValue and the header shows that value as a range.
        /// </summary>
        DateTime startDate;
        DateTime endDate;
        /// <summary>
        /// This list and priceLayerList start empty, so their getters return an empty list until a
        /// caller replaces them.
        /// </summary>
        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        public Report()
        {
            // Builds the bands, labels, header table row and dataset instance that are declared in
            // the designer part.
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; it replaces the designer's default title text in the report header label.
        /// </summary>
        public string ReportTitle { set { xrlblReportTitle.Text=value; } }

        public DateTime StartDate { set { startDate = value; } }
        public DateTime EndDate { set { endDate = value; } }
        
        public Tb_SysUser EditUser { get { return editUser; } 
            set 
            {
                // The field is assigned only when the incoming value differs from the current one
                // under !=.
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        /// <summary>
        /// Assigning this does not rebind the report; BindingData does that.
        /// </summary>
        public dsSelfServicePrjPrintDayReport DsReport { get { return dsReport; } set { dsReport = value; } }
        public List<Tb_SysBaseCode> PolicyCodeList { get { return policyCodeList; } set { policyCodeList = value; } }
        public List<Tb_SysBaseCode> PriceLayerList { get { return priceLayerList; } set { priceLayerList = value; } }

        /// <summary>
        /// 加载打印数据
        /// </summary>
        public void BindingData()
        {
            // Replaces the designer's dataset instance with the caller's dataset. The designer's
            // DataMember "OrganPrjPlay" still applies, so the detail band repeats once per row of
            // that table.
            DataSource = dsReport;
            // Runs after DataSource is set, so the report already points at dsReport when
            // FillDataSource is called.
            FillDataSource();
        }

        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The pair 1753-01-01 and 9998-12-31 is treated as "no limit" and prints 无限制. Any
            // other pair is printed as a range.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // For example, 2020-05-01 00:00 to 2020-05-01 23:59:59 prints as "2020-05-01
                // 00:00:00～～2020-05-01 23:59:59".
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // Fills the footer label that follows the 操作员： caption; its designer default is "0".
            lblEditUser.Text = editUser.F_CName;
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            // Reads F_PrjPlayId from the OrganPrjPlay row being printed; every Select below
            // filters on this id. The id is joined into the filter text as an integer, for example
            // "F_Id=42".
            Int32 PrjPlayId = Convert.ToInt32(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));

            DataRow[] prjPlayDr = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + PrjPlayId);
            // Takes the first Tb_PrjPlay row with that id, so a matching row must exist. For
            // sessions flagged as having no seats, the performance date and its caption are
            // hidden.
            Boolean isNoSeat = Convert.ToBoolean(prjPlayDr[0]["F_IsNoSeat"]);
            if (isNoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            }
            else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }


            //获取本场次的所有价格
            DataRow[] priceDrs = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_PriceGradeId Asc");


            //按日期分组;
            DataRow[] playOrderRows = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId);
            // CopyToDataTable throws when it gets no rows, so an empty clone of Tb_Order stands in
            // and yields an empty date list. ToTable(true, ...) keeps distinct F_SaleDate values,
            // and they are ordered as strings. With no dates, the per-day loop adds nothing and
            // only the title and grand total rows remain.
            var prjPlaySaleDayList = (playOrderRows.Length > 0 ? playOrderRows.CopyToDataTable() : dsReport.Tables["Tb_Order"].Clone()).DefaultView.ToTable(true, "F_SaleDate").AsEnumerable().Select(o => new
            {
                F_SaleDate = Convert.ToString(o["F_SaleDate"])
            }).OrderBy(m => m.F_SaleDate);
           
            // These rows are filtered the same way as the sale-date list above, but they feed only
            // the grand total row. A session with no Tb_Order rows has no sale date. A null
            // promotion cost counts as 0.
            var op = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable().Select(o => new
            {
                F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                F_SaleDate = Convert.ToString(o["F_SaleDate"]),
                F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                F_SourcePercentage = o["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(o["F_SourcePercentage"])
            });

            //销售项，包含价格等
            var priceItemList = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable().Select(oi => new
            {
                F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                F_SaleDate = Convert.ToString(oi["F_SaleDate"]),
                F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                F_Count = Convert.ToInt64(oi["F_Count"]),
                F_SourcePercentage=oi["F_SourcePercentage"]==DBNull.Value?0:Convert.ToDecimal(oi["F_SourcePercentage"])    //扣点
            });

            //本场次的所有政策
            var policyList = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable().Select(pi => new
            {
                F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                F_Name = Convert.ToString(pi["F_Name"]),
                F_Count = Convert.ToInt64(pi["F_Count"]),
                F_SaleTypeId = Convert.ToInt64(pi["F_SaleTypeId"]),
                F_StateId = Convert.ToInt64(pi["F_StateId"]),
                F_IsMix = Convert.ToInt64(pi["F_IsMix"]),
                F_FreeCount = Convert.ToInt64(pi["F_FreeCount"]),
                F_Discount = Convert.ToDecimal(pi["F_Discount"])
            });

            // Sorted by F_PriceGradeId. F_Desc is trimmed, so a description of only spaces counts
            // as empty when the price text is built below.
            var priceList = priceDrs.AsEnumerable().OrderBy(price => price["F_PriceGradeId"]).Select(price => new
            {
                F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                F_Price = Convert.ToDecimal(price["F_Price"]),
                F_Desc = price["F_Desc"].ToString().Trim()
            });

            //此处开始移除motifily标签下的Row,去除原模板设计中多余的部分;
            tableDetail.Rows.Clear();
            // The table is cleared and the title row put back for every detail row, so rows built
            // for one session do not carry into the next.
            tableDetail.Rows.Add(xrTableRowTitle);

            // Each sale date yields one date row and one 合计 row in tableDetail. The date row's
            // right cell holds a nested table with one row per price sold that day.
            foreach (var saleday in prjPlaySaleDayList)
            {
                // Holds the order items sold on this date; the per-price, per-policy and daily
                // sums below all come from it.
                var ItemList = priceItemList.ToList().FindAll(m => m.F_SaleDate == saleday.F_SaleDate);
                XRTableRow tableRowDateSum = new XRTableRow();
                //此处开始写入
                XRTableCell tableCellDateSum = new XRTableCell();
                tableCellDateSum.TextAlignment = TextAlignment.MiddleCenter;
                // Width comes from the title's date cell. With the designer weights and the
                // 2800-wide table this is roughly 280, and the remaining cell is roughly 2520.
                tableCellDateSum.WidthF = xrTableCellTitleSaleDate.WidthF;
                tableCellDateSum.Text = saleday.F_SaleDate;

                XRTableCell nullCell = new XRTableCell();
                nullCell.TextAlignment = TextAlignment.MiddleCenter;
                // The right cell spans every column after the date, so the nested price table it
                // hosts lines up with the title's price through 实收金额 columns.
                nullCell.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;

                tableRowDateSum.Cells.Add(tableCellDateSum);
                tableRowDateSum.Cells.Add(nullCell);
                tableDetail.Rows.Add(tableRowDateSum);
                // These widths are set again after the cells join the row and table, so the values
                // copied from the title cells are the last ones assigned.
                tableCellDateSum.WidthF = xrTableCellTitleSaleDate.WidthF;
                nullCell.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                // Has no borders of its own; each price row added to it draws borders through its
                // own cells.
                XRTable tablenull = new XRTable();
                tablenull.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                tablenull.Borders = DevExpress.XtraPrinting.BorderSide.None;
                nullCell.Controls.Add(tablenull);
                tablenull.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;

                // Groups the day's items by F_PriceId and sums count, net price and
                // F_SourcePercentage. For example, items (price 7, 2 tickets, net 180) and (price
                // 7, 1 ticket, net 90) become one group with 3 tickets and net 270.
                var tempPrice = from p in ItemList
                                group p by new
                                {
                                    p.F_PriceId
                                } into groupedTable
                                select new
                                {
                                    // F_PriceId here is matched against F_PriceGradeId of the
                                    // session's prices below.
                                    F_PriceId = groupedTable.Key.F_PriceId,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                    F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                };

                // These running sums collect over every price and policy of the current day and
                // feed the 合计 row's face-value and discount cells.
                decimal totalMoney = 0;
                decimal totalAmountMoney = 0;
                decimal totalSourcePercentage = 0;
                foreach (var DayPrice in tempPrice)
                {
                    // Finds the session price whose grade id equals the group's F_PriceId. mPrice
                    // supplies the list price and description for this price block.
                    var mPrice = priceList.ToList().Find(m => m.F_PriceGradeId == DayPrice.F_PriceId);

                    //本票价下售出的政策
                    var policyIdList = from pi in ItemList.FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                       group pi by new
                                       {
                                           // Yields the distinct sale policies sold at this price
                                           // on this day; each one becomes one row in every nested
                                           // column table below.
                                           F_CodeId = pi.F_SalePolicyId
                                       } into groupedTable
                                       select new
                                       {
                                           F_CodeId = groupedTable.Key.F_CodeId
                                       };

                    //本票价下按政策汇总的销售
                    var policySaleList = from p in ItemList.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                         group p by new
                                         {
                                             // Sums per policy over the same filtered items as
                                             // policyIdList, so each policy in that list has a
                                             // matching group here.
                                             p.F_SalePolicyId
                                         } into groupedTable
                                         select new
                                         {
                                             F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                             F_Count = groupedTable.Sum(m => m.F_Count),
                                             F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                             F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                         };

                    #region 画表
                    //售价
                    XRTableRow tableRowPrice = new XRTableRow();

                    XRTableCell tableCellPriceDescription = new XRTableCell();
                    // The title's price column is split into two halves. The left half hosts the
                    // policy-name table and the right half shows the price; with the designer
                    // widths each half is roughly 360.
                    tableCellPriceDescription.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    tableCellPriceDescription.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    tableCellPriceDescription.Weight = 1;

                    XRTableCell tableCellPrice = new XRTableCell();
                    tableCellPrice.TextAlignment = TextAlignment.MiddleCenter;
                    tableCellPrice.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    tableCellPrice.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    tableCellPrice.Weight = 1;

                    // A price of 180.00 with description "VIP" prints "180(VIP)", and prints "180"
                    // when the description is empty. Convert.ToInt64 rounds a decimal to the
                    // nearest whole number, so fractional prices lose their fraction here.
                    if (mPrice.F_Desc.Length > 0)
                    {
                        tableCellPrice.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
                    }
                    else
                    {
                        tableCellPrice.Text = Convert.ToInt64(mPrice.F_Price).ToString();
                    }

                    //政策名称表
                    XRTable tableCount = new XRTable();
                    tableCount.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    tableCount.Borders = DevExpress.XtraPrinting.BorderSide.Right;

                    //张数
                    XRTableCell tableCellVoidCount = new XRTableCell();
                    tableCellVoidCount.TextAlignment = TextAlignment.MiddleRight;
                    tableCellVoidCount.WidthF = xrTableCellTitleCount.WidthF;
                    tableCellVoidCount.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    tableCellVoidCount.Weight = 1;

                    //票面金额
                    XRTableCell tableCellSaleMoney = new XRTableCell();
                    tableCellSaleMoney.TextAlignment = TextAlignment.MiddleCenter;
                    tableCellSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    tableCellSaleMoney.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    tableCellSaleMoney.Weight = 1;

                    //折扣
                    XRTableCell tableCellDiscountMoney = new XRTableCell();
                    tableCellDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    tableCellDiscountMoney.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    tableCellDiscountMoney.Weight = 1;

                    //扣点
                    XRTableCell tableCellSourcePercentage = new XRTableCell();
                    tableCellSourcePercentage.WidthF = xrTableCellSourcePercentage.WidthF;
                    tableCellSourcePercentage.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    tableCellSourcePercentage.Weight = 1;

                    //实际金额
                    XRTableCell tableCellCloseMoney = new XRTableCell();
                    tableCellCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    tableCellCloseMoney.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                    tableCellCloseMoney.Weight = 1;

                    // Each of these nested tables sits inside one column cell of the price row and
                    // gets one row per policy. Their rows stay aligned because the policy loop
                    // adds to all of them in the same order.
                    XRTable tableVoidCount = new XRTable();
                    tableVoidCount.TextAlignment = TextAlignment.MiddleRight;
                    tableCellVoidCount.Controls.Add(tableVoidCount);
                    tableVoidCount.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTable tableDiscountMoney = new XRTable();
                    tableCellDiscountMoney.Controls.Add(tableDiscountMoney);
                    tableDiscountMoney.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTable tableSourcePercentage = new XRTable();
                    tableCellSourcePercentage.Controls.Add(tableSourcePercentage);
                    tableSourcePercentage.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    XRTable tableCloseMoney = new XRTable();
                    tableCellCloseMoney.Controls.Add(tableCloseMoney);
                    tableCloseMoney.Borders = DevExpress.XtraPrinting.BorderSide.None;

                    // Sets nested table widths to the matching title column widths so the rows
                    // line up with the header.
                    tableCount.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    tableCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    tableDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    tableVoidCount.WidthF = xrTableCellTitleCount.WidthF;
                    tableSourcePercentage.WidthF = xrTableCellSourcePercentage.WidthF;

                    //政策名称
                    XRTableRow tableRowSaleMoneyItem = new XRTableRow();
                    // These row and cell objects are replaced inside the policy loop. After the
                    // loop the variables keep the last ones created, whose widths are reset after
                    // the row is added.
                    tableRowSaleMoneyItem.TextAlignment = TextAlignment.MiddleLeft;
                    XRTableCell tableCellSaleMoneyItem = new XRTableCell();
                    tableCellSaleMoneyItem.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    //张数
                    XRTableRow tableRowCountItem = new XRTableRow();
                    tableRowCountItem.TextAlignment = TextAlignment.MiddleRight;
                    XRTableCell tableCellCountItem = new XRTableCell();
                    tableCellCountItem.WidthF = xrTableCellTitleCount.WidthF;
                    //折扣
                    XRTableRow tableRowDiscountMoneyItem = new XRTableRow();
                    tableRowDiscountMoneyItem.TextAlignment = TextAlignment.MiddleRight;
                    XRTableCell tableCellDiscountMoneyItem = new XRTableCell();
                    tableCellDiscountMoneyItem.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    //扣点
                    XRTableRow tableRowSourcePercentageItem = new XRTableRow();
                    tableRowSourcePercentageItem.TextAlignment = TextAlignment.MiddleRight;
                    XRTableCell tableCellSourcePercentageItem = new XRTableCell();
                    tableCellSourcePercentageItem.WidthF = xrTableCellSourcePercentage.WidthF;
                    //实际金额
                    XRTableRow tableRowCloseMoneyItem = new XRTableRow();

                    XRTableCell tableCellCloseMoneyItem = new XRTableCell();
                    #endregion

                    // For each policy, one row is added in turn to the name, count, discount,
                    // source-percentage and actual-amount tables. Totals are added to the day sums
                    // in the same pass.
                    foreach (var pitem in policyIdList)
                    {
                        #region 政策列表
                        //政策名称
                        tableRowSaleMoneyItem = new XRTableRow();
                        tableRowSaleMoneyItem.TextAlignment = TextAlignment.MiddleLeft;
                        tableRowSaleMoneyItem.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        tableCellSaleMoneyItem = new XRTableCell();
                        tableCellSaleMoneyItem.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        tableCellSaleMoneyItem.Weight = 1;
                        // Turns the lazy policy query into a list so the name lookup runs against
                        // a fixed collection.
                        var tempP = policyList.ToList();//先生产个新集合，避免重复。
                        // Looks up the policy name by matching F_CodeId to the item's
                        // F_SalePolicyId. A matching policy row for the session is expected.
                        tableCellSaleMoneyItem.Text = tempP.Find(m => m.F_CodeId == pitem.F_CodeId).F_Name;
                        tableCellSaleMoneyItem.TextAlignment = TextAlignment.MiddleCenter;
                        tableRowSaleMoneyItem.Cells.Add(tableCellSaleMoneyItem);

                        tableCellSaleMoneyItem.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        tableCellSaleMoneyItem.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                        tableCount.Rows.Add(tableRowSaleMoneyItem);
                        tableRowSaleMoneyItem.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        #endregion

                        #region 张数
                        tableRowCountItem = new XRTableRow();
                        tableRowCountItem.TextAlignment = TextAlignment.MiddleRight;
                        tableCellCountItem = new XRTableCell();
                        tableCellCountItem.WidthF = xrTableCellTitleCount.WidthF;
                        tableCellCountItem.TextAlignment = TextAlignment.MiddleCenter;
                        tableCellCountItem.Weight = 1;

                        // policySaleList uses the same price filter as policyIdList, so this
                        // lookup finds the group for the current policy.
                        var tempCount = policySaleList.ToList();
                        //显示的时候，如果本次的政策和票价的组合在订单项中有数据，则显示订单项中的数量，否则显示为空
                        var pcount = tempCount.Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                        if (pcount != null)
                        {
                            tableCellCountItem.Text = pcount.F_Count.ToString();
                        }
                        else
                        {
                            tableCellCountItem.Text = "null";
                        }
                        tableRowCountItem.Cells.Add(tableCellCountItem);

                        tableCellCountItem.WidthF = xrTableCellTitleCount.WidthF;
                        tableVoidCount.Rows.Add(tableRowCountItem);
                        tableRowCountItem.WidthF = xrTableCellTitleCount.WidthF;

                        tableCellCountItem.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;
                        #endregion

                        var tempD = policySaleList.ToList();
                        var pItem = tempD.Find(m => m.F_SalePolicyId == pitem.F_CodeId);

                        // Face value uses the list price and not the net price. For example, 3
                        // tickets at 100 give 300, while their summed net price might be 270.
                        decimal tempTotalMoney = Convert.ToDecimal(pItem.F_Count) * Convert.ToDecimal(mPrice.F_Price);   //计算总票额
                        decimal tempTotalAmountMoney = pItem.F_TotalAmountMoney;                                         //计算总实收金额
                        // This sum treats a DBNull F_SourcePercentage on an item as 0, following
                        // the projection above.
                        decimal sourcePercentage = pItem.F_SourcePercentage;

                        // These running sums are printed in the day's 合计 row once every price and
                        // policy has been processed.
                        totalMoney += tempTotalMoney;
                        totalAmountMoney += tempTotalAmountMoney;
                        totalSourcePercentage += sourcePercentage;

                        #region 折扣

                        tableRowDiscountMoneyItem = new XRTableRow();
                        tableRowDiscountMoneyItem.TextAlignment = TextAlignment.MiddleRight;
                        tableCellDiscountMoneyItem = new XRTableCell();
                        tableCellDiscountMoneyItem.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        tableCellDiscountMoneyItem.Weight = 1;
                        // Discount is face value minus net amount, so 300 - 270 prints "30.00".
                        // The "###,###0.00" format groups thousands, so 1234.5 prints "1,234.50"
                        // and zero prints "0.00".
                        tableCellDiscountMoneyItem.Text = (tempTotalMoney - tempTotalAmountMoney).ToString("###,###0.00");
                        tableCellDiscountMoneyItem.TextAlignment = TextAlignment.MiddleCenter;
                        tableRowDiscountMoneyItem.Cells.Add(tableCellDiscountMoneyItem);
                        tableCellDiscountMoneyItem.WidthF = xrTableCellTitleDiscountMoney.WidthF;

                        tableDiscountMoney.Rows.Add(tableRowDiscountMoneyItem);

                        tableCellDiscountMoneyItem.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;

                        #endregion

                        #region 扣点

                        tableRowSourcePercentageItem = new XRTableRow();
                        tableRowSourcePercentageItem.TextAlignment = TextAlignment.MiddleRight;
                        tableCellSourcePercentageItem = new XRTableCell();
                        tableCellSourcePercentageItem.WidthF = xrTableCellSourcePercentage.WidthF;
                        tableCellSourcePercentageItem.Weight = 1;
                        // Shows the summed F_SourcePercentage under the 促销费用 heading as an amount,
                        // formatted with two decimals like the other money cells.
                        tableCellSourcePercentageItem.Text = (sourcePercentage).ToString("###,###0.00");
                        tableCellSourcePercentageItem.TextAlignment = TextAlignment.MiddleCenter;
                        tableRowSourcePercentageItem.Cells.Add(tableCellSourcePercentageItem);
                        tableCellSourcePercentageItem.WidthF = xrTableCellSourcePercentage.WidthF;

                        tableSourcePercentage.Rows.Add(tableRowSourcePercentageItem);

                        tableCellSourcePercentageItem.Borders = DevExpress.XtraPrinting.BorderSide.Bottom | DevExpress.XtraPrinting.BorderSide.Right;

                        #endregion

                        #region 实际

                        tableRowCloseMoneyItem = new XRTableRow();
                        tableCellCloseMoneyItem = new XRTableCell();
                        tableCellCloseMoneyItem.WidthF = xrTableCellTitleCloseMoney.WidthF;
                        tableCellCloseMoneyItem.Weight = 1;
                        // Actual amount is net amount minus promotion cost. With net 270 and cost
                        // 10 this prints "260.00".
                        tableCellCloseMoneyItem.Text = (tempTotalAmountMoney - sourcePercentage).ToString("###,###0.00");
                        tableCellCloseMoneyItem.TextAlignment = TextAlignment.MiddleCenter;
                        tableRowCloseMoneyItem.Cells.Add(tableCellCloseMoneyItem);

                        tableCloseMoney.Rows.Add(tableRowCloseMoneyItem);

                        // Only a bottom border is drawn here; the right edge belongs to the outer
                        // table's border.
                        tableCellCloseMoneyItem.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                        tableCellCloseMoneyItem.WidthF = xrTableCellTitleCloseMoney.WidthF;

                        #endregion
                    }

                    //票额
                    tableCellSaleMoney.Text = Convert.ToDecimal((DayPrice.F_Count * mPrice.F_Price)).ToString("###,###0.00");

                    #region 添加Row
                    // Places the filled policy-name table in the left half of the price column,
                    // next to the cell that shows the price.
                    tableCellPriceDescription.Controls.Add(tableCount);
                    tableCount.WidthF = xrTableCellTitlePrice.WidthF / 2;

                    tableVoidCount.WidthF = xrTableCellTitleCount.WidthF;

                    // The seven cells are added in the same order as the title row's columns, so
                    // each value sits under its heading.
                    tableRowPrice.Cells.Add(tableCellPriceDescription);
                    tableRowPrice.Cells.Add(tableCellPrice);
                    tableRowPrice.Cells.Add(tableCellVoidCount);
                    tableRowPrice.Cells.Add(tableCellSaleMoney);
                    tableRowPrice.Cells.Add(tableCellDiscountMoney);
                    tableRowPrice.Cells.Add(tableCellSourcePercentage);
                    tableRowPrice.Cells.Add(tableCellCloseMoney);

                    tableCellPriceDescription.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    tableCellPrice.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    tableCellVoidCount.WidthF = xrTableCellTitleCount.WidthF;

                    tableCellSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;

                    tableCellDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;

                    tableCellSourcePercentage.WidthF = xrTableCellSourcePercentage.WidthF;

                    tableCellCloseMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;

                    // Adds one row per price to the nested table inside the date row's wide right
                    // cell.
                    tablenull.Rows.Add(tableRowPrice);

                    // Resets the widths of the last item cells created in the policy loop after
                    // their tables were attached.
                    tableCellSaleMoneyItem.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    tableCellCountItem.WidthF = xrTableCellTitleCount.WidthF;
                    tableCellDiscountMoneyItem.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    tableCellSourcePercentageItem.WidthF = xrTableCellSourcePercentage.WidthF;
                    tableCellCloseMoneyItem.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    #endregion
                }

                // This per-day 合计 row has six cells. Its first cell spans the date and price
                // columns, so its width is the two title widths added together, roughly 1000.
                XRTableRow tableRowMoney = new XRTableRow();

                //绘制每一天的统计项
                tableRowMoney.BackColor = Color.LightGray;

                XRTableCell tableCellMoneyDescription = new XRTableCell();
                tableCellMoneyDescription.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
                tableCellMoneyDescription.TextAlignment = TextAlignment.MiddleCenter;
                tableCellMoneyDescription.Text = "合计";
                //每天共销售的张数总和遍历
                XRTableCell tableCellCount = new XRTableCell();
                tableCellCount.TextAlignment = TextAlignment.MiddleCenter;
                tableCellCount.WidthF = xrTableCellTitleCount.WidthF;
                // Counts every ticket sold on this date across all prices and policies.
                tableCellCount.Text = ItemList.Sum(m => m.F_Count).ToString();

                //总票额
                XRTableCell tableCellMoney = new XRTableCell();
                tableCellMoney.TextAlignment = TextAlignment.MiddleCenter;
                tableCellMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                // The accumulated list-price face value for the day.
                tableCellMoney.Text = (totalMoney).ToString("###,###0.00");
                //总折扣金额
                XRTableCell tableCellNetPrice = new XRTableCell();
                tableCellNetPrice.TextAlignment = TextAlignment.MiddleCenter;
                tableCellNetPrice.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                // Day discount is the face-value sum minus the net-price sum gathered in the
                // policy loop.
                tableCellNetPrice.Text = (totalMoney - totalAmountMoney).ToString("###,###0.00");
                //总扣点
                XRTableCell tableCellSalePercentage = new XRTableCell();
                tableCellSalePercentage.TextAlignment = TextAlignment.MiddleCenter;
                tableCellSalePercentage.WidthF = xrTableCellSourcePercentage.WidthF;
                // Sums promotion cost directly from the day's items and not from the loop's
                // running total.
                tableCellSalePercentage.Text = ItemList.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");
                //总实际金额
                XRTableCell tableCellVoid = new XRTableCell();
                tableCellVoid.TextAlignment = TextAlignment.MiddleCenter;
                tableCellVoid.WidthF = xrTableCellTitleCloseMoney.WidthF;
                // Day actual amount is the summed net price minus the summed promotion cost, both
                // taken from this day's items.
                tableCellVoid.Text = (ItemList.Sum(m => m.F_NetPrice) - ItemList.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");

                tableRowMoney.Cells.Add(tableCellMoneyDescription);
                tableRowMoney.Cells.Add(tableCellCount);
                tableRowMoney.Cells.Add(tableCellMoney);
                tableRowMoney.Cells.Add(tableCellNetPrice);
                tableRowMoney.Cells.Add(tableCellSalePercentage);
                tableRowMoney.Cells.Add(tableCellVoid);
                tableDetail.Rows.Add(tableRowMoney);
            }



            //绘制本场次的总计项
            XRTableRow tableRow1 = new XRTableRow();
            // The session's 总计 row follows the per-day rows and uses the same six-cell layout as
            // each 合计 row.
            tableRow1.BackColor = Color.LightGray;

            XRTableCell tableCell6 = new XRTableCell();
            tableCell6.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
            tableCell6.TextAlignment = TextAlignment.MiddleCenter;
            tableCell6.Text = "总计";
            //共销售的张数总和
            XRTableCell tableCell1 = new XRTableCell();
            tableCell1.TextAlignment = TextAlignment.MiddleCenter;
            tableCell1.WidthF = xrTableCellTitleCount.WidthF;
            // Session totals come from the order-level columns of Tb_Order. The per-day rows above
            // are summed from Tb_OrderItem instead.
            tableCell1.Text = op.Sum(m => m.F_TotalCount).ToString();

            //总票额
            XRTableCell tableCell2 = new XRTableCell();
            tableCell2.TextAlignment = TextAlignment.MiddleCenter;
            tableCell2.WidthF = xrTableCellTitleSaleMoney.WidthF;
            // Face value comes straight from the orders' F_TotalMoney rather than from count times
            // list price.
            tableCell2.Text = op.Sum(m => m.F_TotalMoney).ToString("###,###0.00");
            //总折扣金额
            XRTableCell tableCell3 = new XRTableCell();
            tableCell3.TextAlignment = TextAlignment.MiddleCenter;
            tableCell3.WidthF = xrTableCellTitleDiscountMoney.WidthF;
            // Session discount is F_TotalMoney minus F_AmountMoney summed over the session's
            // orders.
            tableCell3.Text = (op.Sum(m => m.F_TotalMoney) - op.Sum(m => m.F_AmountMoney)).ToString("###,###0.00");
                
            //总扣点
            XRTableCell tableCell4 = new XRTableCell();
            tableCell4.TextAlignment = TextAlignment.MiddleCenter;
            tableCell4.WidthF = xrTableCellSourcePercentage.WidthF;
            // A DBNull promotion cost on an order adds 0 to this sum.
            tableCell4.Text = op.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");
            //总实际金额
            XRTableCell tableCell5 = new XRTableCell();
            tableCell5.TextAlignment = TextAlignment.MiddleCenter;
            tableCell5.WidthF = xrTableCellTitleCloseMoney.WidthF;
            // Session actual amount is F_AmountMoney minus the promotion cost, both summed over
            // the session's orders.
            tableCell5.Text = (op.Sum(m => m.F_AmountMoney) - op.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");

            tableRow1.Cells.Add(tableCell6);
            tableRow1.Cells.Add(tableCell1);
            tableRow1.Cells.Add(tableCell2);
            tableRow1.Cells.Add(tableCell3);
            tableRow1.Cells.Add(tableCell4);
            tableRow1.Cells.Add(tableCell5);
            // Added last, so the 总计 row always follows every date row and every 合计 row of the
            // session.
            tableDetail.Rows.Add(tableRow1);

            
        }
    }
}
