/*
 * Builds a landscape A4 credit-sales settlement report from a dsPrjSaleTicketCreditReport dataset.
 * The caller sets the properties (DsReport, EditUser, StartDate, EndDate, SettlementMethod,
 * SettlementDiscount, AdvanceIdCodeList, PriceLayerList) and then calls BindingData, so the detail
 * band repeats once per UserPrjPlay row. Before each detail row prints, Detail_BeforePrint
 * rebuilds that seller's grid of sale policies against price grades. Before the report prints,
 * Report_BeforePrint rebuilds the footer summary: seller rows per play, a reserved-unissued row, a
 * play subtotal and a grand total. Both handlers clear their tables and regenerate rows from the
 * dataset tables; amounts are net-price sums unless SettlementMethod is "discount", when they
 * become list price × count × SettlementDiscount.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PrjPlay.Model;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.PrjSaleTicketCreditReport {
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Read only in Report_BeforePrint, where it is compared with the no-limit pair and
        /// otherwise printed as the start of the statistics period.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// Must be set before printing, because Report_BeforePrint reads its F_CName without a null
        /// check.
        /// </summary>
        private Tb_SysUser editUser = null;
        /// <summary>
        /// Every table the handlers name ("Tb_PrjPlay", "Tb_OrderItem", "Tb_PrjPlayPrice",
        /// "Tb_PrjPlaySalePolicy", "Tb_PrjPlaySaleCredit", "Tb_PrjPlaySeatPicAreaSeat", "Tb_Order")
        /// and UserPrjPlay must exist in this dataset, or the lookups fail at print time.
        /// </summary>
        private dsPrjSaleTicketCreditReport dsReport = null;
        private System.Collections.Generic.List<Tb_SysBaseCode> policyCodeList = new System.Collections.Generic.List<Tb_SysBaseCode>();
        private System.Collections.Generic.List<Tb_SysBaseCode> paymentIdCodeList = new System.Collections.Generic.List<Tb_SysBaseCode>();
        /// <summary>
        /// Used only in Detail_BeforePrint, when a price grade has neither a name nor a description
        /// and no image file, to generate the grade picture.
        /// </summary>
        private System.Collections.Generic.List<Tb_SysBaseCode> priceLayerList = new System.Collections.Generic.List<Tb_SysBaseCode>();

        public Report()
        {
            InitializeComponent();
        }
        #region 属性
        /// <summary>
        /// Write-only; the value goes straight into the header title label, replacing the designer
        /// text.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// Write-only; shown as-is in the header label at the top left and does not affect any
        /// calculation.
        /// </summary>
        public string SettlementMethodDesc
        {
            set
            {
                lblSettlementMethod.Text = value;
            }
        }

        /// <summary>
        /// Only the exact string "discount" switches amounts to list price × count ×
        /// SettlementDiscount; any other value, null included, keeps net-price sums.
        /// </summary>
        public string SettlementMethod { get; set; }

        /// <summary>
        /// Multiplier applied to list-price money, e.g. 0.8 turns a list value of 500 into 400.00;
        /// the reserved-unissued row in the footer uses it whatever SettlementMethod is.
        /// </summary>
        public decimal SettlementDiscount { get; set; }




        /// <summary>
        /// Write-only; the stored value is read only when Report_BeforePrint builds the period
        /// text.
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                startDate = value;
            }
        }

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
            get
            {
                return editUser;
            }
            set
            {
                // The comparison only skips reassigning the same instance; the end state equals a
                // plain assignment.
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        /// <summary>
        /// 报表数据
        /// </summary>
        public dsPrjSaleTicketCreditReport DsReport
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
        /// Must hold an entry whose F_CodeId matches every F_SaleCreditCodeId of every play; a null
        /// list or a missing code throws when the footer builds the reserved-unissued row.
        /// </summary>
        public System.Collections.Generic.List<Tb_SysBaseCode> AdvanceIdCodeList { get; set; }


        /// <summary>
        /// Backs the priceLayerList field, so assigning null here makes the image fallback in
        /// Detail_BeforePrint throw.
        /// </summary>
        public System.Collections.Generic.List<Tb_SysBaseCode> PriceLayerList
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
        /// 加载显示数据
        /// </summary>
        private void InitData()
        {



        }

        public void BindingData()
        {

            // Replaces the designer's empty dataset instance; the designer's DataMember
            // "UserPrjPlay" then drives one detail band per row of that table. DsReport must be
            // assigned first.
            this.DataSource = dsReport;
            this.FillDataSource();
        }
        #endregion
        #region 事件


        /// <summary>
        /// Runs once before the whole document prints and fills the footer summary table, looping
        /// over every play in Tb_PrjPlay.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The pair 1753-01-01 and 9998-12-31 is treated as "no limit" and printed as 无限制; any
            // other pair prints as "start～～end" in yyyy-MM-dd HH:mm:ss.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // The footer repeats the same period text as the header.
            lblReportDate2.Text = lblReportDate.Text;
            // Keeps only the designer header row so that a repeated print pass does not add a
            // second copy of the generated rows.
            xrTableTotal.Rows.Clear();
            xrTableTotal.Rows.Add(xrTableRow1);
            lblEditUser.Text = editUser.F_CName;

            // These three projections are deferred LINQ queries over whole tables; they are
            // filtered by play inside the loop and re-read each time they are enumerated.
            var saleCreditList = dsReport.Tables["Tb_PrjPlaySaleCredit"].AsEnumerable().Select(pirce => new
            {
                F_PrjPlayId = Convert.ToInt32(pirce["F_PrjPlayId"]),
                F_SaleCreditCodeId = Convert.ToByte(pirce["F_SaleCreditCodeId"])
            });

            var seatPriceList = dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"].AsEnumerable().Select(pirce => new
            {
                F_PrjPlayId = Convert.ToInt32(pirce["F_PrjPlayId"]),
                F_PriceId = Convert.ToInt32(pirce["F_PriceId"]),
                F_Count = Convert.ToInt32(pirce["F_Count"])
            });

            // F_PriceGradeId is the key that order items and seat rows use as F_PriceId; F_Id is
            // not used for that match.
            var priceList = dsReport.Tables["Tb_PrjPlayPrice"].AsEnumerable().Select(pirce => new
            {
                F_Id = Convert.ToInt32(pirce["F_Id"]),
                F_Price = Convert.ToDecimal(pirce["F_Price"]),
                F_PrjPlayId = Convert.ToInt32(pirce["F_PrjPlayId"]),
                F_PriceGradeId = Convert.ToByte(pirce["F_PriceGradeId"])
            });


            // Running totals across all plays for the final 总计 row.
            long drPriceCount = 0;
            long grandTotalTickePagesCount = 0;
            decimal grandTotalPriceMoney = 0;
            decimal grandTotalTotalAmountMoney = 0;
            // One summary block per play: a name cell plus a nested table of seller rows, a
            // reserved row and a subtotal row.
            foreach (DataRow drPrjPlay in dsReport.Tables["Tb_PrjPlay"].Rows)
            {
                string prjPlayName = drPrjPlay["F_PrjName"].ToString();
                var PrjPlayId = Convert.ToInt32(drPrjPlay["F_Id"].ToString());

                // Deferred; the AdvanceIdCodeList lookup runs only when the names are collected,
                // and a code with no entry throws at that point.
                var pirjPlaySaleCreditCode = saleCreditList
                                           .Where(p => p.F_PrjPlayId == PrjPlayId)
                                           .Select(p => new
                                           {
                                               F_SaleCreditCodeId = p.F_SaleCreditCodeId,
                                               Name = AdvanceIdCodeList.Find(m => m.F_CodeId == p.F_SaleCreditCodeId).F_Name
                                           });


                // Reserved seats of this play, each valued at its grade's list price × count;
                // First throws if the play has no price row for that grade.
                var prjPlaySeatPriceList_cur = seatPriceList
                                .Where(p => p.F_PrjPlayId == PrjPlayId)
                                .Select(o => new { F_PriceId = o.F_PriceId, F_Count = o.F_Count, PriceMoney = priceList.First(m => m.F_PrjPlayId == PrjPlayId && m.F_PriceGradeId == o.F_PriceId).F_Price * o.F_Count });




                // DataTable.Select narrows order items to this play before projection; the other
                // tables are filtered through LINQ instead.
                var orderItemEnum = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable().Select(oi => new
                {
                    F_PriceId = Convert.ToInt32(oi["F_PriceId"]),
                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                    F_PrjPlayId = Convert.ToInt32(oi["F_PrjPlayId"]),
                    F_Count = Convert.ToInt32(oi["F_Count"]),
                    F_TicketPaperCount = Convert.ToInt32(oi["F_TicketPaperCount"]),
                    F_SaleUser = oi["F_SaleUser"].ToString()

                });


                // Groups this play's items by seller and grade. For example, items of 2 and 3
                // tickets for grade 2 at list 100 give F_Count 5 and F_PriceMoney 500, while
                // F_TotalAmountMoney adds their F_NetPrice. SingleOrDefault needs exactly one
                // price row per play and grade: none gives null and a NullReferenceException, and
                // two throw.
                var OrderItemEnum = orderItemEnum
                                    .GroupBy(p => new { p.F_SaleUser, p.F_PriceId })
                                    .Select(opriceId => new
                                    {
                                        F_SaleUser = opriceId.Key.F_SaleUser,
                                        F_PriceId = opriceId.Key.F_PriceId,
                                        F_Count = opriceId.Sum(m => m.F_Count),
                                        F_TicketPaperCount = opriceId.Sum(m => m.F_TicketPaperCount),
                                        F_PriceMoney = Convert.ToDecimal(priceList.SingleOrDefault(p => Convert.ToInt32(p.F_PriceGradeId) == Convert.ToInt32(opriceId.Key.F_PriceId) && p.F_PrjPlayId == PrjPlayId).F_Price) * opriceId.Sum(m => m.F_Count),
                                        F_TotalAmountMoney = opriceId.Sum(m => m.F_NetPrice)

                                    });

                // Rolls the seller-and-grade groups up to one row per seller, sorted by user name;
                // used only for the subtotal and grand-total sums.
                var OrderItemEnumGroupBy = OrderItemEnum
                                .GroupBy(p => new { p.F_SaleUser })
                                .OrderBy(groupedTable => groupedTable.Key.F_SaleUser)
                                .Select(groupedTable => new
                                {
                                    F_SaleUser = groupedTable.Key.F_SaleUser,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount),
                                    F_PriceMoney = groupedTable.Sum(m => m.F_PriceMoney),
                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_TotalAmountMoney),
                                });

                #region 生成标题
                // The row starts with the play name cell, sized from the designer's column header
                // so it lines up.
                XRTableRow tableRow = new XRTableRow();

                XRTableCell cellPrjPlayName = new XRTableCell();
                cellPrjPlayName.WidthF = xrTableCellPrjPlayNameTitle.WidthF;
                cellPrjPlayName.Text = prjPlayName;
                cellPrjPlayName.TextAlignment = TextAlignment.MiddleCenter;
                cellPrjPlayName.Font = xrTableCellPrjPlayNameTitle.Font;
                cellPrjPlayName.Multiline = true;
                tableRow.Cells.Add(cellPrjPlayName);
                var cellSaleDetail = new XRTableCell();
                cellSaleDetail.TextAlignment = TextAlignment.MiddleCenter;
                // The second cell takes the remaining table width and hosts the nested seller
                // table, e.g. 2639 minus the name column.
                cellSaleDetail.WidthF = xrTableTotal.WidthF - cellPrjPlayName.WidthF;
                tableRow.Cells.Add(cellSaleDetail);


                xrTableTotal.Rows.Add(tableRow);
                #endregion
                #region 生成明细

                // Local table shadowing the designer field of the same name; only its Borders are
                // copied from the field through this.
                XRTable tablePriceTitle = new XRTable();
                cellSaleDetail.Controls.Add(tablePriceTitle);

                tablePriceTitle.Borders = this.tablePriceTitle.Borders;

                // Same grouping as OrderItemEnumGroupBy; this one drives the visible seller rows.
                var PriceList = OrderItemEnum
                                .GroupBy(p => new { p.F_SaleUser })
                                .OrderBy(groupedTable => groupedTable.Key.F_SaleUser)
                                .Select(groupedTable => new
                                {
                                    F_SaleUser = groupedTable.Key.F_SaleUser,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount),
                                    F_PriceMoney = groupedTable.Sum(m => m.F_PriceMoney),
                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_TotalAmountMoney),
                                });



                // Play subtotal money: each seller's shown amount plus the reserved money.
                decimal totalFromPriceList = 0;

                foreach (var groupTable in PriceList)
                {
                    var F_TotalAmountMoney = groupTable.F_TotalAmountMoney;
                    // Discount mode ignores net prices, e.g. F_PriceMoney 500 with discount 0.8
                    // shows 400.00.
                    if (SettlementMethod == "discount")
                    {
                        F_TotalAmountMoney = groupTable.F_PriceMoney * (decimal)SettlementDiscount;
                    }
                    totalFromPriceList += F_TotalAmountMoney;


                    XRTableRow tableRowSale = new XRTableRow();
                    XRTableCell cellSaler = new XRTableCell();

                    // Maps the login name to the display name through UserPrjPlay; quotes are
                    // doubled for the DataTable filter syntax, and an unmatched name prints raw.
                    var drUsers = dsReport.UserPrjPlay.Select("F_UserName='" + groupTable.F_SaleUser.Replace("'", "''") + "'");
                    if (drUsers.Count() > 0)
                    {
                        cellSaler.Text = drUsers[0]["F_CName"].ToString();
                    }
                    else
                    {
                        cellSaler.Text = groupTable.F_SaleUser;
                    }

                    cellSaler.TextAlignment = TextAlignment.MiddleCenter;
                    cellSaler.WidthF = xrTableCellSalerTitle.WidthF;
                    XRTableCell cellCount = new XRTableCell();
                    cellCount.Text = groupTable.F_Count.ToString();
                    cellCount.TextAlignment = TextAlignment.MiddleCenter;
                    cellCount.WidthF = xrTableCellSaleCountTitle.WidthF;
                    XRTableCell cellMoney = new XRTableCell();
                    // The pattern groups thousands and always keeps two decimals, e.g. 1234567.5
                    // prints "1,234,567.50" and 0 prints "0.00".
                    cellMoney.Text = F_TotalAmountMoney.ToString("###,###0.00");
                    cellMoney.TextAlignment = TextAlignment.MiddleCenter;
                    cellMoney.WidthF = xrTableCellSaleMoneyTitle.WidthF;
                    XRTableCell cellTickePagesCount = new XRTableCell();
                    cellTickePagesCount.Text = Convert.ToInt32(groupTable.F_TicketPaperCount).ToString();
                    cellTickePagesCount.TextAlignment = TextAlignment.MiddleCenter;
                    cellTickePagesCount.WidthF = xrTableCellTickePagesCountTitle.WidthF;

                    tableRowSale.Cells.Add(cellSaler);
                    tableRowSale.Cells.Add(cellCount);
                    tableRowSale.Cells.Add(cellMoney);
                    tableRowSale.Cells.Add(cellTickePagesCount);
                    tablePriceTitle.Rows.Add(tableRowSale);
                }




                #region 预留票
                bool bYl = false;

                // Collects the names of this play's sale credit codes for the reserved-row
                // caption; this enumeration is where AdvanceIdCodeList is searched.
                System.Collections.Generic.List<string> priceNameListStr = new System.Collections.Generic.List<string>();
                foreach (var p in pirjPlaySaleCreditCode)
                {
                    priceNameListStr.Add(p.Name);
                }




                // Reserved money is list price × count × SettlementDiscount in both settlement
                // modes, and it goes into the subtotal.
                totalFromPriceList += prjPlaySeatPriceList_cur.Sum(m => m.PriceMoney * (decimal)SettlementDiscount);

                XRTableRow tableRowYl = new XRTableRow();
                XRTableCell cellSalerYl = new XRTableCell();
                // E.g. two credit codes named A and B give "预留未出票:A,B"; with none, only the prefix
                // and colon remain.
                cellSalerYl.Text = "预留未出票:" + string.Join(",", priceNameListStr.ToArray());
                cellSalerYl.TextAlignment = TextAlignment.MiddleCenter;
                cellSalerYl.WidthF = xrTableCellSalerTitle.WidthF;
                XRTableCell cellCountYl = new XRTableCell();
                cellCountYl.Text = prjPlaySeatPriceList_cur.Sum(m => m.F_Count).ToString();
                cellCountYl.TextAlignment = TextAlignment.MiddleCenter;
                cellCountYl.WidthF = xrTableCellSaleCountTitle.WidthF;
                XRTableCell cellMoneyYl = new XRTableCell();
                cellMoneyYl.Text = prjPlaySeatPriceList_cur.Sum(m => m.PriceMoney * (decimal)SettlementDiscount).ToString("###,###0.00");
                cellMoneyYl.TextAlignment = TextAlignment.MiddleCenter;
                cellMoneyYl.WidthF = xrTableCellSaleMoneyTitle.WidthF;
                XRTableCell cellTickePagesCountYl = new XRTableCell();

                // The paper column repeats the reserved seat count, counting one paper per
                // reserved seat.
                cellTickePagesCountYl.Text = prjPlaySeatPriceList_cur.Sum(m => m.F_Count).ToString();
                cellTickePagesCountYl.TextAlignment = TextAlignment.MiddleCenter;
                cellTickePagesCountYl.WidthF = xrTableCellTickePagesCountTitle.WidthF;

                tableRowYl.Cells.Add(cellSalerYl);
                tableRowYl.Cells.Add(cellCountYl);
                tableRowYl.Cells.Add(cellMoneyYl);
                tableRowYl.Cells.Add(cellTickePagesCountYl);
                tablePriceTitle.Rows.Add(tableRowYl);

                #endregion





                // Subtotal row: sellers' figures plus the reserved row.
                XRTableRow tableRowSaleTotal = new XRTableRow();
                XRTableCell cellSaleTotalName = new XRTableCell();
                cellSaleTotalName.Text = "项目小计";
                cellSaleTotalName.TextAlignment = TextAlignment.MiddleCenter;
                cellSaleTotalName.WidthF = xrTableCellSalerTitle.WidthF;
                XRTableCell cellSaleTotalCount = new XRTableCell();
                // The count is tickets sold by all sellers plus reserved seats, e.g. 40 + 6 = 46.
                cellSaleTotalCount.Text = (OrderItemEnumGroupBy.Sum(m => m.F_Count) + prjPlaySeatPriceList_cur.Sum(m => m.F_Count)).ToString();
                cellSaleTotalCount.TextAlignment = TextAlignment.MiddleCenter;
                cellSaleTotalCount.WidthF = xrTableCellSaleCountTitle.WidthF;
                XRTableCell cellSaleTotalMoney = new XRTableCell();
                cellSaleTotalMoney.Text = totalFromPriceList.ToString("###,###0.00");
                cellSaleTotalMoney.TextAlignment = TextAlignment.MiddleCenter;
                cellSaleTotalMoney.WidthF = xrTableCellSaleMoneyTitle.WidthF;
                XRTableCell cellSaleTotalTickePagesCount = new XRTableCell();
                // Paper count adds sellers' F_TicketPaperCount to the reserved seat count,
                // matching the reserved row's paper column.
                cellSaleTotalTickePagesCount.Text = System.Convert.ToInt32((OrderItemEnumGroupBy.Sum(m => m.F_TicketPaperCount) + prjPlaySeatPriceList_cur.Sum(m => m.F_Count))).ToString();
                cellSaleTotalTickePagesCount.TextAlignment = TextAlignment.MiddleCenter;
                cellSaleTotalTickePagesCount.WidthF = xrTableCellTickePagesCountTitle.WidthF;

                tableRowSaleTotal.Cells.Add(cellSaleTotalName);
                tableRowSaleTotal.Cells.Add(cellSaleTotalCount);
                tableRowSaleTotal.Cells.Add(cellSaleTotalMoney);
                tableRowSaleTotal.Cells.Add(cellSaleTotalTickePagesCount);
                tablePriceTitle.Rows.Add(tableRowSaleTotal);




                // These feed the 总计 row; the money total reuses totalFromPriceList, so it follows
                // the same discount rule.
                drPriceCount += OrderItemEnumGroupBy.Sum(m => m.F_Count) + prjPlaySeatPriceList_cur.Sum(m => m.F_Count);
                grandTotalPriceMoney += OrderItemEnumGroupBy.Sum(m => m.F_PriceMoney) + prjPlaySeatPriceList_cur.Sum(m => m.PriceMoney);
                grandTotalTotalAmountMoney += totalFromPriceList;
                grandTotalTickePagesCount += OrderItemEnumGroupBy.Sum(m => m.F_TicketPaperCount) + prjPlaySeatPriceList_cur.Sum(m => m.F_Count);

                // Sizing the nested table to its host cell makes its columns fit inside the detail
                // cell.
                tablePriceTitle.WidthF = cellSaleDetail.WidthF;
                #endregion
            }

            #region 生成总计

            // 总计 row appended after all plays; its first cell spans the name and seller columns so
            // the numbers fall under the count, money and paper headers.
            var tableRowTotal = new XRTableRow();
            var cellPrjPlayNameTotal = new XRTableCell();

            // Widths are added, e.g. name width plus seller width, because the total row has no
            // seller column.
            cellPrjPlayNameTotal.WidthF = xrTableCellPrjPlayNameTitle.WidthF + xrTableCellSalerTitle.WidthF;
            cellPrjPlayNameTotal.Text = "总计";
            cellPrjPlayNameTotal.TextAlignment = TextAlignment.MiddleCenter;
            cellPrjPlayNameTotal.Multiline = true;


            XRTableCell cellSaleDetailTotal = new XRTableCell();
            cellSaleDetailTotal.Text = drPriceCount.ToString();
            cellSaleDetailTotal.TextAlignment = TextAlignment.MiddleCenter;
            cellSaleDetailTotal.WidthF = xrTableCellSaleCountTitle.WidthF;
            XRTableCell cellSaleMoney = new XRTableCell();
            cellSaleMoney.Text = grandTotalTotalAmountMoney.ToString("###,###0.00");
            cellSaleMoney.TextAlignment = TextAlignment.MiddleCenter;
            cellSaleMoney.WidthF = xrTableCellSaleMoneyTitle.WidthF;
            XRTableCell cellTickePagesCountTotal = new XRTableCell();
            cellTickePagesCountTotal.Text = grandTotalTickePagesCount.ToString();
            cellTickePagesCountTotal.TextAlignment = TextAlignment.MiddleCenter;
            cellTickePagesCountTotal.WidthF = xrTableCellTickePagesCountTitle.WidthF;
            tableRowTotal.Cells.Add(cellPrjPlayNameTotal);
            tableRowTotal.Cells.Add(cellSaleDetailTotal);
            tableRowTotal.Cells.Add(cellSaleMoney);
            tableRowTotal.Cells.Add(cellTickePagesCountTotal);
            xrTableTotal.Rows.Add(tableRowTotal);
            #endregion

        }

        /// <summary>
        /// 打印显示销售场次信息
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            // The current UserPrjPlay row supplies the seller and play that scope every selection
            // below.
            var F_SaleUser = Convert.ToString(GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            var PrjPlayId = Convert.ToInt32(GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));
            // The play must exist in Tb_PrjPlay, or the [0] index throws.
            var prjPlayInfo = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + PrjPlayId);
            // Visibility is set on both branches because the same label controls are reused for
            // every detail row.
            var isNoSeat = Convert.ToBoolean(prjPlayInfo[0]["F_IsNoSeat"]);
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
            // Prices are sorted by F_OrderId, and that order fixes the column order of the whole
            // grid.
            var prices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_OrderId asc");
            var policies = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId, "F_CodeId");
            var OrderEnum = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SaleUser='" + F_SaleUser.Replace("'", "''") + "'").AsEnumerable().Select(o => new
            {
                F_PrjPlayId = Convert.ToInt32(o["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt32(o["F_SalePolicyId"]),
                F_TotalCount = Convert.ToInt32(o["F_TotalCount"]),
                F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                F_SaleUser = o["F_SaleUser"].ToString()
            });

            // Order items for this play and seller only; the quote doubling keeps the filter
            // expression valid for names containing an apostrophe.
            var OrderItemEnum = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SaleUser='" + F_SaleUser.Replace("'", "''") + "'").AsEnumerable().Select(oi => new
            {
                F_PriceId = Convert.ToInt32(oi["F_PriceId"]),
                F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                F_PrjPlayId = Convert.ToInt32(oi["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt32(oi["F_SalePolicyId"]),
                F_Count = Convert.ToInt32(oi["F_Count"]),
                F_SaleUser = oi["F_SaleUser"].ToString()

            });

            // Anonymous types compare by value, so Distinct leaves one entry per price id.
            var OrderItemEnumPriceId = OrderItemEnum.Select(opriceId => new
            {
                F_PriceId = opriceId.F_PriceId
            });

            OrderItemEnumPriceId = OrderItemEnumPriceId.Distinct();//过滤低重复
            var OrderItemEnumPolicyId = OrderItemEnum.Select(oPolicyId => new
            {
                F_SalePolicyId = oPolicyId.F_SalePolicyId
            });

            OrderItemEnumPolicyId = OrderItemEnumPolicyId.Distinct();//过滤低重复




            // Clone copies only the schema; ImportRow then keeps matching rows in F_OrderId order.
            DataTable dtPrice = dsReport.Tables["Tb_PrjPlayPrice"].Clone(); //复制 prjplay结构

            if (prices.Length > 0)
            {
                foreach (DataRow drPrice in prices)
                {
                    // Keeps only grades this seller actually sold, so each seller's grid shows
                    // just those columns.
                    if (OrderItemEnumPriceId.ToList().FindIndex(m => m.F_PriceId == System.Convert.ToInt32(drPrice["F_PriceGradeId"])) >= 0)
                    {
                        dtPrice.ImportRow(drPrice);
                    }

                }
            }

            var drprices = dtPrice.Select();
            DataTable dtPolicy = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            if (policies.Length > 0)
            {
                foreach (DataRow drPolicy in policies)
                {
                    // Same filter for policies: a policy row appears only if this seller has items
                    // under its code.
                    if (OrderItemEnumPolicyId.ToList().FindIndex(m => Convert.ToInt32(m.F_SalePolicyId) == Convert.ToInt32(drPolicy["F_CodeId"])) >= 0)
                    {
                        dtPolicy.ImportRow(drPolicy);
                    }

                }
            }




            var drPolicys = dtPolicy.Select();




            // Drops the designer's placeholder rows in the nested header table; two new rows
            // (captions and prices) are added below.
            tablePriceTitle.Rows.Clear();
            XRTableRow xrTableRowPriceTitle = new XRTableRow(); //价格
            XRTableRow xrTableRowPrice = new XRTableRow(); //数量
            // Resets the outer table to its header row so policy rows from the previous detail
            // record do not stay.
            tableDetail.Rows.Clear();
            tableDetail.Rows.Add(this.xrTableRowTitle);


            // Header width is taken from the designer cell so that it can be shared equally among
            // the price columns.
            tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            // E.g. 1963.333 with 4 grades gives about 490.83 per column; with no grades the loops
            // below never use the value.
            float priceTitleCellWidth = tablePriceTitle.WidthF / drprices.Length;

            string priceName = string.Empty;



            foreach (DataRow drprice in drprices)
            {
                #region 票价
                //票价
                XRTableCell tablePriceCell = new XRTableCell();
                priceName = string.Empty;
                // Caption falls back from F_Name to F_Desc, and to a picture when both are empty.
                if (drprice.IsNull("F_Name") || drprice["F_Name"].ToString() == "")
                {
                    priceName = drprice["F_Desc"].ToString();
                }
                else
                {
                    priceName = drprice["F_Name"].ToString();
                }

                if (priceName.Length > 0)
                {
                    tablePriceCell.Text = priceName;
                }
                else
                {
                    var imgPic = new XRPictureBox();
                    // Looks for img\<grade id>.png under the application's startup folder;
                    // otherwise a picture is generated from the PriceLayerList entry, which must
                    // exist for that grade.
                    var picName = System.Windows.Forms.Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    Bitmap bitmap = new Bitmap(1, 1);
                    if (System.IO.File.Exists(picName))
                    {
                        bitmap = new Bitmap(picName);
                    }
                    else
                    {
                        var priceGrade = priceLayerList.Find(m => m.F_CodeId == System.Convert.ToByte(drprice["F_PriceGradeId"]));

                        bitmap = PrjPlay.Utils.PriceGradeImage.GetPriceGradeImageBig(priceGrade.F_Name, priceGrade.F_CodeMark);
                    }

                    imgPic.Image = bitmap;
                    imgPic.Borders = BorderSide.None;
                    imgPic.BorderWidth = 0;
                    imgPic.BorderColor = Color.Transparent;
                    tablePriceCell.Controls.Add(imgPic);
                }


                tablePriceCell.TextAlignment = TextAlignment.MiddleCenter;
                tablePriceCell.WidthF = priceTitleCellWidth;
                xrTableRowPriceTitle.Cells.Add(tablePriceCell);
                XRTableCell tablePriceTitleCell = new XRTableCell();
                // Convert.ToInt32 rounds a decimal to the nearest whole number with ties to even,
                // e.g. 180.5 prints "180" and 181.5 prints "182".
                tablePriceTitleCell.Text = System.Convert.ToInt32(drprice["F_Price"]).ToString();
                tablePriceTitleCell.TextAlignment = TextAlignment.MiddleCenter;
                tablePriceTitleCell.WidthF = priceTitleCellWidth;
                xrTableRowPrice.Cells.Add(tablePriceTitleCell);
                #endregion
            }
            tablePriceTitle.Rows.Add(xrTableRowPriceTitle);
            tablePriceTitle.Rows.Add(xrTableRowPrice);
            #region 优惠方式
            // Follows drprices order, so the value cells built from it line up under the header
            // cells.
            var PriceQuery = drprices
                        .AsEnumerable()
                        .Select(price => new
                        {
                            F_PriceGradeId = Convert.ToInt32(price["F_PriceGradeId"]),
                            F_Price = Convert.ToDecimal(price["F_Price"])
                        });


            // Per-grade totals over all policies, used by the closing 合计 row.
            var priceIdForNumberList = OrderItemEnum.GroupBy(p => new { p.F_PriceId })
                                .Select(groupedTable => new
                                {
                                    F_PriceId = groupedTable.Key.F_PriceId,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                }).ToList();



            var PriceIdForPriceList = OrderItemEnum.GroupBy(p => new { p.F_PrjPlayId })
                                .Select(groupedTable => new
                                {
                                    F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                }).ToList();

            // Only this seller's policies, ordered by code, give one grid row each.
            var policyIdList = drPolicys.AsEnumerable()
                .OrderBy(p => p["F_CodeId"])
                .Select(p => new
                {
                    F_CodeId = Convert.ToInt32(p["F_CodeId"]),
                    F_Name = p["F_Name"].ToString()
                })
                .ToList();


            // Keys are unique per policy and grade, so the SingleOrDefault lookups below find at
            // most one entry.
            var policyCountAmountPriceList = OrderItemEnum
                .GroupBy(p => new { p.F_SalePolicyId, p.F_PriceId })
                .Select(groupedTable => new
                {
                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                    F_PriceId = groupedTable.Key.F_PriceId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                }).ToList();

            var policyCountAmountList = OrderItemEnum
                .GroupBy(p => new { p.F_SalePolicyId })
                .Select(groupedTable => new
                {
                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_AmountSum = groupedTable.Sum(m => m.F_NetPrice),
                    F_PriceMoney = groupedTable.Sum(m => m.F_Count * PriceQuery.First(p => p.F_PriceGradeId == m.F_PriceId).F_Price)
                });


            // Each policy adds a row with its name cell and a detail cell holding a two-row table
            // of counts and amounts.
            foreach (var policy in policyIdList)
            {
                XRTableRow xrTableRowPolicy = new XRTableRow(); //销售政策行
                XRTableCell xrTableCellPolicy = new XRTableCell();
                xrTableCellPolicy.Text = policy.F_Name.ToString();
                xrTableCellPolicy.TextAlignment = TextAlignment.MiddleCenter;
                xrTableCellPolicy.WidthF = xrTableCellTitlePolicy.WidthF;
                XRTableCell xrTableCellPriceDetail = new XRTableCell();
                xrTableCellPriceDetail.TextAlignment = TextAlignment.MiddleCenter;
                // The detail cell takes the rest of the outer table's width.
                xrTableCellPriceDetail.WidthF = tableDetail.WidthF - xrTableCellPolicy.WidthF;
                xrTableRowPolicy.Cells.Add(xrTableCellPolicy);
                xrTableRowPolicy.Cells.Add(xrTableCellPriceDetail);
                tableDetail.Rows.Add(xrTableRowPolicy);




                XRTable xrTablePolicy = new XRTable();
                xrTablePolicy.Borders = tablePriceTitle.Borders;
                xrTableCellPriceDetail.Controls.Add(xrTablePolicy);
                // Heights are in tenths of a millimetre, the report unit, so each row is 6 mm.
                XRTableRow xrTableRowPolicyPriceTitle = new XRTableRow(); //数量行
                xrTableRowPolicyPriceTitle.HeightF = 60;
                XRTableRow xrTableRowPolicyPrice = new XRTableRow();  //优惠金额行
                xrTableRowPolicyPrice.HeightF = 60;
                XRTableCell xrTableCellPolicyPriceTitleHead = new XRTableCell();
                xrTableCellPolicyPriceTitleHead.Text = "数量";
                xrTableCellPolicyPriceTitleHead.TextAlignment = TextAlignment.MiddleCenter;
                xrTableCellPolicyPriceTitleHead.WidthF = xrTableCellTitlePrice.WidthF;
                XRTableCell xrTableCellPolicyPriceHead = new XRTableCell();
                xrTableCellPolicyPriceHead.Text = "金额";
                xrTableCellPolicyPriceHead.TextAlignment = TextAlignment.MiddleCenter;
                xrTableCellPolicyPriceHead.WidthF = xrTableCellTitlePrice.WidthF;
                xrTableRowPolicyPriceTitle.Cells.Add(xrTableCellPolicyPriceTitleHead);
                xrTableRowPolicyPrice.Cells.Add(xrTableCellPolicyPriceHead);


                int totalTicketCount = 0;
                decimal totalTicketMoney = 0;

                // Iterating the grades in header order keeps each cell under its grade column.
                foreach (var drprice in PriceQuery)
                {
                    // Matches this policy and grade; absent means nothing was sold there.
                    var priceCountSum = policyCountAmountPriceList.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == drprice.F_PriceGradeId);


                    XRTableCell xrTableCellPriceValue = new XRTableCell();

                    // A missing combination prints "0" and "0.00" and leaves the totals unchanged.
                    if (priceCountSum == null)
                    {
                        xrTableCellPriceValue.Text = "0";
                    }
                    else
                    {
                        xrTableCellPriceValue.Text = priceCountSum.F_Count.ToString();
                        totalTicketCount += priceCountSum.F_Count;
                    }
                    xrTableCellPriceValue.TextAlignment = TextAlignment.MiddleRight;
                    xrTableCellPriceValue.WidthF = priceTitleCellWidth;
                    xrTableRowPolicyPriceTitle.Cells.Add(xrTableCellPriceValue);

                    XRTableCell xrTableCellPriceDetailValue = new XRTableCell();

                    if (priceCountSum == null)
                    {
                        xrTableCellPriceDetailValue.Text = "0.00";
                    }
                    else
                    {
                        decimal F_TotalAmountMoney = 0;
                        // E.g. 3 tickets at 180 with discount 0.8 give 432.00; otherwise the
                        // net-price sum is shown.
                        if (SettlementMethod == "discount")
                        {
                            F_TotalAmountMoney = priceCountSum.F_Count * drprice.F_Price * (decimal)SettlementDiscount;
                        }
                        else
                        {
                            F_TotalAmountMoney = priceCountSum.F_TotalAmountMoney;
                        }

                        xrTableCellPriceDetailValue.Text = F_TotalAmountMoney.ToString("###,###0.00");
                        totalTicketMoney += F_TotalAmountMoney;
                    }
                    xrTableCellPriceDetailValue.TextAlignment = TextAlignment.MiddleRight;
                    xrTableCellPriceDetailValue.WidthF = priceTitleCellWidth;
                    xrTableRowPolicyPrice.Cells.Add(xrTableCellPriceDetailValue);
                }

                // The last column holds the policy's count and amount totals, sized like the 合计
                // header.
                XRTableCell xrTableCellTotalTitle = new XRTableCell();
                xrTableCellTotalTitle.Text = totalTicketCount.ToString();
                xrTableCellTotalTitle.TextAlignment = TextAlignment.MiddleRight;
                xrTableCellTotalTitle.WidthF = xrTableCellTitleTotal.WidthF;
                xrTableRowPolicyPriceTitle.Cells.Add(xrTableCellTotalTitle);

                XRTableCell xrTableCellTotal = new XRTableCell();
                xrTableCellTotal.Text = totalTicketMoney.ToString("###,###0.00");
                xrTableCellTotal.TextAlignment = TextAlignment.MiddleRight;
                xrTableCellTotal.WidthF = xrTableCellTitleTotal.WidthF;
                xrTableRowPolicyPrice.Cells.Add(xrTableCellTotal);


                xrTablePolicy.Rows.Add(xrTableRowPolicyPriceTitle);
                xrTablePolicy.Rows.Add(xrTableRowPolicyPrice);
                xrTablePolicy.WidthF = tableDetail.WidthF - xrTableCellTitlePolicy.WidthF;
            }
            // Closing 合计 row: per-grade totals over every policy of this seller.
            var tableRowPolicyTotal = new XRTableRow();
            var cellTitlePolicyTotal = new XRTableCell();
            cellTitlePolicyTotal.WidthF = xrTableCellTitlePolicy.WidthF;
            cellTitlePolicyTotal.Text = "合计";
            cellTitlePolicyTotal.TextAlignment = TextAlignment.MiddleCenter;
            tableRowPolicyTotal.Cells.Add(cellTitlePolicyTotal);
            var cellTitlePolicyTotalValue = new XRTableCell();
            cellTitlePolicyTotalValue.WidthF = tableDetail.WidthF - cellTitlePolicyTotal.WidthF;

            tableRowPolicyTotal.Cells.Add(cellTitlePolicyTotalValue);
            tableDetail.Rows.Add(tableRowPolicyTotal);

            #region 票种合计
            XRTable xrTablePolicyTotal = new XRTable();
            xrTablePolicyTotal.Borders = tablePriceTitle.Borders;
            // Copying the style priority as well lets the copied Borders take effect as they do on
            // the header table.
            xrTablePolicyTotal.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            cellTitlePolicyTotalValue.Controls.Add(xrTablePolicyTotal);
            XRTableRow xrTableRowTotalTitle = new XRTableRow(); //数量行
            xrTableRowTotalTitle.HeightF = 60;
            XRTableRow xrTableRowTotalPrice = new XRTableRow();  //优惠金额行
            xrTableRowTotalPrice.HeightF = 60;
            XRTableCell xrTableCellTotalHead = new XRTableCell();
            xrTableCellTotalHead.Text = "数量";
            xrTableCellTotalHead.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalHead.WidthF = xrTableCellTitlePrice.WidthF;
            XRTableCell xrTableCellTotalPriceHead = new XRTableCell();
            xrTableCellTotalPriceHead.Text = "金额";
            xrTableCellTotalPriceHead.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalPriceHead.WidthF = xrTableCellTitlePrice.WidthF;
            xrTableRowTotalTitle.Cells.Add(xrTableCellTotalHead);
            xrTableRowTotalPrice.Cells.Add(xrTableCellTotalPriceHead);


            int ticketTotalCount = 0;
            decimal ticketTotalMoney = 0;
            foreach (var drprice in PriceQuery)
            {

                // priceIdForNumberList has one entry per grade, so this is either that grade's
                // total or null.
                var priceCountSum = priceIdForNumberList.SingleOrDefault(m => m.F_PriceId == drprice.F_PriceGradeId);
                XRTableCell xrTableCellTotalValue = new XRTableCell();
                if (priceCountSum == null)
                {
                    xrTableCellTotalValue.Text = "0";
                }
                else
                {
                    xrTableCellTotalValue.Text = priceCountSum.F_Count.ToString();
                    ticketTotalCount += priceCountSum.F_Count;
                }
                xrTableCellTotalValue.TextAlignment = TextAlignment.MiddleRight;
                xrTableCellTotalValue.WidthF = priceTitleCellWidth;
                xrTableRowTotalTitle.Cells.Add(xrTableCellTotalValue);


                XRTableCell xrTableCellTotalPriceValue = new XRTableCell();
                if (priceCountSum == null)
                {
                    xrTableCellTotalPriceValue.Text = "0.00";
                }
                else
                {
                    decimal F_TotalAmountMoney = 0;
                    // Same settlement rule as the policy rows, so the column totals equal the sums
                    // of the policy cells above.
                    if (SettlementMethod == "discount")
                    {
                        F_TotalAmountMoney = priceCountSum.F_Count * drprice.F_Price * (decimal)SettlementDiscount;
                    }
                    else
                    {
                        F_TotalAmountMoney = priceCountSum.F_TotalAmountMoney;
                    }
                    xrTableCellTotalPriceValue.Text = F_TotalAmountMoney.ToString("###,###0.00");
                    ticketTotalMoney += F_TotalAmountMoney;
                }



                xrTableCellTotalPriceValue.TextAlignment = TextAlignment.MiddleRight;
                xrTableCellTotalPriceValue.WidthF = priceTitleCellWidth;
                xrTableRowTotalPrice.Cells.Add(xrTableCellTotalPriceValue);
            }



            // The grand count and amount for this seller and play.
            XRTableCell xrTableCellTotalTitle2 = new XRTableCell();
            xrTableCellTotalTitle2.Text = ticketTotalCount.ToString();
            xrTableCellTotalTitle2.TextAlignment = TextAlignment.MiddleRight;
            xrTableCellTotalTitle2.WidthF = xrTableCellTitleTotal.WidthF;
            xrTableRowTotalTitle.Cells.Add(xrTableCellTotalTitle2);

            XRTableCell xrTableCellTotalTotal = new XRTableCell();
            xrTableCellTotalTotal.Text = ticketTotalMoney.ToString("###,###0.00"); ;
            xrTableCellTotalTotal.TextAlignment = TextAlignment.MiddleRight;
            xrTableCellTotalTotal.WidthF = xrTableCellTitleTotal.WidthF;
            xrTableRowTotalPrice.Cells.Add(xrTableCellTotalTotal);


            xrTablePolicyTotal.Rows.Add(xrTableRowTotalTitle);
            xrTablePolicyTotal.Rows.Add(xrTableRowTotalPrice);
            // Sizing the nested table to its host cell keeps the total columns aligned with the
            // policy rows.
            xrTablePolicyTotal.WidthF = cellTitlePolicyTotalValue.WidthF;
            #endregion
            #endregion
        }




        #endregion

    }


}
