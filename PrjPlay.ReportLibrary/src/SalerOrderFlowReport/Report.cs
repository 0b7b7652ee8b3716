/*
 * Renders a sales-order flow report for each salesperson and play. The caller fills it through
 * properties: the date range, the operator, the dataset and the code lookup lists. It then calls
 * BindingData, which makes dsReport the data source and fills it. Before printing,
 * Report_BeforePrint fills the header and the page-footer totals by summing columns over the whole
 * Tb_Order table. The detail band repeats for each record of the UserPrjPlay member. For each one,
 * Detail_BeforePrint queries the play, sale policies, prices, orders and order items for that
 * salesperson and play, then rebuilds tableDetail as a title row, one row per order and a subtotal
 * row. Both handlers read editUser and dsReport, so those must be set before the report is
 * printed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Ticket.Model;
using System.Data.SqlClient;
using AlvaTor.Client.Engine;

namespace PrjPlay.ReportLibrary.SalerOrderFlowReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Write-only through StartDate and EndDate; Report_BeforePrint compares the pair against a
        /// fixed sentinel range to decide between "no limit" text and a formatted period.
        /// </summary>
        DateTime startDate;
        DateTime endDate;
        string reportName;
        /// <summary>
        /// Stays null until EditUser is set; Report_BeforePrint reads its F_CName without a null
        /// check, so it must be assigned before printing.
        /// </summary>
        Tb_SysUser editUser = null;
        /// <summary>
        /// The dataset that every print handler queries by table name (Tb_Order, Tb_PrjPlay,
        /// Tb_PrjPlaySalePolicy, Tb_PrjPlayPrice, Tb_OrderItem) and through the typed UserPrjPlay
        /// table.
        /// </summary>
        dsSalerOrderFlowReport dsReport = null;
        /// <summary>
        /// Free text copied into lblStatus when the report prints; its backing field orderStatus is
        /// declared below with the lookup lists.
        /// </summary>
        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }

        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Maps code ids to display names. Detail_BeforePrint uses it for both the per-item state
        /// inside the price column and the order-level state column.
        /// </summary>
        List<Tb_SysBaseCode> orderStatusCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Maps an order's F_PaymentId to a payment-method name; an id with no entry prints as the
        /// raw number.
        /// </summary>
        List<Tb_SysBaseCode> orderPaymentIdCodeList = new List<Tb_SysBaseCode>();
        List<Tb_SysOrgan> organList = new List<Tb_SysOrgan>();
        List<Tb_SysUser> userList = new List<Tb_SysUser>();
        string orderStatus = string.Empty;
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        public Report()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Sets the title label immediately, but Report_BeforePrint later overwrites the same label
        /// with ReportName, so at print time ReportName decides the title.
        /// </summary>
        public string ReportTitle { set { xrlblReportTitle.Text = value; } }

        public DateTime StartDate { set { startDate = value; } }

        public DateTime EndDate { set { endDate = value; } }

        public string ReportName
        {
            get { return reportName; }
            set { reportName = value; }
        }

        /// <summary>
        /// The setter assigns only when the new value is a different reference; assigning the same
        /// instance again leaves the field as it was.
        /// </summary>
        public Tb_SysUser EditUser
        {
            get { return editUser; }
            set
            {
                if (!ReferenceEquals(editUser, value))
                {
                    editUser = value;
                }
            }
        }

        public dsSalerOrderFlowReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }


        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        public List<Tb_SysBaseCode> OrderPaymentIdCodeList
        {
            get { return orderPaymentIdCodeList; }
            set { orderPaymentIdCodeList = value; }
        }
        public List<Tb_SysBaseCode> OrderStatusCodeList
        {
            get { return orderStatusCodeList; }
            set { orderStatusCodeList = value; }
        }

        public List<Tb_SysOrgan> OrganList
        {
            get { return organList; }
            set { organList = value; }
        }

        public List<Tb_SysUser> UserList
        {
            get { return userList; }
            set { userList = value; }
        }
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        void InitData()
        {
        }
        /// <summary>
        /// 绑定数据并显示报表
        /// </summary>
        public void BindingData()
        {
            // 设置报表数据源
            this.DataSource = dsReport;
            // 强制首先填充该表的数据。                        
            this.FillDataSource();
        }


        /// <summary>
        /// Runs once before the report prints. Each total uses DataTable.Compute with the
        /// always-true filter "1=1", so it covers every Tb_Order row in the dataset, not only one
        /// salesperson's. A SUM over no rows or only null values returns DBNull, and each branch
        /// then falls back to zero text.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {

            // The pair 1753-01-01 to 9998-12-31 acts as the "unrestricted" marker and prints 无限制.
            // Any other range prints both ends as yyyy-MM-dd HH:mm:ss joined by ～～.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // EditUser must be set before printing; a null operator throws here.
            lblEditUser.Text = editUser.F_CName;
            //标题数据
            xrlblReportTitle.Text = ReportName;
            // The ticket count total is printed with plain ToString, without the grouped money
            // format used below.
            var ss = dsReport.Tables["Tb_Order"].Compute("SUM(F_TotalCount)", "1=1");

            if (!ss.Equals(DBNull.Value))
                lblTotalCount.Text = ss.ToString();
            else
                lblTotalCount.Text = "0";

            // The format "###,###0.00" groups thousands and keeps two decimals, so 1234567.5
            // prints as "1,234,567.50" and 0 prints as "0.00".
            var m = dsReport.Tables["Tb_Order"].Compute("SUM(F_TotalMoney)", "1=1");
            if (!m.Equals(DBNull.Value))
                lblTotalMoney.Text = Convert.ToDecimal(m).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";


            var tt = dsReport.Tables["Tb_Order"].Compute("SUM(F_AmountMoney)", "1=1");
            if (!tt.Equals(DBNull.Value))
                lblTotalAmountMoney.Text = Convert.ToDecimal(tt).ToString("###,###0.00");
            else
                lblTotalAmountMoney.Text = "0.00";

            // The voucher total has no footer label of its own. It is kept only to be subtracted
            // from the prepaid total for the 实收 figure, and a null sum counts as 0.
            var v = dsReport.Tables["Tb_Order"].Compute("SUM(F_VoucherMoney)", "1=1");
            decimal voucherMoney=0;
            if (!v.Equals(DBNull.Value))
                voucherMoney = Convert.ToDecimal(v);

            #region 预存卡抵扣
            // Fills the stored-value card total, the footer counterpart of each order's
            // F_UseAdvance cell.
            var prc = dsReport.Tables["Tb_Order"].Compute("SUM(F_UseAdvance)", "1=1");
            if (!prc.Equals(DBNull.Value))
            {
                lblF_UseAdvance.Text = Convert.ToDecimal(prc).ToString("###,###0.00");
            }
            else
            {
                lblF_UseAdvance.Text = "0.00";
            }
            #endregion

            #region 补贴
            // Fills the subsidy total, which matches the per-order 补贴 column.
            var c = dsReport.Tables["Tb_Order"].Compute("SUM(F_SubsidyMoney)", "1=1");
            if (!c.Equals(DBNull.Value))
            {
                lblTotalF_SubsidyMoney.Text = Convert.ToDecimal(c).ToString("###,###0.00");
            }
            else
            {
                lblTotalF_SubsidyMoney.Text = "0.00";
            }
            #endregion


            // Net received equals SUM(F_PrepaidMoney) minus SUM(F_VoucherMoney), the same rule as
            // each order row. For example, 500 prepaid and 80 in vouchers print "420.00". If the
            // prepaid sum is null, the footer shows 0.00 whatever the vouchers are.
            var p = dsReport.Tables["Tb_Order"].Compute("SUM(F_PrepaidMoney)", "1=1");
            if (!p.Equals(DBNull.Value))
            {
                lblTotalPrepaidMoney.Text = (Convert.ToDecimal(p) -voucherMoney).ToString("###,###0.00");
            }
            else
            {
                lblTotalPrepaidMoney.Text = "0.00";
            }
            lblStatus.Text = OrderStatus;
        }

        /// <summary>
        /// Runs for each UserPrjPlay record before the detail band prints. It reads that record's
        /// salesperson and play id, filters the other tables by them, and rebuilds the shared
        /// tableDetail control from scratch. Each record's table therefore shows only its own
        /// orders.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            //获取销售员
            string saleUser = Convert.ToString(GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            //获取项目场次ID
            long prjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));

            // Requires at least one Tb_PrjPlay row with this id; prjPlay[0] throws if none
            // matches. A play flagged F_IsNoSeat hides the performance-date label pair, and any
            // other play shows it again, since the controls are reused between records.
            var prjPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);

            bool isNoSeat = Convert.ToBoolean(prjPlay[0]["F_IsNoSeat"]);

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

            // DataTable.Select runs when the query is built, but the projection is deferred. The
            // converted sequence is rebuilt each time it is enumerated, which happens once per
            // order in the SingleOrDefault lookup below.
            var policyList = from s in dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable()
                             select new
                             {
                                 F_Id = Convert.ToInt64(s["F_Id"]),
                                 F_PrjPlayId = Convert.ToInt64(s["F_PrjPlayId"]),
                                 F_CodeId = Convert.ToInt64(s["F_CodeId"]),
                                 F_Name = s["F_Name"].ToString(),
                             };

            // Price rows for this play in ascending grade order. F_Price goes through
            // Convert.ToInt32, so the price text in each item entry is a whole number.
            var priceList = from price in dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId, "F_PriceGradeId Asc").AsEnumerable()
                            select new
                            {
                                F_PriceGradeId = Convert.ToInt32(price["F_PriceGradeId"]),
                                F_Price = Convert.ToInt32(price["F_Price"])
                            };

            // Filters orders by play id and salesperson, oldest sale first. Single quotes in the
            // name are doubled so the value stays a valid string literal in the DataTable filter
            // expression. Null voucher, subsidy and card values become 0; the other numeric and
            // date columns are converted directly and must hold values.
            var orderList = from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId + " and  F_SaleUser='" + saleUser.Replace("'", "''") + "'", "F_SaleDate ASC").AsEnumerable()
                                let f_VoucherMoney = o["F_VoucherMoney"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_VoucherMoney"])
                                let f_SubsidyMoney = o["F_SubsidyMoney"]==DBNull.Value ? 0 : Convert.ToDecimal(o["F_SubsidyMoney"])
                            select new 
                            {
                               F_Id = Convert.ToInt64(o["F_Id"]),
                               F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                               F_OrderNo = o["F_OrderNo"].ToString(),
                               F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                               F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                               F_CName = o["F_CName"].ToString(),
                               F_Mobile = o["F_Mobile"].ToString(),
                               F_RealMoney = Convert.ToDecimal(o["F_RealMoney"]),
                               F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                               F_PrepaidMoney = Convert.ToDecimal(o["F_PrepaidMoney"]),
                               F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                               F_UseAdvance = o["F_UseAdvance"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_UseAdvance"]),
                               F_VoucherMoney = f_VoucherMoney,
                               F_SubsidyMoney = f_SubsidyMoney,
                               F_PaymentId = Convert.ToInt32(o["F_PaymentId"]),
                               F_StateId = Convert.ToInt32(o["F_StateId"]),
                               F_SaleOrganId = Convert.ToInt64(o["F_SaleOrganId"]),
                               F_SaleUser = o["F_SaleUser"].ToString(),
                               F_SaleDate = Convert.ToDateTime(o["F_SaleDate"])
                            };
            // Collects the title row, one row per order and the subtotal row, so they are added to
            // the table in a single AddRange at the end.
            List<XRTableRow> rowList = new List<XRTableRow>(); 
            // Clears the rows from the designer and from the previous detail record; without this,
            // rows would pile up across records.
            tableDetail.Rows.Clear();
            // Each new cell copies its width from the matching designer cell, so generated rows
            // keep the designed column layout. Every row must add its cells in the same
            // fifteen-column order as the header.
            XRTableRow titleRow = new XRTableRow();
            XRTableCell cell = new XRTableCell();
            cell.WidthF = xrOrderNo.WidthF;
            cell.Text = "订单编号";
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);

            cell = new XRTableCell();
            cell.WidthF = xrPolicy.WidthF;
            cell.Text = "销售政策";
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);

            cell = new XRTableCell();
            cell.Text = "票面价格";
            cell.WidthF = xrPrice.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);

            cell = new XRTableCell();
            cell.Text = "张数";
            cell.WidthF = xrCount.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "金额";
            cell.WidthF = xrTotalMoney.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "应收";
            cell.WidthF = xrTotalAmountMoney.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);

            cell = new XRTableCell();
            cell.Text = "预存卡";
            cell.WidthF = xrTableCellUseAdvance.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);


            cell = new XRTableCell();
            cell.Text = "抵扣";
            cell.WidthF = xrTableCellVoucher.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);


            cell = new XRTableCell();
            cell.Text = "补贴";
            cell.WidthF = xrTableCellSubsidy.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);


            cell = new XRTableCell();
            cell.Text = "实收";
            cell.WidthF = xrTotalPayMoney.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "支付方式";
            cell.WidthF = xrTotalPayType.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "订单状态";
            cell.WidthF = xrOrderState.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);

            cell = new XRTableCell();
            cell.WidthF = xrUserCName.WidthF;
            cell.Text = "客户";
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "手机号";
            cell.WidthF = xrUserMoble.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "下单日期";
            cell.WidthF = xrSaleDate.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            titleRow.Cells.Add(cell);
            rowList.Add(titleRow);
            foreach (var order in orderList)
            {

                // Items of this order within the play. They are then grouped by price id and item
                // state, and the ticket counts of each group are summed.
                var orderItemList = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId + " and F_OrderId=" + order.F_Id).AsEnumerable()
                                    select new
                                    {
                                        F_OrderId = Convert.ToInt64(oi["F_OrderId"]),
                                        F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                        F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                        F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                        F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                        F_Count = Convert.ToInt64(oi["F_Count"]),
                                        F_StateId = Convert.ToInt64(oi["F_StateId"]),
                                        F_PrintUser = oi["F_PrintUser"].ToString()
                                    };

                //合并数量，以价格层分组
                var groupByOrderItemList = from item in orderItemList
                                           group item by new
                                           {
                                               item.F_PriceId,
                                               item.F_StateId
                                           } into groupedtable
                                           select new
                                           {
                                               F_StateId = groupedtable.Key.F_StateId,
                                               F_PriceId = groupedtable.Key.F_PriceId,
                                               F_Count = groupedtable.Sum(m => m.F_Count),
                                               F_TotalMoney = groupedtable.Sum(m => m.F_NetPrice)
                                           };
                List<string> strItemList = new List<string>();

                foreach (var oitem in groupByOrderItemList)
                {
                    // Matches the item's F_PriceId against the play's price grades; a missing
                    // grade prints "--". SingleOrDefault throws if two price rows of the play
                    // share a grade id.
                    var pri = priceList.SingleOrDefault(m => m.F_PriceGradeId == oitem.F_PriceId);
                    string price = "--";
                    if (pri != null)
                    {
                        price = pri.F_Price.ToString();
                    }

                    // A state id with no entry in orderStatusCodeList prints "--" in place of the
                    // state name.
                    var oddQ = orderStatusCodeList.Find(m => m.F_CodeId == oitem.F_StateId);
                    string oQuality = "--";
                    if (oddQ != null)
                    {
                        oQuality = oddQ.F_Name;
                    }
                    // Each group becomes "state:price元count张", for example state name S, price 100
                    // and count 3 give "S:100元3张". The groups are joined with commas in the 票面价格
                    // cell.
                    strItemList.Add(oQuality + ":" + price + "元" + oitem.F_Count + "张");
                }



                // The order's F_SalePolicyId is matched against the policy's F_CodeId, not its
                // F_Id; no match leaves the policy cell empty. Duplicate matches make
                // SingleOrDefault throw.
                var ply = policyList.SingleOrDefault(m => m.F_CodeId == order.F_SalePolicyId && m.F_PrjPlayId == order.F_PrjPlayId);
                string pStirng = "";
                if (ply != null)
                {
                    pStirng = ply.F_Name;
                }
                // Builds the order's data row with cells in the same order and widths as the title
                // row.
                XRTableRow row = new XRTableRow();
                cell = new XRTableCell();
                cell.Text = order.F_OrderNo;
                cell.WidthF = xrOrderNo.WidthF;
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells.Add(cell);
                cell = new XRTableCell();
                cell.Text = pStirng;
                cell.WidthF = xrPolicy.WidthF;
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells.Add(cell);
                cell = new XRTableCell();
                cell.Text = String.Join(",", strItemList);
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell.WidthF = xrPrice.WidthF;
                row.Cells.Add(cell);
                cell = new XRTableCell();
                cell.Text = order.F_TotalCount.ToString();
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell.WidthF = xrCount.WidthF;
                row.Cells.Add(cell);
                cell = new XRTableCell();
                cell.Text = order.F_TotalMoney.ToString("###,###0.00");
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell.WidthF = xrTotalMoney.WidthF;
                row.Cells.Add(cell);
                cell = new XRTableCell();
                cell.Text = order.F_AmountMoney.ToString("###,###0.00");
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell.WidthF = xrTotalAmountMoney.WidthF;
                row.Cells.Add(cell);

                cell = new XRTableCell();
                cell.Text = order.F_UseAdvance.ToString("###,###0.00");
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell.WidthF = xrTableCellUseAdvance.WidthF;
                row.Cells.Add(cell);


                cell = new XRTableCell();
                cell.Text = order.F_VoucherMoney.ToString("###,###0.00");
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell.WidthF = xrTableCellVoucher.WidthF;
                row.Cells.Add(cell);


                cell = new XRTableCell();
                cell.Text = order.F_SubsidyMoney.ToString("###,###0.00");
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell.WidthF = xrTableCellSubsidy.WidthF;
                row.Cells.Add(cell);


                cell = new XRTableCell();
                // The 实收 cell is prepaid minus voucher money: 300 prepaid with a 50 voucher prints
                // "250.00". The subtotal and footer use the same rule.
                cell.Text = (order.F_PrepaidMoney - order.F_VoucherMoney).ToString("###,###0.00");
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell.WidthF = xrTotalPayMoney.WidthF;
                row.Cells.Add(cell);
                // Starts from the numeric payment id and replaces it with the lookup name when
                // orderPaymentIdCodeList has a matching code.
                string TotalPayType = order.F_PaymentId.ToString();
                Tb_SysBaseCode ddfangshi = orderPaymentIdCodeList.Find(m => m.F_CodeId == order.F_PaymentId);
                if (ddfangshi != null)
                {
                    TotalPayType = ddfangshi.F_Name;
                }
                cell = new XRTableCell();
                cell.Text = TotalPayType;
                cell.WidthF = xrTotalPayType.WidthF;
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells.Add(cell);
                // If the order state has no entry in the lookup list, the raw numeric id is
                // printed instead.
                Tb_SysBaseCode ddzhhuangtai = orderStatusCodeList.Find(m => m.F_CodeId == order.F_StateId);
                cell = new XRTableCell();
                cell.Text = ddzhhuangtai != null ? ddzhhuangtai.F_Name : order.F_StateId.ToString();
                cell.WidthF = xrOrderState.WidthF;
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells.Add(cell);
                cell = new XRTableCell();
                cell.Text = order.F_CName;
                cell.WidthF = xrUserCName.WidthF;
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells.Add(cell);
                cell = new XRTableCell();
                cell.Text = order.F_Mobile;
                cell.WidthF = xrUserMoble.WidthF;
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells.Add(cell);
                cell = new XRTableCell();
                // DateTime.ToString() with no format, so the text follows the current culture's
                // default date and time pattern.
                cell.Text = order.F_SaleDate.ToString();
                cell.WidthF = xrSaleDate.WidthF;
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells.Add(cell);
                rowList.Add(row);
            }

            // The subtotal row sums the same filtered orders for this salesperson and play; with
            // no orders each Sum yields 0 and prints "0" or "0.00". Each Sum re-enumerates the
            // deferred orderList query.
            XRTableRow totalRow = new XRTableRow();
            cell = new XRTableCell();
            cell.Text = "小计";
            cell.WidthF = xrOrderNo.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            totalRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "";
            cell.WidthF = xrPolicy.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            totalRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = "";
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.WidthF = xrPrice.WidthF;
            totalRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = orderList.Sum(m => m.F_TotalCount).ToString();
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.WidthF = xrCount.WidthF;
            totalRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = orderList.Sum(m => m.F_TotalMoney).ToString("###,###0.00");
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.WidthF = xrTotalMoney.WidthF;
            totalRow.Cells.Add(cell);
            cell = new XRTableCell();
            cell.Text = orderList.Sum(m => m.F_AmountMoney).ToString("###,###0.00");
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.WidthF = xrTotalAmountMoney.WidthF;
            totalRow.Cells.Add(cell);

            cell = new XRTableCell();
            cell.Text = orderList.Sum(m => m.F_UseAdvance).ToString("###,###0.00");
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.WidthF = xrTableCellUseAdvance.WidthF;
            totalRow.Cells.Add(cell);


            cell = new XRTableCell();
            cell.Text = orderList.Sum(m => m.F_VoucherMoney).ToString("###,###0.00");
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.WidthF = xrTableCellVoucher.WidthF;
            totalRow.Cells.Add(cell);

            cell = new XRTableCell();
            cell.Text = orderList.Sum(m => m.F_SubsidyMoney).ToString("###,###0.00");
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.WidthF = xrTableCellSubsidy.WidthF;
            totalRow.Cells.Add(cell);


            cell = new XRTableCell();
            // Sums net received per order, prepaid minus voucher, consistent with the order rows
            // above.
            cell.Text = orderList.Sum(m => m.F_PrepaidMoney - m.F_VoucherMoney).ToString("###,###0.00");
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell.WidthF = xrTotalPayMoney.WidthF;
            totalRow.Cells.Add(cell);


            // One blank cell spans the widths of the last five columns, so the subtotal row is as
            // wide as the title and order rows.
            cell = new XRTableCell();
            cell.Text = "";
            cell.WidthF = xrTotalPayType.WidthF + xrOrderState.WidthF + xrUserCName.WidthF + xrUserMoble.WidthF + xrSaleDate.WidthF;
            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            totalRow.Cells.Add(cell);


            rowList.Add(totalRow);
            // Adds all built rows at once, replacing the cleared content for this detail record.
            tableDetail.Rows.AddRange(rowList.ToArray());
        }
    }
}
