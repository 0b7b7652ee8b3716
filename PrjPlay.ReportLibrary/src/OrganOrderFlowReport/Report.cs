/*
 * Builds a DevExpress sales report for ticket orders, with one detail band per OrganPrjPlay row,
 * each pairing a sale point with a show. The caller fills the data through DsReport, the lookup
 * lists, StartDate, EndDate, EditUser and OrderStatus, then calls BindingData so the report
 * iterates dsReport. Report_BeforePrint runs when the document is built and fills the header date
 * text and the page-footer totals from sums over the whole Tb_Order table. Detail_BeforePrint runs
 * for each detail row and rebuilds tableDetail from the order, order item, price and sale policy
 * tables, filtered to that row's show and sale point. Every generated cell copies its width from
 * the matching designer cell, so the built rows line up with the designed columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Drawing.Printing;

using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;

using Ticket.Model;
using PrjPlay.Model;
using Venue.Model;
namespace PrjPlay.ReportLibrary.OrganOrderFlowReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        #region 参数
        /// <summary>
        /// Start and end of the counted period; they are only written through the setters and read
        /// in Report_BeforePrint to build the date text.
        /// </summary>
        DateTime startDate;
        DateTime endDate;
        /// <summary>
        /// Operator shown in the page footer; it must be set before printing, because
        /// Report_BeforePrint reads its F_CName without a check.
        /// </summary>
        Tb_SysUser editUser = null;
        /// <summary>
        /// Dataset that both event handlers read; BindingData also makes it the report's
        /// DataSource, so band iteration and the lookups use the same data.
        /// </summary>
        dsOrganReport dsReport = null;
        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Maps a status F_CodeId to its display name, for both order items and whole orders; every
        /// order's F_StateId must have an entry here.
        /// </summary>
        List<Tb_SysBaseCode> orderStatusCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Sale organs looked up by F_Id to show their short name in each order row.
        /// </summary>
        List<Tb_SysOrgan> organList = new List<Tb_SysOrgan>();
        /// <summary>
        /// Users looked up by login name (F_UserName) to show the seller's display name.
        /// </summary>
        List<Tb_SysUser> userList = new List<Tb_SysUser>();
        /// <summary>
        /// Status filter text copied unchanged into lblStatus when the document is built.
        /// </summary>
        string orderStatus = string.Empty;
        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        #endregion

        #region 属性
       
        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle
        {
            // Write-only; the value goes straight into the title label and is not stored anywhere
            // else.
            set
            {
                 xrlblReportTitle.Text = value;
            }
        }

        public DateTime StartDate
        {
            set { startDate = value; }
        }

        public DateTime EndDate
        {
            set { endDate = value; }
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
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        public dsOrganReport DsReport 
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
        #endregion

        /// <summary>
        /// Builds the designer layout, which binds the report to its own dsOrganReport instance
        /// with DataMember OrganPrjPlay until BindingData replaces that source.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        
        private void InitData()
        {
          
        }

        /// <summary>
        /// Call after DsReport is set and before the document is built; the DataMember OrganPrjPlay
        /// set in the designer stays, so the detail band repeats once per row of dsReport's
        /// OrganPrjPlay table.
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;
            this.FillDataSource();
        }

       

        /// <summary>
        /// Fills the report header and page-footer labels once per document build, before any
        /// detail row is printed.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // Both bounds must match these two fixed dates exactly, including a midnight time, for
            // the fixed no-limit text to be shown; any other pair is printed as a range.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // For a start of 9:30 and an end of 18:00 on two days, this gives both as
                // yyyy-MM-dd HH:mm:ss joined by the doubled tilde.
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            lblEditUser.Text = editUser.F_CName;

            // The "1=1" filter takes every Tb_Order row, so these footer totals cover all sale
            // points and shows in the dataset, unlike the per-detail subtotal rows. Compute
            // returns DBNull when the table has no rows, which is why each sum is checked before
            // use.
            object ordercount = dsReport.Tables["Tb_Order"].Compute("SUM(F_TotalCount)", "1=1");
            if (!ordercount.Equals(System.DBNull.Value))
                lblTotalCount.Text = ordercount.ToString();
            else
                lblTotalCount.Text = "0";

            object totalmoney = dsReport.Tables["Tb_Order"].Compute("SUM(F_TotalMoney)", "1=1");
            // The format "###,###0.00" groups thousands and keeps two decimals: 1234567.5 prints
            // as 1,234,567.50 and 0.5 as 0.50.
            if (!totalmoney.Equals(System.DBNull.Value))
                lblTotalMoney.Text = Convert.ToDecimal(totalmoney).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";

            object amountmoney = dsReport.Tables["Tb_Order"].Compute("SUM(F_AmountMoney)", "1=1");
            if (!amountmoney.Equals(System.DBNull.Value))
                lblTotalAmountMoney.Text = Convert.ToDecimal(amountmoney).ToString("###,###0.00");
            else
                lblTotalAmountMoney.Text = "0.00";


            // The voucher total is not shown on its own; it is kept as a number only to be
            // subtracted from the prepaid total below, and it stays 0 when the sum is DBNull.
            object VoucherMoney = dsReport.Tables["Tb_Order"].Compute("SUM(F_VoucherMoney)", "1=1");
            decimal dcountvoucherMoney = 0;
            if (!VoucherMoney.Equals(System.DBNull.Value))
                dcountvoucherMoney = Convert.ToDecimal(VoucherMoney);


            object UseAdvance = dsReport.Tables["Tb_Order"].Compute("SUM(F_UseAdvance)", "1=1");
            if (!UseAdvance.Equals(System.DBNull.Value))
            {
                lblF_UseAdvance.Text = Convert.ToDecimal(UseAdvance).ToString("###,###0.00");
            }
            else
            {
                lblF_UseAdvance.Text = "0.00";
            }

            //补助
            object F_SubsidyMoney = dsReport.Tables["Tb_Order"].Compute("SUM(F_SubsidyMoney)", "1=1");
            if (!F_SubsidyMoney.Equals(System.DBNull.Value))
            {
                lblTotalF_SubsidyMoney.Text = Convert.ToDecimal(F_SubsidyMoney).ToString("###,###0.00");
            }
            else
            {
                lblTotalF_SubsidyMoney.Text = "0.00";
            }

            object F_ExpressMoney = dsReport.Tables["Tb_Order"].Compute("SUM(F_ExpressMoney)", "1=1");
            if (!F_ExpressMoney.Equals(System.DBNull.Value))
            {
                lblExpressMoney.Text = Convert.ToDecimal(F_ExpressMoney).ToString("###,###0.00");
            }
            else
            {
                lblExpressMoney.Text = "0.00";
            }

            // The received total is prepaid minus voucher: prepaid 1,000 and voucher 150 give
            // 850.00. When the prepaid sum is DBNull the label shows 0.00 whatever the voucher
            // total is.
            object prepaidmoney = dsReport.Tables["Tb_Order"].Compute("SUM(F_PrepaidMoney )", "1=1");
            if (!prepaidmoney.Equals(System.DBNull.Value))
                lblTotalPrepaidMoney.Text = (Convert.ToDecimal(prepaidmoney) - dcountvoucherMoney).ToString("###,###0.00");
            else
                lblTotalPrepaidMoney.Text = "0.00";


            // lblStatus sits in the Detail band but is set only here, so every detail section
            // shows the same status text.
            lblStatus.Text = OrderStatus;
        }

        /// <summary>
        /// Runs once per OrganPrjPlay row and replaces all rows of tableDetail with a title row,
        /// one row per matching order and a subtotal row. It uses the current row's sale organ and
        /// show ids.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // GetCurrentColumnValue reads the detail row being printed; both ids must be non-null,
            // since Convert.ToInt64 cannot turn DBNull into a number.
            long fSaleOrgId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_SaleOrganIdColumn.ColumnName));

            long fPrjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
            DataRow[] prjPlays = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + fPrjPlayId);

            // At least one Tb_PrjPlay row with this F_Id must exist; only the first match is read.
            bool fIsNoSeat = Convert.ToBoolean(prjPlays[0]["F_IsNoSeat"]);
            // Visibility is set in both branches because the same label controls are reused for
            // every detail row, so a hidden state from a no-seat show would otherwise carry over
            // to the next show.
            if (fIsNoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            }
            else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }


            // DataTable.Select runs once here, but the projection runs again each time the query
            // is enumerated, which happens at every SingleOrDefault call in the order loop.
            var salePolicyList = from s in dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + fPrjPlayId).AsEnumerable()
                                 select new
                                {
                                    F_Id = Convert.ToInt64(s["F_Id"]),
                                    F_PrjPlayId = Convert.ToInt64(s["F_PrjPlayId"]),
                                    F_CodeId = Convert.ToInt64(s["F_CodeId"]),
                                    F_Name = s["F_Name"].ToString()
                                 };


            // Prices of this show sorted by grade id; each price is converted to a whole number,
            // and that number is what appears in the item summary.
            var priceList = from price in dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + fPrjPlayId, "F_PriceGradeId Asc").AsEnumerable()
                            select new
                            {
                                F_PriceGradeId = Convert.ToInt32(price["F_PriceGradeId"]),
                                F_Price =  Convert.ToInt32(price["F_Price"])
                            };

            // Only orders of the current sale point and show are taken, oldest sale first. The
            // money columns here must not be DBNull, except F_UseAdvance, F_VoucherMoney and
            // F_SubsidyMoney, which become 0.
            var orderList = from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + fPrjPlayId+" and  F_SaleOrganId='"+fSaleOrgId+"'", "F_SaleDate ASC").AsEnumerable()
                            select new
                            {
                                // orderList is enumerated again by the loop and by each Sum in the
                                // subtotal row, so these conversions repeat over the same row
                                // array each time.
                                F_Id = Convert.ToInt64(o["F_Id"]),
                                F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                                F_OrderNo = o["F_OrderNo"].ToString(),
                                F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                                F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                                F_CName = o["F_CName"].ToString(),
                                F_Mobile = o["F_Mobile"].ToString(),
                                F_RealMoney = Convert.ToDecimal(o["F_RealMoney"]),
                                F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                                F_ExpressMoney = Convert.ToDecimal(o["F_ExpressMoney"]),
                                F_PrepaidMoney = Convert.ToDecimal(o["F_PrepaidMoney"]),
                                F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                                F_UseAdvance = o["F_UseAdvance"].Equals(System.DBNull.Value) ? 0 : Convert.ToDecimal(o["F_UseAdvance"]),
                                F_VoucherMoney = o["F_VoucherMoney"].Equals(System.DBNull.Value) ? 0 : Convert.ToDecimal(o["F_VoucherMoney"]),
                                F_SubsidyMoney = o["F_SubsidyMoney"] == System.DBNull.Value ? 0 : Convert.ToDecimal(o["F_SubsidyMoney"]),
                                F_StateId = Convert.ToInt32(o["F_StateId"]),
                                F_SaleOrganId = Convert.ToInt64(o["F_SaleOrganId"]),
                                F_SaleUser = o["F_SaleUser"].ToString(),
                                F_SaleDate = Convert.ToDateTime(o["F_SaleDate"]),
                            };


            // Rows are collected first and added to the table in one call at the end.
            List<XRTableRow> rows = new List<XRTableRow>();
            // Clearing is needed because the table control is shared by all detail rows; without
            // it, rows from earlier shows would pile up. It also removes the designer row, which
            // is why a title row is built again below.
            tableDetail.Rows.Clear();
            #region 表标题

            // Title row with 17 cells in the same column order, text and widths as the designer
            // row.
            XRTableRow xTitleRow = new XRTableRow();
            XRTableCell xCell = new XRTableCell();
            xCell.WidthF = xrOrderNo.WidthF;
            xCell.Text = "订单编号";
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.WidthF = xrPolicy.WidthF;
            xCell.Text = "销售政策";
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "票面价格";
            xCell.WidthF = xrPrice.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "张数";
            xCell.WidthF = xrCount.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "金额";
            xCell.WidthF = xrTotalMoney.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);


            xCell = new XRTableCell();
            xCell.Text = "应收";
            xCell.WidthF = xrTotalAmountMoney.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "预存卡";
            xCell.WidthF = xrTableCellUseAdvance.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "抵扣";
            xCell.WidthF = xrTableCellVourcher.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "补贴";
            xCell.WidthF = xrTableCellSubsidy.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "快递";
            xCell.WidthF = xrTableCellExpressMoney.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "实收";
            xCell.WidthF = xrTotalPayMoney.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "订单状态";
            xCell.WidthF = xrOrderState.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.WidthF = xrUserCName.WidthF;
            xCell.Text = "客户";
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "手机号";
            xCell.WidthF = xrUserMoble.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "下单日期";
            xCell.WidthF = xrSaleDate.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);
            xCell = new XRTableCell();
            xCell.Text = "售票机构";
            xCell.WidthF = xrSaleOrgan.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);
            xCell = new XRTableCell();
            xCell.Text = "售票员";
            xCell.WidthF = xrSaleUser.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTitleRow.Cells.Add(xCell);

            rows.Add(xTitleRow);
            #endregion

            

            // One data row per order of this show and sale point, in the sale-date order set by
            // the filter.
            foreach (var order in orderList)
            {
                // Items of this order only, filtered by both show id and order id.
                var orderItemList = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + fPrjPlayId + " and F_OrderId=" + order.F_Id).AsEnumerable()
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

                // Items with the same price id and state are merged: two items at price id 3 with
                // counts 2 and 1 become one group with F_Count 3.
                var orderItemTableList = from i in orderItemList
                                           group i by new
                                            {
                                                F_PriceId = i.F_PriceId,
                                                F_StateId = i.F_StateId
                                            } into groupedTable
                                           select new
                                           {
                                               F_StateId = groupedTable.Key.F_StateId,
                                               F_PriceId = groupedTable.Key.F_PriceId,
                                               F_Count = groupedTable.Sum(m => m.F_Count),
                                               F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                                           };
                StringBuilder orderItemContent = new StringBuilder();
                foreach (var oitem in orderItemTableList)
                {
                    // SingleOrDefault throws if two price rows of this show share the grade id;
                    // with no match the price prints as "--".
                    var price = priceList.SingleOrDefault((m) => m.F_PriceGradeId == oitem.F_PriceId);
                    string priceText = "--";
                    if (price != null)
                    {
                        priceText = price.F_Price.ToString();
                    }
                    var orderStatusCode = orderStatusCodeList.Find((m)=>m.F_CodeId==oitem.F_StateId);
                    string orderStatusText = "--";
                    if (orderStatusCode != null)
                    {
                        orderStatusText = orderStatusCode.F_Name;
                    }
                   

                        // Each group adds one line such as status：100元3张, and AppendLine ends it
                        // with a newline, so the price cell lists one line per price and state.
                        orderItemContent.AppendLine(orderStatusText + "：" + priceText + "元" + oitem.F_Count + "张,");
                   
                }

                
                // The policy is matched by code id within the same show; no match leaves the cell
                // empty, and two matches make SingleOrDefault throw.
                var salePolicy = salePolicyList.SingleOrDefault((m) => m.F_CodeId == order.F_SalePolicyId&&m.F_PrjPlayId==order.F_PrjPlayId);

                string salePolicyText = "";
                if (salePolicy != null)
                {
                    salePolicyText = salePolicy.F_Name;
                }

                // Data row with the same 17 cells in the same order as the title row; a change to
                // either row must be mirrored in the other and in the subtotal row.
                XRTableRow xr = new XRTableRow();

                xCell = new XRTableCell();
                xCell.Text = order.F_OrderNo;
                xCell.WidthF = xrOrderNo.WidthF;
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xr.Cells.Add(xCell);

                xCell = new XRTableCell();
                xCell.Text = salePolicyText;
                xCell.WidthF = xrPolicy.WidthF;
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xr.Cells.Add(xCell);

                xCell = new XRTableCell();
                // The price column holds the grouped item summary, not a single price.
                xCell.Text = orderItemContent.ToString();
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xCell.WidthF = xrPrice.WidthF;
                xr.Cells.Add(xCell);

                xCell = new XRTableCell();
                xCell.Text = order.F_TotalCount.ToString();
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xCell.WidthF = xrCount.WidthF;
                xr.Cells.Add(xCell);
                xCell = new XRTableCell();
                xCell.Text = order.F_TotalMoney.ToString("###,###0.00");
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xCell.WidthF = xrTotalMoney.WidthF;
                xr.Cells.Add(xCell);

                xCell = new XRTableCell();
                xCell.Text = order.F_AmountMoney.ToString("###,###0.00");
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xCell.WidthF = xrTotalAmountMoney.WidthF;
                xr.Cells.Add(xCell);

                xCell = new XRTableCell();
                xCell.Text = order.F_UseAdvance.ToString("###,###0.00");
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xCell.WidthF = xrTableCellUseAdvance.WidthF;
                xr.Cells.Add(xCell);


                xCell = new XRTableCell();
                xCell.Text = order.F_VoucherMoney.ToString("###,###0.00");
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xCell.WidthF = xrTableCellVourcher.WidthF;
                xr.Cells.Add(xCell);

                xCell = new XRTableCell();
                xCell.Text = order.F_SubsidyMoney.ToString("###,###0.00");
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xCell.WidthF = xrTableCellSubsidy.WidthF;
                xr.Cells.Add(xCell);

                xCell = new XRTableCell();
                xCell.Text = order.F_ExpressMoney.ToString("###,###0.00");
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xCell.WidthF = xrTableCellExpressMoney.WidthF;
                xr.Cells.Add(xCell);


                xCell = new XRTableCell();
                // Received money per order is prepaid minus voucher: prepaid 300 and voucher 50
                // print 250.00, the same rule as the footer total.
                xCell.Text = (order.F_PrepaidMoney - order.F_VoucherMoney).ToString("###,###0.00");
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xCell.WidthF = xrTotalPayMoney.WidthF;
                xr.Cells.Add(xCell);



                // The order's status must have a code in orderStatusCodeList, because F_Name is
                // read from the match without a null check.
                var orderStatus = orderStatusCodeList.Find((m) => m.F_CodeId == order.F_StateId);

                xCell = new XRTableCell();
                xCell.Text = orderStatus.F_Name;
                xCell.WidthF = xrOrderState.WidthF;
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xr.Cells.Add(xCell);

                xCell = new XRTableCell();
                xCell.Text = order.F_CName;
                xCell.WidthF = xrUserCName.WidthF;
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xr.Cells.Add(xCell);
                xCell = new XRTableCell();
                xCell.Text = order.F_Mobile;
                xCell.WidthF = xrUserMoble.WidthF;
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xr.Cells.Add(xCell);


                xCell = new XRTableCell();
                // Uses the current culture's default date and time format, unlike the fixed format
                // of the header dates.
                xCell.Text = order.F_SaleDate.ToString();
                xCell.WidthF = xrSaleDate.WidthF;
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xr.Cells.Add(xCell);

                // An organ missing from organList prints as "----".
                var organ = organList.Find((m)=>m.F_Id==order.F_SaleOrganId);
                string organName = "----";
                if(organ!=null)
                {
                    organName = organ.F_ShortName;
                }
                xCell = new XRTableCell();
                xCell.Text = organName;
                xCell.WidthF = xrSaleOrgan.WidthF;
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xr.Cells.Add(xCell);

                // Seller matched by login name; an unknown login prints as "----".
                var user = userList.Find((m) => m.F_UserName == order.F_SaleUser);
                string userName = "----";
                if (user != null)
                {
                    userName = user.F_CName;
                }
                xCell = new XRTableCell();
                xCell.Text = userName.ToString();
                xCell.WidthF = xrSaleUser.WidthF;
                xCell.TextAlignment = TextAlignment.MiddleCenter;
                xr.Cells.Add(xCell);
                rows.Add(xr);
            }

            #region 合计
            // Subtotal row for this show and sale point only, with 12 cells. The last cell covers
            // the six trailing columns so the row matches the 17-column width.
            XRTableRow xTotalRow = new XRTableRow();
             xCell = new XRTableCell();
             xCell.Text = "小计";
             xCell.WidthF = xrOrderNo.WidthF;
             xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTotalRow.Cells.Add(xCell);

             xCell = new XRTableCell();
            xCell.Text = "";
            xCell.WidthF = xrPolicy.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTotalRow.Cells.Add(xCell);

            xCell = new XRTableCell();
            xCell.Text = "";
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xCell.WidthF = xrPrice.WidthF;
            xTotalRow.Cells.Add(xCell);

            xCell = new XRTableCell();
             // With no matching orders every Sum returns 0, so the count prints 0 and each money
             // cell prints 0.00.
             xCell.Text = orderList.Sum(m=>m.F_TotalCount).ToString();
             xCell.TextAlignment = TextAlignment.MiddleCenter;
             xCell.WidthF = xrCount.WidthF;
             xTotalRow.Cells.Add(xCell);
             xCell = new XRTableCell();
             xCell.Text = orderList.Sum(m => m.F_TotalMoney).ToString("###,###0.00");
             xCell.TextAlignment = TextAlignment.MiddleCenter;
             xCell.WidthF = xrTotalMoney.WidthF;
             xTotalRow.Cells.Add(xCell);

             xCell = new XRTableCell();
             xCell.Text = orderList.Sum(m => m.F_AmountMoney).ToString("###,###0.00");
             xCell.TextAlignment = TextAlignment.MiddleCenter;
             xCell.WidthF = xrTotalAmountMoney.WidthF;
             xTotalRow.Cells.Add(xCell);
             xCell = new XRTableCell();
             xCell.Text = orderList.Sum(m => m.F_UseAdvance).ToString("###,###0.00");
             xCell.TextAlignment = TextAlignment.MiddleCenter;
             xCell.WidthF = xrTableCellUseAdvance.WidthF;
             xTotalRow.Cells.Add(xCell);
             xCell = new XRTableCell();
             xCell.Text = orderList.Sum(m => m.F_VoucherMoney).ToString("###,###0.00");
             xCell.TextAlignment = TextAlignment.MiddleCenter;
             xCell.WidthF = xrTableCellVourcher.WidthF;
             xTotalRow.Cells.Add(xCell);
             xCell = new XRTableCell();
             xCell.Text = orderList.Sum(m => m.F_SubsidyMoney).ToString("###,###0.00");
             xCell.TextAlignment = TextAlignment.MiddleCenter;
             xCell.WidthF = xrTableCellSubsidy.WidthF;
             xTotalRow.Cells.Add(xCell);
             xCell = new XRTableCell();
             xCell.Text = orderList.Sum(m => m.F_ExpressMoney).ToString("###,###0.00");
             xCell.TextAlignment = TextAlignment.MiddleCenter;
             xCell.WidthF = xrTableCellExpressMoney.WidthF;
             xTotalRow.Cells.Add(xCell);
             xCell = new XRTableCell();
             // Same prepaid-minus-voucher rule as each data row, summed over the orders: rows
             // giving 250 and 80 total 330.00.
             xCell.Text = orderList.Sum(m => m.F_PrepaidMoney - m.F_VoucherMoney).ToString("###,###0.00");
             xCell.TextAlignment = TextAlignment.MiddleCenter;
             xCell.WidthF = xrTotalPayMoney.WidthF;
            xTotalRow.Cells.Add(xCell);

             xCell = new XRTableCell();
            xCell.Text = "";
            // The width is the sum of the status, customer, mobile, date, organ and seller column
            // widths, so the row ends where the data rows end.
            xCell.WidthF = xrOrderState.WidthF + xrUserCName.WidthF + xrUserMoble.WidthF + xrSaleDate.WidthF + xrSaleOrgan.WidthF + xrSaleUser.WidthF;
            xCell.TextAlignment = TextAlignment.MiddleCenter;
            xTotalRow.Cells.Add(xCell);
            rows.Add(xTotalRow);
            #endregion

            // The title row, data rows and subtotal row are added together, in the order they were
            // collected.
            tableDetail.Rows.AddRange(rows.ToArray());
        }
    }
}
