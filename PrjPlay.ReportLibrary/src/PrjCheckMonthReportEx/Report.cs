/*
 * Builds a landscape A4 report of ticket checks per show, grouped by check date, list price and
 * sale policy, from a dsPrjCheckMonthReportEx data set. The report walks the OrganPrjPlay table.
 * For each of its rows, Detail_BeforePrint filters Tb_OrderItem, Tb_PrjPlayPrice and
 * Tb_PrjPlaySalePolicy by that show's id and rebuilds the shared tableDetail out of nested tables.
 * Report_BeforePrint fills the header date range, the operator name and the page-footer totals
 * over every Tb_OrderItem row. DsReport, StartDate, EndDate and EditUser must be set before
 * printing, because both handlers read them without checks. BindingData points the report's data
 * source at that same data set.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Data;
using DevExpress.XtraReports.UI;
using System.Drawing.Printing;
using TextAlignment = DevExpress.XtraPrinting.TextAlignment;


namespace PrjPlay.ReportLibrary.PrjCheckMonthReportEx
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        #region 构造方法

        /// <summary>
        /// Builds the bands and controls from the designer part and wires Report_BeforePrint and
        /// Detail_BeforePrint. The report's DataMember is OrganPrjPlay, so the detail band repeats
        /// once per row of that table.
        /// </summary>
        public Report()
        {
              
            // Must run before any setter that touches a control, such as ReportTitle, because the
            // label fields stay null until this call creates them.
            InitializeComponent();
        }

        #endregion 构造方法

        #region 私有变量

        /// <summary>
        /// 编辑人员
        /// </summary>
        Ticket.Model.Tb_SysUser editUser = null;
        /// <summary>
        /// 构造好的数据集
        /// </summary>
        private dsPrjCheckMonthReportEx dsReport = null;
        /// <summary>
        /// 政策代码列表
        /// </summary>
        private System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> policyCodeList =
            new System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode>();
        /// <summary>
        /// 价格分层代码列表
        /// </summary>
        private System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> priceLayerList =
            new System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode>();

        #endregion

        #region 公有属性

        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle
        {
            // Writes straight into the title label, so a value set here replaces the designer's
            // title text; there is no getter to read it back.
            set { this.xrlblReportTitle.Text = value; }
        }
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime startDate;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate
        {
            // Set-only. The value is read in Report_BeforePrint both for the unlimited-range check
            // and for the printed range. If it is never set, it stays at DateTime.MinValue.
            set { startDate = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            // Pairs with StartDate; the range prints as unlimited only when this holds the upper
            // marker date and StartDate holds the lower one.
            set { endDate = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime endDate;
        /// <summary>
        /// 编辑人员
        /// </summary>
        public Ticket.Model.Tb_SysUser EditUser
        {
            get { return editUser; }
            set
            {
                // Assigns only when the reference differs, so setting the same user again does
                // nothing. Null is accepted here, but Report_BeforePrint reads F_CName from
                // whatever is stored.
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        /// <summary>
        /// 报表数据源
        /// </summary>
        public dsPrjCheckMonthReportEx DsReport
        {
            get { return this.dsReport; }
            // Both print handlers read their tables from this field by name. BindingData copies
            // the reference into DataSource. If this property is replaced after BindingData,
            // DataSource keeps the old object while the handlers read the new one.
            set { this.dsReport = value; }
        }

        /// <summary>
        /// 政策代码列表
        /// </summary>
        public System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> PolicyCodeList
        {
            get { return this.policyCodeList; }
            // Holds the caller's list by reference, so later changes to that list show up here;
            // the field starts as an empty list rather than null.
            set { this.policyCodeList = value; }
        }

        /// <summary>
        /// 价格分层代码列表
        /// </summary>
        public System.Collections.Generic.List<Ticket.Model.Tb_SysBaseCode> PriceLayerList
        {
            get { return this.priceLayerList; }
            set { this.priceLayerList = value; }
        }
 
        #endregion 公有属性

        #region  私有方法
        #region 初始化
        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {
        }
        #endregion 初始化
        #region 绑定数据
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindingData()
        {
            //构造数据源
            this.DataSource = dsReport;

            //填充数据源
            this.FillDataSource();
        }
        #endregion 绑定数据
        #endregion 私有方法

        /// <summary>
        /// 报表打印前事件
        /// 设置统计时间、操作员及检票张数、金额合计。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // The two fixed dates mark an "all time" query. The range is shown as unlimited only
            // when start and end both equal them exactly, down to the tick; any other pair prints
            // in full.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Both ends print with date and 24-hour time to the second, joined by "～～".
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // editUser must be non-null at print time; the footer label takes its F_CName as is.
            lblEditUser.Text = editUser.F_CName; //打印编辑人员

            //检票张数合计
            object allCount = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            // The always-true filter "1=1" makes Compute sum F_Count over every Tb_OrderItem row,
            // across all shows, not just one. Compute returns DBNull when there is nothing to sum,
            // which prints as "0".
            if (!allCount.Equals(System.DBNull.Value))
                lblTotalCount.Text = allCount.ToString();
            else
                lblTotalCount.Text = "0";

            //检票金额合计
            object allMoney = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            // Same sum over F_NetPrice, formatted with group separators and two decimals, so
            // 12345.6 prints as "12,345.60". This footer figure is net received before the
            // F_SourcePercentage amounts that the detail close-money columns subtract.
            if (!allMoney.Equals(System.DBNull.Value))
                this.lblTotalMoney.Text = Convert.ToDecimal(allMoney).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";

        }

        /// <summary>
        /// 绘制详细信息
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {

            //演出场次ID
            long lPrjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));

            //演出场次
            DataRow[] rowsPrjPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + lPrjPlayId);

            //是否无座
            bool isNoSeat = Convert.ToBoolean(rowsPrjPlay[0]["F_IsNoSeat"]);

            // Runs once per OrganPrjPlay row. The show id comes from the current row, and
            // rowsPrjPlay[0] is read directly, so Tb_PrjPlay must hold a row with that id. Both
            // the perform-time caption and its value are set on every pass, hidden for a no-seat
            // show and shown otherwise. These labels are shared by all printed rows and would
            // otherwise keep the previous show's visibility.
            if (isNoSeat)
            {
                //上演时间(无座忽略)
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                //上演时间(无座忽略)
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }

            //演出场次价格
            System.Data.DataRow[] rowsPrjPlayPrice = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + lPrjPlayId, "F_PriceGradeId Asc");
            //演出场次政策
            System.Data.DataRow[] rowsPrjPlaySalePolicy = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + lPrjPlayId, "F_CodeId");

            #region 关联每日的价格 销售策略
            // The distinct check dates of this show become the day groups. A show with no
            // Tb_OrderItem row has none.
            DataRow[] playItemRows = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + lPrjPlayId);
            // The distinct check dates of this show become the date groups. CopyToDataTable throws
            // on an empty array, so an empty Clone of Tb_OrderItem is used instead, giving zero
            // dates. ToTable(true, ...) drops duplicate dates. The dates are then turned into
            // strings and sorted as text just after, so the printed order follows their string
            // form.
            var saleDays = (playItemRows.Length > 0 ? playItemRows.CopyToDataTable() : dsReport.Tables["Tb_OrderItem"].Clone()).DefaultView.ToTable(true, new string[] { "F_CheckDate" }).AsEnumerable().Select(o => new
            {
                F_CheckDate = Convert.ToString(o["F_CheckDate"])
            });
            //排序
            saleDays = saleDays.OrderBy(m => m.F_CheckDate);

            // Deferred projection of this show's order items: every ToList, FindAll or Sum below
            // runs these conversions again over the same row array. F_SourcePercentage falls back
            // to 0 when null. The other fields go through Convert, which throws on DBNull, so they
            // must be filled.
            var detailRows = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + lPrjPlayId).AsEnumerable().Select(oi => new
            {
                F_PriceId = Convert.ToInt64(oi["F_PriceId"]),//商品.价格ID
                F_CheckDate = Convert.ToString(oi["F_CheckDate"]),//检票日期
                F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),//实收金额
                F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),//场次ID
                F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),//政策ID
                F_Count = Convert.ToInt64(oi["F_Count"]),
                F_SourcePercentage = oi["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(oi["F_SourcePercentage"]),//来源占比
            });

            // Read only to look up a policy's F_Name by F_CodeId while the policy sub-rows are
            // built. Because each lookup runs the whole projection, every listed column must be
            // non-null in each of this show's policy rows.
            var planPolicys = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + lPrjPlayId).AsEnumerable().Select(pi => new
            {
                F_CodeId = Convert.ToInt64(pi["F_CodeId"]),//ID
                F_Name = Convert.ToString(pi["F_Name"]),//名称
                F_Count = Convert.ToInt64(pi["F_Count"]),//数量
                F_SaleTypeId = Convert.ToInt64(pi["F_SaleTypeId"]),//销售类型
                F_StateId = Convert.ToInt64(pi["F_StateId"]),//检票状态
                F_IsMix = Convert.ToInt64(pi["F_IsMix"]),//混格检票
                F_FreeCount = Convert.ToInt64(pi["F_FreeCount"]),//确定免费
                F_Discount = Convert.ToDecimal(pi["F_Discount"]),//折扣
            });

            var planPolicyItems = dsReport.Tables["Tb_PrjPlaySalePolicyItem"].Select("F_PrjPlayId=" + lPrjPlayId).AsEnumerable().Select(pi => new
            {
                F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                F_PriceGradeId = Convert.ToInt64(pi["F_PriceGradeId"]),
                F_TotalMoney = Convert.ToDecimal(pi["F_TotalMoney"]),

            });

            //周期价格查询，按价格排序
            var PriceQuery = (from price in rowsPrjPlayPrice.AsEnumerable()
                          orderby price["F_PriceGradeId"]
                          select new
                          {
                              // F_PriceGradeId is the key that order items point at through their
                              // F_PriceId, and every price lookup below matches on it. F_Desc is
                              // trimmed, and a null description becomes an empty string through
                              // DBNull's ToString.
                              F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                              F_Price = Convert.ToDecimal(price["F_Price"]),
                              F_Desc = price["F_Desc"].ToString().Trim()
                          });

            //价格分组，计算结果。
            var dayPrices = detailRows.GroupBy(p => new { F_PriceId = p.F_PriceId }).Select(grouped => new
            {
                F_PriceId = grouped.Key.F_PriceId,
                F_Count = grouped.Sum(m => m.F_Count),
                F_TotalMoney = grouped.Sum(m => ((decimal)m.F_Count) * PriceQuery.ToList().Find(p =>
                {
                    // Find returns null when an item's F_PriceId has no price row for this show,
                    // and reading F_Price then throws. Each price id used by the show's items
                    // therefore needs a Tb_PrjPlayPrice row. Example: two items at a price of
                    // 80.00 with counts 3 and 2 give F_Count 5 and F_TotalMoney 400.00. PriceQuery
                    // is listed again for every item summed.
                    return p.F_PriceGradeId == grouped.Key.F_PriceId;
                }).F_Price),
                F_NetPrice = grouped.Sum(m => m.F_NetPrice),
            });

            //场次分组，计算结果。
            var dayPolicys = detailRows.GroupBy(p => new { F_PrjPlayId = p.F_PrjPlayId }).Select(grouped => new
            {
                F_PrjPlayId = grouped.Key.F_PrjPlayId,
                F_Count = grouped.Sum(m => m.F_Count),
                F_NetPrice = grouped.Sum(m => m.F_NetPrice),
            });
            #endregion

            #region 检票日期分组统计表格
            // tableDetail is a single designer control reused for every show, so it is emptied
            // before this show's date groups are appended. Without the Clear, rows from earlier
            // shows would pile up.
            tableDetail.Rows.Clear();
            // The designer's title row goes back first, so the column captions stay above the
            // rebuilt rows.
            tableDetail.Rows.Add(xrTableRowTitle);

           
            //按检票日期分组
            foreach (var saleday in saleDays)
            {

                // Items of this show checked on the current date. The string comparison works
                // because saleDays and detailRows both form the date with Convert.ToString on the
                // same column.
                var groupedTable = detailRows.ToList().FindAll((m) =>
                            {
                                return m.F_CheckDate == saleday.F_CheckDate;
                            });
                #region 每行数据
                XRTableRow tableRowDetail = new XRTableRow();

                // Each date row has two cells: one matching the header's date column, and
                // tableCellLocal spanning the rest of the row, which holds a nested table with one
                // row per price.
                XRTableCell tableCellSaleDay = new XRTableCell();
                tableCellSaleDay.TextAlignment = TextAlignment.MiddleCenter;
                tableCellSaleDay.WidthF = xrTableCellTitleSaleDate.WidthF;
                tableCellSaleDay.Text = saleday.F_CheckDate;

                //联合表格
                XRTableCell tableCellLocal = new XRTableCell();
                tableCellLocal.TextAlignment = TextAlignment.MiddleCenter;
                tableCellLocal.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;

                tableRowDetail.Cells.Add(tableCellSaleDay);
                tableRowDetail.Cells.Add(tableCellLocal);

                //行，联合表格的宽度
                tableDetail.Rows.Add(tableRowDetail);
                // The widths are assigned again once the row sits inside tableDetail, so the two
                // cells end up at the header's date width and the remainder.
                tableCellSaleDay.WidthF = xrTableCellTitleSaleDate.WidthF;//调整宽度
                tableCellLocal.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;//调整宽度


                //价格表格
                XRTable tablePriceLocal = new XRTable();
                tablePriceLocal.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
                tablePriceLocal.Borders = DevExpress.XtraPrinting.BorderSide.None;
                // The nested price table lives inside the spanning cell with its own borders off,
                // so only the inner cells draw lines.
                tableCellLocal.Controls.Add(tablePriceLocal);

                tablePriceLocal.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;//调整宽度

                //检票日期，价格分组，统计结果。
                var oneDayPrices = groupedTable.GroupBy(p => new { F_PriceId = p.F_PriceId }).Select(grouped => new
                {
                    F_PriceId = grouped.Key.F_PriceId,
                    F_Count = grouped.Sum(m => m.F_Count),
                    F_NetPrice = grouped.Sum(m => m.F_NetPrice),
                    F_SourcePercentage = grouped.Sum(m => m.F_SourcePercentage),
                });

                #endregion 每行数据

                //本日票面金额、促销费用、实收金额合计
                decimal AllMoney = 0;
                // Running totals for the current date, filled inside the policy loop: face value
                // at list price, promotion amount and net received. They feed the date's 合计 row.
                decimal AllSource = 0;
                decimal NetMoney = 0;

                #region 每行价格 按价格分层(没有明细的按销售政策分层统计)
                //按价格分组统计
                foreach (var DayPrice in oneDayPrices)
                {
                    #region 每行价格

                    //每行价格
                    var mPrice = PriceQuery.ToList().Find(m =>
                    {
                        // List price row for this price group. A missing price row leaves mPrice
                        // null, and the next member access throws, the same precondition as for
                        // dayPrices.
                        return m.F_PriceGradeId == DayPrice.F_PriceId;
                    });
                    #region 检票日期，销售策略，价格分组，统计结果(有明细的按销售策略分组)
                    //本价格本日所有销售策略
                    var tablePlanPolicys = groupedTable.FindAll((m) =>
                    {
                        return m.F_PriceId == mPrice.F_PriceGradeId;
                    }).GroupBy(pi => new { F_CodeId = pi.F_SalePolicyId }).Select(grouped => new
                    {
                        F_CodeId = grouped.Key.F_CodeId,
                    });
                    // Distinct sale-policy ids among this date's items at this price, in ascending
                    // id order. This order fixes the order of the sub-rows in the policy, count,
                    // discount, promotion and close-money columns, which keeps them aligned side
                    // by side.
                    tablePlanPolicys = tablePlanPolicys.OrderBy(m => m.F_CodeId);

                    //取得本价格本日所有销售策略的统计结果
                    var tableAndDayPolicys = groupedTable.ToList().FindAll((m) =>
                        {
                            // Per-policy sums for the same date and price: ticket count, net
                            // received and promotion amount. They are built from the same filtered
                            // items as the policy id list, so each id in that list has an entry
                            // here.
                            return m.F_PriceId == mPrice.F_PriceGradeId;
                        }).GroupBy(p => new { F_SalePolicyId = p.F_SalePolicyId }).Select(grouped => new
                        {
                            F_SalePolicyId = grouped.Key.F_SalePolicyId,
                            F_Count = grouped.Sum(m => m.F_Count),
                            F_TotalAmountMoney = grouped.Sum(m => m.F_NetPrice),
                            F_SourcePercentage = grouped.Sum(m => m.F_SourcePercentage),
                        });
                    #endregion

                    //每行
                    tableRowDetail = new XRTableRow();

                    //销售政策单元格
                    XRTableCell tableCellPolicyLocal = new XRTableCell();
                    tableCellPolicyLocal.WidthF = xrTableCellTitlePolicy.WidthF;
                    tableCellPolicyLocal.Borders = DevExpress.XtraPrinting.BorderSide.Right;
                    tableCellPolicyLocal.Weight = 1d;

                    //票价单元格
                    XRTableCell tableCellPriceLocal = new XRTableCell();
                    tableCellPriceLocal.TextAlignment = TextAlignment.MiddleCenter;
                    tableCellPriceLocal.WidthF = xrTableCellTitlePrice.WidthF;
                    tableCellPriceLocal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    tableCellPriceLocal.Weight = 1d;
                    // Shows the list price as a whole number, with the description in brackets
                    // when there is one. Convert.ToInt64 rounds halves to even, so 99.5 shows as
                    // "100" and 98.5 as "98".
                    if (mPrice.F_Desc.Length > 0)
                        tableCellPriceLocal.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
                    else
                        tableCellPriceLocal.Text = Convert.ToInt64(mPrice.F_Price).ToString();

                    //销售政策表格
                    XRTable tablePolicyLocal = new XRTable();
                    // Gets one row per sale policy and is placed into its cell only after the loop
                    // fills it. The count, discount, promotion and close-money tables, by
                    // contrast, go into their cells right away.
                    tablePolicyLocal.WidthF = xrTableCellTitlePolicy.WidthF;
                    tablePolicyLocal.Borders = DevExpress.XtraPrinting.BorderSide.Right;

                    //检票张数单元格
                    XRTableCell tableCellCountLocal = new XRTableCell();
                    tableCellCountLocal.TextAlignment = TextAlignment.MiddleRight;
                    tableCellCountLocal.WidthF = xrTableCellTitleCount.WidthF;
                    tableCellCountLocal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    tableCellCountLocal.Weight = 1d;

                    //票面金额单元格
                    XRTableCell tableCellSaleLocal = new XRTableCell();
                    tableCellSaleLocal.TextAlignment = TextAlignment.MiddleCenter;
                    tableCellSaleLocal.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    tableCellSaleLocal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    tableCellSaleLocal.Weight = 1d;

                    //折扣单元格
                    XRTableCell tableCellDiscountLocal = new XRTableCell();
                    tableCellDiscountLocal.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    tableCellDiscountLocal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    tableCellDiscountLocal.Weight = 1d;

                    //促销单元格
                    XRTableCell tableCellSourceLocal = new XRTableCell();
                    tableCellSourceLocal.WidthF = xrTableCellSourcePercentage.WidthF;
                    tableCellSourceLocal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    tableCellSourceLocal.Weight = 1d;

                    //实收金额单元格
                    XRTableCell tableCellCloseLocal = new XRTableCell();
                    tableCellCloseLocal.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    tableCellCloseLocal.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                    tableCellCloseLocal.Weight = 1d;

                    #region 检票张数表格 
                    XRTable tableCountLocal = new XRTable();
                    tableCountLocal.TextAlignment = TextAlignment.MiddleRight;
                    // The count, discount, promotion and close-money cells each hold a borderless
                    // inner table with one row per policy. The width pass after the price loop
                    // reaches these through Controls[0], so each such cell must keep its table as
                    // its first control.
                    tableCellCountLocal.Controls.Add(tableCountLocal);
                    tableCountLocal.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    #endregion 检票张数表格
                    #region 折扣表格 
                    XRTable tableDiscountLocal = new XRTable();
                    tableCellDiscountLocal.Controls.Add(tableDiscountLocal);
                    tableDiscountLocal.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    #endregion 折扣表格
                    #region 促销表格 
                    XRTable tableSourceLocal = new XRTable();
                    tableCellSourceLocal.Controls.Add(tableSourceLocal);
                    tableSourceLocal.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    #endregion 促销表格
                    #region 实收金额表格
                    XRTable tableCloseLocal = new XRTable();
                    tableCellCloseLocal.Controls.Add(tableCloseLocal);
                    tableCloseLocal.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    #endregion 实收金额表格

                    tablePolicyLocal.WidthF = xrTableCellTitlePolicy.WidthF;//调整宽度
                    tableCloseLocal.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    tableDiscountLocal.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    tableCountLocal.WidthF = xrTableCellTitleCount.WidthF;
                    tableSourceLocal.WidthF = xrTableCellSourcePercentage.WidthF;

                    // Created here so the variables are assigned even when a price has no
                    // policies. Each policy iteration replaces them, so after the loop they refer
                    // to the last policy's cells, which the width lines after the loop adjust.
                    XRTableCell policyTableCell = new XRTableCell();
                    policyTableCell.WidthF = xrTableCellTitlePolicy.WidthF;
                    XRTableCell countTableCell = new XRTableCell();
                    countTableCell.WidthF = xrTableCellTitleCount.WidthF;
                    XRTableCell discountTableCell = new XRTableCell();
                    discountTableCell.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    XRTableCell sourceTableCell = new XRTableCell();
                    sourceTableCell.WidthF = xrTableCellSourcePercentage.WidthF;
                    XRTableCell closeTableCell = new XRTableCell();

                    // One sub-row per sale policy at this price on this date, added to all five
                    // inner tables in step.
                    foreach (var pitem in tablePlanPolicys)
                    {
                        //销售政策单格
                        XRTableRow tableRow = new XRTableRow();
                        tableRow.TextAlignment = TextAlignment.MiddleLeft;
                        tableRow.WidthF = xrTableCellTitlePolicy.WidthF;

                        policyTableCell = new XRTableCell();
                        policyTableCell.WidthF = xrTableCellTitlePolicy.WidthF;
                        policyTableCell.Weight = 1d;
                        // Takes the policy name from this show's Tb_PrjPlaySalePolicy rows by code
                        // id. Find returns null if the id is not listed there, and reading F_Name
                        // then throws.
                        policyTableCell.Text = planPolicys.ToList().Find((m) =>
                        {
                            return m.F_CodeId == pitem.F_CodeId;
                        }).F_Name;
                        policyTableCell.TextAlignment = TextAlignment.MiddleCenter;
                        tableRow.Cells.Add(policyTableCell);
                        policyTableCell.WidthF = xrTableCellTitlePolicy.WidthF;
                        policyTableCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
                        tablePolicyLocal.Rows.Add(tableRow);
                        tableRow.WidthF = xrTableCellTitlePolicy.WidthF;


                        //检票张数单格
                        XRTableRow tableCountRow = new XRTableRow();
                        tableCountRow.TextAlignment = TextAlignment.MiddleRight;

                        countTableCell = new XRTableCell();
                        countTableCell.WidthF = xrTableCellTitleCount.WidthF;
                        countTableCell.TextAlignment = TextAlignment.MiddleCenter;
                        countTableCell.Weight = 1d;
                        // Looks up this policy's sums to print its ticket count.
                        var countPolicy = tableAndDayPolicys.ToList().Find((m) =>
                        {
                            return m.F_SalePolicyId == pitem.F_CodeId;
                        });
                        if (countPolicy != null)
                            countTableCell.Text = countPolicy.F_Count.ToString();
                        else
                            countTableCell.Text = "null";

                        tableCountRow.Cells.Add(countTableCell);
                        countTableCell.WidthF = xrTableCellTitleCount.WidthF;
                        tableCountLocal.Rows.Add(tableCountRow);
                        tableCountRow.WidthF = xrTableCellTitleCount.WidthF;
                        countTableCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;


                        var currentPolicy = tableAndDayPolicys.ToList().Find((m) =>
                        {
                            return m.F_SalePolicyId == pitem.F_CodeId;
                        });

                        // Face value of this policy's tickets at list price. Example: 3 tickets at
                        // 80.00 give 240.00. With 200.00 net received, the discount cell shows
                        // 40.00; with a 15.00 promotion amount, the close-money cell shows 185.00.
                        decimal allMoney = ((decimal)currentPolicy.F_Count) * mPrice.F_Price;
                        decimal m_Money = currentPolicy.F_TotalAmountMoney;
                        decimal source = currentPolicy.F_SourcePercentage;
                        // Added to the date's running totals, which the 合计 row prints.
                        AllMoney += allMoney;
                        NetMoney += m_Money;
                        AllSource += source;

                        //折扣单格
                        XRTableRow tableDiscountRow = new XRTableRow();
                        tableDiscountRow.TextAlignment = TextAlignment.MiddleRight;

                        discountTableCell = new XRTableCell();
                        discountTableCell.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        discountTableCell.Weight = 1d;
                        // Discount is face value minus net received. A net above face value prints
                        // with a leading minus sign.
                        discountTableCell.Text = (allMoney - m_Money).ToString("###,###0.00");
                        discountTableCell.TextAlignment = TextAlignment.MiddleCenter;

                        tableDiscountRow.Cells.Add(discountTableCell);
                        discountTableCell.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        tableDiscountLocal.Rows.Add(tableDiscountRow);
                        discountTableCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;


                        //促销费用单格
                        XRTableRow tableSourceRow = new XRTableRow();
                        tableSourceRow.TextAlignment = TextAlignment.MiddleRight;

                        sourceTableCell = new XRTableCell();
                        sourceTableCell.WidthF = xrTableCellSourcePercentage.WidthF;
                        sourceTableCell.Weight = 1d;
                        // The promotion amount is the summed F_SourcePercentage value for this
                        // policy, printed as a money amount, not as a percentage.
                        sourceTableCell.Text = source.ToString("###,###0.00");
                        sourceTableCell.TextAlignment = TextAlignment.MiddleCenter;

                        tableSourceRow.Cells.Add(sourceTableCell);
                        sourceTableCell.WidthF = xrTableCellSourcePercentage.WidthF;
                        tableSourceLocal.Rows.Add(tableSourceRow);
                        sourceTableCell.Borders = DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;


                        //实收金额单格
                        XRTableRow tableCloseRow = new XRTableRow();

                        closeTableCell = new XRTableCell();
                        closeTableCell.WidthF = xrTableCellTitleCloseMoney.WidthF;
                        closeTableCell.Weight = 1d;
                        // Close money is net received minus the promotion amount, the same rule
                        // the 合计 and 总计 rows use.
                        closeTableCell.Text = (m_Money - source).ToString("###,###0.00");
                        closeTableCell.TextAlignment = TextAlignment.MiddleCenter;

                        tableCloseRow.Cells.Add(closeTableCell);
                        tableCloseLocal.Rows.Add(tableCloseRow);
                        // Only a bottom border here, since this is the rightmost column; the other
                        // inner cells also draw a right border.
                        closeTableCell.Borders = DevExpress.XtraPrinting.BorderSide.Bottom;
                        closeTableCell.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    }

                    //票面金额
                    tableCellSaleLocal.Text = Convert.ToDecimal(((decimal)DayPrice.F_Count) * mPrice.F_Price).ToString("###,###0.00");
                    // The face-value text set just above is the price group's total count times
                    // list price, equal to the sum of the per-policy face values. The policy table
                    // joins its cell only now that all its rows exist.
                    tableCellPolicyLocal.Controls.Add(tablePolicyLocal);
                    tablePolicyLocal.WidthF = xrTableCellTitlePolicy.WidthF;
                    tableCountLocal.WidthF = xrTableCellTitleCount.WidthF;

                    // Cell order is fixed: price, policy, count, face value, discount, promotion,
                    // close money. The width pass below indexes Cells[0] to Cells[6] and casts
                    // Controls[0] of cells 1, 2, 4, 5 and 6 to XRTable, so reordering or inserting
                    // a cell breaks that pass. The face-value cell at index 3 has no inner table.
                    tableRowDetail.Cells.Add(tableCellPriceLocal);
                    tableRowDetail.Cells.Add(tableCellPolicyLocal);
                    tableRowDetail.Cells.Add(tableCellCountLocal);
                    tableRowDetail.Cells.Add(tableCellSaleLocal);
                    tableRowDetail.Cells.Add(tableCellDiscountLocal);
                    tableRowDetail.Cells.Add(tableCellSourceLocal);
                    tableRowDetail.Cells.Add(tableCellCloseLocal);

                    //调整宽度
                    tableCellPolicyLocal.WidthF = xrTableCellTitlePolicy.WidthF;
                    tableCellPriceLocal.WidthF = xrTableCellTitlePrice.WidthF;
                    tableCellCountLocal.WidthF = xrTableCellTitleCount.WidthF;
                    tableCellSaleLocal.WidthF = xrTableCellTitleSaleMoney.WidthF;
                    tableCellDiscountLocal.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    tableCellSourceLocal.WidthF = xrTableCellSourcePercentage.WidthF;
                    tableCellCloseLocal.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    // One row per price goes into the nested price table of the current date row.
                    tablePriceLocal.Rows.Add(tableRowDetail);

                    // The width pass below sets every policy sub-cell, this last one included,
                    // back to the full policy-column width.
                    policyTableCell.WidthF = xrTableCellTitlePrice.WidthF / 2f;
                    countTableCell.WidthF = xrTableCellTitleCount.WidthF;
                    discountTableCell.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    sourceTableCell.WidthF = xrTableCellSourcePercentage.WidthF;
                    closeTableCell.WidthF = xrTableCellTitleCloseMoney.WidthF;

                    #endregion 每行价格
                }

                #endregion 每行价格 按价格分层(没有明细的按销售政策分层统计)


                //行合并单元格宽度
                tablePriceLocal.WidthF = tableDetail.WidthF - xrTableCellTitleSaleDate.WidthF;//调整宽度
                // Re-applies the header column widths to each price row and to every sub-row of
                // its inner tables, so the nested columns line up under the header cells.
                foreach (XRTableRow tableRow in tablePriceLocal.Rows)
                {
                    tableRow.Cells[0].WidthF = xrTableCellTitlePrice.WidthF;
                    tableRow.Cells[1].WidthF = xrTableCellTitlePolicy.WidthF;
                    // Cells[1].Controls[0] is the policy table added after the policy loop; the
                    // same cast pattern follows for cells 2, 4, 5 and 6.
                    XRTable tablePolicy = (XRTable)tableRow.Cells[1].Controls[0];
                    tablePolicy.WidthF = xrTableCellTitlePolicy.WidthF;
                    foreach (XRTableRow row in tablePolicy.Rows)
                    {
                        row.WidthF = xrTableCellTitlePolicy.WidthF;
                        row.Cells[0].WidthF = xrTableCellTitlePolicy.WidthF;
                    }
                    tablePolicy = (XRTable)tableRow.Cells[2].Controls[0];
                    tablePolicy.WidthF = xrTableCellTitleCount.WidthF;
                    foreach (XRTableRow row in tablePolicy.Rows)
                    {
                        row.WidthF = xrTableCellTitleCount.WidthF;
                        row.Cells[0].WidthF = xrTableCellTitleCount.WidthF;
                    }

                    tableRow.Cells[2].WidthF = xrTableCellTitleCount.WidthF;
                    tableRow.Cells[3].WidthF = xrTableCellTitleSaleMoney.WidthF;
                    tablePolicy = (XRTable)tableRow.Cells[4].Controls[0];
                    tablePolicy.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    foreach (XRTableRow row in tablePolicy.Rows)
                    {
                        row.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                        row.Cells[0].WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    }
                    tableRow.Cells[4].WidthF = xrTableCellTitleDiscountMoney.WidthF;
                    tablePolicy = (XRTable)tableRow.Cells[5].Controls[0];
                    tablePolicy.WidthF = xrTableCellSourcePercentage.WidthF;
                    foreach (XRTableRow row in tablePolicy.Rows)
                    {
                        row.WidthF = xrTableCellSourcePercentage.WidthF;
                        row.Cells[0].WidthF = xrTableCellSourcePercentage.WidthF;
                    }

                    tableRow.Cells[5].WidthF = xrTableCellSourcePercentage.WidthF;
                    tablePolicy = (XRTable)tableRow.Cells[6].Controls[0];
                    tablePolicy.WidthF = xrTableCellTitleCloseMoney.WidthF;
                    foreach (XRTableRow row in tablePolicy.Rows)
                    {
                        row.WidthF = xrTableCellTitleCloseMoney.WidthF;
                        row.Cells[0].WidthF = xrTableCellTitleCloseMoney.WidthF;
                    }
                    tableRow.Cells[6].WidthF = xrTableCellTitleCloseMoney.WidthF;



                }

                #region 每月合计
                // Subtotal row for the current date, shaded like the header.
                XRTableRow tableRowDetail1 = new XRTableRow();
                tableRowDetail1.BackColor = Color.LightGray;

                XRTableCell tableCellDeclare = new XRTableCell();
                // The caption cell spans the date, price and policy columns, so the six cells of
                // this row line up under the eight header columns.
                tableCellDeclare.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF + xrTableCellTitlePolicy.WidthF;
                tableCellDeclare.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDeclare.Text = "合计";

                XRTableCell tableCellCount = new XRTableCell();
                tableCellCount.TextAlignment = TextAlignment.MiddleCenter;
                tableCellCount.WidthF = xrTableCellTitleCount.WidthF;
                // Count, promotion and close money are summed straight from the date's items; face
                // value and discount come from the totals gathered in the price loop.
                tableCellCount.Text = groupedTable.Sum(m => m.F_Count).ToString();


                XRTableCell tableCellSale = new XRTableCell();
                tableCellSale.TextAlignment = TextAlignment.MiddleCenter;
                tableCellSale.WidthF = xrTableCellTitleSaleMoney.WidthF;
                tableCellSale.Text = AllMoney.ToString("###,###0.00");


                XRTableCell tableCellDis = new XRTableCell();
                tableCellDis.TextAlignment = TextAlignment.MiddleCenter;
                tableCellDis.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                // Discount for the date is face value minus net received; for example, 400.00 −
                // 330.00 = 70.00.
                tableCellDis.Text = (AllMoney - NetMoney).ToString("###,###0.00");

                XRTableCell tableCellSou = new XRTableCell();
                tableCellSou.TextAlignment = TextAlignment.MiddleCenter;
                tableCellSou.WidthF = xrTableCellSourcePercentage.WidthF;
                tableCellSou.Text = groupedTable.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");

                XRTableCell tableCellClo = new XRTableCell();
                tableCellClo.TextAlignment = TextAlignment.MiddleCenter;
                tableCellClo.WidthF = xrTableCellTitleCloseMoney.WidthF;
                // Close money for the date: all net received minus all promotion amounts on that
                // date.
                tableCellClo.Text = (groupedTable.Sum(m => m.F_NetPrice) - groupedTable.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");


                tableRowDetail1.Cells.Add(tableCellDeclare);
                tableRowDetail1.Cells.Add(tableCellCount);
                tableRowDetail1.Cells.Add(tableCellSale);
                tableRowDetail1.Cells.Add(tableCellDis);
                tableRowDetail1.Cells.Add(tableCellSou);
                tableRowDetail1.Cells.Add(tableCellClo);
                // Appended right after the date's own row, so each date group ends with its 合计
                // row.
                tableDetail.Rows.Add(tableRowDetail1);
                #endregion 每月合计

            }
            #endregion 检票日期分组统计表格


            #region 每月总计
            // Grand-total row for the show, added once after all date groups. A show with no items
            // still gets it, showing 0 and 0.00, because Sum over no items is zero.
            XRTableRow tableRowDetail2 = new XRTableRow();
            tableRowDetail2.BackColor = Color.LightGray;

            XRTableCell tableCellDeclare1 = new XRTableCell();
            tableCellDeclare1.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF + xrTableCellTitlePolicy.WidthF;
            tableCellDeclare1.TextAlignment = TextAlignment.MiddleCenter;
            tableCellDeclare1.Text = "总计";

            XRTableCell tableCellCount1 = new XRTableCell();
            tableCellCount1.TextAlignment = TextAlignment.MiddleCenter;
            tableCellCount1.WidthF = xrTableCellTitleCount.WidthF;
            // Sums over all the show's items directly, not over the date subtotals.
            tableCellCount1.Text = detailRows.Sum(m => m.F_Count).ToString();


            XRTableCell tableCellSale1 = new XRTableCell();
            tableCellSale1.TextAlignment = TextAlignment.MiddleCenter;
            tableCellSale1.WidthF = xrTableCellTitleSaleMoney.WidthF;
            // Face value from dayPrices: each price group's total count times its list price,
            // which equals the sum of the date rows' face values.
            tableCellSale1.Text = dayPrices.Sum(m => m.F_TotalMoney).ToString("###,###0.00");


            XRTableCell tableCellDis1 = new XRTableCell();
            tableCellDis1.TextAlignment = TextAlignment.MiddleCenter;
            tableCellDis1.WidthF = xrTableCellTitleDiscountMoney.WidthF;
            // Discount across the show: total face value minus all net received.
            tableCellDis1.Text = (dayPrices.Sum(m => m.F_TotalMoney) - detailRows.Sum(m => m.F_NetPrice)).ToString("###,###0.00");

            XRTableCell tableCellSou1 = new XRTableCell();
            tableCellSou1.TextAlignment = TextAlignment.MiddleCenter;
            tableCellSou1.WidthF = xrTableCellSourcePercentage.WidthF;
            tableCellSou1.Text = detailRows.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");

            XRTableCell tableCellClo1 = new XRTableCell();
            tableCellClo1.TextAlignment = TextAlignment.MiddleCenter;
            tableCellClo1.WidthF = xrTableCellTitleCloseMoney.WidthF;
            // Close money across the show: net received minus promotion amounts.
            tableCellClo1.Text = (detailRows.Sum(m => m.F_NetPrice) - detailRows.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");


            tableRowDetail2.Cells.Add(tableCellDeclare1);
            tableRowDetail2.Cells.Add(tableCellCount1);
            tableRowDetail2.Cells.Add(tableCellSale1);
            tableRowDetail2.Cells.Add(tableCellDis1);
            tableRowDetail2.Cells.Add(tableCellSou1);
            tableRowDetail2.Cells.Add(tableCellClo1);
            // Last row of tableDetail for this show; the next detail row clears the table again.
            tableDetail.Rows.Add(tableRowDetail2);
            #endregion

        }

        #region 对象释放
        /// <summary>
        /// Disposes the designer container only on an explicit Dispose call with a container
        /// present, then lets the base report release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {

                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion 对象释放
    }
}
