/*
 * Builds a landscape A4 DevExpress report of e-ticket redemption details for each play session.
 * The caller fills DsReport and the lookup lists, sets StartDate, EndDate, EditUser and
 * ReportName, then calls BindingData. With DataMember set to PrjPlay, the Detail band repeats once
 * per PrjPlay row. Before each repeat, Detail_BeforePrint pulls that session's orders, order
 * items, seats, areas and prices from the dataset by table name and rebuilds tableDetail in code:
 * one row per order, with a nested table listing its tickets. Report_BeforePrint fills the header
 * and page footer, including ticket totals over the whole Tb_OrderItem table.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Data;
using Ticket.Model;
using Venue.Model;

namespace PrjPlay.ReportLibrary.PrjETicketDetailReport
{
    /// <summary>
    /// XtraReport whose layout comes from InitializeComponent, while the order rows are generated
    /// at print time from the dataset in dsReport.
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle
        {
            // Writes straight to the title label, but Report_BeforePrint later overwrites that
            // label with ReportName, so at print time ReportName decides the title shown.
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// Used only to build the 统计时间 range text in Report_BeforePrint; until the setters run,
        /// both stay at default(DateTime).
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate
        {
            set
            {
                startDate = value;
            }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate
        {
            set
            {
                endDate = value;
            }
        }

        /// <summary>
        /// Operator shown in the page footer; Report_BeforePrint reads F_CName from it directly, so
        /// it has to be set before printing.
        /// </summary>
        Tb_SysUser editUser = null;
        /// <summary>
        /// 操作员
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

        string orderStatus = string.Empty;
        /// <summary>
        /// 订单状态
        /// </summary>
        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }

        /// <summary>
        /// 报表名称
        /// </summary>
        string reportName;
        /// <summary>
        /// 报表名称
        /// </summary>
        public string ReportName
        {
            get { return reportName; }
            set { reportName = value; }
        }

        /// <summary>
        /// Single source for every table lookup in both BeforePrint handlers; tables are fetched by
        /// name (Tb_OrderItem, Tb_Order and others), so the dataset must contain them under those
        /// names.
        /// </summary>
        dsPrjETicketDetailReport dsReport = null;

        public dsPrjETicketDetailReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }

        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();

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
        List<Tb_SysBaseCode> orderStatusCodeList = new List<Tb_SysBaseCode>();

        public List<Tb_SysBaseCode> OrderStatusCodeList
        {
            get
            {
                return orderStatusCodeList;
            }

            set
            {
                orderStatusCodeList = value;
            }
        }


        /// <summary>
        /// Searched by F_Id to turn an order's F_SaleOrganId into a display name; when no entry
        /// matches, the row shows a fallback text instead.
        /// </summary>
        List<Tb_SysOrgan> organList = new List<Tb_SysOrgan>();

        public List<Tb_SysOrgan> OrganList
        {
            get
            {
                return organList;
            }

            set
            {
                organList = value;
            }
        }

        /// <summary>
        /// Searched by F_UserName to turn an order item's F_PrintUser into the user's F_CName; when
        /// no entry matches, the raw F_PrintUser string is shown.
        /// </summary>
        List<Tb_SysUser> userList = new List<Tb_SysUser>();

        public List<Tb_SysUser> UserList
        {
            get
            {
                return userList;
            }

            set
            {
                userList = value;
            }
        }

        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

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
        /// InitializeComponent binds the report to its own design-time dataset instance;
        /// BindingData later replaces that binding with dsReport.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 初始化配置数据
        /// </summary>
        void InitData()
        {
        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public void BindingData()
        {
            // Rebinds the report to dsReport, keeping DataMember PrjPlay from the designer, and
            // refills it so the Detail band iterates the caller's PrjPlay rows; DsReport must be
            // assigned before this call.
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        /// <summary>
        /// Runs once before the report prints, filling the header date range, operator, title and
        /// the footer totals for the whole dataset.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {

            // Only when the range is exactly 1753-01-01 to 9998-12-31 does the label read 无限制; any
            // other pair, including unset default dates, is printed as two full timestamps joined
            // by ～～.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss")
                   + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            this.lblEditUser.Text = editUser.F_CName;

            // Replaces whatever ReportTitle wrote, so a null or empty ReportName leaves the title
            // label blank.
            this.xrlblReportTitle.Text = this.ReportName;


            // DataTable.Compute with the always-true filter 1=1 sums F_Count over every order item
            // across all sessions; SUM over no rows gives DBNull, which the check below turns into
            // 0.
            object objSaleCount = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)",
                "1=1");

            if (!objSaleCount.Equals(DBNull.Value))
                this.lblTotalCount.Text = objSaleCount.ToString();
            else
                this.lblTotalCount.Text = "0";


            // The footer splits tickets by F_StateId: 2 counts as not redeemed (未兑换) and every
            // other value counts as redeemed. Example: items with counts 3 (state 1) and 2 (state
            // 2) give total 5, redeemed 3, not redeemed 2.
            object objSaleCount2 = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)",
                "F_StateId <> 2");


            if (!objSaleCount2.Equals(DBNull.Value))
                this.lblTotalPrintCount.Text = Convert.ToDecimal(objSaleCount2).ToString();
            else
                this.lblTotalPrintCount.Text = "0";


            object objSaleCount3 = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)",
                "F_StateId = 2");


            if (!objSaleCount3.Equals(DBNull.Value))
                this.lblTotalNoPrintCount.Text = Convert.ToDecimal(objSaleCount3).ToString();
            else
                this.lblTotalNoPrintCount.Text = "0";

        }

        /// <summary>
        /// Runs before each PrjPlay row prints and rebuilds tableDetail from scratch for that
        /// session, so nothing from the previous session's rows carries over.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Reads the current PrjPlay row's id, which filters every table below, and its
            // F_IsNoSeat flag, which decides how each ticket is labelled.
            int curPrjPlayId = Convert.ToInt32(this.GetCurrentColumnValue(dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));

            bool isNoSeat = Convert.ToBoolean(this.GetCurrentColumnValue(dsReport.PrjPlay.F_IsNoSeatColumn.ColumnName));

            //无座位的不显示
            if (isNoSeat)
            {
                // Sessions without seats hide the perform-date pair and rename the seat column
                // header to 票号, because each ticket then shows its order item id instead of a seat
                // description.
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;

                this.xrCellSeat.Text = "票号";
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;

                this.xrCellSeat.Text = "座位信息";
            }

            // DataTable.Select runs now, while each Convert projection runs every time the query
            // is enumerated; the seat, area and price lists are only scanned per ticket in the
            // loop below.
            var seatPicAreaList =
                from area in
                    dsReport.Tables["Tb_PrjPlaySeatPicArea"].Select("F_PrjPlayId=" + curPrjPlayId, "F_Id Asc").AsEnumerable()
                select new
                {
                    F_Id = Convert.ToInt32(area["F_Id"]),
                    F_Name = area["F_Name"].ToString()
                };

            var seatList =
                from seat in
                dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"].Select("F_PrjPlayId=" + curPrjPlayId, "F_Id Asc").AsEnumerable()
                select new
                {
                    F_Id = Convert.ToInt32(seat["F_Id"]),
                    F_PrjPlaySeatPicAreaId = Convert.ToInt32(seat["F_PrjPlaySeatPicAreaId"]),
                    F_Ex1ValueEx = seat["F_Ex1ValueEx"].ToString(),
                    F_Ex2ValueEx = seat["F_Ex2ValueEx"].ToString(),
                    F_RowName = seat["F_RowName"].ToString(),
                    F_Seat = seat["F_Seat"].ToString(),
                    F_PriceId = Convert.ToInt32(seat["F_PriceId"]),
                    F_EditStateId = Convert.ToInt32(seat["F_EditStateId"])
                };

            var priceList =
                from price in
                dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + curPrjPlayId, "F_PriceGradeId Asc").AsEnumerable()
                select new
                {
                    F_PriceGradeId = Convert.ToInt32(price["F_PriceGradeId"]),
                    F_Price = Convert.ToInt32(price["F_Price"])
                };


            // Orders for this session, oldest F_SaleDate first, which sets the row order in the
            // table; DBNull in F_UseAdvance, F_VoucherMoney or F_SubsidyMoney becomes 0.
            var orderList =
            from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + curPrjPlayId + " ", "F_SaleDate ASC").AsEnumerable()
            select new
            {
                F_Id = Convert.ToInt64(o["F_Id"]),
                F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                F_OrderNo = o["F_OrderNo"].ToString(),
                F_BarCode = o["F_BarCode"].ToString(),
                F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                F_CName = o["F_CName"].ToString(),
                F_Mobile = o["F_Mobile"].ToString(),
                F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                F_UseAdvance = o["F_UseAdvance"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_UseAdvance"]),
                F_VoucherMoney = o["F_VoucherMoney"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_VoucherMoney"]),
                F_SubsidyMoney = o["F_SubsidyMoney"] == DBNull.Value ? 0 : Convert.ToDecimal(o["F_SubsidyMoney"]),
                F_StateId = Convert.ToInt32(o["F_StateId"]),
                F_SaleOrganId = Convert.ToInt32(o["F_SaleOrganId"])
            };



            // Order items for this session with no sort, so ticket order inside an order follows
            // the table's row order; the same list feeds both the per-order sub-tables and the
            // session totals.
            var orderItemList =
                from oi in
                dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + curPrjPlayId).AsEnumerable()
                select new
                {
                    F_Id = Convert.ToInt32(oi["F_Id"]),
                    F_OrderId = Convert.ToInt32(oi["F_OrderId"]),
                    F_PriceId = Convert.ToInt32(oi["F_PriceId"]),
                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                    F_PrjPlayId = Convert.ToInt32(oi["F_PrjPlayId"]),
                    F_Count = Convert.ToInt32(oi["F_Count"]),
                    F_StateId = Convert.ToInt32(oi["F_StateId"]),
                    F_PrjPlaySeatPicAreaId = Convert.ToInt32(oi["F_PrjPlaySeatPicAreaId"]),
                    F_PrjPlaySeatId = Convert.ToInt32(oi["F_PrjPlaySeatId"]),
                    F_PrintDate = Convert.ToDateTime(oi["F_PrintDate"]),
                    F_PrintUser = oi["F_PrintUser"].ToString()
                };

            // Clearing and re-adding the designer's title row keeps it at index 0, so every
            // generated order row starts at index 1; rowList collects the rows so they can be
            // added in one AddRange.
            List<XRTableRow> rowList = new List<XRTableRow>();
            this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(this.xrTableRowTitle);
            rowList.Add(this.xrTableRowTitle);

            // Width of the merged ticket cell: the sum of the five item header cells (seat, price,
            // state, print time, print user), so each nested table spans exactly those columns.
            float tableWidth = this.xrCellSeat.WidthF + this.xrCellItemPrice.WidthF + this.xrCellItemState.WidthF + this.xrCellItemPrintTime.WidthF + xrCellItemPrintUser.WidthF;

            // Each order gets one row of nine order-level cells, copying widths from the matching
            // header cells, plus a tenth cell that holds its tickets.
            foreach (var order in orderList)
            {
                XRTableRow xrRow = new XRTableRow();

                XRTableCell xrCellOrderNo = new XRTableCell();
                xrCellOrderNo.WidthF = this.xrCellOrderNo.WidthF;
                xrCellOrderNo.Text = order.F_OrderNo;
                xrCellOrderNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrRow.Cells.Add(xrCellOrderNo);


                XRTableCell xrCellBarCode = new XRTableCell();
                xrCellBarCode.WidthF = this.xrCellOrderBarCode.WidthF;
                xrCellBarCode.Text = order.F_BarCode;
                xrCellBarCode.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrRow.Cells.Add(xrCellBarCode);


                XRTableCell xrCellRealPay = new XRTableCell();
                xrCellRealPay.WidthF = this.xrCellTotalPayMoney.WidthF;
                // 实收 is F_AmountMoney minus F_UseAdvance, with a null advance already turned into
                // 0. Example: 1234.5 − 200 = 1034.5, which format ###,###0.## prints as 1,034.5.
                xrCellRealPay.Text = (order.F_AmountMoney - order.F_UseAdvance).ToString("###,###0.##");
                xrCellRealPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrRow.Cells.Add(xrCellRealPay);

               

                XRTableCell xrCellCName = new XRTableCell();
                xrCellCName.WidthF = this.xrCellUserCName.WidthF;
                xrCellCName.Text = order.F_CName;
                xrCellCName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrRow.Cells.Add(xrCellCName);


                XRTableCell xrCellMobile = new XRTableCell();
                xrCellMobile.WidthF = this.xrCellUserMoble.WidthF;
                xrCellMobile.Text = order.F_Mobile;
                xrCellMobile.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrRow.Cells.Add(xrCellMobile);


                //销售张数
                var itemCount =
                from i in orderItemList.Where(i => i.F_OrderId == order.F_Id)
                select new
                {
                    i.F_Id,
                    i.F_OrderId,
                    i.F_PriceId,
                    i.F_NetPrice,
                    i.F_PrjPlayId,
                    i.F_Count,
                    i.F_StateId,
                    i.F_PrjPlaySeatPicAreaId,
                    i.F_PrjPlaySeatId,
                    i.F_PrintDate,
                    i.F_PrintUser
                };

                // The order's tickets are split the same way as the footer: F_StateId 2 is not
                // redeemed, anything else redeemed; Sum over an empty split gives 0.
                var itemCountPrint =
                from i in itemCount.Where(i => i.F_StateId != 2)
                select new
                {
                    i.F_Count
                };

                var itemCountNoPrint =

                from i in itemCount.Where(i => i.F_StateId == 2)
                select new
                {
                    i.F_Count
                };

                XRTableCell xrOrderPrintCount = new XRTableCell();
                xrOrderPrintCount.WidthF = this.xrCellOrderPrintCount.WidthF;
                xrOrderPrintCount.Text = itemCountPrint.Sum(m => m.F_Count).ToString();//销售数量
                xrOrderPrintCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrRow.Cells.Add(xrOrderPrintCount);


                XRTableCell xrOrderNoPrintCount = new XRTableCell();
                xrOrderNoPrintCount.WidthF = this.xrCellOrderNoPrintCount.WidthF;
                xrOrderNoPrintCount.Text = itemCountNoPrint.Sum(m => m.F_Count).ToString();//销售数量
                xrOrderNoPrintCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrRow.Cells.Add(xrOrderNoPrintCount);


                XRTableCell xrOrderCount = new XRTableCell();
                xrOrderCount.WidthF = this.xrCellOrderCount.WidthF;
                // The total column prints the order's own F_TotalCount, not the sum of the two
                // counts above, so the three cells are not tied together by the code.
                xrOrderCount.Text = order.F_TotalCount.ToString();//销售总数量
                xrOrderCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrRow.Cells.Add(xrOrderCount);

                //销售机构
                string curSaleOrgan = string.Format("机构id:{0}", order.F_SaleOrganId);
                // Starts from a text with the raw organ id and replaces it only when organList has
                // a matching F_Id.
                Tb_SysOrgan curOrgan = organList.Find(m => m.F_Id == order.F_SaleOrganId);
                if (curOrgan != null)
                {
                    curSaleOrgan = curOrgan.F_Name;
                }

               

                XRTableCell xrCellItemSaleOrgan = new XRTableCell();
                xrCellItemSaleOrgan.WidthF = this.xrCellSaleOrgan.WidthF;
                xrCellItemSaleOrgan.Text = curSaleOrgan;
                xrCellItemSaleOrgan.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrRow.Cells.Add(xrCellItemSaleOrgan);

                // Tenth cell of the order row, at index 9; it gets no text and instead hosts a
                // nested XRTable with one row per ticket.
                XRTableCell xrCellItem = new XRTableCell();
                xrCellItem.WidthF = tableWidth;
                xrCellItem.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                XRTable tableSubDetail = new XRTable();
                List<XRTableRow> rowSubList = new List<XRTableRow>();

                // One sub-row per order item with five cells in the order of the item header
                // cells: seat or ticket id, price, state, print time, print user.
                foreach (var oitem in itemCount)
                {
                    XRTableRow xrRowOrderItem = new XRTableRow()
                    {
                        WidthF = tableWidth,
                    };

                    string itemPrintUser = "";
                    string itemPrintDate = "";

                    // Without seats the cell keeps the order item id; with seats it is replaced by
                    // the area and seat text.
                    string styleInfo = oitem.F_Id.ToString();

                    if (!isNoSeat)
                    {
                        // Matches the item's F_PrjPlaySeatId against seat F_Id, then the seat's
                        // area id against area F_Id; SingleOrDefault throws if either list holds
                        // two matches.
                        var seat =
                            (from seatItem in seatList
                             where seatItem.F_Id == oitem.F_PrjPlaySeatId
                             select seatItem).SingleOrDefault();
                        
                        var area =
                            (from areaItem in seatPicAreaList
                             where areaItem.F_Id == seat.F_PrjPlaySeatPicAreaId
                             select areaItem).SingleOrDefault();

                        // Joins area name, F_Ex1ValueEx, a space, F_Ex2ValueEx, row and seat with
                        // no other separators. Example: A区, 1层, 东, 3排, 5号 gives A区1层 东3排5号.
                        styleInfo = area.F_Name + seat.F_Ex1ValueEx + " " + seat.F_Ex2ValueEx + seat.F_RowName + seat.F_Seat;
                    }

                    // Price is matched by the item's F_PriceId against the price list's
                    // F_PriceGradeId, and F_Price is shown as a whole number because the
                    // projection converted it with ToInt32.
                    var price =
                        (from priceItem in priceList
                         where priceItem.F_PriceGradeId == oitem.F_PriceId
                         select priceItem).SingleOrDefault();
                    

                    XRTableCell xrCellStyleInfo = new XRTableCell();
                    xrCellStyleInfo.WidthF = this.xrCellSeat.WidthF;
                    xrCellStyleInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrCellStyleInfo.Text = styleInfo;
                    xrRowOrderItem.Cells.Add(xrCellStyleInfo);

                    XRTableCell xrCellPrice = new XRTableCell();
                    xrCellPrice.WidthF = this.xrCellItemPrice.WidthF;
                    xrCellPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrCellPrice.Text = price.F_Price.ToString();
                    xrRowOrderItem.Cells.Add(xrCellPrice);

                    XRTableCell xrCellState = new XRTableCell();
                    xrCellState.WidthF = this.xrCellItemState.WidthF;
                    xrCellState.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // State 2 prints 未兑换 and leaves print time and print user empty; any other
                    // state prints 已兑换 with F_PrintDate formatted to the second and the resolved
                    // print user.
                    if (oitem.F_StateId == 2)
                    {
                        xrCellState.Text = "未兑换";
                    }
                    else
                    {
                        xrCellState.Text = "已兑换";
                        itemPrintDate = oitem.F_PrintDate.ToString("yyyy-MM-dd HH:mm:ss");

                        var user = userList.Find(m => m.F_UserName == oitem.F_PrintUser);
                        if (user != null)
                        {
                            itemPrintUser = user.F_CName;
                        }
                        else
                        {
                            itemPrintUser = oitem.F_PrintUser;
                        }
                    }

                    xrRowOrderItem.Cells.Add(xrCellState);

                    XRTableCell xrCellItemPrintTime = new XRTableCell();
                    xrCellItemPrintTime.WidthF = this.xrCellItemPrintTime.WidthF;
                    xrCellItemPrintTime.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrCellItemPrintTime.Text = itemPrintDate;
                    xrRowOrderItem.Cells.Add(xrCellItemPrintTime);

                    XRTableCell xrCellItemPrintUser = new XRTableCell();
                    xrCellItemPrintUser.WidthF = this.xrCellItemPrintUser.WidthF;
                    xrCellItemPrintUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrCellItemPrintUser.Text = itemPrintUser;
                    xrRowOrderItem.Cells.Add(xrCellItemPrintUser);

                    rowSubList.Add(xrRowOrderItem);
                }
                // The nested table's width is set and its rows added after it is placed in the
                // cell; the order row then joins rowList.
                xrCellItem.Controls.Add(tableSubDetail);
                xrRow.Cells.Add(xrCellItem);
                tableSubDetail.WidthF = tableWidth;
                tableSubDetail.Rows.AddRange(rowSubList.ToArray());
                rowList.Add(xrRow);
            }


            //总票数

            var printCount =
             from i in orderItemList.Where(i => i.F_StateId != 2)
             select new
             {
                 i.F_Count
             };

            var noPrintCount =
            from i in orderItemList.Where(i => i.F_StateId == 2)
            select new
            {
                i.F_Count
            };


            // Session totals shown in the Detail band come from orderItemList, so they cover only
            // the current PrjPlay, unlike the footer totals, which cover the whole table.
            this.lblPrjPlayTotalCount.Text = orderItemList.Sum(m => m.F_Count).ToString();
            this.lblPrjPlayTotalNoPrintCount.Text = noPrintCount.Sum(m => m.F_Count).ToString();
            this.lblPrjPlayTotalPrintCount.Text = printCount.Sum(m => m.F_Count).ToString();

            // Once the generated rows sit in tableDetail, this pass sets each merged cell, nested
            // table and sub-cell width again so the ticket columns line up under the five item
            // header cells.
            tableDetail.Rows.AddRange(rowList.ToArray());
            for (int i = 1; i < this.tableDetail.Rows.Count; i++)
            {
                XRTableRow xrRow = this.tableDetail.Rows[i];
                // Index 9 is the merged ticket cell because each order row adds nine order cells
                // first; Controls[0] is the nested table added there. The loop starts at 1 to skip
                // the title row.
                XRTableCell xrItem = xrRow.Cells[9];
                xrItem.WidthF = tableWidth;
                XRTable subTable = (XRTable)xrItem.Controls[0];
                subTable.WidthF = tableWidth;
                foreach (XRTableRow isubRow in subTable.Rows)
                {
                    // Sub-cell positions 0 to 4 follow the order in which the ticket loop adds the
                    // cells; reordering either place breaks the alignment.
                    isubRow.Cells[0].WidthF = this.xrCellSeat.WidthF;
                    isubRow.Cells[1].WidthF = this.xrCellItemPrice.WidthF;
                    isubRow.Cells[2].WidthF = this.xrCellItemState.WidthF;
                    isubRow.Cells[3].WidthF = this.xrCellItemPrintTime.WidthF;
                    isubRow.Cells[4].WidthF = this.xrCellItemPrintUser.WidthF;
                }
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer component container when one exists, then lets XtraReport release
        /// the bands and controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Dpi 254 with ReportUnit TenthsOfAMillimeter, so sizes and positions are
        /// in 0.1 mm on rotated A4; it binds labels to PrjPlay fields, builds the fourteen-cell
        /// title row and wires both BeforePrint handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.lblPrjPlayTotalCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPrjPlayTotalNoPrintCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblPrjPlayTotalPrintCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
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
            this.xrCellOrderNo = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellOrderBarCode = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellTotalPayMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellUserCName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellUserMoble = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellOrderPrintCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellOrderNoPrintCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellOrderCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellSeat = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellItemPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellItemState = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellItemPrintTime = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCellItemPrintUser = new DevExpress.XtraReports.UI.XRTableCell();
            this.dsPrjETicketDetailReport1 = new dsPrjETicketDetailReport();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalPrintCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblTotalCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.lblTotalNoPrintCount = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.xrCellSaleOrgan = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjETicketDetailReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblPrjPlayTotalCount,
            this.xrLabel11,
            this.lblPrjPlayTotalNoPrintCount,
            this.xrLabel2,
            this.lblPrjPlayTotalPrintCount,
            this.xrLabel4,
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
            this.Detail.HeightF = 464.7142F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);

            this.lblPrjPlayTotalCount.AutoWidth = true;
            this.lblPrjPlayTotalCount.CanShrink = true;
            this.lblPrjPlayTotalCount.Dpi = 254F;
            this.lblPrjPlayTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrjPlayTotalCount.LocationFloat = new DevExpress.Utils.PointFloat(801.6875F, 314.8542F);
            this.lblPrjPlayTotalCount.Name = "lblPrjPlayTotalCount";
            this.lblPrjPlayTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPrjPlayTotalCount.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblPrjPlayTotalCount.StylePriority.UseFont = false;
            this.lblPrjPlayTotalCount.StylePriority.UseTextAlignment = false;
            this.lblPrjPlayTotalCount.Text = "0";
            this.lblPrjPlayTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel11.CanShrink = true;
            this.xrLabel11.Dpi = 254F;
            this.xrLabel11.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel11.LocationFloat = new DevExpress.Utils.PointFloat(1762.125F, 314.8542F);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel11.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.StylePriority.UseTextAlignment = false;
            this.xrLabel11.Text = "未兑换(张)：";
            this.xrLabel11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblPrjPlayTotalNoPrintCount.AutoWidth = true;
            this.lblPrjPlayTotalNoPrintCount.CanShrink = true;
            this.lblPrjPlayTotalNoPrintCount.Dpi = 254F;
            this.lblPrjPlayTotalNoPrintCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrjPlayTotalNoPrintCount.LocationFloat = new DevExpress.Utils.PointFloat(2016.125F, 314.8542F);
            this.lblPrjPlayTotalNoPrintCount.Name = "lblPrjPlayTotalNoPrintCount";
            this.lblPrjPlayTotalNoPrintCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPrjPlayTotalNoPrintCount.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblPrjPlayTotalNoPrintCount.StylePriority.UseFont = false;
            this.lblPrjPlayTotalNoPrintCount.StylePriority.UseTextAlignment = false;
            this.lblPrjPlayTotalNoPrintCount.Text = "0";
            this.lblPrjPlayTotalNoPrintCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(1164.167F, 314.8542F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(232.8329F, 66.75748F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "已兑换(张)：";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblPrjPlayTotalPrintCount.AutoWidth = true;
            this.lblPrjPlayTotalPrintCount.CanShrink = true;
            this.lblPrjPlayTotalPrintCount.Dpi = 254F;
            this.lblPrjPlayTotalPrintCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblPrjPlayTotalPrintCount.LocationFloat = new DevExpress.Utils.PointFloat(1416.979F, 314.8542F);
            this.lblPrjPlayTotalPrintCount.Name = "lblPrjPlayTotalPrintCount";
            this.lblPrjPlayTotalPrintCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblPrjPlayTotalPrintCount.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblPrjPlayTotalPrintCount.StylePriority.UseFont = false;
            this.lblPrjPlayTotalPrintCount.StylePriority.UseTextAlignment = false;
            this.lblPrjPlayTotalPrintCount.Text = "0";
            this.lblPrjPlayTotalPrintCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel4.CanShrink = true;
            this.xrLabel4.Dpi = 254F;
            this.xrLabel4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel4.LocationFloat = new DevExpress.Utils.PointFloat(547.6875F, 314.8542F);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel4.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.StylePriority.UseTextAlignment = false;
            this.xrLabel4.Text = "总数量(张)：";
            this.xrLabel4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PerformDate", "{0:yyyy'年'M'月'd'日' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1621.661F, 87.3125F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1202.161F, 66.75746F);
            this.lblF_PerformDate.StylePriority.UseFont = false;
            this.lblF_PerformDate.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDate.Text = "lblF_PerformDate";
            this.lblF_PerformDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel12.AutoWidth = true;
            this.xrLabel12.CanShrink = true;
            this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 87.3125F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1178.348F, 66.75749F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.lblF_PerformDateName.CanShrink = true;
            this.lblF_PerformDateName.Dpi = 254F;
            this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1416.979F, 87.3125F);
            this.lblF_PerformDateName.Name = "lblF_PerformDateName";
            this.lblF_PerformDateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDateName.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.lblF_PerformDateName.StylePriority.UseFont = false;
            this.lblF_PerformDateName.StylePriority.UseTextAlignment = false;
            this.lblF_PerformDateName.Text = "上演时间：";
            this.lblF_PerformDateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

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

            this.xrLabel7.AutoWidth = true;
            this.xrLabel7.CanShrink = true;
            this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1178.348F, 66.7575F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel8.CanShrink = true;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1416.979F, 0F);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel8.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.StylePriority.UseTextAlignment = false;
            this.xrLabel8.Text = "场次：";
            this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrLabel9.AutoWidth = true;
            this.xrLabel9.CanShrink = true;
            this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjIdName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1621.661F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1202.161F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 166.8127F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2801.958F, 122.2138F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;

            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrCellOrderNo,
            this.xrCellOrderBarCode,
            this.xrCellTotalPayMoney,
            this.xrCellUserCName,
            this.xrCellUserMoble,
            this.xrCellOrderPrintCount,
            this.xrCellOrderNoPrintCount,
            this.xrCellOrderCount,
            this.xrCellSaleOrgan,
            this.xrCellSeat,
            this.xrCellItemPrice,
            this.xrCellItemState,
            this.xrCellItemPrintTime,
            this.xrCellItemPrintUser});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.889763779527559D;

            this.xrCellOrderNo.BorderWidth = 1;
            this.xrCellOrderNo.CanShrink = true;
            this.xrCellOrderNo.Dpi = 254F;
            this.xrCellOrderNo.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrCellOrderNo.Multiline = true;
            this.xrCellOrderNo.Name = "xrCellOrderNo";
            this.xrCellOrderNo.StylePriority.UseBorderWidth = false;
            this.xrCellOrderNo.StylePriority.UseFont = false;
            this.xrCellOrderNo.Text = "订单编号";
            this.xrCellOrderNo.Weight = 0.4042258931417758D;

            this.xrCellOrderBarCode.Dpi = 254F;
            this.xrCellOrderBarCode.Name = "xrCellOrderBarCode";
            this.xrCellOrderBarCode.Text = "兑换码";
            this.xrCellOrderBarCode.Weight = 0.40329662584417597D;

            this.xrCellTotalPayMoney.Dpi = 254F;
            this.xrCellTotalPayMoney.Name = "xrCellTotalPayMoney";
            this.xrCellTotalPayMoney.Text = "实收";
            this.xrCellTotalPayMoney.Weight = 0.1448843177396384D;

            this.xrCellUserCName.Dpi = 254F;
            this.xrCellUserCName.Name = "xrCellUserCName";
            this.xrCellUserCName.Text = "客户";
            this.xrCellUserCName.Weight = 0.15218316721426942D;

            this.xrCellUserMoble.Dpi = 254F;
            this.xrCellUserMoble.Name = "xrCellUserMoble";
            this.xrCellUserMoble.Text = "手机号";
            this.xrCellUserMoble.Weight = 0.29810072912139185D;

            this.xrCellOrderPrintCount.Dpi = 254F;
            this.xrCellOrderPrintCount.Name = "xrCellOrderPrintCount";
            this.xrCellOrderPrintCount.Text = "已兑";
            this.xrCellOrderPrintCount.Weight = 0.09300679817034024D;

            this.xrCellOrderNoPrintCount.Dpi = 254F;
            this.xrCellOrderNoPrintCount.Name = "xrCellOrderNoPrintCount";
            this.xrCellOrderNoPrintCount.Text = "未兑";
            this.xrCellOrderNoPrintCount.Weight = 0.09300679817034019D;

            this.xrCellOrderCount.Dpi = 254F;
            this.xrCellOrderCount.Name = "xrCellOrderCount";
            this.xrCellOrderCount.Text = "总数";
            this.xrCellOrderCount.Weight = 0.09300679817034024D;

            this.xrCellSeat.Dpi = 254F;
            this.xrCellSeat.Name = "xrCellSeat";
            this.xrCellSeat.Text = "座位信息";
            this.xrCellSeat.Weight = 0.34162093148036843D;

            this.xrCellItemPrice.Dpi = 254F;
            this.xrCellItemPrice.Name = "xrCellItemPrice";
            this.xrCellItemPrice.Text = "票价";
            this.xrCellItemPrice.Weight = 0.10871411477414614D;

            this.xrCellItemState.Dpi = 254F;
            this.xrCellItemState.Name = "xrCellItemState";
            this.xrCellItemState.Text = "兑换状态";
            this.xrCellItemState.Weight = 0.17135652550232583D;

            this.xrCellItemPrintTime.Dpi = 254F;
            this.xrCellItemPrintTime.Name = "xrCellItemPrintTime";
            this.xrCellItemPrintTime.Text = "兑换时间";
            this.xrCellItemPrintTime.Weight = 0.2590402900989186D;

            this.xrCellItemPrintUser.Dpi = 254F;
            this.xrCellItemPrintUser.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrCellItemPrintUser.Name = "xrCellItemPrintUser";
            this.xrCellItemPrintUser.StylePriority.UseFont = false;
            this.xrCellItemPrintUser.Text = "兑换人";
            this.xrCellItemPrintUser.Weight = 0.15048944902526185D;

            this.dsPrjETicketDetailReport1.DataSetName = "dsPrjETicketDetailReport";
            this.dsPrjETicketDetailReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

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

            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 125F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 125F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;

            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2776.958F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "项目场次电子票兑换明细报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrlblReportTitle,
            this.xrLabel1,
            this.lblReportDate});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 246.0625F;
            this.ReportHeader.Name = "ReportHeader";

            this.ReportFooter.Dpi = 254F;
            this.ReportFooter.HeightF = 0F;
            this.ReportFooter.Name = "ReportFooter";

            this.xrLabel19.CanShrink = true;
            this.xrLabel19.Dpi = 254F;
            this.xrLabel19.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(683.8567F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(232.8329F, 66.75748F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "已兑换(张)：";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblTotalPrintCount.AutoWidth = true;
            this.lblTotalPrintCount.CanShrink = true;
            this.lblTotalPrintCount.Dpi = 254F;
            this.lblTotalPrintCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalPrintCount.LocationFloat = new DevExpress.Utils.PointFloat(916.6896F, 0F);
            this.lblTotalPrintCount.Name = "lblTotalPrintCount";
            this.lblTotalPrintCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalPrintCount.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblTotalPrintCount.StylePriority.UseFont = false;
            this.lblTotalPrintCount.StylePriority.UseTextAlignment = false;
            this.lblTotalPrintCount.Text = "0";
            this.lblTotalPrintCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel17.CanShrink = true;
            this.xrLabel17.Dpi = 254F;
            this.xrLabel17.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(166.8418F, 0F);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel17.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.StylePriority.UseTextAlignment = false;
            this.xrLabel17.Text = "总数量(张)：";
            this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblTotalCount.AutoWidth = true;
            this.lblTotalCount.CanShrink = true;
            this.lblTotalCount.Dpi = 254F;
            this.lblTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalCount.LocationFloat = new DevExpress.Utils.PointFloat(413.8567F, 0F);
            this.lblTotalCount.Name = "lblTotalCount";
            this.lblTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalCount.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblTotalCount.StylePriority.UseFont = false;
            this.lblTotalCount.StylePriority.UseTextAlignment = false;
            this.lblTotalCount.Text = "0";
            this.lblTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrCrossBandBox1.Dpi = 254F;
            this.xrCrossBandBox1.EndBand = null;
            this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.Name = "xrCrossBandBox1";
            this.xrCrossBandBox1.StartBand = null;
            this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrCrossBandBox1.WidthF = 50.27083F;

            this.PageFooter.BorderWidth = 0;
            this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.lblTotalNoPrintCount,
            this.xrLabel20,
            this.xrPageInfo2,
            this.xrPageInfo1,
            this.lblEditUser,
            this.xrLabel16,
            this.lblTotalCount,
            this.xrLabel17,
            this.lblTotalPrintCount,
            this.xrLabel19});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.PageFooter.HeightF = 163.5F;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.PageFooter.StylePriority.UseBorderWidth = false;
            this.PageFooter.StylePriority.UseFont = false;

            this.lblTotalNoPrintCount.AutoWidth = true;
            this.lblTotalNoPrintCount.CanShrink = true;
            this.lblTotalNoPrintCount.Dpi = 254F;
            this.lblTotalNoPrintCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTotalNoPrintCount.LocationFloat = new DevExpress.Utils.PointFloat(1444.288F, 0F);
            this.lblTotalNoPrintCount.Name = "lblTotalNoPrintCount";
            this.lblTotalNoPrintCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblTotalNoPrintCount.SizeF = new System.Drawing.SizeF(270F, 66.75748F);
            this.lblTotalNoPrintCount.StylePriority.UseFont = false;
            this.lblTotalNoPrintCount.StylePriority.UseTextAlignment = false;
            this.lblTotalNoPrintCount.Text = "0";
            this.lblTotalNoPrintCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel20.CanShrink = true;
            this.xrLabel20.Dpi = 254F;
            this.xrLabel20.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel20.LocationFloat = new DevExpress.Utils.PointFloat(1186.69F, 0F);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel20.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "未兑换(张)：";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.xrPageInfo2.Dpi = 254F;
            this.xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
            this.xrPageInfo2.Format = "{0:'创建日期：'yyyy'年'M'月'd'日' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 87.3125F);
            this.xrPageInfo2.Name = "xrPageInfo2";
            this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
            this.xrPageInfo2.SizeF = new System.Drawing.SizeF(701.9923F, 66.75746F);
            this.xrPageInfo2.StylePriority.UseFont = false;
            this.xrPageInfo2.StylePriority.UseForeColor = false;
            this.xrPageInfo2.StylePriority.UseTextAlignment = false;
            this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrPageInfo1.Dpi = 254F;
            this.xrPageInfo1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Italic);
            this.xrPageInfo1.Format = "第{0}页  共{1}页";
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 87.3125F);
            this.xrPageInfo1.Name = "xrPageInfo1";
            this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrPageInfo1.SizeF = new System.Drawing.SizeF(383.5399F, 66.75748F);
            this.xrPageInfo1.StylePriority.UseFont = false;
            this.xrPageInfo1.StylePriority.UseTextAlignment = false;
            this.xrPageInfo1.Text = "Total";
            this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.lblEditUser.AutoWidth = true;
            this.lblEditUser.CanShrink = true;
            this.lblEditUser.Dpi = 254F;
            this.lblEditUser.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 87.3125F);
            this.lblEditUser.Name = "lblEditUser";
            this.lblEditUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblEditUser.SizeF = new System.Drawing.SizeF(339.6191F, 66.75748F);
            this.lblEditUser.StylePriority.UseFont = false;
            this.lblEditUser.StylePriority.UseTextAlignment = false;
            this.lblEditUser.Text = "0";
            this.lblEditUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;

            this.xrLabel16.CanShrink = true;
            this.xrLabel16.Dpi = 254F;
            this.xrLabel16.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 87.3125F);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel16.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.StylePriority.UseTextAlignment = false;
            this.xrLabel16.Text = "操作员：";
            this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;

            this.formattingRule1.DataSource = this.dsPrjETicketDetailReport1;
            this.formattingRule1.Name = "formattingRule1";

            this.xrCellSaleOrgan.Dpi = 254F;
            this.xrCellSaleOrgan.Name = "xrCellSaleOrgan";
            this.xrCellSaleOrgan.Text = "销售机构";
            this.xrCellSaleOrgan.Weight = 0.131993547227278D;

            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.ReportFooter,
            this.PageFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataMember = "PrjPlay";
            this.DataSource = this.dsPrjETicketDetailReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(82, 50, 125, 125);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjETicketDetailReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }

        /// <summary>
        /// Designer-created bands and controls; the BeforePrint handlers refer to several cells by
        /// name to copy widths and header text, so renaming or removing them here breaks those
        /// handlers.
        /// </summary>
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDateName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lblReportDate;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private dsPrjETicketDetailReport dsPrjETicketDetailReport1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel lblTotalPrintCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel lblTotalCount;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrCellOrderNo;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTableCell xrCellOrderBarCode;
        private DevExpress.XtraReports.UI.XRTableCell xrCellTotalPayMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrCellUserCName;
        private DevExpress.XtraReports.UI.XRTableCell xrCellUserMoble;
        private DevExpress.XtraReports.UI.XRTableCell xrCellSeat;
        private DevExpress.XtraReports.UI.XRTableCell xrCellItemState;
        private DevExpress.XtraReports.UI.XRTableCell xrCellItemPrintUser;
        private DevExpress.XtraReports.UI.XRLabel lblTotalNoPrintCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRTableCell xrCellOrderPrintCount;
        private DevExpress.XtraReports.UI.XRTableCell xrCellItemPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrCellItemPrintTime;
        private DevExpress.XtraReports.UI.XRTableCell xrCellOrderNoPrintCount;
        private DevExpress.XtraReports.UI.XRTableCell xrCellOrderCount;
        private DevExpress.XtraReports.UI.XRLabel lblPrjPlayTotalCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel lblPrjPlayTotalNoPrintCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel lblPrjPlayTotalPrintCount;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRTableCell xrCellSaleOrgan;
    }
}
