/*
 * Prints a ticket check report for each show session using DevExpress XtraReports, with one Detail
 * band per row of the OrganPrjPlay table in the supplied data set. A caller sets the title, date
 * range, operator and data set, then calls BindingData to make that data set the report source.
 * When printing starts, Report_BeforePrint fills the header and page-footer labels with the range
 * and with totals over the whole data set. Then, for each session row, Detail_BeforePrint rebuilds
 * the shared tableDetail control from that session's rows in Tb_PrjPlayPrice, Tb_OrderItem and
 * Tb_PrjPlaySalePolicy. The table groups order items by check date, then price grade, then sale
 * policy, and ends each date with a subtotal row and the session with a grand total row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.PrjCheckMonthReport
{
	/// <summary>
	/// The properties below must be assigned before printing, because the print handlers read the
	/// data set and the operator without checking them.
	/// </summary>
	public class Report : DevExpress.XtraReports.UI.XtraReport
	{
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
		private DevExpress.XtraReports.UI.XRLabel xrLabel19;
		private DevExpress.XtraReports.UI.XRLabel lblTotalMoney;
		private DevExpress.XtraReports.UI.XRLabel xrLabel17;
		private DevExpress.XtraReports.UI.XRLabel lblTotalCount;
		private DevExpress.XtraReports.UI.XRLabel xrLabel15;
		private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
		private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
		private DevExpress.XtraReports.UI.XRLabel lblEditUser;
		private DevExpress.XtraReports.UI.XRLabel xrLabel16;
		/// <summary>
		/// One control serves every Detail band. Detail_BeforePrint clears and refills its rows for
		/// each session, so its content always belongs to the session being printed.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTable tableDetail;
		/// <summary>
		/// The WidthF of each title cell sets the width of the matching generated cell. With the
		/// designer weights across the 2800-wide table, the date column is about 280, the price
		/// column about 720 (split 360/360 into price and policy name), and each of the other five
		/// columns about 360.
		/// </summary>
		private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSaleDate;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleCount;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleDiscountMoney;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleCloseMoney;
		private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleSaleMoney;
		/// <summary>
		/// This is the designer's data set, used as the initial DataSource and by formattingRule1.
		/// BindingData replaces it as the report source with dsReport.
		/// </summary>
		private dsPrjCheckMonthReport dsPrjCheckMonthReport1;
		private DevExpress.XtraReports.UI.XRTableCell xrTableCellSourcePercentage;

		/// <summary>
		/// This is the operator shown in the page footer. Its F_CName is read at print time, so it
		/// must be non-null by then.
		/// </summary>
		Tb_SysUser editUser = null;
		/// <summary>
		/// startDate and endDate are used only to build the statistics range label in
		/// Report_BeforePrint.
		/// </summary>
		DateTime startDate;
		DateTime endDate;
		/// <summary>
		/// Both print handlers read this data set. It must contain the Tb_OrderItem, Tb_PrjPlay,
		/// Tb_PrjPlayPrice and Tb_PrjPlaySalePolicy tables and the OrganPrjPlay table they index.
		/// </summary>
		dsPrjCheckMonthReport dsReport = null;
		List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
		List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// The constructor builds only the designer layout. Data still has to be supplied through
		/// the properties and BindingData before printing.
		/// </summary>
		public Report()
		{
			/// The InitializeComponent() call is required for Windows Forms designer support.
			InitializeComponent();
		}
		/// <summary>
		/// This property is write-only. It overwrites the designer's default title text directly on
		/// the header label.
		/// </summary>
		public string ReportTitle
		{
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

		public Tb_SysUser EditUser
		{
			get { return editUser; }
			// The field is assigned only when the reference differs, and nothing else follows a
			// change.
			set
			{
				if(editUser != value)
				{
					editUser = value;
				}
			}
		}

		/// <summary>
		/// Set this before BindingData and before printing, because both BeforePrint handlers
		/// dereference it.
		/// </summary>
		public dsPrjCheckMonthReport DsReport
		{
			get { return dsReport; }
			set { dsReport = value; }
		}

		public List<Tb_SysBaseCode> PolicyCodeList
		{
			set
			{
				policyCodeList = value;
			}
			get
			{
				return policyCodeList;
			}
		}

		public List<Tb_SysBaseCode> PriceLayerList
		{
			set
			{
				priceLayerList = value;
			}
			get
			{
				return priceLayerList;
			}
		}

		/// <summary>
		/// Replaces the designer's placeholder data set with dsReport. The DataMember
		/// "OrganPrjPlay" set in InitializeComponent still applies, so one Detail band prints per
		/// row of that table.
		/// </summary>
		public void BindingData()
		{
			this.DataSource = dsReport;
			this.FillDataSource();
		}

		private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// The label shows the fixed text only when both bounds equal these exact dates. Any
			// other pair prints as start and end with seconds, joined by the two tildes.
			if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
			{
				lblReportDate.Text = "无限制";
			}
			else
			{
				lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
			}
			lblEditUser.Text = editUser.F_CName;

			// The "1=1" filter matches every row, so this sums F_Count over all sessions in the
			// data set, not only one. Compute returns DBNull when no rows hold a value, and that
			// case prints "0".
			object totalCount = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
			if (!totalCount.Equals(DBNull.Value))
				lblTotalCount.Text = totalCount.ToString();
			else
				lblTotalCount.Text = "0";

			object totalNetPrice = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
			if (!totalNetPrice.Equals(DBNull.Value))
				lblTotalMoney.Text = Convert.ToDecimal(totalNetPrice).ToString("###,###0.00");
			else
				lblTotalMoney.Text = "0.00";
		}

		private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			// Reads the session id of the OrganPrjPlay row this band is printing, and every query
			// below filters by it. The Tb_PrjPlay lookup needs at least one matching row, since
			// prows[0] is read.
			long currentprojectPlayid = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));
			DataRow[] prows = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + currentprojectPlayid);
			// Sessions flagged no-seat hide the perform date and its caption. The other branch
			// sets both visible again, because the same label controls serve every band and an
			// earlier band may have hidden them.
			bool isNoSeat = Convert.ToBoolean(prows[0]["F_IsNoSeat"]);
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


			DataRow[] prices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + currentprojectPlayid, "F_PriceGradeId Asc");

			// PriceQuery is a lazy query, so each later ToList call runs the projection again.
			// F_Desc is trimmed, so a whitespace-only description counts as empty when the price
			// text is chosen.
			var PriceQuery = prices.AsEnumerable().OrderBy(price => price["F_PriceGradeId"]).Select(price => new
			{
				F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
				F_Price = Convert.ToDecimal(price["F_Price"]),
				F_Desc = price["F_Desc"].ToString().Trim()
			});

			// A session with no order item has no check date. ToTable(true, ...) keeps one row per
			// distinct F_CheckDate, and the sort compares the dates as strings.
			DataRow[] playItemRows = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + currentprojectPlayid);
			// CopyToDataTable throws on an empty array, so an empty clone of the schema is used
			// instead. It yields no dates, so the session gets no day blocks and only the grand
			// total row.
			var uniquesaleday = (playItemRows.Length > 0 ? playItemRows.CopyToDataTable() : dsReport.Tables["Tb_OrderItem"].Clone()).DefaultView.ToTable(true, "F_CheckDate").AsEnumerable().Select(o => new { F_CheckDate = Convert.ToString(o["F_CheckDate"]) });
			uniquesaleday = uniquesaleday.OrderBy(m => m.F_CheckDate);

			// Uses the same session filter as playItemRows. A null F_SourcePercentage counts as 0,
			// so the sums below never meet DBNull.
			var orderItems = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + currentprojectPlayid).AsEnumerable().Select(oi => new
			{
				F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
				F_CheckDate = Convert.ToString(oi["F_CheckDate"]),
				F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
				F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
				F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
				F_Count = Convert.ToInt64(oi["F_Count"]),
				F_SourcePercentage = oi["F_SourcePercentage"] == DBNull.Value ? 0 : Convert.ToDecimal(oi["F_SourcePercentage"])
			});

			// Only F_CodeId and F_Name are read later, to put a policy name on each policy
			// sub-row.
			var policyitems = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + currentprojectPlayid).AsEnumerable().Select(pi => new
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

			// Totals per price grade over all days, valued at list price. With a grade priced at
			// 180 and items of 3 and 2 tickets, F_TotalMoney is 3×180 + 2×180 = 900. Every
			// F_PriceId must match an F_PriceGradeId in PriceQuery, because the result of Find is
			// dereferenced.
			var allGroupedOrderItems = orderItems.GroupBy(p => new { p.F_PriceId }).Select(groupedTable => new
			{
				F_PriceId = groupedTable.Key.F_PriceId,
				F_Count = groupedTable.Sum(m => m.F_Count),
				F_TotalMoney = groupedTable.Sum(m => m.F_Count * PriceQuery.ToList().Find(p => p.F_PriceGradeId == groupedTable.Key.F_PriceId).F_Price),
				F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
			});

			// Clearing the rows drops the previous session's rows, and re-adding the title row
			// keeps the header as the first row.
			this.tableDetail.Rows.Clear();

			this.tableDetail.Rows.Add(this.xrTableRowTitle);

			// Builds one block per distinct check date, in the string order set above.
			foreach (var saleday in uniquesaleday)
			{
				// Matching uses the string form of F_CheckDate, the same form the date list was
				// built from.
				var dayorderitems = orderItems.ToList().FindAll(m => m.F_CheckDate == saleday.F_CheckDate);

				/*日期处理部分*/
				var xrRowSaleDay = new DevExpress.XtraReports.UI.XRTableRow();
				// The first cell shows the date and takes the width of the date column.
				var xrTableCellSaleDate = new DevExpress.XtraReports.UI.XRTableCell();
				xrTableCellSaleDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				xrTableCellSaleDate.WidthF = xrTableCellTitleSaleDate.WidthF;
				xrTableCellSaleDate.Text = saleday.F_CheckDate;
				// The second cell spans the remaining width and has no text. It hosts the nested
				// detailTable that holds this day's price rows.
				var xrTableCellEmptyPriceQueryRow = new DevExpress.XtraReports.UI.XRTableCell();
				xrTableCellEmptyPriceQueryRow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				xrTableCellEmptyPriceQueryRow.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;

				xrRowSaleDay.Cells.Add(xrTableCellSaleDate);
				xrRowSaleDay.Cells.Add(xrTableCellEmptyPriceQueryRow);
				this.tableDetail.Rows.Add(xrRowSaleDay);

				xrTableCellSaleDate.WidthF = xrTableCellTitleSaleDate.WidthF;
				xrTableCellEmptyPriceQueryRow.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;

				//////////////给空行加表格控件
				var detailTable = new XRTable();
				// The nested table has no borders of its own; the generated cells set their own
				// borders.
				detailTable.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;
				detailTable.Borders = BorderSide.None;
				xrTableCellEmptyPriceQueryRow.Controls.Add(detailTable);
				detailTable.WidthF = xrTableRowTitle.WidthF - xrTableCellTitleSaleDate.WidthF;

				// Groups the day's items by price grade. Only F_PriceId and F_Count of each group
				// are read below. Groups follow the order in which each price id first appears in
				// dayorderitems, not price order.
				var allGroupedOrderItemsBySalePolicy = dayorderitems.GroupBy(p => new { p.F_PriceId }).Select(groupedTable => new
				{
					F_PriceId = groupedTable.Key.F_PriceId,
					F_Count = groupedTable.Sum(m => m.F_Count),
					F_TotalMoney = groupedTable.Sum(m => m.F_NetPrice),
					F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
				});
				// These day accumulators are reset for each date and summed over every policy
				// sub-row. They feed the day's subtotal row.
				decimal totalSaleMoney = 0;
				decimal totalDiscountMoney = 0;
				decimal totalSourcePercentage = 0;
				foreach (var DayPrice in allGroupedOrderItemsBySalePolicy)
				{
					// This lookup must find a grade, on the same condition as in
					// allGroupedOrderItems.
					var mPrice = PriceQuery.ToList().Find(m => m.F_PriceGradeId == DayPrice.F_PriceId);

					// Collects the distinct sale policy ids for this price on this day, in
					// ascending order. Each becomes one sub-row in every nested column table, so
					// all columns list the policies in the same order and line up.
					var salePolicies = dayorderitems.FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId).GroupBy(pi => new { F_CodeId = pi.F_SalePolicyId }).Select(groupedTable => new { F_CodeId = groupedTable.Key.F_CodeId });
					salePolicies = salePolicies.OrderBy(m => m.F_CodeId);

					// Grouped by the same key over the same filtered items as salePolicies, so
					// each policy id there has exactly one entry here.
					var policyQuantities = dayorderitems.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId).GroupBy(p => new { p.F_SalePolicyId }).Select(groupedTable => new
					{
						F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
						F_Count = groupedTable.Sum(m => m.F_Count),
						F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
						F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
					});

					// Main Row
					var xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
					// The price column is split in halves. xrTableCellPrice shows the price, and
					// this cell hosts detailTable02 with one policy name per row.
					var xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
					xrTableCell16.WidthF = xrTableCellTitlePrice.WidthF / 2;
					xrTableCell16.Borders = BorderSide.Right;
					xrTableCell16.Weight = 1;
					var xrTableCellPrice = new DevExpress.XtraReports.UI.XRTableCell();
					xrTableCellPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
					xrTableCellPrice.WidthF = xrTableCellTitlePrice.WidthF / 2;
					xrTableCellPrice.Borders = BorderSide.Right | BorderSide.Bottom;
					xrTableCellPrice.Weight = 1;
					// The price is shown as a whole number through Convert.ToInt64, which rounds
					// to the nearest value with ties to even, so 180.5 becomes 180. With the
					// description "A" the text reads "180(A)".
					if (mPrice.F_Desc.Length > 0)
					{
						xrTableCellPrice.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
					}
					else
					{
						xrTableCellPrice.Text = Convert.ToInt64(mPrice.F_Price).ToString();
					}

					// The nested tables map to columns: 02 holds names, 03 counts, 04 discounts,
					// 05 source percentages and 06 close money. The sale money cell,
					// xrTableCell18, holds one plain text value for the whole grade.
					var detailTable02 = new XRTable();
					detailTable02.WidthF = xrTableCellTitlePrice.WidthF / 2;
					detailTable02.Borders = BorderSide.Right;
					var xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
					xrTableCell17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell17.WidthF = xrTableCellTitleCount.WidthF;
					xrTableCell17.Borders = BorderSide.Right | BorderSide.Bottom;
					xrTableCell17.Weight = 1;
					var xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
					xrTableCell18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
					xrTableCell18.WidthF = xrTableCellTitleSaleMoney.WidthF;
					xrTableCell18.Borders = BorderSide.Right | BorderSide.Bottom;
					xrTableCell18.Weight = 1;
					var xrTableCell20 = new DevExpress.XtraReports.UI.XRTableCell();
					xrTableCell20.WidthF = xrTableCellTitleDiscountMoney.WidthF;
					xrTableCell20.Borders = BorderSide.Right | BorderSide.Bottom;
					xrTableCell20.Weight = 1;
					var xrTableCell21 = new DevExpress.XtraReports.UI.XRTableCell();
					xrTableCell21.WidthF = xrTableCellSourcePercentage.WidthF;
					xrTableCell21.Borders = BorderSide.Right | BorderSide.Bottom;
					xrTableCell21.Weight = 1;
					var xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
					xrTableCell19.WidthF = xrTableCellTitleCloseMoney.WidthF;
					xrTableCell19.Borders = BorderSide.Right | BorderSide.Bottom;
					xrTableCell19.Weight = 1;

					var detailTable03 = new XRTable();
					detailTable03.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					xrTableCell17.Controls.Add(detailTable03);
					detailTable03.Borders = BorderSide.None;
					var detailTable04 = new XRTable();
					xrTableCell20.Controls.Add(detailTable04);
					detailTable04.Borders = BorderSide.None;
					var detailTable05 = new XRTable();
					xrTableCell21.Controls.Add(detailTable05);
					detailTable05.Borders = BorderSide.None;
					var detailTable06 = new XRTable();
					xrTableCell19.Controls.Add(detailTable06);
					detailTable06.Borders = BorderSide.None;

					detailTable02.WidthF = xrTableCellTitlePrice.WidthF / 2;
					detailTable06.WidthF = xrTableCellTitleCloseMoney.WidthF;
					detailTable04.WidthF = xrTableCellTitleDiscountMoney.WidthF;
					detailTable03.WidthF = xrTableCellTitleCount.WidthF;

					// These placeholders are replaced on each loop pass. After the loop they point
					// at the last sub-row's cells, whose widths are set again at the end of the
					// price row. If there is no policy, they are never attached to a table.
					var detailRow02 = new DevExpress.XtraReports.UI.XRTableRow();
					detailRow02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
					var xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
					xrTableCell24.WidthF = xrTableCellTitlePrice.WidthF / 2;
					var detailRow03 = new DevExpress.XtraReports.UI.XRTableRow();
					detailRow03.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					var xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
					xrTableCell26.WidthF = xrTableCellTitleCount.WidthF;
					var rowRowRow04 = new DevExpress.XtraReports.UI.XRTableRow();
					rowRowRow04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					var rowRowCell04 = new DevExpress.XtraReports.UI.XRTableCell();
					rowRowCell04.WidthF = xrTableCellTitleDiscountMoney.WidthF;
					var detailRow05 = new DevExpress.XtraReports.UI.XRTableRow();
					detailRow05.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
					var xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
					xrTableCell28.WidthF = xrTableCellSourcePercentage.WidthF;
					var detailRow06 = new DevExpress.XtraReports.UI.XRTableRow();
					var xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
					foreach (var pitem in salePolicies)
					{
						// Sub Row Policy
						detailRow02 = new DevExpress.XtraReports.UI.XRTableRow();
						detailRow02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
						detailRow02.WidthF = xrTableCellTitlePrice.WidthF / 2;
						xrTableCell24 = new DevExpress.XtraReports.UI.XRTableCell();
						xrTableCell24.WidthF = xrTableCellTitlePrice.WidthF / 2;
						xrTableCell24.Weight = 1;
						// The result of Find is dereferenced, so each policy id on an order item
						// must have a row in Tb_PrjPlaySalePolicy for this session.
						xrTableCell24.Text = policyitems.ToList().Find(m => m.F_CodeId == pitem.F_CodeId).F_Name;
						xrTableCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
						detailRow02.Cells.Add(xrTableCell24);
						xrTableCell24.WidthF = xrTableCellTitlePrice.WidthF / 2;
						xrTableCell24.Borders = BorderSide.Right | BorderSide.Bottom;
						detailTable02.Rows.Add(detailRow02);
						detailRow02.WidthF = xrTableCellTitlePrice.WidthF / 2;

						// Sub Row Count
						detailRow03 = new DevExpress.XtraReports.UI.XRTableRow();
						detailRow03.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						xrTableCell26 = new DevExpress.XtraReports.UI.XRTableCell();
						xrTableCell26.WidthF = xrTableCellTitleCount.WidthF;
						xrTableCell26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
						xrTableCell26.Weight = 1;
						var mQuantity = policyQuantities.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
						if (mQuantity != null)
						{
							xrTableCell26.Text = mQuantity.F_Count.ToString();
						}
						else
						{
							xrTableCell26.Text = "null";
						}

						detailRow03.Cells.Add(xrTableCell26);
						xrTableCell26.WidthF = xrTableCellTitleCount.WidthF;
						detailTable03.Rows.Add(detailRow03);
						detailRow03.WidthF = xrTableCellTitleCount.WidthF;
						xrTableCell26.Borders = BorderSide.Right | BorderSide.Bottom;

						// Sub Row DiscountMoney
						var mQuantity1 = policyQuantities.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
						// For each policy, sale money is list price times count, the discount cell
						// shows sale money minus net, and close money is net minus source
						// percentage. For example, 4 tickets at 180 with net 600 and source
						// percentage 30 give 720, "120.00" and "570.00".
						decimal tempSaleMoney = (decimal)mQuantity1.F_Count * mPrice.F_Price;
						decimal tempDiscountMoney = mQuantity1.F_TotalAmountMoney;
						decimal tempSourcePercentage = mQuantity1.F_SourcePercentage;
						totalSaleMoney += tempSaleMoney;
						totalDiscountMoney += tempDiscountMoney;
						totalSourcePercentage += tempSourcePercentage;
						rowRowRow04 = new DevExpress.XtraReports.UI.XRTableRow();
						rowRowRow04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						rowRowCell04 = new DevExpress.XtraReports.UI.XRTableCell();
						rowRowCell04.WidthF = xrTableCellTitleDiscountMoney.WidthF;
						rowRowCell04.Weight = 1;
						rowRowCell04.Text = (tempSaleMoney - tempDiscountMoney).ToString("###,###0.00");
						rowRowCell04.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
						rowRowRow04.Cells.Add(rowRowCell04);
						rowRowCell04.WidthF = xrTableCellTitleDiscountMoney.WidthF;
						detailTable04.Rows.Add(rowRowRow04);
						rowRowCell04.Borders = BorderSide.Right | BorderSide.Bottom;

						// Sub Row SourcePercentage
						detailRow05 = new DevExpress.XtraReports.UI.XRTableRow();
						detailRow05.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
						xrTableCell28 = new DevExpress.XtraReports.UI.XRTableCell();
						xrTableCell28.WidthF = xrTableCellSourcePercentage.WidthF;
						xrTableCell28.Weight = 1;
						xrTableCell28.Text = tempSourcePercentage.ToString("###,###0.00");
						xrTableCell28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
						detailRow05.Cells.Add(xrTableCell28);
						xrTableCell28.WidthF = xrTableCellSourcePercentage.WidthF;
						detailTable05.Rows.Add(detailRow05);
						xrTableCell28.Borders = BorderSide.Right | BorderSide.Bottom;

						// Sub Row CloseMoney
						detailRow06 = new DevExpress.XtraReports.UI.XRTableRow();
						xrTableCell29 = new DevExpress.XtraReports.UI.XRTableCell();
						xrTableCell29.WidthF = xrTableCellTitleCloseMoney.WidthF;
						xrTableCell29.Weight = 1;
						xrTableCell29.Text = (tempDiscountMoney - tempSourcePercentage).ToString("###,###0.00");
						xrTableCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
						detailRow06.Cells.Add(xrTableCell29);
						detailTable06.Rows.Add(detailRow06);
						xrTableCell29.Borders = BorderSide.Bottom;
						xrTableCell29.WidthF = xrTableCellTitleCloseMoney.WidthF;
					}
					// This equals the sum of tempSaleMoney over this grade's policies, because
					// DayPrice.F_Count is the sum of their counts.
					xrTableCell18.Text = Convert.ToDecimal((decimal)DayPrice.F_Count * mPrice.F_Price).ToString("###,###0.00");
					// Build Detail Row  
					xrTableCell16.Controls.Add(detailTable02);
					detailTable02.WidthF = xrTableCellTitlePrice.WidthF / 2;
					detailTable03.WidthF = xrTableCellTitleCount.WidthF;
					// The cell order must match the title columns after the date: price half,
					// policy half, count, sale money, discount, source percentage and close money.
					xrTableRow3.Cells.Add(xrTableCellPrice);
					xrTableRow3.Cells.Add(xrTableCell16);
					xrTableRow3.Cells.Add(xrTableCell17);
					xrTableRow3.Cells.Add(xrTableCell18);
					xrTableRow3.Cells.Add(xrTableCell20);
					xrTableRow3.Cells.Add(xrTableCell21);
					xrTableRow3.Cells.Add(xrTableCell19);
					xrTableCell16.WidthF = xrTableCellTitlePrice.WidthF / 2;
					xrTableCellPrice.WidthF = xrTableCellTitlePrice.WidthF / 2;
					xrTableCell17.WidthF = xrTableCellTitleCount.WidthF;
					xrTableCell18.WidthF = xrTableCellTitleSaleMoney.WidthF;
					xrTableCell20.WidthF = xrTableCellTitleDiscountMoney.WidthF;
					xrTableCell21.WidthF = xrTableCellSourcePercentage.WidthF;
					xrTableCell19.WidthF = xrTableCellTitleCloseMoney.WidthF;
					// The finished price row goes into the day's nested table, below the earlier
					// grades.
					detailTable.Rows.Add(xrTableRow3);
					xrTableCell24.WidthF = xrTableCellTitlePrice.WidthF / 2;
					xrTableCell26.WidthF = xrTableCellTitleCount.WidthF;
					rowRowCell04.WidthF = xrTableCellTitleDiscountMoney.WidthF;
					xrTableCell28.WidthF = xrTableCellSourcePercentage.WidthF;
					xrTableCell29.WidthF = xrTableCellTitleCloseMoney.WidthF;
				}

				// Row 1
				var footerRow1 = new DevExpress.XtraReports.UI.XRTableRow();

				// Starts the day subtotal row. Its first cell spans the date and price columns, so
				// the other five cells sit under their titles.
				footerRow1.BackColor = Color.LightGray;

				var footerRow1Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
				footerRow1Cell1.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
				footerRow1Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				footerRow1Cell1.Text = "合计";

				var footerRow1Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
				footerRow1Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				footerRow1Cell2.WidthF = xrTableCellTitleCount.WidthF;
				footerRow1Cell2.Text = dayorderitems.Sum(m => m.F_Count).ToString();

				var footerRow1Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
				footerRow1Cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				footerRow1Cell3.WidthF = xrTableCellTitleSaleMoney.WidthF;
				footerRow1Cell3.Text = totalSaleMoney.ToString("###,###0.00");

				var footerRow1Cell4 = new DevExpress.XtraReports.UI.XRTableCell();
				footerRow1Cell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				footerRow1Cell4.WidthF = xrTableCellTitleDiscountMoney.WidthF;
				// The discount subtotal is the sale money minus the net money, both accumulated
				// over the policy sub-rows.
				footerRow1Cell4.Text = (totalSaleMoney - totalDiscountMoney).ToString("###,###0.00");

				var footerRow1Cell5 = new DevExpress.XtraReports.UI.XRTableCell();
				footerRow1Cell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				footerRow1Cell5.WidthF = xrTableCellSourcePercentage.WidthF;
				footerRow1Cell5.Text = dayorderitems.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");

				var footerRow1Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
				footerRow1Cell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
				footerRow1Cell6.WidthF = xrTableCellTitleCloseMoney.WidthF;
				// The close money subtotal is the day's net minus the day's source percentage,
				// which matches the sum of the close-money sub-rows.
				footerRow1Cell6.Text = (dayorderitems.Sum(m => m.F_NetPrice) - dayorderitems.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");

				footerRow1.Cells.Add(footerRow1Cell1);
				footerRow1.Cells.Add(footerRow1Cell2);
				footerRow1.Cells.Add(footerRow1Cell3);
				footerRow1.Cells.Add(footerRow1Cell4);
				footerRow1.Cells.Add(footerRow1Cell5);
				footerRow1.Cells.Add(footerRow1Cell6);

				this.tableDetail.Rows.Add(footerRow1);

			}

			// Row 2
			var footerRow2 = new DevExpress.XtraReports.UI.XRTableRow();

			// The session grand total is added after all day blocks. It is added even when the
			// session has no order items, and then it shows "0" and "0.00".
			footerRow2.BackColor = Color.LightGray;

			var footerRow2Cell1 = new DevExpress.XtraReports.UI.XRTableCell();
			footerRow2Cell1.WidthF = xrTableCellTitleSaleDate.WidthF + xrTableCellTitlePrice.WidthF;
			footerRow2Cell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			footerRow2Cell1.Text = "总计";

			var footerRow2Cell2 = new DevExpress.XtraReports.UI.XRTableCell();
			footerRow2Cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			footerRow2Cell2.WidthF = xrTableCellTitleCount.WidthF;
			footerRow2Cell2.Text = orderItems.Sum(m => m.F_Count).ToString();

			var footerRow2Cell3 = new DevExpress.XtraReports.UI.XRTableCell();
			footerRow2Cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			footerRow2Cell3.WidthF = xrTableCellTitleSaleMoney.WidthF;
			// The sale money total uses list-price values from allGroupedOrderItems, not net
			// prices.
			footerRow2Cell3.Text = allGroupedOrderItems.Sum(m => m.F_TotalMoney).ToString("###,###0.00");

			var footerRow2Cell4 = new DevExpress.XtraReports.UI.XRTableCell();
			footerRow2Cell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			footerRow2Cell4.WidthF = xrTableCellTitleDiscountMoney.WidthF;
			// The grand discount is the list-price total minus the net total across every day of
			// the session.
			footerRow2Cell4.Text = (allGroupedOrderItems.Sum(m => m.F_TotalMoney) - orderItems.Sum(m => m.F_NetPrice)).ToString("###,###0.00");

			var footerRow2Cell5 = new DevExpress.XtraReports.UI.XRTableCell();
			footerRow2Cell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			footerRow2Cell5.WidthF = xrTableCellSourcePercentage.WidthF;
			footerRow2Cell5.Text = orderItems.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");

			var footerRow2Cell6 = new DevExpress.XtraReports.UI.XRTableCell();
			footerRow2Cell6.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			footerRow2Cell6.WidthF = xrTableCellTitleCloseMoney.WidthF;
			footerRow2Cell6.Text = (orderItems.Sum(m => m.F_NetPrice) - orderItems.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");

			footerRow2.Cells.Add(footerRow2Cell1);
			footerRow2.Cells.Add(footerRow2Cell2);
			footerRow2.Cells.Add(footerRow2Cell3);
			footerRow2.Cells.Add(footerRow2Cell4);
			footerRow2.Cells.Add(footerRow2Cell5);
			footerRow2.Cells.Add(footerRow2Cell6);

			this.tableDetail.Rows.Add(footerRow2);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Disposes the designer-owned components only on an explicit dispose, then calls the
			// base implementation in every case.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Lays out the designer bands in tenths of a millimetre on landscape A4. It also sets
		/// DataMember to OrganPrjPlay and wires the two BeforePrint handlers that do the runtime
		/// work.
		/// </summary>
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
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
			this.xrTableCellTitleSaleDate = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellTitleCount = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellTitleSaleMoney = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellTitleDiscountMoney = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellSourcePercentage = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrTableCellTitleCloseMoney = new DevExpress.XtraReports.UI.XRTableCell();
			this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
			this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
			this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
			this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
			this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
			this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
			this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblTotalMoney = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
			this.lblTotalCount = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
			this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
			this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
			this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
			this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
			this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
			this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
			this.dsPrjCheckMonthReport1 = new dsPrjCheckMonthReport();
			((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dsPrjCheckMonthReport1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail
			// 
			this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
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
			this.Detail.HeightF = 422.3807F;
			this.Detail.Name = "Detail";
			this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
			// 
			// lblF_PerformDate
			// 
			this.lblF_PerformDate.AutoWidth = true;
			this.lblF_PerformDate.CanShrink = true;
			this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PerformDate", "{0:yyyy'年'M'月'd'日' H:mm}")});
			this.lblF_PerformDate.Dpi = 254F;
			this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 87.3125F);
			this.lblF_PerformDate.Name = "lblF_PerformDate";
			this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
			this.lblF_PerformDate.StylePriority.UseFont = false;
			this.lblF_PerformDate.StylePriority.UseTextAlignment = false;
			this.lblF_PerformDate.Text = "lblF_PerformDate";
			this.lblF_PerformDate.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel12
			// 
			this.xrLabel12.AutoWidth = true;
			this.xrLabel12.CanShrink = true;
			this.xrLabel12.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_VenueIdName")});
			this.xrLabel12.Dpi = 254F;
			this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 87.3125F);
			this.xrLabel12.Name = "xrLabel12";
			this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel12.SizeF = new System.Drawing.SizeF(860.8484F, 66.75749F);
			this.xrLabel12.StylePriority.UseFont = false;
			this.xrLabel12.StylePriority.UseTextAlignment = false;
			this.xrLabel12.Text = "xrLabel12";
			this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// lblF_PerformDateName
			// 
			this.lblF_PerformDateName.CanShrink = true;
			this.lblF_PerformDateName.Dpi = 254F;
			this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 87.3125F);
			this.lblF_PerformDateName.Name = "lblF_PerformDateName";
			this.lblF_PerformDateName.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblF_PerformDateName.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
			this.lblF_PerformDateName.StylePriority.UseFont = false;
			this.lblF_PerformDateName.StylePriority.UseTextAlignment = false;
			this.lblF_PerformDateName.Text = "上演时间：";
			this.lblF_PerformDateName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel10
			// 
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
			// 
			// xrLabel6
			// 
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
			// 
			// xrLabel7
			// 
			this.xrLabel7.AutoWidth = true;
			this.xrLabel7.CanShrink = true;
			this.xrLabel7.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PrjIdName")});
			this.xrLabel7.Dpi = 254F;
			this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
			this.xrLabel7.Name = "xrLabel7";
			this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel7.SizeF = new System.Drawing.SizeF(860.8484F, 66.7575F);
			this.xrLabel7.StylePriority.UseFont = false;
			this.xrLabel7.StylePriority.UseTextAlignment = false;
			this.xrLabel7.Text = "xrLabel7";
			this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel8
			// 
			this.xrLabel8.CanShrink = true;
			this.xrLabel8.Dpi = 254F;
			this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 0F);
			this.xrLabel8.Name = "xrLabel8";
			this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel8.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
			this.xrLabel8.StylePriority.UseFont = false;
			this.xrLabel8.StylePriority.UseTextAlignment = false;
			this.xrLabel8.Text = "场次：";
			this.xrLabel8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrLabel9
			// 
			this.xrLabel9.AutoWidth = true;
			this.xrLabel9.CanShrink = true;
			this.xrLabel9.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
			new DevExpress.XtraReports.UI.XRBinding("Text", null, "OrganPrjPlay.F_PrjName")});
			this.xrLabel9.Dpi = 254F;
			this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 0F);
			this.xrLabel9.Name = "xrLabel9";
			this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel9.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
			this.xrLabel9.StylePriority.UseFont = false;
			this.xrLabel9.StylePriority.UseTextAlignment = false;
			this.xrLabel9.Text = "xrLabel9";
			this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// tableDetail
			// 
			this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.tableDetail.BorderWidth = 1;
			this.tableDetail.Dpi = 254F;
			this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 180.5F);
			this.tableDetail.Name = "tableDetail";
			this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
			this.xrTableRowTitle});
			this.tableDetail.SizeF = new System.Drawing.SizeF(2800F, 120F);
			this.tableDetail.StylePriority.UseBorders = false;
			this.tableDetail.StylePriority.UseBorderWidth = false;
			this.tableDetail.StylePriority.UseFont = false;
			// 
			// xrTableRowTitle
			// 
			this.xrTableRowTitle.BackColor = System.Drawing.Color.LightGray;
			this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
			this.xrTableCellTitleSaleDate,
			this.xrTableCellTitlePrice,
			this.xrTableCellTitleCount,
			this.xrTableCellTitleSaleMoney,
			this.xrTableCellTitleDiscountMoney,
			this.xrTableCellSourcePercentage,
			this.xrTableCellTitleCloseMoney});
			this.xrTableRowTitle.Dpi = 254F;
			this.xrTableRowTitle.Name = "xrTableRowTitle";
			this.xrTableRowTitle.StylePriority.UseBackColor = false;
			this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
			this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			this.xrTableRowTitle.Weight = 1.889763779527559D;
			// 
			// xrTableCellTitleSaleDate
			// 
			this.xrTableCellTitleSaleDate.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCellTitleSaleDate.Borders = DevExpress.XtraPrinting.BorderSide.All;
			this.xrTableCellTitleSaleDate.BorderWidth = 1;
			this.xrTableCellTitleSaleDate.CanShrink = true;
			this.xrTableCellTitleSaleDate.Dpi = 254F;
			this.xrTableCellTitleSaleDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCellTitleSaleDate.Multiline = true;
			this.xrTableCellTitleSaleDate.Name = "xrTableCellTitleSaleDate";
			this.xrTableCellTitleSaleDate.StylePriority.UseBackColor = false;
			this.xrTableCellTitleSaleDate.StylePriority.UseBorders = false;
			this.xrTableCellTitleSaleDate.StylePriority.UseBorderWidth = false;
			this.xrTableCellTitleSaleDate.StylePriority.UseFont = false;
			this.xrTableCellTitleSaleDate.Text = "检票日期";
			this.xrTableCellTitleSaleDate.Weight = 0.3415269981131874D;
			// 
			// xrTableCellTitlePrice
			// 
			this.xrTableCellTitlePrice.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCellTitlePrice.Dpi = 254F;
			this.xrTableCellTitlePrice.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
			this.xrTableCellTitlePrice.StylePriority.UseBackColor = false;
			this.xrTableCellTitlePrice.StylePriority.UseFont = false;
			this.xrTableCellTitlePrice.Text = "票价";
			this.xrTableCellTitlePrice.Weight = 0.8782122799697513D;
			// 
			// xrTableCellTitleCount
			// 
			this.xrTableCellTitleCount.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCellTitleCount.Dpi = 254F;
			this.xrTableCellTitleCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCellTitleCount.Name = "xrTableCellTitleCount";
			this.xrTableCellTitleCount.StylePriority.UseBackColor = false;
			this.xrTableCellTitleCount.StylePriority.UseFont = false;
			this.xrTableCellTitleCount.Text = "检票张数";
			this.xrTableCellTitleCount.Weight = 0.4391061396386779D;
			// 
			// xrTableCellTitleSaleMoney
			// 
			this.xrTableCellTitleSaleMoney.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCellTitleSaleMoney.Dpi = 254F;
			this.xrTableCellTitleSaleMoney.Name = "xrTableCellTitleSaleMoney";
			this.xrTableCellTitleSaleMoney.StylePriority.UseBackColor = false;
			this.xrTableCellTitleSaleMoney.Text = "票面金额";
			this.xrTableCellTitleSaleMoney.Weight = 0.4391061384800491D;
			// 
			// xrTableCellTitleDiscountMoney
			// 
			this.xrTableCellTitleDiscountMoney.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCellTitleDiscountMoney.Dpi = 254F;
			this.xrTableCellTitleDiscountMoney.Name = "xrTableCellTitleDiscountMoney";
			this.xrTableCellTitleDiscountMoney.StylePriority.UseBackColor = false;
			this.xrTableCellTitleDiscountMoney.Text = "折扣";
			this.xrTableCellTitleDiscountMoney.Weight = 0.4391061412002749D;
			// 
			// xrTableCellSourcePercentage
			// 
			this.xrTableCellSourcePercentage.Dpi = 254F;
			this.xrTableCellSourcePercentage.Name = "xrTableCellSourcePercentage";
			this.xrTableCellSourcePercentage.Text = "促销费用";
			this.xrTableCellSourcePercentage.Weight = 0.43910614120027497D;
			// 
			// xrTableCellTitleCloseMoney
			// 
			this.xrTableCellTitleCloseMoney.BackColor = System.Drawing.Color.LightGray;
			this.xrTableCellTitleCloseMoney.Dpi = 254F;
			this.xrTableCellTitleCloseMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrTableCellTitleCloseMoney.Name = "xrTableCellTitleCloseMoney";
			this.xrTableCellTitleCloseMoney.StylePriority.UseBackColor = false;
			this.xrTableCellTitleCloseMoney.StylePriority.UseFont = false;
			this.xrTableCellTitleCloseMoney.Text = "实收金额";
			this.xrTableCellTitleCloseMoney.Weight = 0.4391061696683472D;
			// 
			// xrLabel1
			// 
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
			// 
			// lblReportDate
			// 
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
			// 
			// TopMargin
			// 
			this.TopMargin.Dpi = 254F;
			this.TopMargin.HeightF = 125F;
			this.TopMargin.Name = "TopMargin";
			this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// BottomMargin
			// 
			this.BottomMargin.Dpi = 254F;
			this.BottomMargin.HeightF = 125F;
			this.BottomMargin.Name = "BottomMargin";
			this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
			// 
			// xrlblReportTitle
			// 
			this.xrlblReportTitle.CanShrink = true;
			this.xrlblReportTitle.Dpi = 254F;
			this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 13.22917F);
			this.xrlblReportTitle.Name = "xrlblReportTitle";
			this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2775F, 141.0758F);
			this.xrlblReportTitle.StylePriority.UseFont = false;
			this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
			this.xrlblReportTitle.Text = "项目场次检票月报表";
			this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
			// 
			// ReportHeader
			// 
			this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrlblReportTitle,
			this.xrLabel1,
			this.lblReportDate});
			this.ReportHeader.Dpi = 254F;
			this.ReportHeader.HeightF = 238.125F;
			this.ReportHeader.Name = "ReportHeader";
			// 
			// ReportFooter
			// 
			this.ReportFooter.Dpi = 254F;
			this.ReportFooter.HeightF = 0F;
			this.ReportFooter.Name = "ReportFooter";
			// 
			// xrLabel19
			// 
			this.xrLabel19.CanShrink = true;
			this.xrLabel19.Dpi = 254F;
			this.xrLabel19.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1441.745F, 0F);
			this.xrLabel19.Name = "xrLabel19";
			this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel19.SizeF = new System.Drawing.SizeF(296.3329F, 66.75748F);
			this.xrLabel19.StylePriority.UseFont = false;
			this.xrLabel19.StylePriority.UseTextAlignment = false;
			this.xrLabel19.Text = "收款总金额(元)：";
			this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblTotalMoney
			// 
			this.lblTotalMoney.AutoWidth = true;
			this.lblTotalMoney.CanShrink = true;
			this.lblTotalMoney.Dpi = 254F;
			this.lblTotalMoney.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblTotalMoney.LocationFloat = new DevExpress.Utils.PointFloat(1738.078F, 0F);
			this.lblTotalMoney.Name = "lblTotalMoney";
			this.lblTotalMoney.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblTotalMoney.SizeF = new System.Drawing.SizeF(416.3484F, 66.75748F);
			this.lblTotalMoney.StylePriority.UseFont = false;
			this.lblTotalMoney.StylePriority.UseTextAlignment = false;
			this.lblTotalMoney.Text = "0.00";
			this.lblTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel17
			// 
			this.xrLabel17.CanShrink = true;
			this.xrLabel17.Dpi = 254F;
			this.xrLabel17.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrLabel17.LocationFloat = new DevExpress.Utils.PointFloat(623.2291F, 0F);
			this.xrLabel17.Name = "xrLabel17";
			this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel17.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
			this.xrLabel17.StylePriority.UseFont = false;
			this.xrLabel17.StylePriority.UseTextAlignment = false;
			this.xrLabel17.Text = "总数量(张)：";
			this.xrLabel17.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblTotalCount
			// 
			this.lblTotalCount.AutoWidth = true;
			this.lblTotalCount.CanShrink = true;
			this.lblTotalCount.Dpi = 254F;
			this.lblTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.lblTotalCount.LocationFloat = new DevExpress.Utils.PointFloat(870.244F, 0F);
			this.lblTotalCount.Name = "lblTotalCount";
			this.lblTotalCount.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblTotalCount.SizeF = new System.Drawing.SizeF(339.6191F, 66.75748F);
			this.lblTotalCount.StylePriority.UseFont = false;
			this.lblTotalCount.StylePriority.UseTextAlignment = false;
			this.lblTotalCount.Text = "0";
			this.lblTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel15
			// 
			this.xrLabel15.CanShrink = true;
			this.xrLabel15.Dpi = 254F;
			this.xrLabel15.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.xrLabel15.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrLabel15.Name = "xrLabel15";
			this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel15.SizeF = new System.Drawing.SizeF(204.6816F, 66.75747F);
			this.xrLabel15.StylePriority.UseFont = false;
			this.xrLabel15.StylePriority.UseTextAlignment = false;
			this.xrLabel15.Text = "总计：";
			this.xrLabel15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// xrCrossBandBox1
			// 
			this.xrCrossBandBox1.Dpi = 254F;
			this.xrCrossBandBox1.EndBand = null;
			this.xrCrossBandBox1.EndPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrCrossBandBox1.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrCrossBandBox1.Name = "xrCrossBandBox1";
			this.xrCrossBandBox1.StartBand = null;
			this.xrCrossBandBox1.StartPointFloat = new DevExpress.Utils.PointFloat(0F, 0F);
			this.xrCrossBandBox1.WidthF = 50.27083F;
			// 
			// PageFooter
			// 
			this.PageFooter.BorderWidth = 0;
			this.PageFooter.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
			this.xrPageInfo2,
			this.xrPageInfo1,
			this.lblEditUser,
			this.xrLabel16,
			this.xrLabel15,
			this.lblTotalCount,
			this.xrLabel17,
			this.lblTotalMoney,
			this.xrLabel19});
			this.PageFooter.Dpi = 254F;
			this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
			this.PageFooter.HeightF = 166.1459F;
			this.PageFooter.Name = "PageFooter";
			this.PageFooter.SnapLinePadding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
			this.PageFooter.StylePriority.UseBorderWidth = false;
			this.PageFooter.StylePriority.UseFont = false;
			// 
			// xrPageInfo2
			// 
			this.xrPageInfo2.Dpi = 254F;
			this.xrPageInfo2.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.xrPageInfo2.ForeColor = System.Drawing.Color.Black;
			this.xrPageInfo2.Format = "{0:'创建日期：'yyyy'年'M'月'd'日' HH:mm}";
			this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 89.95834F);
			this.xrPageInfo2.Name = "xrPageInfo2";
			this.xrPageInfo2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrPageInfo2.PageInfo = DevExpress.XtraPrinting.PageInfo.DateTime;
			this.xrPageInfo2.SizeF = new System.Drawing.SizeF(701.9923F, 66.75746F);
			this.xrPageInfo2.StylePriority.UseFont = false;
			this.xrPageInfo2.StylePriority.UseForeColor = false;
			this.xrPageInfo2.StylePriority.UseTextAlignment = false;
			this.xrPageInfo2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrPageInfo1
			// 
			this.xrPageInfo1.Dpi = 254F;
			this.xrPageInfo1.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Italic);
			this.xrPageInfo1.Format = "第{0}页  共{1}页";
			this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 89.95834F);
			this.xrPageInfo1.Name = "xrPageInfo1";
			this.xrPageInfo1.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrPageInfo1.SizeF = new System.Drawing.SizeF(383.5399F, 66.75748F);
			this.xrPageInfo1.StylePriority.UseFont = false;
			this.xrPageInfo1.StylePriority.UseTextAlignment = false;
			this.xrPageInfo1.Text = "Total";
			this.xrPageInfo1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// lblEditUser
			// 
			this.lblEditUser.AutoWidth = true;
			this.lblEditUser.CanShrink = true;
			this.lblEditUser.Dpi = 254F;
			this.lblEditUser.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 89.95834F);
			this.lblEditUser.Name = "lblEditUser";
			this.lblEditUser.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.lblEditUser.SizeF = new System.Drawing.SizeF(339.6191F, 66.75748F);
			this.lblEditUser.StylePriority.UseFont = false;
			this.lblEditUser.StylePriority.UseTextAlignment = false;
			this.lblEditUser.Text = "0";
			this.lblEditUser.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
			// 
			// xrLabel16
			// 
			this.xrLabel16.CanShrink = true;
			this.xrLabel16.Dpi = 254F;
			this.xrLabel16.Font = new System.Drawing.Font("微软雅黑", 10F);
			this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 89.95834F);
			this.xrLabel16.Name = "xrLabel16";
			this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
			this.xrLabel16.SizeF = new System.Drawing.SizeF(247.015F, 66.75748F);
			this.xrLabel16.StylePriority.UseFont = false;
			this.xrLabel16.StylePriority.UseTextAlignment = false;
			this.xrLabel16.Text = "操作员：";
			this.xrLabel16.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
			// 
			// formattingRule1
			// 
			this.formattingRule1.DataSource = this.dsPrjCheckMonthReport1;
			this.formattingRule1.Name = "formattingRule1";
			// 
			// dsPrjCheckMonthReport1
			// 
			this.dsPrjCheckMonthReport1.DataSetName = "dsPrjCheckMonthReport";
			this.dsPrjCheckMonthReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// Report
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
			this.Detail,
			this.TopMargin,
			this.BottomMargin,
			this.ReportHeader,
			this.ReportFooter,
			this.PageFooter});
			this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
			this.xrCrossBandBox1});
			this.DataMember = "OrganPrjPlay";
			this.DataSource = this.dsPrjCheckMonthReport1;
			this.Dpi = 254F;
			this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
			this.formattingRule1});
			this.Margins = new System.Drawing.Printing.Margins(69, 74, 125, 125);
			this.PageHeight = 2101;
			this.PageWidth = 2969;
			this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
			this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
			this.SnapGridSize = 31.75F;
			this.Version = "10.2";
			this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
			((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dsPrjCheckMonthReport1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

	}
}
