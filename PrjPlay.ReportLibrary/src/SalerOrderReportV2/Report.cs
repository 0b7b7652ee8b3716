/*
 * Builds a landscape sales report from a dsSalerOrderReportV2 dataset, where the detail band
 * repeats for each UserPrjPlay row, and fills most table rows in code at print time. Callers set
 * DsReport, EditUser, the date bounds, ReportName, OrderStatus and the three code lists, then call
 * BindingData so the report reads from that dataset. Report_BeforePrint fills the footer totals
 * and rebuilds the payment-method and per-project summary tables from Tb_Order, Tb_OrderItem,
 * Tb_Project and Tb_PrjPlay, and writes an F_PrjId column into Tb_Order along the way.
 * Detail_BeforePrint runs for each detail record and rebuilds nested tables that break one
 * seller's sales for one play down by sale type, sale policy and price grade. Both handlers clear
 * the same designer tables before refilling them, so rows do not pile up across records or prints.
 */
using System;
using System.Collections.Generic;
using Ticket.Model;
using System.Data;
using PrjPlay.Utils;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using DevExpress.XtraReports.UI;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;

namespace PrjPlay.ReportLibrary.SalerOrderReportV2
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Lays out the designer bands and controls; data and the generated rows come later,
        /// through the properties and the two BeforePrint handlers.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Write-only. Report_BeforePrint later overwrites the same label with ReportName, so at
        /// print time the title shows ReportName rather than the value set here.
        /// </summary>
        public string ReportTitle
        {
            set { this.xrlblReportTitle.Text = value; }
        }

        /// <summary>
        /// Lower bound of the statistics period. It is read only in Report_BeforePrint, which
        /// compares it and endDate with fixed bounds before formatting them.
        /// </summary>
        DateTime startDate;
        public DateTime StartDate
        {
            set { this.startDate = value; }
        }

        DateTime endDate;
        public DateTime EndDate
        {
            set { this.endDate = value; }
        }


        /// <summary>
        /// Title text copied into the title label at print time, replacing whatever ReportTitle
        /// set.
        /// </summary>
        string reportName;
        public string ReportName
        {
            get { return this.reportName; }
            set { this.reportName = value; }
        }

        /// <summary>
        /// Operator whose F_CName is printed in the page footer. Report_BeforePrint reads it
        /// without a null check, so it must be assigned before the report prints.
        /// </summary>
        Tb_SysUser editUser = null;
        public Tb_SysUser EditUser
        {
            get
            {
                return this.editUser;
            }
            set
            {
                // Assigns only when the new value differs by equality from the current one; either
                // way the field ends up holding the given reference.
                if (this.editUser != value)
                {
                    this.editUser = value;
                }
            }
        }

        /// <summary>
        /// Typed dataset shared by both print handlers. It must hold filled Tb_Order, Tb_OrderItem,
        /// Tb_Project, Tb_PrjPlay, Tb_PrjPlayPrice, Tb_PrjPlaySalePolicy and UserPrjPlay tables
        /// before printing, because every lookup below indexes those tables by name.
        /// </summary>
        dsSalerOrderReportV2 dsReport = null;
        public dsSalerOrderReportV2 DsReport
        {
            get
            {
                return dsReport;
            }
            set { dsReport = value; }
        }





        /// <summary>
        /// Codes matched by F_CodeId against a sale type id, to name each sale-type block in the
        /// detail table. A type with no matching code leaves its name cell blank but still prints
        /// the block.
        /// </summary>
        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }


        /// <summary>
        /// Price-grade codes, consulted only when a price grade has neither a name nor a
        /// description and no image file exists. In that case the grade must be present here,
        /// because its F_Name and F_CodeMark are read without a null check.
        /// </summary>
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }


        /// <summary>
        /// Payment-method codes matched by F_CodeId against each grouped payment id. A missing code
        /// leaves the method cell empty, but the amounts for that row are still printed.
        /// </summary>
        List<Tb_SysBaseCode> f_PaymentIdCodeList = new List<Tb_SysBaseCode>();

        public List<Tb_SysBaseCode> F_PaymentIdCodeList
        {
            get { return f_PaymentIdCodeList; }
            set { f_PaymentIdCodeList = value; }
        }


        void InitData()
        {
        }

        /// <summary>
        /// Swaps the designer's placeholder dataset for DsReport and refills the report data. The
        /// designer's DataMember stays UserPrjPlay, so the detail band repeats once per row of that
        /// table. Call this only after DsReport is set.
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;
            this.FillDataSource();
        }


        string orderStatus = string.Empty;

        /// <summary>
        /// Copied unchanged into the order-status label of the detail band at print time.
        /// </summary>
        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }


        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // When both bounds equal the fixed values compared here, the period label shows a
            // no-limit text instead of a range. Otherwise both bounds are printed to the second
            // and joined by a double tilde.
            if (startDate == Convert.ToDateTime("1753-01-01") && endDate == Convert.ToDateTime("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // Throws NullReferenceException when EditUser was never assigned.
            this.lblEditUser.Text = editUser.F_CName;
            this.xrlblReportTitle.Text = ReportName;


            // A Compute filter of 1=1 aggregates every row. SUM returns DBNull on an empty table,
            // which is why each total below falls back to a zero text.
            object obj = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!obj.Equals(DBNull.Value))
                this.lblTotalCount.Text = obj.ToString();
            else
                this.lblTotalCount.Text = "0";


            object objMoney = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_SaleMoney)", "1=1");
            // The format ###,###0.00 groups thousands and always shows two decimals. For example,
            // 1234567.5 prints as 1,234,567.50 and 0 prints as 0.00 under a culture that groups by
            // three digits.
            if (!objMoney.Equals(DBNull.Value))
                this.lblTotalMoney.Text = Convert.ToDecimal(objMoney).ToString("###,###0.00");
            else
                this.lblTotalMoney.Text = "0.00";

            // The voucher deduction is summed from order headers, not items. It is kept as a
            // decimal because the net-received figure below reuses it.
            object objVoucher = dsReport.Tables["Tb_Order"].Compute("SUM(F_VoucherMoney)", "1=1");

            var fVoucherMoney = 0m;
            if (!objVoucher.Equals(DBNull.Value))
            {
                fVoucherMoney = Convert.ToDecimal(objVoucher);
            }
            this.lblF_VoucherMoney.Text = fVoucherMoney.ToString("###,###0.00");


            // Sum of item net prices, left at 0 when the table is empty.
            object objnetPrices = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            var netPrices = 0m;
            if (!objnetPrices.Equals(DBNull.Value))
                netPrices = Convert.ToDecimal(objnetPrices);

            // Net received is item net prices minus order vouchers. For example, 1,000.00 of net
            // prices with 150.00 of vouchers shows 850.00.
            this.lblTotalPrepaidMoney.Text = (netPrices - fVoucherMoney).ToString("###,###0.00");

            this.lblStatus.Text = this.OrderStatus;


            //支付方式统计


            var payments = from o in dsReport.Tables["Tb_Order"].AsEnumerable()
                           group o by new
                           {
                               // Payment ids must fit in a byte, or Convert.ToByte throws. The
                               // summed columns other than advance and voucher must be non-null,
                               // because Field<T> with a non-nullable T throws on DBNull.
                               F_PaymentId = Convert.ToByte(o["F_PaymentId"]),

                           } into groupedTable
                           select new
                           {
                               // Yields one group per distinct payment id. The query is deferred,
                               // so Tb_Order is regrouped each time it is enumerated: once in the
                               // loop below and once for each of the two totals.
                               F_PaymentId = groupedTable.Key.F_PaymentId,
                               F_TotalCount = Convert.ToInt32(groupedTable.Select(m => m.Field<int>("F_TotalCount")).Sum()),
                               F_TotalMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal>("F_TotalMoney")).Sum()),
                               F_AmountMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal>("F_AmountMoney")).Sum()),
                               F_UseAdvance = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal?>("F_UseAdvance")).Sum()),
                               F_VoucherMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal?>("F_VoucherMoney")).Sum()),
                               F_SubsidyMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal>("F_SubsidyMoney")).Sum()),
                               F_ExpressMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal>("F_ExpressMoney")).Sum()),
                           };

            // Rows are collected first and attached after the table is reset. GroupBy yields
            // groups in order of first appearance, so payment methods print in the order they
            // first occur in Tb_Order.
            List<XRTableRow> trList = new List<XRTableRow>();
            foreach (var vPay in payments)
            {
                //实例化数据表的行
                XRTableRow tRow = new XRTableRow();
                trList.Add(tRow);


                //创建支付方式列 Tb_Order.F_PaymentId
                XRTableCell payCell01 = new XRTableCell();
                // Each generated cell copies the width of the matching designer header cell, so
                // body columns line up with the grey header row.
                payCell01.WidthF = this.payCellName.WidthF;
                // The payment id is already a byte. A miss in F_PaymentIdCodeList leaves this cell
                // without text or alignment.
                var payment = f_PaymentIdCodeList.Find(m => m.F_CodeId == Convert.ToByte(vPay.F_PaymentId));
                if (payment != null)
                {
                    payCell01.Text = payment.F_Name;
                    payCell01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                }
                tRow.Cells.Add(payCell01);


                XRTableCell payCell02 = new XRTableCell();
                payCell02.WidthF = this.payCellMoney.WidthF;
                // Shows the summed F_AmountMoney for the method. The other sums the query projects
                // are not printed in this table.
                payCell02.Text = vPay.F_AmountMoney.ToString("###,###0.00");
                payCell02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                tRow.Cells.Add(payCell02);




                XRTableCell payCell031 = new XRTableCell();
                payCell031.WidthF = this.payCellExpressMoney.WidthF;
                // Express fee summed per payment method over the orders paid that way.
                payCell031.Text = vPay.F_ExpressMoney.ToString("###,###0.00");
                payCell031.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                tRow.Cells.Add(payCell031);


                XRTableCell payCell04 = new XRTableCell();
                payCell04.WidthF = this.payCellDesc.WidthF;
                // The remark column stays blank for every payment row.
                payCell04.Text = "";
                payCell04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

                tRow.Cells.Add(payCell04);


            }



            //创建数据行：合计

            XRTableRow pay2 = new XRTableRow();
            // A grey background, like the designer header row, sets the total row apart from the
            // data rows.
            pay2.BackColor = System.Drawing.Color.LightGray;

            trList.Add(pay2);


            //创建单元格
            XRTableCell paycell2_03 = new XRTableCell();
            paycell2_03.WidthF = this.payCellName.WidthF;
            paycell2_03.Text = "合计";
            paycell2_03.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            pay2.Cells.Add(paycell2_03);

            //创建收款金额单元格
            XRTableCell paycell2_04 = new XRTableCell();
            paycell2_04.WidthF = this.payCellMoney.WidthF;
            // Enumerates payments again to total the amounts. With no orders both sums are 0 and
            // print as 0.00.
            paycell2_04.Text = payments.Sum(m => m.F_AmountMoney).ToString("###,###0.00");
            paycell2_04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            pay2.Cells.Add(paycell2_04);


            XRTableCell payCell2_051 = new XRTableCell();
            payCell2_051.WidthF = this.payCellExpressMoney.WidthF;
            payCell2_051.Text = payments.Sum(m => m.F_ExpressMoney).ToString("###,###0.00");
            payCell2_051.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;

            pay2.Cells.Add(payCell2_051);




            XRTableCell paycell2_07 = new XRTableCell();
            paycell2_07.WidthF = this.payCellDesc.WidthF;
            paycell2_07.Text = "";
            paycell2_07.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            pay2.Cells.Add(paycell2_07);



            // Clearing drops rows added by an earlier print. The designer header row is re-added
            // first so it stays on top, followed by the data rows and then the total row.
            this.xrTablePay.Rows.Clear();
            this.xrTablePay.Rows.Add(this.xrTableRow1);
            this.xrTablePay.Rows.AddRange(trList.ToArray());




            //项目销售统计明细信息
            //获得演出项目列表数据

            //项目销售明细
            var projects = from p in dsReport.Tables["Tb_Project"].AsEnumerable()
                           select new
                           {
                               // Projects are listed in Tb_Project row order. Convert.ToDateTime
                               // throws on DBNull, so both perform-date columns must hold values,
                               // while a DBNull name or description prints as an empty string.
                               F_Id = Convert.ToInt32(p["F_Id"]),
                               F_Name = p["F_Name"].ToString(),
                               F_StartPerformDate = Convert.ToDateTime(p["F_StartPerformDate"]),
                               F_EndPerformDate = Convert.ToDateTime(p["F_EndPerformDate"]),
                               F_Desc = p["F_Desc"].ToString(),
                           };


            var prjPlays = from p in dsReport.Tables["Tb_PrjPlay"].AsEnumerable()
                           select new
                           {
                               // Maps each play id to its project id, so orders, which only carry
                               // a play id, can be grouped by project.
                               F_Id = Convert.ToInt32(p["F_Id"]),
                               F_PrjId = Convert.ToInt32(p["F_PrjId"]),
                           }
                ;



            // Adds an Int32 F_PrjId column to Tb_Order on the first print and reuses it on later
            // ones. The column lives in DsReport, so it stays there after the report is done.
            var temp = dsReport.Tables["Tb_Order"].Columns.Contains("F_PrjId") ? dsReport.Tables["Tb_Order"].Columns["F_PrjId"] : dsReport.Tables["Tb_Order"].Columns.Add("F_PrjId", typeof(Int32));

            foreach (DataRow dr in dsReport.Tables["Tb_Order"].Rows)
            {
                // SingleOrDefault requires play ids to be unique in Tb_PrjPlay. An order whose
                // play is absent keeps its existing F_PrjId, which is DBNull on a freshly added
                // column.
                var p = prjPlays.SingleOrDefault(m => m.F_Id == Convert.ToInt32(dr["F_PrjPlayId"]));

                if (p != null)
                {
                    dr["F_PrjId"] = p.F_PrjId;
                }

            }


            //项目销售明细
            var headerData = from o in dsReport.Tables["Tb_Order"].AsEnumerable()
                             group o by new
                             {
                                 // Convert.ToInt32 throws on DBNull, so every order must have been
                                 // given a project id by the loop above. That loop must also
                                 // finish before this deferred query is first enumerated.
                                 F_PrjId = Convert.ToInt32(o["F_PrjId"]),
                             } into groupedTable
                             select new
                             {
                                 F_PrjId = groupedTable.Key.F_PrjId,
                                 F_TotalCount = Convert.ToInt32(groupedTable.Select(m => m.Field<int>("F_TotalCount")).Sum()),
                                 F_TotalMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal>("F_TotalMoney")).Sum()),
                                 F_AmountMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal>("F_AmountMoney")).Sum()),
                                 F_UseAdvance = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal?>("F_UseAdvance")).Sum()),
                                 F_VoucherMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal?>("F_VoucherMoney")).Sum()),
                                 F_SubsidyMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal>("F_SubsidyMoney")).Sum()),
                                 F_ExpressMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal>("F_ExpressMoney")).Sum()),
                             };




            List<XRTableRow> trList2 = new List<XRTableRow>();
            // Running serial number shown in the first column, starting at 1 for the first project
            // listed.
            Int32 intIndex = 0;
            foreach (var vProject in projects)
            {
                intIndex++;
                //实例化数据表的行
                XRTableRow tRow2 = new XRTableRow();

                trList2.Add(tRow2);

                //创建序号单元格
                XRTableCell cell1 = new XRTableCell();
                cell1.WidthF = this.prjCellNo.WidthF;
                cell1.Text = intIndex.ToString();
                cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tRow2.Cells.Add(cell1);


                //创建演出日期
                //时间格式的规则如下：
                //1、若开始日期及结束日期年月都相等，则判断为同年同月期间只展示开始日期及结束日期的第几天
                //2、若开始日期及距离结束日期年相等，则判断只相差几月份，年份不再展示
                //3、若开始日期及结束日期都超越一年以上，这展示完整的开始及结束日期

                string vPerformDateID2 = "";
                // Comparing the formatted year-month strings ignores the day and the time of day.
                // For a run from the 5th to the 12th of one month, the text is the full start date
                // followed by -12日.
                if (vProject.F_StartPerformDate.ToString("yyyy-M") == vProject.F_EndPerformDate.ToString("yyyy-M"))
                {
                    vPerformDateID2 = vProject.F_StartPerformDate.ToString("yyyy年M月d日") + vProject.F_EndPerformDate.ToString("-d日");
                }
                else if (vProject.F_StartPerformDate.ToString("yyyy") == vProject.F_EndPerformDate.ToString("yyyy"))
                {
                    vPerformDateID2 = vProject.F_StartPerformDate.ToString("yyyy年M月d日") + vProject.F_EndPerformDate.ToString("-M月d日");
                }
                else
                {
                    vPerformDateID2 = vProject.F_StartPerformDate.ToString("yyyy年M月d日") + vProject.F_EndPerformDate.ToString("yyyy年M月d日");
                }








                XRTableCell cell3 = new XRTableCell();
                cell3.WidthF = this.prjCellPerformDate.WidthF;
                cell3.Text = vPerformDateID2;
                cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tRow2.Cells.Add(cell3);

                //创建项目名称
                XRTableCell cell4 = new XRTableCell();
                cell4.WidthF = this.prjCellName.WidthF;
                cell4.Text = vProject.F_Name;
                cell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tRow2.Cells.Add(cell4);


                // Defaults to zero, so a project with no orders still gets a row showing 0.00.
                decimal summoney = 0.00m;
                // headerData has one group per project id, so at most one match exists. Each call
                // re-runs the deferred grouping over Tb_Order.
                var dataRow = headerData.SingleOrDefault(m => m.F_PrjId == vProject.F_Id);
                if (dataRow != null)
                {
                    summoney = dataRow.F_AmountMoney;
                }

                XRTableCell cell5 = new XRTableCell();
                cell5.WidthF = this.prjCellSaleTotalMoney.WidthF;
                cell5.Text = summoney.ToString("###,###0.00");
                cell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tRow2.Cells.Add(cell5);


                //创建备注
                XRTableCell cell6 = new XRTableCell();
                cell6.WidthF = this.prjCellDesc.WidthF;
                cell6.Text = vProject.F_Desc;
                cell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tRow2.Cells.Add(cell6);

            }




            //创建数据行：合计
            XRTableRow tRow2_2 = new XRTableRow();
            tRow2_2.BackColor = System.Drawing.Color.LightGray;

            trList2.Add(tRow2_2);


            //创建合计单元格
            XRTableCell cell2_2 = new XRTableCell();
            cell2_2.WidthF = this.prjCellNo.WidthF;
            cell2_2.Text = "合计";
            cell2_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tRow2_2.Cells.Add(cell2_2);


            XRTableCell cell3_2 = new XRTableCell();
            cell3_2.WidthF = this.prjCellPerformDate.WidthF;
            cell3_2.Text = "";
            cell3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tRow2_2.Cells.Add(cell3_2);

            XRTableCell cell4_2 = new XRTableCell();
            cell4_2.WidthF = this.prjCellName.WidthF;
            cell4_2.Text = "";
            cell4_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tRow2_2.Cells.Add(cell4_2);

            // Sums F_AmountMoney over every group in headerData, that is, over all orders that
            // were given a project id.
            decimal totalsummoney = headerData.Sum(m => m.F_AmountMoney);
            XRTableCell cell5_2 = new XRTableCell();
            cell5_2.WidthF = this.prjCellSaleTotalMoney.WidthF;
            cell5_2.Text = totalsummoney.ToString("###,###0.00");
            cell5_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tRow2_2.Cells.Add(cell5_2);


            XRTableCell cell6_2 = new XRTableCell();
            cell6_2.WidthF = this.prjCellDesc.WidthF;
            cell6_2.Text = "";
            cell6_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tRow2_2.Cells.Add(cell6_2);


            // Same reset as the payment table: header row first, then one row per project, then
            // the total row.
            this.xrTableProject.Rows.Clear();
            this.xrTableProject.Rows.Add(this.xrTableRow2);
            this.xrTableProject.Rows.AddRange(trList2.ToArray());

        }

        /// <summary>
        /// Runs once per UserPrjPlay record, that is, for each seller and play pair. It rebuilds
        /// the designer tables tablePriceTitle and tableDetail from scratch for that record.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // Reads the current record's values through the typed column names of
            // dsReport.UserPrjPlay.
            string saleUser = Convert.ToString(GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            long intPrjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));

            // Expects a Tb_PrjPlay row with this id; drPlay[0] throws IndexOutOfRangeException
            // when none matches.
            DataRow[] drPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + intPrjPlayId);
            // For unseated plays the perform-date value and its caption are hidden. The else
            // branch shows them again, because the next record reuses the same label objects.
            bool isNoSeat = Convert.ToBoolean(drPlay[0]["F_IsNoSeat"]);
            if (isNoSeat)
            {
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }


            // This play's price grades come in F_OrderId order, which sets the left-to-right order
            // of every price column. Its policies come in F_CodeId order.
            DataRow[] drprices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + intPrjPlayId, "F_OrderId asc");

            DataRow[] drpolicy = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + intPrjPlayId, "F_CodeId");

            // DataTable filter for this play and seller. Single quotes are doubled, so a name such
            // as a'b becomes 'a''b' inside the expression and does not end the string literal
            // early.
            string saleFilter = "F_PrjPlayId=" + intPrjPlayId + " and F_SaleUser='" + saleUser.Replace("'", "''") + "'";

            //订单明细
            var headerData = from o in dsReport.Tables["Tb_Order"].Select(saleFilter)
                             select new
                             {
                                 // Order headers for this seller and play. DBNull advance, voucher
                                 // and subsidy values become 0; the other numeric columns are
                                 // converted directly and must hold values.
                                 F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                                 F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                                 F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                                 F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                                 F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                                 F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                                 F_UseAdvance = o["F_UseAdvance"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_UseAdvance"]),
                                 F_VoucherMoney = o["F_VoucherMoney"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_VoucherMoney"]),
                                 F_SubsidyMoney = o["F_SubsidyMoney"] == DBNull.Value ? 0 : Convert.ToDecimal(o["F_SubsidyMoney"]),

                                 F_SaleUser = o["F_SaleUser"].ToString(),
                             };


            //订单详细产品销售统计
            var itemData = from oi in dsReport.Tables["Tb_OrderItem"].Select(saleFilter)
                           select new
                           {
                               // Order items for the same filter. F_PriceId is later compared with
                               // F_PriceGradeId of Tb_PrjPlayPrice, and F_SalePolicyId with the
                               // policy F_CodeId.
                               F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                               F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                               F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                               F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                               F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                               F_Count = Convert.ToInt64(oi["F_Count"]),
                               F_SaleUser = oi["F_SaleUser"].ToString(),
                           };



            //源票价
            var itemQuery_prices = from oPriceId in itemData
                                   select new
                                   {
                                       // Anonymous types compare by value, so the Distinct below
                                       // yields each sold price id only once.
                                       F_PriceId = oPriceId.F_PriceId,
                                   };

            //源票价 - 去重
            var itemQuery_price2 = itemQuery_prices.Distinct();

            //源销售政策
            var itemQuery_policys = from oPolicyId in itemData
                                    select new
                                    {
                                        F_SalePolicyId = oPolicyId.F_SalePolicyId,
                                    };


            //源销售政策 - 去重
            var itemQuery_police2 = itemQuery_policys.Distinct();



            //动态引用票价列
            var dt = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            // Keeps only the price grades this seller actually sold for this play, preserving the
            // F_OrderId order. Clone copies the schema without rows, so ImportRow adds copies of
            // the kept rows. ToList re-runs the Distinct query for each price row.
            if (drprices.Length > 0)
            {
                foreach (DataRow drPrice in drprices)
                {
                    if (itemQuery_price2.ToList().FindIndex(m => m.F_PriceId == Convert.ToInt64(drPrice["F_PriceGradeId"])) >= 0)
                    {
                        dt.ImportRow(drPrice);
                    }

                }
            }




            // Select with no filter returns the kept rows, so the column order still follows the
            // F_OrderId order used when importing.
            DataRow[] drprices2 = dt.Select();


            //动态引用销售政策列
            var dt2 = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            // Same filter for policies: a policy of this play stays only if at least one sold item
            // uses its F_CodeId.
            if (drpolicy.Length > 0)
            {
                foreach (DataRow drPolicy in drpolicy)
                {
                    if (itemQuery_police2.ToList().FindIndex(m => m.F_SalePolicyId == Convert.ToInt64(drPolicy["F_CodeId"])) >= 0)
                    {
                        dt2.ImportRow(drPolicy);
                    }

                }
            }




            DataRow[] drpolicy2 = dt2.Select();




            //设置表格样式
            this.tableDetail.CanGrow = true;
            // Growing and shrinking let the table fit the nested tables added to its cells below.
            this.tableDetail.CanShrink = true;



            //清空明细表
            this.tablePriceTitle.Rows.Clear();

            //新增票价标题列的2行信息
            //制作标题行
            XRTableRow tRow01 = new XRTableRow();
            //制作内容行
            XRTableRow tRow02 = new XRTableRow();



            //清空明细列
            this.tableDetail.Rows.Clear();
            //新增标签列
            this.tableDetail.Rows.Add(this.xrTableRowTitle);




            //票价标题内容平分演出明细宽度
            this.tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            // Before this line, tableDetail was emptied and its designer title row re-added,
            // because this handler reuses the same table for every record. Here tablePriceTitle is
            // stretched to the header cell spanning the price columns, then split evenly: a
            // 1900-wide cell with four sold grades gives 475 per column. Every quantity and amount
            // cell below reuses this width, so the columns line up with the price headers.
            float cellWidthF = this.tablePriceTitle.WidthF / (drprices2).Length;



            //循环票价等级，创建行
            foreach (DataRow drprice in drprices2)
            {

                //制作第1行-票价标题
                XRTableCell priceTitleCell = new XRTableCell();

                string szF_Name = string.Empty;
                // The header text prefers F_Name and falls back to F_Desc. An image is used only
                // when both are empty.
                if (drprice.IsNull("F_Name") || drprice["F_Name"].ToString() == "")
                {
                    szF_Name = drprice["F_Desc"].ToString();
                }
                else
                {
                    szF_Name = drprice["F_Name"].ToString();
                }

                if (szF_Name.Length > 0)
                {

                    priceTitleCell.Text = szF_Name;
                }
                else
                {
                    //创建图片对象
                    var images = new DevExpress.XtraReports.UI.XRPictureBox();

                    // An image file named after the price grade id, in the img folder beside the
                    // executable, takes precedence over a generated image.
                    string FilePath = Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";

                    // A 1x1 bitmap is only the starting value; both branches below replace it.
                    Bitmap bmp = new Bitmap(1, 1);
                    if (File.Exists(FilePath))
                    {
                        bmp = new Bitmap(FilePath);
                    }
                    else
                    {
                        // The generated image uses the matching price-layer code. The grade id
                        // must convert to a byte and be present in PriceLayerList, because the
                        // result is used without a null check.
                        var policy = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                        bmp = PriceGradeImage.GetPriceGradeImageBig(policy.F_Name, policy.F_CodeMark);
                    }
                    images.Image = bmp;

                    // The picture box goes inside the header cell with no border of its own, so
                    // only the cell border is drawn.
                    priceTitleCell.Controls.Add(images);
                    images.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    images.BorderWidth = 0;
                    images.BorderColor = System.Drawing.Color.Transparent;

                }
                priceTitleCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                priceTitleCell.WidthF = cellWidthF;
                tRow01.Cells.Add(priceTitleCell);


                //制作第2行-票面价格
                XRTableCell priceTitleCell2 = new XRTableCell();
                // The second header row shows the face price rounded to a whole number by
                // Convert.ToInt64, so 180.00 prints as 180.
                priceTitleCell2.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                priceTitleCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                priceTitleCell2.WidthF = cellWidthF;
                tRow02.Cells.Add(priceTitleCell2);
            }




            //为标题行添加票价标题、票面价格行
            tablePriceTitle.Rows.Add(tRow01);
            // These two rows (names or images, then prices) take the place of the designer rows
            // that were cleared earlier.
            tablePriceTitle.Rows.Add(tRow02);







            //循环的同时，创建表格行


            //开始循环政策项






            //分组
            var groupData = from o in
                                dt2.AsEnumerable()
                            group o by new
                            {
                                // One group per sale type among the kept policies. The loop below
                                // emits one block per group, in order of first appearance in dt2,
                                // which follows the F_CodeId order.
                                F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                            } into groupedTable
                            select new
                            {
                                F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                F_Count = Convert.ToInt32(groupedTable.Count()),
                            }
                ;




            //按票价分组求和
            var headData = from p in itemData
                           group p by new
                           {
                               // Totals per price grade, used by the grand-total row.
                               F_PriceId = p.F_PriceId,
                           } into groupedTable
                           select new
                           {
                               F_PriceId = groupedTable.Key.F_PriceId,
                               F_Count = groupedTable.Sum(m => m.F_Count),
                               F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                           };


            //按政策分组求和
            var detailData = from p in itemData
                             group p by new
                             {
                                 // Totals per policy and price grade, used for the cells inside
                                 // each policy row.
                                 F_SalePolicyId = p.F_SalePolicyId,
                                 F_PriceId = p.F_PriceId,
                             } into groupedTable
                             select new
                             {
                                 F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                 F_PriceId = groupedTable.Key.F_PriceId,
                                 F_Count = groupedTable.Sum(m => m.F_Count),
                                 F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                             };


          

            //合计行
            var detailData_SaleType = from p in itemData
                                      group p by new
                                      {
                                          // Totals per sale type and price grade, used for each
                                          // subtotal row.
                                          F_SaleTypeId = p.F_SaleTypeId,
                                          F_PriceId = p.F_PriceId,
                                      } into groupedTable
                                      select new
                                      {
                                          F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                          F_PriceId = groupedTable.Key.F_PriceId,
                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                          F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                      };


            // Totals per sale type across all price grades, used for the right-hand column of each
            // subtotal row.
            var detailData_SaleType2 = from p in itemData
                                       group p by new
                                       {
                                           F_SaleTypeId = p.F_SaleTypeId,
                                       } into groupedTable
                                       select new
                                       {
                                           F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                           F_Count = groupedTable.Sum(m => m.F_Count),
                                           F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                       };



            //添政策大类标题列
            foreach (var bp in groupData)
            {


                //实例化数据表的行
                XRTableRow tRow2 = new XRTableRow();
                // Outer row for one sale type: a narrow cell named from PolicyCodeList and a wide
                // cell that holds a nested table of its policies.
                tRow2.CanGrow = true;
                tRow2.CanShrink = true;

                //创建政策类型单元格
                XRTableCell cell01 = new XRTableCell();
                cell01.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                var bigPolicy = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bp.F_SaleTypeId));
                if (bigPolicy != null)
                {
                    cell01.Text = bigPolicy.F_Name;
                    cell01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }


                tRow2.Cells.Add(cell01);





                XRTableCell cell021 = new XRTableCell();

                cell021.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The wide cell takes the rest of tableDetail, so its width equals the policy,
                // price-label, price-detail and total header cells combined.
                cell021.WidthF = this.tableDetail.WidthF - cell01.WidthF;

                tRow2.Cells.Add(cell021);


                this.tableDetail.Rows.Add(tRow2);



                //创建子政策项


                var detailDataSaleType = from o in dt2.AsEnumerable()
                                         where Convert.ToByte(o["F_SaleTypeId"]) == Convert.ToByte(bp.F_SaleTypeId)
                                         orderby o["F_CodeId"]
                                         select new
                                         {
                                             // This sale type's policies in F_CodeId order; each
                                             // one becomes a nested row.
                                             F_CodeId = Convert.ToInt64(o["F_CodeId"]),
                                             F_Name = o["F_Name"].ToString()
                                         }
                            ;




                XRTable tablePolicyChild = new XRTable();

                tablePolicyChild.WidthF = cell021.WidthF;
                tablePolicyChild.Borders = tablePriceTitle.Borders;

                tablePolicyChild.CanShrink = true;
                tablePolicyChild.CanGrow = true;

                // BeginInit defers layout until EndInit at the end of this sale type, after every
                // policy row and the subtotal row are added and the width is set.
                tablePolicyChild.BeginInit();

                cell021.Controls.Add(tablePolicyChild);





                //循环政策子项


                foreach (var policy in detailDataSaleType)
                {
                    //创建子政策

                    XRTableRow tRow2Child = new XRTableRow();
                    tRow2Child.CanGrow = true;
                    tRow2Child.CanShrink = true;


                    XRTableCell cellRow2Child01 = new XRTableCell();
                    cellRow2Child01.Text = policy.F_Name.ToString();
                    cellRow2Child01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The policy name cell uses the policy header width. The second cell takes
                    // what is left of the wide cell and holds a two-row quantity and amount table.
                    cellRow2Child01.WidthF = this.xrTableCellTitlePolicy.WidthF;

                    XRTableCell cellRow2Child02 = new XRTableCell();

                    cellRow2Child02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellRow2Child02.WidthF = cell021.WidthF - cellRow2Child01.WidthF;



                    tRow2Child.Cells.Add(cellRow2Child01);
                    tRow2Child.Cells.Add(cellRow2Child02);



                    tablePolicyChild.Rows.Add(tRow2Child);



                    //政策宽度


                    XRTable tablePolicyChild2 = new XRTable();

                    // Layout of this inner table is deferred until its rows, width and heights are
                    // all set and EndInit runs.
                    tablePolicyChild2.BeginInit();

                    tablePolicyChild2.CanGrow = true;
                    tablePolicyChild2.CanShrink = true;
                    tablePolicyChild2.Borders = tablePriceTitle.Borders;

                    cellRow2Child02.Controls.Add(tablePolicyChild2);



                    //票数量 
                    XRTableRow tRow2Child22_1 = new XRTableRow();
                    XRTableRow tRow2Child22_2 = new XRTableRow();
                    tRow2Child22_1.CanGrow = true;
                    tRow2Child22_1.CanShrink = true;
                    tRow2Child22_2.CanGrow = true;
                    tRow2Child22_2.CanShrink = true;

                    XRTableCell QuantityTitle = new XRTableCell();
                    QuantityTitle.Text = "数量";
                    QuantityTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // Label cells use the price-level header width, so they line up under that
                    // heading.
                    QuantityTitle.WidthF = this.xrTableCellTitlePrice.WidthF;


                    XRTableCell cellRow2Child04 = new XRTableCell();
                    cellRow2Child04.Text = "金额";
                    cellRow2Child04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellRow2Child04.WidthF = this.xrTableCellTitlePrice.WidthF;


                    tRow2Child22_1.Cells.Add(QuantityTitle);
                    tRow2Child22_2.Cells.Add(cellRow2Child04);



                    // Totals per policy across all price grades. The query is redefined for each
                    // policy but always groups over all of itemData.
                    var detailDataP = from p in itemData
                                      group p by new
                                      {
                                          F_SalePolicyId = p.F_SalePolicyId,
                                      } into groupedTable
                                      select new
                                      {
                                          F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                          F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                                      };



                    foreach (DataRow drprice in drprices2)
                    {

                        // Each price column looks up the sold count and net amount for this policy
                        // and grade. A missing pair prints 0 and 0.00, so every row has the same
                        // number of cells.
                        var vData = detailData.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                        XRTableCell priceQuantity = new XRTableCell();
                        if (vData != null)
                        {
                            priceQuantity.Text = vData.F_Count.ToString();
                        }
                        else
                        {
                            priceQuantity.Text = "0";
                        }

                        priceQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        priceQuantity.WidthF = cellWidthF;
                        tRow2Child22_1.Cells.Add(priceQuantity);



                        XRTableCell cellTicketTypeMoney = new XRTableCell();
                        if (vData != null)
                        {
                            cellTicketTypeMoney.Text = vData.F_NetPrice.ToString("###,###0.00");
                        }
                        else
                        {
                            cellTicketTypeMoney.Text = "0.00";
                        }

                        cellTicketTypeMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellTicketTypeMoney.WidthF = cellWidthF;
                        tRow2Child22_2.Cells.Add(cellTicketTypeMoney);


                    }



                    // Row total for the policy across every price grade, placed under the total
                    // header column.
                    var vData2 = detailDataP.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);

                    XRTableCell cellSum = new XRTableCell();
                    if (vData2 != null)
                    {
                        cellSum.Text = vData2.F_Count.ToString();
                    }
                    else
                    {
                        cellSum.Text = "0";
                    }

                    cellSum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellSum.WidthF = this.xrTableCellTitleTotal.WidthF;


                    tRow2Child22_1.Cells.Add(cellSum);


                    XRTableCell cellMoneys = new XRTableCell();
                    if (vData2 != null)
                    {
                        cellMoneys.Text = vData2.F_NetPrice.ToString("###,###0.00");
                    }
                    else
                    {
                        cellMoneys.Text = "0.00";
                    }

                    cellMoneys.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellMoneys.WidthF = this.xrTableCellTitleTotal.WidthF;
                    tRow2Child22_2.Cells.Add(cellMoneys);




                    tablePolicyChild2.Rows.Add(tRow2Child22_1);
                    tablePolicyChild2.Rows.Add(tRow2Child22_2);


                    // The width is the wide cell minus the policy name cell. The height is copied
                    // from the parent row and split in two, with the second row taking the
                    // remainder; a 60-high parent row gives 30 and 30.
                    tablePolicyChild2.WidthF = cell021.WidthF - this.xrTableCellTitlePolicy.WidthF;
                    tablePolicyChild2.HeightF = tRow2Child.HeightF;
                    tRow2Child22_1.HeightF = tRow2Child.HeightF / 2;
                    tRow2Child22_2.HeightF = tRow2Child.HeightF - tRow2Child22_1.HeightF;


                    tablePolicyChild2.EndInit();

                }
                //创建小计行
                XRTableRow tRowSub = new XRTableRow();
                // Subtotal row for the sale type, laid out like a policy row: a label cell plus a
                // nested quantity and amount table.
                tRowSub.CanGrow = true;
                tRowSub.CanShrink = true;


                //创建小计单元格
                XRTableCell cellSud = new XRTableCell();
                cellSud.Text = "小计";
                cellSud.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellSud.WidthF = this.xrTableCellTitlePolicy.WidthF;

                XRTableCell cellSudDesc = new XRTableCell();
                cellSudDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellSudDesc.WidthF = cell021.WidthF - cellSud.WidthF;

                tRowSub.Cells.Add(cellSud);
                tRowSub.Cells.Add(cellSudDesc);


                tablePolicyChild.Rows.Add(tRowSub);



                XRTable tableSub = new XRTable();
                tableSub.Borders = tablePriceTitle.Borders;
                // Borders and their style priority come from tablePriceTitle, so this nested table
                // draws only top and right edges, like the price header table.
                tableSub.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;

                cellSudDesc.Controls.Add(tableSub);








                //创建小计子行

                XRTableRow tmpsubchild = new XRTableRow();
                tmpsubchild.CanGrow = true;
                tmpsubchild.CanShrink = true;
                // Subtotal rows use a fixed height of 60, unlike policy rows, whose halves follow
                // the parent row height.
                tmpsubchild.HeightF = 60;

                XRTableRow tmpsubchild2 = new XRTableRow();
                tmpsubchild2.HeightF = 60;

                tmpsubchild2.CanGrow = true;
                tmpsubchild2.CanShrink = true;

                XRTableCell subQuantityTitle = new XRTableCell();
                subQuantityTitle.Text = "数量";
                subQuantityTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                subQuantityTitle.WidthF = this.xrTableCellTitlePrice.WidthF;


                XRTableCell subcellRow2Child04 = new XRTableCell();
                subcellRow2Child04.Text = "金额";
                subcellRow2Child04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                subcellRow2Child04.WidthF = this.xrTableCellTitlePrice.WidthF;



                tmpsubchild.Cells.Add(subQuantityTitle);
                tmpsubchild2.Cells.Add(subcellRow2Child04);



                //小计行





                foreach (DataRow drprice in drprices2)
                {

                    // Count and amount per price grade for this sale type; a missing pair shows 0
                    // and 0.00.
                    var vData = detailData_SaleType.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    XRTableCell priceQuantity = new XRTableCell();
                    if (vData != null)
                    {
                        priceQuantity.Text = vData.F_Count.ToString();
                    }
                    else
                    {
                        priceQuantity.Text = "0";
                    }

                    priceQuantity.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    priceQuantity.WidthF = cellWidthF;
                    tmpsubchild.Cells.Add(priceQuantity);



                    XRTableCell cellTicketTypeMoney = new XRTableCell();
                    if (vData != null)
                    {
                        cellTicketTypeMoney.Text = vData.F_NetPrice.ToString("###,###0.00");
                    }
                    else
                    {
                        cellTicketTypeMoney.Text = "0.00";
                    }
                    cellTicketTypeMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellTicketTypeMoney.WidthF = cellWidthF;
                    tmpsubchild2.Cells.Add(cellTicketTypeMoney);


                }






                //合计小计行
                var detailData2 = detailData_SaleType2.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId);
                // The right-hand subtotal for the whole sale type comes from detailData_SaleType2,
                // with 0 and 0.00 when it has no match.
                XRTableCell cellSumSub = new XRTableCell();
                if (detailData2 != null)
                {
                    cellSumSub.Text = detailData2.F_Count.ToString();
                }
                else
                {
                    cellSumSub.Text = "0";
                }

                cellSumSub.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellSumSub.WidthF = this.xrTableCellTitleTotal.WidthF;


                tmpsubchild.Cells.Add(cellSumSub);


                XRTableCell cellMoneysSub = new XRTableCell();
                if (detailData2 != null)
                {
                    cellMoneysSub.Text = detailData2.F_NetPrice.ToString("###,###0.00");
                }
                else
                {
                    cellMoneysSub.Text = "0.00";
                }

                cellMoneysSub.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellMoneysSub.WidthF = this.xrTableCellTitleTotal.WidthF;
                tmpsubchild2.Cells.Add(cellMoneysSub);





                tableSub.Rows.Add(tmpsubchild);
                tableSub.Rows.Add(tmpsubchild2);


                // Both nested tables are sized to the wide cell before EndInit lays out the
                // sale-type block.
                tableSub.WidthF = cell021.WidthF - this.xrTableCellTitlePolicy.WidthF;

                tablePolicyChild.WidthF = cell021.WidthF;

                tablePolicyChild.EndInit();
            }
            //创建合计行
            XRTableRow trSumAll = new XRTableRow();

            // The grand-total label spans the sale-type and policy header widths; the second cell
            // takes the rest of tableDetail.
            XRTableCell tdSumTitleAll = new XRTableCell();
            tdSumTitleAll.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;


            tdSumTitleAll.Text = "合计";
            tdSumTitleAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            trSumAll.Cells.Add(tdSumTitleAll);

            XRTableCell tdSumTitleAll2 = new XRTableCell();

            tdSumTitleAll2.WidthF = this.tableDetail.WidthF - tdSumTitleAll.WidthF;

            trSumAll.Cells.Add(tdSumTitleAll2);


            this.tableDetail.Rows.Add(trSumAll);




            //添加票价方式宽表

            XRTable tableDetail2 = new XRTable();

            // The grand-total table copies the top-and-right border style of tablePriceTitle, like
            // the other nested tables.
            tableDetail2.Borders = tablePriceTitle.Borders;
            tableDetail2.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;


            tdSumTitleAll2.Controls.Add(tableDetail2);


            //票数量 
            XRTableRow tRow2Child22_1All = new XRTableRow();
            // Six stacked rows of fixed height: quantity, amount, prepaid card, voucher deduction,
            // subsidy and net received.
            tRow2Child22_1All.HeightF = 60;
            XRTableRow tRow2Child22_2All = new XRTableRow();
            tRow2Child22_2All.HeightF = 60;
            XRTableRow tRow2Child22_3All = new XRTableRow();
            tRow2Child22_3All.HeightF = 60;
            XRTableRow tRow2Child22_4All = new XRTableRow();
            tRow2Child22_4All.HeightF = 60;
            XRTableRow tRow2Child22_5All = new XRTableRow();
            tRow2Child22_5All.HeightF = 60;
            XRTableRow tRow2Child22_6All = new XRTableRow();
            tRow2Child22_6All.HeightF = 60;


            XRTableCell QuantityTitleAll = new XRTableCell();
            QuantityTitleAll.Text = "数量";
            QuantityTitleAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // Each row starts with a label cell of the price-level header width, matching the
            // layout of the policy and subtotal rows.
            QuantityTitleAll.WidthF = this.xrTableCellTitlePrice.WidthF;

            XRTableCell cellRow2Child04All = new XRTableCell();
            cellRow2Child04All.Text = "金额";
            cellRow2Child04All.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellRow2Child04All.WidthF = this.xrTableCellTitlePrice.WidthF;

            XRTableCell prepaidDeductionCardMoney = new XRTableCell();
            prepaidDeductionCardMoney.Text = "预存卡";
            prepaidDeductionCardMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            prepaidDeductionCardMoney.WidthF = this.xrTableCellTitlePrice.WidthF;

            XRTableCell preCardMoney = new XRTableCell();
            preCardMoney.Text = "抵扣";
            preCardMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            preCardMoney.WidthF = this.xrTableCellTitlePrice.WidthF;

            XRTableCell tf_SubsidyMoney = new XRTableCell();
            tf_SubsidyMoney.Text = "补贴";
            tf_SubsidyMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            tf_SubsidyMoney.WidthF = this.xrTableCellTitlePrice.WidthF;

            XRTableCell cellActualMoney = new XRTableCell();
            cellActualMoney.Text = "实收";
            cellActualMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellActualMoney.WidthF = this.xrTableCellTitlePrice.WidthF;



            tRow2Child22_1All.Cells.Add(QuantityTitleAll);
            tRow2Child22_2All.Cells.Add(cellRow2Child04All);
            tRow2Child22_3All.Cells.Add(prepaidDeductionCardMoney);
            tRow2Child22_4All.Cells.Add(preCardMoney);
            tRow2Child22_5All.Cells.Add(tf_SubsidyMoney);
            tRow2Child22_6All.Cells.Add(cellActualMoney);




            // Only the quantity and amount rows get per-grade values. The other four rows get
            // empty cells of the same width, so every row has one cell per price column.
            foreach (DataRow drprice in drprices2)
            {


                // headData holds one group per price id, so at most one match exists; an unsold
                // grade shows 0 and 0.00.
                var vData = headData.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                XRTableCell priceQuantityAll = new XRTableCell();
                if (vData != null)
                {
                    priceQuantityAll.Text = vData.F_Count.ToString();
                }
                else
                {
                    priceQuantityAll.Text = "0";
                }


                priceQuantityAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                priceQuantityAll.WidthF = cellWidthF;
                tRow2Child22_1All.Cells.Add(priceQuantityAll);


                XRTableCell cellTicketTypeMoneyAll = new XRTableCell();
                if (vData != null)
                {
                    cellTicketTypeMoneyAll.Text = vData.F_NetPrice.ToString("###,###0.00");
                }
                else
                {
                    cellTicketTypeMoneyAll.Text = "0.00";
                }

                cellTicketTypeMoneyAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellTicketTypeMoneyAll.WidthF = cellWidthF;
                tRow2Child22_2All.Cells.Add(cellTicketTypeMoneyAll);


                XRTableCell cellEmpty3All = new XRTableCell();
                cellEmpty3All.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellEmpty3All.WidthF = cellWidthF;
                tRow2Child22_3All.Cells.Add(cellEmpty3All);

                XRTableCell cellEmpty4All = new XRTableCell();
                cellEmpty4All.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellEmpty4All.WidthF = cellWidthF;
                tRow2Child22_4All.Cells.Add(cellEmpty4All);

                XRTableCell cellEmpty5All = new XRTableCell();
                cellEmpty5All.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellEmpty5All.WidthF = cellWidthF;
                tRow2Child22_5All.Cells.Add(cellEmpty5All);

                XRTableCell cellEmpty6All = new XRTableCell();
                cellEmpty6All.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellEmpty6All.WidthF = cellWidthF;
                tRow2Child22_6All.Cells.Add(cellEmpty6All);


            }

            //求和
            XRTableCell cellSumAll = new XRTableCell();
            // Grand totals over all of this seller's items for the play, shown in the total
            // column.
            cellSumAll.Text = (itemData.Sum(m => m.F_Count)).ToString();
            cellSumAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellSumAll.WidthF = this.xrTableCellTitleTotal.WidthF;

            tRow2Child22_1All.Cells.Add(cellSumAll);


            XRTableCell cellSumAll1 = new XRTableCell();
            cellSumAll1.Text = (itemData.Sum(m => m.F_NetPrice)).ToString("###,###0.00");
            cellSumAll1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellSumAll1.WidthF = this.xrTableCellTitleTotal.WidthF;


            tRow2Child22_2All.Cells.Add(cellSumAll1);





            XRTableCell preCellSumAll3 = new XRTableCell();
            // Advance, voucher and subsidy come from order headers, with DBNull already mapped to
            // 0 in headerData.
            preCellSumAll3.Text = (headerData.Sum(m => m.F_UseAdvance)).ToString("###,###0.00");
            preCellSumAll3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            preCellSumAll3.WidthF = this.xrTableCellTitleTotal.WidthF;


            tRow2Child22_3All.Cells.Add(preCellSumAll3);

            XRTableCell preCellSumAll4 = new XRTableCell();
            preCellSumAll4.Text = (headerData.Sum(m => m.F_VoucherMoney)).ToString("###,###0.00");
            preCellSumAll4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            preCellSumAll4.WidthF = this.xrTableCellTitleTotal.WidthF;


            tRow2Child22_4All.Cells.Add(preCellSumAll4);


            XRTableCell preCellSumAll5 = new XRTableCell();
            preCellSumAll5.Text = (headerData.Sum(m => m.F_SubsidyMoney)).ToString("###,###0.00");
            preCellSumAll5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            preCellSumAll5.WidthF = this.xrTableCellTitleTotal.WidthF;


            tRow2Child22_5All.Cells.Add(preCellSumAll5);

            XRTableCell preCellSumAll6 = new XRTableCell();
            // Net received equals item net prices minus voucher money; 500.00 of items with 50.00
            // of vouchers gives 450.00. Advance and subsidy are shown above but not subtracted
            // here.
            preCellSumAll6.Text = (itemData.Sum(m => m.F_NetPrice) - headerData.Sum(m => m.F_VoucherMoney)).ToString("###,###0.00");
            preCellSumAll6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            preCellSumAll6.WidthF = this.xrTableCellTitleTotal.WidthF;


            tRow2Child22_6All.Cells.Add(preCellSumAll6);



            // Row order here fixes the order in which the six labelled rows print.
            tableDetail2.Rows.Add(tRow2Child22_1All);
            tableDetail2.Rows.Add(tRow2Child22_2All);
            tableDetail2.Rows.Add(tRow2Child22_3All);
            tableDetail2.Rows.Add(tRow2Child22_4All);
            tableDetail2.Rows.Add(tRow2Child22_5All);
            tableDetail2.Rows.Add(tRow2Child22_6All);



            // Sized to match the second cell of the total row, so the six rows fill it across the
            // price and total columns.
            tableDetail2.WidthF = tableDetail.WidthF - tdSumTitleAll.WidthF;
        }
    }
}
