/*
 * Builds a landscape DevExpress report that rebuilds, for each row of the PrjPlay table in the
 * bound dsPrjTotalReport data set, a nested table of ticket counts and money per price grade.
 * Callers set EditUser, the two code lists and DsReport, then call BindingData to bind the data
 * set. During printing, Report_BeforePrint fills the header period label and the footer operator
 * label, and Detail_BeforePrint runs once per PrjPlay row. Detail_BeforePrint filters the price,
 * seat-area, no-seat, order-item and sale-policy tables by the current F_PrjPlayId and aggregates
 * them with LINQ. It then appends rows to tableDetail: 总票房, 工作票房, 可售票房, one block per sale type,
 * 出票合计, 预订合计, 剩余可售合计 and 剩余合计. Each nested table lays out a 数量/金额 label column, one column per
 * price grade in F_PriceGradeId order and a 合计 column, so its cells line up under the header built
 * in tablePriceTitle.
 */
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ticket.Model;
using PrjPlay.Utils;
using AlvaTor.Client.Engine;
using DevExpress.Utils;
using System.IO;

namespace PrjPlay.ReportLibrary.PrjTotalReport
{
    partial class Report
    {
        /// <summary>
        /// Report_BeforePrint reads this to fill the footer operator label, so it must be set
        /// before the report prints.
        /// </summary>
        Tb_SysUser editUser = null;  // 编辑用户
        /// <summary>
        /// Typed data set that BindingData binds and that Detail_BeforePrint queries table by table
        /// by name. Besides PrjPlay it must hold Tb_PrjPlayPrice, Tb_PrjPlaySalePolicy,
        /// Tb_OrderItem, Tb_PrjPlaySeatPicAreaSeat, Tb_PrjPlayPriceNoSeat and
        /// Tb_PrjPlaySeatPicAreaSeatLast, or the Tables lookups fail.
        /// </summary>
        dsPrjTotalReport dsReport = null;
        /// <summary>
        /// Searched by F_CodeId to label each sale-type block in the detail table. It starts as an
        /// empty list, so without a caller-supplied list every block prints with a blank type name.
        /// </summary>
        List<Tb_SysBaseCode> policyCodeList=new List<Tb_SysBaseCode>();
        /// <summary>
        /// Searched by F_CodeId only when a price grade has neither a description nor an image file
        /// under img. Such a grade must be present here, or building the header throws.
        /// </summary>
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        bool isViewFreeTicket = false;

        /// <summary>
        /// InitializeComponent builds the designer layout and binds the designer's own
        /// dsPrjTotalReport1 instance with DataMember PrjPlay; BindingData later swaps in dsReport.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle
        {
            set
            {
                // Write-only property: the value replaces the designer's default title text in the
                // report header label.
                this.xrlblReportTitle.Text = value;
            }
        }

        DateTime startDate;
        public DateTime StartDate
        {
            set { startDate = value; }
        }

        DateTime endDate;
        public DateTime EndDate
        {
            set { endDate = value; }
        }



        public Tb_SysUser EditUser
        {
            get { return editUser; }
            set
            {
                // An equal reference is ignored; any other value, including null, replaces the
                // stored user.
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }



        public dsPrjTotalReport DsReport
        {
            get { return dsReport; }
            set
            {
                // Setting this does not rebind the report. BindingData must be called afterwards
                // for the report's DataSource to point at the new set.
                dsReport = value;
            }
        }

        /// <summary>
        /// 销售政策代码
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        /// <summary>
        /// 价格层代码
        /// </summary>
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        /// <summary>
        /// 是否显示免票
        /// </summary>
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

        

        #endregion
        private void InitData()
        {
            

        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void  BindingData()
        {
            // DataMember stays PrjPlay from the designer, so the Detail band repeats once per
            // PrjPlay row of dsReport, and Detail_BeforePrint sees each row in turn.
            // FillDataSource is then called with dsReport already in place.
            DataSource = dsReport;
            FillDataSource();
        }

        /// <summary>
        /// Wired to the report's BeforePrint in the designer. It writes a fixed text into the
        /// statistics-period label and the operator's F_CName into the footer.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            this.lblReportDate.Text = "无限制";

            // editUser must be assigned before printing; a null value throws
            // NullReferenceException here.
            this.lblEditUser.Text = editUser.F_CName;
        }

        /// <summary>
        /// Wired to the Detail band's BeforePrint, so it runs once for every PrjPlay row being
        /// printed. It filters every related table by that play's id and builds the aggregates. It
        /// then discards the previous play's rows and appends a fresh set of section rows, each
        /// with its own nested count/money table, to tableDetail.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // GetCurrentColumnValue reads the PrjPlay row the Detail band is printing. The id is
            // spliced into every DataTable.Select filter below; for example, id 42 gives the
            // filter F_PrjPlayId=42.
            long PrjPlayId = Convert.ToInt64(GetCurrentColumnValue(this.dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));

            //是否无坐堂演出
            bool isNoSeat = Convert.ToBoolean(GetCurrentColumnValue(this.dsReport.PrjPlay.F_IsNoSeatColumn.ColumnName));
            // F_IsNoSeat must hold a value, because Convert.ToBoolean throws on DBNull. The flag
            // hides the perform-date labels. It also switches the 总票房, 可售票房, 剩余可售合计 and 剩余合计
            // sections between the no-seat table and the seat-area tables.
            if (isNoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            }
            else
            {
                // Visibility is set back explicitly because the same label instances serve every
                // PrjPlay row. Otherwise one no-seat play would hide the date for every play
                // printed after it.
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }

            // Sorting by F_PriceGradeId fixes the column order. Every later loop walks pricesRows
            // in this same order, so the cells of each nested table line up with the header
            // columns built from it.
            DataRow[] pricesRows = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_PriceGradeId Asc");
            // Sorted by F_CodeId so the bps groups and each type's policy list come out in code
            // order; GroupBy keeps the order in which each key first appears.
            DataRow[] PrjPlaySalePolicyRows = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId, "F_CodeId");

            // 取出订单项表中所有销售信息 
            var orderdetails =
                from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_StateId <> 2").AsEnumerable()
                select new
                {
                    // Order items of this play whose F_StateId is not 2. The filtered rows are
                    // fetched once, but the projection is deferred and runs again each time a
                    // grouping query below enumerates it. These rows feed the policy blocks, 出票合计
                    // and the seated case of 剩余合计.
                    F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                    F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                    F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                    F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                    F_Count = Convert.ToInt64(oi["F_Count"])
                };
            
            //累加价格格子座位销售信息
            var picpriceSeats =
                from s in this.dsReport.Tables["Tb_PrjPlaySeatPicAreaSeat"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable()
                select new
                {
                    // One entry per seat-area row. F_ReserveId is kept so 工作票房 and 可售票房 can split
                    // the rows on it. priceSeats regroups these rows by grade for 总票房 and 剩余合计.
                    F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]),
                    F_ReserveId = Convert.ToByte(s["F_ReserveId"]),
                    F_Count = Convert.ToInt64(s["F_Count"]),
                    F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"])
                };

            // Rows are sorted by grade and projected by priceNoSeats. Each grade must appear at
            // most once for this play, because the later SingleOrDefault lookups throw
            // InvalidOperationException on a duplicate.
            DataRow[] pricesNoSeatRows = dsReport.Tables["Tb_PrjPlayPriceNoSeat"].Select("F_PrjPlayId="+PrjPlayId, "F_PriceGradeId Asc");

            //累加无座位销售信息
            var priceNoSeats =
                from priceNoSeat in pricesNoSeatRows.AsEnumerable()
                orderby priceNoSeat["F_PriceGradeId"]
                select new
                {
                    // F_TotalPriceCount gives the no-seat count for 总票房 and 可售票房. Its difference
                    // from F_SalePirceCount gives the count for both remaining sections.
                    F_PriceGradeId = Convert.ToInt64(priceNoSeat["F_PriceGradeId"]),
                    F_TotalPriceCount = Convert.ToInt64(priceNoSeat["F_TotalPriceCount"]),
                    F_SalePirceCount = Convert.ToInt64(priceNoSeat["F_SalePirceCount"])
                };
            
            var picpriceSeatsLast =
                from s in this.dsReport.Tables["Tb_PrjPlaySeatPicAreaSeatLast"].Select("F_PrjPlayId=" + PrjPlayId).AsEnumerable()
                select new
                {
                    // Not regrouped, so this table must hold at most one row per grade for the
                    // play. It supplies the seated figures of 剩余可售合计 as stored.
                    F_PriceGradeId = Convert.ToInt64(s["F_PriceGradeId"]),
                    F_Count = Convert.ToInt64(s["F_Count"]),
                    F_AmountMoney = Convert.ToDecimal(s["F_AmountMoney"])
                };

            //累加有座位销售信息
            var bookPicpriceSeats =
                from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_StateId = 2").AsEnumerable()
                group oi by new
                {
                    // Order items in state 2, grouped by F_PriceId. The key is named
                    // F_PriceGradeId so it can be matched against price rows. Field<int> and
                    // Field<decimal> need the columns to hold exactly Int32 and Decimal with no
                    // nulls; otherwise they throw InvalidCastException, unlike the Convert calls
                    // used elsewhere.
                    F_PriceGradeId = Convert.ToInt64(oi["F_PriceId"])
                } into groupedTable
                select new
                {
                    F_PriceGradeId = Convert.ToInt64(groupedTable.Key.F_PriceGradeId),
                    F_Count = Convert.ToInt64(groupedTable.Sum(m => m.Field<int>("F_Count"))),
                    F_AmountMoney = Convert.ToDecimal(groupedTable.Sum(m => m.Field<decimal>("F_NetPrice")))
                };


            //按票种累加订座统计
            var bps =
                from bp in PrjPlaySalePolicyRows.AsEnumerable()
                group bp by new
                {
                    // One entry per sale type that has at least one sale policy for this play;
                    // F_Count is the number of those policies. Only these types get a block, so
                    // orders whose F_SaleTypeId has no policy row still count in 出票合计 but appear
                    // in no block.
                    F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"])
                } into groupedTable
                select new
                {
                    F_SaleTypeId =Convert.ToByte(groupedTable.Key.F_SaleTypeId),
                    F_Count=groupedTable.Count()
                };

            #region 标题
            // Drops the designer's placeholder rows, or the previous play's header, before two
            // fresh header rows are built below.
            this.tablePriceTitle.Rows.Clear();
            XRTableRow row = new XRTableRow();
            XRTableRow row2 = new XRTableRow();
            // tableDetail is rebuilt on every Detail pass. Clearing it keeps the previous play's
            // sections from piling up, and the designer's title row goes back in as row one.
            this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(xrTableRowTitle);
            #endregion

            // The header takes the width of the designer's price-detail column, which is about
            // 1960 tenths of a millimetre with the designer sizes.
            this.tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;

            // Each grade gets an equal share; for example, 1960 across 4 grades gives 490 per
            // column. With no price rows the division yields infinity, but width is only read
            // inside loops over pricesRows, so nothing uses it then.
            float width = this.tablePriceTitle.WidthF / pricesRows.Length;

            #region 标题行

            foreach (var price in pricesRows)
            {
                XRTableCell tableCell = new XRTableCell();
                // A non-blank F_Desc is shown as text. Otherwise the cell shows a picture of the
                // grade, taken from a file or generated.
                if (price["F_Desc"].ToString().Trim().Length > 0)
                {
                    tableCell.Text = price["F_Desc"].ToString();
                }
                else
                {
                    XRPictureBox picBox = new XRPictureBox();  
                    // Looks for a PNG named after the grade id in the img folder under the startup
                    // path; for example, grade 3 gives img\3.png. When that file exists it takes
                    // priority over the generated image.
                    string ImagePath = System.Windows.Forms.Application.StartupPath + "\\img\\"+price["F_PriceGradeId"].ToString()+ ".png";
                    // Placeholder bitmap; one of the two branches below always replaces it.
                    Bitmap img = new Bitmap(1, 1);
                    if (File.Exists(ImagePath))
                    {
                        img = new Bitmap(ImagePath);
                    }
                    else
                    {
                        // Reached only when no file exists. The grade id must fit in a byte, since
                        // Convert.ToByte throws OverflowException above 255. It must also be in
                        // PriceLayerList, or priceGrade is null and the next line throws.
                        Tb_SysBaseCode priceGrade = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(price["F_PriceGradeId"]));//获取价格表的
                        // PriceGradeImage builds the replacement image from the grade's F_Name and
                        // F_CodeMark.
                        img = PriceGradeImage.GetPriceGradeImageBig(priceGrade.F_Name, priceGrade.F_CodeMark);
                    }

                    picBox.Image = img;                       
                    // Borders are turned off on the picture box so that only the table's own grid
                    // shows around the image.
                    picBox.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    picBox.BorderWidth = 0; //边框宽度
                    picBox.BorderColor = Color.Transparent;  //边框颜色  
                    tableCell.Controls.Add(picBox);
                }
                tableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tableCell.WidthF = width;
                row.Cells.Add(tableCell);

                XRTableCell tableCell2 = new XRTableCell();
                // The second header row shows each price as a whole number. If F_Price holds
                // fractions, Convert.ToInt64 rounds to the nearest integer with ties to even, so
                // 80.5 prints 80 and 81.5 prints 82. The same rounded price is used for all money
                // computed from counts below.
                tableCell2.Text = Convert.ToInt64(price["F_Price"]).ToString();
                tableCell2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tableCell2.WidthF = width;
                row2.Cells.Add(tableCell2);
            }

            // Row one holds the grade labels or images and row two the prices, with one cell per
            // price row in grade order.
            this.tablePriceTitle.Rows.Add(row);
            this.tablePriceTitle.Rows.Add(row2);
            #endregion


            var priceSeats =
                from p in picpriceSeats.AsEnumerable()
                group p by new
                {
                    // Seat-area totals per grade across every reserve state. This is the base for
                    // 总票房 and for the seat count in 剩余合计.
                    F_PriceGradeId = p.F_PriceGradeId
                } into groupedTable
                select new
                {
                    F_PriceId = groupedTable.Key.F_PriceGradeId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_AmountMoney = groupedTable.Sum(m => m.F_AmountMoney)
                };

            #region 总票房
            
            XRTableRow xrTableRowTotalAmount = new XRTableRow();

            XRTableCell xrTableCellTitleTotalAmount = new XRTableCell();
            // The title cell spans the designer's 销售大类 and 销售政策 columns, about 140 + 200 = 340.
            // The value cell therefore gets the rest of tableDetail, 2760 − 340 = 2420.
            xrTableCellTitleTotalAmount.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            xrTableCellTitleTotalAmount.Text = "总票房";

            xrTableCellTitleTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRowTotalAmount.Cells.Add(xrTableCellTitleTotalAmount);

            //总序列
            XRTableCell xrTableCellTotalAmount = new XRTableCell();
            xrTableCellTotalAmount.WidthF = this.tableDetail.WidthF - xrTableCellTitleTotalAmount.WidthF;
            xrTableRowTotalAmount.Cells.Add(xrTableCellTotalAmount);
            this.tableDetail.Rows.Add(xrTableRowTotalAmount);

            //票价票种序列
            XRTable tableTotalAmountDetail = new XRTable();
            tableTotalAmountDetail.Borders = this.tablePriceTitle.Borders;
            tableTotalAmountDetail.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            // A nested XRTable inside the value cell holds the 数量 and 金额 rows. It copies the
            // borders of tablePriceTitle so its grid matches the header.
            xrTableCellTotalAmount.Controls.Add(tableTotalAmountDetail);

            XRTableRow rowTotalAmount1 = new XRTableRow();
            // Two rows of height 60 match the 120 height of the designer's header table.
            rowTotalAmount1.HeightF = 60;
            XRTableRow rowTotalAmount2 = new XRTableRow();
            rowTotalAmount2.HeightF = 60;

            XRTableCell xrTableCellNoTotalAmount = new XRTableCell();
            xrTableCellNoTotalAmount.Text = "数量";
            xrTableCellNoTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // The label column takes the width of xrTableCellTitlePrice (about 200). One cell of
            // width follows per grade, then a 合计 cell as wide as xrTableCellTitleTotal (about
            // 260); 200 + 1960 + 260 = 2420 fills the value cell.
            xrTableCellNoTotalAmount.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell xrTableCellPriceTotalAmount = new XRTableCell();
            xrTableCellPriceTotalAmount.Text = "金额";
            xrTableCellPriceTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellPriceTotalAmount.WidthF = this.xrTableCellTitlePrice.WidthF;
            rowTotalAmount1.Cells.Add(xrTableCellNoTotalAmount);
            rowTotalAmount2.Cells.Add(xrTableCellPriceTotalAmount);

            // Running totals that are filled only on the no-seat path; for seated plays they are
            // overwritten after the loop.
            long totalPriceNo = 0;
            decimal totalPriceAmountMoney = 0;

            foreach (var price in pricesRows)
            {

                XRTableCell xrTableCellPriceNo = new XRTableCell();
                XRTableCell xrTableCellPriceAmountMoney = new XRTableCell();

                if (isNoSeat)
                {
                    // For a no-seat play, the count is the grade's F_TotalPriceCount and the money
                    // is that count times the rounded price, for example 500 × 280 = 140,000.00. A
                    // grade with no no-seat row shows 0 and adds nothing.
                    var priceNoSeat = priceNoSeats.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(price["F_PriceGradeId"]));
                    if (priceNoSeat == null)
                    {
                        xrTableCellPriceNo.Text = "0";
                        xrTableCellPriceAmountMoney.Text = "0";
                    }
                    else
                    {
                        xrTableCellPriceNo.Text = priceNoSeat.F_TotalPriceCount.ToString();
                        // The ###,###0.00 format groups thousands and always keeps two decimals,
                        // so 140000 prints as 140,000.00 and 0 prints as 0.00.
                        xrTableCellPriceAmountMoney.Text = (Convert.ToDecimal(priceNoSeat.F_TotalPriceCount * Convert.ToInt64(price["F_Price"]))).ToString("###,###0.00");
                        totalPriceNo += Convert.ToInt64(priceNoSeat.F_TotalPriceCount);
                        totalPriceAmountMoney += Convert.ToDecimal(priceNoSeat.F_TotalPriceCount * Convert.ToInt64(price["F_Price"]));
                    }
                }
                else
                {
                    // For a seated play, priceSeats holds one entry per grade, so SingleOrDefault
                    // finds at most one match. A grade with no seat rows shows 0.
                    var priceSeat = priceSeats.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(price["F_PriceGradeId"]));
                    if (priceSeat == null)
                    {
                        xrTableCellPriceNo.Text = "0";
                        xrTableCellPriceAmountMoney.Text = "0";
                    }
                    else
                    {
                        xrTableCellPriceNo.Text = priceSeat.F_Count.ToString();
                        xrTableCellPriceAmountMoney.Text = priceSeat.F_AmountMoney.ToString("###,###0.00");
                    }
                }

                xrTableCellPriceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceNo.WidthF = width;
                rowTotalAmount1.Cells.Add(xrTableCellPriceNo);
                xrTableCellPriceAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceAmountMoney.WidthF = width;
                rowTotalAmount2.Cells.Add(xrTableCellPriceAmountMoney);
            }


            // Seated totals come from the whole priceSeats set, so they also count any grade that
            // has seat rows but no column in pricesRows.
            if (!isNoSeat)
            {
                totalPriceNo = Convert.ToInt64(priceSeats.Sum(m => m.F_Count));
                totalPriceAmountMoney = Convert.ToInt64(priceSeats.Sum(m => m.F_AmountMoney));
            }

            XRTableCell xrTableCellTotalNo = new XRTableCell();
            xrTableCellTotalNo.Text = totalPriceNo.ToString();
            xrTableCellTotalNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellTotalNo.WidthF = this.xrTableCellTitleTotal.WidthF;

            XRTableCell xrTableCellTotalAmountMoney = new XRTableCell();
            xrTableCellTotalAmountMoney.Text = totalPriceAmountMoney.ToString();
            xrTableCellTotalAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellTotalAmountMoney.WidthF = this.xrTableCellTitleTotal.WidthF;

            rowTotalAmount1.Cells.Add(xrTableCellTotalNo);
            rowTotalAmount2.Cells.Add(xrTableCellTotalAmountMoney);

            tableTotalAmountDetail.Rows.Add(rowTotalAmount1);
            tableTotalAmountDetail.Rows.Add(rowTotalAmount2);
            tableTotalAmountDetail.WidthF = xrTableCellTotalAmount.WidthF;
            #endregion

            #region 工作票房
            // Seat rows whose F_ReserveId is neither 0 nor 15, grouped by grade. 可售票房 takes
            // exactly the complement, so for each grade the seated counts of the two sections add
            // up to the seated count of 总票房.
            var bookPriceSeats =
                from p in picpriceSeats.AsEnumerable().Where(p => (p.F_ReserveId != 0 && p.F_ReserveId != 15))
                group p by new
                {
                    F_PriceGradeId = p.F_PriceGradeId
                } into groupedTable
                select new
                {
                    F_PriceId = groupedTable.Key.F_PriceGradeId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_AmountMoney = groupedTable.Sum(m => m.F_AmountMoney)
                };
            

            // 工作票房 does not branch on isNoSeat and always reads the seat-area rows. A play with no
            // seat-area rows therefore shows zeros here.
            XRTableRow xrTableRowHadBookedTotalAmount = new XRTableRow();

            XRTableCell xrTableCellTitleHadBookedTotalAmount = new XRTableCell();
            xrTableCellTitleHadBookedTotalAmount.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;

            xrTableCellTitleHadBookedTotalAmount.Text = "工作票房";
            xrTableCellTitleHadBookedTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRowHadBookedTotalAmount.Cells.Add(xrTableCellTitleHadBookedTotalAmount);

            //总序列
            XRTableCell xrTableCellHadBookedTotalAmount = new XRTableCell();
            xrTableCellHadBookedTotalAmount.WidthF = this.tableDetail.WidthF - xrTableCellTitleHadBookedTotalAmount.WidthF;
            xrTableRowHadBookedTotalAmount.Cells.Add(xrTableCellHadBookedTotalAmount);
            this.tableDetail.Rows.Add(xrTableRowHadBookedTotalAmount);



            //票价票种序列
            XRTable tableHadBookedTotalAmountDetail = new XRTable();
            tableHadBookedTotalAmountDetail.Borders = this.tablePriceTitle.Borders;
            tableHadBookedTotalAmountDetail.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            xrTableCellHadBookedTotalAmount.Controls.Add(tableHadBookedTotalAmountDetail);

            XRTableRow rowHadBookedTotalAmount1 = new XRTableRow();
            rowHadBookedTotalAmount1.HeightF = 60;
            XRTableRow rowHadBookedTotalAmount2 = new XRTableRow();
            rowHadBookedTotalAmount2.HeightF = 60;

            XRTableCell xrTableCellNoHadBookedTotalAmount = new XRTableCell();
            xrTableCellNoHadBookedTotalAmount.Text = "数量";
            xrTableCellNoHadBookedTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellNoHadBookedTotalAmount.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell xrTableCellPriceHadBookedTotalAmount = new XRTableCell();
            xrTableCellPriceHadBookedTotalAmount.Text = "金额";
            xrTableCellPriceHadBookedTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellPriceHadBookedTotalAmount.WidthF = this.xrTableCellTitlePrice.WidthF;
            rowHadBookedTotalAmount1.Cells.Add(xrTableCellNoHadBookedTotalAmount);
            rowHadBookedTotalAmount2.Cells.Add(xrTableCellPriceHadBookedTotalAmount);


            foreach (var price in pricesRows)
            {
                XRTableCell xrTableCellPriceNo = new XRTableCell();
                XRTableCell xrTableCellPriceAmountMoney = new XRTableCell();

                // One group per grade, so SingleOrDefault never meets a duplicate; the count cell
                // and the money cell share this lookup.
                var priceSeat = bookPriceSeats.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(price["F_PriceGradeId"]));
                if (priceSeat == null)
                {
                    xrTableCellPriceNo.Text = "0";
                }
                else
                {
                    xrTableCellPriceNo.Text = priceSeat.F_Count.ToString();
                }

                xrTableCellPriceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceNo.WidthF = width;
                rowHadBookedTotalAmount1.Cells.Add(xrTableCellPriceNo);

                xrTableCellPriceAmountMoney = new XRTableCell();
                if (priceSeat == null)
                {
                    xrTableCellPriceAmountMoney.Text = "0";
                }
                else
                    xrTableCellPriceAmountMoney.Text = priceSeat.F_AmountMoney.ToString("###,###0.00");
                xrTableCellPriceAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceAmountMoney.WidthF = width;
                rowHadBookedTotalAmount2.Cells.Add(xrTableCellPriceAmountMoney);
            }

            XRTableCell xrTableCellHadBookedTotalNo = new XRTableCell();
            // Totals sum every group, including grades that have no column in pricesRows.
            xrTableCellHadBookedTotalNo.Text = bookPriceSeats.Sum(m => m.F_Count).ToString();
            xrTableCellHadBookedTotalNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellHadBookedTotalNo.WidthF = this.xrTableCellTitleTotal.WidthF;

            XRTableCell xrTableCellHadBookedTotalAmountMoney = new XRTableCell();
            xrTableCellHadBookedTotalAmountMoney.Text = bookPriceSeats.Sum(m => m.F_AmountMoney).ToString("###,###0.00");
            xrTableCellHadBookedTotalAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellHadBookedTotalAmountMoney.WidthF = this.xrTableCellTitleTotal.WidthF;

            rowHadBookedTotalAmount1.Cells.Add(xrTableCellHadBookedTotalNo);
            rowHadBookedTotalAmount2.Cells.Add(xrTableCellHadBookedTotalAmountMoney);

            tableHadBookedTotalAmountDetail.Rows.Add(rowHadBookedTotalAmount1);
            tableHadBookedTotalAmountDetail.Rows.Add(rowHadBookedTotalAmount2);
            tableHadBookedTotalAmountDetail.WidthF = xrTableCellHadBookedTotalAmount.WidthF;
            #endregion

            #region 可售票房
            // Seat rows whose F_ReserveId is 0 or 15, grouped by grade: the complement of
            // bookPriceSeats.
            var enablePriceSeats =
                from p in picpriceSeats.AsEnumerable().Where(p => (p.F_ReserveId == 0 || p.F_ReserveId == 15))
                group p by new
                {
                    F_PriceGradeId = p.F_PriceGradeId
                } into groupedTable
                select new
                {
                    F_PriceId = groupedTable.Key.F_PriceGradeId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_AmountMoney = groupedTable.Sum(m => m.F_AmountMoney)
                };
            
            XRTableRow xrTableRowEnableTotalAmount = new XRTableRow();

            XRTableCell xrTableCellTitleEnableTotalAmount = new XRTableCell();
            xrTableCellTitleEnableTotalAmount.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            xrTableCellTitleEnableTotalAmount.Text = "可售票房";
            xrTableCellTitleEnableTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRowEnableTotalAmount.Cells.Add(xrTableCellTitleEnableTotalAmount);

            //总序列
            XRTableCell xrTableCellEnableTotalAmount = new XRTableCell();
            xrTableCellEnableTotalAmount.WidthF = this.tableDetail.WidthF - xrTableCellTitleEnableTotalAmount.WidthF;
            xrTableRowEnableTotalAmount.Cells.Add(xrTableCellEnableTotalAmount);
            this.tableDetail.Rows.Add(xrTableRowEnableTotalAmount);



            //票价票种序列
            XRTable tableEnableTotalAmountDetail = new XRTable();
            tableEnableTotalAmountDetail.Borders = this.tablePriceTitle.Borders;
            tableEnableTotalAmountDetail.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            xrTableCellEnableTotalAmount.Controls.Add(tableEnableTotalAmountDetail);

            XRTableRow rowEnableTotalAmount1 = new XRTableRow();
            rowEnableTotalAmount1.HeightF = 60;
            XRTableRow rowEnableTotalAmount2 = new XRTableRow();
            rowEnableTotalAmount2.HeightF = 60;

            XRTableCell xrTableCellNoEnableTotalAmount = new XRTableCell();
            xrTableCellNoEnableTotalAmount.Text = "数量";
            xrTableCellNoEnableTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellNoEnableTotalAmount.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell xrTableCellPriceEnableTotalAmount = new XRTableCell();
            xrTableCellPriceEnableTotalAmount.Text = "金额";
            xrTableCellPriceEnableTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellPriceEnableTotalAmount.WidthF = this.xrTableCellTitlePrice.WidthF;
            rowEnableTotalAmount1.Cells.Add(xrTableCellNoEnableTotalAmount);
            rowEnableTotalAmount2.Cells.Add(xrTableCellPriceEnableTotalAmount);

            // The totals still hold the 总票房 values, so they are reset here. As in 总票房, only the
            // no-seat path adds to them inside the loop.
            totalPriceNo = 0;
            totalPriceAmountMoney = 0;

            foreach (var price in pricesRows)
            {
                XRTableCell xrTableCellPriceNo = new XRTableCell();
                XRTableCell xrTableCellPriceAmountMoney = new XRTableCell();

                if (isNoSeat)
                {
                    // For a no-seat play this section repeats the 总票房 figures: the full
                    // F_TotalPriceCount, and that count times the rounded price. The unsold
                    // remainder is shown only in 剩余可售合计.
                    var priceNoSeat = priceNoSeats.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(price["F_PriceGradeId"]));
                    if (priceNoSeat == null)
                    {
                        xrTableCellPriceNo.Text = "0";
                        xrTableCellPriceAmountMoney.Text = "0";
                    }
                    else
                    {
                        xrTableCellPriceNo.Text = priceNoSeat.F_TotalPriceCount.ToString();
                        xrTableCellPriceAmountMoney.Text = (priceNoSeat.F_TotalPriceCount * Convert.ToInt64(price["F_Price"])).ToString("###,###0.00");
                        totalPriceNo += Convert.ToInt64(priceNoSeat.F_TotalPriceCount);
                        totalPriceAmountMoney += Convert.ToDecimal(priceNoSeat.F_TotalPriceCount * Convert.ToInt64(price["F_Price"]));
                    }
                }
                else
                {
                    var priceSeat = enablePriceSeats.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(price["F_PriceGradeId"]));
                    if (priceSeat == null)
                    {
                        xrTableCellPriceNo.Text = "0";
                        xrTableCellPriceAmountMoney.Text = "0";
                    }
                    else
                    {
                        xrTableCellPriceNo.Text = priceSeat.F_Count.ToString();
                        xrTableCellPriceAmountMoney.Text = Convert.ToDecimal(priceSeat.F_AmountMoney).ToString("###,###0.00");
                    }
                }

                xrTableCellPriceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceNo.WidthF = width;
                rowEnableTotalAmount1.Cells.Add(xrTableCellPriceNo);
                xrTableCellPriceAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceAmountMoney.WidthF = width;
                rowEnableTotalAmount2.Cells.Add(xrTableCellPriceAmountMoney);
            }

            if (!isNoSeat)
            {
                totalPriceNo = Convert.ToInt64(enablePriceSeats.Sum(m => m.F_Count));
                // Seated totals are the sums over every group, grades without a column included.
                totalPriceAmountMoney = enablePriceSeats.Sum(m => m.F_AmountMoney);
            }

            XRTableCell xrTableCellEnableTotalNo = new XRTableCell();
            xrTableCellEnableTotalNo.Text = totalPriceNo.ToString();
            xrTableCellEnableTotalNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellEnableTotalNo.WidthF = this.xrTableCellTitleTotal.WidthF;

            XRTableCell xrTableCellEnableTotalAmountMoney = new XRTableCell();
            xrTableCellEnableTotalAmountMoney.Text = totalPriceAmountMoney.ToString("###,###0.00");
            xrTableCellEnableTotalAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellEnableTotalAmountMoney.WidthF = this.xrTableCellTitleTotal.WidthF;

            rowEnableTotalAmount1.Cells.Add(xrTableCellEnableTotalNo);
            rowEnableTotalAmount2.Cells.Add(xrTableCellEnableTotalAmountMoney);

            tableEnableTotalAmountDetail.Rows.Add(rowEnableTotalAmount1);
            tableEnableTotalAmountDetail.Rows.Add(rowEnableTotalAmount2);
            tableEnableTotalAmountDetail.WidthF = xrTableCellEnableTotalAmount.WidthF;
            #endregion

            var priceOrderDetails =
                from oi in orderdetails
                group oi by new
                {
                    F_PriceId = oi.F_PriceId
                } into groupedTable
                select new
                {
                    // Order items outside state 2, summed per F_PriceId. The money adds each
                    // item's F_NetPrice as stored; it is not computed from count times price.
                    F_PriceId = groupedTable.Key.F_PriceId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_AmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                };

            var totalOrderDetails =
               from oi in orderdetails
               group oi by new
               {
                   F_PrjPlayId = oi.F_PrjPlayId
               } into groupedTable
               select new
               {
                   // Grouped by play id, but orderdetails already holds only this play, so there
                   // is at most one group; 出票合计 reads its overall totals from it.
                   F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                   F_Count = groupedTable.Sum(m => m.F_Count),
                   F_AmountMoney = groupedTable.Sum(m => m.F_NetPrice)
               };

            //各个票种和价格的订票
            var priceBookedSeats =
                from oi in orderdetails
                group oi by new
                {
                    // Keyed on both sale type and price, so the 小计 row of each sale-type block can
                    // pick one cell per grade.
                    F_SaleTypeId = oi.F_SaleTypeId,
                    F_PriceId = oi.F_PriceId
                } into groupedTable
                select new
                {
                    F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                    F_PriceId = groupedTable.Key.F_PriceId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                };

            //各个票种的订票
            var saleTypeBookedSeats =
                from oi in orderdetails
                group oi by new
                {
                    F_SaleTypeId = oi.F_SaleTypeId
                } into groupedTable
                select new
                {
                    // One total per sale type, read by the 合计 cells of each 小计 row.
                    F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                };

            // Reused across iterations; each Find reassigns it.
            Tb_SysBaseCode priceCode = null;
            //票种序列
            foreach (var bp in bps)
            {

                XRTableRow rowPolicyDetail = new XRTableRow();
                XRTableCell xrTableCellPolicyDetail = new XRTableCell();
                // The type cell takes the 销售大类 width (about 140). Its sibling gets the rest of
                // tableDetail, about 2620, and hosts the policy table.
                xrTableCellPolicyDetail.WidthF = xrTableCellTitleBigPolicy.WidthF;

                // A type code missing from PolicyCodeList leaves the cell empty instead of
                // throwing.
                priceCode = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bp.F_SaleTypeId));
                if (priceCode != null)
                {
                    xrTableCellPolicyDetail.Text = priceCode.F_Name;
                    xrTableCellPolicyDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }

                rowPolicyDetail.Cells.Add(xrTableCellPolicyDetail);

                XRTableCell xrTableCell = new XRTableCell();
                xrTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCell.WidthF = this.tableDetail.WidthF - xrTableCellPolicyDetail.WidthF;
                rowPolicyDetail.Cells.Add(xrTableCell);

                this.tableDetail.Rows.Add(rowPolicyDetail);


                var policyItems = from p in PrjPlaySalePolicyRows.AsEnumerable().Where(p => Convert.ToByte(p["F_SaleTypeId"]) == Convert.ToByte(bp.F_SaleTypeId)).OrderBy(p => p["F_CodeId"])
                                  select new
                                  {
                                      // Policies of this sale type in F_CodeId order. Each one
                                      // becomes a row only if it has orders.
                                      F_CodeId = Convert.ToInt64(p["F_CodeId"]),
                                      F_Name = p["F_Name"].ToString()
                                  };

                XRTable tablePolicyDetail = new XRTable();
                tablePolicyDetail.Borders = this.tablePriceTitle.Borders;
                xrTableCell.Controls.Add(tablePolicyDetail);

                //各个销售政策和价格的的订票
                var policyPriceSeats =
                    from op in orderdetails
                    group op by new
                    {
                        // Covers every order of the play, not only this type's. Rows are picked by
                        // F_SalePolicyId, so the type restriction comes only from policyItems.
                        F_SalePolicyId = op.F_SalePolicyId,
                        F_PriceId = op.F_PriceId
                    } into groupedTable
                    select new
                    {
                        F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                        F_PriceId = groupedTable.Key.F_PriceId,
                        F_Count = groupedTable.Sum(m => m.F_Count),
                        F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                    };

                var policyBookedSeats =
                    from op in orderdetails
                    group op by new
                    {
                        // Per-policy totals. They fill the 合计 cells and decide whether a policy
                        // row is drawn at all.
                        F_SalePolicyId = Convert.ToInt64(op.F_SalePolicyId)
                    } into groupedTable
                    select new
                    {
                        F_SalePolicyId = Convert.ToInt64(groupedTable.Key.F_SalePolicyId),
                        F_Count = Convert.ToInt64(groupedTable.Sum(m => m.F_Count)),
                        F_TotalAmountMoney = Convert.ToDecimal(groupedTable.Sum(m => m.F_NetPrice)),
                    };

                foreach (var policy in policyItems)
                {
                    // Policies with no orders outside state 2 are skipped, so a type block may
                    // contain only its 小计 row.
                    var policyItem = policyBookedSeats.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);

                    if (policyItem != null)
                    {
                        XRTableRow rowNo = new XRTableRow();
                        XRTableCell xrTableCellPolicy = new XRTableCell();
                        xrTableCellPolicy.Text = policy.F_Name.ToString();
                        xrTableCellPolicy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        // The policy name takes the 销售政策 width (about 200). The remaining 2420
                        // hosts the same label/grade/合计 layout as the total sections.
                        xrTableCellPolicy.WidthF = this.xrTableCellTitlePolicy.WidthF;

                        XRTableCell xrTableCellPolicyNo = new XRTableCell();
                        xrTableCellPolicyNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        xrTableCellPolicyNo.WidthF = xrTableCell.WidthF - xrTableCellPolicy.WidthF;
                        rowNo.Cells.Add(xrTableCellPolicy);
                        rowNo.Cells.Add(xrTableCellPolicyNo);

                        tablePolicyDetail.Rows.Add(rowNo);

                        XRTable tableDetailPrice = new XRTable();
                        tableDetailPrice.Borders = this.tablePriceTitle.Borders;
                        xrTableCellPolicyNo.Controls.Add(tableDetailPrice);

                        XRTableRow row1No = new XRTableRow();
                        row1No.HeightF = 60;

                        XRTableRow row2No = new XRTableRow();
                        row2No.HeightF = 60;

                        XRTableCell xrTableCellTitleNo = new XRTableCell();
                        xrTableCellTitleNo.Text = "数量";
                        xrTableCellTitleNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        xrTableCellTitleNo.WidthF = this.xrTableCellTitlePrice.WidthF;
                        XRTableCell xrTableCellTitleAmountMoney = new XRTableCell();
                        xrTableCellTitleAmountMoney.Text = "金额";
                        xrTableCellTitleAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        xrTableCellTitleAmountMoney.WidthF = this.xrTableCellTitlePrice.WidthF;
                        row1No.Cells.Add(xrTableCellTitleNo);
                        row2No.Cells.Add(xrTableCellTitleAmountMoney);

                        foreach (var price in pricesRows)
                        {
                            // Matches both policy id and grade; since policyPriceSeats is keyed on
                            // that pair, at most one group can match.
                            var priceSeat = policyPriceSeats.SingleOrDefault(m => m.F_SalePolicyId == (policy.F_CodeId) && m.F_PriceId == Convert.ToInt64(price["F_PriceGradeId"]));
                            XRTableCell xrTableCellPriceNo = new XRTableCell();
                            if (priceSeat == null)
                            {
                                xrTableCellPriceNo.Text = "0";
                            }
                            else
                            {
                                xrTableCellPriceNo.Text = priceSeat.F_Count.ToString();
                            }

                            xrTableCellPriceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            xrTableCellPriceNo.WidthF = width;
                            row1No.Cells.Add(xrTableCellPriceNo);

                            XRTableCell xrTableCellPriceAmountMoney = new XRTableCell();
                            if (priceSeat == null)
                            {
                                xrTableCellPriceAmountMoney.Text = "0.00";
                            }
                            else
                                xrTableCellPriceAmountMoney.Text = priceSeat.F_TotalAmountMoney.ToString("###,###0.00");
                            xrTableCellPriceAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            xrTableCellPriceAmountMoney.WidthF = width;
                            row2No.Cells.Add(xrTableCellPriceAmountMoney);
                        }

                        XRTableCell xrTableCellPolicyTotalNo = new XRTableCell();
                        if (policyItem == null)
                        {
                            xrTableCellPolicyTotalNo.Text = "0";

                        }
                        else
                        {
                            // The row total comes from policyBookedSeats, so it also counts this
                            // policy's orders in grades that have no column.
                            xrTableCellPolicyTotalNo.Text = policyItem.F_Count.ToString();
                        }
                        xrTableCellPolicyTotalNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrTableCellPolicyTotalNo.WidthF = this.xrTableCellTitleTotal.WidthF;

                        row1No.Cells.Add(xrTableCellPolicyTotalNo);

                        XRTableCell xrTableCellPolicyTotalAmountMoney = new XRTableCell();
                        if (policyItem == null)
                        {
                            xrTableCellPolicyTotalAmountMoney.Text = "0.00";

                        }
                        else
                        { 
                        xrTableCellPolicyTotalAmountMoney.Text = policyItem.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        xrTableCellPolicyTotalAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrTableCellPolicyTotalAmountMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
                        row2No.Cells.Add(xrTableCellPolicyTotalAmountMoney);

                        tableDetailPrice.Rows.Add(row1No);
                        tableDetailPrice.Rows.Add(row2No);

                        // Sized to its host cell, the width of the type cell's content minus the
                        // policy name column, so the 合计 column stays aligned with the header.
                        tableDetailPrice.WidthF = xrTableCell.WidthF - xrTableCellPolicy.WidthF;
                    }


                }

                //小计
                XRTableRow rowNo1 = new XRTableRow();
                // Always added, even when no policy row was drawn. It sums this type's orders by
                // their own F_SaleTypeId, whichever policy they name, so it can differ from the
                // sum of the policy rows above it.
                XRTableCell xrTableCellPolicySubtotals = new XRTableCell();
                xrTableCellPolicySubtotals.Text = "小计";
                xrTableCellPolicySubtotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCellPolicySubtotals.WidthF = this.xrTableCellTitlePolicy.WidthF;

                XRTableCell xrTableCellPolicySubtotalsNo = new XRTableCell();
                xrTableCellPolicySubtotalsNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCellPolicySubtotalsNo.WidthF = xrTableCell.WidthF - this.xrTableCellTitlePolicy.WidthF;
                rowNo1.Cells.Add(xrTableCellPolicySubtotals);
                rowNo1.Cells.Add(xrTableCellPolicySubtotalsNo);

                tablePolicyDetail.Rows.Add(rowNo1);

                XRTable tableDetailPriceSubtotals = new XRTable();
                tableDetailPriceSubtotals.Borders = this.tablePriceTitle.Borders;
                tableDetailPriceSubtotals.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
                xrTableCellPolicySubtotalsNo.Controls.Add(tableDetailPriceSubtotals);

                XRTableRow row1Subtotals = new XRTableRow();
                row1Subtotals.HeightF = 60;

                XRTableRow row2Subtotals = new XRTableRow();
                row2Subtotals.HeightF = 60;

                XRTableCell xrTableCellTitleSubtotalsNo = new XRTableCell();
                xrTableCellTitleSubtotalsNo.Text = "数量";
                xrTableCellTitleSubtotalsNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCellTitleSubtotalsNo.WidthF = this.xrTableCellTitlePrice.WidthF;
                XRTableCell xrTableCellTitleSubtotalsAmountMoney = new XRTableCell();

                xrTableCellTitleSubtotalsAmountMoney.Text = "金额";
                xrTableCellTitleSubtotalsAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xrTableCellTitleSubtotalsAmountMoney.WidthF = this.xrTableCellTitlePrice.WidthF;
                row1Subtotals.Cells.Add(xrTableCellTitleSubtotalsNo);
                row2Subtotals.Cells.Add(xrTableCellTitleSubtotalsAmountMoney);

                foreach (var price in pricesRows)
                {
                    // Matches on the order's own sale type and grade.
                    var priceSeat = priceBookedSeats.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(price["F_PriceGradeId"]));
                    XRTableCell xrTableCellPriceNoSubtotals = new XRTableCell();
                    if (priceSeat == null)
                    {
                        xrTableCellPriceNoSubtotals.Text = "0";
                    }
                    else
                    {
                        xrTableCellPriceNoSubtotals.Text = priceSeat.F_Count.ToString();
                    }

                    xrTableCellPriceNoSubtotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrTableCellPriceNoSubtotals.WidthF = width;
                    row1Subtotals.Cells.Add(xrTableCellPriceNoSubtotals);

                    XRTableCell xrTableCellPriceAmountMoneySubtotals = new XRTableCell();
                    if (priceSeat == null)
                    {
                        xrTableCellPriceAmountMoneySubtotals.Text = "0.00";
                    }
                    else
                    {
                        xrTableCellPriceAmountMoneySubtotals.Text = priceSeat.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    xrTableCellPriceAmountMoneySubtotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrTableCellPriceAmountMoneySubtotals.WidthF = width;
                    row2Subtotals.Cells.Add(xrTableCellPriceAmountMoneySubtotals);

                }

                // Null when the type has no orders outside state 2; both 合计 cells then show zero.
                var policySubtotalsItem = saleTypeBookedSeats.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId);
                XRTableCell xrTableCellTotalNoSubtotals = new XRTableCell();
                if (policySubtotalsItem == null)
                {
                    xrTableCellTotalNoSubtotals.Text = "0";
                }
                else
                {
                    xrTableCellTotalNoSubtotals.Text = policySubtotalsItem.F_Count.ToString();
                }
                xrTableCellTotalNoSubtotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellTotalNoSubtotals.WidthF = this.xrTableCellTitleTotal.WidthF;

                row1Subtotals.Cells.Add(xrTableCellTotalNoSubtotals);

                XRTableCell xrTableCellTotalAmountMoneySubtotals = new XRTableCell();
                if (policySubtotalsItem == null)
                {
                    xrTableCellTotalAmountMoneySubtotals.Text = "0.00";
                }
                else
                {
                    xrTableCellTotalAmountMoneySubtotals.Text = policySubtotalsItem.F_TotalAmountMoney.ToString("###,###0.00");
                }
                xrTableCellTotalAmountMoneySubtotals.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellTotalAmountMoneySubtotals.WidthF = this.xrTableCellTitleTotal.WidthF;

                row2Subtotals.Cells.Add(xrTableCellTotalAmountMoneySubtotals);

                tableDetailPriceSubtotals.Rows.Add(row1Subtotals);
                tableDetailPriceSubtotals.Rows.Add(row2Subtotals);

                // Widths are set last so the nested tables fill their host cells: about 2620 − 200
                // for the grade table and the full 2620 for the policy table.
                tableDetailPriceSubtotals.WidthF = xrTableCell.WidthF - this.xrTableCellTitlePolicy.WidthF;
                tablePolicyDetail.WidthF = xrTableCell.WidthF;

            }

            #region 已出票
            XRTableRow xrTableRowHadPrintTicketTotalAmount = new XRTableRow();

            XRTableCell xrTableCellTitleHadPrintTicketTotalAmount = new XRTableCell();
            // 出票合计 totals every order item in a state other than 2: per grade from
            // priceOrderDetails and overall from totalOrderDetails.
            xrTableCellTitleHadPrintTicketTotalAmount.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            xrTableCellTitleHadPrintTicketTotalAmount.Text = "出票合计";
            xrTableCellTitleHadPrintTicketTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRowHadPrintTicketTotalAmount.Cells.Add(xrTableCellTitleHadPrintTicketTotalAmount);

            //总序列
            XRTableCell xrTableCellHadPrintTicketTotalAmount = new XRTableCell();
            xrTableCellHadPrintTicketTotalAmount.WidthF = this.tableDetail.WidthF - xrTableCellTitleHadPrintTicketTotalAmount.WidthF;
            xrTableRowHadPrintTicketTotalAmount.Cells.Add(xrTableCellHadPrintTicketTotalAmount);
            this.tableDetail.Rows.Add(xrTableRowHadPrintTicketTotalAmount);



            //票价票种序列
            XRTable tableHadPrintTicketTotalAmountDetail = new XRTable();
            tableHadPrintTicketTotalAmountDetail.Borders = this.tablePriceTitle.Borders;
            tableHadPrintTicketTotalAmountDetail.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            xrTableCellHadPrintTicketTotalAmount.Controls.Add(tableHadPrintTicketTotalAmountDetail);

            XRTableRow rowHadPrintTicketTotalAmount1 = new XRTableRow();
            rowHadPrintTicketTotalAmount1.HeightF = 60;
            XRTableRow rowHadPrintTicketTotalAmount2 = new XRTableRow();
            rowHadPrintTicketTotalAmount2.HeightF = 60;

            XRTableCell xrTableCellNoHadPrintTicketTotalAmount = new XRTableCell();
            xrTableCellNoHadPrintTicketTotalAmount.Text = "数量";
            xrTableCellNoHadPrintTicketTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellNoHadPrintTicketTotalAmount.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell xrTableCellPriceHadPrintTicketTotalAmount = new XRTableCell();
            xrTableCellPriceHadPrintTicketTotalAmount.Text = "金额";
            xrTableCellPriceHadPrintTicketTotalAmount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellPriceHadPrintTicketTotalAmount.WidthF = this.xrTableCellTitlePrice.WidthF;
            rowHadPrintTicketTotalAmount1.Cells.Add(xrTableCellNoHadPrintTicketTotalAmount);
            rowHadPrintTicketTotalAmount2.Cells.Add(xrTableCellPriceHadPrintTicketTotalAmount);

            foreach (var price in pricesRows)
            {
                XRTableCell xrTableCellPriceNo = new XRTableCell();
                XRTableCell xrTableCellPriceAmountMoney = new XRTableCell();

                // Orders are matched to columns by comparing F_PriceId with F_PriceGradeId, the
                // same pairing the policy blocks use.
                var priceSeat = priceOrderDetails.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(price["F_PriceGradeId"]));
                if (priceSeat == null)
                {
                    xrTableCellPriceNo.Text = "0";
                }
                else
                {
                    xrTableCellPriceNo.Text = priceSeat.F_Count.ToString();
                }

                xrTableCellPriceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceNo.WidthF = width;
                rowHadPrintTicketTotalAmount1.Cells.Add(xrTableCellPriceNo);

                xrTableCellPriceAmountMoney = new XRTableCell();
                if (priceSeat == null)
                {
                    xrTableCellPriceAmountMoney.Text = "0.00";
                }
                else
                    xrTableCellPriceAmountMoney.Text = priceSeat.F_AmountMoney.ToString("###,###0.00");
                xrTableCellPriceAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceAmountMoney.WidthF = width;
                rowHadPrintTicketTotalAmount2.Cells.Add(xrTableCellPriceAmountMoney);
            }

            // Null only when the play has no orders outside state 2; both total cells then show
            // zero.
            var totalOrder = totalOrderDetails.SingleOrDefault(m => m.F_PrjPlayId == PrjPlayId);
            XRTableCell xrTableCellTotalNoHadPrintTicketTotal = new XRTableCell();
            if (totalOrder == null)
            {
                xrTableCellTotalNoHadPrintTicketTotal.Text = "0";
            }
            else
            {
                xrTableCellTotalNoHadPrintTicketTotal.Text = totalOrder.F_Count.ToString();
            }
            xrTableCellTotalNoHadPrintTicketTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellTotalNoHadPrintTicketTotal.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowHadPrintTicketTotalAmount1.Cells.Add(xrTableCellTotalNoHadPrintTicketTotal);

            XRTableCell xrTableCellTotalAmountMoneyHadPrintTicketTotal = new XRTableCell();
            if (totalOrder == null)
            {
                xrTableCellTotalAmountMoneyHadPrintTicketTotal.Text = "0.00";
            }
            else
                xrTableCellTotalAmountMoneyHadPrintTicketTotal.Text = totalOrder.F_AmountMoney.ToString("###,###0.00");
            xrTableCellTotalAmountMoneyHadPrintTicketTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellTotalAmountMoneyHadPrintTicketTotal.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowHadPrintTicketTotalAmount2.Cells.Add(xrTableCellTotalAmountMoneyHadPrintTicketTotal);

            tableHadPrintTicketTotalAmountDetail.Rows.Add(rowHadPrintTicketTotalAmount1);
            tableHadPrintTicketTotalAmountDetail.Rows.Add(rowHadPrintTicketTotalAmount2);
            tableHadPrintTicketTotalAmountDetail.WidthF = xrTableCellHadPrintTicketTotalAmount.WidthF;
            #endregion

            #region 预订合计
            XRTableRow xrTableRowTotal = new XRTableRow();

            XRTableCell xrTableCellTitleBookTotal = new XRTableCell();
            xrTableCellTitleBookTotal.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            // Counterpart of 出票合计 for order items in state 2, read from bookPicpriceSeats.
            xrTableCellTitleBookTotal.Text = "预订合计";
            xrTableCellTitleBookTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRowTotal.Cells.Add(xrTableCellTitleBookTotal);

            //总序列
            XRTableCell xrTableCellTotalHadPrintTicketTotalAmount = new XRTableCell();
            // Uses the width of the 出票合计 title cell, which spans the same 340 as this section's
            // own title, so the value cell is still 2420 wide.
            xrTableCellTotalHadPrintTicketTotalAmount.WidthF = this.tableDetail.WidthF - xrTableCellTitleHadPrintTicketTotalAmount.WidthF;
            xrTableRowTotal.Cells.Add(xrTableCellTotalHadPrintTicketTotalAmount);
            this.tableDetail.Rows.Add(xrTableRowTotal);



            //票价票种序列
            XRTable tableTotalDetail = new XRTable();
            tableTotalDetail.Borders = this.tablePriceTitle.Borders;
            tableTotalDetail.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            xrTableCellTotalHadPrintTicketTotalAmount.Controls.Add(tableTotalDetail);

            XRTableRow rowTotal1 = new XRTableRow();
            rowTotal1.HeightF = 60;
            XRTableRow rowTotal2 = new XRTableRow();
            rowTotal2.HeightF = 60;

            XRTableCell xrTableCellNoTotal = new XRTableCell();
            xrTableCellNoTotal.Text = "数量";
            xrTableCellNoTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellNoTotal.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell xrTableCellPriceTotal = new XRTableCell();
            xrTableCellPriceTotal.Text = "金额";
            xrTableCellPriceTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellPriceTotal.WidthF = this.xrTableCellTitlePrice.WidthF;
            rowTotal1.Cells.Add(xrTableCellNoTotal);
            rowTotal2.Cells.Add(xrTableCellPriceTotal);



            foreach (var price in pricesRows)
            {
                XRTableCell xrTableCellPriceNo = new XRTableCell();

                var priceSeat = bookPicpriceSeats.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(price["F_PriceGradeId"]));
                if (priceSeat == null)
                {
                    xrTableCellPriceNo.Text = "0";
                }
                else
                {
                    xrTableCellPriceNo.Text = priceSeat.F_Count.ToString();
                }

                xrTableCellPriceNo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceNo.WidthF = width;
                rowTotal1.Cells.Add(xrTableCellPriceNo);

                XRTableCell xrTableCellPriceAmountMoney = new XRTableCell();
                if (priceSeat == null)
                {
                    xrTableCellPriceAmountMoney.Text = "0";
                }
                else
                    xrTableCellPriceAmountMoney.Text = priceSeat.F_AmountMoney.ToString("###,###0.00");
                xrTableCellPriceAmountMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceAmountMoney.WidthF = width;
                rowTotal2.Cells.Add(xrTableCellPriceAmountMoney);

            }

            // Overall totals sum every state-2 group, including grades that have no column.
            long totalBookNo = bookPicpriceSeats.Sum(m => m.F_Count);
            decimal totalBookAmountMoney = bookPicpriceSeats.Sum(m => m.F_AmountMoney);

            XRTableCell xrTableCellTotalNoBook = new XRTableCell();
            xrTableCellTotalNoBook.Text = totalBookNo.ToString();
            xrTableCellTotalNoBook.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellTotalNoBook.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowTotal1.Cells.Add(xrTableCellTotalNoBook);

            XRTableCell xrTableCellTotalAmountMoneyBook = new XRTableCell();
            xrTableCellTotalAmountMoneyBook.Text = totalBookAmountMoney.ToString("###,###0.00");
            xrTableCellTotalAmountMoneyBook.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellTotalAmountMoneyBook.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowTotal2.Cells.Add(xrTableCellTotalAmountMoneyBook);

            tableTotalDetail.Rows.Add(rowTotal1);
            tableTotalDetail.Rows.Add(rowTotal2);
            tableTotalDetail.WidthF = xrTableCellTotalHadPrintTicketTotalAmount.WidthF;
            #endregion

            #region 剩余可售合计
            XRTableRow xrTableRowEnable = new XRTableRow();

            XRTableCell xrTableCellTitleEnable = new XRTableCell();
            xrTableCellTitleEnable.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            xrTableCellTitleEnable.Text = "剩余可售合计";
            xrTableCellTitleEnable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRowEnable.Cells.Add(xrTableCellTitleEnable);

            //总序列
            XRTableCell xrTableCellEnable = new XRTableCell();
            // Sized from the 出票合计 title cell like the section above; all title cells share the 340
            // span.
            xrTableCellEnable.WidthF = this.tableDetail.WidthF - xrTableCellTitleHadPrintTicketTotalAmount.WidthF;
            xrTableRowEnable.Cells.Add(xrTableCellEnable);
            this.tableDetail.Rows.Add(xrTableRowEnable);



            //票价票种序列
            XRTable tableEnableDetail = new XRTable();
            tableEnableDetail.Borders = this.tablePriceTitle.Borders;
            tableEnableDetail.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            xrTableCellEnable.Controls.Add(tableEnableDetail);

            XRTableRow rowEnable1 = new XRTableRow();
            rowEnable1.HeightF = 60;
            XRTableRow rowEnable2 = new XRTableRow();
            rowEnable2.HeightF = 60;

            XRTableCell xrTableCellNoEnable = new XRTableCell();
            xrTableCellNoEnable.Text = "数量";
            xrTableCellNoEnable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellNoEnable.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell xrTableCellPriceEnable = new XRTableCell();
            xrTableCellPriceEnable.Text = "金额";
            xrTableCellPriceEnable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellPriceEnable.WidthF = this.xrTableCellTitlePrice.WidthF;
            rowEnable1.Cells.Add(xrTableCellNoEnable);
            rowEnable2.Cells.Add(xrTableCellPriceEnable);

            // Reset again because they still hold the 可售票房 values. Only the no-seat path
            // accumulates in the loop below.
            totalPriceNo = 0;
            totalPriceAmountMoney = 0;

            XRTableCell xrTableCellPriceNoEnable, xrTableCellPriceAmountMoneyEnable;

            foreach (var price in pricesRows)
            {
                xrTableCellPriceNoEnable = new XRTableCell();
                xrTableCellPriceAmountMoneyEnable = new XRTableCell();

                if (isNoSeat)
                {
                    var priceNoSeat = priceNoSeats.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(price["F_PriceGradeId"]));
                    if (priceNoSeat == null)
                    {
                        xrTableCellPriceNoEnable.Text = "0";
                        xrTableCellPriceAmountMoneyEnable.Text = "0";
                    }
                    else
                    {
                        // The no-seat remainder is total minus sold per grade, for example 500 −
                        // 120 = 380 tickets. Its money uses the rounded price: 380 × 280 =
                        // 106,400.00. The difference is not clamped, so a sold count above the
                        // total prints as a negative number.
                        xrTableCellPriceNoEnable.Text = (priceNoSeat.F_TotalPriceCount - priceNoSeat.F_SalePirceCount).ToString();
                        xrTableCellPriceAmountMoneyEnable.Text = Convert.ToDecimal((priceNoSeat.F_TotalPriceCount - priceNoSeat.F_SalePirceCount) * Convert.ToInt64(price["F_Price"])).ToString("###,###0.00");
                        totalPriceNo += priceNoSeat.F_TotalPriceCount - priceNoSeat.F_SalePirceCount;
                        totalPriceAmountMoney += Convert.ToDecimal((priceNoSeat.F_TotalPriceCount - priceNoSeat.F_SalePirceCount) * Convert.ToInt64(price["F_Price"]));
                    }
                }
                else
                {
                    // The seated remainder is read as stored in Tb_PrjPlaySeatPicAreaSeatLast. The
                    // count and F_AmountMoney are shown as they are, with no recomputation.
                    var priceSeat = picpriceSeatsLast.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(price["F_PriceGradeId"]));
                    if (priceSeat == null)
                    {
                        xrTableCellPriceNoEnable.Text = "0";
                        xrTableCellPriceAmountMoneyEnable.Text = "0";
                    }
                    else
                    {
                        xrTableCellPriceNoEnable.Text = priceSeat.F_Count.ToString();
                        xrTableCellPriceAmountMoneyEnable.Text = Convert.ToDecimal(priceSeat.F_AmountMoney).ToString("###,###0.00");
                    }
                }

                xrTableCellPriceNoEnable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceNoEnable.WidthF = width;
                rowEnable1.Cells.Add(xrTableCellPriceNoEnable);
                xrTableCellPriceAmountMoneyEnable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceAmountMoneyEnable.WidthF = width;
                rowEnable2.Cells.Add(xrTableCellPriceAmountMoneyEnable);
            }

            if (!isNoSeat)
            {
                // Seated totals sum every row of that table for this play.
                totalPriceNo = picpriceSeatsLast.Sum(m => m.F_Count);
                totalPriceAmountMoney = picpriceSeatsLast.Sum(m => m.F_AmountMoney);
            }

            XRTableCell xrTableCellEnableTotalNoEnable = new XRTableCell();
            xrTableCellEnableTotalNoEnable.Text = totalPriceNo.ToString();
            xrTableCellEnableTotalNoEnable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellEnableTotalNoEnable.WidthF = this.xrTableCellTitleTotal.WidthF;

            XRTableCell xrTableCellEnableTotalAmountMoneyEnable = new XRTableCell();
            xrTableCellEnableTotalAmountMoneyEnable.Text = totalPriceAmountMoney.ToString("###,###0.00");
            xrTableCellEnableTotalAmountMoneyEnable.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellEnableTotalAmountMoneyEnable.WidthF = this.xrTableCellTitleTotal.WidthF;

            rowEnable1.Cells.Add(xrTableCellEnableTotalNoEnable);
            rowEnable2.Cells.Add(xrTableCellEnableTotalAmountMoneyEnable);

            tableEnableDetail.Rows.Add(rowEnable1);
            tableEnableDetail.Rows.Add(rowEnable2);
            tableEnableDetail.WidthF = xrTableCellEnable.WidthF;
            #endregion

            #region 剩余合计
            XRTableRow xrTableRowEnableAll = new XRTableRow();

            XRTableCell xrTableCellTitleEnableAll = new XRTableCell();
            xrTableCellTitleEnableAll.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;

            // Unlike 剩余可售合计, the seated figures here are derived from seats and orders rather than
            // read from a stored table.
            xrTableCellTitleEnableAll.Text = "剩余合计";
            xrTableCellTitleEnableAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableRowEnableAll.Cells.Add(xrTableCellTitleEnableAll);

            //总序列
            XRTableCell xrTableCellEnableAll = new XRTableCell();
            xrTableCellEnableAll.WidthF = this.tableDetail.WidthF - xrTableCellTitleHadPrintTicketTotalAmount.WidthF;
            xrTableRowEnableAll.Cells.Add(xrTableCellEnableAll);
            this.tableDetail.Rows.Add(xrTableRowEnableAll);



            //票价票种序列
            XRTable tableEnableDetailAll = new XRTable();
            tableEnableDetailAll.Borders = this.tablePriceTitle.Borders;
            tableEnableDetailAll.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            xrTableCellEnableAll.Controls.Add(tableEnableDetailAll);

            XRTableRow rowEnableAll1 = new XRTableRow();
            rowEnableAll1.HeightF = 60;
            XRTableRow rowEnableAll2 = new XRTableRow();
            rowEnableAll2.HeightF = 60;

            XRTableCell xrTableCellNoEnableAll = new XRTableCell();
            xrTableCellNoEnableAll.Text = "数量";
            xrTableCellNoEnableAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellNoEnableAll.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell xrTableCellPriceEnableAll = new XRTableCell();
            xrTableCellPriceEnableAll.Text = "金额";
            xrTableCellPriceEnableAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            xrTableCellPriceEnableAll.WidthF = this.xrTableCellTitlePrice.WidthF;
            rowEnableAll1.Cells.Add(xrTableCellNoEnableAll);
            rowEnableAll2.Cells.Add(xrTableCellPriceEnableAll);

            // The count total is accumulated in the loop only on the no-seat path. The money total
            // is accumulated on both paths.
            long totalPriceNoEnableAll = 0;
            decimal totalPriceAmountMoneyEnableAll = 0;

            foreach (var price in pricesRows)
            {
                // Remaining count for this grade; it stays 0 when no data is found.
                long temp = 0;

                if (isNoSeat)
                {
                    var priceSeat = priceNoSeats.SingleOrDefault(m => m.F_PriceGradeId == Convert.ToInt64(price["F_PriceGradeId"]));
                    if (priceSeat == null)
                    {
                        temp = 0;
                    }
                    else
                    {
                        // For a no-seat play this equals the 剩余可售合计 figure: total minus sold.
                        temp = priceSeat.F_TotalPriceCount - priceSeat.F_SalePirceCount;
                        totalPriceNoEnableAll += temp;
                    }
                }
                else
                {
                    // For a seated play: seats of every reserve state, minus issued orders outside
                    // state 2, minus state-2 orders. For example, 300 seats, 120 issued and 30
                    // booked give 150. Each lookup is optional, so a grade with orders but no seat
                    // rows goes negative.
                    var priceSeat = priceSeats.SingleOrDefault(p => p.F_PriceId == Convert.ToInt64(price["F_PriceGradeId"]));
                    var priceSeat1 = priceOrderDetails.SingleOrDefault(op => op.F_PriceId == Convert.ToInt64(price["F_PriceGradeId"]));
                    var bookSeat = bookPicpriceSeats.SingleOrDefault(p => p.F_PriceGradeId == Convert.ToInt64(price["F_PriceGradeId"]));

                    if (priceSeat != null)
                        temp = priceSeat.F_Count;

                    if (priceSeat1 != null)
                        temp -= priceSeat1.F_Count;

                    if (bookSeat != null)
                        temp = temp - bookSeat.F_Count;
                }

                XRTableCell xrTableCellPriceNoEnableAll = new XRTableCell();
                xrTableCellPriceNoEnableAll.Text = temp.ToString();

                xrTableCellPriceNoEnableAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceNoEnableAll.WidthF = width;
                rowEnableAll1.Cells.Add(xrTableCellPriceNoEnableAll);

                XRTableCell xrTableCellPriceAmountMoneyEnableAll = new XRTableCell();

                // Money is the remaining count times the rounded price on both paths, for example
                // 150 × 180 = 27,000.00. The other seated sections use the stored seat amounts
                // instead.
                decimal priceMoney = temp * Convert.ToInt64(price["F_Price"]);
                totalPriceAmountMoneyEnableAll += priceMoney;

                xrTableCellPriceAmountMoneyEnableAll.Text = priceMoney.ToString("###,###0.00");
                xrTableCellPriceAmountMoneyEnableAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrTableCellPriceAmountMoneyEnableAll.WidthF = width;
                rowEnableAll2.Cells.Add(xrTableCellPriceAmountMoneyEnableAll);
            }

            if (!isNoSeat)
            {
                // The seated count total is recomputed from the full sums, so it covers grades
                // outside pricesRows. The money total covers only the grade columns.
                totalPriceNoEnableAll = priceSeats.Sum(m => m.F_Count) - priceOrderDetails.Sum(m => m.F_Count) - bookPicpriceSeats.Sum(m => m.F_Count);
            }

            XRTableCell xrTableCellEnableTotalNoEnableAll = new XRTableCell();
            xrTableCellEnableTotalNoEnableAll.Text = totalPriceNoEnableAll.ToString();
            xrTableCellEnableTotalNoEnableAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellEnableTotalNoEnableAll.WidthF = this.xrTableCellTitleTotal.WidthF;

            XRTableCell xrTableCellEnableTotalAmountMoneyEnableAll = new XRTableCell();
            xrTableCellEnableTotalAmountMoneyEnableAll.Text = totalPriceAmountMoneyEnableAll.ToString("###,###0.00");
            xrTableCellEnableTotalAmountMoneyEnableAll.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            xrTableCellEnableTotalAmountMoneyEnableAll.WidthF = this.xrTableCellTitleTotal.WidthF;

            rowEnableAll1.Cells.Add(xrTableCellEnableTotalNoEnableAll);
            rowEnableAll2.Cells.Add(xrTableCellEnableTotalAmountMoneyEnableAll);

            tableEnableDetailAll.Rows.Add(rowEnableAll1);
            tableEnableDetailAll.Rows.Add(rowEnableAll2);
            tableEnableDetailAll.WidthF = xrTableCellEnableAll.WidthF;
            #endregion

        }
    }
}
