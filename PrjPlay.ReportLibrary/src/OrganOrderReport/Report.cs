/*
 * Builds a landscape A4 sales report from a typed dataset with three parts. A report-header table
 * totals ticket counts and money per sale organ. A detail band repeats once per OrganPrjPlay row
 * and draws a nested price-by-policy grid for that organ and play. A page footer shows report-wide
 * sums. A caller sets DsReport, EditUser, the date range, OrderStatus and the three lookup lists,
 * then calls BindingData. When printing starts, Report_BeforePrint fills the footer and header
 * labels and rebuilds the organ table once; before each detail row, Detail_BeforePrint filters
 * Tb_Order and Tb_OrderItem to the current organ and play and rebuilds tableDetail from scratch.
 * The generated cells copy the widths of the designer heading cells, so data lines up under the
 * headings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using DevExpress.XtraPrinting;
using PrjPlay.Utils;
using Ticket.Model;
using AlvaTor.Client.Engine;
using System.Windows.Forms;
using System.IO;
using DevExpress.XtraReports.UI;

namespace PrjPlay.ReportLibrary.OrganOrderReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {

        /// <summary>
        /// Disposed in Dispose when it is not null; InitializeComponent here never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 操作员
        /// </summary>
        Tb_SysUser editUser = null;

        /// <summary>
        /// Dataset read at print time. Both BeforePrint handlers index its tables by name
        /// (Tb_Order, Tb_OrderItem, Tb_PrjPlay, Tb_PrjPlayPrice, Tb_PrjPlaySalePolicy) and use its
        /// typed OrganPrjPlay table. It must be set through DsReport before printing, or the first
        /// table access throws a NullReferenceException.
        /// </summary>
        private dsOrganReport dsReport = null;

        /// <summary>
        /// Sale-type codes. Detail_BeforePrint finds the entry whose F_CodeId equals a sale type id
        /// and prints its F_Name as the 销售大类 label. The cell stays blank when no entry matches.
        /// </summary>
        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Price-grade codes, used only when a price row has a blank F_Desc and no image file
        /// exists. Their F_Name and F_CodeMark feed the generated grade image, so every such grade
        /// id must have an entry here.
        /// </summary>
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Sale organs. Report_BeforePrint looks up each F_SaleOrganId found in Tb_Order here to
        /// get the name shown in the organ table. An id missing from this list makes Find return
        /// null, and reading F_Name then throws.
        /// </summary>
        List<Tb_SysOrgan> organList = new List<Tb_SysOrgan>();

        /// <summary>
        /// Lower bound of the reported period, used only for display in the header; together with
        /// endDate it decides whether the period reads 无限制.
        /// </summary>
        DateTime startDate;

        /// <summary>
        /// Status text copied into both lblStatus (detail band) and lblStatus2 (report header) at
        /// print time. It starts empty, so both labels print blank if it is never set.
        /// </summary>
        private string orderStatus = string.Empty;


        /// <summary>
        /// Only builds the designer layout; the data and lookup lists arrive later through the
        /// properties and BindingData.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Write-only: the value goes straight into the header title label, replacing the designer
        /// caption 销售点销售报表.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// Write-only; Report_BeforePrint is the only reader, and it uses the value to format the
        /// period label.
        /// </summary>
        public DateTime StartDate
        {
            set { startDate = value; }
        }

        /// <summary>
        /// Upper bound of the period. Report_BeforePrint compares it with a fixed sentinel date and
        /// otherwise prints it after startDate.
        /// </summary>
        DateTime endDate;

        public DateTime EndDate
        {
            set { endDate = value; }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public Tb_SysUser EditUser
        {
            get { return editUser; }
            set
            {
                // Assigns only when the reference changes, and nothing else depends on this, so
                // setting the same user twice has no effect. Report_BeforePrint reads F_CName from
                // this user without a null check, so a user must be set before printing.
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        /// <summary>
        /// Setting this does not rebind the report. BindingData must be called afterwards so that
        /// DataSource points at this dataset instead of the empty designer instance dsOrganReport1.
        /// </summary>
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

        public List<Tb_SysOrgan> OrganList
        {
            get { return organList; }
            set { organList = value; }
        }

        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }


        /// <summary>
        /// 初始化数据
        /// </summary>
        private void InitData()
        {

        }

        /// <summary>
        /// Swaps the designer data source for dsReport and fills it, so the detail band repeats
        /// once per OrganPrjPlay row (the DataMember set in InitializeComponent). Call it after
        /// DsReport has been assigned.
        /// </summary>
        public void BindingData()
        {

            this.DataSource = dsReport;
            this.FillDataSource();
        }

        /// <summary>
        /// Runs once as the report document is generated, before the bands print. It fills the
        /// period, operator and status labels and computes footer totals over all loaded orders and
        /// items. It then rebuilds tableOrganTotal with one row per sale organ plus a grand total
        /// row.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {

            // The label reads 无限制 only when both bounds equal the hard-coded sentinel dates. If
            // just one bound matches, the range is printed with that sentinel value in it.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Both bounds print as yyyy-MM-dd HH:mm:ss stamps joined by ～～, so seconds always
                // show even when they are zero.
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // Throws a NullReferenceException if EditUser was never set.
            lblEditUser.Text = editUser.F_CName;

            // The filter 1=1 matches every row, so this sums F_Count over the whole Tb_OrderItem
            // table. Compute returns DBNull when the table has no rows, which is why each sum is
            // checked and then shown as 0 or 0.00.
            object totalCountValue = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!totalCountValue.Equals(DBNull.Value))
                lblTotalCount.Text = totalCountValue.ToString();
            else
                lblTotalCount.Text = "0";

            // Sum of F_SaleMoney, shown after the 总金额(元) caption. The format ###,###0.00 groups
            // thousands and keeps two decimals: 1234567.5 prints as 1,234,567.50 and 0 prints as
            // 0.00.
            object totalMoneyValue = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_SaleMoney)", "1=1");
            if (!totalMoneyValue.Equals(DBNull.Value))
                lblTotalMoney.Text = Convert.ToDecimal(totalMoneyValue).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";

            // Sum of F_NetPrice, shown after the 总应收(元) caption. The raw object is kept because
            // the 总实收 figure below reuses it.
            object totalAmountValue = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!totalAmountValue.Equals(DBNull.Value))
                lblTotalAmountMoney.Text = Convert.ToDecimal(totalAmountValue).ToString("###,###0.00");
            else
                lblTotalAmountMoney.Text = "0.00";

            // Sums F_VoucherMoney from Tb_Order rather than from the item table, and shows it in
            // lblF_UseAdvance, the label placed after the 总抵扣(元) caption.
            object totalUseAdvanceValue = dsReport.Tables["Tb_Order"].Compute("SUM(F_VoucherMoney)", "1=1");
            if (!totalUseAdvanceValue.Equals(DBNull.Value))
                lblF_UseAdvance.Text = Convert.ToDecimal(totalUseAdvanceValue).ToString("###,###0.00");
            else
                lblF_UseAdvance.Text = "0.00";

            // 总实收 is the net price sum minus the voucher sum, with a missing voucher sum taken as
            // 0: net 1,000.00 and vouchers 150.00 print 850.00. With no order items the label
            // stays 0.00 even if vouchers exist.
            if (!totalAmountValue.Equals(DBNull.Value))
                lblTotalPrepaidMoney.Text = (Convert.ToDecimal(totalAmountValue) - (totalUseAdvanceValue.Equals(DBNull.Value) ? 0 : Convert.ToDecimal(totalUseAdvanceValue))).ToString("###,###0.00");
            else
                lblTotalPrepaidMoney.Text = "0.00";

            // The same status text goes into both bands: lblStatus repeats on every detail row,
            // and lblStatus2 prints once in the header.
            lblStatus.Text = OrderStatus;
            lblStatus2.Text = OrderStatus;

            // Advance, voucher and subsidy treat DBNull as 0.
            var preTable = dsReport.Tables["Tb_Order"].AsEnumerable().Select(o => new
            {
                F_UseAdvance = o["F_UseAdvance"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_UseAdvance"]),
                F_VoucherMoney = o["F_VoucherMoney"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_VoucherMoney"]),
                F_SubsidyMoney = o["F_SubsidyMoney"] == DBNull.Value ? 0 : Convert.ToDecimal(o["F_SubsidyMoney"]),
                F_SaleOrganId = Convert.ToInt32(o["F_SaleOrganId"])
            });

            // Groups the per-order amounts by sale organ and sums them. For example, three orders
            // for one organ with vouchers 10, 20 and DBNull give F_VoucherMoney 30. Only organs
            // with at least one Tb_Order row appear. F_SaleOrganId must be non-null in every order
            // row, because Convert.ToInt32 throws on DBNull.
            var orderIife = from o in preTable
                            group o by new { o.F_SaleOrganId } into groupedTable
                            select new
                            {
                                F_SaleOrganId = groupedTable.Key.F_SaleOrganId,
                                F_SaleOrganName = organList.Find(m => m.F_Id == groupedTable.Key.F_SaleOrganId).F_Name,
                                F_UseAdvance = groupedTable.Sum(m => m.F_UseAdvance),
                                F_VoucherMoney = groupedTable.Sum(m => m.F_VoucherMoney),
                                F_SubsidyMoney = groupedTable.Sum(m => m.F_SubsidyMoney)
                            };

            // Sorts the organ groups by name in the default string order. This sequence is
            // enumerated by the row loop and again by each grand-total sum; because LINQ is
            // deferred, the grouping is recomputed each time.
            var tableIfe = from o in orderIife
                           orderby o.F_SaleOrganName
                           select new
                           {
                               F_SaleOrganId = o.F_SaleOrganId,
                               F_SaleOrganName = o.F_SaleOrganName,
                               F_UseAdvance = o.F_UseAdvance,
                               F_VoucherMoney = o.F_VoucherMoney,
                               F_SubsidyMoney = o.F_SubsidyMoney
                           };


            // Groups every order item by organ and sale type and sums net price, sale money and
            // count for each group. Field<decimal> and Field<int> require those columns to hold
            // non-null values of exactly those types. Convert.ToInt32 likewise needs non-null id
            // columns.
            var table = from oi in dsReport.Tables["Tb_OrderItem"].AsEnumerable()
                        group oi by new
                        {
                            F_SaleOrganId =  Convert.ToInt32( oi["F_SaleOrganId"]),
                            F_SaleTypeId = Convert.ToInt32(oi["F_SaleTypeId"])
                        }
                            into groupedTable

                            select new
                            {
                                F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                F_SaleOrganId = groupedTable.Key.F_SaleOrganId,
                                F_NetPrice = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal>("F_NetPrice")).Sum()),
                                F_SaleMoney = Convert.ToDecimal(groupedTable.Select(m => m.Field<decimal>("F_SaleMoney")).Sum()),
                                F_Count = Convert.ToInt32(groupedTable.Select(m => m.Field<int>("F_Count")).Sum())
                            };

            // Collapses the organ-and-type groups to one total per organ. This gives the 总数量, 总金额
            // and net-price figures whatever the sale type.
            var table2 = from o in table
                         group o by new { o.F_SaleOrganId } into groupedTable
                         select new
                         {
                             F_SaleOrganId = groupedTable.Key.F_SaleOrganId,
                             F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                             F_SaleMoney = groupedTable.Sum(m => m.F_SaleMoney),
                             F_Count = groupedTable.Sum(m => m.F_Count)
                         };




            //表格中放入数据
            tableOrganTotal.Rows.Clear();
            // Rows.Clear also removed the designer heading row, so it is added back first to stay
            // above the generated rows.
            tableOrganTotal.Rows.Add(xrTableRowTotalTitle);

            // Generated rows are collected here and added in one AddRange after the loop, with the
            // grand total row last.
            List<XRTableRow> listAllRow = new List<XRTableRow>();
            // Running 序号 value: 1 for the first organ in name order.
            int rowNum = 0;

            // One row per organ that has orders. An organ with order items but no Tb_Order row
            // gets no row here, yet its items still count in the grand total row, which sums the
            // item groups directly.
            foreach (var organTotal in tableIfe)
            {
                rowNum += 1;
				// Items of sale types 1 and 3 for this organ feed the 售票张数 column; summing an
				// empty match gives 0.
				var t = table.Where(o => o.F_SaleOrganId == organTotal.F_SaleOrganId && (o.F_SaleTypeId == 1 || o.F_SaleTypeId == 3))
					 .Select(o => new { o.F_SaleOrganId, o.F_SaleTypeId, o.F_NetPrice, o.F_SaleMoney, o.F_Count });

				// Sale types 2 and 4 feed the 赠票张数 column. Any other type id is counted in neither
				// column but still appears in 总数量, which comes from table2.
				var t2 = table.Where(o => o.F_SaleOrganId == organTotal.F_SaleOrganId && (o.F_SaleTypeId == 2 || o.F_SaleTypeId == 4))
					 .Select(o => new { o.F_SaleOrganId, o.F_SaleTypeId, o.F_NetPrice, o.F_SaleMoney, o.F_Count });

				// At most one match, since table2 holds one group per organ. The result is null
				// when the organ has orders but no items, and then the zeros set below are
				// printed.
				var cou = table2.Where(m => m.F_SaleOrganId == organTotal.F_SaleOrganId).FirstOrDefault();


				int cou2 = 0;
				decimal f_netPrice2 = 0;
				decimal f_saleMoney2 = 0;
				if (cou != null)
				{
					cou2 = cou.F_Count;
					f_saleMoney2 = cou.F_SaleMoney;
					f_netPrice2 = cou.F_NetPrice;
				}

                XRTableRow row = new XRTableRow();
                XRTableCell cell_no = new XRTableCell();
                // Each generated cell copies the width of the heading cell in its column so the
                // data lines up. Cells must be added in heading order: 序号, 机构名称, 售票张数, 赠票张数, 总数量,
                // 总金额, 预存卡, 抵扣金额, 补贴, 实收金额.
                cell_no.WidthF = xrTableCellTitleNo.WidthF;
                cell_no.TextAlignment = TextAlignment.MiddleCenter;
                cell_no.Text = rowNum.ToString();
                row.Cells.Add(cell_no);

                XRTableCell cell_organName = new XRTableCell();
                cell_organName.WidthF = xrTableCellTitleOrganName.WidthF;
                cell_organName.TextAlignment = TextAlignment.MiddleLeft;
                cell_organName.Text = organTotal.F_SaleOrganName;
                row.Cells.Add(cell_organName);

                XRTableCell cell_count = new XRTableCell();
                cell_count.TextAlignment = TextAlignment.MiddleRight;
                cell_count.WidthF = xrTableCellTitleSaleCount.WidthF;
                // Example: items of type 1 with count 3 and type 3 with count 2 give 5 here. A
                // type 2 item with count 1 goes into the next column, and 总数量 becomes 6.
                cell_count.Text = t.Sum(m => m.F_Count).ToString();
                row.Cells.Add(cell_count);

                XRTableCell cell_f_count = new XRTableCell();
                cell_f_count.TextAlignment = TextAlignment.MiddleRight;
                cell_f_count.WidthF = xrTableCellTitleFreeCount.WidthF;
                cell_f_count.Text = t2.Sum(m => m.F_Count).ToString();
                row.Cells.Add(cell_f_count);

                XRTableCell cell_sumCount = new XRTableCell();
                cell_sumCount.TextAlignment = TextAlignment.MiddleRight;
                cell_sumCount.WidthF = xrTableCellTitleTotalCount.WidthF;
                cell_sumCount.Text = cou2.ToString();
                row.Cells.Add(cell_sumCount);

                XRTableCell cell_money = new XRTableCell();
                cell_money.TextAlignment = TextAlignment.MiddleRight;
                cell_money.WidthF = xrTableCellTitleTotalMoney.WidthF;
                // Sum of F_SaleMoney across all sale types for this organ, or 0.00 when the organ
                // has no items.
                cell_money.Text = f_saleMoney2.ToString("###,###0.00");
                row.Cells.Add(cell_money);

                XRTableCell cell_UseAdvance = new XRTableCell();
                cell_UseAdvance.TextAlignment = TextAlignment.MiddleRight;
                cell_UseAdvance.WidthF = xrTableCellTitleTotalUseAdvanceMoney.WidthF;
                // The 预存卡, 抵扣金额 and 补贴 columns come from the order-level sums in tableIfe, not
                // from the items.
                cell_UseAdvance.Text = organTotal.F_UseAdvance.ToString("###,###0.00");
                row.Cells.Add(cell_UseAdvance);

                XRTableCell cell_m1 = new XRTableCell();
                cell_m1.TextAlignment = TextAlignment.MiddleRight;
                cell_m1.WidthF = xrTableCellTitleTotalDiscountMoney.WidthF;
                cell_m1.Text = organTotal.F_VoucherMoney.ToString("###,###0.00");
                row.Cells.Add(cell_m1);

                XRTableCell cellm2 = new XRTableCell();
                cellm2.TextAlignment = TextAlignment.MiddleRight;
                cellm2.WidthF = xrTableCellTitleTotalSubsidyMoneyMoney.WidthF;
                cellm2.Text = organTotal.F_SubsidyMoney.ToString("###,###0.00");
                row.Cells.Add(cellm2);

                XRTableCell cell_f_money = new XRTableCell();
                cell_f_money.TextAlignment = TextAlignment.MiddleRight;
                cell_f_money.WidthF = xrTableCellTitlePayMoney.WidthF;
                // 实收金额 is the organ's net price total minus its voucher total: net 800.00 and
                // vouchers 120.00 print 680.00.
                cell_f_money.Text = (f_netPrice2 - organTotal.F_VoucherMoney).ToString("###,###0.00");
                row.Cells.Add(cell_f_money);

                listAllRow.Add(row);
            }

			// Grand totals across all organs use the same sale-type split as the per-organ rows:
			// types 1 and 3 count as sold, types 2 and 4 as free.
			var cc = table.Where(o => o.F_SaleTypeId == 1 || o.F_SaleTypeId == 3).Select(o => new { o.F_SaleOrganId, o.F_SaleTypeId, o.F_NetPrice, o.F_SaleMoney, o.F_Count });
			var Zijf = table.Where(o => o.F_SaleTypeId == 2 || o.F_SaleTypeId == 4).Select(o => new { o.F_SaleOrganId, o.F_SaleTypeId, o.F_NetPrice, o.F_SaleMoney, o.F_Count });
			XRTableRow zijID = new XRTableRow();
			XRTableCell cell_zijID = new XRTableCell();
			// One cell spans the widths of the 序号 and 机构名称 headings, so the remaining eight cells
			// stay aligned under their own headings.
			cell_zijID.WidthF = xrTableCellTitleNo.WidthF + xrTableCellTitleOrganName.WidthF;
			cell_zijID.Text = "总计";
			cell_zijID.TextAlignment = TextAlignment.MiddleCenter;
			zijID.Cells.Add(cell_zijID);



			XRTableCell cell_zijcount = new XRTableCell();
			cell_zijcount.WidthF = xrTableCellTitleSaleCount.WidthF;
			cell_zijcount.Text = cc.Sum( c=>c.F_Count).ToString();
			cell_zijcount.TextAlignment = TextAlignment.MiddleRight;
			zijID.Cells.Add(cell_zijcount);


			XRTableCell cell_zijfcount = new XRTableCell();
			cell_zijfcount.WidthF = xrTableCellTitleFreeCount.WidthF;
			cell_zijfcount.Text = Zijf.Sum(c => c.F_Count).ToString();
			cell_zijfcount.TextAlignment = TextAlignment.MiddleRight;
			zijID.Cells.Add(cell_zijfcount);


			XRTableCell cell_zijfixcou = new XRTableCell();
			cell_zijfixcou.WidthF = xrTableCellTitleTotalCount.WidthF;
			// The 总数量 grand total sums every organ group, so it includes items of any sale type.
			cell_zijfixcou.Text = table2.Sum(c => c.F_Count).ToString();
			cell_zijfixcou.TextAlignment = TextAlignment.MiddleRight;
			zijID.Cells.Add(cell_zijfixcou);


			XRTableCell cell_zijixcoun = new XRTableCell();
			cell_zijixcoun.WidthF = xrTableCellTitleTotalMoney.WidthF;
			// This grand total sums F_SaleMoney from table2.
			cell_zijixcoun.Text = table2.Sum(c => c.F_SaleMoney).ToString("###,###0.00");
			cell_zijixcoun.TextAlignment = TextAlignment.MiddleRight;
			zijID.Cells.Add(cell_zijixcoun);


			XRTableCell cell_xjfukh = new XRTableCell();
			cell_xjfukh.WidthF = xrTableCellTitleTotalUseAdvanceMoney.WidthF;
			// These order-level grand totals sum tableIfe again. They agree with the per-organ
			// rows because both read the same grouped sequence.
			cell_xjfukh.Text = tableIfe.Sum(c => c.F_UseAdvance).ToString("###,###0.00");
			cell_xjfukh.TextAlignment = TextAlignment.MiddleRight;
			zijID.Cells.Add(cell_xjfukh);


			XRTableCell cell_xjl = new XRTableCell();
			cell_xjl.WidthF = xrTableCellTitleTotalDiscountMoney.WidthF;
			cell_xjl.Text = tableIfe.Sum(c => c.F_VoucherMoney).ToString("###,###0.00");
			cell_xjl.TextAlignment = TextAlignment.MiddleRight;
			zijID.Cells.Add(cell_xjl);


			XRTableCell cell_xjlb = new XRTableCell();
			cell_xjlb.WidthF = xrTableCellTitleTotalSubsidyMoneyMoney.WidthF;
			cell_xjlb.Text = tableIfe.Sum(c => c.F_SubsidyMoney).ToString("###,###0.00");
			cell_xjlb.TextAlignment = TextAlignment.MiddleRight;
			zijID.Cells.Add(cell_xjlb);


			XRTableCell cell_xj = new XRTableCell();
			cell_xj.WidthF = xrTableCellTitlePayMoney.WidthF;
			// The grand 实收 uses the per-organ formula: total net price of all items minus total
			// vouchers of all orders.
			cell_xj.Text = (table2.Sum(c => c.F_NetPrice) - tableIfe.Sum(c => c.F_VoucherMoney)).ToString("###,###0.00");
			cell_xj.TextAlignment = TextAlignment.MiddleRight;
			zijID.Cells.Add(cell_xj);


			listAllRow.Add(zijID);
            // Rows follow the heading row in organ name order, with 总计 last.
            tableOrganTotal.Rows.AddRange(listAllRow.ToArray());
        }

		/// <summary>
		/// Runs before each detail row prints, once per OrganPrjPlay row. It reads the current
		/// organ and play ids and keeps only the price grades and sale policies this organ actually
		/// sold for this play. It then rebuilds tablePriceTitle and tableDetail from them. Every
		/// control is created anew on each call, so nothing from the previous detail row carries
		/// over.
		/// </summary>
		private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // Reads the sale organ id of the detail row being printed; the typed column object
            // supplies the column name string.
            long F_OrganId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_SaleOrganIdColumn.ColumnName));

            // Play id of the same row. Every Select filter below is built by appending this
            // numeric value to the filter text.
            long PrjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));

            // The play row must exist: with no Tb_PrjPlay row for this id, drPrjPlay[0] throws an
            // IndexOutOfRangeException.
            DataRow[] drPrjPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + PrjPlayId);
            bool isNoSeat = Convert.ToBoolean(drPrjPlay[0]["F_IsNoSeat"]);
            // For a play marked F_IsNoSeat, the 上演时间 caption and value are hidden. Both branches
            // set Visible because the same label controls are reused for every detail row.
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

            // Prices for the play sorted by grade id, and policies sorted by F_CodeId. Both are
            // filtered below, and the filtered copies keep this order.
            DataRow[] drPrice = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_PriceGradeId Asc");
            DataRow[] drPolicy = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId, "F_CodeId");


            // Order rows for this play and organ, with DBNull amounts read as 0. Only their
            // advance, voucher and subsidy sums feed the 合计 block.
            var orderCollection = from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SaleOrganId=" + F_OrganId).AsEnumerable()
                                  select new
                                  {
                                      F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                                      F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                                      F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                                      F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                                      F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                                      F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                                      F_UseAdvance = o["F_UseAdvance"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_UseAdvance"]),
                                      F_VoucherMoney = o["F_VoucherMoney"].Equals(DBNull.Value) ? 0 : Convert.ToDecimal(o["F_VoucherMoney"]),
                                      F_SubsidyMoney = o["F_SubsidyMoney"] == DBNull.Value ? 0 : Convert.ToDecimal(o["F_SubsidyMoney"]),
                                      F_SaleOrganId = Convert.ToInt64(o["F_SaleOrganId"])
                                  };

            //销售明细
            var orderItemCollection = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_SaleOrganId=" + F_OrganId).AsEnumerable()
                                      select new
                                      {
                                          F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                          F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                          F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                          F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                          F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                          F_Count = Convert.ToInt64(oi["F_Count"])
                                      };

            // Distinct grade ids that were actually sold. Distinct works on these anonymous
            // objects because anonymous types compare by value.
            var priceIdCollection = from opriceId in orderItemCollection
                                    select new
                                    {
                                        F_PriceId = opriceId.F_PriceId
                                    };
            priceIdCollection = priceIdCollection.Distinct();

            var policyIdCollection = from oPolicyId in orderItemCollection
                                     select new
                                     {
                                         F_SalePolicyId = oPolicyId.F_SalePolicyId
                                     };
            policyIdCollection = policyIdCollection.Distinct();


            //根据实际存在的订单过滤允许销售价格
            DataTable tempTable = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            // ImportRow copies each kept price row into a clone with the same schema, so only
            // grades found in this organ's items become columns. Example: the play has grades 1, 2
            // and 3, but only 1 and 3 were sold here, so the grid gets two price columns.
            if (drPrice.Length > 0)
            {
                foreach (DataRow _drPrice in drPrice)
                {
                    // FindIndex returns -1 when no sold item has this grade. The grade id is
                    // converted to long to match F_PriceId.
                    if (priceIdCollection.ToList().FindIndex(m => m.F_PriceId == Convert.ToInt64(_drPrice["F_PriceGradeId"])) >= 0)
                    {
                        tempTable.ImportRow(_drPrice);
                    }
                }
            }

            // Select with no filter returns the kept rows in insertion order, which is ascending
            // grade id.
            DataRow[] drPriceCollection = tempTable.Select();


            DataTable tempPolicyTable = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            if (drPolicy.Length > 0)
            {

                foreach (DataRow _drPolicy in drPolicy)
                {
                    // Policy rows are kept when their F_CodeId matches a sold F_SalePolicyId.
                    // Policies with no sales drop out, and a sale type whose policies all drop out
                    // gets no section.
                    if (policyIdCollection.ToList().FindIndex(m => m.F_SalePolicyId == Convert.ToInt64(_drPolicy["F_CodeId"])) >= 0)
                    {
                        tempPolicyTable.ImportRow(_drPolicy);
                    }
                }
            }


            // Kept policies, still in F_CodeId order.
            DataRow[] drPolicyCollection = tempPolicyTable.Select();

            // Clearing drops the designer rows. The locals declared next share the designer field
            // names and shadow them, so the header is built from fresh rows.
            tablePriceTitle.Rows.Clear();
            XRTableRow xrRowPriceTitle2 = new XRTableRow();
            XRTableRow xrRowPrice2 = new XRTableRow();

            // tableDetail is emptied and its heading row put back first, because every generated
            // section is appended after it.
            tableDetail.Rows.Clear();
            tableDetail.Rows.Add(this.xrTableRowTitle);

            // The price header table is made as wide as its host heading cell, then split evenly
            // across the grades.
            tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;

            // Every price column in every nested table uses this width, which keeps them aligned
            // under the header. A host cell about 1900 wide with 4 grades gives 475 each. With no
            // grades the float division yields infinity, but then none of the loops below creates
            // a price cell.
            float cellWith = tablePriceTitle.WidthF / drPriceCollection.Length;
            foreach (DataRow drprice in drPriceCollection)
            {
                XRTableCell xrTableCellPrice = new XRTableCell();
				// A non-blank F_Desc is printed as the grade caption; otherwise the cell shows an
				// image.
				if(drprice["F_Desc"].ToString().Trim().Length>0)
                    {
                        xrTableCellPrice.Text = drprice["F_Desc"].ToString();
						}
				else
			{
                XRPictureBox xrlabel = new XRPictureBox();
                // Looks for a file named after the grade id with a .png extension in an img folder
                // under the application start-up directory. If it is absent, an image is generated
                // from the grade's PriceLayerList entry, which must exist.
                string path = Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                // Placeholder only; one of the two branches below replaces it.
                Bitmap image = new System.Drawing.Bitmap(1,1);
                if (File.Exists(path ))
                {
                    image = new System.Drawing.Bitmap(path );
                }
                else
                {
                    Tb_SysBaseCode tempBaseCode = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                    image = PriceGradeImage.GetPriceGradeImageBig(tempBaseCode.F_Name, tempBaseCode.F_CodeMark);
                }
                xrlabel.Image = image;
          
				// The picture box has no border and a transparent border colour, so only the
				// cell's own borders show.
				xrlabel.Borders = DevExpress.XtraPrinting.BorderSide.None;
                xrlabel.BorderWidth = 0;
                xrlabel.BorderColor = Color.Transparent;
                xrTableCellPrice.Controls.Add(xrlabel);
				}
                xrTableCellPrice.TextAlignment = TextAlignment.MiddleCenter;
                xrTableCellPrice.WidthF = cellWith; 
                xrRowPriceTitle2.Cells.Add(xrTableCellPrice);

                XRTableCell xrTableCellPrice2 = new XRTableCell();
                // The second header row shows the price as a whole number. Convert.ToInt64 rounds
                // half to even, so 180.5 becomes 180 and 181.5 becomes 182.
                xrTableCellPrice2.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                xrTableCellPrice2.TextAlignment = TextAlignment.MiddleCenter;
                xrTableCellPrice2.WidthF = cellWith;
                xrRowPrice2.Cells.Add(xrTableCellPrice2);
            }
            // The two new rows replace the designer rows of tablePriceTitle.
            tablePriceTitle.Rows.Add(xrRowPriceTitle2);
            tablePriceTitle.Rows.Add(xrRowPrice2);


            // One section per sale type among the kept policies, in the order the groups are first
            // met, which follows the F_CodeId sort of the policy rows.
            var orderType = from bp in drPolicyCollection.AsEnumerable()
                            group bp by new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) } into groupedTable
                            select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, F_Count = groupedTable.Count() };

            var priceOrder = from price in drPriceCollection.AsEnumerable().OrderBy(price => price["F_PriceGradeId"])
                             select new
                             {
                                 F_PriceGradeId = price["F_PriceGradeId"],
                                 F_Price = price["F_Price"]
                             };

            //==============第四块   总开始==========================
            var orderDetail_PriceId = from p in orderItemCollection
                                      group p by new { F_PriceId = p.F_PriceId } into groupedTable
                                      select new
                                      {
                                          F_PriceId = groupedTable.Key.F_PriceId,
                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                          F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                      };
            // All items here share one play id, so this yields a single group holding the overall
            // count and net amount for the 合计 column. In every aggregate here, F_TotalAmountMoney
            // is a sum of F_NetPrice.
            var orderDetail_PrjPlayId = from p in orderItemCollection
                                        group p by new { F_PrjPlayId = p.F_PrjPlayId } into groupedTable
                                        select new
                                        {
                                            F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                            F_Count = groupedTable.Sum(m => m.F_Count),
                                            F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                        };

            // Keyed by sale type and grade; feeds the per-grade cells of each 小计 row.
            var orderDetail_PolicyTypeId = from p in orderItemCollection
                                           group p by new { F_SaleTypeId = p.F_SaleTypeId, F_PriceId = p.F_PriceId } into groupedTable
                                           select new
                                           {
                                               F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                               F_PriceId = groupedTable.Key.F_PriceId,
                                               F_Count = groupedTable.Sum(m => m.F_Count),
                                               F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                           };

            // Keyed by sale type alone; feeds the total cells of each 小计 row.
            var orderDetail_SaleTypeId = from p in orderItemCollection
                                         group p by new { F_SaleTypeId = p.F_SaleTypeId } into groupedTable
                                         select new
                                         {
                                             F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                             F_Count = groupedTable.Sum(m => m.F_Count),
                                             F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                         };

            // Keyed by policy and grade; feeds the per-grade cells of each policy grid.
            var orderDetail_SalePolicyId_PriceId = from p in orderItemCollection
                                                   group p by new { F_SalePolicyId = p.F_SalePolicyId, F_PriceId = p.F_PriceId } into groupedTable
                                                   select new
                                                   {
                                                       F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                                       F_PriceId = groupedTable.Key.F_PriceId,
                                                       F_Count = groupedTable.Sum(m => m.F_Count),
                                                       F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                                   };

            // Keyed by policy alone; feeds each policy grid's total cells under 合计.
            var orderDetail_SalePolicyId = from p in orderItemCollection
                                           group p by new { F_SalePolicyId = p.F_SalePolicyId } into groupedTable
                                           select new
                                           {
                                               F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                               F_Count = groupedTable.Sum(m => m.F_Count),
                                               F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                           };


            // Builds one section per sale type. The left cell names the type, and the right cell
            // hosts a nested table with one row per policy plus a 小计 row.
            foreach (var bp in orderType)
            {
                XRTableRow xrRow_Policy = new XRTableRow();
                XRTableCell xrCell_Policy = new XRTableCell();
                xrCell_Policy.WidthF = xrTableCellTitleBigPolicy.WidthF;
                // The sale type id is looked up in PolicyCodeList. With no match, the left cell
                // stays empty and keeps the default alignment.
                var tempPolicyCode = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bp.F_SaleTypeId));
                if (tempPolicyCode != null)
                {
                    xrCell_Policy.Text = tempPolicyCode.F_Name;
                    xrCell_Policy.TextAlignment = TextAlignment.MiddleCenter;
                }
                xrRow_Policy.Cells.Add(xrCell_Policy);

                XRTableCell xrCell_PolicyEX = new XRTableCell();
                xrCell_PolicyEX.TextAlignment = TextAlignment.MiddleCenter;
                // The right cell takes the rest of the table width: 2700 minus the 140-wide 销售大类
                // cell leaves about 2560.
                xrCell_PolicyEX.WidthF = tableDetail.WidthF - xrCell_Policy.WidthF;
                xrRow_Policy.Cells.Add(xrCell_PolicyEX);

                tableDetail.Rows.Add(xrRow_Policy);

                // Policies of this sale type, ordered by code. Each carries the id used to match
                // F_SalePolicyId in the items.
                var bpDetail = drPolicyCollection.AsEnumerable().Where(p => Convert.ToByte(p["F_SaleTypeId"]) == Convert.ToByte(bp.F_SaleTypeId)).OrderBy(p => p["F_CodeId"]).Select(p => new { F_CodeId = Convert.ToInt64(p["F_CodeId"]), F_Name = p["F_Name"].ToString() });

                XRTable tableBpDetailParent = new XRTable();
                // Nested tables reuse the header table's Top and Right borders so their lines
                // match the price header.
                tableBpDetailParent.Borders = tablePriceTitle.Borders;
                xrCell_PolicyEX.Controls.Add(tableBpDetailParent);

                foreach (var policy in bpDetail)
                {


                    XRTableRow xrRow2_Policy = new XRTableRow();
                    XRTableCell xrCell2_Policy = new XRTableCell();
                    xrCell2_Policy.Text = policy.F_Name.ToString();
                    xrCell2_Policy.TextAlignment = TextAlignment.MiddleCenter;
                    xrCell2_Policy.WidthF = xrTableCellTitlePolicy.WidthF;

                    XRTableCell xrCell2_PolicyEX = new XRTableCell();
                    xrCell2_PolicyEX.TextAlignment = TextAlignment.MiddleCenter;
                    // Width arithmetic for the grid: the 2560 section cell minus the 200-wide
                    // policy name leaves about 2360. That equals the 200-wide 数量/金额 label, plus
                    // about 1900 of price columns, plus the 260-wide 合计 cell, so the grid lines up
                    // with the heading.
                    xrCell2_PolicyEX.WidthF = xrCell_PolicyEX.WidthF - xrCell2_Policy.WidthF;

                    xrRow2_Policy.Cells.Add(xrCell2_Policy);
                    xrRow2_Policy.Cells.Add(xrCell2_PolicyEX);

                    tableBpDetailParent.Rows.Add(xrRow2_Policy);



                    // Each policy gets a two-row grid of counts (数量) and amounts (金额), with one
                    // cell per kept grade plus a total cell.
                    XRTable tableBpDetail = new XRTable();
                    tableBpDetail.Borders = tablePriceTitle.Borders;
                    xrCell2_PolicyEX.Controls.Add(tableBpDetail);


                    XRTableRow xrRow2_Policy_Price = new XRTableRow();
                    // Each row is 60 units high, so the pair fills the 120-unit height of the
                    // heading row.
                    xrRow2_Policy_Price.HeightF = 60f;
                    XRTableRow xrRow2_Policy_Price2 = new XRTableRow();
                    xrRow2_Policy_Price2.HeightF = 60f;

                    XRTableCell xrCell2_Policy_Price = new XRTableCell();
                    xrCell2_Policy_Price.Text = "数量";
                    xrCell2_Policy_Price.TextAlignment = TextAlignment.MiddleCenter;
                    xrCell2_Policy_Price.WidthF = xrTableCellTitlePrice.WidthF;

                    XRTableCell xrCell2_Policy_Price2 = new XRTableCell();
                    xrCell2_Policy_Price2.Text = "金额";
                    xrCell2_Policy_Price2.TextAlignment = TextAlignment.MiddleCenter;
                    xrCell2_Policy_Price2.WidthF = xrTableCellTitlePrice.WidthF;

                    xrRow2_Policy_Price.Cells.Add(xrCell2_Policy_Price);
                    xrRow2_Policy_Price2.Cells.Add(xrCell2_Policy_Price2);


                    foreach (var drprice in drPriceCollection)
                    {
                        // At most one group matches because the key is exactly policy plus grade.
                        // Null means this policy sold nothing at this grade, shown as 0 and 0.00.
                        var res6 = orderDetail_SalePolicyId_PriceId.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                        XRTableCell xrCell2_Policy_Price3 = new XRTableCell();
                        if (res6 == null)
                        {
                            xrCell2_Policy_Price3.Text = "0";
                        }
                        else
                        {
                            xrCell2_Policy_Price3.Text = res6.F_Count.ToString();
                        }

                        xrCell2_Policy_Price3.TextAlignment = TextAlignment.MiddleRight;
                        xrCell2_Policy_Price3.WidthF = cellWith;
                        xrRow2_Policy_Price.Cells.Add(xrCell2_Policy_Price3);

                        XRTableCell xrCell2_Policy_Price4 = new XRTableCell();
                        if (res6 == null)
                        {
                            xrCell2_Policy_Price4.Text = "0.00";
                        }
                        else
                        {
                            xrCell2_Policy_Price4.Text = Convert.ToDecimal(res6.F_TotalAmountMoney).ToString("###,###0.00");
                        }
                        xrCell2_Policy_Price4.TextAlignment = TextAlignment.MiddleRight;
                        xrCell2_Policy_Price4.WidthF = cellWith;
                        xrRow2_Policy_Price2.Cells.Add(xrCell2_Policy_Price4);

                    }

                    // The policy's row total across all grades, placed under the 合计 heading.
                    var res7 = orderDetail_SalePolicyId.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                    XRTableCell xrCell2_Policy_Price5 = new XRTableCell();
                    if (res7 == null)
                    {
                        xrCell2_Policy_Price5.Text = "0";
                    }
                    else
                    {
                        xrCell2_Policy_Price5.Text = res7.F_Count.ToString();
                    }

                    xrCell2_Policy_Price5.TextAlignment = TextAlignment.MiddleRight;
                    xrCell2_Policy_Price5.WidthF = xrTableCellTitleTotal.WidthF;

                    xrRow2_Policy_Price.Cells.Add(xrCell2_Policy_Price5);

                    XRTableCell xrCell2_Policy_Price6 = new XRTableCell();
                    if (res7 == null)
                    {
                        xrCell2_Policy_Price6.Text = "0.00";
                    }
                    else
                    {
                        xrCell2_Policy_Price6.Text = Convert.ToDecimal(res7.F_TotalAmountMoney).ToString("###,###0.00");
                    }
                    xrCell2_Policy_Price6.TextAlignment = TextAlignment.MiddleRight;
                    xrCell2_Policy_Price6.WidthF = xrTableCellTitleTotal.WidthF;
                    xrRow2_Policy_Price2.Cells.Add(xrCell2_Policy_Price6);


                    tableBpDetail.Rows.Add(xrRow2_Policy_Price);
                    tableBpDetail.Rows.Add(xrRow2_Policy_Price2);

                    // The grid takes the space beside the policy name within the section cell.
                    tableBpDetail.WidthF = xrCell_PolicyEX.WidthF - xrCell2_Policy.WidthF;
                }




                //小计
                XRTableRow xrRow2_SubTotal = new XRTableRow();
                // The 小计 row reuses the policy row layout, with 小计 in the policy-name column.
                XRTableCell xrCell2_SubTotal = new XRTableCell();
                xrCell2_SubTotal.Text = "小计";
                xrCell2_SubTotal.TextAlignment = TextAlignment.MiddleCenter;
                xrCell2_SubTotal.WidthF = xrTableCellTitlePolicy.WidthF;

                XRTableCell xrCell2_SubTotalEX = new XRTableCell();
                xrCell2_SubTotalEX.TextAlignment = TextAlignment.MiddleCenter;
                xrCell2_SubTotalEX.WidthF = xrCell_PolicyEX.WidthF - xrCell2_SubTotal.WidthF;

                xrRow2_SubTotal.Cells.Add(xrCell2_SubTotal);
                xrRow2_SubTotal.Cells.Add(xrCell2_SubTotalEX);

                tableBpDetailParent.Rows.Add(xrRow2_SubTotal);


                XRTable tableBpSubTotal = new XRTable();
                tableBpSubTotal.Borders = tablePriceTitle.Borders;
                tableBpSubTotal.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
                xrCell2_SubTotalEX.Controls.Add(tableBpSubTotal);


                XRTableRow xrRow2_Policy_Price_SubTotal = new XRTableRow();
                xrRow2_Policy_Price_SubTotal.HeightF = 60f;
                XRTableRow xrRow2_Policy_Price2_SubTotal = new XRTableRow();
                xrRow2_Policy_Price2_SubTotal.HeightF = 60f;

                XRTableCell xrCell2_Policy_Price_SubTotal = new XRTableCell();
                xrCell2_Policy_Price_SubTotal.Text = "数量";
                xrCell2_Policy_Price_SubTotal.TextAlignment = TextAlignment.MiddleCenter;
                xrCell2_Policy_Price_SubTotal.WidthF = xrTableCellTitlePrice.WidthF;

                XRTableCell xrCell2_Policy_Price2_SubTotal = new XRTableCell();
                xrCell2_Policy_Price2_SubTotal.Text = "金额";
                xrCell2_Policy_Price2_SubTotal.TextAlignment = TextAlignment.MiddleCenter;
                xrCell2_Policy_Price2_SubTotal.WidthF = xrTableCellTitlePrice.WidthF;


                xrRow2_Policy_Price_SubTotal.Cells.Add(xrCell2_Policy_Price_SubTotal);
                xrRow2_Policy_Price2_SubTotal.Cells.Add(xrCell2_Policy_Price2_SubTotal);

                foreach (var drprice in drPriceCollection)
                {
                    // Per-grade subtotal for the whole sale type: two policies selling 3 and 2
                    // tickets at grade 1 show 5.
                    var resSubTotal = orderDetail_PolicyTypeId.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    XRTableCell xrCell2_Policy_Price3 = new XRTableCell();
                    if (resSubTotal == null)
                    {
                        xrCell2_Policy_Price3.Text = "0";
                    }
                    else
                    {
                        xrCell2_Policy_Price3.Text = resSubTotal.F_Count.ToString();
                    }

                    xrCell2_Policy_Price3.TextAlignment = TextAlignment.MiddleRight;
                    xrCell2_Policy_Price3.WidthF = cellWith;
                    xrRow2_Policy_Price_SubTotal.Cells.Add(xrCell2_Policy_Price3);

                    XRTableCell xrCell2_Policy_Price4 = new XRTableCell();
                    if (resSubTotal == null)
                    {
                        xrCell2_Policy_Price4.Text = "0.00";
                    }
                    else
                    {
                        xrCell2_Policy_Price4.Text = Convert.ToDecimal(resSubTotal.F_TotalAmountMoney).ToString("###,###0.00");
                    }
                    xrCell2_Policy_Price4.TextAlignment = TextAlignment.MiddleRight;
                    xrCell2_Policy_Price4.WidthF = cellWith;
                    xrRow2_Policy_Price2_SubTotal.Cells.Add(xrCell2_Policy_Price4);
                }

                // Sale type total across all of its grades and policies, or 0 and 0.00 when
                // nothing matches.
                var resSubTotalSaleTypeId = orderDetail_SaleTypeId.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId);
                XRTableCell xrCell2_Policy_Price5_SubTotal = new XRTableCell();
                if (resSubTotalSaleTypeId == null)
                {
                    xrCell2_Policy_Price5_SubTotal.Text = "0";
                }
                else
                {
                    xrCell2_Policy_Price5_SubTotal.Text = resSubTotalSaleTypeId.F_Count.ToString();
                }

                xrCell2_Policy_Price5_SubTotal.TextAlignment = TextAlignment.MiddleRight;
                xrCell2_Policy_Price5_SubTotal.WidthF = xrTableCellTitleTotal.WidthF;

                xrRow2_Policy_Price_SubTotal.Cells.Add(xrCell2_Policy_Price5_SubTotal);

                XRTableCell xrCell2_Policy_Price6_SubTotal = new XRTableCell();
                if (resSubTotalSaleTypeId == null)
                {
                    xrCell2_Policy_Price6_SubTotal.Text = "0.00";
                }
                else
                {
                    xrCell2_Policy_Price6_SubTotal.Text = Convert.ToDecimal(resSubTotalSaleTypeId.F_TotalAmountMoney).ToString("###,###0.00");
                }
                xrCell2_Policy_Price6_SubTotal.TextAlignment = TextAlignment.MiddleRight;
                xrCell2_Policy_Price6_SubTotal.WidthF = xrTableCellTitleTotal.WidthF;
                xrRow2_Policy_Price2_SubTotal.Cells.Add(xrCell2_Policy_Price6_SubTotal);

                tableBpSubTotal.Rows.Add(xrRow2_Policy_Price_SubTotal);
                tableBpSubTotal.Rows.Add(xrRow2_Policy_Price2_SubTotal);
                tableBpSubTotal.WidthF = xrCell_PolicyEX.WidthF - xrTableCellTitlePolicy.WidthF;

                // The section's nested table fills its host cell, so its policy and 小计 rows span
                // the full remaining width.
                tableBpDetailParent.WidthF = xrCell_PolicyEX.WidthF;
            }


            //总计
            XRTableRow xrRow1_Policy = new XRTableRow();
            // The 合计 label cell spans both the 销售大类 and 销售政策 widths (140 + 200), so its grid
            // starts at the 票价等级 column.
            XRTableCell xrCell1_Policy = new XRTableCell();
            xrCell1_Policy.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF;
            xrCell1_Policy.Text = "合计";
            xrCell1_Policy.TextAlignment = TextAlignment.MiddleCenter;
            xrRow1_Policy.Cells.Add(xrCell1_Policy);

            XRTableCell xrCell1_PolicyEX = new XRTableCell();
            xrCell1_PolicyEX.WidthF = tableDetail.WidthF - xrCell1_Policy.WidthF;
            xrRow1_Policy.Cells.Add(xrCell1_PolicyEX);

            tableDetail.Rows.Add(xrRow1_Policy);

            XRTable tableBpDetailParent1 = new XRTable();
            tableBpDetailParent1.Borders = tablePriceTitle.Borders;
            tableBpDetailParent1.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            xrCell1_PolicyEX.Controls.Add(tableBpDetailParent1);



            // Six stacked rows: counts and amounts per grade, then advance card, voucher, subsidy
            // and received money, which have only a total value.
            XRTableRow xrRow1_Policy_Price = new XRTableRow();
            xrRow1_Policy_Price.HeightF = 60f;
            XRTableRow xrRow1_Policy_Price2 = new XRTableRow();
            xrRow1_Policy_Price2.HeightF = 60f;
            XRTableRow xrRow1_Policy_Price3 = new XRTableRow();
            xrRow1_Policy_Price3.HeightF = 60f;
            XRTableRow xrRow1_Policy_Price4 = new XRTableRow();
            xrRow1_Policy_Price4.HeightF = 60f;
            XRTableRow xrRow1_Policy_Price5 = new XRTableRow();
            xrRow1_Policy_Price5.HeightF = 60f;
            XRTableRow xrRow1_Policy_Price6 = new XRTableRow();
            xrRow1_Policy_Price6.HeightF = 60f;
            XRTableCell xrCell1_Policy_Price = new XRTableCell();
            xrCell1_Policy_Price.Text = "数量";
            xrCell1_Policy_Price.TextAlignment = TextAlignment.MiddleCenter;
            xrCell1_Policy_Price.WidthF = xrTableCellTitlePrice.WidthF;

            XRTableCell xrCell1_Policy_Price2 = new XRTableCell();
            xrCell1_Policy_Price2.Text = "金额";
            xrCell1_Policy_Price2.TextAlignment = TextAlignment.MiddleCenter;
            xrCell1_Policy_Price2.WidthF = xrTableCellTitlePrice.WidthF;

            XRTableCell xrCell1_UseAdvanceTitle = new XRTableCell();
            xrCell1_UseAdvanceTitle.Text = "预存卡";
            xrCell1_UseAdvanceTitle.TextAlignment = TextAlignment.MiddleCenter;
            xrCell1_UseAdvanceTitle.WidthF = xrTableCellTitlePrice.WidthF;

            XRTableCell xrCell1_VoucherTitle = new XRTableCell();
            xrCell1_VoucherTitle.Text = "抵扣";
            xrCell1_VoucherTitle.TextAlignment = TextAlignment.MiddleCenter;
            xrCell1_VoucherTitle.WidthF = xrTableCellTitlePrice.WidthF;

            XRTableCell xrCell1_SubsidyTitle = new XRTableCell();
            xrCell1_SubsidyTitle.Text = "补贴";
            xrCell1_SubsidyTitle.TextAlignment = TextAlignment.MiddleCenter;
            xrCell1_SubsidyTitle.WidthF = xrTableCellTitlePrice.WidthF;


            XRTableCell xrCell1_RealSalesTitle = new XRTableCell();
            xrCell1_RealSalesTitle.Text = "实收";
            xrCell1_RealSalesTitle.TextAlignment = TextAlignment.MiddleCenter;
            xrCell1_RealSalesTitle.WidthF = xrTableCellTitlePrice.WidthF;

            xrRow1_Policy_Price.Cells.Add(xrCell1_Policy_Price);
            xrRow1_Policy_Price2.Cells.Add(xrCell1_Policy_Price2);
            xrRow1_Policy_Price3.Cells.Add(xrCell1_UseAdvanceTitle);
            xrRow1_Policy_Price4.Cells.Add(xrCell1_VoucherTitle);
            xrRow1_Policy_Price5.Cells.Add(xrCell1_SubsidyTitle);
            xrRow1_Policy_Price6.Cells.Add(xrCell1_RealSalesTitle);



            // Every grade gets a cell in all six rows to keep the columns aligned. Only the count
            // and amount rows are filled; the other four stay blank, so their single figure lands
            // in the 合计 column.
            foreach (var drprice in drPriceCollection)
            {
                var res6 = orderDetail_PriceId.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                XRTableCell xrCell1_Policy_Price3 = new XRTableCell();
                XRTableCell xrCell1_Policy_Price33 = new XRTableCell();
                XRTableCell xrCell1_Policy_Price33_0 = new XRTableCell();
                XRTableCell xrCell1_Policy_Price33_1 = new XRTableCell();

                XRTableCell xrCell1_Policy_Price34 = new XRTableCell();
                XRTableCell xrCell1_Policy_Price35 = new XRTableCell();
                if (res6 == null)
                {
                    xrCell1_Policy_Price3.Text = "0";
                    xrCell1_Policy_Price33.Text = "0.00";
                }
                else
                {
                    xrCell1_Policy_Price3.Text = res6.F_Count.ToString();
                    xrCell1_Policy_Price33.Text = Convert.ToDecimal(res6.F_TotalAmountMoney).ToString("###,###0.00");
                }
                xrCell1_Policy_Price3.TextAlignment = TextAlignment.MiddleRight;
                xrCell1_Policy_Price33.TextAlignment = TextAlignment.MiddleRight;
                xrCell1_Policy_Price33_0.TextAlignment = TextAlignment.MiddleRight;
                xrCell1_Policy_Price33_1.TextAlignment = TextAlignment.MiddleRight;
                xrCell1_Policy_Price34.TextAlignment = TextAlignment.MiddleRight;
                xrCell1_Policy_Price35.TextAlignment = TextAlignment.MiddleRight;
                xrCell1_Policy_Price3.WidthF = cellWith;
                xrCell1_Policy_Price33.WidthF = cellWith;
                xrCell1_Policy_Price33_0.WidthF = cellWith;
                xrCell1_Policy_Price33_1.WidthF = cellWith;
                xrCell1_Policy_Price34.WidthF = cellWith;
                xrCell1_Policy_Price35.WidthF = cellWith;
                xrRow1_Policy_Price.Cells.Add(xrCell1_Policy_Price3);
                xrRow1_Policy_Price2.Cells.Add(xrCell1_Policy_Price33);
                xrRow1_Policy_Price3.Cells.Add(xrCell1_Policy_Price33_0);
                xrRow1_Policy_Price4.Cells.Add(xrCell1_Policy_Price33_1);
                xrRow1_Policy_Price5.Cells.Add(xrCell1_Policy_Price34);
                xrRow1_Policy_Price6.Cells.Add(xrCell1_Policy_Price35);
            }


            // Every item in this detail row shares PrjPlayId, so this single group gives the
            // overall count and net amount; it is null when there are no items.
            var res1PrjPlayId = orderDetail_PrjPlayId.SingleOrDefault(m => m.F_PrjPlayId == PrjPlayId);


            XRTableCell xrCell1_SubTotal = new XRTableCell();
            if (res1PrjPlayId == null)
            {
                xrCell1_SubTotal.Text = "0";
            }
            else
            {
                xrCell1_SubTotal.Text = res1PrjPlayId.F_Count.ToString();
            }
            xrCell1_SubTotal.TextAlignment = TextAlignment.MiddleRight;
            xrCell1_SubTotal.WidthF = xrTableCellTitleTotal.WidthF;
            xrRow1_Policy_Price.Cells.Add(xrCell1_SubTotal);

            XRTableCell xrCell1_SubTotal2 = new XRTableCell();
            if (res1PrjPlayId == null)
            {
                xrCell1_SubTotal2.Text = "0.00";
            }
            else
            {
                xrCell1_SubTotal2.Text = Convert.ToDecimal(res1PrjPlayId.F_TotalAmountMoney).ToString("###,###0.00");
            }
            xrCell1_SubTotal2.TextAlignment = TextAlignment.MiddleRight;
            xrCell1_SubTotal2.WidthF = xrTableCellTitleTotal.WidthF;
            xrRow1_Policy_Price2.Cells.Add(xrCell1_SubTotal2);

            //预存卡金额合计
            XRTableCell xrCellUseAdvance_SubTotal3 = new XRTableCell();
            // Order-level sums for this organ and play, taken from Tb_Order rather than from the
            // items.
            xrCellUseAdvance_SubTotal3.Text = orderCollection.Sum(m => m.F_UseAdvance).ToString("###,###0.00");
            xrCellUseAdvance_SubTotal3.TextAlignment = TextAlignment.MiddleRight;
            xrCellUseAdvance_SubTotal3.WidthF = xrTableCellTitleTotal.WidthF;
            xrRow1_Policy_Price3.Cells.Add(xrCellUseAdvance_SubTotal3);

            //抵扣卡金额合计
            XRTableCell xrCellVoucher_SubTotal4 = new XRTableCell();
            xrCellVoucher_SubTotal4.Text = orderCollection.Sum(m => m.F_VoucherMoney).ToString("###,###0.00");
            xrCellVoucher_SubTotal4.TextAlignment = TextAlignment.MiddleRight;
            xrCellVoucher_SubTotal4.WidthF = xrTableCellTitleTotal.WidthF;
            xrRow1_Policy_Price4.Cells.Add(xrCellVoucher_SubTotal4);


            //补贴
            XRTableCell xrCellSubsidy_SubTotal5 = new XRTableCell();
            xrCellSubsidy_SubTotal5.Text = orderCollection.Sum(m => m.F_SubsidyMoney).ToString("###,###0.00");
            xrCellSubsidy_SubTotal5.TextAlignment = TextAlignment.MiddleRight;
            xrCellSubsidy_SubTotal5.WidthF = xrTableCellTitleTotal.WidthF;
            xrRow1_Policy_Price5.Cells.Add(xrCellSubsidy_SubTotal5);
                


            //实收
            XRTableCell xrCellRealSales_SubTotal6 = new XRTableCell();
            // Received money is the items' net price minus the orders' voucher money, the same
            // formula as the organ table: 600.00 net and 50.00 vouchers give 550.00.
            xrCellRealSales_SubTotal6.Text = (orderItemCollection.Sum(m => m.F_NetPrice) - orderCollection.Sum(m => m.F_VoucherMoney)).ToString("###,###0.00");
            xrCellRealSales_SubTotal6.TextAlignment = TextAlignment.MiddleRight;
            xrCellRealSales_SubTotal6.WidthF = xrTableCellTitleTotal.WidthF;
            xrRow1_Policy_Price6.Cells.Add(xrCellRealSales_SubTotal6);

            // Rows are added in display order: 数量, 金额, 预存卡, 抵扣, 补贴, 实收.
            tableBpDetailParent1.Rows.Add(xrRow1_Policy_Price);
            tableBpDetailParent1.Rows.Add(xrRow1_Policy_Price2);
            tableBpDetailParent1.Rows.Add(xrRow1_Policy_Price3);
            tableBpDetailParent1.Rows.Add(xrRow1_Policy_Price4);
            tableBpDetailParent1.Rows.Add(xrRow1_Policy_Price5);
            tableBpDetailParent1.Rows.Add(xrRow1_Policy_Price6);

            // The grid fills the space beside the 合计 label, about 2700 − 340 = 2360.
            tableBpDetailParent1.WidthF = xrCell1_PolicyEX.WidthF;

        }
    }
}
