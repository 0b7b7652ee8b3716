/*
 * Builds a per-performance ticket summary on a DevExpress XtraReport whose detail band is bound to
 * the PrjPlay table of a typed dataset. Callers set DsReport, EditUser, PolicyCodeList and
 * PriceLayerList, then call BindingData. Report_BeforePrint fills the header date and the footer
 * operator labels. Detail_BeforePrint runs for each PrjPlay row: it filters related tables by that
 * row's play id and rebuilds tableDetail from scratch. The result is a stack of rows whose
 * right-hand cells hold nested grids, each with a count row, an amount row, one column per price
 * grade and a total column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.PrjTotalBookReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        private DateTime startDate;//开始日期
        private DateTime endDate;//结束日期
        /// <summary>
        /// Operator whose F_CName is printed in the page footer. Report_BeforePrint reads it
        /// directly, so it must be assigned before the report is printed.
        /// </summary>
        private Tb_SysUser editUser = null;//当前操作用户
        /// <summary>
        /// Typed dataset that supplies the PrjPlay rows iterated by the detail band. It also holds
        /// the related tables Detail_BeforePrint looks up by name: Tb_PrjPlay, Tb_PrjPlayPrice,
        /// Tb_PrjPlaySalePolicy, Tb_Order, Tb_OrderItem, the seat-map tables and
        /// Tb_PrjPlayPriceNoSeat. The report only uses it once BindingData assigns it to
        /// DataSource.
        /// </summary>
        private dsPrjTotalBookReport dsReport = null;//数据集
        /// <summary>
        /// Lookup lists. policyCodeList maps a sale-type id, compared as a byte, to the category
        /// name in the left column. priceLayerList maps a price-grade id to the name and mark used
        /// to draw a grade image when no image file exists. Both start as empty lists, and a setter
        /// can replace either one wholesale.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// Builds the designer layout only. The dataset, lookup lists and operator still have to be
        /// supplied through the properties before BindingData and printing.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; replaces the large centered title text set in the designer.
        /// </summary>
        public string ReportTitle { set { xrlblReportTitle.Text = value; } }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate { set { startDate = value; } }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime EndDate { set { endDate = value; } }

        /// <summary>
        /// 当前操作用户
        /// </summary>
        public Tb_SysUser EditUser {
            get { return editUser; }
            set
            {
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }

        /// <summary>
        /// 数据集
        /// </summary>
        public dsPrjTotalBookReport DsReport
        {
            get { return dsReport; }
            set
            {
                // Only stores the reference. The report does not read from the new dataset until
                // BindingData assigns it to DataSource.
                dsReport = value;
            }
        }

        /// <summary>
        /// The Find calls in Detail_BeforePrint run on this list, so it must not be null when the
        /// report prints. A sale type with no matching code leaves its category cell blank.
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        /// <summary>
        /// Consulted only for price grades whose F_Desc is blank and whose image file is missing.
        /// Such grades must be present here, because the matched entry's fields are read without a
        /// null test.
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
        /// 绑定报表数据
        /// </summary>
        public void BindingData()
        {
            // Order matters: dsReport must already be set through DsReport, and DataSource must
            // point at it before FillDataSource is called. The designer's DataMember stays
            // PrjPlay, so the detail band then iterates dsReport's PrjPlay table, one detail print
            // per row.
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        //Report.BeforePrint 事件
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // The statistics-time label is given fixed text on every print, replacing the designer
            // placeholder.
            lblReportDate.Text = "无限制";
            // Requires EditUser to be set; its F_CName becomes the operator name in the page
            // footer.
            lblEditUser.Text = editUser.F_CName;
        }

        /// <summary>
        /// 明细行(报表详细内容每行执行一次) Detail.BeforePrint事件
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // GetCurrentColumnValue returns the bound PrjPlay record's value, and the column name
            // comes from the typed dataset's column object. Convert.ToInt64 throws on DBNull, so
            // every PrjPlay row needs an id. PrjPlayId is embedded in every Select filter below,
            // e.g. F_PrjPlayId=42.
            long PrjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));

            // IsNoSeat, read from the bound PrjPlay row, chooses the data source for five rows:
            // total, saleable, booking, remaining-saleable and remaining. No-seat plays use
            // Tb_PrjPlayPriceNoSeat or state-2 order items; seated plays use the seat-map tables.
            bool IsNoSeat = Convert.ToBoolean(this.GetCurrentColumnValue(dsReport.PrjPlay.F_IsNoSeatColumn.ColumnName));

            // Visibility of the performance-time labels is decided from the Tb_PrjPlay row whose
            // F_Id equals the play id, not from IsNoSeat. Element 0 is read directly, so an empty
            // result throws IndexOutOfRangeException.
            DataRow[] drsPrjPlay = this.dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + PrjPlayId);
            bool isNoSeatPlay = Convert.ToBoolean(drsPrjPlay[0]["F_IsNoSeat"]);//是否无座演出
            // No-seat plays hide both the performance time and its caption. The else branch turns
            // them back on because the same label controls serve every detail record and would
            // otherwise keep the previous record's hidden state.
            if (isNoSeatPlay)
            {
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
            }

            // Price grades of this play, sorted ascending by F_PriceGradeId. Every grid below
            // walks dprice in this same order, so column n of each row always refers to the same
            // grade.
            DataRow[] dprice = this.dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_PriceGradeId Asc");
            // Sale policies of this play, sorted by code id. They are grouped below into sale
            // categories, and each category lists its policies in this order.
            DataRow[] drpolicy = this.dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId, "F_CodeId");
            // The DataTable.Select in each query source runs immediately, but the projections and
            // groupings are deferred LINQ. Each later SingleOrDefault or Sum re-enumerates the
            // already selected rows and repeats the grouping. Orders and order items here exclude
            // F_StateId 2, while drSeatSaled keeps only that state.
            var drsorder = from o in this.dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + PrjPlayId + " and F_StateId <> 2").AsEnumerable()
                                select new
                                {
                                    // Every field is converted when the query is enumerated, so a
                                    // DBNull or an out-of-range value only throws once something
                                    // reads the query.
                                    F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                                    F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                                    F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                                    F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                                    F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                                    F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"])
                                };

            // Order items not in state 2 feed the issued-ticket figures: the per-policy grids,
            // category subtotals, the issued total, and the subtraction in the remaining-total
            // row. F_SaleTypeId goes through Convert.ToByte, so it must lie between 0 and 255.
            var dritem = from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_StateId <> 2")
                        .AsEnumerable()
                         select new
                         {
                             F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                             F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                             F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                             F_SalePolicyId =Convert.ToInt64(oi["F_SalePolicyId"]),
                             F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                             F_Count = Convert.ToInt64(oi["F_Count"]),
                         };

            // Seat-map rows for the play, each with a grade, a reserve id, a count and an amount.
            // They are grouped three ways below: all rows for the total box office, reserve ids
            // other than 0 and 15 for the working row, and 0 or 15 for the saleable row.
            var passengerseat = from s in this.dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable()
                         select new
                         {
                             // F_ReserveId is converted to a byte, so values above 255 throw
                             // OverflowException when the query runs.
                             F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]),
                             F_ReserveId = Convert.ToByte(s["F_ReserveId"]),
                             F_Count = Convert.ToInt64(s["F_Count"]), 
                             F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"])
                         };
            
            // No-seat figures per grade. F_TotalPriceCount serves as the total, and
            // F_SalePirceCount is subtracted from it to get what remains. The later
            // SingleOrDefault lookups allow at most one row per grade for this play, otherwise
            // they throw InvalidOperationException.
            var drspriceNoSeat = this.dsReport.Tables["Tb_PrjPlayPriceNoSeat"].Select("F_PrjPlayId=" + PrjPlayId, "F_PriceGradeId Asc");
            var passengerPriceNoSeat = from priceNoSeat in drspriceNoSeat.AsEnumerable().OrderBy(priceNoSeat => priceNoSeat["F_PriceGradeId"])
                                       select new
                                       {
                                           F_PriceGradeId = Convert.ToInt64(priceNoSeat["F_PriceGradeId"]),
                                           F_TotalPriceCount = Convert.ToInt64(priceNoSeat["F_TotalPriceCount"]),
                                           F_SalePirceCount = Convert.ToInt64(priceNoSeat["F_SalePirceCount"])
                                       };

            // Remaining-saleable seat rows, read per grade with SingleOrDefault. Each grade may
            // appear at most once for the play.
            var drsSeatLast = this.dsReport.Tables["Tb_PrjPlaySeatPicAreaSeatLast"].Select("F_PrjPlayId=" + PrjPlayId);
            var passengerSeatLast = from s in drsSeatLast.AsEnumerable()
                                    select new
                                    {
                                        F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]),
                                        F_Count = Convert.ToInt64(s["F_Count"]),
                                        F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"])
                                    };

            // Booked seat rows per grade. They give the booking figures of seated plays and are
            // subtracted in the remaining-total row. As with the remaining rows, at most one row
            // per grade is allowed.
            var drsSeatBook = this.dsReport.Tables["Tb_PrjPlaySeatPicAreaSeatBook"].Select("F_PrjPlayId=" + PrjPlayId);
            var passengerSeatBook = from s in drsSeatBook.AsEnumerable()
                                    select new
                                    {
                                        F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]),
                                        F_Count = Convert.ToInt64(s["F_Count"]),
                                        F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"])
                                    };

            // State-2 order items, grouped by price id, give the booking figures of no-seat plays.
            // Field<int> and Field<decimal> cast rather than convert, so F_Count must be stored as
            // int and F_NetPrice as decimal. The amount is the plain sum of F_NetPrice, not price
            // times count.
            var drSeatSaled = from soi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_StateId = 2").AsEnumerable()
                              group soi by new { F_PriceGradeId = Convert.ToInt64(soi["F_PriceId"]) }
                                  into groupedTable
                                  select new { F_PriceGradeId = Convert.ToInt64(groupedTable.Key.F_PriceGradeId), F_Count = Convert.ToInt64(groupedTable.Sum(m => m.Field<int>("F_Count"))), F_AmountMoney = Convert.ToDecimal(groupedTable.Sum(m => m.Field<decimal>("F_NetPrice"))) };

            // Distinct sale types among the play's policies. Each one produces a block of policy
            // rows plus a subtotal, and GroupBy keeps the order in which the types first appear in
            // drpolicy.
            var drsBigPolicy = from p in drpolicy.AsEnumerable()
                               group p by new { F_SaleTypeId = Convert.ToByte(p["F_SaleTypeId"]) }
                                   into groupedTable
                                   select new { F_SaleTypeId = groupedTable.Key.F_SaleTypeId, F_Count = groupedTable.Count() };

            var drspriceTemp = from price in dprice.AsEnumerable().OrderBy(price => price["F_PriceGradeId"])
                               select new { ID = price["F_PriceGradeId"], Name = price["F_Price"] };

            // Detail_BeforePrint runs once per PrjPlay record, so both tables are emptied and
            // rebuilt every time. The designer's placeholder rows in tablePriceTitle are dropped
            // on the first record and replaced by the rows created here.
            tablePriceTitle.Rows.Clear();
            // Fresh rows are created for every record instead of reusing the designer's rows,
            // which were just cleared.
            DevExpress.XtraReports.UI.XRTableRow xrRowPrice = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow xrRowPriceTitle = new DevExpress.XtraReports.UI.XRTableRow();


            // The designer header row is added back first so it stays on top. It still carries
            // tablePriceTitle inside its price-detail cell.
            tableDetail.Rows.Clear();
            tableDetail.Rows.Add(xrTableRowTitle);

            // Worked widths: with the 2700-wide tableDetail and the designer weights, the header
            // cells are about 140, 200, 200, 1900 and 260. tablePriceTitle therefore gets about
            // 1900, and four grades give cellWidth 475. Each nested grid below lays out 200 + n ×
            // cellWidth + 260, or 2360, which is a row minus its 340-wide label cell. With no
            // price rows the float division gives infinity, but no price cells are created.
            this.tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            //价格表报表每列的宽度
            float cellWidth = this.tablePriceTitle.WidthF / dprice.Length;
            // Builds the two header rows. The first holds each grade's description, or a picture
            // when the description is blank; the second holds the price.
            foreach (var drprice in dprice)
            {
                DevExpress.XtraReports.UI.XRTableCell cell = new DevExpress.XtraReports.UI.XRTableCell();
                // A non-blank description always wins over a picture. A value of only spaces
                // counts as blank because of Trim.
                if ( drprice["F_Desc"].ToString().Trim().Length>0)
                {
                    cell.Text = drprice["F_Desc"].ToString();
                }
                else
                {
                    XRPictureBox xrpic = new XRPictureBox();
                    // Picture lookup order: first a PNG named after the grade id in the img folder
                    // beside the executable, e.g. img\3.png for grade 3. Otherwise an image is
                    // generated from the matching price-layer code. The 1×1 bitmap is only a
                    // starting value that one of the two branches replaces.
                    string imageFilePath = System.Windows.Forms.Application.StartupPath + @"\img\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    Bitmap img = new Bitmap(1, 1);

                    if (System.IO.File.Exists(imageFilePath))
                    {
                        img = new Bitmap(imageFilePath);
                    }
                    else
                    {
                        // The grade id is compared as a byte, so a grade above 255 throws
                        // OverflowException. PriceLayerList must contain this grade, because psb's
                        // F_Name and F_CodeMark are read directly.
                        Tb_SysBaseCode psb = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                        img = PrjPlay.Utils.PriceGradeImage.GetPriceGradeImageBig(psb.F_Name, psb.F_CodeMark);
                    }

                    // The picture box gets no border of its own, leaving the cell's borders around
                    // the image.
                    xrpic.Image = img;
                    xrpic.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    xrpic.BorderWidth = 0;
                    xrpic.BorderColor = System.Drawing.Color.Transparent;
                    cell.Controls.Add(xrpic);
                }
                cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell.WidthF = cellWidth;
                xrRowPriceTitle.Cells.Add(cell);

                DevExpress.XtraReports.UI.XRTableCell cell2 = new DevExpress.XtraReports.UI.XRTableCell();
                // Prices print as whole numbers. For a decimal or double value, Convert.ToInt64
                // rounds to the nearest integer with ties to even, so 180.00 shows as 180 and 99.5
                // as 100.
                cell2.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                cell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell2.WidthF = cellWidth;
                xrRowPrice.Cells.Add(cell2);
            }
            tablePriceTitle.Rows.Add(xrRowPriceTitle);
            tablePriceTitle.Rows.Add(xrRowPrice);

            // Total seats per grade across all reserve ids, summing F_Count and F_AmountMoney of
            // the seat-map rows. Grouping leaves one entry per grade, so the SingleOrDefault
            // lookups on it never see duplicates.
            var drsSeatSeatByPrjplayAsAble = from s in passengerseat
                                             group s by new { F_PriceId = s.F_PriceGradeId }
                       into groupedTable
                       select new
                       {
                           F_PriceId = groupedTable.Key.F_PriceId,
                           F_Count = groupedTable.Sum(m => m.F_Count),
                           F_TotalAmountMoney = groupedTable.Sum(m => m.F_AmountMoney)
                       };


            // Every summary section follows one pattern. A tableDetail row gets a label cell as
            // wide as the category and policy columns together, plus a cell for the rest of the
            // width. That second cell hosts a new nested table with a count row and an amount row.
            DevExpress.XtraReports.UI.XRTableRow xrrowSeatAbleTitle = new DevExpress.XtraReports.UI.XRTableRow();

            DevExpress.XtraReports.UI.XRTableCell cell11 = new DevExpress.XtraReports.UI.XRTableCell();
            cell11.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            cell11.Text = "总票房";
            cell11.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrrowSeatAbleTitle.Cells.Add(cell11);

            DevExpress.XtraReports.UI.XRTableCell cell1111 = new DevExpress.XtraReports.UI.XRTableCell();
            // The host cell takes the remaining width: 2700 − 340 = 2360 in the worked example.
            cell1111.WidthF = this.tableDetail.WidthF - cell11.WidthF;
            xrrowSeatAbleTitle.Cells.Add(cell1111);

            tableDetail.Rows.Add(xrrowSeatAbleTitle);

            // Each nested table copies both the border sides (top and right) and the matching
            // style-priority flag from tablePriceTitle, so every grid is drawn like the price
            // header.
            DevExpress.XtraReports.UI.XRTable tablePriceSeatableTitle = new DevExpress.XtraReports.UI.XRTable();
            tablePriceSeatableTitle.Borders = tablePriceTitle.Borders;
            tablePriceSeatableTitle.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            cell1111.Controls.Add(tablePriceSeatableTitle);

            DevExpress.XtraReports.UI.XRTableRow xrrowSeatSubTitle = new DevExpress.XtraReports.UI.XRTableRow();
            // Two 60-high rows add up to 120, the height of the designer's price header table.
            xrrowSeatSubTitle.HeightF = 60f;
            DevExpress.XtraReports.UI.XRTableRow xrrowPriceSeatSubTitle = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowPriceSeatSubTitle.HeightF = 60f;

            // Column 0 of each grid holds the row caption (数量 count, 金额 amount) at the price-label
            // column's width, so the value columns line up under the price header.
            DevExpress.XtraReports.UI.XRTableCell cell1A = new DevExpress.XtraReports.UI.XRTableCell();
            cell1A.Text = "数量";
            cell1A.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell1A.WidthF = this.xrTableCellTitlePrice.WidthF;

            DevExpress.XtraReports.UI.XRTableCell cell2A = new DevExpress.XtraReports.UI.XRTableCell();
            cell2A.Text = "金额";
            cell2A.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell2A.WidthF = this.xrTableCellTitlePrice.WidthF;

            xrrowSeatSubTitle.Cells.Add(cell1A);
            xrrowPriceSeatSubTitle.Cells.Add(cell2A);

            // Accumulated per grade only for no-seat plays. For seated plays these totals are
            // recomputed from the grouped seat data after the loop.
            long sumCountSeatBySeatAble = 0;
            decimal sumPriceSeatBySeatAble = 0;
            foreach (var drprice in dprice)
            {
                DevExpress.XtraReports.UI.XRTableCell cellByPrice = new DevExpress.XtraReports.UI.XRTableCell();
                DevExpress.XtraReports.UI.XRTableCell cellByPrice2 = new DevExpress.XtraReports.UI.XRTableCell();
                // No-seat branch: the count is F_TotalPriceCount, and the amount is that count
                // times the rounded price. For example, 200 tickets at 180 give 36,000.00; the
                // ###,###0.00 pattern groups thousands and keeps two decimals.
                if (IsNoSeat)
                {
                    // A duplicate grade row in Tb_PrjPlayPriceNoSeat for this play makes
                    // SingleOrDefault throw InvalidOperationException.
                    var passengerseatByPrjPlay = passengerPriceNoSeat.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (passengerseatByPrjPlay == null)
                    {
                        cellByPrice.Text = "0.00";
                        cellByPrice2.Text = "0.00";
                    }
                    else
                    {
                        cellByPrice.Text = passengerseatByPrjPlay.F_TotalPriceCount.ToString();
                        cellByPrice2.Text = (passengerseatByPrjPlay.F_TotalPriceCount * Convert.ToInt64(drprice["F_Price"])).ToString("###,###0.00");
                        sumCountSeatBySeatAble += Convert.ToInt64( passengerseatByPrjPlay.F_TotalPriceCount);
                        sumPriceSeatBySeatAble += Convert.ToDecimal(passengerseatByPrjPlay.F_TotalPriceCount * Convert.ToInt64(drprice["F_Price"]));
                    }

                }
                else
                {
                    // Seated branch: values come from the grouped seat totals. A grade with no
                    // seat rows shows 0 in both cells and adds nothing to the totals.
                    var passengerseatByPrjPlay = drsSeatSeatByPrjplayAsAble.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (passengerseatByPrjPlay == null)
                    {
                        cellByPrice.Text = "0";
                        cellByPrice2.Text = "0";
                    }
                    else
                    {
                        cellByPrice.Text = passengerseatByPrjPlay.F_Count.ToString();
                        cellByPrice2.Text = passengerseatByPrjPlay.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                }
                cellByPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice.WidthF = cellWidth;
                xrrowSeatSubTitle.Cells.Add(cellByPrice);
                cellByPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice2.WidthF = cellWidth;
                xrrowPriceSeatSubTitle.Cells.Add(cellByPrice2);
            }

            // For seated plays the total column sums every grouped entry. That includes grades
            // with seat rows but no column in dprice.
            if (!IsNoSeat)
            {
                sumCountSeatBySeatAble = Convert.ToInt64(drsSeatSeatByPrjplayAsAble.Sum(m => m.F_Count));
                sumPriceSeatBySeatAble = drsSeatSeatByPrjplayAsAble.Sum(m => m.F_TotalAmountMoney);
            }
            DevExpress.XtraReports.UI.XRTableCell cellLastTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            cellLastTotalCount.Text = sumCountSeatBySeatAble.ToString();
            cellLastTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellLastTotalCount.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowSeatSubTitle.Cells.Add(cellLastTotalCount);

            DevExpress.XtraReports.UI.XRTableCell cellLastTotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            cellLastTotalAmount.Text = sumPriceSeatBySeatAble.ToString();
            cellLastTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellLastTotalAmount.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowPriceSeatSubTitle.Cells.Add(cellLastTotalAmount);

            tablePriceSeatableTitle.Rows.Add(xrrowSeatSubTitle);
            tablePriceSeatableTitle.Rows.Add(xrrowPriceSeatSubTitle);

            // The nested grid is sized to its host cell after its rows are added.
            tablePriceSeatableTitle.WidthF = cell1111.WidthF;

            // The working box office counts seat rows whose F_ReserveId is neither 0 nor 15. It is
            // built from seat-map data alone, with no no-seat branch.
            var drsSeatBySeatNotAble = from s in passengerseat
                                       where (s.F_ReserveId != 0 && s.F_ReserveId != 15)
                                       group s by new { F_PriceId = s.F_PriceGradeId }
                   into groupedTable
                   select new
                   {
                       F_PriceId = groupedTable.Key.F_PriceId,
                       F_Count = groupedTable.Sum(m => m.F_Count),
                       F_TotalAmountMoney = groupedTable.Sum(m => m.F_AmountMoney)
                   };

            DevExpress.XtraReports.UI.XRTableRow xrrowSeatNotAbleTitle = new DevExpress.XtraReports.UI.XRTableRow();

            DevExpress.XtraReports.UI.XRTableCell cell22 = new DevExpress.XtraReports.UI.XRTableCell();
            cell22.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            cell22.Text = "工作票房";
            cell22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrrowSeatNotAbleTitle.Cells.Add(cell22);

            DevExpress.XtraReports.UI.XRTableCell cell2222 = new DevExpress.XtraReports.UI.XRTableCell();
            cell2222.WidthF = this.tableDetail.WidthF - cell22.WidthF;
            xrrowSeatNotAbleTitle.Cells.Add(cell2222);

            tableDetail.Rows.Add(xrrowSeatNotAbleTitle);

            DevExpress.XtraReports.UI.XRTable tablePriceSeatNotableTitle = new DevExpress.XtraReports.UI.XRTable();
            tablePriceSeatNotableTitle.Borders = tablePriceTitle.Borders;
            tablePriceSeatNotableTitle.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            cell2222.Controls.Add(tablePriceSeatNotableTitle);

            DevExpress.XtraReports.UI.XRTableRow xrrowSeatSubNotTitle = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowSeatSubNotTitle.HeightF = 60f;
            DevExpress.XtraReports.UI.XRTableRow xrrowPriceSeatSubNotTitle = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowPriceSeatSubNotTitle.HeightF = 60f;

            DevExpress.XtraReports.UI.XRTableCell cell1B = new DevExpress.XtraReports.UI.XRTableCell();
            cell1B.Text = "数量";
            cell1B.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell1B.WidthF = this.xrTableCellTitlePrice.WidthF;

            DevExpress.XtraReports.UI.XRTableCell cell2B = new DevExpress.XtraReports.UI.XRTableCell();
            cell2B.Text = "金额";
            cell2B.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell2B.WidthF = this.xrTableCellTitlePrice.WidthF;

            xrrowSeatSubNotTitle.Cells.Add(cell1B);
            xrrowPriceSeatSubNotTitle.Cells.Add(cell2B);

            foreach (var drprice in dprice)
            {
                var passengerseatByPrjPlay = drsSeatBySeatNotAble.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                DevExpress.XtraReports.UI.XRTableCell cellByPrice = new DevExpress.XtraReports.UI.XRTableCell();
                if (passengerseatByPrjPlay == null)
                {
                    cellByPrice.Text = "0.00";
                }
                else
                {
                    cellByPrice.Text = passengerseatByPrjPlay.F_Count.ToString();
                }
                cellByPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice.WidthF = cellWidth;
                xrrowSeatSubNotTitle.Cells.Add(cellByPrice);

                DevExpress.XtraReports.UI.XRTableCell cellByPrice2 = new DevExpress.XtraReports.UI.XRTableCell();
                if (passengerseatByPrjPlay == null)
                {
                    cellByPrice2.Text = "0.00";
                }
                else cellByPrice2.Text = passengerseatByPrjPlay.F_TotalAmountMoney.ToString("###,###0.00");
                cellByPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice2.WidthF = cellWidth;
                xrrowPriceSeatSubNotTitle.Cells.Add(cellByPrice2);

            }
            DevExpress.XtraReports.UI.XRTableCell cellLastTotalCount2 = new DevExpress.XtraReports.UI.XRTableCell();
            // Totals sum all working groups. The amount uses ###,###0.00, e.g. 1234567.5 becomes
            // 1,234,567.50.
            cellLastTotalCount2.Text = drsSeatBySeatNotAble.Sum(m => m.F_Count).ToString();
            cellLastTotalCount2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellLastTotalCount2.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowSeatSubNotTitle.Cells.Add(cellLastTotalCount2);

            DevExpress.XtraReports.UI.XRTableCell cellLastTotalAmount2 = new DevExpress.XtraReports.UI.XRTableCell();
            cellLastTotalAmount2.Text = drsSeatBySeatNotAble.Sum(m => m.F_TotalAmountMoney).ToString("###,###0.00");
            cellLastTotalAmount2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellLastTotalAmount2.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowPriceSeatSubNotTitle.Cells.Add(cellLastTotalAmount2);

            tablePriceSeatNotableTitle.Rows.Add(xrrowSeatSubNotTitle);
            tablePriceSeatNotableTitle.Rows.Add(xrrowPriceSeatSubNotTitle);

            tablePriceSeatNotableTitle.WidthF = cell2222.WidthF;

            // The saleable box office uses the complementary filter, F_ReserveId 0 or 15. For a
            // seated play, the working and saleable figures of each grade therefore add up to that
            // grade's total box office.
            var drsSeatBySeatNotAble1 = from s in passengerseat
                                        where (s.F_ReserveId == 0 || s.F_ReserveId == 15)
                                        group s by new { F_PriceId = s.F_PriceGradeId }
                   into groupedTable
                   select new
                   {
                       F_PriceId = groupedTable.Key.F_PriceId,
                       F_Count = groupedTable.Sum(m => m.F_Count),
                       F_TotalAmountMoney = groupedTable.Sum(m => m.F_AmountMoney)
                   };

            DevExpress.XtraReports.UI.XRTableRow xrrowSeatNotAbleTitle1 = new DevExpress.XtraReports.UI.XRTableRow();

            DevExpress.XtraReports.UI.XRTableCell cell22A = new DevExpress.XtraReports.UI.XRTableCell();
            cell22A.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            cell22A.Text = "可售票房";
            cell22A.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrrowSeatNotAbleTitle1.Cells.Add(cell22A);

            DevExpress.XtraReports.UI.XRTableCell cell2222A = new DevExpress.XtraReports.UI.XRTableCell();
            cell2222A.WidthF = this.tableDetail.WidthF - cell22A.WidthF;
            xrrowSeatNotAbleTitle1.Cells.Add(cell2222A);

            tableDetail.Rows.Add(xrrowSeatNotAbleTitle1);

            DevExpress.XtraReports.UI.XRTable tablePriceSeatNotableTitle1 = new DevExpress.XtraReports.UI.XRTable();
            tablePriceSeatNotableTitle1.Borders = tablePriceTitle.Borders;
            tablePriceSeatNotableTitle1.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            cell2222A.Controls.Add(tablePriceSeatNotableTitle1);

            DevExpress.XtraReports.UI.XRTableRow xrrowSeatSubNotTitle1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowSeatSubNotTitle1.HeightF = 60f;
            DevExpress.XtraReports.UI.XRTableRow xrrowPriceSeatSubNotTitle1 = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowPriceSeatSubNotTitle1.HeightF = 60f;

            DevExpress.XtraReports.UI.XRTableCell cell1BA = new DevExpress.XtraReports.UI.XRTableCell();
            cell1BA.Text = "数量";
            cell1BA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell1BA.WidthF = this.xrTableCellTitlePrice.WidthF;

            DevExpress.XtraReports.UI.XRTableCell cell2BA = new DevExpress.XtraReports.UI.XRTableCell();
            cell2BA.Text = "金额";
            cell2BA.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell2BA.WidthF = this.xrTableCellTitlePrice.WidthF;

            xrrowSeatSubNotTitle1.Cells.Add(cell1BA);
            xrrowPriceSeatSubNotTitle1.Cells.Add(cell2BA);

            long countSeatNoable = 0;
            decimal sumNoableSeat = 0;

            foreach (var drprice in dprice)
            {
                DevExpress.XtraReports.UI.XRTableCell cellByPrice = new DevExpress.XtraReports.UI.XRTableCell();
                DevExpress.XtraReports.UI.XRTableCell cellByPrice2 = new DevExpress.XtraReports.UI.XRTableCell();
                // For no-seat plays the saleable row shows the same F_TotalPriceCount-based count
                // and amount as the total box office row.
                if (IsNoSeat)
                {
                    var passengerseatByPrjPlay = passengerPriceNoSeat.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (passengerseatByPrjPlay == null)
                    {
                        cellByPrice.Text = "0";
                        cellByPrice2.Text = "0";
                    }
                    else
                    {
                        cellByPrice.Text = passengerseatByPrjPlay.F_TotalPriceCount.ToString();
                        cellByPrice2.Text = Convert.ToDecimal(passengerseatByPrjPlay.F_TotalPriceCount * Convert.ToInt64(drprice["F_Price"])).ToString("###,###0.00");
                        countSeatNoable += Convert.ToInt64(passengerseatByPrjPlay.F_TotalPriceCount);
                        sumNoableSeat += Convert.ToDecimal(passengerseatByPrjPlay.F_TotalPriceCount * Convert.ToInt64(drprice["F_Price"]));
                    }
                }
                else
                {
                    // Seated branch: reads the 0-or-15 grouping. A grade with none of those rows
                    // shows 0.
                    var passengerseatByPrjPlay = drsSeatBySeatNotAble1.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (passengerseatByPrjPlay == null)
                    {
                        cellByPrice.Text = "0";
                        cellByPrice2.Text = "0";
                    }
                    else
                    {
                        cellByPrice.Text = passengerseatByPrjPlay.F_Count.ToString();
                        cellByPrice2.Text = passengerseatByPrjPlay.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                }
                cellByPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice.WidthF = cellWidth;
                xrrowSeatSubNotTitle1.Cells.Add(cellByPrice);
                cellByPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice2.WidthF = cellWidth;
                xrrowPriceSeatSubNotTitle1.Cells.Add(cellByPrice2);
            }
            // Seated totals come from the grouped data, replacing the zeros left by the per-grade
            // loop.
            if (!IsNoSeat)
            {
                countSeatNoable = Convert.ToInt64(drsSeatBySeatNotAble1.Sum(m => m.F_Count));
                sumNoableSeat = drsSeatBySeatNotAble1.Sum(m => m.F_TotalAmountMoney);
            }
            DevExpress.XtraReports.UI.XRTableCell cellLastTotalCount3 = new DevExpress.XtraReports.UI.XRTableCell();
            cellLastTotalCount3.Text = countSeatNoable.ToString();
            cellLastTotalCount3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellLastTotalCount3.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowSeatSubNotTitle1.Cells.Add(cellLastTotalCount3);

            DevExpress.XtraReports.UI.XRTableCell cellLastTotalAmount3 = new DevExpress.XtraReports.UI.XRTableCell();
            cellLastTotalAmount3.Text = sumNoableSeat.ToString();
            cellLastTotalAmount3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellLastTotalAmount3.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowPriceSeatSubNotTitle1.Cells.Add(cellLastTotalAmount3);

            tablePriceSeatNotableTitle1.Rows.Add(xrrowSeatSubNotTitle1);
            tablePriceSeatNotableTitle1.Rows.Add(xrrowPriceSeatSubNotTitle1);

            tablePriceSeatNotableTitle1.WidthF = cell2222A.WidthF;

            //按票价汇总出票
            var drsSaledByPrice = from p in dritem
                                  group p by new { F_PriceId = p.F_PriceId }
                                      into groupedTable
                                      select new
                                      {
                                          // Issued counts and net-price sums per price id. They
                                          // feed the issued-total row and are subtracted in the
                                          // remaining-total row.
                                          F_PriceId = groupedTable.Key.F_PriceId,
                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                          F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                      };

            //按场次汇总出票
            var drsSaledByPrjPlay = from p in dritem
                                    group p by new { F_PrjPlayId = p.F_PrjPlayId }
                                        into groupedTable
                                        select new
                                        {
                                            // dritem holds only this play's items, so this
                                            // grouping has at most one entry. saledTotal below is
                                            // null when the play has no such items.
                                            F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                            F_Count = groupedTable.Sum(m => m.F_Count),
                                            F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                        };

            //按销售大类和票价汇总出票
            var drsSaledByBigPolicyPrice = from p in dritem
                                           group p by new { F_SaleTypeId = p.F_SaleTypeId, F_PriceId = p.F_PriceId }
                                               into groupedTable
                                               select new
                                               {
                                                   F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                                   F_PriceId = groupedTable.Key.F_PriceId,
                                                   F_Count = groupedTable.Sum(m => m.F_Count),
                                                   F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                               };

            //按销售大类汇总出票
            var drsSaledByBigPolicy = from p in dritem
                                      group p by new { F_SaleTypeId = p.F_SaleTypeId }
                                          into groupedTable
                                          select new
                                          {
                                              F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                              F_Count = groupedTable.Sum(m => m.F_Count),
                                              F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                          };

            // One block per sale type. The left cell names the category from PolicyCodeList, or
            // stays empty if no code matches. The right cell holds a nested table with one row per
            // policy of that type, followed by a subtotal row.
            foreach (var bp in drsBigPolicy)
            {
                DevExpress.XtraReports.UI.XRTableRow xrrowBigPolicy = new DevExpress.XtraReports.UI.XRTableRow();
                DevExpress.XtraReports.UI.XRTableCell cellBigPolicy = new DevExpress.XtraReports.UI.XRTableCell();
                cellBigPolicy.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                Tb_SysBaseCode bigPolicyCode = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bp.F_SaleTypeId));
                if (bigPolicyCode != null)
                {
                    cellBigPolicy.Text = bigPolicyCode.F_Name;
                    cellBigPolicy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }
                xrrowBigPolicy.Cells.Add(cellBigPolicy);

                DevExpress.XtraReports.UI.XRTableCell cellPolicyDetail = new DevExpress.XtraReports.UI.XRTableCell();
                cellPolicyDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // Width example: 2700 − 140 = 2560 for the policy area. Inside it, each policy
                // name takes 200 and its count/amount grid the remaining 2360, matching the
                // section grids above.
                cellPolicyDetail.WidthF = this.tableDetail.WidthF - cellBigPolicy.WidthF;
                xrrowBigPolicy.Cells.Add(cellPolicyDetail);
                tableDetail.Rows.Add(xrrowBigPolicy);

                // Policies of the current sale type, ordered by code id. Sale types are compared
                // as bytes after Convert.ToByte.
                var drsPolicy = from p in drpolicy.AsEnumerable()
                                where Convert.ToByte(p["F_SaleTypeId"]) == Convert.ToByte(bp.F_SaleTypeId)
                                orderby p["F_CodeId"]
                                select new { F_CodeId = Convert.ToInt64(p["F_CodeId"]), F_Name = p["F_Name"].ToString() };

                DevExpress.XtraReports.UI.XRTable tablePolicy = new DevExpress.XtraReports.UI.XRTable();
                tablePolicy.Borders = tablePriceTitle.Borders;
                cellPolicyDetail.Controls.Add(tablePolicy);

                // Both groupings span every order item of the play, not just the current sale
                // type. They are rebuilt for each category, and the lookups key them by policy id
                // alone.
                var drsSaledByPolicyPrice = from p in dritem
                                            group p by new { F_SalePolicyId = p.F_SalePolicyId, F_PriceId = p.F_PriceId }
                                                into groupedTable
                                                select new
                                                {
                                                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                                    F_PriceId = groupedTable.Key.F_PriceId,
                                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                                };

                var drsSaledByPolicy = from p in dritem
                                       group p by new { F_SalePolicyId = p.F_SalePolicyId }
                                           into groupedTable
                                           select new
                                           {
                                               F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                               F_Count = groupedTable.Sum(m => m.F_Count),
                                               F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                           };

                foreach (var policy in drsPolicy)
                {
                    DevExpress.XtraReports.UI.XRTableRow xrrowPolicy = new DevExpress.XtraReports.UI.XRTableRow();
                    DevExpress.XtraReports.UI.XRTableCell cellPolicy = new DevExpress.XtraReports.UI.XRTableCell();
                    // The policy name comes straight from the policy row's F_Name.
                    cellPolicy.Text = policy.F_Name.ToString();
                    cellPolicy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellPolicy.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    DevExpress.XtraReports.UI.XRTableCell cellPolicyPrice = new DevExpress.XtraReports.UI.XRTableCell();
                    cellPolicyPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The price area takes what remains of the policy-detail cell after the
                    // 200-wide name.
                    cellPolicyPrice.WidthF = cellPolicyDetail.WidthF - cellPolicy.WidthF;
                    xrrowPolicy.Cells.Add(cellPolicy);
                    xrrowPolicy.Cells.Add(cellPolicyPrice);
                    tablePolicy.Rows.Add(xrrowPolicy);

                    DevExpress.XtraReports.UI.XRTable tablePolicyPrice = new DevExpress.XtraReports.UI.XRTable();
                    tablePolicyPrice.Borders = tablePriceTitle.Borders;
                    cellPolicyPrice.Controls.Add(tablePolicyPrice);

                    DevExpress.XtraReports.UI.XRTableRow xrrowPolicyCount = new DevExpress.XtraReports.UI.XRTableRow();
                    xrrowPolicyCount.HeightF = 60f;
                    DevExpress.XtraReports.UI.XRTableRow xrrowPolicyAmount = new DevExpress.XtraReports.UI.XRTableRow();
                    xrrowPolicyAmount.HeightF = 60f;

                    DevExpress.XtraReports.UI.XRTableCell cell1BP = new DevExpress.XtraReports.UI.XRTableCell();
                    cell1BP.Text = "数量";
                    cell1BP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cell1BP.WidthF = this.xrTableCellTitlePrice.WidthF;

                    DevExpress.XtraReports.UI.XRTableCell cell2BP = new DevExpress.XtraReports.UI.XRTableCell();
                    cell2BP.Text = "金额";
                    cell2BP.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cell2BP.WidthF = this.xrTableCellTitlePrice.WidthF;

                    xrrowPolicyCount.Cells.Add(cell1BP);
                    xrrowPolicyAmount.Cells.Add(cell2BP);

                    foreach (var drprice in dprice)
                    {
                        // Count and amount for one policy at one grade. Grouping by policy and
                        // price id guarantees at most one match.
                        var policyByPrice = drsSaledByPolicyPrice.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                        DevExpress.XtraReports.UI.XRTableCell cellByPrice = new DevExpress.XtraReports.UI.XRTableCell();
                        if (policyByPrice == null)
                        {
                            cellByPrice.Text = "0";
                        }
                        else
                        {
                            cellByPrice.Text = policyByPrice.F_Count.ToString();
                        }
                        cellByPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellByPrice.WidthF = cellWidth;
                        xrrowPolicyCount.Cells.Add(cellByPrice);

                        DevExpress.XtraReports.UI.XRTableCell cellByPrice2 = new DevExpress.XtraReports.UI.XRTableCell();
                        if (policyByPrice == null)
                        {
                            cellByPrice2.Text = "0.00";
                        }
                        else
                        {
                            cellByPrice2.Text = policyByPrice.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        cellByPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellByPrice2.WidthF = cellWidth;
                        xrrowPolicyAmount.Cells.Add(cellByPrice2);
                    }

                    // The policy total covers all of the policy's items, including price ids that
                    // have no column.
                    var policyTotal = drsSaledByPolicy.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                    DevExpress.XtraReports.UI.XRTableCell cellPolicyTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
                    if (policyTotal == null)
                    {
                        cellPolicyTotalCount.Text = "0";
                    }
                    else
                    {
                        cellPolicyTotalCount.Text = policyTotal.F_Count.ToString();
                    }
                    cellPolicyTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPolicyTotalCount.WidthF = this.xrTableCellTitleTotal.WidthF;
                    xrrowPolicyCount.Cells.Add(cellPolicyTotalCount);

                    DevExpress.XtraReports.UI.XRTableCell cellPolicyTotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
                    if (policyTotal == null)
                    {
                        cellPolicyTotalAmount.Text = "0.00";
                    }
                    else
                    {
                        cellPolicyTotalAmount.Text = policyTotal.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    cellPolicyTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPolicyTotalAmount.WidthF = this.xrTableCellTitleTotal.WidthF;
                    xrrowPolicyAmount.Cells.Add(cellPolicyTotalAmount);

                    tablePolicyPrice.Rows.Add(xrrowPolicyCount);
                    tablePolicyPrice.Rows.Add(xrrowPolicyAmount);
                    // The grid is sized to the price area of the policy row: 2560 − 200 = 2360 in
                    // the worked example.
                    tablePolicyPrice.WidthF = cellPolicyDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;
                }

                //小计
                DevExpress.XtraReports.UI.XRTableRow xrrowSubTotal = new DevExpress.XtraReports.UI.XRTableRow();
                // The subtotal row sits in the same nested policy table. It reads the per-category
                // groupings, so it sums every item whose sale type equals this block's, whether or
                // not the item's policy is listed above it.
                DevExpress.XtraReports.UI.XRTableCell cellSubTotal = new DevExpress.XtraReports.UI.XRTableCell();
                cellSubTotal.Text = "小计";
                cellSubTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellSubTotal.WidthF = this.xrTableCellTitlePolicy.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellSubTotalPrice = new DevExpress.XtraReports.UI.XRTableCell();
                cellSubTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellSubTotalPrice.WidthF = cellPolicyDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;
                xrrowSubTotal.Cells.Add(cellSubTotal);
                xrrowSubTotal.Cells.Add(cellSubTotalPrice);
                tablePolicy.Rows.Add(xrrowSubTotal);

                DevExpress.XtraReports.UI.XRTable tableSubTotal = new DevExpress.XtraReports.UI.XRTable();
                tableSubTotal.Borders = tablePriceTitle.Borders;
                tableSubTotal.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
                cellSubTotalPrice.Controls.Add(tableSubTotal);

                DevExpress.XtraReports.UI.XRTableRow xrrowSubTotalCount = new DevExpress.XtraReports.UI.XRTableRow();
                xrrowSubTotalCount.HeightF = 60f;
                DevExpress.XtraReports.UI.XRTableRow xrrowSubTotalAmount = new DevExpress.XtraReports.UI.XRTableRow();
                xrrowSubTotalAmount.HeightF = 60f;

                DevExpress.XtraReports.UI.XRTableCell cell1BS = new DevExpress.XtraReports.UI.XRTableCell();
                cell1BS.Text = "数量";
                cell1BS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell1BS.WidthF = this.xrTableCellTitlePrice.WidthF;

                DevExpress.XtraReports.UI.XRTableCell cell2BS = new DevExpress.XtraReports.UI.XRTableCell();
                cell2BS.Text = "金额";
                cell2BS.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell2BS.WidthF = this.xrTableCellTitlePrice.WidthF;

                xrrowSubTotalCount.Cells.Add(cell1BS);
                xrrowSubTotalAmount.Cells.Add(cell2BS);

                foreach (var drprice in dprice)
                {
                    var bigPolicyByPrice = drsSaledByBigPolicyPrice.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                    DevExpress.XtraReports.UI.XRTableCell cellByPrice = new DevExpress.XtraReports.UI.XRTableCell();
                    if (bigPolicyByPrice == null)
                    {
                        cellByPrice.Text = "0";
                    }
                    else
                    {
                        cellByPrice.Text = bigPolicyByPrice.F_Count.ToString();
                    }
                    cellByPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellByPrice.WidthF = cellWidth;
                    xrrowSubTotalCount.Cells.Add(cellByPrice);

                    DevExpress.XtraReports.UI.XRTableCell cellByPrice2 = new DevExpress.XtraReports.UI.XRTableCell();
                    if (bigPolicyByPrice == null)
                    {
                        cellByPrice2.Text = "0.00";
                    }
                    else
                    {
                        cellByPrice2.Text = bigPolicyByPrice.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    cellByPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellByPrice2.WidthF = cellWidth;
                    xrrowSubTotalAmount.Cells.Add(cellByPrice2);
                }

                // The category total spans all grades. A category with no items shows 0 and 0.00.
                var bigPolicyTotal = drsSaledByBigPolicy.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId);
                DevExpress.XtraReports.UI.XRTableCell cellSubTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
                if (bigPolicyTotal == null)
                {
                    cellSubTotalCount.Text = "0";
                }
                else
                {
                    cellSubTotalCount.Text = bigPolicyTotal.F_Count.ToString();
                }
                cellSubTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellSubTotalCount.WidthF = this.xrTableCellTitleTotal.WidthF;
                xrrowSubTotalCount.Cells.Add(cellSubTotalCount);

                DevExpress.XtraReports.UI.XRTableCell cellSubTotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
                if (bigPolicyTotal == null)
                {
                    cellSubTotalAmount.Text = "0.00";
                }
                else
                {
                    cellSubTotalAmount.Text = bigPolicyTotal.F_TotalAmountMoney.ToString("###,###0.00");
                }
                cellSubTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellSubTotalAmount.WidthF = this.xrTableCellTitleTotal.WidthF;
                xrrowSubTotalAmount.Cells.Add(cellSubTotalAmount);

                tableSubTotal.Rows.Add(xrrowSubTotalCount);
                tableSubTotal.Rows.Add(xrrowSubTotalAmount);
                tableSubTotal.WidthF = cellPolicyDetail.WidthF - this.xrTableCellTitlePolicy.WidthF;
                // After the subtotal, the policy table is sized to the whole right-hand cell of
                // the category row.
                tablePolicy.WidthF = cellPolicyDetail.WidthF;
            }

            //出票合计
            DevExpress.XtraReports.UI.XRTableRow xrrowSaledTitle = new DevExpress.XtraReports.UI.XRTableRow();

            // Issued-total section: per-grade figures come from drsSaledByPrice, and the overall
            // total from drsSaledByPrjPlay.
            DevExpress.XtraReports.UI.XRTableCell cell22D = new DevExpress.XtraReports.UI.XRTableCell();
            cell22D.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            cell22D.Text = "出票合计";
            cell22D.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrrowSaledTitle.Cells.Add(cell22D);

            DevExpress.XtraReports.UI.XRTableCell cell2222D = new DevExpress.XtraReports.UI.XRTableCell();
            cell2222D.WidthF = this.tableDetail.WidthF - cell22D.WidthF;
            xrrowSaledTitle.Cells.Add(cell2222D);

            tableDetail.Rows.Add(xrrowSaledTitle);

            DevExpress.XtraReports.UI.XRTable tableSaled = new DevExpress.XtraReports.UI.XRTable();
            tableSaled.Borders = tablePriceTitle.Borders;
            tableSaled.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            cell2222D.Controls.Add(tableSaled);

            DevExpress.XtraReports.UI.XRTableRow xrrowSaledCount = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowSaledCount.HeightF = 60f;
            DevExpress.XtraReports.UI.XRTableRow xrrowSaledAmount = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowSaledAmount.HeightF = 60f;

            DevExpress.XtraReports.UI.XRTableCell cell1BD = new DevExpress.XtraReports.UI.XRTableCell();
            cell1BD.Text = "数量";
            cell1BD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell1BD.WidthF = this.xrTableCellTitlePrice.WidthF;

            DevExpress.XtraReports.UI.XRTableCell cell2BD = new DevExpress.XtraReports.UI.XRTableCell();
            cell2BD.Text = "金额";
            cell2BD.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell2BD.WidthF = this.xrTableCellTitlePrice.WidthF;

            xrrowSaledCount.Cells.Add(cell1BD);
            xrrowSaledAmount.Cells.Add(cell2BD);

            foreach (var drprice in dprice)
            {
                var saledByPrice = drsSaledByPrice.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                DevExpress.XtraReports.UI.XRTableCell cellByPrice = new DevExpress.XtraReports.UI.XRTableCell();
                if (saledByPrice == null)
                {
                    cellByPrice.Text = "0";
                }
                else
                {
                    cellByPrice.Text = saledByPrice.F_Count.ToString();
                }
                cellByPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice.WidthF = cellWidth;
                xrrowSaledCount.Cells.Add(cellByPrice);

                DevExpress.XtraReports.UI.XRTableCell cellByPrice2 = new DevExpress.XtraReports.UI.XRTableCell();
                if (saledByPrice == null)
                {
                    cellByPrice2.Text = "0.00";
                }
                else
                {
                    // Per-grade issued amounts print as whole numbers without grouping.
                    // Convert.ToInt64 rounds the decimal sum to the nearest integer with ties to
                    // even, so 1234.5 shows as 1234. The total cell keeps the ###,###0.00 pattern.
                    cellByPrice2.Text = Convert.ToInt64(saledByPrice.F_TotalAmountMoney).ToString();
                }
                cellByPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice2.WidthF = cellWidth;
                xrrowSaledAmount.Cells.Add(cellByPrice2);
            }

            // Matching on PrjPlayId selects the only possible group, or null when nothing was
            // issued.
            var saledTotal = drsSaledByPrjPlay.SingleOrDefault(m => m.F_PrjPlayId == PrjPlayId);
            DevExpress.XtraReports.UI.XRTableCell cellSaledTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            if (saledTotal == null)
            {
                cellSaledTotalCount.Text = "0";
            }
            else
            {
                cellSaledTotalCount.Text = saledTotal.F_Count.ToString();
            }
            cellSaledTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellSaledTotalCount.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowSaledCount.Cells.Add(cellSaledTotalCount);

            DevExpress.XtraReports.UI.XRTableCell cellSaledTotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            if (saledTotal == null)
            {
                cellSaledTotalAmount.Text = "0.00";
            }
            else
            {
                cellSaledTotalAmount.Text = saledTotal.F_TotalAmountMoney.ToString("###,###0.00");
            }
            cellSaledTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellSaledTotalAmount.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowSaledAmount.Cells.Add(cellSaledTotalAmount);

            tableSaled.Rows.Add(xrrowSaledCount);
            tableSaled.Rows.Add(xrrowSaledAmount);

            tableSaled.WidthF = cell2222D.WidthF;

            //预订合计
            DevExpress.XtraReports.UI.XRTableRow xrrowBookTitle = new DevExpress.XtraReports.UI.XRTableRow();

            DevExpress.XtraReports.UI.XRTableCell cell22E = new DevExpress.XtraReports.UI.XRTableCell();
            cell22E.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            cell22E.Text = "预订合计";
            cell22E.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrrowBookTitle.Cells.Add(cell22E);

            DevExpress.XtraReports.UI.XRTableCell cell2222E = new DevExpress.XtraReports.UI.XRTableCell();
            // The booking row's right cell width subtracts cell22D, the issued-total label cell.
            // It has the same 340 width as this row's own label cell, and the remaining two
            // sections do the same.
            cell2222E.WidthF = this.tableDetail.WidthF - cell22D.WidthF;
            xrrowBookTitle.Cells.Add(cell2222E);

            tableDetail.Rows.Add(xrrowBookTitle);

            DevExpress.XtraReports.UI.XRTable tableBook = new DevExpress.XtraReports.UI.XRTable();
            tableBook.Borders = tablePriceTitle.Borders;
            tableBook.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            cell2222E.Controls.Add(tableBook);

            DevExpress.XtraReports.UI.XRTableRow xrrowBookCount = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowBookCount.HeightF = 60f;
            DevExpress.XtraReports.UI.XRTableRow xrrowBookAmount = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowBookAmount.HeightF = 60f;

            DevExpress.XtraReports.UI.XRTableCell cell1BE = new DevExpress.XtraReports.UI.XRTableCell();
            cell1BE.Text = "数量";
            cell1BE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell1BE.WidthF = this.xrTableCellTitlePrice.WidthF;

            DevExpress.XtraReports.UI.XRTableCell cell2BE = new DevExpress.XtraReports.UI.XRTableCell();
            cell2BE.Text = "金额";
            cell2BE.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell2BE.WidthF = this.xrTableCellTitlePrice.WidthF;

            xrrowBookCount.Cells.Add(cell1BE);
            xrrowBookAmount.Cells.Add(cell2BE);

            foreach (var drprice in dprice)
            {
                // The seat-map booking lookup runs for every grade, so duplicates there throw even
                // for no-seat plays. No-seat plays then replace the result with the state-2 order
                // items of that grade. This compiles because both queries project to the same
                // anonymous type: long F_PriceGradeId, long F_Count, decimal F_AmountMoney.
                var passengerseatByPrjPlayBook = passengerSeatBook.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                if (IsNoSeat)
                {
                    passengerseatByPrjPlayBook = drSeatSaled.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                }

                DevExpress.XtraReports.UI.XRTableCell cellByPrice = new DevExpress.XtraReports.UI.XRTableCell();
                if (passengerseatByPrjPlayBook == null)
                {
                    cellByPrice.Text = "0";
                }
                else
                {
                    cellByPrice.Text = passengerseatByPrjPlayBook.F_Count.ToString();
                }
                cellByPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice.WidthF = cellWidth;
                xrrowBookCount.Cells.Add(cellByPrice);

                DevExpress.XtraReports.UI.XRTableCell cellByPrice2 = new DevExpress.XtraReports.UI.XRTableCell();
                if (passengerseatByPrjPlayBook == null)
                {
                    cellByPrice2.Text = "0";
                }
                else
                {
                    cellByPrice2.Text = passengerseatByPrjPlayBook.F_AmountMoney.ToString("###,###0.00");
                }
                cellByPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice2.WidthF = cellWidth;
                xrrowBookAmount.Cells.Add(cellByPrice2);
            }

            long bookCount = 0;
            decimal bookAmount = 0;
            // The booking total uses the same source choice as the per-grade cells and sums every
            // entry of that source, including grades without a column.
            if (IsNoSeat)
            {
                bookCount = drSeatSaled.Sum(m => m.F_Count);
                bookAmount = drSeatSaled.Sum(m => m.F_AmountMoney);
            }
            else
            {
                bookCount = passengerSeatBook.Sum(m => m.F_Count);
                bookAmount = passengerSeatBook.Sum(m => m.F_AmountMoney);
            }
            DevExpress.XtraReports.UI.XRTableCell cellBookTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            cellBookTotalCount.Text = bookCount.ToString();
            cellBookTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellBookTotalCount.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowBookCount.Cells.Add(cellBookTotalCount);

            DevExpress.XtraReports.UI.XRTableCell cellBookTotalAmount = new DevExpress.XtraReports.UI.XRTableCell();
            cellBookTotalAmount.Text = bookAmount.ToString("###,###0.00");
            cellBookTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellBookTotalAmount.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowBookAmount.Cells.Add(cellBookTotalAmount);

            tableBook.Rows.Add(xrrowBookCount);
            tableBook.Rows.Add(xrrowBookAmount);

            tableBook.WidthF = cell2222E.WidthF;

            DevExpress.XtraReports.UI.XRTableRow xrrowSeatAbleSumTitle = new DevExpress.XtraReports.UI.XRTableRow();

            // Remaining-saleable section: no-seat plays compute total minus sold per grade, while
            // seated plays read Tb_PrjPlaySeatPicAreaSeatLast directly.
            DevExpress.XtraReports.UI.XRTableCell cell22B = new DevExpress.XtraReports.UI.XRTableCell();
            cell22B.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            cell22B.Text = "剩余可售合计";
            cell22B.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrrowSeatAbleSumTitle.Cells.Add(cell22B);

            DevExpress.XtraReports.UI.XRTableCell cell2222B = new DevExpress.XtraReports.UI.XRTableCell();
            cell2222B.WidthF = this.tableDetail.WidthF - cell22D.WidthF;
            xrrowSeatAbleSumTitle.Cells.Add(cell2222B);

            tableDetail.Rows.Add(xrrowSeatAbleSumTitle);

            DevExpress.XtraReports.UI.XRTable tableSeatLast = new DevExpress.XtraReports.UI.XRTable();
            tableSeatLast.Borders = tablePriceTitle.Borders;
            tableSeatLast.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            cell2222B.Controls.Add(tableSeatLast);

            DevExpress.XtraReports.UI.XRTableRow xrrowSeatSubNotTitle2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowSeatSubNotTitle2.HeightF = 60f;
            DevExpress.XtraReports.UI.XRTableRow xrrowPriceSeatSubNotTitle2 = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowPriceSeatSubNotTitle2.HeightF = 60f;

            DevExpress.XtraReports.UI.XRTableCell cell1BB = new DevExpress.XtraReports.UI.XRTableCell();
            cell1BB.Text = "数量";
            cell1BB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell1BB.WidthF = this.xrTableCellTitlePrice.WidthF;

            DevExpress.XtraReports.UI.XRTableCell cell2BB = new DevExpress.XtraReports.UI.XRTableCell();
            cell2BB.Text = "金额";
            cell2BB.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell2BB.WidthF = this.xrTableCellTitlePrice.WidthF;

            xrrowSeatSubNotTitle2.Cells.Add(cell1BB);
            xrrowPriceSeatSubNotTitle2.Cells.Add(cell2BB);

            Int64 SeatLastCount = 0;
            decimal SeatLastAmount = 0;

            foreach (var drprice in dprice)
            {
                DevExpress.XtraReports.UI.XRTableCell cellByPrice = new DevExpress.XtraReports.UI.XRTableCell();
                DevExpress.XtraReports.UI.XRTableCell cellByPrice2 = new DevExpress.XtraReports.UI.XRTableCell();
                if (IsNoSeat)
                {
                    var passengerseatByPrjPlay = passengerPriceNoSeat.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (passengerseatByPrjPlay == null)
                    {
                        cellByPrice.Text = "0";
                        cellByPrice2.Text = "0";
                    }
                    else
                    {
                        // Worked example: F_TotalPriceCount 300, F_SalePirceCount 120 and price
                        // 180 give 180 remaining and 32,400.00. A sold count above the total
                        // produces a negative number, which is printed as is.
                        cellByPrice.Text = (passengerseatByPrjPlay.F_TotalPriceCount - passengerseatByPrjPlay.F_SalePirceCount).ToString();
                        cellByPrice2.Text = Convert.ToDecimal((passengerseatByPrjPlay.F_TotalPriceCount - passengerseatByPrjPlay.F_SalePirceCount) * Convert.ToInt64(drprice["F_Price"])).ToString("###,###0.00");
                        SeatLastCount += passengerseatByPrjPlay.F_TotalPriceCount - passengerseatByPrjPlay.F_SalePirceCount;
                        SeatLastAmount += Convert.ToDecimal((passengerseatByPrjPlay.F_TotalPriceCount - passengerseatByPrjPlay.F_SalePirceCount) * Convert.ToInt64(drprice["F_Price"]));
                    }

                }
                else
                {
                    // Seated branch: count and amount come as stored in the remaining-saleable
                    // seat rows, not recomputed from the price.
                    var passengerseatByPrjPlayLast = passengerSeatLast.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (passengerseatByPrjPlayLast == null)
                    {
                        cellByPrice.Text = "0";
                        cellByPrice2.Text = "0";
                    }
                    else
                    {
                        cellByPrice.Text = passengerseatByPrjPlayLast.F_Count.ToString();
                        cellByPrice2.Text = passengerseatByPrjPlayLast.F_AmountMoney.ToString("###,###0.00");
                    }
                }
                cellByPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice.WidthF = cellWidth;
                xrrowSeatSubNotTitle2.Cells.Add(cellByPrice);
                cellByPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice2.WidthF = cellWidth;
                xrrowPriceSeatSubNotTitle2.Cells.Add(cellByPrice2);
            }

            if (!IsNoSeat)
            {
                // Seated totals are summed over every remaining-saleable row of the play.
                SeatLastCount = passengerSeatLast.Sum(m => m.F_Count);
                SeatLastAmount = passengerSeatLast.Sum(m => m.F_AmountMoney);
            }
            DevExpress.XtraReports.UI.XRTableCell cellLastTotalCount4 = new DevExpress.XtraReports.UI.XRTableCell();
            cellLastTotalCount4.Text = SeatLastCount.ToString();
            cellLastTotalCount4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellLastTotalCount4.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowSeatSubNotTitle2.Cells.Add(cellLastTotalCount4);

            DevExpress.XtraReports.UI.XRTableCell cellLastTotalAmount4 = new DevExpress.XtraReports.UI.XRTableCell();
            cellLastTotalAmount4.Text = SeatLastAmount.ToString("###,###0.00");
            cellLastTotalAmount4.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellLastTotalAmount4.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowPriceSeatSubNotTitle2.Cells.Add(cellLastTotalAmount4);

            tableSeatLast.Rows.Add(xrrowSeatSubNotTitle2);
            tableSeatLast.Rows.Add(xrrowPriceSeatSubNotTitle2);

            tableSeatLast.WidthF = cell2222B.WidthF;

            //剩余座位合计
            DevExpress.XtraReports.UI.XRTableRow xrrowSeatSumTitle = new DevExpress.XtraReports.UI.XRTableRow();

            // Remaining-total section, per grade. Seated plays show total seats minus issued
            // tickets minus booked seats; no-seat plays show total minus sold.
            DevExpress.XtraReports.UI.XRTableCell cell22C = new DevExpress.XtraReports.UI.XRTableCell();
            cell22C.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            cell22C.Text = "剩余合计";
            cell22C.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrrowSeatSumTitle.Cells.Add(cell22C);

            DevExpress.XtraReports.UI.XRTableCell cell2222C = new DevExpress.XtraReports.UI.XRTableCell();
            cell2222C.WidthF = this.tableDetail.WidthF - cell22D.WidthF;
            xrrowSeatSumTitle.Cells.Add(cell2222C);

            tableDetail.Rows.Add(xrrowSeatSumTitle);


            DevExpress.XtraReports.UI.XRTable tableSeatLastSum = new DevExpress.XtraReports.UI.XRTable();
            tableSeatLastSum.Borders = tablePriceTitle.Borders;
            tableSeatLastSum.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            cell2222C.Controls.Add(tableSeatLastSum);

            DevExpress.XtraReports.UI.XRTableRow xrrowSeatSubNotTitle3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowSeatSubNotTitle3.HeightF = 60f;
            DevExpress.XtraReports.UI.XRTableRow xrrowPriceSeatSubNotTitle3 = new DevExpress.XtraReports.UI.XRTableRow();
            xrrowPriceSeatSubNotTitle3.HeightF = 60f;

            DevExpress.XtraReports.UI.XRTableCell cell1BC = new DevExpress.XtraReports.UI.XRTableCell();
            cell1BC.Text = "数量";
            cell1BC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell1BC.WidthF = this.xrTableCellTitlePrice.WidthF;

            DevExpress.XtraReports.UI.XRTableCell cell2BC = new DevExpress.XtraReports.UI.XRTableCell();
            cell2BC.Text = "金额";
            cell2BC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell2BC.WidthF = this.xrTableCellTitlePrice.WidthF;

            xrrowSeatSubNotTitle3.Cells.Add(cell1BC);
            xrrowPriceSeatSubNotTitle3.Cells.Add(cell2BC);

            decimal sumAmountLast = 0;
            decimal sumAmountSelfSeat = 0;
            Int64 seatLast = 0;
            foreach (var drprice in dprice)
            {
                // Reset for every grade, so a grade with no data shows 0 and contributes 0.
                Int64 sumCountSelfSeat = 0;
                if (IsNoSeat)
                {
                    var passengerseatByPrjPlay = passengerPriceNoSeat.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (passengerseatByPrjPlay != null)
                    {
                        sumCountSelfSeat = passengerseatByPrjPlay.F_TotalPriceCount - passengerseatByPrjPlay.F_SalePirceCount;
                        // For no-seat plays the count total is built up here. For seated plays it
                        // is replaced after the loop.
                        seatLast += sumCountSelfSeat;
                    }
                }
                else
                {
                    // Each of the three lookups may be missing, and a missing one counts as zero.
                    // Example: 500 seats, 320 issued and 30 booked give 150 remaining.
                    var passengerseatByPrjPlayTotal = drsSeatSeatByPrjplayAsAble.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    var passengerseatByPrjPlaySalled = drsSaledByPrice.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    var passengerseatByPrjPlayBook = passengerSeatBook.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    if (passengerseatByPrjPlayTotal != null)
                    {
                        sumCountSelfSeat = passengerseatByPrjPlayTotal.F_Count;
                    }
                    if (passengerseatByPrjPlaySalled != null)
                    {
                        sumCountSelfSeat -= passengerseatByPrjPlaySalled.F_Count;
                    }
                    if (passengerseatByPrjPlayBook != null)
                    {
                        sumCountSelfSeat -= passengerseatByPrjPlayBook.F_Count;
                    }
                }
                DevExpress.XtraReports.UI.XRTableCell cellByPrice = new DevExpress.XtraReports.UI.XRTableCell();
                cellByPrice.Text = sumCountSelfSeat.ToString();
                cellByPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice.WidthF = cellWidth;
                xrrowSeatSubNotTitle3.Cells.Add(cellByPrice);
                DevExpress.XtraReports.UI.XRTableCell cellByPrice2 = new DevExpress.XtraReports.UI.XRTableCell();

                // The amount is the count times the rounded F_Price, e.g. 150 × 180 = 27,000.00.
                // sumAmountLast adds it for both kinds of play. The multiplication is done in long
                // before the decimal cast, so the product must fit in a long.
                sumAmountSelfSeat = (decimal)(sumCountSelfSeat * Convert.ToInt64(drprice["F_Price"]));
                sumAmountLast += sumAmountSelfSeat;
                cellByPrice2.Text = sumAmountSelfSeat.ToString("###,###0.00");
                cellByPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellByPrice2.WidthF = cellWidth;
                xrrowPriceSeatSubNotTitle3.Cells.Add(cellByPrice2);
            }

            if (!IsNoSeat)
            {
                // For seated plays the count total is recomputed over all groups, including grades
                // with no column. The amount total stays the sum of the per-column amounts.
                seatLast = drsSeatSeatByPrjplayAsAble.Sum(m => m.F_Count) - drsSaledByPrice.Sum(m => m.F_Count) - passengerSeatBook.Sum(m => m.F_Count);
            }
            DevExpress.XtraReports.UI.XRTableCell cellLastTotalCount5 = new DevExpress.XtraReports.UI.XRTableCell();
            cellLastTotalCount5.Text = seatLast.ToString();
            cellLastTotalCount5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellLastTotalCount5.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowSeatSubNotTitle3.Cells.Add(cellLastTotalCount5);

            DevExpress.XtraReports.UI.XRTableCell cellLastTotalAmount5 = new DevExpress.XtraReports.UI.XRTableCell();
            cellLastTotalAmount5.Text = sumAmountLast.ToString("###,###0.00");
            cellLastTotalAmount5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cellLastTotalAmount5.WidthF = this.xrTableCellTitleTotal.WidthF;
            xrrowPriceSeatSubNotTitle3.Cells.Add(cellLastTotalAmount5);

            tableSeatLastSum.Rows.Add(xrrowSeatSubNotTitle3);
            tableSeatLastSum.Rows.Add(xrrowPriceSeatSubNotTitle3);

            // Sizes the last nested grid to its host cell. tableDetail now holds the header row,
            // then the total, working, saleable, category, issued, booking, remaining-saleable and
            // remaining rows for this play.
            tableSeatLastSum.WidthF = cell2222C.WidthF;
        }
    }
}
