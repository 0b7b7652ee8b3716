/*
 * Builds a report that totals checked tickets for each session, broken down by ticket price and by
 * sale policy. A caller sets DsReport, EditUser and the date bounds, then calls BindingData, and
 * the report walks the OrganPrjPlay rows. Report_BeforePrint resets the grand-total fields and
 * fills the header and footer labels. Detail_BeforePrint then runs for each session row and
 * rebuilds tableDetail from the related Tb_PrjPlayPrice, Tb_PrjPlaySalePolicyLic, Tb_OrderItem and
 * Tb_PrjPlaySalePolicy rows. The grand-total fields are the only state the two handlers share, so
 * the reset has to happen before any detail row prints.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using PrjPlay.Model;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.PrjCheckPolicyTotalReport
{
    /// <summary>
    /// 项目场次检票政策票价汇总
    /// </summary>
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// Lower bound of the statistics period. It is only used to build the header text in
        /// Report_BeforePrint.
        /// </summary>
        private DateTime startDate;
        /// <summary>
        /// Upper bound of the statistics period. Together with startDate it decides whether the
        /// header reads as an unrestricted range.
        /// </summary>
        private DateTime endDate;
        /// <summary>
        /// Operator shown in the page footer. Report_BeforePrint reads its F_CName, so it must be
        /// set before printing.
        /// </summary>
        private Tb_SysUser editUser = null;
        /// <summary>
        /// Dataset that Detail_BeforePrint queries by table name for every session row. It must
        /// hold the OrganPrjPlay, Tb_PrjPlay, Tb_PrjPlayPrice, Tb_PrjPlaySalePolicyLic,
        /// Tb_OrderItem and Tb_PrjPlaySalePolicy tables.
        /// </summary>
        private dsPrjCheckPolicyTotalReport dsReport = null;
        /// <summary>
        /// Starts as an empty list, so the getter returns a list until a caller assigns something
        /// else.
        /// </summary>
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Running face-value total (count times price) over every session printed so far. It is
        /// reset in Report_BeforePrint and added to in Detail_BeforePrint.
        /// </summary>
        private decimal grandSale = 0;
        /// <summary>
        /// Running total of order-item net prices for the licensed prices. It is used as the
        /// subtrahend of the grand discount.
        /// </summary>
        private decimal grandRealSale = 0;
        /// <summary>
        /// Running ticket count over all sessions printed so far. It is shown in the 总计 row.
        /// </summary>
        private long grandCount = 0;
        /// <summary>
        /// Running sum of F_SourcePercentage over all sessions. It is shown as the grand promotion
        /// cost and subtracted to get the grand net received.
        /// </summary>
        private decimal grandSource = 0;
        /// <summary>
        /// Running sum of F_NetPrice over all sessions. The grand net received is grandNet minus
        /// grandSource.
        /// </summary>
        private decimal grandNet = 0;

        /// <summary>
        /// 构造
        /// </summary>
        public Report()
        {
            // Creates the bands, labels, title row and typed dataset defined in the designer part.
            InitializeComponent();
        } 

        /// <summary>
        /// 报表标题
        /// </summary>
        public string ReportTitle
        {
            // Write-only property. The value goes straight into the title label, replacing the
            // designer's default title.
            set
            {
                xrlblReportTitle.Text = value;
            }
        }

        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime StartDate
        {
            // Write-only property. Set it before printing, because the header text is built from
            // it in Report_BeforePrint.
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
            // Write-only property. It is paired with StartDate for the header range check.
            set
            {
                endDate = value;
            }
        }

        /// <summary>
        /// 操作员
        /// </summary>
        public Tb_SysUser EditUser
        {
            get
            {
                return editUser;
            }
            // Assigns only when the reference differs. Assigning the same instance again leaves
            // the field unchanged, which gives the same result.
            set
            {
                if (editUser != value)
                    editUser = value;
            }
        }



        /// <summary>
        /// 报表数据源
        /// </summary>
        public dsPrjCheckPolicyTotalReport DsReport
        {
            get
            {
                return dsReport;
            }
            // Replacing the dataset does not rebind the report. Call BindingData afterwards so the
            // report's DataSource follows it.
            set
            {
                dsReport = value;
            }
        }

        /// <summary>
        /// 政策编号列表
        /// </summary>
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

        /// <summary>
        /// 票价层列表
        /// </summary>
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
        /// 初始化数据
        /// </summary>
        private void InitData()
        {

        }

        /// <summary>
        /// 数据绑定
        /// </summary>
        public void BindingData()
        {
            // Points the report at the caller's dataset instead of the designer-created one.
            // Together with the designer's DataMember, this makes the detail band repeat once per
            // OrganPrjPlay row.
            this.DataSource = this.dsReport;
            // Asks the report to load its data source now, after the DataSource has been switched.
            this.FillDataSource();
        }


        /// <summary>
        /// Runs before the document is generated. It prepares the per-run state and header/footer
        /// text before any Detail_BeforePrint call.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The grand totals must start at zero for each print run. Otherwise a second run would
            // keep adding onto the previous run's sums.
            grandSale = 0;
            grandRealSale = 0;
            grandCount = 0;
            grandSource = 0;
            grandNet = 0;
            // When both bounds equal the sentinel values parsed here, the period is shown as
            // unrestricted. Any other pair is printed as a start～～end range.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // For example, a range from the start of one day to the end of the next prints as
                // two yyyy-MM-dd HH:mm:ss stamps joined by ～～.
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss"); ;
            }
            // Needs EditUser to be non-null by this point.
            lblEditUser.Text = editUser.F_CName;



        }



        /// <summary>
        /// Runs once for each OrganPrjPlay row. It rebuilds the whole price/policy breakdown for
        /// that session, then appends a session total row and a running grand-total row.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Reads the session id from the current OrganPrjPlay row. Every later Select filter is
            // keyed on this id.
            long rPrjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.OrganPrjPlay.F_PrjPlayIdColumn.ColumnName));

            // The session's Tb_PrjPlay row is taken by index 0, so the dataset must contain a row
            // with this F_Id.
            DataRow[] rPrjPlayRowList = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + rPrjPlayId);

            bool rIsNoSeat = Convert.ToBoolean(rPrjPlayRowList[0]["F_IsNoSeat"]);

            // For sessions flagged as having no seats, the performance-date caption and value are
            // hidden. Otherwise they are shown again, because the same label controls are reused
            // from the previous session row.
            if (rIsNoSeat)
            {
                lblF_PerformDate.Visible = false;
                lblF_PerformDateName.Visible = false;

            }
            else
            {
                lblF_PerformDate.Visible = true;
                lblF_PerformDateName.Visible = true;
            }


            // Price grades of this session, ordered by F_PriceGradeId.
            DataRow[] rPrjPlayPriceList = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + rPrjPlayId, "F_PriceGradeId Asc");
            // Each license row carries a comma-separated list of price ids. These lists are merged
            // into licPriceList below.
            var licQuery =
                from lic in dsReport.Tables["Tb_PrjPlaySalePolicyLic"].Select("F_PrjPlayId=" + rPrjPlayId).AsEnumerable()
                select new { F_PriceIdList = Convert.ToString(lic["F_PriceIdList"]) };
            // Order items of this session, projected to typed values. A missing F_SourcePercentage
            // is treated as 0, so the sums further down never see DBNull.
            var oiQuery =
                from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + rPrjPlayId).AsEnumerable()
                select new
                {
                    F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                    F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                    F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                    F_Count = Convert.ToInt64(oi["F_Count"]),
                    F_SourcePercentage = oi["F_SourcePercentage"] == DBNull.Value ? (decimal)0 : Convert.ToDecimal(oi["F_SourcePercentage"])
                };
            // Sale policies of this session. They are looked up later by F_CodeId to get a display
            // name for each policy group.
            var pi_policy_query =
                from pi in dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + rPrjPlayId).AsEnumerable()
                select new
                {
                    F_NameEx = Convert.ToString(pi["F_NameEx"]),
                    F_CodeId = Convert.ToInt64(pi["F_CodeId"]),
                    F_Name = Convert.ToString(pi["F_Name"]),
                    F_Count = Convert.ToInt64(pi["F_Count"]),
                    F_SaleTypeId = Convert.ToInt64(pi["F_SaleTypeId"]),
                    F_StateId = Convert.ToInt64(pi["F_StateId"]),
                    F_IsMix = Convert.ToInt64(pi["F_IsMix"]),
                    F_FreeCount = Convert.ToInt64(pi["F_FreeCount"]),
                    F_Discount = Convert.ToDecimal(pi["F_Discount"])
                };

            // Names and descriptions are trimmed. A DBNull column turns into an empty string, so
            // the length checks below choose the fallback text.
            var price_query =
                from price in rPrjPlayPriceList.AsEnumerable().OrderBy(price => price["F_PriceGradeId"])
                select new
                {
                    F_Name = price["F_Name"].ToString().Trim(),
                    F_PriceGradeId = Convert.ToInt64(price["F_PriceGradeId"]),
                    F_Price = Convert.ToDecimal(price["F_Price"]),
                    F_Desc = price["F_Desc"].ToString().Trim()
                };
            //echo:授权的价格集合
            List<int> licPriceList = new List<int>();
            //echo: 生成授权票价集合
            foreach (var lic in licQuery)
            {

                // For example, a list of "3,5,,7" adds 3, 5 and 7. Blank pieces are skipped, and
                // pieces that fail to parse are dropped by the empty catch.
                string[] rCollIdListItem = lic.F_PriceIdList.Split(',');
                foreach (string rIdItem in rCollIdListItem)
                {
                    try
                    {
                        if (rIdItem.Trim().Length > 0)
                            licPriceList.Add(int.Parse(rIdItem));
                    }
                    catch (System.Exception)
                    {
                    }
                }
            }
            // The same price id can appear in several licenses. Distinct keeps one copy, so the
            // lookups below do not depend on duplicates.
            licPriceList = licPriceList.Distinct().ToList();

            // Keeps only the price grades whose F_PriceGradeId appears in a license. These are the
            // entries that the price-row loop looks up.
            var PriceQuery = price_query.ToList().FindAll(l=>licPriceList.FindIndex(o=>o==l.F_PriceGradeId)>=0);
            // Keeps only the order items whose F_PriceId is licensed. Every count and amount on
            // this report comes from this filtered set.
            var o_query = oiQuery.ToList().FindAll(i => licPriceList.FindIndex(o => o == i.F_PriceId) >= 0);

            // Both start at 0 and are added to once after the loop. The comment further down
            // covers how they feed the grand totals.
            decimal rXS = 0;
            decimal rRealSale = 0;

            // The same table control prints for every session. Clearing it and putting the title
            // row back first stops the previous session's rows from showing again.
            this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(xrTableRowTitle);

            /*生成一整行含有一个表格cell的容器，此cell宽度占满整行*/
            XRTableRow xrTableRow1 = new XRTableRow();
            // A single full-width cell holds a nested table, xrTable1. Each price gets one row in
            // it, and the nested tables in those rows let the policy rows line up across the
            // columns.
            XRTableCell xrTableCell1 = new XRTableCell();
            xrTableCell1.TextAlignment = TextAlignment.MiddleCenter;                            
            xrTableCell1.WidthF = xrTableRowTitle.WidthF;
            xrTableRow1.Cells.Add(xrTableCell1);           
            this.tableDetail.Rows.Add(xrTableRow1);      
            xrTableCell1.WidthF = xrTableRowTitle.WidthF;
            XRTable xrTable1 = new XRTable();
            xrTable1.WidthF = xrTableRowTitle.WidthF;
            xrTable1.Borders = BorderSide.None;
            xrTableCell1.Controls.Add(xrTable1);
            xrTable1.WidthF = xrTableRowTitle.WidthF;
            // Groups the licensed order items by price id. Rows appear in the order each price id
            // first occurs among the order items, not by grade order.
            var price_query2 =
               from groupedTable in o_query.ToList().GroupBy(p => { return new { p.F_PriceId }; })
               select new
               {
                   F_PriceId = groupedTable.Key.F_PriceId,
                   F_Count = groupedTable.Sum(m => m.F_Count),
                   F_NetPrice = groupedTable.Sum(m => m.F_NetPrice),
                   F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
               };
            // Session-wide face value and net received, summed policy by policy inside the loop.
            // They drive the 合计 row's face amount and discount.
            decimal all_price = 0;
            decimal all_realsale = 0;

            foreach (var DayPrice in price_query2)
            {
                // Finds the licensed price grade whose id matches this group. Its price and name
                // feed the price cell and the face-value arithmetic.
                var mPrice = PriceQuery.ToList().Find(m => m.F_PriceGradeId == DayPrice.F_PriceId);
                //此票价下的政策编号
                var policy_query =
                    from groupedTable in o_query.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId).GroupBy(pi => new { F_CodeId = pi.F_SalePolicyId })
                    select new { F_CodeId = groupedTable.Key.F_CodeId };
                // Per-policy totals for this price: ticket count, net-price sum and promotion-cost
                // sum. They are looked up by policy id for each nested row.
                var item_query =
                    from groupedTable in o_query.ToList().FindAll(m => m.F_PriceId == mPrice.F_PriceGradeId).GroupBy(p => new { p.F_SalePolicyId })
                    select new
                    {
                        F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                        F_Count = groupedTable.Sum(m => m.F_Count),
                        F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice),
                        F_SourcePercentage = groupedTable.Sum(m => m.F_SourcePercentage)
                    };        

                 // One row of xrTable1 per price. The title's price column is split into two
                 // halves here, one for the price text and one for the nested policy names, giving
                 // seven cells against the title row's six.
                 XRTableRow xrTableRow = new XRTableRow();
                 XRTableCell xrTableCellPriceName = new XRTableCell();
                 xrTableCellPriceName.WidthF = xrTableCellTitlePrice.WidthF / 2;
                 xrTableCellPriceName.Borders = BorderSide.Right;
                 xrTableCellPriceName.Weight = 1;
              

                 XRTableCell xrTableCellPriceValue = new XRTableCell();
                 xrTableCellPriceValue.TextAlignment = TextAlignment.MiddleCenter;
                 xrTableCellPriceValue.WidthF = xrTableCellTitlePrice.WidthF / 2;
                 xrTableCellPriceValue.Borders = BorderSide.Right | BorderSide.Bottom;
                 xrTableCellPriceValue.Weight = 1;

               

                 // Price text prefers the grade name and then the description, with the price
                 // rounded to a whole number. For example, a price of 180 named A gives 180(A),
                 // and with neither name nor description it gives 180.
                 if (mPrice.F_Name.Length > 0)
                     xrTableCellPriceValue.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Name + ")";
                 else if (mPrice.F_Desc.Length > 0)
                     xrTableCellPriceValue.Text = Convert.ToInt64(mPrice.F_Price).ToString() + "(" + mPrice.F_Desc + ")";
                 else
                        xrTableCellPriceValue.Text = Convert.ToInt64(mPrice.F_Price).ToString();

                                            
                 // Holds one row per policy for this price. It is placed inside
                 // xrTableCellPriceName after the loop.
                 XRTable xrTable2 = new XRTable();
                 xrTable2.WidthF = xrTableCellTitlePrice.WidthF / 2;
                 xrTable2.Borders = BorderSide.Right;

                 
                 XRTableCell xrTableCellPriceCount = new XRTableCell();
                 xrTableCellPriceCount.TextAlignment = TextAlignment.MiddleRight;
                 xrTableCellPriceCount.WidthF = xrTableCellTitleCount.WidthF;
                 xrTableCellPriceCount.Borders = BorderSide.Right | BorderSide.Bottom;
                 xrTableCellPriceCount.Weight = 1;

                 // Shows the face value of the whole price group. Unlike the other value columns,
                 // it is a plain cell with no nested table.
                 XRTableCell xrTableCellSaleMoney = new XRTableCell();
                 xrTableCellSaleMoney.TextAlignment = TextAlignment.MiddleCenter;
                 xrTableCellSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                 xrTableCellSaleMoney.Borders = BorderSide.Right | BorderSide.Bottom;
                 xrTableCellSaleMoney.Weight = 1;

                 XRTableCell xrTableCellDiscountMoney = new XRTableCell();
                 xrTableCellDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                 xrTableCellDiscountMoney.Borders = BorderSide.Right | BorderSide.Bottom;
                 xrTableCellDiscountMoney.Weight = 1;

                 XRTableCell xrTableCellSourceMoney = new XRTableCell();
                 xrTableCellSourceMoney.WidthF = xrTableCellSourcePercentage.WidthF;
                 xrTableCellSourceMoney.Borders = BorderSide.Right | BorderSide.Bottom;
                 xrTableCellSourceMoney.Weight = 1;

                 XRTableCell xrTableCellRealMoney = new XRTableCell();
                 xrTableCellRealMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                 xrTableCellRealMoney.Borders = BorderSide.Right | BorderSide.Bottom;
                 xrTableCellRealMoney.Weight = 1;

                 // xrTable3 to xrTable6 sit inside the count, discount, promotion and net cells.
                 // The policy loop adds one row to each, so the nth row of every nested table
                 // belongs to the same policy.
                 XRTable xrTable3 = new XRTable();
                 xrTable3.TextAlignment = TextAlignment.MiddleRight;
                 xrTableCellPriceCount.Controls.Add(xrTable3);
                 xrTable3.Borders = BorderSide.None;

                 XRTable xrTable4 = new XRTable();
                 xrTableCellDiscountMoney.Controls.Add(xrTable4);
                 xrTable4.Borders = BorderSide.None;

                 XRTable xrTable5 = new XRTable();
                 xrTableCellSourceMoney.Controls.Add(xrTable5);
                 xrTable5.Borders = BorderSide.None;

                 XRTable xrTable6 = new XRTable();
                 xrTableCellRealMoney.Controls.Add(xrTable6);
                 xrTable6.Borders = BorderSide.None;

                 xrTable2.WidthF = xrTableCellTitlePrice.WidthF / 2;
                 xrTable6.WidthF = xrTableCellTitleCloseMoney.WidthF;
                 xrTable4.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                 xrTable3.WidthF = xrTableCellTitleCount.WidthF;

                 // These rows and cells are placeholders. The policy loop replaces each of them
                 // with a fresh instance on every pass.
                 XRTableRow rXRTableRow4 = new XRTableRow();
                 rXRTableRow4.TextAlignment = TextAlignment.MiddleLeft;
                 XRTableCell xrTableCellPriceName_OneRow = new XRTableCell()
                     {
                         WidthF = xrTableCellTitlePrice.WidthF / 2
                     };

                 XRTableRow rXRTableRow5 = new XRTableRow();
                 rXRTableRow5.TextAlignment = TextAlignment.MiddleRight;
                 XRTableCell xrTableCellPriceCount_OneRow = new XRTableCell()
                     {
                         WidthF = xrTableCellTitleCount.WidthF
                     };

                 XRTableRow rXRTableRow6 = new XRTableRow();                     
                 rXRTableRow6.TextAlignment = TextAlignment.MiddleRight;
                 XRTableCell xrTableCellPriceDiscountMoney = new XRTableCell();
                 xrTableCellPriceDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;

                 XRTableRow rXRTableRow7 = new XRTableRow();
                 rXRTableRow7.TextAlignment = TextAlignment.MiddleRight;
                 XRTableCell xrTableCellPriceSourcePercentage = new XRTableCell();
                 xrTableCellPriceSourcePercentage.WidthF = xrTableCellSourcePercentage.WidthF;

                 XRTableRow rXRTableRow8 = new XRTableRow();
                 XRTableCell xrTableCellRealSale = new XRTableCell();

                 /*检票政策*/
                 foreach (var pitem in policy_query)
                 {
                     //政策名称
                     rXRTableRow4 = new XRTableRow();
                     // Policy-name row for this price. The name comes from F_NameEx when it is
                     // non-empty, otherwise from F_Name.
                     rXRTableRow4.TextAlignment = TextAlignment.MiddleLeft;
                     rXRTableRow4.WidthF = xrTableCellTitlePrice.WidthF / 2;
                     xrTableCellPriceName_OneRow = new XRTableCell();
                     xrTableCellPriceName_OneRow.WidthF = xrTableCellTitlePrice.WidthF / 2;
                     xrTableCellPriceName_OneRow.Weight = 1;

                     // Matches the grouped F_SalePolicyId against the policy table's F_CodeId to
                     // get the display name.
                     var mi_policy = pi_policy_query.ToList().Find(m => m.F_CodeId == pitem.F_CodeId);
                     if (mi_policy.F_NameEx.Length > 0)
                     {
                         xrTableCellPriceName_OneRow.Text = mi_policy.F_NameEx;
                     }
                     else
                     {
                         xrTableCellPriceName_OneRow.Text = mi_policy.F_Name;
                     }
                     xrTableCellPriceName_OneRow.TextAlignment = TextAlignment.MiddleCenter;
                     rXRTableRow4.Cells.Add(xrTableCellPriceName_OneRow);
                     xrTableCellPriceName_OneRow.WidthF = xrTableCellTitlePrice.WidthF / 2;
                     xrTableCellPriceName_OneRow.Borders = BorderSide.Right | BorderSide.Bottom;
                     xrTable2.Rows.Add(rXRTableRow4);
                     rXRTableRow4.WidthF = xrTableCellTitlePrice.WidthF / 2;

                     //检票张数
                     rXRTableRow5 = new XRTableRow();
                     rXRTableRow5.TextAlignment = TextAlignment.MiddleRight;
                     xrTableCellPriceCount_OneRow = new XRTableCell();
                     xrTableCellPriceCount_OneRow.WidthF = xrTableCellTitleCount.WidthF;
                     xrTableCellPriceCount_OneRow.TextAlignment = TextAlignment.MiddleCenter;
                     xrTableCellPriceCount_OneRow.Weight = 1;
                     // Looks up this policy's totals for the current price. If there is no match,
                     // the text null is shown.
                     var item_one = item_query.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                     if (item_one != null)
                     {
                         xrTableCellPriceCount_OneRow.Text = item_one.F_Count.ToString();
                     }
                     else
                     {
                         xrTableCellPriceCount_OneRow.Text = "null";
                     }


                     rXRTableRow5.Cells.Add(xrTableCellPriceCount_OneRow);
                     xrTableCellPriceCount_OneRow.WidthF = xrTableCellTitleCount.WidthF;
                     xrTable3.Rows.Add(rXRTableRow5);
                     rXRTableRow5.WidthF = xrTableCellTitleCount.WidthF;
                     xrTableCellPriceCount_OneRow.Borders = BorderSide.Right | BorderSide.Bottom;
                     // Face value is count times the grade price, and the net amount is the sum of
                     // F_NetPrice. For example, 3 tickets at 100 with nets totalling 240 give a
                     // face value of 300.
                     var item_one2 = item_query.ToList().Find(m => m.F_SalePolicyId == pitem.F_CodeId);
                     decimal rAmount = item_one2.F_Count * mPrice.F_Price;
                     decimal rAmountRealSale = item_one2.F_TotalAmountMoney;
                     decimal rSourcePercentageTemp = item_one2.F_SourcePercentage;
                     // Adds up the face and net totals for the session's 合计 row across all prices
                     // and policies.
                     all_price += rAmount;
                     all_realsale += rAmountRealSale;

                     //折扣
                     rXRTableRow6 = new XRTableRow();
                     rXRTableRow6.TextAlignment = TextAlignment.MiddleRight;
                     xrTableCellPriceDiscountMoney = new XRTableCell();
                     xrTableCellPriceDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                     xrTableCellPriceDiscountMoney.Weight = 1;
                     // Discount is face value minus net sale. In the example, 300 - 240 prints as
                     // 60.00. The ###,###0.00 pattern groups thousands and keeps two decimals, so
                     // 12345.5 prints as 12,345.50.
                     xrTableCellPriceDiscountMoney.Text = (rAmount - rAmountRealSale).ToString("###,###0.00");
                     xrTableCellPriceDiscountMoney.TextAlignment = TextAlignment.MiddleCenter;
                     rXRTableRow6.Cells.Add(xrTableCellPriceDiscountMoney);
                     xrTableCellPriceDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                     xrTable4.Rows.Add(rXRTableRow6);
                     xrTableCellPriceDiscountMoney.Borders = BorderSide.Right | BorderSide.Bottom;

                     //促销费用
                     rXRTableRow7 = new XRTableRow();
                     rXRTableRow7.TextAlignment = TextAlignment.MiddleRight;
                     xrTableCellPriceSourcePercentage = new XRTableCell();
                     xrTableCellPriceSourcePercentage.WidthF = xrTableCellSourcePercentage.WidthF;
                     xrTableCellPriceSourcePercentage.Weight = 1;
                     // Promotion cost is the summed F_SourcePercentage of the policy group,
                     // printed as an amount rather than a ratio.
                     xrTableCellPriceSourcePercentage.Text = rSourcePercentageTemp.ToString("###,###0.00");
                     xrTableCellPriceSourcePercentage.TextAlignment = TextAlignment.MiddleCenter;
                     rXRTableRow7.Cells.Add(xrTableCellPriceSourcePercentage);
                     xrTableCellPriceSourcePercentage.WidthF = xrTableCellSourcePercentage.WidthF;
                     xrTable5.Rows.Add(rXRTableRow7);
                     xrTableCellPriceSourcePercentage.Borders = BorderSide.Right | BorderSide.Bottom;

                     //实收金额
                     rXRTableRow8 = new XRTableRow();
                     xrTableCellRealSale = new XRTableCell();
                     xrTableCellRealSale.WidthF = xrTableCellTitleCloseMoney.WidthF;
                     xrTableCellRealSale.Weight = 1;
                     // Net received is the net sale minus the promotion cost. With nets of 240 and
                     // a cost of 15 it prints 225.00.
                     xrTableCellRealSale.Text = (rAmountRealSale - rSourcePercentageTemp).ToString("###,###0.00");
                     xrTableCellRealSale.TextAlignment = TextAlignment.MiddleCenter;
                     rXRTableRow8.Cells.Add(xrTableCellRealSale);
                     xrTable6.Rows.Add(rXRTableRow8);
                     xrTableCellRealSale.Borders = BorderSide.Bottom;
                     xrTableCellRealSale.WidthF = xrTableCellTitleCloseMoney.WidthF;
                 }

                 // The group's face value uses the total count for this price. Because the policy
                 // groups split the same items, this equals the sum of the per-policy face values.
                 xrTableCellSaleMoney.Text = Convert.ToDecimal(DayPrice.F_Count * mPrice.F_Price).ToString("###,###0.00");
                 xrTableCellPriceName.Controls.Add(xrTable2);
                 xrTable2.WidthF = xrTableCellTitlePrice.WidthF / 2;
                 xrTable3.WidthF = xrTableCellTitleCount.WidthF;
                 // The cell order here sets the column order: price text, policy names, count,
                 // face value, discount, promotion cost, net received.
                 xrTableRow.Cells.Add(xrTableCellPriceValue);
                 xrTableRow.Cells.Add(xrTableCellPriceName);
                 xrTableRow.Cells.Add(xrTableCellPriceCount);
                 xrTableRow.Cells.Add(xrTableCellSaleMoney);
                 xrTableRow.Cells.Add(xrTableCellDiscountMoney);
                 xrTableRow.Cells.Add(xrTableCellSourceMoney);
                 xrTableRow.Cells.Add(xrTableCellRealMoney);
                 xrTableCellPriceName.WidthF = xrTableCellTitlePrice.WidthF / 2;
                 xrTableCellPriceValue.WidthF = xrTableCellTitlePrice.WidthF / 2;
                 xrTableCellPriceCount.WidthF = xrTableCellTitleCount.WidthF;
                 xrTableCellSaleMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
                 xrTableCellDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                 xrTableCellSourceMoney.WidthF = xrTableCellSourcePercentage.WidthF;
                 xrTableCellRealMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
                 // The finished price row is appended to the nested table inside the full-width
                 // cell.
                 xrTable1.Rows.Add(xrTableRow);
                 xrTableCellPriceName_OneRow.WidthF = xrTableCellTitlePrice.WidthF / 2;
                 xrTableCellPriceCount_OneRow.WidthF = xrTableCellTitleCount.WidthF;
                 xrTableCellPriceDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
                 xrTableCellPriceSourcePercentage.WidthF = xrTableCellSourcePercentage.WidthF;
                 xrTableCellRealSale.WidthF = xrTableCellTitleCloseMoney.WidthF;
            }


            // Session total row, 合计. Its price column is one full-width cell again, so it has six
            // cells like the title row.
            xrTableRow1 = new XRTableRow();
            xrTableRow1.BackColor = Color.LightGray;
            XRTableCell xrTableCell = new XRTableCell();
            xrTableCell.WidthF = xrTableCellTitlePrice.WidthF;
            xrTableCell.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell.Text = "合计";

            XRTableCell xrTableCellTotalCount = new XRTableCell();
            xrTableCellTotalCount.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalCount.WidthF = xrTableCellTitleCount.WidthF;
            // Total checked tickets for this session, taken over the licensed order items only.
            xrTableCellTotalCount.Text = o_query.Sum(m => m.F_Count).ToString();

            XRTableCell xrTableCellTotalMoney = new XRTableCell();
            xrTableCellTotalMoney.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
            // The face total comes from the per-policy sums collected in the loop, not from the
            // order items directly.
            xrTableCellTotalMoney.Text = all_price.ToString("###,###0.00");
            // rXS and rRealSale are locals that start at 0 on each call and are added to once. The
            // grand-total row below uses report-wide sums gathered from each session.
            rXS += all_price;

            XRTableCell xrTableCellTotalDiscountMoney = new XRTableCell();
            xrTableCellTotalDiscountMoney.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;        
            xrTableCellTotalDiscountMoney.Text = (all_price - all_realsale).ToString("###,###0.00");
            // The session's sums are folded into the report-wide fields. Because of this, the 总计
            // row below reflects every session printed up to and including this one.
            rRealSale += all_realsale;
            grandSale += rXS;
            grandRealSale += rRealSale;
            // The count, promotion cost and net totals are added straight from the filtered order
            // items, so they match the 合计 cells of this session.
            grandCount += o_query.Sum(m => m.F_Count);
            grandSource += o_query.Sum(m => m.F_SourcePercentage);
            grandNet += o_query.Sum(m => m.F_NetPrice);

            XRTableCell xrTableCellTotalSourceMoney = new XRTableCell();
            xrTableCellTotalSourceMoney.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalSourceMoney.WidthF = xrTableCellSourcePercentage.WidthF;
            xrTableCellTotalSourceMoney.Text = o_query.Sum(m => m.F_SourcePercentage).ToString("###,###0.00");

            XRTableCell xrTableCellTotalRealMoney = new XRTableCell();
            xrTableCellTotalRealMoney.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalRealMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
            // Net received for the session is the total net price minus the total promotion cost,
            // the same rule as each policy row.
            xrTableCellTotalRealMoney.Text = (o_query.Sum(m => m.F_NetPrice) - o_query.Sum(m => m.F_SourcePercentage)).ToString("###,###0.00");


            xrTableRow1.Cells.Add(xrTableCell);
            xrTableRow1.Cells.Add(xrTableCellTotalCount);
            xrTableRow1.Cells.Add(xrTableCellTotalMoney);
            xrTableRow1.Cells.Add(xrTableCellTotalDiscountMoney);
            xrTableRow1.Cells.Add(xrTableCellTotalSourceMoney);
            xrTableRow1.Cells.Add(xrTableCellTotalRealMoney);
            tableDetail.Rows.Add(xrTableRow1);

            // Grand-total row, 总计. It is rebuilt on every session from the running fields, so the
            // last session shows the totals over the whole report.
            xrTableRow1 = new XRTableRow();
            xrTableRow1.BackColor = Color.LightGray;
            xrTableCell = new XRTableCell();
            xrTableCell.WidthF = xrTableCellTitlePrice.WidthF;
            xrTableCell.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCell.Text = "总计";

            xrTableCellTotalCount = new XRTableCell();
            xrTableCellTotalCount.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalCount.WidthF = xrTableCellTitleCount.WidthF;
            xrTableCellTotalCount.Text = grandCount.ToString();

            xrTableCellTotalMoney = new XRTableCell();
            xrTableCellTotalMoney.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalMoney.WidthF = xrTableCellTitleSaleMoney.WidthF;
            xrTableCellTotalMoney.Text = grandSale.ToString("###,###0.00"); ;

            xrTableCellTotalDiscountMoney = new XRTableCell();
            xrTableCellTotalDiscountMoney.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalDiscountMoney.WidthF = xrTableCellTitleDiscountMoney.WidthF;
            // Grand discount is grandSale minus grandRealSale, mirroring the per-session 合计
            // discount.
            xrTableCellTotalDiscountMoney.Text = (grandSale - grandRealSale).ToString("###,###0.00");

            xrTableCellTotalSourceMoney = new XRTableCell();
            xrTableCellTotalSourceMoney.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalSourceMoney.WidthF = xrTableCellSourcePercentage.WidthF;
            xrTableCellTotalSourceMoney.Text = grandSource.ToString("###,###0.00");

            xrTableCellTotalRealMoney = new XRTableCell();
            xrTableCellTotalRealMoney.TextAlignment = TextAlignment.MiddleCenter;
            xrTableCellTotalRealMoney.WidthF = xrTableCellTitleCloseMoney.WidthF;
            // Grand net received mirrors the session rule: total net prices minus total promotion
            // cost.
            xrTableCellTotalRealMoney.Text = (grandNet - grandSource).ToString("###,###0.00");

            xrTableRow1.Cells.Add(xrTableCell);
            xrTableRow1.Cells.Add(xrTableCellTotalCount);
            xrTableRow1.Cells.Add(xrTableCellTotalMoney);
            xrTableRow1.Cells.Add(xrTableCellTotalDiscountMoney);
            xrTableRow1.Cells.Add(xrTableCellTotalSourceMoney);
            xrTableRow1.Cells.Add(xrTableCellTotalRealMoney);
            // This row is added after the 合计 row, so each session's block ends with its own total
            // followed by the running grand total.
            tableDetail.Rows.Add(xrTableRow1);

        }
    }
}
