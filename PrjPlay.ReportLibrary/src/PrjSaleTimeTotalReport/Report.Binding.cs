/*
 * Builds a sales summary report: callers set the dataset, date range, user, price-layer codes and
 * status through properties, then call BindingData, and Report_BeforePrint fills the printed
 * layout. Report_BeforePrint totals the Tb_OrderItem rows by price id and sale type and adds one
 * column per price grade to seven tables. Each column gets its grade name, sold, free and printed
 * counts, sold money, and remaining seat count and money. Fixed cells then get the grand totals,
 * including the advance, subsidy and voucher sums read from Tb_Order. DsReport and EditUser must
 * be set before printing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

using TM = Ticket.Model;
using SC = AlvaTor.Client.Engine;
using PC = PrjPlay.Client.Engine;

namespace PrjPlay.ReportLibrary.PrjSaleTimeTotalReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        private System.ComponentModel.IContainer components = null;
        private TM.Tb_SysUser editUser = null;
        private dsPrjSaleTimeTotalReport dsReport = null;
        private List<TM.Tb_SysBaseCode> policyCodeList = new List<TM.Tb_SysBaseCode>();
        /// <summary>
        /// Starts empty, and Report_BeforePrint looks up each grade's display name here, so it must
        /// hold a code for every price grade id in Tb_PrjPlaySeatPicAreaSeat before printing.
        /// </summary>
        private List<TM.Tb_SysBaseCode> priceLayerList = new List<TM.Tb_SysBaseCode>();
        private bool isViewFreeTicket = false;
        private string orderStatus = string.Empty;

        public Report()
        {
            InitializeComponent();
        }

        public string ReportTitle
        {
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// Write-only, and the value is read only in Report_BeforePrint, where it is printed as the
        /// range start or matched against the no-limit sentinel.
        /// </summary>
        public DateTime StartDate
        {
            set { startDate = value; }
        }

        public DateTime EndDate
        {
            set { endDate = value; }
        }


        public TM.Tb_SysUser EditUser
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

        public dsPrjSaleTimeTotalReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }

        public List<TM.Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        public List<TM.Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        public bool IsViewFreeTicket
        {
            get { return isViewFreeTicket; }
            set
            {
                if (isViewFreeTicket == value)
                    return;

                isViewFreeTicket = value;
            }
        }

        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }

        private void InitData()
        {
        }

        /// <summary>
        /// DsReport must be assigned before this call, because the report's DataSource is set from
        /// the field first and FillDataSource runs after it.
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;

            FillDataSource();
        }
             
        /// <summary>
        /// Rebuilds the per-grade columns and every total cell on each print pass, from the tables
        /// in dsReport and the properties set by the caller.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // When the range is exactly 1753-01-01 to 9998-12-31, a fixed text is shown instead of
            // the dates. Otherwise both ends print as yyyy-MM-dd HH:mm:ss joined by "～～".
            if (startDate == Convert.ToDateTime("1753-01-01") && endDate == Convert.ToDateTime("9998-12-31"))
                this.lblReportDate.Text = "无限制";
            else
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            this.lblStatus.Text = OrderStatus;

            // EditUser must be set before printing, since F_CName is read without a null check.
            this.lblEditUser.Text = editUser.F_CName;

            // These LINQ queries are deferred, so every later Sum or foreach reads the DataTable
            // again. The tables must stay unchanged while the handler runs.
            var orderTable = from o in dsReport.Tables["Tb_Order"].AsEnumerable()
                             select new
                             {
                                 // Null advance, voucher and subsidy fields count as 0.
                                 // F_PrjPlayId is converted directly, so a DBNull in it throws.
                                 F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                                 F_UseAdvance = o["F_UseAdvance"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_UseAdvance"]),
                                 F_VoucherMoney = o["F_VoucherMoney"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_VoucherMoney"]),
                                 F_SubsidyMoney = o["F_SubsidyMoney"] == DBNull.Value ? 0 : Convert.ToDecimal(o["F_SubsidyMoney"])
                             };

            var orderItemTable = from oi in dsReport.Tables["Tb_OrderItem"].AsEnumerable()
                                 select new
                                 {
                                     // These columns are converted without DBNull checks, so every
                                     // order item needs a price id, sale type, count, net price
                                     // and sale money.
                                     F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                     F_SaleTypeId = Convert.ToInt64(oi["F_SaleTypeId"]),
                                     F_Count = Convert.ToInt64(oi["F_Count"]),
                                     F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                     F_SaleMoney = Convert.ToDecimal(oi["F_SaleMoney"]),
                                 };

            // Example: items (price 5, type 1, count 2), (5, 1, 3) and (5, 2, 1) give groups (5,
            // 1) with count 5 and (5, 2) with count 1.
            var group = orderItemTable.GroupBy(
                        oi => new { oi.F_PriceId, oi.F_SaleTypeId });

            var tableTotal = from groupedTable in @group
                             select new
                             {
                                 F_PriceId = groupedTable.Key.F_PriceId,
                                 F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                 F_Count = groupedTable.Sum(m => m.F_Count),
                                 F_AmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                 F_SaleMoney = groupedTable.Sum(m => m.F_SaleMoney)
                             };

            var priceNoSeat =
            dsReport.Tables["Tb_PrjPlayPriceNoSeat"].AsEnumerable().
            OrderBy(
                row => row["F_PriceGradeId"]).
            Select(
                row => new
                {
                    F_PrjPlayId = Convert.ToInt64(row["F_PrjPlayId"]),
                    F_PriceGradeId = Convert.ToInt64(row["F_PriceGradeId"]),
                    F_TotalPriceCount = Convert.ToInt64(row["F_TotalPriceCount"]),
                    F_SalePirceCount = Convert.ToInt64(row["F_SalePirceCount"]),
                });

            // Remaining seats per price grade. A grade may have several rows here, and each
            // grade's cells sum all of its rows.
            var seatTableLast = dsReport.Tables["Tb_PrjPlaySeatPicAreaSeatLast"].AsEnumerable().Select(
               s => new
               {
                   F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]),
                   F_Count = Convert.ToInt64(s["F_Count"]),
                   F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"])
               });

            // Groups seat rows by grade, sorted by the raw F_PriceGradeId value, so columns run
            // left to right in that order and there is one column per distinct grade.
            var priceGrade = dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"].AsEnumerable().
            OrderBy(s => s["F_PriceGradeId"]).
            GroupBy(
            s => new
            {
                F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"])
            });

            var price = from groupedTable in priceGrade
                        select new
                        {
                            F_PriceGradeId = groupedTable.Key.F_PriceGradeId
                        };
            // Splits the title table width evenly. For example, a width of 600 with 4 grades gives
            // 150 per column, and the same width is used for the cells in every row.
            float columWidth = xrTableGroupTitle.WidthF / priceGrade.Count();

            //清除以前的列
            xrTableGroupTitle.Rows.Clear();
            // Rows are cleared first so that a second print pass does not add another row of
            // columns to these tables.
            xrTableTotalSaleCount.Rows.Clear();
            xrTableTotalFreeCount.Rows.Clear();
            xrTablePrintTotalCount.Rows.Clear();
            xrTableTotalPrintMoney.Rows.Clear();
            xrTableTotalLastCount.Rows.Clear();
            xrTableTotalLastMoney.Rows.Clear();

            //建立列
            XRTableRow xrTableRowTitle = new XRTableRow();

            XRTableRow xrTableRowTotalSaleCount = new XRTableRow();
            XRTableRow xrTableRowTotalFreeCount = new XRTableRow();
            XRTableRow xrTableRowPrintTotalCount = new XRTableRow();
            XRTableRow xrTableRowPrintTotalMoney = new XRTableRow();

            XRTableRow xrTableRowTotalLastCount = new XRTableRow();
            XRTableRow xrTableRowTotalLastMoney = new XRTableRow();

            // Each pass adds exactly one cell to each of the seven rows, so cell n in every table
            // belongs to the same grade.
            foreach (var vPrice in priceGrade)
            {
                //区域名称
                XRTableCell xrTableCellTitle = new XRTableCell();
                // Codes are compared as strings, so F_CodeId and the grade id may differ in
                // numeric type. If the grade has no entry, Find returns null and reading F_Name
                // throws.
                xrTableCellTitle.Text = priceLayerList.Find(m => m.F_CodeId.ToString() == vPrice.Key.F_PriceGradeId.ToString()).F_Name;
                xrTableCellTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                xrTableCellTitle.WidthF = columWidth;
                xrTableRowTitle.Cells.Add(xrTableCellTitle);


                // Sale types 1 and 3 count as sold tickets for this grade. Order items are joined
                // to grades by matching F_PriceId against the grade id.
                var priceSaleList = tableTotal.Where(oi => oi.F_PriceId == vPrice.Key.F_PriceGradeId && (oi.F_SaleTypeId == 1 || oi.F_SaleTypeId == 3)).
                            Select(oi => new
                            {
                                F_PriceId = oi.F_PriceId,
                                F_SaleTypeId = oi.F_SaleTypeId,
                                F_Count = oi.F_Count,
                                F_AmountMoney = oi.F_SaleMoney
                            });

                // Sale types 2 and 4 count as free tickets for this grade.
                var priceFreeList = tableTotal.Where(oi => oi.F_PriceId == vPrice.Key.F_PriceGradeId && (oi.F_SaleTypeId == 2 || oi.F_SaleTypeId == 4)).
                           Select(oi => new
                           {
                               F_PriceId = oi.F_PriceId,
                               F_SaleTypeId = oi.F_SaleTypeId,
                               F_Count = oi.F_Count,
                               F_AmountMoney = oi.F_SaleMoney
                           });

                XRTableCell xrTableCellSaleTotalCount = new XRTableCell();
                xrTableCellSaleTotalCount.Text = priceSaleList.Sum(m => m.F_Count).ToString();
                xrTableCellSaleTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                xrTableCellSaleTotalCount.WidthF = columWidth;
                xrTableRowTotalSaleCount.Cells.Add(xrTableCellSaleTotalCount);

                XRTableCell xrTableCellFreeTotalCount = new XRTableCell();
                xrTableCellFreeTotalCount.Text = priceFreeList.Sum(m => m.F_Count).ToString();
                xrTableCellFreeTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                xrTableCellFreeTotalCount.WidthF = columWidth;
                xrTableRowTotalFreeCount.Cells.Add(xrTableCellFreeTotalCount);

                XRTableCell xrTableCellPrintTotalCount = new XRTableCell();
                // Printed count is sold plus free. With the groups above for grade 5, this is 5 +
                // 1 = 6. Items with any other sale type are left out of this per-grade figure.
                xrTableCellPrintTotalCount.Text = (priceSaleList.Sum(m => m.F_Count) + priceFreeList.Sum(m => m.F_Count)).ToString();
                xrTableCellPrintTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                xrTableCellPrintTotalCount.WidthF = columWidth;
                xrTableRowPrintTotalCount.Cells.Add(xrTableCellPrintTotalCount);

                XRTableCell xrTableCellPrintTotalMoney = new XRTableCell();
                // Money comes from the sold list only, so free tickets add nothing here. The
                // format adds group separators and two decimals, so 1234.5 prints as 1,234.50 and
                // 0.5 as 0.50.
                xrTableCellPrintTotalMoney.Text = priceSaleList.Sum(m => m.F_AmountMoney).ToString("###,###0.00");
                xrTableCellPrintTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                xrTableCellPrintTotalMoney.WidthF = columWidth;
                xrTableRowPrintTotalMoney.Cells.Add(xrTableCellPrintTotalMoney);

                // Seat rows whose grade is not in the seat table above get no column here.
                var priceLastList = seatTableLast.Where(s => s.F_PriceGradeId == vPrice.Key.F_PriceGradeId);

                XRTableCell xrTableCellLastTotalCount = new XRTableCell();
                xrTableCellLastTotalCount.Text = priceLastList.Sum(m => m.F_Count).ToString();
                xrTableCellLastTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                xrTableCellLastTotalCount.WidthF = columWidth;
                xrTableRowTotalLastCount.Cells.Add(xrTableCellLastTotalCount);

                XRTableCell xrTableCellLastTotalMoney = new XRTableCell();
                xrTableCellLastTotalMoney.Text = priceLastList.Sum(m => m.F_AmountMoney).ToString("###,###0.00");
                xrTableCellLastTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
                xrTableCellLastTotalMoney.WidthF = columWidth;
                xrTableRowTotalLastMoney.Cells.Add(xrTableCellLastTotalMoney);
            }

            // The filled rows are attached only after the loop, once each row holds one cell per
            // grade.
            xrTableGroupTitle.Rows.Add(xrTableRowTitle);
            xrTableTotalSaleCount.Rows.Add(xrTableRowTotalSaleCount);
            xrTableTotalFreeCount.Rows.Add(xrTableRowTotalFreeCount);
            xrTablePrintTotalCount.Rows.Add(xrTableRowPrintTotalCount);
            xrTableTotalPrintMoney.Rows.Add(xrTableRowPrintTotalMoney);
            xrTableTotalLastCount.Rows.Add(xrTableRowTotalLastCount);
            xrTableTotalLastMoney.Rows.Add(xrTableRowTotalLastMoney);

            //体育票
            var sportOrderSaleMoneyList = tableTotal.Where(oi => (oi.F_SaleTypeId == 1 || oi.F_SaleTypeId == 3)).
                           Select(oi => new
                           {
                               F_PriceGradeId = oi.F_PriceId,
                               F_SaleTypeId = oi.F_SaleTypeId,
                               F_Count = oi.F_Count,
                               F_AmountMoney = oi.F_SaleMoney
                           });

            //赠票
            var sportOrderFreeMoneyList = tableTotal.Where(oi => (oi.F_SaleTypeId == 2 || oi.F_SaleTypeId == 4)).
                           Select(oi => new
                           {
                               F_PriceGradeId = oi.F_PriceId,
                               F_SaleTypeId = oi.F_SaleTypeId,
                               F_Count = oi.F_Count,
                               F_AmountMoney = oi.F_SaleMoney
                           });

            xrTableCellGroupSaleTotalCount.Text = sportOrderSaleMoneyList.Sum(m => m.F_Count).ToString();
            xrTableCellGroupFreeTotalCount.Text = sportOrderFreeMoneyList.Sum(m => m.F_Count).ToString();
            // Unlike the per-grade cells, these totals cover every sale type. The printed count
            // can therefore exceed sold plus free when other type ids occur.
            xrTableCellGroupPrintTotalCount.Text = tableTotal.Sum(m => m.F_Count).ToString();
            xrTableCellGroupPrintTotalMoney.Text = tableTotal.Sum(m => m.F_SaleMoney).ToString("###,###0.00");
            xrTableCellGroupAdvanceTotalMoney.Text = orderTable.Sum(m => m.F_UseAdvance).ToString("###,###0.00");
            xrTableCellGroupSubsidyTotalMoney.Text = orderTable.Sum(m => m.F_SubsidyMoney).ToString("###,###0.00");
            xrTableCellGroupDiscountTotalMoney.Text = orderTable.Sum(m => m.F_VoucherMoney).ToString("###,###0.00");
            // The pay total is the summed F_NetPrice minus voucher money. Advance and subsidy sums
            // are shown in their own cells and are not subtracted here.
            xrTableCellGroupPayTotalMoney.Text = (tableTotal.Sum(m => m.F_AmountMoney) - orderTable.Sum(m => m.F_VoucherMoney)).ToString("###,###0.00");
            // These grand totals sum all remaining-seat rows, including grades that had no column
            // in the loop.
            xrTableCellGroupLastTotalCount.Text = seatTableLast.Sum(m => m.F_Count).ToString();
            xrTableCellGroupLastTotalMoney.Text = seatTableLast.Sum(m => m.F_AmountMoney).ToString("###,###0.00");
        }
    }
}
