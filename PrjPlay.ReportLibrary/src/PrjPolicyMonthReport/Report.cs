/*
 * Builds a ticket-sales report for each play record, broken down by sale day, price grade and
 * sales policy, on a landscape A4 layout. The caller sets the title, the date range, the operator
 * and the data set, then calls BindingData. When printing starts, Report_BeforePrint fills the
 * header date range and the footer operator name. For each OrganPrjPlay record, Detail_BeforePrint
 * filters the data set's tables by that record's play id and keeps only order items whose policy
 * and price grade appear in a licence row. It then rebuilds tableDetail in code: the title row,
 * one block per sale day with nested per-grade and per-policy tables, a total row per day, and one
 * grand-total row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using Ticket.Model;
using System.Data;

namespace PrjPlay.ReportLibrary.PrjPolicyMonthReport
{
    /// <summary>
    /// 项目月报表
    /// </summary>
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Read only by Report_BeforePrint to build the header range text; set through the
        /// write-only StartDate property.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// Dereferenced without a null check in Report_BeforePrint, so EditUser must be assigned
        /// before the report prints.
        /// </summary>
        private Tb_SysUser editUser = null;
        /// <summary>
        /// Every table lookup in Detail_BeforePrint reads from this data set by table name, so it
        /// must be assigned (through DsReport) before BindingData and before printing.
        /// </summary>
        private dsPrjPolicyMonthReport dsReport = null;
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// The designer call creates all bands, labels and the title row of tableDetail, and it
        /// wires both BeforePrint handlers, so it must run before any property here touches a
        /// control.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle
        {
            // Write-only: overwrites the designer's default title text on the header label.
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// 统计开始时间
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                startDate = value;
            }
        }

        /// <summary>
        /// 统计结束时间
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                endDate = value;
            }
        }


        /// <summary>
        /// 操作员
        /// </summary>
        public Tb_SysUser EditUser
        {
            // Returns the operator whose name is printed in the page footer.
            get
            {
                return editUser;
            }
            set
            {
                // A different reference replaces the stored user; assigning the same instance
                // again changes nothing.
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        /// <summary>
        /// 报表数据
        /// </summary>
        public dsPrjPolicyMonthReport DsReport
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
        /// 政策子代码列表
        /// </summary>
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

        /// <summary>
        /// 价格类型列表
        /// </summary>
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

        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {

        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public void BindingData()
        {
            // Replaces the designer's placeholder data set with the caller's data set, so
            // DataMember "OrganPrjPlay" now resolves against the caller's tables; FillDataSource
            // is then asked to populate that source.
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        /// <summary>
        /// 对报表参数赋值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // When both bounds equal the two fixed values parsed here, the range is shown as a
            // single unrestricted label instead of two timestamps; any other pair is printed in
            // full.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                // Both ends use a 24-hour, zero-padded format and are joined by a double wave
                // separator, so the second-level precision of the inputs is visible in the header.
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            this.lblEditUser.Text = editUser.F_CName;
        }

        /// <summary>
        /// Runs once per OrganPrjPlay record, before that record's detail band prints. Every table
        /// it reads is filtered by the current play id, and tableDetail is rebuilt from scratch
        /// each time because the same control instance is shared by every record.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The play id comes from the record currently being printed; it is converted to long
            // and then concatenated into every Select filter below.
            long curPrjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            // Assumes Tb_PrjPlay has a row for this id; the first match decides whether the
            // performance-time labels are shown.
            DataRow[] pp = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + curPrjPlayId);
            // Plays flagged as having no seats hide both the performance-time caption and its
            // value. Both branches set visibility explicitly, because the labels are reused across
            // records and would otherwise keep the previous record's state.
            var noseat = Convert.ToBoolean(pp[0]["F_IsNoSeat"]);
            if (noseat)
            {
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }

            // Price rows for this play, ordered by grade id; they become priceList below and
            // supply each grade's face price and description.
            var pricelist = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + curPrjPlayId, "F_PriceGradeId Asc");
            DataRow[] salepolicyList = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + curPrjPlayId, "F_CodeId");
            // Each licence row links a policy id to a comma-separated string of price grade ids.
            // The projection is lazy, so the Select over the filtered rows runs again each time it
            // is enumerated below.
            var PolicyLicPrice = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable().Select(lic => new
            {
                F_PrjPlaySalePolicyId = Convert.ToInt32(lic["F_PrjPlaySalePolicyId"]),
                F_PriceIdList = Convert.ToString(lic["F_PriceIdList"])
            });

            // Day blocks come from the distinct F_SaleDate values of this play's Tb_Order rows,
            // not from the filtered order items. So a date whose items were all filtered out still
            // gets a block, with an empty price area and zero totals. A play with no order rows at
            // all gets no day block.
            DataRow[] playOrderRows = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + curPrjPlayId);
            var saledayList = (playOrderRows.Length > 0 ? playOrderRows.CopyToDataTable() : dsReport.Tables["Tb_Order"].Clone()).DefaultView.ToTable(true, "F_SaleDate").AsEnumerable().Select(o => new
            {
                F_SaleDate = Convert.ToString(o["F_SaleDate"])
            });
            // Days are ordered as text, so the order is chronological only when the stored strings
            // have fixed-width fields; for example "10" sorts before "9".
            saledayList = saledayList.OrderBy(m => m.F_SaleDate);

            var orderList = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable().Select(o => new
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
            // One record per order item of this play. A null fee is read as 0, so later sums of
            // F_SourcePercentage never meet DBNull.
            var orderItemList = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable().Select(oi => new
            {
                F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                F_SaleDate = Convert.ToString(oi["F_SaleDate"]),
                F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                F_Count = Convert.ToInt64(oi["F_Count"]),
                F_SourcePercentage = oi["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(oi["F_SourcePercentage"])
            });

            // Maps each policy code to its display name; it is used when labelling the per-policy
            // rows inside each price block.
            var policyCodeList = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable().Select(pi => new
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

            var policyItemCodeList = dsReport.Tables["Tb_PrjPlaySalePolicyItem"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable().Select(pi => new
            {
                F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                F_PriceGradeId = Convert.ToInt64(pi["F_PriceGradeId"]),
                F_TotalMoney = Convert.ToDecimal(pi["F_TotalMoney"])
            });

            // Projects each price row to grade id, face price and trimmed description. The trimmed
            // description decides later whether the price label gets a bracketed suffix.
            var priceList = (from price in pricelist.AsEnumerable().OrderBy(price => price["F_PriceGradeId"])
                             select new
                             {
                                 F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                                 F_Price = Convert.ToDecimal(price["F_Price"]),
                                 F_Desc = price["F_Desc"].ToString().Trim()
                             }).AsEnumerable().ToList();

            //筛选参与政策的票档
            List<int> licPriceList = new List<int>();
            // Merges the grade ids of every licence row into a single list. Blank entries are
            // skipped, and entries that int.Parse rejects are dropped silently. For example, "3,5,
            // ,x" yields 3 and 5. Surrounding spaces are accepted, so " 5" also parses.
            PolicyLicPrice.ToList().ForEach(licprice =>
            {
                string[] ids = licprice.F_PriceIdList.Split(',');
                foreach (string item in ids)
                {
                    try
                    {
                        if (item.Trim().Length > 0)
                        {
                            licPriceList.Add(int.Parse(item));
                        }
                        
                    }
                    catch (Exception)
                    {
                    }
                }
            });
            // Duplicates are removed because several licences can list the same grade.
            licPriceList = licPriceList.Distinct().ToList();
            // Keeps only the price grades named by some licence. Price lookups for sold items are
            // made against this reduced list.
            var priceListParLic = priceList.ToList().FindAll(l =>
            {
                if (licPriceList.FindIndex(o => o == l.F_PriceGradeId) >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            });
            //本演出下的订单
            var orderItemListtemp = orderItemList.ToList().FindAll(j =>
            {
                // Example: with licence rows (7, "1,2") and (9, "3"), an item with policy 7 and
                // grade 3 is kept, while an item with policy 8 is dropped.
                if (PolicyLicPrice.ToList().FindIndex(p => p.F_PrjPlaySalePolicyId == j.F_SalePolicyId) >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }).FindAll(i =>
            {
                if (licPriceList.FindIndex(o => o == i.F_PriceId) >= 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            });
            var orderItem = from p in orderItemListtemp
                            group p by new { p.F_PriceId } into groupedTable
                            select new
                            {
                                groupedTable.Key.F_PriceId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                            };
            var orderQuery = from p in orderItemListtemp
                             group p by new { p.F_PrjPlayId } into groupedTable
                             select new
                             {
                                 groupedTable.Key.F_PrjPlayId,
                                 F_Count = groupedTable.Sum(m => m.F_Count),
                                 F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                             };
            // Grand face-amount total. Each day's face total is added to it once the day is
            // finished.
            decimal amount = 0;//实收金额和
            decimal netPrice = 0;//票面金额和
            decimal SourcePercentageAmout = 0;//卖家支付宝手续费金额 
            // Removing all rows and putting back the designer's title row lets each play start
            // with only the header, so one record's rows never carry over into the next.
            this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(this.xrTableRowTitle);
            // One block per sale day: a date row that holds a nested per-grade table, followed by
            // a grey day-total row.
            foreach (var saleday in saledayList)
            {
                // The day's filtered items; every per-grade and per-policy figure for this day
                // comes from this list.
                var salaydayList = orderItemListtemp.ToList().FindAll(m => m.F_SaleDate == saleday.F_SaleDate);
                //第一行有两行
                DevExpress.XtraReports.UI.XRTableRow aa = new XRTableRow();
                DevExpress.XtraReports.UI.XRTableCell fiscell = new XRTableCell();
                fiscell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                fiscell.WidthF = xrTableCellTitleSaleDate.WidthF;
                fiscell.Text = saleday.F_SaleDate;
                XRTableCell secondcreatell = new XRTableCell();
                secondcreatell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                secondcreatell.WidthF = (xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF);
                aa.Cells.Add(fiscell);
                aa.Cells.Add(secondcreatell);
                this.tableDetail.Rows.Add(aa);
                // The widths are assigned again once the row is in the table, as is done after
                // each Add throughout this method, so the intended widths hold after the cell has
                // a parent.
                fiscell.WidthF = xrTableCellTitleSaleDate.WidthF;
                secondcreatell.WidthF = (xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF);
                //第二行tabel
                DevExpress.XtraReports.UI.XRTable tabletr2 = new XRTable();
                tabletr2.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                tabletr2.Borders = DevExpress.XtraPrinting.BorderSide.None;
                secondcreatell.Controls.Add(tabletr2);
                tabletr2.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                //每天每个票档的销售量
                var query = from p in salaydayList
                            group p by new { p.F_PriceId } into groupedTable
                            select new
                            {
                                groupedTable.Key.F_PriceId,
                                F_Count = groupedTable.Sum(m => m.F_Count),
                                F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                            };

                decimal dayNetPrice = 0;//票面定价
                decimal dayAmount = 0;//实收金额
                decimal daySourcePercentageAmount = 0;//支付宝手续费
                foreach (var DayPrice in query)
                {
                    // Relies on every sold grade being present in this play's price rows; the item
                    // filter guarantees the grade is licensed, but not that a price row exists for
                    // it.
                    var mPrice = priceListParLic.ToList().Find(m => m.F_PriceGradeId == DayPrice.F_PriceId);
                    //每天的销售政策
                    var salePolicy = from pi in salaydayList.FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                     group pi by new { F_CodeId = pi.F_SalePolicyId } into groupedTable
                                     select new
                                     {
                                         groupedTable.Key.F_CodeId
                                     };
                    // Per-policy sums of count, net price and fee for this day and grade. Because
                    // it groups the same items by the same key as salePolicy, each policy in that
                    // list has a matching entry here.
                    var query2 = (from p in salaydayList.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId)
                                  group p by new { p.F_SalePolicyId } into groupedTable
                                  select new
                                  {
                                      groupedTable.Key.F_SalePolicyId,
                                      F_Count = groupedTable.Sum(m => m.F_Count),
                                      F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                      F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                  });

                    //第一行有两行
                    DevExpress.XtraReports.UI.XRTableRow third = new XRTableRow();
                    XRTableCell saletypecell = new XRTableCell();
                    saletypecell.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    saletypecell.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    saletypecell.Weight = 1;
                    XRTableCell fourth = new XRTableCell();
                    fourth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    fourth.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    fourth.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    fourth.Weight = 1;
                    // The price is shown as a whole number, with the trimmed description in
                    // brackets when it is present, e.g. 180 and "VIP" give "180(VIP)".
                    // Convert.ToInt64 rounds a decimal half to even, so 180.5 shows 180 and 181.5
                    // shows 182.
                    if (mPrice.F_Desc.Length > 0)
                    {
                        fourth.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
                    }
                    else
                    {
                        fourth.Text = Convert.ToInt64(mPrice.F_Price).ToString();
                    }
                    XRTable saletypeTable = new XRTable();
                    saletypeTable.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    saletypeTable.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    //政策
                    XRTableCell xrTableCellCountTitle = new XRTableCell();
                    xrTableCellCountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrTableCellCountTitle.WidthF = xrTableCellTitleCount.WidthF;
                    xrTableCellCountTitle.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    xrTableCellCountTitle.Weight = 1;
                    XRTableCell xrTableCellSaleTotalMoney = new XRTableCell();
                    xrTableCellSaleTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrTableCellSaleTotalMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    xrTableCellSaleTotalMoney.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    xrTableCellSaleTotalMoney.Weight = 1;
                    XRTableCell xrTableCellGrant = new XRTableCell();
                    xrTableCellGrant.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    xrTableCellGrant.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    xrTableCellGrant.Weight = 1;
                    XRTable xrTableCountCount = new XRTable();
                    xrTableCountCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrTableCellCountTitle.Controls.Add(xrTableCountCount);
                    xrTableCountCount.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    XRTable xrTableCountName = new XRTable();
                    xrTableCountName.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    XRTable xrTableMoneyTotal = new XRTable();
                    xrTableMoneyTotal.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    XRTable xrTableMoney = new XRTable();
                    xrTableCellGrant.Controls.Add(xrTableMoney);
                    xrTableMoney.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    saletypeTable.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    xrTableMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    xrTableCountCount.WidthF = xrTableCellTitleCount.WidthF;
                    // These instances are only starting values; the loop replaces them, and the
                    // width assignments after the loop act on whichever instances were created
                    // last.
                    DevExpress.XtraReports.UI.XRTableRow tabletNameTitle1 = new XRTableRow();
                    tabletNameTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                    XRTableCell cellNameTitle1 = new XRTableCell();
                    cellNameTitle1.WidthF = (xrTableCellTitlePrice.WidthF / 2);
                    DevExpress.XtraReports.UI.XRTableRow tabletCountTitle1 = new XRTableRow();
                    tabletCountTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    XRTableCell cellCountTitle1 = new XRTableCell();
                    cellCountTitle1.WidthF = xrTableCellTitleCount.WidthF;
                    DevExpress.XtraReports.UI.XRTableRow odd = new XRTableRow();
                    XRTableCell xrTableCellGrantMoney = new XRTableCell();
                    // For each policy, one row is added to each of three nested tables: name,
                    // count and actual amount. The three tables therefore have the same number of
                    // rows and stay vertically aligned within the grade row.
                    foreach (var item in salePolicy)
                    {
                        //政策名称
                        tabletNameTitle1 = new XRTableRow();
                        tabletNameTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
                        tabletNameTitle1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        cellNameTitle1 = new XRTableCell();
                        cellNameTitle1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        cellNameTitle1.Weight = 1;
                        // The name is looked up by matching the item's policy id against the
                        // policy rows' F_CodeId; that code must exist for this play.
                        cellNameTitle1.Text = policyCodeList.ToList().Find(m => m.F_CodeId == item.F_CodeId).F_Name;
                        cellNameTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        tabletNameTitle1.Cells.Add(cellNameTitle1);
                        cellNameTitle1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        cellNameTitle1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                        saletypeTable.Rows.Add(tabletNameTitle1);
                        tabletNameTitle1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                        //政策数量
                        tabletCountTitle1 = new XRTableRow();
                        tabletCountTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellCountTitle1 = new XRTableCell();
                        cellCountTitle1.WidthF = xrTableCellTitleCount.WidthF;
                        cellCountTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        cellCountTitle1.Weight = 1;
                        // Picks this policy's per-grade sums; the count is shown in the count
                        // column.
                        var policyorderSaleTable = query2.ToList().Find(m => m.F_SalePolicyId == item.F_CodeId);
                        if (policyorderSaleTable != null)
                        {
                            cellCountTitle1.Text = policyorderSaleTable.F_Count.ToString();
                        }
                        else
                        {
                            cellCountTitle1.Text = "null";
                        }
                        tabletCountTitle1.Cells.Add(cellCountTitle1);
                        cellCountTitle1.WidthF = xrTableCellTitleCount.WidthF;
                        xrTableCountCount.Rows.Add(tabletCountTitle1);
                        tabletCountTitle1.WidthF = xrTableCellTitleCount.WidthF;
                        cellCountTitle1.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                        //政策退票数量
                        var refundorderSaleTable = query2.ToList().Find(m => m.F_SalePolicyId == item.F_CodeId);
                        // Face amount for this policy is the sold count times the grade's face
                        // price, e.g. 3 tickets at 180 give 540. It is added to the day's face
                        // total.
                        decimal refundTotalAmount = (Convert.ToInt64(refundorderSaleTable.F_Count) * mPrice.F_Price);
                        //实收金额
                        decimal soldTotalAmount = refundorderSaleTable.F_TotalAmountMoney;
                        decimal sourcePercentage = refundorderSaleTable.F_SourcePercentage;
                        //政策票面金额
                        dayNetPrice = dayNetPrice + refundTotalAmount;
                        //政策销售的实收金额
                        dayAmount = dayAmount + soldTotalAmount;
                        //支付宝手续费
                        daySourcePercentageAmount = daySourcePercentageAmount + sourcePercentage;
                        //第三行每个金额
                        odd = new XRTableRow();
                        xrTableCellGrantMoney = new XRTableCell();
                        xrTableCellGrantMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                        xrTableCellGrantMoney.Weight = 1;
                        // The actual amount shown is the net-price sum minus the fee sum, e.g. 500
                        // − 5 gives "495.00". The format adds group separators and always two
                        // decimals, so 1234.5 shows "1,234.50" and 0 shows "0.00".
                        xrTableCellGrantMoney.Text = (soldTotalAmount - sourcePercentage).ToString("###,###0.00");
                        xrTableCellGrantMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        odd.Cells.Add(xrTableCellGrantMoney);
                        xrTableMoney.Rows.Add(odd);
                        xrTableCellGrantMoney.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                        xrTableCellGrantMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    }
                    //金额
                    xrTableCellSaleTotalMoney.Text = Convert.ToDecimal((DayPrice.F_Count * mPrice.F_Price)).ToString("###,###0.00");
                    // The nested tables are attached to their host cells only after all of their
                    // rows exist, and the cells are added to the grade row afterwards, followed by
                    // another pass of width assignments.
                    saletypecell.Controls.Add(saletypeTable);
                    saletypeTable.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    xrTableCountCount.WidthF = xrTableCellTitleCount.WidthF;
                    third.Cells.Add(saletypecell);
                    third.Cells.Add(fourth);
                    third.Cells.Add(xrTableCellCountTitle);
                    third.Cells.Add(xrTableCellSaleTotalMoney);
                    third.Cells.Add(xrTableCellGrant);
                    saletypecell.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    fourth.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    xrTableCellCountTitle.WidthF = xrTableCellTitleCount.WidthF;
                    xrTableCellSaleTotalMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    xrTableCellGrant.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    tabletr2.Rows.Add(third);
                    cellNameTitle1.WidthF = xrTableCellTitlePrice.WidthF / 2;
                    cellCountTitle1.WidthF = xrTableCellTitleCount.WidthF;
                    xrTableCellGrantMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                }
                #region 每天合计
                //最后一行 每天合计两行
                DevExpress.XtraReports.UI.XRTableRow lastFirstRow = new XRTableRow();
                lastFirstRow.BackColor = Color.LightGray;
                XRTableCell lastfirstfirstcell = new XRTableCell();
                lastfirstfirstcell.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
                lastfirstfirstcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                lastfirstfirstcell.Text = "合计";
                XRTableCell lastfirstSecondcell = new XRTableCell();
                lastfirstSecondcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                lastfirstSecondcell.WidthF = xrTableCellTitleCount.WidthF;
                lastfirstSecondcell.Text = salaydayList.Sum(m => m.F_Count).ToString();
                XRTableCell lastfirstThirdcell = new XRTableCell();
                lastfirstThirdcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                lastfirstThirdcell.WidthF = xrTableCellTitleSaleMoney.WidthF;
                lastfirstThirdcell.Text = dayNetPrice.ToString("###,###0.00");
                // Only the face amount of the day feeds the grand total; the actual amount of the
                // grand-total row is recomputed from all filtered items instead.
                amount += dayNetPrice;
                XRTableCell lastfirstFourthcell = new XRTableCell();
                lastfirstFourthcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                lastfirstFourthcell.WidthF = xrTableCellTitleCloseMoney.WidthF;
                // The actual amount is recalculated directly from the day's items rather than
                // summed from the displayed per-policy cells; with fees already subtracted there,
                // both approaches give the same result.
                lastfirstFourthcell.Text = (salaydayList.Sum(m => m.F_NetPrice) - salaydayList.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");
                lastFirstRow.Cells.Add(lastfirstfirstcell);
                lastFirstRow.Cells.Add(lastfirstSecondcell);
                lastFirstRow.Cells.Add(lastfirstThirdcell);
                lastFirstRow.Cells.Add(lastfirstFourthcell);
                this.tableDetail.Rows.Add(lastFirstRow);

                #endregion
            }
            #region 总计
            //总计两行
            DevExpress.XtraReports.UI.XRTableRow lastSecondRow = new XRTableRow();
            // Grey grand-total row for the play. It sums over every filtered item, so it also
            // counts items whose sale date has no day block.
            lastSecondRow.BackColor = Color.LightGray;
            XRTableCell lastsecondfirstcell = new XRTableCell();
            lastsecondfirstcell.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
            lastsecondfirstcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lastsecondfirstcell.Text = "总计";
            XRTableCell lastsecondSecondcell = new XRTableCell();
            lastsecondSecondcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lastsecondSecondcell.WidthF = xrTableCellTitleCount.WidthF;
            // Total ticket count over all filtered items of this play.
            lastsecondSecondcell.Text = orderItemListtemp.Sum(m => m.F_Count).ToString();
            XRTableCell lastsecondThirdcell = new XRTableCell();
            lastsecondThirdcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lastsecondThirdcell.WidthF = xrTableCellTitleSaleMoney.WidthF;
            // Sum of the daily face totals accumulated above.
            lastsecondThirdcell.Text = amount.ToString("###,###0.00");

            XRTableCell lastsecondFourthcell = new XRTableCell();
            lastsecondFourthcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lastsecondFourthcell.WidthF = xrTableCellTitleSaleMoney.WidthF;
            lastsecondFourthcell.Text = (amount - SourcePercentageAmout).ToString("###,###0.00");
            XRTableCell lastsecondFifthcell = new XRTableCell();
            lastsecondFifthcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lastsecondFifthcell.WidthF = xrTableCellTitleSaleMoney.WidthF;
            lastsecondFifthcell.Text = orderItemListtemp.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");
            XRTableCell lastsecondSixthcell = new XRTableCell();
            lastsecondSixthcell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            lastsecondSixthcell.WidthF = xrTableCellTitleCloseMoney.WidthF;
            lastsecondSixthcell.Text = (orderItemListtemp.Sum(m => m.F_NetPrice) - orderItemListtemp.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");
            // Only four cells are added, matching the day-total layout: label, count, face total
            // and net actual amount.
            lastSecondRow.Cells.Add(lastsecondfirstcell);
            lastSecondRow.Cells.Add(lastsecondSecondcell);
            lastSecondRow.Cells.Add(lastsecondThirdcell);
            lastSecondRow.Cells.Add(lastsecondSixthcell);
            this.tableDetail.Rows.Add(lastSecondRow);
            #endregion
            // Index 0 is the designer's title row and is skipped. In the remaining rows, only the
            // day rows have a cell that hosts a nested grade table, so only those are adjusted.
            for (int i = 1; i < this.tableDetail.Rows.Count; i++)
            {
                DevExpress.XtraReports.UI.XRTableRow c_row = this.tableDetail.Rows[i];
                foreach (XRTableCell cell in c_row.Cells)
                {
                    if (cell.Controls.Count > 0)
                    {
                        // The first control of such a cell is the per-grade table. Its rows are
                        // the five-cell grade rows built above, so indexes 0 to 2 exist in each of
                        // them.
                        DevExpress.XtraReports.UI.XRTable c_table = (DevExpress.XtraReports.UI.XRTable)cell.Controls[0];
                        //XRTableCell 的控件个数来对宽度重新赋值
                        foreach (XRTableRow c_tableRow in c_table.Rows)
                        {
                            // The policy-name and price cells are set back to half the title price
                            // width each, and the count cell to the title count width, once the
                            // whole structure is assembled. This keeps the nested columns aligned
                            // with the header above.
                            c_tableRow.Cells[0].WidthF = xrTableCellTitlePrice.WidthF / 2;
                            c_tableRow.Cells[1].WidthF = xrTableCellTitlePrice.WidthF / 2;
                            c_tableRow.Cells[2].WidthF = xrTableCellTitleCount.WidthF;
                        }
                    }
                }
            }
        }
    }
}
