/*
 * Builds the refund report: the header shows the statistics period, each UserPrjPlay record (one
 * refund user and one play) gets a generated matrix of sale types, sale policies and price grades,
 * and the page footer carries ticket and money totals over the whole Tb_OrderItem table. Callers
 * set the public properties (title, period, edit user, dataset, sale-type and price-grade code
 * lists) and call BindingData before the report is printed. Report_BeforePrint runs first and
 * fills the period, operator and footer labels. Detail_BeforePrint then runs once for each detail
 * record. It filters Tb_OrderItem, Tb_PrjPlayPrice and Tb_PrjPlaySalePolicy to that play and
 * refund user, and rebuilds tableDetail and tablePriceTitle in code, copying column widths from
 * the designer title cells so every nested table lines up under the header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Drawing.Printing;
using PrjPlay.Model;
using Ticket.Model;
using DevExpress.XtraPrinting;
using System.IO;
using DevExpress.XtraReports.UI;
using System.Windows.Forms;

namespace PrjPlay.ReportLibrary.RefundReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Start of the statistics period. It stays at DateTime.MinValue unless StartDate is set,
        /// and only Report_BeforePrint reads it, together with endDate, to build the period label.
        /// </summary>
        DateTime startDate;
        DateTime endDate;


        /// <summary>
        /// Only builds the designer layout. No data is bound until DsReport is assigned and
        /// BindingData is called.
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
            // Write-only. The value goes straight into the title label and replaces the designer
            // text, so it must be set before printing for the new title to appear.
            set
            {
                this.xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// 统计时间段
        /// </summary>
        public DateTime StartDate
        {
            // Write-only setters. Report_BeforePrint compares both values against fixed bounds and
            // formats them, so they must be assigned before the report starts printing.
            set { startDate = value; }
        }
        public DateTime EndDate
        {
            set { endDate = value; }
        }

        /// <summary>
        /// Operator printed in the page footer. Report_BeforePrint reads its F_CName when printing
        /// starts, so it has to be assigned beforehand.
        /// </summary>
        private Tb_SysUser editUser = null;
        /// <summary>
        /// 操作员(报表打印者)
        /// </summary>
        public Tb_SysUser EditUser
        {
            get
            {
                return editUser;

            }
            set
            {
                // The assignment is skipped when the != operator reports the incoming value equal
                // to the one already stored.
                if (editUser != value)
                {
                    editUser = value;

                }
            }
        }

        /// <summary>
        /// Both BeforePrint handlers read this dataset through its named tables: UserPrjPlay,
        /// Tb_OrderItem, Tb_PrjPlayPrice and Tb_PrjPlaySalePolicy. BindingData also makes it the
        /// report's data source in place of the designer instance dsRefundReport1.
        /// </summary>
        private dsRefundReport dsReport = null;
        /// <summary>
        /// 数据集
        /// </summary>
        public dsRefundReport DsReport
        {
            get { return dsReport; }
            set { dsReport = value; }
        }

        /// <summary>
        /// 政策列表
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Sale-type code list. Detail_BeforePrint looks up each sale type id by F_CodeId here to
        /// print the type name in the first column, and leaves the cell blank when nothing matches.
        /// </summary>
        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }

        /// <summary>
        /// 票价等级
        /// </summary>
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Price-grade code list. It is consulted only when a price row has neither F_Name nor
        /// F_Desc and no image file exists for its grade; the grade image is then drawn from the
        /// matching code's F_Name and F_CodeMark.
        /// </summary>
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }

        /// <summary>
        /// 初始化销售大小类及票价列表
        /// </summary>
        private void InitData()
        {
        }

        /// <summary>
        /// Call after DsReport is set. This replaces the report's data source with dsReport, so the
        /// detail band repeats over its UserPrjPlay rows (the designer DataMember), and then calls
        /// FillDataSource.
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        /// <summary>
        /// Raised before the document is generated, ahead of every detail band, so the period,
        /// operator and footer totals are written once for the whole report rather than per record.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // The period reads "无限制" only when both ends equal exactly these two bounds. Any other
            // pair, including fields left unset at DateTime.MinValue, prints as start and end in
            // yyyy-MM-dd HH:mm:ss joined by "～～".
            if (startDate == DateTime.Parse("1753-01-01")
                && endDate == DateTime.Parse("9998-12-31"))
            {
                this.lblReportDate.Text = "无限制";
            }
            else
            {
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }

            this.lblEditUser.Text = editUser.F_CName;

            //汇总订单张数
            object objCount = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            // The always-true filter "1=1" makes Compute sum F_Count over every Tb_OrderItem row,
            // across all plays and users, unlike the per-record figures in the detail band. With
            // no rows, SUM yields DBNull, which is shown as "0".
            if (!objCount.Equals(DBNull.Value))
                this.lblTotalCount.Text = objCount.ToString();
            else
                this.lblTotalCount.Text = "0";

            //汇总订单金额
            object objMoney = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            // Same total for F_NetPrice. The custom format adds group separators and two decimals:
            // 1234567.5 prints as "1,234,567.50" under a culture that groups with commas, and 0.5
            // prints as "0.50". An empty table prints "0.00".
            if (!objMoney.Equals(DBNull.Value))
                this.lblTotalMoney.Text = System.Convert.ToDecimal(objMoney).ToString("###,###0.00");
            else
                this.lblTotalMoney.Text = "0.00";
        }


        /// <summary>
        /// Runs once per UserPrjPlay record, just before its detail band renders. Nothing built for
        /// the previous record may remain, which is why both tables are cleared below before new
        /// rows are added. The sequence is: filter the data, pick the price columns and policies
        /// that occur, draw the price header, then append one block per sale type and a final
        /// grand-total row.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // These values come from the UserPrjPlay record about to be printed. The refund user
            // name and the play id drive every filter below; the no-seat flag controls label
            // visibility.
            string f_UserName = System.Convert.ToString(this.GetCurrentColumnValue(this.dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            Int64 PrjPlayId = System.Convert.ToInt64(this.GetCurrentColumnValue(this.dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));

            var IsNoSeat = System.Convert.ToBoolean(this.GetCurrentColumnValue(this.dsReport.UserPrjPlay.F_IsNoSeatColumn.ColumnName));

            // For a no-seat play, the perform-date and session-name values and their captions are
            // hidden. Otherwise all four are shown again, because the label objects are shared by
            // all records and keep whatever visibility the previous record left.
            if (IsNoSeat)
            {
                this.lblF_PerformDate.Visible = false;
                this.lblF_PerformDateName.Visible = false;
                this.lblF_PrjName.Visible = false;
                this.lblF_PrjNameName.Visible = false;
            }
            else
            {
                this.lblF_PerformDate.Visible = true;
                this.lblF_PerformDateName.Visible = true;
                this.lblF_PrjName.Visible = true;
                this.lblF_PrjNameName.Visible = true;
            }

            //查询价格及销售策略列表
            System.Data.DataRow[] drPriceList = this.dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + PrjPlayId, "F_OrderId asc");
            // Price rows, selected just above, are ordered by F_OrderId, and that order fixes the
            // left-to-right order of the price columns in every generated row. Policy rows are
            // ordered by F_CodeId.
            System.Data.DataRow[] drPolicyList = this.dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + PrjPlayId, "F_CodeId");

            // Doubling single quotes keeps the name a valid string literal inside the DataTable
            // filter expression. For example, a name a'b becomes 'a''b' in the F_CancelUser
            // comparison.
            string filterUserName = f_UserName.Replace("'", "''");

            //筛选出某场次订单中的价格及销售信息
            var tmpPriceItem = from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_CancelUser='" + filterUserName + "'").AsEnumerable()
                               select new
                               {
                                   // Each order item of this play and refund user is projected
                                   // into typed fields. The query is deferred, so the Select
                                   // filter and these conversions run again each time the query,
                                   // or one built on it, is enumerated. A DBNull in any converted
                                   // column makes its Convert call throw at that point.
                                   F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                   F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                   F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                   F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                   F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                   F_Count = Convert.ToInt64(oi["F_Count"]),
                                   F_CancelUser = oi["F_CancelUser"].ToString(),
                                   F_CancelPercentage = Convert.ToDecimal(oi["F_CancelPercentage"])
                               };

            // Same filter and projection as tmpPriceItem. This sequence feeds the distinct policy
            // ids and the per-policy groupings; tmpPriceItem feeds the price, sale-type and play
            // groupings.
            var tmpPolicyItem = from oi in this.dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + PrjPlayId + " and F_CancelUser='" + filterUserName + "'").AsEnumerable()
                                select new
                                {
                                    F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                    F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                    F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                    F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                    F_Count = Convert.ToInt64(oi["F_Count"]),
                                    F_CancelUser = oi["F_CancelUser"].ToString(),
                                    F_CancelPercentage = Convert.ToDecimal(oi["F_CancelPercentage"])
                                };

            // Distinct F_PriceId values among the filtered order items, obtained by grouping on
            // the id and keeping only the key.
            var tmpPriceItemDistinct = from p1 in tmpPriceItem
                                             .GroupBy(p => new { p.F_PriceId })
                                             .Select(groupedTable => new
                                             {
                                                 F_PriceId = groupedTable.Key.F_PriceId,
                                             })
                                       select p1;

            // Distinct F_SalePolicyId values among the same order items, built the same way.
            var tmpPolicyItemDistinct = from p2 in tmpPolicyItem
                                             .GroupBy(p => new { p.F_SalePolicyId })
                                             .Select(groupedTable => new
                                             {
                                                 F_SalePolicyId = groupedTable.Key.F_SalePolicyId
                                             })
                                        select p2;

            //筛选出要打印的价格及销售策略信息列表
            System.Data.DataTable drPriceAvailableList = this.dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            // Keeps only the price rows whose F_PriceGradeId occurs as an order item's F_PriceId,
            // so grades this user did not refund for this play get no column. Clone copies the
            // schema only, and ImportRow appends the kept rows in F_OrderId order.
            if (drPriceList.Length > 0)
            {
                foreach (System.Data.DataRow drPrice in drPriceList)
                {
                    // ToList re-runs the deferred queries for every price row. FindIndex returns
                    // -1 when no order item uses the grade, and the row is then skipped.
                    if (tmpPriceItemDistinct.ToList().FindIndex(m => m.F_PriceId == System.Convert.ToInt64(drPrice["F_PriceGradeId"])) >= 0)
                    {
                        drPriceAvailableList.ImportRow(drPrice);
                    }
                }
            }
            System.Data.DataRow[] drPriceAvailable = drPriceAvailableList.Select();

            // Same narrowing for policies: a policy row is kept when its F_CodeId equals some
            // order item's F_SalePolicyId.
            System.Data.DataTable drPolicyAvailableList = this.dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            if (drPolicyList.Length > 0)
            {
                foreach (System.Data.DataRow drPolicy in drPolicyList)
                {
                    if (tmpPolicyItemDistinct.ToList().FindIndex(m => m.F_SalePolicyId == System.Convert.ToInt64(drPolicy["F_CodeId"])) >= 0)
                    {
                        drPolicyAvailableList.ImportRow(drPolicy);
                    }
                }
            }
            System.Data.DataRow[] drPolicyAvailable = drPolicyAvailableList.Select();

            //对价格表进行重置操作
            this.tablePriceTitle.Rows.Clear();
            // row01 will hold one header cell per kept price grade, showing a name or an image.
            // row02 holds the matching price values. Both replace the designer placeholder rows
            // removed by the Clear above.
            DevExpress.XtraReports.UI.XRTableRow row01 = new DevExpress.XtraReports.UI.XRTableRow();
            DevExpress.XtraReports.UI.XRTableRow row02 = new DevExpress.XtraReports.UI.XRTableRow();

            //对表格进行重置操作
            this.tableDetail.Rows.Clear();
            // The designer title row is re-added so it stays first after clearing. Each sale type
            // then appends one row, and a grand-total row closes the table.
            this.tableDetail.Rows.Add(this.xrTableRowTitle);


            //调整表格宽度 样本集
            tablePriceTitle.WidthF = xrTableCellTitlePriceDetail.WidthF;
            // All price columns share the price-detail title width equally. With the designer
            // widths that cell is about 1748.7 wide, so 3 grades give columns of about 582.9. The
            // same priceWidth sizes every nested count, amount and fee cell so they sit under
            // their grade.
            float priceWidth = this.tablePriceTitle.WidthF / drPriceAvailable.Length;
            foreach (System.Data.DataRow drprice in drPriceAvailable)
            {

                //价格抬头和价格绘制

                DevExpress.XtraReports.UI.XRTableCell cell01 = new DevExpress.XtraReports.UI.XRTableCell();   //价格等级抬头cell
                string priceName = string.Empty;                                                             //输出的票价等级名称
                // The header text falls back from F_Name to F_Desc. When both are null or empty, a
                // picture is placed in the cell instead of text.
                if (drprice.IsNull("F_Name") || drprice["F_Name"].ToString() == "")
                {
                    priceName = drprice["F_Desc"].ToString();
                }
                else
                {
                    priceName = drprice["F_Name"].ToString();
                }

                if (priceName.Length > 0)
                {
                    cell01.Text = priceName;
                }
                else
                {
                    DevExpress.XtraReports.UI.XRPictureBox pic = new DevExpress.XtraReports.UI.XRPictureBox();
                    // The first choice is a file named after the grade id in the img folder beside
                    // the executable; grade 3, for example, loads img\3.png.
                    string strImgFileName = Application.StartupPath + @"\img\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    // Placeholder bitmap. Both branches below replace it before it is used.
                    System.Drawing.Bitmap priceImg = new Bitmap(1, 1);
                    if (System.IO.File.Exists(strImgFileName))
                    {
                        priceImg = new System.Drawing.Bitmap(strImgFileName);
                    }
                    else
                    {
                        // With no image file, the picture is drawn from the price-grade code whose
                        // F_CodeId equals the grade id converted to a byte.
                        var temp = this.priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                        priceImg = PrjPlay.Utils.PriceGradeImage.GetPriceGradeImageBig(temp.F_Name, temp.F_CodeMark);
                    }

                    // Borders are removed so the picture draws no frame inside the header cell.
                    pic.Image = priceImg;
                    pic.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    pic.BorderWidth = 0;
                    pic.BorderColor = Color.Transparent;
                    cell01.Controls.Add(pic);
                }

                cell01.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell01.WidthF = priceWidth;
                row01.Cells.Add(cell01);

                DevExpress.XtraReports.UI.XRTableCell cell02 = new DevExpress.XtraReports.UI.XRTableCell();   //价格内容cell
                // Convert.ToInt64 rounds a fractional price to the nearest integer, ties to even,
                // so 98.5 shows as "98" and 99.5 as "100".
                cell02.Text = System.Convert.ToInt64(drprice["F_Price"]).ToString();
                cell02.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cell02.WidthF = priceWidth;
                row02.Cells.Add(cell02);
            }
            // Both rows are added even when no grade was kept; the price header then has rows but
            // no cells.
            this.tablePriceTitle.Rows.Add(row01);
            this.tablePriceTitle.Rows.Add(row02);

            //统计出销售类别
            var saleTypeList = from p in drPolicyAvailable.AsEnumerable()
                               group p by new
                               {
                                   // One entry per distinct F_SaleTypeId among the kept policy
                                   // rows. Each entry becomes one block of rows in tableDetail.
                                   F_SaleTypeId = System.Convert.ToByte(p["F_SaleTypeId"])
                               }
                                   into groupedTable
                                   select new
                                   {
                                       F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                       F_Count = groupedTable.Count()
                                   };
            //统计出价格信息
            var priceGradeList = from pg in drPriceAvailable.AsEnumerable()
                                 orderby pg["F_PriceGradeId"]
                                 select new
                                 {
                                     // Grade id and price of the kept price rows, ordered by grade
                                     // id.
                                     F_PriceGradeId = pg["F_PriceGradeId"],
                                     F_Price = pg["F_Price"]
                                 };
            //统计出价格的订单信息
            var saleInfoGroupByPriceId = from p in tmpPriceItem
                                         group p by new
                                         {
                                             F_PriceId = p.F_PriceId
                                         }
                                             into groupedTable
                                             select new
                                             {
                                                 // Per-grade sums over every sale type and policy,
                                                 // read by the grand-total row. F_Count and
                                                 // F_NetPrice are summed as stored per item: items
                                                 // for one grade with 2 and 1 tickets and net 200 and
                                                 // 100 give count 3 and amount 300.00.
                                                 F_PriceId = groupedTable.Key.F_PriceId,
                                                 F_Count = groupedTable.Sum(m => m.F_Count),
                                                 F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                 F_CancelPercentage = groupedTable.Sum(m => m.F_CancelPercentage)
                                             };

            //统计出场次的订单信息
            var saleInfoGroupByPrjPlay = from p in tmpPriceItem
                                         group p by new
                                         {
                                             F_PrjPlayId = p.F_PrjPlayId
                                         }
                                             into groupedTable
                                             select new
                                             {
                                                 // Every item already matches PrjPlayId, so this
                                                 // grouping has at most one entry. It feeds the grand
                                                 // total's last column.
                                                 F_PrjPlayId = groupedTable.Key.F_PrjPlayId,
                                                 F_Count = groupedTable.Sum(m => m.F_Count),
                                                 F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                 F_CancelPercentage = groupedTable.Sum(m => m.F_CancelPercentage)
                                             };

            var saleInfoGroupByTypeIdAndPriceId = from p in tmpPriceItem
                                                  group p by new
                                                  {
                                                      F_SaleTypeId = p.F_SaleTypeId,
                                                      F_PriceId = p.F_PriceId
                                                  }
                                                      into groupedTable
                                                      select new
                                                      {
                                                          // Sums per pair of the item's own F_SaleTypeId and
                                                          // price grade, read by the subtotal rows.
                                                          F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                                          F_PriceId = groupedTable.Key.F_PriceId,
                                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                                          F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                          F_CancelPercentage = groupedTable.Sum(m => m.F_CancelPercentage)
                                                      };

            var saleInfoGroupByType = from p in tmpPriceItem
                                      group p by new
                                      {
                                          F_SaleTypeId = p.F_SaleTypeId
                                      }
                                          into groupedTable
                                          select new
                                          {
                                              // Sums per sale type over all grades, read by the
                                              // subtotal's total column.
                                              F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                              F_Count = groupedTable.Sum(m => m.F_Count),
                                              F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                              F_CancelPercentage = groupedTable.Sum(m => m.F_CancelPercentage)
                                          };

            // Each sale type adds one tableDetail row. The type name sits on the left; on the
            // right a nested table holds one row per policy of that type, followed by a subtotal
            // row.
            foreach (var bp in saleTypeList)
            {
                //为表单添加行信息
                DevExpress.XtraReports.UI.XRTableRow oRow = new DevExpress.XtraReports.UI.XRTableRow();

                DevExpress.XtraReports.UI.XRTableCell cellBigPolicy = new DevExpress.XtraReports.UI.XRTableCell();
                // Widths are copied from the designer title cells so generated cells line up under
                // the header columns.
                cellBigPolicy.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                // The name is looked up in PolicyCodeList by code id. Without a match the cell
                // stays empty and keeps default alignment.
                Tb_SysBaseCode tmpSaleBasecode = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bp.F_SaleTypeId));
                if (tmpSaleBasecode != null)
                {
                    cellBigPolicy.Text = tmpSaleBasecode.F_Name;
                    cellBigPolicy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }
                oRow.Cells.Add(cellBigPolicy);

                DevExpress.XtraReports.UI.XRTableCell cellInfo = new DevExpress.XtraReports.UI.XRTableCell();
                cellInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                // The info cell takes the rest of tableDetail's width and covers the policy,
                // caption, price and total columns.
                cellInfo.WidthF = tableDetail.WidthF - cellBigPolicy.WidthF;
                oRow.Cells.Add(cellInfo);


                //增加行
                this.tableDetail.Rows.Add(oRow);

                //为每个订单项目创建一个表
                var UsedSalePolicies = from p in drPolicyAvailable.AsEnumerable()
                                       where (System.Convert.ToByte(p["F_SaleTypeId"]) == System.Convert.ToByte(bp.F_SaleTypeId))
                                       orderby p["F_CodeId"]
                                       select new
                                       {
                                           // Policies of the current sale type, ordered by
                                           // F_CodeId. Each one produces one row in the nested
                                           // table.
                                           F_CodeId = System.Convert.ToInt64(p["F_CodeId"]),
                                           F_Name = p["F_Name"].ToString()
                                       };

                // The nested table uses the same border sides as tablePriceTitle (top and right),
                // which avoids doubling the outer cell's borders.
                DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();
                table.Borders = tablePriceTitle.Borders;
                cellInfo.Controls.Add(table);

                // Rebuilt for each sale type but grouped over items of every type. The lookups
                // below match on the current policy id, so only that policy's figures are read.
                var saleInfoGroupBySalePolicyIdAndPrice = from p in tmpPolicyItem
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
                                                                  F_CancelPercentage = groupedTable.Sum(m => m.F_CancelPercentage)
                                                              };

                // Per-policy totals over all grades, shown in the policy row's last column.
                var saleInfoGroupBySalePolicyId = from p in tmpPolicyItem
                                                  group p by new
                                                  {
                                                      F_SalePolicyId = p.F_SalePolicyId
                                                  }
                                                      into groupedTable
                                                      select new
                                                      {
                                                          F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                                          F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                                                          F_CancelPercentage = groupedTable.Sum(m => m.F_CancelPercentage)
                                                      };

                //为每个销售政策创建一个表格信息域
                foreach (var policy in UsedSalePolicies)
                {
                    DevExpress.XtraReports.UI.XRTableRow PolicyRow = new DevExpress.XtraReports.UI.XRTableRow();

                    //销售政策列
                    DevExpress.XtraReports.UI.XRTableCell cellPolicy = new DevExpress.XtraReports.UI.XRTableCell();
                    // The policy name cell sits under the 销售政策 title column.
                    cellPolicy.Text = policy.F_Name.ToString();
                    cellPolicy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellPolicy.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    PolicyRow.Cells.Add(cellPolicy);

                    //价格、销售数据、合计列
                    DevExpress.XtraReports.UI.XRTableCell cellInfoWidthMargin = new DevExpress.XtraReports.UI.XRTableCell();
                    cellInfoWidthMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The remaining width goes to a cell that hosts a three-row table: count, sale
                    // amount and refund fee.
                    cellInfoWidthMargin.WidthF = cellInfo.WidthF - cellPolicy.WidthF;
                    PolicyRow.Cells.Add(cellInfoWidthMargin);
                    table.Rows.Add(PolicyRow);

                    //为列创建一个表格单元
                    //價格
                    DevExpress.XtraReports.UI.XRTable tablePriceAvailable = new DevExpress.XtraReports.UI.XRTable();
                    tablePriceAvailable.Borders = tablePriceTitle.Borders;
                    cellInfoWidthMargin.Controls.Add(tablePriceAvailable);

                    DevExpress.XtraReports.UI.XRTableRow countRow = new DevExpress.XtraReports.UI.XRTableRow();
                    // Fixed row height of 60 report units, which is 6 mm because the report uses
                    // tenths of a millimetre.
                    countRow.HeightF = 60;
                    DevExpress.XtraReports.UI.XRTableRow priceRow = new DevExpress.XtraReports.UI.XRTableRow();
                    priceRow.HeightF = 60;
                    DevExpress.XtraReports.UI.XRTableRow cancelPercentageRow = new DevExpress.XtraReports.UI.XRTableRow();
                    cancelPercentageRow.HeightF = 60;

                    // The first cell of each row is a caption, sized like the 票价等级 title column so
                    // the figures start under the price header.
                    DevExpress.XtraReports.UI.XRTableCell cellCountName = new DevExpress.XtraReports.UI.XRTableCell();
                    cellCountName.Text = "数量";
                    cellCountName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellCountName.WidthF = this.xrTableCellTitlePrice.WidthF;

                    DevExpress.XtraReports.UI.XRTableCell cellPriceName = new DevExpress.XtraReports.UI.XRTableCell();
                    cellPriceName.Text = "销售金额";
                    cellPriceName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellPriceName.WidthF = this.xrTableCellTitlePrice.WidthF;

                    DevExpress.XtraReports.UI.XRTableCell cellCancelPercentageName = new DevExpress.XtraReports.UI.XRTableCell();
                    cellCancelPercentageName.Text = "退票手续费";
                    cellCancelPercentageName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellCancelPercentageName.WidthF = this.xrTableCellTitlePrice.WidthF;

                    countRow.Cells.Add(cellCountName);
                    priceRow.Cells.Add(cellPriceName);
                    cancelPercentageRow.Cells.Add(cellCancelPercentageName);

                    // One cell per kept grade, in the same order as the header, so cell i of each
                    // row sits under price column i.
                    for (int i = 0; i < drPriceAvailable.Length; i++)
                    {
                        DataRow drprice = drPriceAvailable[i];

                        // Grouping by policy and grade leaves at most one entry per pair, so
                        // SingleOrDefault returns that entry or null. Null prints zeros: "0" for
                        // the count and "0.00" for the money rows.
                        var availablePolicyInfo = saleInfoGroupBySalePolicyIdAndPrice.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId && m.F_PriceId == System.Convert.ToInt64(drprice["F_PriceGradeId"]));
                        DevExpress.XtraReports.UI.XRTableCell cellPriceCount = new DevExpress.XtraReports.UI.XRTableCell();
                        if (availablePolicyInfo == null)
                        {
                            cellPriceCount.Text = "0";
                        }
                        else
                        {
                            cellPriceCount.Text = availablePolicyInfo.F_Count.ToString();
                        }
                        cellPriceCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellPriceCount.WidthF = priceWidth;
                        countRow.Cells.Add(cellPriceCount);

                        DevExpress.XtraReports.UI.XRTableCell cellPriceInfo = new DevExpress.XtraReports.UI.XRTableCell();
                        if (availablePolicyInfo == null)
                        {
                            cellPriceInfo.Text = "0.00";
                        }
                        else
                        {
                            cellPriceInfo.Text = availablePolicyInfo.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        cellPriceInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellPriceInfo.WidthF = priceWidth;
                        priceRow.Cells.Add(cellPriceInfo);

                        DevExpress.XtraReports.UI.XRTableCell cellCancelPercentageInfo = new DevExpress.XtraReports.UI.XRTableCell();
                        if (availablePolicyInfo == null)
                        {
                            cellCancelPercentageInfo.Text = "0.00";
                        }
                        else
                        {
                            // The fee row shows the sum of F_CancelPercentage for this policy and
                            // grade, formatted like the amounts.
                            cellCancelPercentageInfo.Text = availablePolicyInfo.F_CancelPercentage.ToString("###,###0.00");
                        }
                        cellCancelPercentageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellCancelPercentageInfo.WidthF = priceWidth;
                        cancelPercentageRow.Cells.Add(cellCancelPercentageInfo);
                    }


                    // The last column holds the policy's totals over all its grades and is sized
                    // like the 合计 title cell.
                    var availablePolicyInfoTotal = saleInfoGroupBySalePolicyId.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);

                    DevExpress.XtraReports.UI.XRTableCell cellPolicyCount = new DevExpress.XtraReports.UI.XRTableCell();
                    if (availablePolicyInfoTotal == null)
                    {
                        cellPolicyCount.Text = "0";
                    }
                    else
                    {
                        cellPolicyCount.Text = availablePolicyInfoTotal.F_Count.ToString();
                    }
                    cellPolicyCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPolicyCount.WidthF = this.xrTableCellTitleTotal.WidthF;
                    countRow.Cells.Add(cellPolicyCount);

                    DevExpress.XtraReports.UI.XRTableCell cellPolicyInfo = new DevExpress.XtraReports.UI.XRTableCell();
                    if (availablePolicyInfoTotal == null)
                    {
                        cellPolicyInfo.Text = "0.00";
                    }
                    else
                    {
                        cellPolicyInfo.Text = availablePolicyInfoTotal.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    cellPolicyInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPolicyInfo.WidthF = this.xrTableCellTitleTotal.WidthF;
                    priceRow.Cells.Add(cellPolicyInfo);

                    DevExpress.XtraReports.UI.XRTableCell cellPolicyCancelPercentageInfo = new DevExpress.XtraReports.UI.XRTableCell();
                    if (availablePolicyInfoTotal == null)
                    {
                        cellPolicyCancelPercentageInfo.Text = "0.00";
                    }
                    else
                    {
                        cellPolicyCancelPercentageInfo.Text = availablePolicyInfoTotal.F_CancelPercentage.ToString("###,###0.00");
                    }
                    cellPolicyCancelPercentageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPolicyCancelPercentageInfo.WidthF = this.xrTableCellTitleTotal.WidthF;
                    cancelPercentageRow.Cells.Add(cellPolicyCancelPercentageInfo);


                    tablePriceAvailable.Rows.Add(countRow);
                    tablePriceAvailable.Rows.Add(priceRow);
                    tablePriceAvailable.Rows.Add(cancelPercentageRow);

                    // Width is set after the rows are filled: the info cell width minus the policy
                    // column, matching cellInfoWidthMargin.
                    tablePriceAvailable.WidthF = cellInfo.WidthF - xrTableCellTitlePolicy.WidthF;
                }

                //加入小计行
                DevExpress.XtraReports.UI.XRTableRow oRow0 = new DevExpress.XtraReports.UI.XRTableRow();
                // Subtotal row for the sale type, appended after its policy rows inside the same
                // nested table. The caption width matches the policy column, so the figures align
                // with the policy rows above.
                DevExpress.XtraReports.UI.XRTableCell cellBigPolicyTotal = new DevExpress.XtraReports.UI.XRTableCell();
                cellBigPolicyTotal.Text = "小计";
                cellBigPolicyTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellBigPolicyTotal.WidthF = this.xrTableCellTitlePolicy.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellInfo0 = new DevExpress.XtraReports.UI.XRTableCell();
                cellInfo0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellInfo0.WidthF = cellInfo.WidthF - this.xrTableCellTitlePolicy.WidthF;
                oRow0.Cells.Add(cellBigPolicyTotal);
                oRow0.Cells.Add(cellInfo0);

                table.Rows.Add(oRow0);

                DevExpress.XtraReports.UI.XRTable table0 = new DevExpress.XtraReports.UI.XRTable();
                table0.Borders = tablePriceTitle.Borders;
                // Copies both the border sides and the UseBorders style priority from
                // tablePriceTitle.
                table0.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
                cellInfo0.Controls.Add(table0);

                DevExpress.XtraReports.UI.XRTableRow countRow0 = new DevExpress.XtraReports.UI.XRTableRow();
                countRow0.HeightF = 60;
                DevExpress.XtraReports.UI.XRTableRow priceRow0 = new DevExpress.XtraReports.UI.XRTableRow();
                priceRow0.HeightF = 60;
                DevExpress.XtraReports.UI.XRTableRow cancelPercentageRow0 = new DevExpress.XtraReports.UI.XRTableRow();
                cancelPercentageRow0.HeightF = 60;

                DevExpress.XtraReports.UI.XRTableCell cellCountName0 = new DevExpress.XtraReports.UI.XRTableCell();
                cellCountName0.Text = "数量";
                cellCountName0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellCountName0.WidthF = this.xrTableCellTitlePrice.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellPriceName0 = new DevExpress.XtraReports.UI.XRTableCell();
                cellPriceName0.Text = "销售金额";
                cellPriceName0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellPriceName0.WidthF = this.xrTableCellTitlePrice.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellCancelPercentageName0 = new DevExpress.XtraReports.UI.XRTableCell();
                cellCancelPercentageName0.Text = "退票手续费";
                cellCancelPercentageName0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellCancelPercentageName0.WidthF = this.xrTableCellTitlePrice.WidthF;
                countRow0.Cells.Add(cellCountName0);
                priceRow0.Cells.Add(cellPriceName0);
                cancelPercentageRow0.Cells.Add(cellCancelPercentageName0);

                for (int i = 0; i < drPriceAvailable.Length; i++)
                {
                    DataRow drprice = drPriceAvailable[i];

                    // Subtotal cells read the sums for the current sale type and grade. The
                    // grouping uses the order items' own F_SaleTypeId, not the type of the policy
                    // row.
                    var availablePriceInfo = saleInfoGroupByTypeIdAndPriceId.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId && m.F_PriceId == System.Convert.ToInt64(drprice["F_PriceGradeId"]));
                    DevExpress.XtraReports.UI.XRTableCell cellPriceCount0 = new DevExpress.XtraReports.UI.XRTableCell();
                    if (availablePriceInfo == null)
                    {
                        cellPriceCount0.Text = "0";
                    }
                    else
                    {
                        cellPriceCount0.Text = availablePriceInfo.F_Count.ToString();
                    }
                    cellPriceCount0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPriceCount0.WidthF = priceWidth;
                    countRow0.Cells.Add(cellPriceCount0);

                    DevExpress.XtraReports.UI.XRTableCell cellPriceInfo0 = new DevExpress.XtraReports.UI.XRTableCell();
                    if (availablePriceInfo == null)
                    {
                        cellPriceInfo0.Text = "0.00";
                    }
                    else
                    {
                        cellPriceInfo0.Text = availablePriceInfo.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    cellPriceInfo0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPriceInfo0.WidthF = priceWidth;
                    priceRow0.Cells.Add(cellPriceInfo0);

                    DevExpress.XtraReports.UI.XRTableCell cellCancelPercentageInfo0 = new DevExpress.XtraReports.UI.XRTableCell();
                    if (availablePriceInfo == null)
                    {
                        cellCancelPercentageInfo0.Text = "0.00";
                    }
                    else
                    {
                        cellCancelPercentageInfo0.Text = availablePriceInfo.F_CancelPercentage.ToString("###,###0.00");
                    }
                    cellCancelPercentageInfo0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellCancelPercentageInfo0.WidthF = priceWidth;
                    cancelPercentageRow0.Cells.Add(cellCancelPercentageInfo0);
                }

                // Type-wide totals over all grades for the subtotal's last column. Zeros are
                // printed when no item carries this type.
                var availablePriceInfoTotal = saleInfoGroupByType.SingleOrDefault(m => m.F_SaleTypeId == bp.F_SaleTypeId);
                DevExpress.XtraReports.UI.XRTableCell cellPolicyCount0 = new DevExpress.XtraReports.UI.XRTableCell();
                if (availablePriceInfoTotal == null)
                {
                    cellPolicyCount0.Text = "0";
                }
                else
                {
                    cellPolicyCount0.Text = availablePriceInfoTotal.F_Count.ToString();
                }
                cellPolicyCount0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellPolicyCount0.WidthF = this.xrTableCellTitleTotal.WidthF;
                countRow0.Cells.Add(cellPolicyCount0);

                DevExpress.XtraReports.UI.XRTableCell cellPolicyInfo0 = new DevExpress.XtraReports.UI.XRTableCell();
                if (availablePriceInfoTotal == null)
                {
                    cellPolicyInfo0.Text = "0.00";
                }
                else
                {
                    cellPolicyInfo0.Text = availablePriceInfoTotal.F_TotalAmountMoney.ToString("###,###0.00");
                }
                cellPolicyInfo0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellPolicyInfo0.WidthF = this.xrTableCellTitleTotal.WidthF;
                priceRow0.Cells.Add(cellPolicyInfo0);

                DevExpress.XtraReports.UI.XRTableCell cellPolicyCancelPercentageInfo0 = new DevExpress.XtraReports.UI.XRTableCell();
                if (availablePriceInfoTotal == null)
                {
                    cellPolicyCancelPercentageInfo0.Text = "0.00";
                }
                else
                {
                    cellPolicyCancelPercentageInfo0.Text = availablePriceInfoTotal.F_CancelPercentage.ToString("###,###0.00");
                }
                cellPolicyCancelPercentageInfo0.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellPolicyCancelPercentageInfo0.WidthF = this.xrTableCellTitleTotal.WidthF;
                cancelPercentageRow0.Cells.Add(cellPolicyCancelPercentageInfo0);

                table0.Rows.Add(countRow0);
                table0.Rows.Add(priceRow0);
                table0.Rows.Add(cancelPercentageRow0);

                // The subtotal table is narrower than the info cell by the policy column, which
                // holds the 小计 caption.
                table0.WidthF = cellInfo.WidthF - xrTableCellTitlePolicy.WidthF;
                // The nested table is widened to fill the info cell only after all its rows exist.
                table.WidthF = cellInfo.WidthF;
            }

            //加入合计行
            {
                // Grand-total row, added after every sale-type block. Its caption spans the
                // sale-type and policy columns, so its nested table starts at the caption column
                // like the tables above.
                DevExpress.XtraReports.UI.XRTableRow row = new DevExpress.XtraReports.UI.XRTableRow();
                DevExpress.XtraReports.UI.XRTableCell BigPolicyTotal = new DevExpress.XtraReports.UI.XRTableCell();
                BigPolicyTotal.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
                BigPolicyTotal.Text = "合计";
                BigPolicyTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                row.Cells.Add(BigPolicyTotal);

                DevExpress.XtraReports.UI.XRTableCell cellInfo = new DevExpress.XtraReports.UI.XRTableCell();
                // The info cell takes the rest of tableDetail's width and therefore covers the
                // caption, price and total columns.
                cellInfo.WidthF = tableDetail.WidthF - BigPolicyTotal.WidthF;
                row.Cells.Add(cellInfo);

                this.tableDetail.Rows.Add(row);

                // The nested table copies border sides and UseBorders priority from
                // tablePriceTitle, like the subtotal tables.
                DevExpress.XtraReports.UI.XRTable table = new DevExpress.XtraReports.UI.XRTable();
                table.Borders = tablePriceTitle.Borders;
                table.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
                cellInfo.Controls.Add(table);

                DevExpress.XtraReports.UI.XRTableRow countRow = new DevExpress.XtraReports.UI.XRTableRow();
                countRow.HeightF = 60;
                DevExpress.XtraReports.UI.XRTableRow priceRow = new DevExpress.XtraReports.UI.XRTableRow();
                priceRow.HeightF = 60;
                DevExpress.XtraReports.UI.XRTableRow cancelPercentageRow = new DevExpress.XtraReports.UI.XRTableRow();
                cancelPercentageRow.HeightF = 60;

                DevExpress.XtraReports.UI.XRTableCell cellCountName = new DevExpress.XtraReports.UI.XRTableCell();
                cellCountName.Text = "数量";
                cellCountName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellCountName.WidthF = this.xrTableCellTitlePrice.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellPriceName = new DevExpress.XtraReports.UI.XRTableCell();
                cellPriceName.Text = "销售金额";
                cellPriceName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellPriceName.WidthF = this.xrTableCellTitlePrice.WidthF;
                DevExpress.XtraReports.UI.XRTableCell cellCancelPercentageName = new DevExpress.XtraReports.UI.XRTableCell();
                cellCancelPercentageName.Text = "退票手续费";
                cellCancelPercentageName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellCancelPercentageName.WidthF = this.xrTableCellTitlePrice.WidthF;
                countRow.Cells.Add(cellCountName);
                priceRow.Cells.Add(cellPriceName);
                cancelPercentageRow.Cells.Add(cellCancelPercentageName);

                // The loop walks the kept grades in header order, so the totals stay aligned with
                // the price columns.
                for (int i = 0; i < drPriceAvailable.Length; i++)
                {
                    DataRow drprice = drPriceAvailable[i];

                    // Each cell reads the per-grade sums over all sale types and policies for this
                    // play and refund user. A grade with no match prints zeros.
                    var availablePriceInfo = saleInfoGroupByPriceId.SingleOrDefault(m => m.F_PriceId == System.Convert.ToInt64(drprice["F_PriceGradeId"]));
                    DevExpress.XtraReports.UI.XRTableCell cellPriceCount = new DevExpress.XtraReports.UI.XRTableCell();
                    if (availablePriceInfo == null)
                    {
                        cellPriceCount.Text = "0";
                    }
                    else
                    {
                        cellPriceCount.Text = availablePriceInfo.F_Count.ToString();
                    }
                    cellPriceCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPriceCount.WidthF = priceWidth;
                    countRow.Cells.Add(cellPriceCount);

                    DevExpress.XtraReports.UI.XRTableCell cellPriceInfo = new DevExpress.XtraReports.UI.XRTableCell();
                    if (availablePriceInfo == null)
                    {
                        cellPriceInfo.Text = "0.00";
                    }
                    else
                    {
                        cellPriceInfo.Text = availablePriceInfo.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    cellPriceInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellPriceInfo.WidthF = priceWidth;
                    priceRow.Cells.Add(cellPriceInfo);

                    DevExpress.XtraReports.UI.XRTableCell cellCancelPercentageInfo = new DevExpress.XtraReports.UI.XRTableCell();
                    if (availablePriceInfo == null)
                    {
                        cellCancelPercentageInfo.Text = "0.00";
                    }
                    else
                    {
                        cellCancelPercentageInfo.Text = availablePriceInfo.F_CancelPercentage.ToString("###,###0.00");
                    }
                    cellCancelPercentageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellCancelPercentageInfo.WidthF = priceWidth;
                    cancelPercentageRow.Cells.Add(cellCancelPercentageInfo);
                }

                // Play-wide totals. There is at most one group, and when there are no order items
                // it is null and zeros are printed.
                var availablePriceInfoTotal = saleInfoGroupByPrjPlay.SingleOrDefault(m => m.F_PrjPlayId == PrjPlayId);
                DevExpress.XtraReports.UI.XRTableCell cellPolicyCount = new DevExpress.XtraReports.UI.XRTableCell();
                if (availablePriceInfoTotal == null)
                {
                    cellPolicyCount.Text = "0";
                }
                else
                {
                    cellPolicyCount.Text = availablePriceInfoTotal.F_Count.ToString();
                }
                cellPolicyCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellPolicyCount.WidthF = this.xrTableCellTitleTotal.WidthF;
                countRow.Cells.Add(cellPolicyCount);

                DevExpress.XtraReports.UI.XRTableCell cellPolicyInfo = new DevExpress.XtraReports.UI.XRTableCell();
                if (availablePriceInfoTotal == null)
                {
                    cellPolicyInfo.Text = "0.00";
                }
                else
                {
                    cellPolicyInfo.Text = availablePriceInfoTotal.F_TotalAmountMoney.ToString("###,###0.00");
                }
                cellPolicyInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellPolicyInfo.WidthF = this.xrTableCellTitleTotal.WidthF;
                priceRow.Cells.Add(cellPolicyInfo);

                DevExpress.XtraReports.UI.XRTableCell cellPolicyCancelPercentageInfo = new DevExpress.XtraReports.UI.XRTableCell();
                if (availablePriceInfoTotal == null)
                {
                    cellPolicyCancelPercentageInfo.Text = "0.00";
                }
                else
                {
                    cellPolicyCancelPercentageInfo.Text = availablePriceInfoTotal.F_CancelPercentage.ToString("###,###0.00");
                }
                cellPolicyCancelPercentageInfo.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cellPolicyCancelPercentageInfo.WidthF = this.xrTableCellTitleTotal.WidthF;
                cancelPercentageRow.Cells.Add(cellPolicyCancelPercentageInfo);

                // Rows are added in the order count, amount, fee, matching the sale-type blocks
                // above.
                table.Rows.Add(countRow);
                table.Rows.Add(priceRow);
                table.Rows.Add(cancelPercentageRow);

                // The table takes the full info cell width, set after its rows are filled.
                table.WidthF = cellInfo.WidthF;
            }
        }
    }
}
