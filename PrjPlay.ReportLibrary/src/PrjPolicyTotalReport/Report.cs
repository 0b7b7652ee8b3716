/*
 * Builds a summary report with one detail record per row of the PrjPlay table in a
 * dsPrjPolicyTotalReport dataset. For each record, Detail_BeforePrint reads that play's rows from
 * the other tables of the same dataset by id and rebuilds the body table. The body gets one column
 * per price grade that was issued under a sale policy that lists that grade. Below the columns it
 * adds total, work and sellable box office rows, a block per sale type with a row per policy and a
 * subtotal, and an issued total. Callers set DsReport, EditUser and the two code lists, then call
 * BindingData before the report prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Ticket.Model;
using PrjPlay.Client.Engine;
using AlvaTor.Client.Engine;
using PrjPlay.Utils;

namespace PrjPlay.ReportLibrary.PrjPolicyTotalReport
{
    /// <summary>
    /// 项目场次销售政策票价汇总报表
    /// </summary>
    public partial class Report : XtraReport
    {
        /// <summary>
        /// 操作员
        /// </summary>
        private Tb_SysUser editUser = null;
        /// <summary>
        /// The dataset that every query in Detail_BeforePrint reads by table name. BindingData also
        /// makes it the report's data source in place of the designer's dsPrjPolicyTotalReport1
        /// instance.
        /// </summary>
        private dsPrjPolicyTotalReport dsReport = null;
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// 销售大类型
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Lookup for drawing a price grade picture. It is used only when a price row has blank
        /// F_Desc text and no image file exists for that grade.
        /// </summary>
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// Builds the designer layout. At this point the body table holds only its title row; the
        /// data rows are added per record by Detail_BeforePrint.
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
            // Write-only. It replaces the designer's default title text on the header label.
            set { xrlblReportTitle.Text = value; }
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
            // Report_BeforePrint reads F_CName from this user, so the user has to be assigned
            // before the report starts printing.
            get { return editUser; }
            set { if (editUser != value) { editUser = value; } }
        }

        /// <summary>
        /// The dataset has to contain Tb_PrjPlay, Tb_PrjPlayPrice, Tb_PrjPlaySalePolicy,
        /// Tb_PrjPlaySalePolicyLic, Tb_Order, Tb_OrderItem, the seat stock tables and
        /// Tb_PrjPlayPriceNoSeat. Detail_BeforePrint looks each of them up by name.
        /// </summary>
        public dsPrjPolicyTotalReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }
        /// <summary>
        /// 销售大类型
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            // Matched by F_CodeId against each policy's F_SaleTypeId to label the sale-type
            // blocks. A type with no entry here gets a blank label cell.
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }
        /// <summary>
        /// Entries are matched on F_CodeId against a price grade id converted to a byte, so grade
        /// ids drawn from this list must fit in 0 to 255.
        /// </summary>
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        private void InitData()
        {
        }

        /// <summary>
        /// Checks whether one policy's comma-separated price list contains the given grade. It
        /// splits on commas and parses each item as an int. Items that fail to parse are skipped.
        /// For example, "3,5,x" with priceId 5 returns true, and an empty list returns false
        /// because its only item is blank.
        /// </summary>
        private static bool PolicyListHasPrice(string priceIdList, Int64 priceId)
        {
            foreach (string s in priceIdList.Split(','))
            {
                int id;
                // The int parsed from the list is widened to compare with the Int64 id, so a
                // listed 5 matches a grade id of 5L.
                if (int.TryParse(s, out id) && id == priceId)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Call this after DsReport is set. It points the report at that dataset and then fills it
        /// through the base report, so the PrjPlay rows become the detail records.
        /// </summary>
        public void BindingData()
        {
            DataSource = dsReport;
            base.FillDataSource();
        }

        /// <summary>
        /// Runs once before the whole report prints. It sets the statistics-period label to a fixed
        /// text and the footer operator to the current EditUser's name.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            //赋值
            lblReportDate.Text = "无限制";
            //操作员
            lblEditUser.Text = editUser.F_CName;
        }

        /// <summary>
        /// Runs before each PrjPlay detail record prints. tableDetail and tablePriceTitle are the
        /// same control instances for every record, so the method clears them and rebuilds every
        /// row from this play's data.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // The play id is read from the current detail record and put into every Select filter
            // below as a number, so it must be a numeric value.
            Int64 PrjPlayId = Convert.ToInt64(GetCurrentColumnValue(dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));

            // The play's own row in Tb_PrjPlay decides whether the performance date and its
            // caption show. The no-seat flag of the current record is read again further down to
            // choose the data source for the box office rows.
            DataRow[] drsPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + PrjPlayId);
            Boolean F_IsNoSeat = Convert.ToBoolean(drsPlay[0]["F_IsNoSeat"]);
            // Both branches set Visible explicitly, because the shared labels keep whatever state
            // the previous record left on them.
            if (F_IsNoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            }
            else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }

            //票价
            DataRow[] prices = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_PriceGradeId Asc");
            //已经配置的销售政策
            DataRow[] policysOld = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId, "F_CodeId");
            //已经配置赠票的政策
            var PolicyLicPrice = dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable().Select(lic => new
            {
                F_PrjPlaySalePolicyId = Convert.ToInt32(lic["F_PrjPlaySalePolicyId"]),
                F_PriceIdList = Convert.ToString(lic["F_PriceIdList"])
            });
            // This flag comes from the current PrjPlay record. It decides whether the total and
            // sellable rows read Tb_PrjPlayPriceNoSeat (true) or the seat stock in
            // Tb_PrjPlaySeatPicAreaSeat (false).
            Boolean drNoSeats = Convert.ToBoolean(GetCurrentColumnValue(dsReport.PrjPlay.F_IsNoSeatColumn.ColumnName));
            //汇总销售数据
            var groupOrders = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId + " and F_StateId <> 2").AsEnumerable().Select(o => new
            {
                F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
            });
            // Order items of this play with F_StateId other than 2. The projection is lazy LINQ,
            // so the Convert calls run again each time the sequence is enumerated.
            var groupOrderItems = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_StateId <> 2").AsEnumerable().Select(oi => new
            {
                F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                F_Count = Convert.ToInt64(oi["F_Count"]),
            });
            //获取全部订单项目的赠票价格列表
            List<Int32> licPriceList = new List<int>();
            // Collects every grade id named in any licence row of this play into one flat list.
            // Price columns are later kept only if they appear here.
            foreach (var value in PolicyLicPrice)
            {
                string[] arrStr = value.F_PriceIdList.Split(',');
                foreach (string s in arrStr)
                {
                    // Unlike PolicyListHasPrice, this loop uses int.Parse. An item that cannot be
                    // parsed throws, the empty catch swallows it, and the loop moves on to the
                    // next item.
                    try
                    {
                        // Blank items are skipped before parsing. For example, "3, 5,,7" yields 3,
                        // 5 and 7, because int.Parse accepts surrounding spaces.
                        if (s.Trim().Length>0)
                        {
                            licPriceList.Add(int.Parse(s));
                        }
                    }
                    catch (System.Exception ex)
                    { }
                }
            }
            // Removes duplicates that arise when several policies list the same grade, keeping the
            // order of first appearance.
            licPriceList=licPriceList.Distinct().ToList();
            // Keeps only order items whose sale policy has a row in Tb_PrjPlaySalePolicyLic and
            // whose price grade is in that policy's own list (so also in the combined list built
            // above). Every figure in the sale policy and issued total sections comes from this list.
            var orderItems = groupOrderItems.ToList().FindAll(j => PolicyLicPrice.ToList().FindIndex(p => { return p.F_PrjPlaySalePolicyId == j.F_SalePolicyId && PolicyListHasPrice(p.F_PriceIdList, j.F_PriceId); }) >= 0);
            //获取订单中涉及到的价格
            var opriecs = orderItems.Select(opriceId => new { F_PriceId = opriceId.F_PriceId }).Distinct();
            //获取订单中涉及到的政策
            var oPolicys = orderItems.Select(oPolicyId => new { F_SalePolicyId = oPolicyId.F_SalePolicyId }).Distinct();

            //取得对应的价格数据
            DataTable priceTable = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            // Builds the column set. A play price row is imported only if its grade appears in a
            // filtered order item and also in licPriceList. For example, with play grades 1, 2, 3,
            // items at grades 1 and 3, and licences naming 1, 2 and 3, only grades 1 and 3 become
            // columns.
            if (prices.Length > 0)
            {
                // prices is already sorted by F_PriceGradeId ascending, and ImportRow keeps that
                // order, so the columns run from low to high grade id.
                foreach (DataRow drPrice in prices)
                {
                    if (opriecs.ToList().FindIndex(m => { return m.F_PriceId == Convert.ToInt64(drPrice["F_PriceGradeId"]); }) >= 0)
                    {
                        // The grade is checked against the int list after conversion with
                        // Convert.ToInt32, so a grade id outside the int range would throw here
                        // rather than be skipped.
                        if (licPriceList.FindIndex(m => { return m == Convert.ToInt32(drPrice["F_PriceGradeId"]); }) >= 0)
                        {
                            priceTable.ImportRow(drPrice);
                        }
                    }
                }
            }
            // drsPrice drives every per-price loop below. Because all of them iterate it in the
            // same order with the same cell width, each section's cells line up under the header
            // columns.
            var drsPrice = priceTable.Select();

            //取得对应的政策数据
            DataTable policyTable = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            // Keeps configured policies whose F_CodeId equals the F_SalePolicyId of at least one
            // filtered order item. A policy with no issued licensed items gets no row in the sale
            // policy section.
            if (policysOld.Length > 0)
            {
                foreach (DataRow drPolicy in policysOld)
                {
                    if (oPolicys.ToList().FindIndex(m => { return m.F_SalePolicyId == Convert.ToInt64(drPolicy["F_CodeId"]); }) >= 0)
                    {
                        // policyTable is a Clone of the source table, so it has the same columns
                        // and starts empty; ImportRow copies each matching row into it.
                        policyTable.ImportRow(drPolicy);
                    }
                }
            }
            //全部出票
            var policys = policyTable.Select();

            // Seat stock of this play, one row per grade and reserve id with a count and an
            // amount. The total, work and sellable seat-based rows all group this same sequence in
            // different ways.
            var groupSeats = dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable().Select(s => new
            {
                F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]),
                F_ReserveId = Convert.ToByte(s["F_ReserveId"]),
                F_Count = Convert.ToInt64(s["F_Count"]),
                F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"])
            });
            //无座票价
            DataRow[] drsNoSeatPrice = dsReport.Tables["Tb_PrjPlayPriceNoSeat"].Select("F_PrjPlayId=" + PrjPlayId, "F_PriceGradeId Asc");
            // Seatless stock per grade, with a total count and a sold count. The lookups below use
            // SingleOrDefault, which throws if a grade appears in more than one row, so each grade
            // must occur at most once here.
            var groupNoSeatPrice = drsNoSeatPrice.AsEnumerable().OrderBy(priceNoSeat => priceNoSeat["F_PriceGradeId"]).Select(priceNoSeat => new
            {
                F_PriceGradeId = Convert.ToInt64(priceNoSeat["F_PriceGradeId"]),
                F_TotalPriceCount = Convert.ToInt64(priceNoSeat["F_TotalPriceCount"]),
                F_SalePirceCount = Convert.ToInt64(priceNoSeat["F_SalePirceCount"])
            });
            //最终区域库存
            var groupSeatsLast = dsReport.Tables["Tb_PrjPlaySeatPicAreaSeatLast"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable().Select(s => new
            {
                F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]),
                F_Count = Convert.ToInt64(s["F_Count"]),
                F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"])
            });
            //预约
            var groupSeatsbook = dsReport.Tables["Tb_PrjPlaySeatPicAreaSeatBook"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable().Select(s => new
            {
                F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]),
                F_Count = Convert.ToInt64(s["F_Count"]),
                F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"])
            });
            var groupOrderBypriceGradeId = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_StateId = 2").AsEnumerable().GroupBy(oi => new { F_PriceId = Convert.ToInt64(oi["F_PriceId"]) }).Select(groupedTable => new
            {
                F_PriceGradeId = Convert.ToInt64(groupedTable.Key.F_PriceId),
                F_TotalCount = Convert.ToInt64(groupedTable.Sum(m => m.Field<Int32>("F_Count"))),
                F_TotalNetPrice = Convert.ToDecimal(groupedTable.Sum(m => m.Field<Decimal>("F_NetPrice")))
            });

            //出票类型
            var groupSaleType = policys.AsEnumerable().GroupBy(bp => new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) }).Select(groupedTable => new
            {
                F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                F_Count = groupedTable.Count()
            });
            //按顺序排序票价
            var sortedPrices = drsPrice.AsEnumerable().OrderBy(price => price["F_PriceGradeId"]).Select(price => new
            {
                F_PriceGradeId = price["F_PriceGradeId"],
                F_Price = price["F_Price"]
            });
            //有按销售政策标记的价格列表
            var makeUpPrices = sortedPrices.ToList().FindAll(l => licPriceList.FindIndex(o => { return o == Convert.ToInt32(l.F_PriceGradeId); }) >= 0);

            #region 价格列表
            // Rows.Clear also removes the designer title row from tableDetail, which is why that
            // row is added back straight away before any data row.
            tablePriceTitle.Rows.Clear();
            // These locals have the same names as the designer fields. The new empty rows are
            // filled below, while the designer's own rows stay detached after the Clear.
            XRTableRow xrRowPriceTitle2 = new XRTableRow();
            XRTableRow xrRowPrice2 = new XRTableRow();
            tableDetail.Rows.Clear();
            tableDetail.Rows.Add(this.xrTableRowTitle);

            // The nested header table is sized to the price detail cell and split evenly. For
            // example, 1900 units across 4 grades gives 475 per column. With no grades the loops
            // never run, so the quotient is never applied to a cell.
            tablePriceTitle.WidthF = xrTableCellTitlePriceDetail.WidthF;
            float priceCellWidth = tablePriceTitle.WidthF / drsPrice.Length;
            foreach (DataRow drprice in drsPrice)
            {
                XRTableCell xrCell = new XRTableCell();
                // Each header cell shows the price's description text when it is not blank.
                // Otherwise the cell gets a picture of the grade instead.
                if (drprice["F_Desc"].ToString().Trim().Length > 0)
                {
                    xrCell.Text = drprice["F_Desc"].ToString();
                }
                else
                {
                    XRPictureBox pic = new XRPictureBox();
                    // Looks for a PNG named after the grade id in an img folder under the
                    // application's startup folder. For example, grade 3 maps to img\3.png.
                    String imgPath = Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    // A 1x1 placeholder bitmap is set first, so img always holds an image before
                    // one of the two branches replaces it.
                    Bitmap img = new Bitmap(1, 1);
                    if (File.Exists(imgPath))
                    {
                        img = new Bitmap(imgPath);
                    }
                    else
                    {
                        // When no file exists, the picture is drawn from the matching
                        // priceLayerList entry's name and code mark. The grade id is converted to
                        // a byte for the match.
                        Tb_SysBaseCode baseCode = priceLayerList.Find(m => { return m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]); });
                        img = PriceGradeImage.GetPriceGradeImageBig(baseCode.F_Name, baseCode.F_CodeMark);
                    }
                    pic.Image = img;
                    pic.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    pic.BorderWidth = 0;
                    pic.BorderColor = Color.Transparent;
                    xrCell.Controls.Add(pic);
                }
                xrCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrCell.WidthF = priceCellWidth;
                xrRowPriceTitle2.Cells.Add(xrCell);

                XRTableCell xrCellPrice = new XRTableCell();
                // Convert.ToInt64 on a decimal rounds to the nearest whole number, with ties going
                // to the even number. A price of 99.5 shows as 100, and 100.5 also shows as 100.
                xrCellPrice.Text = Convert.ToInt64(drprice["F_Price"]).ToString();

                xrCellPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrCellPrice.WidthF = priceCellWidth;
                xrRowPrice2.Cells.Add(xrCellPrice);

            }
            // The two header rows are added only after they hold one cell per grade, so the header
            // row and the price row get the same number of cells.
            tablePriceTitle.Rows.Add(xrRowPriceTitle2);
            tablePriceTitle.Rows.Add(xrRowPrice2);
            #endregion

            // Sums seat stock per grade across every reserve id. Each grade's sum is its whole
            // seat count and amount, which the total box office row shows for seat-based plays.
            var drsReserveIds = groupSeats.AsEnumerable().GroupBy(p => new { F_PriceGradeId = Convert.ToInt64(p.F_PriceGradeId) }).Select(groupedTable => new
            {
                F_PriceId = groupedTable.Key.F_PriceGradeId,
                F_Count = groupedTable.Sum(m => m.F_Count),
                F_AmountMoney = groupedTable.Sum(m => m.F_AmountMoney)
            });

            #region 总票房
            // Each section below follows the same layout. A title cell spans the sale-type and
            // policy columns. Next to it, a content cell holds a nested two-row table: counts on
            // top, amounts below. Each nested row has a caption cell, one cell per price column
            // and a total cell.
            XRTableRow xrRow1 = new XRTableRow();
            XRTableCell xrCellTitle1 = new XRTableCell();
            xrCellTitle1.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF;
            xrCellTitle1.Text = "总票房";
            xrCellTitle1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrRow1.Cells.Add(xrCellTitle1);

            XRTableCell xrCellContents = new XRTableCell();
            // The content cell takes the rest of the body width, so the caption and the price
            // cells inside it fall under the header's price and price detail columns.
            xrCellContents.WidthF = tableDetail.WidthF - xrCellTitle1.WidthF;
            xrRow1.Cells.Add(xrCellContents);
            tableDetail.Rows.Add(xrRow1);

            XRTable tableContents = new XRTable();

            // The nested table copies the header table's borders and style priority so that its
            // grid lines match the price header.
            tableContents.Borders = tablePriceTitle.Borders;
            tableContents.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            xrCellContents.Controls.Add(tableContents);

            XRTableRow xrRowTitle = new XRTableRow();
            xrRowTitle.HeightF = 60;
            XRTableRow xrRowContent = new XRTableRow();
            xrRowContent.HeightF = 60;

            XRTableCell xrCell1 = new XRTableCell();
            xrCell1.Text = "数量";
            xrCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCell1.WidthF = xrTableCellTitlePrice.WidthF;
            XRTableCell xrCell2 = new XRTableCell();
            xrCell2.Text = "金额";
            xrCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCell2.WidthF = xrTableCellTitlePrice.WidthF;

            xrRowTitle.Cells.Add(xrCell1);
            xrRowContent.Cells.Add(xrCell2);

            Int64 TotalCount1 = 0;
            Decimal TotalAmountMoney1 = 0;

            foreach (DataRow drprice in drsPrice)
            {
                XRTableCell xrCell3 = new XRTableCell();
                XRTableCell xrCell4 = new XRTableCell();
                if (drNoSeats)
                {
                    // For a seatless play, the count is the grade's whole stock, and the amount is
                    // that count times the price converted to a whole number. For example, 120
                    // tickets at 80 gives 120 and "9,600.00".
                    var p2 = groupNoSeatPrice.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (p2 == null)
                    {
                        xrCell3.Text = "0";
                        xrCell4.Text = "0";
                    }
                    else
                    {
                        xrCell3.Text = p2.F_TotalPriceCount.ToString();
                        xrCell4.Text = ((Decimal)(p2.F_TotalPriceCount * Convert.ToInt64(drprice["F_Price"]))).ToString("###,###0.00");
                        // Running totals are kept only in the seatless branch. For seat-based
                        // plays they are replaced after the loop.
                        TotalCount1 += Convert.ToInt64(p2.F_TotalPriceCount);
                        TotalAmountMoney1 += Convert.ToDecimal(p2.F_TotalPriceCount * Convert.ToInt64(drprice["F_Price"]));
                    }
                }
                else
                {
                    // For a seat-based play, the count and amount come from the seat stock summed
                    // over all reserve ids. The amount is printed as a whole number without group
                    // separators.
                    var p2 = drsReserveIds.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (p2 == null)
                    {
                        xrCell3.Text = "0";
                        xrCell4.Text = "0";
                    }
                    else
                    {
                        xrCell3.Text = p2.F_Count.ToString();
                        xrCell4.Text = Convert.ToInt64(p2.F_AmountMoney).ToString();
                    }
                }
                xrCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCell3.WidthF = priceCellWidth;
                xrRowTitle.Cells.Add(xrCell3);

                xrCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCell4.WidthF = priceCellWidth;
                xrRowContent.Cells.Add(xrCell4);

            }
            // For seat-based plays, the totals are summed over every grade in the seat stock, not
            // only the grades shown as columns. The amount is rounded to a whole number.
            if (!drNoSeats)
            {
                TotalCount1 = Convert.ToInt64(drsReserveIds.Sum(m => m.F_Count));
                TotalAmountMoney1 = (Decimal)Convert.ToInt64(drsReserveIds.Sum(m => m.F_AmountMoney));
            }
            XRTableCell xrCell7 = new XRTableCell();
            xrCell7.Text = TotalCount1.ToString();
            xrCell7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCell7.WidthF = xrTableCellTitleTotal.WidthF;
            xrRowTitle.Cells.Add(xrCell7);
            XRTableCell xrCell8 = new XRTableCell();
            // Printed with the default decimal format and no grouping. For example, a seatless
            // total of 9600 shows as "9600", unlike the per-price cells that show "9,600.00".
            xrCell8.Text = TotalAmountMoney1.ToString();
            xrCell8.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCell8.WidthF = xrTableCellTitleTotal.WidthF;
            xrRowContent.Cells.Add(xrCell8);

            tableContents.Rows.Add(xrRowTitle);
            tableContents.Rows.Add(xrRowContent);

            // The nested table is widened to its host cell only after its rows are added.
            tableContents.WidthF = xrCellContents.WidthF;

            #endregion

            #region 工作票房
            // Work box office takes seat stock whose reserve id is neither 0 nor 15. The sellable
            // section takes exactly 0 and 15, so the two rows split the seat stock between them.
            // This row reads seat stock even for seatless plays.
            var drsWorkPrice1 = groupSeats.AsEnumerable().Where(p => p.F_ReserveId != Convert.ToByte("0") && p.F_ReserveId != Convert.ToByte("15")).GroupBy(p => new { F_PriceGradeId = Convert.ToInt64(p.F_PriceGradeId) }).Select(groupedTable => new
            {
                F_PriceId = groupedTable.Key.F_PriceGradeId,
                F_Count = groupedTable.Sum(m => m.F_Count),
                F_AmountMoney = groupedTable.Sum(m => m.F_AmountMoney)
            });
            XRTableRow xrRow2 = new XRTableRow();
            XRTableCell xrCellTitle2 = new XRTableCell();
            xrCellTitle2.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF;
            xrCellTitle2.Text = "工作票房";
            xrCellTitle2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrRow2.Cells.Add(xrCellTitle2);


            XRTableCell xrCellContents2 = new XRTableCell();
            xrCellContents2.WidthF = tableDetail.WidthF - xrCellTitle2.WidthF;
            xrRow2.Cells.Add(xrCellContents2);
            tableDetail.Rows.Add(xrRow2);

            XRTable tableContents2 = new XRTable();
            tableContents2.Borders = tablePriceTitle.Borders;
            tableContents2.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            xrCellContents2.Controls.Add(tableContents2);

            XRTableRow xrRowTitle2 = new XRTableRow();
            xrRowTitle2.HeightF = 60;
            XRTableRow xrRowContent2 = new XRTableRow();
            xrRowContent2.HeightF = 60;

            XRTableCell xrCellTitle2_1 = new XRTableCell();
            xrCellTitle2_1.Text = "数量";
            xrCellTitle2_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellTitle2_1.WidthF = xrTableCellTitlePrice.WidthF;

            XRTableCell xrCell2_2 = new XRTableCell();
            xrCell2_2.Text = "金额";
            xrCell2_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCell2_2.WidthF = xrTableCellTitlePrice.WidthF;

            xrRowTitle2.Cells.Add(xrCellTitle2_1);
            xrRowContent2.Cells.Add(xrCell2_2);

            foreach (DataRow drprice in drsPrice)
            {
                // The grouping key is unique per grade, so SingleOrDefault finds at most one
                // entry. A grade with no work stock shows "0" in both rows.
                var p2 = drsWorkPrice1.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                XRTableCell xrCell3 = new XRTableCell();
                if (p2 == null)
                {
                    xrCell3.Text = "0";
                }
                else
                {
                    xrCell3.Text = p2.F_Count.ToString();
                }
                xrCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCell3.WidthF = priceCellWidth;
                xrRowTitle2.Cells.Add(xrCell3);

                XRTableCell xrCell4 = new XRTableCell();
                if (p2 == null)
                {
                    xrCell4.Text = "0";
                }
                else
                {
                    // The "###,###0.00" format adds group separators and two decimals. For
                    // example, 12345.5 becomes "12,345.50" in the current culture.
                    xrCell4.Text = p2.F_AmountMoney.ToString("###,###0.00");
                }
                xrCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCell4.WidthF = priceCellWidth;
                xrRowContent2.Cells.Add(xrCell4);
            }

            XRTableCell xrCell9 = new XRTableCell();
            // The total cells add up every grade in the work stock, including grades that have no
            // price column.
            var p221 = drsWorkPrice1.Sum(m => m.F_Count);
            xrCell9.Text = p221.ToString();
            xrCell9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCell9.WidthF = xrTableCellTitleTotal.WidthF;
            xrRowTitle2.Cells.Add(xrCell9);

            XRTableCell xrCell10 = new XRTableCell();
            xrCell10.Text = drsWorkPrice1.Sum(m => m.F_AmountMoney).ToString("###,###0.00");
            xrCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCell10.WidthF = xrTableCellTitleTotal.WidthF;
            xrRowContent2.Cells.Add(xrCell10);

            tableContents2.Rows.Add(xrRowTitle2);
            tableContents2.Rows.Add(xrRowContent2);

            tableContents2.WidthF = xrCellContents2.WidthF;
            #endregion

            #region 可售票房
            // Seat stock with reserve id 0 or 15, grouped by grade. This grouping feeds the
            // sellable row of a seat-based play.
            var drsWorkPrice2 = groupSeats.AsEnumerable().Where(p => p.F_ReserveId == Convert.ToByte("0") || p.F_ReserveId == Convert.ToByte("15")).GroupBy(p => new { F_PriceGradeId = Convert.ToInt64(p.F_PriceGradeId) }).Select(groupedTable => new
           {
               F_PriceId = groupedTable.Key.F_PriceGradeId,
               F_Count = groupedTable.Sum(m => m.F_Count),
               F_AmountMoney = groupedTable.Sum(m => m.F_AmountMoney)
           });

            XRTableRow xrRow3 = new XRTableRow();
            XRTableCell xrCellTitle3 = new XRTableCell();
            xrCellTitle3.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF;
            xrCellTitle3.Text = "可售票房";
            xrCellTitle3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrRow3.Cells.Add(xrCellTitle3);

            XRTableCell xrCellContents3 = new XRTableCell();
            xrCellContents3.WidthF = tableDetail.WidthF - xrCellTitle3.WidthF;
            xrRow3.Cells.Add(xrCellContents3);
            tableDetail.Rows.Add(xrRow3);

            XRTable tableContents3 = new XRTable();
            tableContents3.Borders = tablePriceTitle.Borders;
            tableContents3.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            xrCellContents3.Controls.Add(tableContents3);

            XRTableRow xrRowTitle3 = new XRTableRow();
            xrRowTitle3.HeightF = 60;
            XRTableRow xrRowContent3 = new XRTableRow();
            xrRowContent3.HeightF = 60;

            XRTableCell xrCellTitle3_1 = new XRTableCell();
            xrCellTitle3_1.Text = "数量";
            xrCellTitle3_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCellTitle3_1.WidthF = xrTableCellTitlePrice.WidthF;

            XRTableCell xrCell3_2 = new XRTableCell();
            xrCell3_2.Text = "金额";
            xrCell3_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCell3_2.WidthF = xrTableCellTitlePrice.WidthF;

            xrRowTitle3.Cells.Add(xrCellTitle3_1);
            xrRowContent3.Cells.Add(xrCell3_2);

            Int64 TotalCount3 = 0;
            Decimal TotalAmountMoney3 = 0;

            foreach (DataRow drprice in drsPrice)
            {
                XRTableCell xrCell3 = new XRTableCell();
                XRTableCell xrCell4 = new XRTableCell();
                // For a play without seats, the sellable row reads the stock left unsold,
                // F_TotalPriceCount less F_SalePirceCount, while the work section still reads
                // seat stock.
                if (drNoSeats)
                {
                    // Same lookup as the total row, but the count is the unsold remainder. For
                    // example, 200 in stock with 150 sold at price 80 shows 50 and "4,000.00".
                    var p2 = groupNoSeatPrice.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (p2 == null)
                    {
                        xrCell3.Text = "0";
                        xrCell4.Text = "0";
                    }
                    else
                    {
                        xrCell3.Text = (p2.F_TotalPriceCount - p2.F_SalePirceCount).ToString();
                        xrCell4.Text = ((Decimal)((p2.F_TotalPriceCount - p2.F_SalePirceCount) * Convert.ToInt64(drprice["F_Price"]))).ToString("###,###0.00");
                        TotalCount3 += Convert.ToInt64(p2.F_TotalPriceCount - p2.F_SalePirceCount);
                        TotalAmountMoney3 += Convert.ToDecimal((p2.F_TotalPriceCount - p2.F_SalePirceCount) * Convert.ToInt64(drprice["F_Price"]));
                    }
                }
                else
                {
                    // For a seat-based play, the cell shows the reserve 0 and 15 stock for this
                    // grade, or "0" when the grade has none.
                    var p2 = drsWorkPrice2.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (p2 == null)
                    {
                        xrCell3.Text = "0";
                        xrCell4.Text = "0";
                    }
                    else
                    {
                        xrCell3.Text = p2.F_Count.ToString();
                        xrCell4.Text = p2.F_AmountMoney.ToString("###,###0.00");
                    }
                }
                xrCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCell3.WidthF = priceCellWidth;
                xrRowTitle3.Cells.Add(xrCell3);

                xrCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCell4.WidthF = priceCellWidth;
                xrRowContent3.Cells.Add(xrCell4);
            }
            // For seat-based plays, the totals are taken over all grades in the sellable stock.
            // The seatless totals accumulated in the loop are kept as they are.
            if (!drNoSeats)
            {
                TotalCount3 = Convert.ToInt64(drsWorkPrice2.Sum(m => m.F_Count));
                TotalAmountMoney3 = drsWorkPrice2.Sum(m => m.F_AmountMoney);
            }

            XRTableCell xrCell19 = new XRTableCell();
            xrCell19.Text = TotalCount3.ToString();
            xrCell19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCell19.WidthF = xrTableCellTitleTotal.WidthF;
            xrRowTitle3.Cells.Add(xrCell19);

            XRTableCell xrCell20 = new XRTableCell();
            // The amount total prints with the default format, so it has no group separators,
            // while the per-price cells above use "###,###0.00".
            xrCell20.Text = TotalAmountMoney3.ToString();
            xrCell20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCell20.WidthF = xrTableCellTitleTotal.WidthF;
            xrRowContent3.Cells.Add(xrCell20);

            tableContents3.Rows.Add(xrRowTitle3);
            tableContents3.Rows.Add(xrRowContent3);

            tableContents3.WidthF = xrCellContents3.WidthF;
            #endregion

            #region 销售政策

            //出票明细
            var drsPriceCountAll = orderItems.GroupBy(p => new { F_PriceId = Convert.ToInt64(p.F_PriceId) }).Select(groupedTable => new
            {
                F_PriceId = groupedTable.Key.F_PriceId,
                F_Count = groupedTable.Sum(m => m.F_Count),
                F_AmountMoney = groupedTable.Sum(m => m.F_NetPrice)
            });
            //^出票明细
            var drsPriceCount = orderItems.GroupBy(p => new { F_SaleTypeId = Convert.ToInt64(p.F_SaleTypeId), F_PriceId = Convert.ToInt64(p.F_PriceId) }).Select(groupedTable => new
            {
                F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                F_PriceId = groupedTable.Key.F_PriceId,
                F_Count = groupedTable.Sum(m => m.F_Count),
                F_AmountMoney = groupedTable.Sum(m => m.F_NetPrice)
            });

            var drsPricePrjPlayCount = orderItems.GroupBy(p => new { F_PrjPlayId = Convert.ToInt64(p.F_PrjPlayId) }).Select(groupedTable => new
           {
               F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
               F_Count = groupedTable.Sum(m => m.F_Count),
               F_AmountMoney = groupedTable.Sum(m => m.F_NetPrice)
           });
            // Totals of the filtered order items per item sale type. They feed each block's
            // subtotal total cells, and their sum gives the issued total.
            var drsPricePrjPlayCountAll = orderItems.GroupBy(p => new { F_SaleTypeId = Convert.ToInt64(p.F_SaleTypeId) }).Select(groupedTable => new
            {
                F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                F_Count = groupedTable.Sum(m => m.F_Count),
                F_AmountMoney = groupedTable.Sum(m => m.F_NetPrice)
            });

            // One block per distinct F_SaleTypeId among the kept policies. Blocks follow the order
            // in which each type first appears in policyTable, which is sorted by F_CodeId.
            foreach (var bp in groupSaleType)
            {
                XRTableRow xrRowBP = new XRTableRow();
                XRTableCell xrCellBP = new XRTableCell();
                xrCellBP.WidthF = xrTableCellTitleBigPolicy.WidthF;
                // The sale type is matched as a byte against policyCodeList. With no match, the
                // label cell stays blank and only its width is set.
                var bigPolicyCode = policyCodeList.Find(m => { return m.F_CodeId == Convert.ToByte(bp.F_SaleTypeId); });
                if (bigPolicyCode != null)
                {
                    xrCellBP.Text = bigPolicyCode.F_Name;
                    xrCellBP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }
                xrRowBP.Cells.Add(xrCellBP);

                XRTableCell xrCellContentsBP = new XRTableCell();
                xrCellContentsBP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The block's content cell spans everything right of the sale-type column. It
                // holds the per-policy rows and the subtotal row.
                xrCellContentsBP.WidthF = tableDetail.WidthF - xrCellBP.WidthF;

                xrRowBP.Cells.Add(xrCellContentsBP);
                tableDetail.Rows.Add(xrRowBP);




                // Policies of this sale type, ordered by F_CodeId. Each F_CodeId is then compared
                // with the F_SalePolicyId of order items to find that policy's figures.
                var drsPolicys = policys.AsEnumerable().Where(p =>
                        Convert.ToByte(p["F_SaleTypeId"]) == Convert.ToByte(bp.F_SaleTypeId)
                    ).OrderBy(p => p["F_CodeId"]).Select(p => new
                    {
                        F_CodeId = Convert.ToInt64(p["F_CodeId"]),
                        F_Name = p["F_Name"].ToString()
                    });

                // This table receives one row per policy and then a subtotal row. Its width is set
                // after all of them are added.
                XRTable tableContentsBP = new XRTable();
                tableContentsBP.Borders = tablePriceTitle.Borders;
                xrCellContentsBP.Controls.Add(tableContentsBP);

                //按销售政策、票价汇总
                var drsPricePolicyCount = orderItems.GroupBy(p => new { F_SalePolicyId = Convert.ToInt64(p.F_SalePolicyId), F_PriceId = Convert.ToInt64(p.F_PriceId) }).Select(groupedTable => new
                {
                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                    F_PriceId = groupedTable.Key.F_PriceId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_AmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                });
                //按销售政策汇总
                var drsPolicyCount = orderItems.GroupBy(p => new { F_SalePolicyId = Convert.ToInt64(p.F_SalePolicyId) }).Select(groupedTable => new
                {
                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_AmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                });

                // Each policy row has a name cell of the policy column's width and a content cell
                // holding a nested count and amount table.
                foreach (var policy in drsPolicys)
                {
                    XRTableRow xrRowPolicy = new XRTableRow();
                    XRTableCell xrCellTitlePolyci_1 = new XRTableCell();
                    xrCellTitlePolyci_1.Text = policy.F_Name.ToString();
                    xrCellTitlePolyci_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrCellTitlePolyci_1.WidthF = xrTableCellTitlePolicy.WidthF;
                    XRTableCell xrCellContentsPolyci_2 = new XRTableCell();
                    xrCellContentsPolyci_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The content width is the block's content width minus the policy column, so
                    // the nested caption and price cells start under the header's price column.
                    xrCellContentsPolyci_2.WidthF = xrCellContentsBP.WidthF - xrTableCellTitlePolicy.WidthF;
                    xrRowPolicy.Cells.Add(xrCellTitlePolyci_1);
                    xrRowPolicy.Cells.Add(xrCellContentsPolyci_2);
                    tableContentsBP.Rows.Add(xrRowPolicy);

                    XRTable tableContentsPolicy = new XRTable();
                    tableContentsPolicy.Borders = tablePriceTitle.Borders;
                    xrCellContentsPolyci_2.Controls.Add(tableContentsPolicy);

                    XRTableRow xrRowTitlePolyci_3 = new XRTableRow();
                    xrRowTitlePolyci_3.HeightF = 60;
                    XRTableRow xrRowContentsPolyci_3 = new XRTableRow();
                    xrRowContentsPolyci_3.HeightF = 60;

                    XRTableCell xrCellTitlePolyci_1_1_3 = new XRTableCell();
                    xrCellTitlePolyci_1_1_3.Text = "数量";
                    xrCellTitlePolyci_1_1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrCellTitlePolyci_1_1_3.WidthF = xrTableCellTitlePrice.WidthF;

                    XRTableCell xrCellContentsPolyci_2_1_3 = new XRTableCell();
                    xrCellContentsPolyci_2_1_3.Text = "金额";
                    xrCellContentsPolyci_2_1_3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrCellContentsPolyci_2_1_3.WidthF = xrTableCellTitlePrice.WidthF;
                    xrRowTitlePolyci_3.Cells.Add(xrCellTitlePolyci_1_1_3);
                    xrRowContentsPolyci_3.Cells.Add(xrCellContentsPolyci_2_1_3);


                    foreach (DataRow drprice in drsPrice)
                    {
                        // Looks up the figures for this policy and this grade. A pair with no
                        // issued items shows "0" and "0.00".
                        var p2 = drsPricePolicyCount.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                        XRTableCell xrCell3 = new XRTableCell();
                        if (p2 == null)
                        {
                            xrCell3.Text = "0";
                        }
                        else
                        {
                            xrCell3.Text = p2.F_Count.ToString();
                        }
                        xrCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrCell3.WidthF = priceCellWidth;
                        xrRowTitlePolyci_3.Cells.Add(xrCell3);

                        XRTableCell xrCell4 = new XRTableCell();
                        if (p2 == null)
                        {
                            xrCell4.Text = "0.00";
                        }
                        else
                        {
                            xrCell4.Text = p2.F_AmountMoney.ToString("###,###0.00");
                        }

                        xrCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrCell4.WidthF = priceCellWidth;
                        xrRowContentsPolyci_3.Cells.Add(xrCell4);


                    }
                    // The policy's total covers all of its filtered items, which can only be at
                    // grades that have a column, because the columns include every grade of those
                    // items.
                    var p22 = drsPolicyCount.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                    XRTableCell xrCell23 = new XRTableCell();
                    if (p22 == null)
                    {
                        xrCell23.Text = "0";
                    }
                    else
                    {
                        xrCell23.Text = p22.F_Count.ToString();
                    }
                    xrCell23.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrCell23.WidthF = xrTableCellTitleTotal.WidthF;
                    xrRowTitlePolyci_3.Cells.Add(xrCell23);

                    XRTableCell xrCell24 = new XRTableCell();
                    if (p22 == null)
                    {
                        xrCell24.Text = "0.00";
                    }
                    else
                    {
                        xrCell24.Text = p22.F_AmountMoney.ToString("###,###0.00");
                    }
                    xrCell24.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrCell24.WidthF = xrTableCellTitleTotal.WidthF;
                    xrRowContentsPolyci_3.Cells.Add(xrCell24);


                    tableContentsPolicy.Rows.Add(xrRowTitlePolyci_3);
                    tableContentsPolicy.Rows.Add(xrRowContentsPolyci_3);

                    // The policy table width is set after its rows, matching the content cell
                    // computed above.
                    tableContentsPolicy.WidthF = xrCellContentsBP.WidthF - xrTableCellTitlePolicy.WidthF;
                }


                // The subtotal row for the sale type uses the same layout as a policy row, with a
                // fixed label in place of the policy name.
                XRTableRow xrRowTitleBinPolicy = new XRTableRow();

                XRTableCell xrCellBigPolicyCount = new XRTableCell();
                xrCellBigPolicyCount.Text = "小计";
                xrCellBigPolicyCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrCellBigPolicyCount.WidthF = xrTableCellTitlePolicy.WidthF;
                XRTableCell xrCelXrCellBigPolicyCountAmount = new XRTableCell();
                xrCelXrCellBigPolicyCountAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrCelXrCellBigPolicyCountAmount.WidthF = xrCellContentsBP.WidthF - xrTableCellTitlePolicy.WidthF;
                xrRowTitleBinPolicy.Cells.Add(xrCellBigPolicyCount);
                xrRowTitleBinPolicy.Cells.Add(xrCelXrCellBigPolicyCountAmount);
                tableContentsBP.Rows.Add(xrRowTitleBinPolicy);

                XRTable tableBpPrice = new XRTable();
                tableBpPrice.Borders = tablePriceTitle.Borders;
                tableBpPrice.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
                xrCelXrCellBigPolicyCountAmount.Controls.Add(tableBpPrice);



                var xrRowTitleBinPolicyPrice = new XRTableRow();
                xrRowTitleBinPolicyPrice.HeightF = 60;
                var xrRowTitleBinPolicyPriceAmount = new XRTableRow();
                xrRowTitleBinPolicyPriceAmount.HeightF = 60;

                XRTableCell xrCellBigPolicyCountTitle = new XRTableCell();
                xrCellBigPolicyCountTitle.Text = "数量";
                xrCellBigPolicyCountTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrCellBigPolicyCountTitle.WidthF = xrTableCellTitlePrice.WidthF;
                XRTableCell xrCellBigPolicyCountTitleAmount = new XRTableCell();
                xrCellBigPolicyCountTitleAmount.Text = "金额";
                xrCellBigPolicyCountTitleAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrCellBigPolicyCountTitleAmount.WidthF = xrTableCellTitlePrice.WidthF;
                xrRowTitleBinPolicyPrice.Cells.Add(xrCellBigPolicyCountTitle);
                xrRowTitleBinPolicyPriceAmount.Cells.Add(xrCellBigPolicyCountTitleAmount);


                foreach (DataRow drprice in drsPrice)
                {
                    // The subtotal matches on the order item's own F_SaleTypeId, while the block
                    // itself was chosen by the policy's F_SaleTypeId. Items count here only where
                    // the two agree.
                    var p2 = drsPriceCount.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                    XRTableCell xrCell3 = new XRTableCell();
                    if (p2 == null)
                    {
                        xrCell3.Text = "0";
                    }
                    else
                    {
                        xrCell3.Text = p2.F_Count.ToString();
                    }
                    xrCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrCell3.WidthF = priceCellWidth;
                    xrRowTitleBinPolicyPrice.Cells.Add(xrCell3);

                    XRTableCell xrCell4 = new XRTableCell();
                    if (p2 == null)
                    {
                        xrCell4.Text = "0.00";
                    }
                    else
                    {
                        xrCell4.Text = Convert.ToDecimal(p2.F_AmountMoney).ToString("###,###0.00");
                    }

                    xrCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrCell4.WidthF = priceCellWidth;
                    xrRowTitleBinPolicyPriceAmount.Cells.Add(xrCell4);
                }
                // The type's overall count and amount. With no items of this type, both total
                // cells show zero text.
                var p2Total = drsPricePrjPlayCountAll.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId);

                XRTableCell xrCell23Total = new XRTableCell();
                if (p2Total == null)
                {
                    xrCell23Total.Text = "0";
                }
                else
                {
                    xrCell23Total.Text = p2Total.F_Count.ToString();
                }
                xrCell23Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCell23Total.WidthF = xrTableCellTitleTotal.WidthF;
                xrRowTitleBinPolicyPrice.Cells.Add(xrCell23Total);

                XRTableCell xrCell24Total = new XRTableCell();
                if (p2Total == null)
                {
                    xrCell24Total.Text = "0.00";
                }
                else
                {
                    xrCell24Total.Text = p2Total.F_AmountMoney.ToString("###,###0.00");
                }

                xrCell24Total.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCell24Total.WidthF = xrTableCellTitleTotal.WidthF;
                xrRowTitleBinPolicyPriceAmount.Cells.Add(xrCell24Total);


                tableBpPrice.Rows.Add(xrRowTitleBinPolicyPrice);
                tableBpPrice.Rows.Add(xrRowTitleBinPolicyPriceAmount);

                tableBpPrice.WidthF = xrCellContentsBP.WidthF - xrTableCellTitlePolicy.WidthF;

                // The block table is widened to its host cell only after every policy row and the
                // subtotal row are in place.
                tableContentsBP.WidthF = xrCellContentsBP.WidthF;
            }


            #endregion

            #region 出票合计
            // The issued total row adds up all filtered order items per grade, whatever their sale
            // type.
            XRTableRow xrRow4 = new XRTableRow();
            XRTableCell xrCellTitle4 = new XRTableCell();
            xrCellTitle4.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF;
            xrCellTitle4.Text = "出票合计";
            xrCellTitle4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrRow4.Cells.Add(xrCellTitle4);

            XRTableCell xrCellContents4 = new XRTableCell();
            xrCellContents4.WidthF = tableDetail.WidthF - xrCellTitle4.WidthF;
            xrRow4.Cells.Add(xrCellContents4);
            tableDetail.Rows.Add(xrRow4);

            XRTable tableContents4 = new XRTable();
            tableContents4.Borders = tablePriceTitle.Borders;
            tableContents4.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            xrCellContents4.Controls.Add(tableContents4);

            XRTableRow xrRowTitle4 = new XRTableRow();
            xrRowTitle4.HeightF = 60;
            XRTableRow xrRowContent4 = new XRTableRow();
            xrRowContent4.HeightF = 60;

            XRTableCell xrCell9_1 = new XRTableCell();
            xrCell9_1.Text = "数量";
            xrCell9_1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCell9_1.WidthF = xrTableCellTitlePrice.WidthF;

            XRTableCell xrCell10_2 = new XRTableCell();
            xrCell10_2.Text = "金额";
            xrCell10_2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrCell10_2.WidthF = xrTableCellTitlePrice.WidthF;

            xrRowTitle4.Cells.Add(xrCell9_1);
            xrRowContent4.Cells.Add(xrCell10_2);

            foreach (DataRow drprice in drsPrice)
            {
                // Per-grade count and net amount over all filtered items. A grade column with no
                // entry shows "0" and "0.00".
                var p2 = drsPriceCountAll.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                XRTableCell xrCell3 = new XRTableCell();
                if (p2 == null)
                {
                    xrCell3.Text = "0";
                }
                else
                {
                    xrCell3.Text = p2.F_Count.ToString();
                }
                xrCell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCell3.WidthF = priceCellWidth;
                xrRowTitle4.Cells.Add(xrCell3);

                XRTableCell xrCell4 = new XRTableCell();
                if (p2 == null)
                {
                    xrCell4.Text = "0.00";
                }
                else
                {
                    xrCell4.Text = p2.F_AmountMoney.ToString("###,###0.00");
                }
                xrCell4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrCell4.WidthF = priceCellWidth;
                xrRowContent4.Cells.Add(xrCell4);
            }

            XRTableCell xrCell29 = new XRTableCell();
            // Summing the per-type totals gives the count of every filtered item. For example, 10
            // tickets of one type and 5 of another give 15.
            var p25 = drsPricePrjPlayCountAll.Sum(m => m.F_Count);
            xrCell29.Text = p25.ToString();
            xrCell29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCell29.WidthF = xrTableCellTitleTotal.WidthF;
            xrRowTitle4.Cells.Add(xrCell29);

            XRTableCell xrCell210 = new XRTableCell();
            xrCell210.Text = drsPricePrjPlayCountAll.Sum(m => m.F_AmountMoney).ToString("###,###0.00");
            xrCell210.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrCell210.WidthF = xrTableCellTitleTotal.WidthF;
            xrRowContent4.Cells.Add(xrCell210);

            tableContents4.Rows.Add(xrRowTitle4);
            tableContents4.Rows.Add(xrRowContent4);

            // The same sizing step as the other sections ends the rebuild. The next record's
            // BeforePrint clears these rows again.
            tableContents4.WidthF = xrCellContents4.WidthF;
            #endregion


        }

    }
}
