/*
 * Builds a landscape sales report in which each OrganPrjPlay record (one sale organization and one
 * play) gets a nested table of sold tickets broken down by sale type, sales policy and price
 * grade. The caller sets DsReport, the two lookup lists, EditUser and the date range, then calls
 * BindingData, which binds the dataset and fills it. Before the document is generated,
 * Report_BeforePrint writes the header range, the operator name and the footer totals.
 * Detail_BeforePrint then runs for each record: it rebuilds the price header and all body rows
 * from Tb_OrderItem, and sizes every generated cell from the designer's title cells so that the
 * columns line up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using PrjPlay.Utils;

namespace PrjPlay.ReportLibrary.SourceOrganReport
{
    public partial class Report : XtraReport
    {
        #region 私有变量
        /// <summary>
        /// Operator whose F_CName is written to the page footer. Report_BeforePrint reads it
        /// without a null check, so EditUser must be set before the report prints.
        /// </summary>
        private Ticket.Model.Tb_SysUser editUser = null;
        /// <summary>
        /// Dataset that BindingData binds and both BeforePrint handlers query by table name. It
        /// must hold the OrganPrjPlay, Tb_PrjPlay, Tb_PrjPlayPrice, Tb_PrjPlaySalePolicy, Tb_Order
        /// and Tb_OrderItem tables that the handlers read.
        /// </summary>
        private dsSourceOrganReport dsReport = null;
        /// <summary>
        /// Sale-type lookup. Detail_BeforePrint finds the entry whose F_CodeId equals a sale type
        /// id and prints its F_Name in the first column; when no entry matches, that cell stays
        /// blank.
        /// </summary>
        private List<Ticket.Model.Tb_SysBaseCode> policyCodeList = new List<Ticket.Model.Tb_SysBaseCode>();
        /// <summary>
        /// Price-grade lookup, used only when a grade has neither F_Name nor F_Desc and no image
        /// file exists. The matched entry's F_Name and F_CodeMark are passed to PriceGradeImage to
        /// draw the header picture.
        /// </summary>
        private List<Ticket.Model.Tb_SysBaseCode> priceLayerList = new List<Ticket.Model.Tb_SysBaseCode>();
        #endregion

        #region 构造函数
        public Report()
        {
            // Builds the designer layout, including the title row and the price header table that
            // Detail_BeforePrint later clears and refills for each record.
            InitializeComponent();
        }
        #endregion

        #region 公有属性

        public string ReportTitle
        {
            set
            {
                // Write-only; replaces the designer's default title text on the header label.
                xrlblReportTitle.Text = value;
            }
        }

        private DateTime startDate;
        public DateTime StartDate
        {
            set
            {
                // Stored for Report_BeforePrint, which formats it as the start of the statistics
                // range. If never set it stays DateTime.MinValue, so a range text is printed
                // rather than the fixed no-limit text.
                startDate = value;
            }
        }

        private DateTime endDate;
        public DateTime EndDate
        {
            set
            {
                // Paired with StartDate. The header shows the fixed text instead of a range only
                // when both values equal the sentinel bounds tested in Report_BeforePrint.
                endDate = value;
            }
        }

        public Ticket.Model.Tb_SysUser EditUser
        {
            get { return editUser; }
            // Assigns only when the reference differs; the net effect is the same as a plain
            // assignment.
            set { if (editUser != value) { editUser = value; } }
        }

        public dsSourceOrganReport DsReport
        {
            get { return dsReport; }
            // Must be assigned before BindingData, because BindingData hands this same object to
            // the report as its DataSource.
            set { dsReport = value; }
        }

        public List<Ticket.Model.Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            // Read during Detail_BeforePrint, so it must be filled before printing. With the
            // default empty list, every sale-type cell is left blank.
            set { policyCodeList = value; }
        }

        public List<Ticket.Model.Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            // Read only on the image fallback path. It must contain every grade id that reaches
            // that path, because the found entry is used without a null check.
            set { priceLayerList = value; }
        }
        #endregion

        #region 私有方法
        private void InitData()
        {
        }
        #endregion

        #region 公共函数

        public void BindingData()
        {
            // The designer sets DataMember to OrganPrjPlay, so the Detail band repeats once for
            // each row of that table in this dataset.
            this.DataSource = dsReport;
            // Fills the bound data source before any band prints; call this only after DsReport
            // has been set.
            this.FillDataSource();
        }

        #endregion

        /// <summary>
        /// Runs once before the document is generated. The footer quantity and money totals are
        /// computed over the whole Tb_OrderItem table, not per detail record, so they cover every
        /// organization and play in the dataset.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            /*报表时间区间*/
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                // Both bounds match the sentinel range, so a fixed text is shown instead of two
                // timestamps.
                lblReportDate.Text = "无限制";
            }
            else
            {
                // Each bound is formatted as yyyy-MM-dd HH:mm:ss (24-hour clock) and the two are
                // joined by a pair of wave dashes.
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            /*操作者当前名字*/
            lblEditUser.Text = editUser.F_CName;

            /*统计数量和金额*/
            object objTotalCount = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            // Compute returns DBNull when no row contributes to the sum, for example when the
            // table is empty, so the label falls back to 0; otherwise the sum prints as returned.
            if (!objTotalCount.Equals(System.DBNull.Value)) lblTotalCount.Text = objTotalCount.ToString(); else lblTotalCount.Text = "0";

            // The filter 1=1 matches every row, so this is the sum of F_NetPrice over all order
            // items.
            object objTotalMoney = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            // Converts to decimal and formats with digit grouping and two decimals, so 1234567.5
            // prints as 1,234,567.50. A DBNull result (no rows) gives the same 0.00 text as the
            // format would give for zero.
            if (!objTotalMoney.Equals(System.DBNull.Value)) lblTotalMoney.Text = Convert.ToDecimal(objTotalMoney).ToString("###,###0.00"); else lblTotalMoney.Text = "0.00";

        }

        /// <summary>
        /// Runs for each OrganPrjPlay record and rebuilds tableDetail from scratch for that
        /// organization and play. It creates one header column per sold price grade, then one block
        /// per sale type containing a row per policy and a subtotal row, and finally a grand total
        /// row.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The current record's sale-organization id. The order filters below compare it
            // against F_SourceOrganId as a quoted string.
            long F_SaleOrganId = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.OrganPrjPlay.F_SaleOrganIdColumn.ColumnName));
            /*获取当前活动Id*/
            long F_PrjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));

            /*是否无座*/
            DataRow[] arrPrjPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + F_PrjPlayId);
            // Requires a Tb_PrjPlay row for the current play id, because the first match is read
            // directly. No-seat plays hide the performance-time caption and its value.
            bool isNoSeat = Convert.ToBoolean(arrPrjPlay[0]["F_IsNoSeat"]);
            if (isNoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;
            }
            else
            {
                // Visibility is set in both branches because the same label objects are reused for
                // every record; without this, a hidden state would carry over to the next play.
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }

            /*绑定价格标题*/
            DataRow[] arrPrice = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + F_PrjPlayId, "F_OrderId asc");
            // Policies for the play, sorted by F_CodeId, which fixes the order of the sale-type
            // blocks below. arrPrice is sorted by F_OrderId, which fixes the left-to-right order
            // of the price columns.
            DataRow[] arrPolicy = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + F_PrjPlayId, "F_CodeId");

            // Typed projection of the Tb_Order rows for this play and organization. The query is
            // deferred, so no conversion runs until the sequence is enumerated.
            var table = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + F_PrjPlayId + " and F_SourceOrganId='" + F_SaleOrganId + "'").AsEnumerable()
                .Select(o => new
                {
                    F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                    F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                    F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                    F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                    F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                    F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                    F_SourceOrganId = o["F_SourceOrganId"].ToString(),
                    F_SourcePercentage = Convert.ToDecimal(o["F_SourcePercentage"]),
                });
            
            // Deferred query that totals order count, amount and promotion percentage per play,
            // policy, sale type and organization.
            var tableOrderPolicy = from oPolicyId in from p in table
                                                     group p by new
                                                     {
                                                         p.F_PrjPlayId,
                                                         p.F_SalePolicyId,
                                                         p.F_SaleTypeId,
                                                         p.F_SourceOrganId
                                                     }
                                     into groupedTable
                                     select new
                                     {
                                         F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                         F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                         F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                         F_SourceOrganId = groupedTable.Key.F_SourceOrganId,
                                         F_TotalCount = groupedTable.Sum(m => m.F_TotalCount),
                                         F_AmountMoney = groupedTable.Sum(m => m.F_AmountMoney),
                                         F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage),
                                     }
                                 select oPolicyId;

            // Order items for this play and organization, converted to typed fields. Every figure
            // printed in the body grids comes from this sequence.
            var tableitem = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + F_PrjPlayId + " and F_SourceOrganId='" + F_SaleOrganId + "'").AsEnumerable()
                .Select(oi => new
                {
                    F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                    F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                    F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                    F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                    F_Count = Convert.ToInt64(oi["F_Count"]),
                    F_SourceOrganId = oi["F_SourceOrganId"].ToString(),
                    F_SourcePercentage = Convert.ToDecimal(oi["F_SourcePercentage"]),
                });

            // Sums count, net price and promotion percentage per play, policy, sale type, price
            // grade and organization. Because play and organization are already fixed by the
            // filter, each group is in effect one policy, sale type and grade. Example: two items
            // with policy 5, type 1 and grade 3, counts 2 and 4 and net prices 100 and 200,
            // collapse into one entry with count 6 and net price 300.
            var table1 = from p in tableitem
                         group p by new
                         {
                             p.F_PrjPlayId,
                             p.F_SalePolicyId,
                             p.F_SaleTypeId,
                             p.F_PriceId,
                             p.F_SourceOrganId
                         }
                          into groupedTable
                          select new
                          {
                              F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                              F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                              F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                              F_PriceId = groupedTable.Key.F_PriceId,
                              F_SourceOrganId = groupedTable.Key.F_SourceOrganId,
                              F_Count = groupedTable.Sum(m => m.F_Count),
                              F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                              F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                          };
            // Distinct price grade ids that have at least one sold item; used to drop unsold
            // grades from the header.
            var priceid = from opriceId in table1 select new { F_PriceId = opriceId.F_PriceId };
            priceid = priceid.Distinct();
            // Distinct policy ids that have sold items; used in the same way to drop policies with
            // no sales.
            var policyid = from oPolicyId in table1 select new { F_SalePolicyId = oPolicyId.F_SalePolicyId };
            policyid = policyid.Distinct();

            // Clone copies only the schema, so this table starts empty. It receives just the price
            // rows whose grade was sold and keeps the F_OrderId order of arrPrice.
            DataTable newPriceTable = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            if (arrPrice.Length > 0)
            {
                foreach (DataRow drPrice in arrPrice)
                {
                    // priceid is deferred, so each ToList call re-runs the grouping over
                    // tableitem. A price row is kept when its F_PriceGradeId equals a sold
                    // F_PriceId.
                    var pageItem = priceid.ToList();
                    if (pageItem.FindIndex(m => m.F_PriceId == Convert.ToInt64(drPrice["F_PriceGradeId"])) > -1)
                    {
                        newPriceTable.ImportRow(drPrice);
                    }
                }
            }
            // The ordered list of header columns. Every later loop over it emits one cell per
            // column, so each body row stays aligned with the grade above it.
            DataRow[] arrRow = newPriceTable.Select();

            // Same filtering for policies: keeps the rows of arrPolicy whose F_CodeId equals a
            // sold F_SalePolicyId, in F_CodeId order.
            DataTable newPolicyTable = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            if (arrPolicy.Length > 0)
            {
                foreach (DataRow drPolicy in arrPolicy)
                {
                    var pageItem = policyid.ToList();
                    if (pageItem.FindIndex(m => m.F_SalePolicyId == Convert.ToInt64(drPolicy["F_CodeId"])) > -1)
                    {
                        newPolicyTable.ImportRow(drPolicy);
                    }
                }
            }
            // The sold policies; they drive both the sale-type grouping and the policy rows.
            DataRow[] arrrow = newPolicyTable.Select();

            // The price header is cleared and rebuilt for every record, because the set of sold
            // grades changes from one play or organization to the next.
            tablePriceTitle.Rows.Clear();
            XRTableRow xrTableRow1 = new XRTableRow();

            XRTableRow xrTableRow2 = new XRTableRow();


            // Keeps only the designer title row; all rows generated for the previous record are
            // discarded before new rows are added.
            tableDetail.Rows.Clear();
            tableDetail.Rows.Add(xrTableRowTitle);

            // Matches the header sub-table to the width of the price-detail title cell, so the
            // per-grade widths computed next fit inside it.
            tablePriceTitle.WidthF = xrTableCellTitlePriceDetail.WidthF;
            /*绘制表头*/
            float withXrCell = tablePriceTitle.WidthF / arrRow.Length;
            // withXrCell divides the header width equally among the sold grades; for example, a
            // width of 1748.7 with 3 grades gives about 582.9 per column. Every grade cell in the
            // body reuses this width.
            foreach (DataRow drprice in arrRow)
            {
                XRTableCell xrCellPrice1 = new XRTableCell();
                string display = string.Empty;
                // The first header row shows F_Name, or F_Desc when the name is null or empty.
                if (drprice.IsNull("F_Name") || (drprice["F_Name"]).ToString() == "")
                {
                    display = drprice["F_Desc"].ToString();
                }
                else
                {
                    display = drprice["F_Name"].ToString();
                }

                if (display.Length > 0)
                {
                    xrCellPrice1.Text = display;
                }
                else
                {
                    // When there is neither a name nor a description, the grade is shown as a
                    // picture instead of text.
                    XRPictureBox xrPier = new XRPictureBox();
                    // Looks for a PNG named after the grade id in an img folder under the
                    // application's startup directory.
                    string picload = Application.StartupPath + @"\img\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    // A 1x1 placeholder that is replaced on both branches below.
                    Bitmap priceImage = new Bitmap(1, 1);

                    if (System.IO.File.Exists(picload))
                    {
                        priceImage = new Bitmap(picload);
                    }
                    else
                    {
                        // Fallback when no file exists: finds the grade in PriceLayerList.
                        // Convert.ToByte is applied to the id, so the id must be in the range 0 to
                        // 255 and present in the list.
                        var item = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                        // Draws the grade image from the lookup entry's name and code mark.
                        priceImage = PriceGradeImage.GetPriceGradeImageBig(item.F_Name, item.F_CodeMark);
                    }
                    xrPier.Image = priceImage;
                    // Removes the picture box's own border so that only the cell borders are
                    // drawn.
                    xrPier.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    xrPier.BorderWidth = 0;
                    xrPier.BorderColor = Color.Transparent;
                    xrCellPrice1.Controls.Add(xrPier);
                }

                xrCellPrice1.TextAlignment = TextAlignment.MiddleCenter;
                xrCellPrice1.WidthF = withXrCell;

                // The grade cell is added in the same loop pass as its price cell, so both header
                // rows hold their cells in the same column order.
                xrTableRow1.Cells.Add(xrCellPrice1);

                /*销售价格标题*/
                XRTableCell xrCellPrice2 = new XRTableCell();
                // The second header row shows the price as a whole number. Convert.ToInt64 rounds
                // a fractional price to the nearest integer with ties to even, so 80.5 prints as
                // 80 and 81.5 as 82.
                xrCellPrice2.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                xrCellPrice2.TextAlignment = TextAlignment.MiddleCenter;
                xrCellPrice2.WidthF = withXrCell;
                xrTableRow2.Cells.Add(xrCellPrice2);

            }
            // The grade row is added above the price row, so each column reads grade over price.
            tablePriceTitle.Rows.Add(xrTableRow1);
            tablePriceTitle.Rows.Add(xrTableRow2);

            /*统计动态列数合计*/
            var listItemType = from bp in from p in arrrow.AsEnumerable()
                                          group p by new
                                          {
                                              // Groups the sold policies by sale type. Groups
                                              // appear in order of each type's first policy in
                                              // arrrow, and that order sets the order of the type
                                              // blocks.
                                              F_SaleTypeId = Convert.ToByte(p["F_SaleTypeId"]),
                                          }
                                          into groupedTable
                                          select new
                                          {
                                              F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                              F_CodeCount = groupedTable.Count()
                                          }
                               select bp;

            var priceitem = from price in arrRow.AsEnumerable().OrderBy(price => price["F_PriceGradeId"])
                            select new
                            {
                                F_PriceId = price["F_PriceGradeId"],
                                F_Price = price["F_Price"],
                            };

            // Totals per price grade across all policies and sale types; used for the grade cells
            // of the grand total row.
            var table3 = from p in table1
                         group p by new
                         {
                             F_PriceId = p.F_PriceId,
                         }
                          into groupedTable
                          select new
                          {
                              F_PriceId = groupedTable.Key.F_PriceId,
                              F_Count = groupedTable.Sum(m => m.F_Count),
                              F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                              F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                          };

            // Groups by play. Since table1 holds a single play, this yields at most one entry: the
            // overall total shown in the right-hand column of the grand total row.
            var tablePrjPrice = from p in table1
                                group p by new
                                {
                                    F_PrjPlayId = p.F_PrjPlayId,
                                }
                          into groupedTable
                                select new
                                {
                                    F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                    F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                };

            // Totals per sale type and grade; used for the grade cells of each subtotal row.
            var tablePolicyItemPrice = from p in table1
                                       group p by new
                                       {
                                           F_SaleTypeId = p.F_SaleTypeId,
                                           F_PriceId = p.F_PriceId
                                       }
                          into groupedTable
                                       select new
                                       {
                                           F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                           F_PriceId = groupedTable.Key.F_PriceId,
                                           F_Count = groupedTable.Sum(m => m.F_Count),
                                           F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                           F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                       };

            // Totals per sale type; used for the right-hand cell of each subtotal row.
            var tablePolicyItem = from p in table1
                                  group p by new
                                  {
                                      F_SaleTypeId = p.F_SaleTypeId,
                                  }
                          into groupedTable
                                  select new
                                  {
                                      F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                      F_Count = groupedTable.Sum(m => m.F_Count),
                                      F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                      F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                  };

            // One pass per sale type. Each pass adds a tableDetail row whose left cell names the
            // type and whose right cell holds a nested table of policy rows followed by a subtotal
            // row.
            var enumType = listItemType.GetEnumerator();
            while (enumType.MoveNext())
            {
                var bp = enumType.Current;
                XRTableRow xrRowType = new XRTableRow();
                XRTableCell xrCellType = new XRTableCell();
                // The left cell takes the width of the designer's sale-type title cell, so it sits
                // directly under that title.
                xrCellType.WidthF = xrTableCellTitleBigPolicy.WidthF;

                // Looks up the sale-type name in PolicyCodeList; when nothing matches, the cell
                // keeps empty text.
                var item11 = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bp.F_SaleTypeId));
                if (item11 != null)
                {
                    xrCellType.Text = item11.F_Name;
                    xrCellType.TextAlignment = TextAlignment.MiddleCenter;
                }
                xrRowType.Cells.Add(xrCellType);

                XRTableCell xrCellTypeDetail = new XRTableCell();
                xrCellTypeDetail.TextAlignment = TextAlignment.MiddleCenter;
                // The detail cell takes the rest of the table width, and the nested policy table
                // is placed inside it.
                xrCellTypeDetail.WidthF = tableDetail.WidthF - xrCellType.WidthF;

                xrRowType.Cells.Add(xrCellTypeDetail);
                tableDetail.Rows.Add(xrRowType);


                // Sold policies of this sale type in F_CodeId order; each one becomes a policy
                // row.
                var policyitem = from p in arrrow.AsEnumerable()
                                 where Convert.ToByte(p["F_SaleTypeId"]) == Convert.ToByte(bp.F_SaleTypeId)
                                 orderby p["F_CodeId"]
                                 select new
                                 {
                                     F_CodeId = Convert.ToInt64(p["F_CodeId"]),
                                     F_Name = p["F_Name"].ToString(),
                                 };

                XRTable xrTablePolicy = new XRTable();
                // Nested tables copy the border sides of the price header, so all generated grids
                // draw the same edges.
                xrTablePolicy.Borders = tablePriceTitle.Borders;
                xrCellTypeDetail.Controls.Add(xrTablePolicy);

                // Totals per policy and grade; they fill the grade cells of each policy row.
                var xItemPrice = from p in table1
                                 group p by new
                                 {
                                     F_SalePolicyId = p.F_SalePolicyId,
                                     F_PriceId = p.F_PriceId
                                 }
                          into groupedTable
                                 select new
                                 {
                                     F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                     F_PriceId = groupedTable.Key.F_PriceId,
                                     F_Count = groupedTable.Sum(m => m.F_Count),
                                     F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                     F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                 };

                // Totals per policy; they fill the right-hand total cell of each policy row.
                var xPolicyItemPrice = from p in table1
                                       group p by new
                                       {
                                           F_SalePolicyId = p.F_SalePolicyId,
                                       }
                          into groupedTable
                                       select new
                                       {
                                           F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                           F_Count = groupedTable.Sum(m => m.F_Count),
                                           F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                           F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                                       };


                // For each policy, adds a row with the name on the left and, on the right, a
                // three-row grid of quantity, sales amount and promotion fee across the grades,
                // followed by a total column.
                var enumPolicy = policyitem.GetEnumerator();
                while (enumPolicy.MoveNext())
                {
                    var policy = enumPolicy.Current;

                    XRTableRow xrRowPolicy = new XRTableRow();

                    XRTableCell xrCellPolicy = new XRTableCell();
                    xrCellPolicy.Text = policy.F_Name.ToString();
                    xrCellPolicy.TextAlignment = TextAlignment.MiddleCenter;
                    // Uses the width of the policy title cell, so the name column aligns with the
                    // header.
                    xrCellPolicy.WidthF = xrTableCellTitlePolicy.WidthF;

                    XRTableCell xrCellPolicyDetail = new XRTableCell();
                    xrCellPolicyDetail.TextAlignment = TextAlignment.MiddleCenter;
                    xrCellPolicyDetail.WidthF = xrCellTypeDetail.WidthF - xrCellPolicy.WidthF;

                    xrRowPolicy.Cells.Add(xrCellPolicy);
                    xrRowPolicy.Cells.Add(xrCellPolicyDetail);

                    xrTablePolicy.Rows.Add(xrRowPolicy);

                    // A new grid is created for each policy and placed inside that policy's detail
                    // cell.
                    XRTable xrTableItem = new XRTable();
                    xrTableItem.Borders = tablePriceTitle.Borders;
                    xrCellPolicyDetail.Controls.Add(xrTableItem);

                    XRTableRow rowItem = new XRTableRow();
                    // Each of the three grid rows has a fixed height of 60 report units, which are
                    // tenths of a millimetre in this report.
                    rowItem.HeightF = 60;

                    XRTableRow rowItem1 = new XRTableRow();
                    rowItem1.HeightF = 60;

                    XRTableRow rowItem2 = new XRTableRow();
                    rowItem2.HeightF = 60;


                    XRTableCell xrItem = new XRTableCell();
                    xrItem.Text = "数量";
                    xrItem.TextAlignment = TextAlignment.MiddleCenter;
                    // Row label cells take the width of the price title cell, so the labels sit
                    // under the price-grade title column.
                    xrItem.WidthF = xrTableCellTitlePrice.WidthF;

                    XRTableCell xrItem1 = new XRTableCell();
                    xrItem1.Text = "销售金额";
                    xrItem1.TextAlignment = TextAlignment.MiddleCenter;
                    xrItem1.WidthF = xrTableCellTitlePrice.WidthF;

                    XRTableCell xrItem2 = new XRTableCell();
                    xrItem2.Text = "促销费用";
                    xrItem2.TextAlignment = TextAlignment.MiddleCenter;
                    xrItem2.WidthF = xrTableCellTitlePrice.WidthF;

                    rowItem.Cells.Add(xrItem);
                    rowItem1.Cells.Add(xrItem1);
                    rowItem2.Cells.Add(xrItem2);

                    // Emits one cell per header column in arrRow order, so each value lines up
                    // with its grade.
                    foreach (DataRow drprice in arrRow)
                    {
                        // Groups are keyed by policy and grade, so at most one entry matches. No
                        // entry means nothing of that grade was sold under the policy, and zeros
                        // are printed.
                        var xpitem = (from m in xItemPrice where m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]) select m).SingleOrDefault();

                        XRTableCell xrCell3 = new XRTableCell();
                        if (xpitem == null)
                        {
                            xrCell3.Text = "0";
                        }
                        else
                        {
                            xrCell3.Text = xpitem.F_Count.ToString();
                        }
                        xrCell3.TextAlignment = TextAlignment.MiddleRight;
                        xrCell3.WidthF = withXrCell;
                        rowItem.Cells.Add(xrCell3);

                        XRTableCell xrCell4 = new XRTableCell();
                        if (xpitem == null)
                        {
                            xrCell4.Text = "0.00";
                        }
                        else
                        {
                            // Summed net prices, formatted with digit grouping and two decimals;
                            // for example, 2500 prints as 2,500.00.
                            xrCell4.Text = xpitem.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        xrCell4.TextAlignment = TextAlignment.MiddleRight;
                        xrCell4.WidthF = withXrCell;
                        rowItem1.Cells.Add(xrCell4);

                        XRTableCell xrCell5 = new XRTableCell();
                        if (xpitem == null)
                        {
                            xrCell5.Text = "0.00";
                        }
                        else
                        {
                            // The promotion fee is the sum of the F_SourcePercentage values,
                            // printed in the same two-decimal format.
                            xrCell5.Text = xpitem.F_SourcePercentage.ToString("###,###0.00");
                        }
                        xrCell5.TextAlignment = TextAlignment.MiddleRight;
                        xrCell5.WidthF = withXrCell;
                        rowItem2.Cells.Add(xrCell5);
                    }

                    // Per-policy total across all grades, shown in the column under the total
                    // title.
                    var xppitem = (from m in xPolicyItemPrice where m.F_SalePolicyId == policy.F_CodeId select m).SingleOrDefault();

                    XRTableCell xpCell_24 = new XRTableCell();
                    if (xppitem == null)
                    {
                        xpCell_24.Text = "0";
                    }
                    else
                    {
                        xpCell_24.Text = xppitem.F_Count.ToString();
                    }
                    xpCell_24.TextAlignment = TextAlignment.MiddleRight;
                    xpCell_24.WidthF = xrTableCellTitleTotal.WidthF;
                    rowItem.Cells.Add(xpCell_24);

                    XRTableCell xpCell_25 = new XRTableCell();
                    if (xppitem == null)
                    {
                        xpCell_25.Text = "0.00";
                    }
                    else
                    {
                        xpCell_25.Text = xppitem.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    xpCell_25.TextAlignment = TextAlignment.MiddleRight;
                    xpCell_25.WidthF = xrTableCellTitleTotal.WidthF;
                    rowItem1.Cells.Add(xpCell_25);

                    XRTableCell xpCell_26 = new XRTableCell();
                    if (xppitem == null)
                    {
                        xpCell_26.Text = "0.00";
                    }
                    else
                    {
                        xpCell_26.Text = xppitem.F_SourcePercentage.ToString("###,###0.00");
                    }
                    xpCell_26.TextAlignment = TextAlignment.MiddleRight;
                    xpCell_26.WidthF = xrTableCellTitleTotal.WidthF;
                    rowItem2.Cells.Add(xpCell_26);

                    // The rows are added as quantity, sales amount, promotion fee; the subtotal
                    // and grand total grids repeat this order.
                    xrTableItem.Rows.Add(rowItem);
                    xrTableItem.Rows.Add(rowItem1);
                    xrTableItem.Rows.Add(rowItem2);
                    // The grid width equals the type detail width minus the policy name column,
                    // which is the width of xrCellPolicyDetail.
                    xrTableItem.WidthF = xrCellTypeDetail.WidthF - xrTableCellTitlePolicy.WidthF;
                }

                // Subtotal row for the sale type, added as the last row of the nested policy
                // table.
                XRTableRow xrTypeRow = new XRTableRow();
                XRTableCell xrTypeCell = new XRTableCell();
                xrTypeCell.Text = "小计";
                xrTypeCell.TextAlignment = TextAlignment.MiddleCenter;
                // The subtotal caption sits in the policy name column.
                xrTypeCell.WidthF = xrTableCellTitlePolicy.WidthF;
                XRTableCell xrTypeCellDetail = new XRTableCell();
                xrTypeCellDetail.TextAlignment = TextAlignment.MiddleCenter;
                xrTypeCellDetail.WidthF = xrCellTypeDetail.WidthF - xrTableCellTitlePolicy.WidthF;
                xrTypeRow.Cells.Add(xrTypeCell);
                xrTypeRow.Cells.Add(xrTypeCellDetail);
                xrTablePolicy.Rows.Add(xrTypeRow);

                XRTable xrTableType = new XRTable();
                xrTableType.Borders = tablePriceTitle.Borders;
                // Also copies the header's border style priority, so the explicit Borders value is
                // used the same way in this grid.
                xrTableType.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;

                xrTypeCellDetail.Controls.Add(xrTableType);


                XRTableRow rowType = new XRTableRow();
                rowType.HeightF = 60;

                XRTableRow rowType1 = new XRTableRow();
                rowType1.HeightF = 60;

                XRTableRow rowType2 = new XRTableRow();
                rowType2.HeightF = 60;


                XRTableCell xrType = new XRTableCell();
                xrType.Text = "数量";
                xrType.TextAlignment = TextAlignment.MiddleCenter;
                xrType.WidthF = xrTableCellTitlePrice.WidthF;

                XRTableCell xrType1 = new XRTableCell();
                xrType1.Text = "销售金额";
                xrType1.TextAlignment = TextAlignment.MiddleCenter;
                xrType1.WidthF = xrTableCellTitlePrice.WidthF;

                XRTableCell xrType2 = new XRTableCell();
                xrType2.Text = "促销费用";
                xrType2.TextAlignment = TextAlignment.MiddleCenter;
                xrType2.WidthF = xrTableCellTitlePrice.WidthF;

                rowType.Cells.Add(xrType);
                rowType1.Cells.Add(xrType1);
                rowType2.Cells.Add(xrType2);

                // Subtotal grade cells come from tablePolicyItemPrice for this sale type, one cell
                // per header column, with zeros where no group exists.
                foreach (DataRow drprice in arrRow)
                {
                    var ppitem = (from m in tablePolicyItemPrice where m.F_SaleTypeId == bp.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]) select m).SingleOrDefault();

                    XRTableCell xrCell_12 = new XRTableCell();
                    if (ppitem == null)
                    {
                        xrCell_12.Text = "0";
                    }
                    else
                    {
                        xrCell_12.Text = ppitem.F_Count.ToString();
                    }
                    xrCell_12.TextAlignment = TextAlignment.MiddleRight;
                    xrCell_12.WidthF = withXrCell;
                    rowType.Cells.Add(xrCell_12);

                    XRTableCell xrCell_13 = new XRTableCell();
                    if (ppitem == null)
                    {
                        xrCell_13.Text = "0.00";
                    }
                    else
                    {
                        xrCell_13.Text = ppitem.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    xrCell_13.TextAlignment = TextAlignment.MiddleRight;
                    xrCell_13.WidthF = withXrCell;
                    rowType1.Cells.Add(xrCell_13);

                    XRTableCell xrCell_14 = new XRTableCell();
                    if (ppitem == null)
                    {
                        xrCell_14.Text = "0.00";
                    }
                    else
                    {
                        xrCell_14.Text = ppitem.F_SourcePercentage.ToString("###,###0.00");
                    }
                    xrCell_14.TextAlignment = TextAlignment.MiddleRight;
                    xrCell_14.WidthF = withXrCell;
                    rowType2.Cells.Add(xrCell_14);
                }

                // Right-hand subtotal for the whole sale type, across all of its policies and
                // grades.
                var ptitem = (from m in tablePolicyItem where m.F_SaleTypeId == bp.F_SaleTypeId select m).SingleOrDefault();

                XRTableCell xrCell = new XRTableCell();
                if (ptitem == null)
                {
                    xrCell.Text = "0";
                }
                else
                {
                    xrCell.Text = ptitem.F_Count.ToString();
                }
                xrCell.TextAlignment = TextAlignment.MiddleRight;
                xrCell.WidthF = xrTableCellTitleTotal.WidthF;
                rowType.Cells.Add(xrCell);

                XRTableCell xrCell1 = new XRTableCell();
                if (ptitem == null)
                {
                    xrCell1.Text = "0.00";
                }
                else
                {
                    xrCell1.Text = ptitem.F_TotalAmountMoney.ToString("###,###0.00");
                }
                xrCell1.TextAlignment = TextAlignment.MiddleRight;
                xrCell1.WidthF = xrTableCellTitleTotal.WidthF;
                rowType1.Cells.Add(xrCell1);

                XRTableCell xrCell2 = new XRTableCell();
                if (ptitem == null)
                {
                    xrCell2.Text = "0.00";
                }
                else
                {
                    xrCell2.Text = ptitem.F_SourcePercentage.ToString("###,###0.00");
                }
                xrCell2.TextAlignment = TextAlignment.MiddleRight;
                xrCell2.WidthF = xrTableCellTitleTotal.WidthF;
                rowType2.Cells.Add(xrCell2);

                xrTableType.Rows.Add(rowType);
                xrTableType.Rows.Add(rowType1);
                xrTableType.Rows.Add(rowType2);
                // Sizes the subtotal grid like the policy grids, and makes the nested policy table
                // fill the type detail cell.
                xrTableType.WidthF = xrCellTypeDetail.WidthF - xrTableCellTitlePolicy.WidthF;
                xrTablePolicy.WidthF = xrCellTypeDetail.WidthF;

            }

            // Grand total row. Its caption spans the combined width of the sale-type and policy
            // title columns.
            XRTableRow xrallRow = new XRTableRow();
            XRTableCell xrallCell = new XRTableCell();
            xrallCell.WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF;
            xrallCell.Text = "合计";
            xrallCell.TextAlignment = TextAlignment.MiddleCenter;
            xrallRow.Cells.Add(xrallCell);

            XRTableCell xrAllDetail = new XRTableCell();
            // The remaining width holds the total grid. Labels, grade cells and the total cell use
            // the same widths as the rows above, so the columns stay aligned.
            xrAllDetail.WidthF = tableDetail.WidthF - xrallCell.WidthF;
            xrallRow.Cells.Add(xrAllDetail);

            tableDetail.Rows.Add(xrallRow);

            XRTable xrAllTable = new XRTable();
            xrAllTable.Borders = tablePriceTitle.Borders;
            xrAllTable.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;

            xrAllDetail.Controls.Add(xrAllTable);

            XRTableRow rowAll = new XRTableRow();
            rowAll.HeightF = 60;

            XRTableRow rowAllRow1 = new XRTableRow();
            rowAllRow1.HeightF = 60;

            XRTableRow rowAllRow2 = new XRTableRow();
            rowAllRow2.HeightF = 60;

            XRTableCell xrTypeAll = new XRTableCell();
            xrTypeAll.Text = "数量";
            xrTypeAll.TextAlignment = TextAlignment.MiddleCenter;
            xrTypeAll.WidthF = xrTableCellTitlePrice.WidthF;

            XRTableCell xrTypeAll1 = new XRTableCell();
            xrTypeAll1.Text = "销售金额";
            xrTypeAll1.TextAlignment = TextAlignment.MiddleCenter;
            xrTypeAll1.WidthF = xrTableCellTitlePrice.WidthF;

            XRTableCell xrTypeAll2 = new XRTableCell();
            xrTypeAll2.Text = "促销费用";
            xrTypeAll2.TextAlignment = TextAlignment.MiddleCenter;
            xrTypeAll2.WidthF = xrTableCellTitlePrice.WidthF;

            rowAll.Cells.Add(xrTypeAll);
            rowAllRow1.Cells.Add(xrTypeAll1);
            rowAllRow2.Cells.Add(xrTypeAll2);

            foreach (DataRow drprice in arrRow)
            {
                // Per-grade totals across all policies and types, taken from table3; zeros are
                // printed when the grade has no group.
                var titem = (from m in table3 where m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]) select m).SingleOrDefault();

                XRTableCell xrCell_18 = new XRTableCell();
                if (titem == null)
                {
                    xrCell_18.Text = "0";
                }
                else
                {
                    xrCell_18.Text = titem.F_Count.ToString();
                }
                xrCell_18.TextAlignment = TextAlignment.MiddleRight;
                xrCell_18.WidthF = withXrCell;
                rowAll.Cells.Add(xrCell_18);

                XRTableCell xrCell_19 = new XRTableCell();
                if (titem == null)
                {
                    xrCell_19.Text = "0.00";
                }
                else
                {
                    xrCell_19.Text = titem.F_TotalAmountMoney.ToString("###,###0.00");
                }
                xrCell_19.TextAlignment = TextAlignment.MiddleRight;
                xrCell_19.WidthF = withXrCell;
                rowAllRow1.Cells.Add(xrCell_19);

                XRTableCell xrCell_20 = new XRTableCell();
                if (titem == null)
                {
                    xrCell_20.Text = "0.00";
                }
                else
                {
                    xrCell_20.Text = titem.F_SourcePercentage.ToString("###,###0.00");
                }
                xrCell_20.TextAlignment = TextAlignment.MiddleRight;
                xrCell_20.WidthF = withXrCell;
                rowAllRow2.Cells.Add(xrCell_20);
            }

            // Overall total for the current play and organization. table1 holds only this play, so
            // this is the sum of every item row shown above.
            var ttitem = (from m in tablePrjPrice where m.F_PrjPlayId == F_PrjPlayId select m).SingleOrDefault();

            XRTableCell xrCell_21 = new XRTableCell();
            if (ttitem == null)
            {
                xrCell_21.Text = "0";
            }
            else
            {
                xrCell_21.Text = ttitem.F_Count.ToString();
            }
            xrCell_21.TextAlignment = TextAlignment.MiddleRight;
            xrCell_21.WidthF = xrTableCellTitleTotal.WidthF;
            rowAll.Cells.Add(xrCell_21);

            XRTableCell xrCell_22 = new XRTableCell();
            if (ttitem == null)
            {
                xrCell_22.Text = "0.00";
            }
            else
            {
                xrCell_22.Text = ttitem.F_TotalAmountMoney.ToString("###,###0.00");
            }
            xrCell_22.TextAlignment = TextAlignment.MiddleRight;
            xrCell_22.WidthF = xrTableCellTitleTotal.WidthF;
            rowAllRow1.Cells.Add(xrCell_22);

            XRTableCell xrCell_23 = new XRTableCell();
            if (ttitem == null)
            {
                xrCell_23.Text = "0.00";
            }
            else
            {
                xrCell_23.Text = ttitem.F_SourcePercentage.ToString("###,###0.00");
            }
            xrCell_23.TextAlignment = TextAlignment.MiddleRight;
            xrCell_23.WidthF = xrTableCellTitleTotal.WidthF;
            rowAllRow2.Cells.Add(xrCell_23);

            xrAllTable.Rows.Add(rowAll);
            xrAllTable.Rows.Add(rowAllRow1);
            xrAllTable.Rows.Add(rowAllRow2);
            // The grid fills the detail cell; this is the last row added to tableDetail for the
            // current record.
            xrAllTable.WidthF = xrAllDetail.WidthF;

        }

    }
}
