/*
 * Builds a landscape sales report that pivots ticket counts and net amounts by sale category, sale
 * policy and price grade for each salesperson and play. Callers set DsReport, EditUser, the two
 * code lists, the dates, ReportName and OrderStatus, then call BindingData, which makes the
 * dataset the report's data source. When printing starts, Report_BeforePrint fills the header and
 * page-footer labels from totals over the whole dataset. Detail_BeforePrint runs for each
 * UserPrjPlay row, filters orders and order items by that row's play id and sale user, and
 * rebuilds the detail tables from scratch. The two code lists supply the category names and the
 * price-grade images.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;

using PrjPlay.Utils;
using PrjPlay.Model;
using PrjPlay.Client.Engine;

using Ticket.Model;

namespace PrjPlay.ReportLibrary.SalerOrderReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        /// <summary>
        /// User whose F_CName is printed in the page footer. It must be set before printing,
        /// because Report_BeforePrint reads it without a null check.
        /// </summary>
        Tb_SysUser editUser = null;
        /// <summary>
        /// Dataset behind every table lookup in both BeforePrint handlers. It must hold the tables
        /// Tb_Order, Tb_OrderItem, Tb_PrjPlay, Tb_PrjPlayPrice and Tb_PrjPlaySalePolicy.
        /// </summary>
        dsSalerOrderReport dsReport = null;
        /// <summary>
        /// Codes matched on F_CodeId against a sale type id, which give each category block its
        /// printed name. If no code matches, the category cell stays blank.
        /// </summary>
        List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        /// <summary>
        /// Price-grade codes, used only when a grade has no name, no description and no image file.
        /// In that case its F_Name and F_CodeMark are passed to PriceGradeImage to get a header
        /// picture.
        /// </summary>
        List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// Only builds the controls from the designer. No data is bound until the properties are
        /// set and BindingData is called.
        /// </summary>
        public Report()
        {
            InitializeComponent();
        }
        private void InitData()
        {

        }
        /// <summary>
        /// 绑定数据
        /// </summary>
        public void BindingData()
        {
            // The dataset has to be assigned before printing. Both event handlers and the
            // designer's UserPrjPlay data member resolve against it.
            this.DataSource = dsReport;
            FillDataSource();
        }
        /// <summary>
        /// This setter writes to the title label directly. Report_BeforePrint later overwrites the
        /// same label with ReportName, so at print time ReportName decides the title.
        /// </summary>
        public string ReportTitle
        {
            set
            {
                xrlblReportTitle.Text = value;
            }
        }
        private DateTime startDate;

        /// <summary>
        /// Write-only. It is read in Report_BeforePrint together with EndDate to build the header's
        /// date-range text.
        /// </summary>
        public DateTime StartDate
        {
            set { startDate = value; }
        }
        private DateTime endDate;

        public DateTime EndDate
        {
            set { endDate = value; }
        }
        private string reportName;

        public string ReportName
        {
            get { return reportName; }
            set { reportName = value; }
        }
        /// <summary>
        /// The assignment is skipped when the same reference is set again, so setting the same user
        /// twice has no further effect.
        /// </summary>
        public Tb_SysUser EditUser
        {
            get { return editUser; }
            set
            {
                if (editUser != value)
                {
                    editUser = value;
                }
            }
        }
        public dsSalerOrderReport DsReport
        {
            get
            {
                return dsReport;
            }
            set
            {
                dsReport = value;
            }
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
        /// <summary>
        /// Printed as-is into the status label in the detail band. When nothing is set it stays
        /// empty, so the label prints blank.
        /// </summary>
        private string orderStatus=string.Empty;

        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }
        /// <summary>
        /// 报表展示前的处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            // The pair 1753-01-01 and 9998-12-31 marks an open-ended query. Only when both bounds
            // equal these exact values is "无限制" (unlimited) printed. Any other pair, including one
            // where only one bound matches, prints as a range.
            if (startDate == DateTime.Parse("1753-01-01") && endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                // The two full timestamps are joined by a double tilde. For example, a start of
                // 2000-01-01 00:00:00 and an end of 2000-01-31 23:59:59 print as "2000-01-01
                // 00:00:00～～2000-01-31 23:59:59".
                lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            // Dereferences editUser, so EditUser must be non-null before the report prints.
            lblEditUser.Text = editUser.F_CName;
            // Runs after any ReportTitle assignment and replaces it. A null ReportName leaves the
            // title label empty.
            xrlblReportTitle.Text = ReportName;
            //统计
            object objTotalCount = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!objTotalCount.Equals(DBNull.Value))
                lblTotalCount.Text = objTotalCount.ToString();
            else
                lblTotalCount.Text = "0";
            // Sums F_SaleMoney across all items. The format "###,###0.00" groups thousands and
            // always keeps one integer digit and two decimals, so 1234567.5 prints as
            // "1,234,567.50" and 0.5 prints as "0.50".
            object objTotalMoney = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_SaleMoney)", "1=1");
            if (!objTotalMoney.Equals(DBNull.Value))
                lblTotalMoney.Text = Convert.ToDecimal(objTotalMoney).ToString("###,###0.00");
            else
                lblTotalMoney.Text = "0.00";

            // The voucher total is summed from Tb_Order rather than from the items. It defaults to
            // 0 when there are no orders, so it can be subtracted below without a null check.
            object objTotalVoucherMoney = dsReport.Tables["Tb_Order"].Compute("SUM(F_VoucherMoney)", "1=1");
            decimal totalVoucherMoney = 0.00M;
            if (!objTotalVoucherMoney.Equals(DBNull.Value))
            {
                totalVoucherMoney = Convert.ToDecimal( objTotalVoucherMoney);
            }
            lblF_VoucherMoney.Text = totalVoucherMoney.ToString("###,###0.00");

            // The received amount is the item net-price total minus the order voucher total. For
            // example, net 1,000 and vouchers 150 print as "850.00". Stored-card and subsidy money
            // are not subtracted here.
            object objNetPrice = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            decimal totalNetPrice = 0;
            if (!objNetPrice.Equals(DBNull.Value))
                totalNetPrice = Convert.ToDecimal( objNetPrice);
            lblTotalPrepaidMoney.Text = (totalNetPrice-totalVoucherMoney).ToString("###,###0.00");

            lblStatus.Text = OrderStatus;
        }

        /// <summary>
        /// Runs once for each UserPrjPlay row and rebuilds the whole pivot for that salesperson and
        /// play. Every aggregate below is limited to this row's user and play, unlike the
        /// dataset-wide footer totals.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            // Reads the current data row of the UserPrjPlay data member. Column names are taken
            // from the typed dataset, so renaming a column there keeps this lookup in step.
            string userName = Convert.ToString(GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            long prjplayId=Convert.ToInt64( GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));
            // Doubles single quotes so that the name can sit inside a quoted DataTable filter
            // literal. For example, a'b becomes a''b, and the filter then matches the literal a'b.
            string saleUserFilter = userName.Replace("'", "''");
            // At least one Tb_PrjPlay row with this id must exist, because the first match is
            // indexed directly. That row's F_IsNoSeat flag decides whether the performance date is
            // shown.
            DataRow[] drsPrjPlay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjplayId);
            bool isNoSeat = Convert.ToBoolean(drsPrjPlay[0]["F_IsNoSeat"]);
            // Unseated plays hide both the performance-date caption and its value. Both branches
            // set Visible explicitly, because the same label objects are reused for every detail
            // row.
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

            // Price grades of the play, ordered by F_OrderId. This order later becomes the
            // left-to-right order of the price columns.
            DataRow[] drsPrice = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjplayId,"F_OrderId asc");
            // Policies of the play, ordered by F_CodeId. This ordering decides the order of the
            // category groups and of the policies within each group.
            DataRow[] drsPolicy = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjplayId,"F_CodeId");
            //把订单里包含的价格抽象出来
            var drOrder = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjplayId + " and F_SaleUser='" + saleUserFilter + "'").AsEnumerable().
                Select(o => new
                {
                    F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]),
                    F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]),
                    F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]),
                    F_TotalCount = Convert.ToInt64(o["F_TotalCount"]),
                    F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]),
                    F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]),
                    F_UseAdvance = o["F_UseAdvance"].Equals(DBNull.Value) ? 0.00M : Convert.ToDecimal(o["F_UseAdvance"]),
                    F_VoucherMoney = o["F_VoucherMoney"].Equals(DBNull.Value) ? 0.00M : Convert.ToDecimal(o["F_VoucherMoney"]),
                    F_SubsidyMoney = o["F_SubsidyMoney"]==DBNull.Value?0.00M:Convert.ToDecimal(o["F_SubsidyMoney"]),
                    F_SaleUser = o["F_SaleUser"].ToString()
                });
            // Order items for the same play and salesperson. Every count and net-price aggregate
            // in the detail band is built from this sequence.
            var drOrderItem = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjplayId + " and F_SaleUser='" + saleUserFilter + "'").AsEnumerable().
                Select(oi => new
                {
                    F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                    F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                    F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                    F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                    F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                    F_Count = Convert.ToInt64(oi["F_Count"]),
                    F_SaleUser = oi["F_SaleUser"].ToString()
                });
            // Anonymous types compare by value, so Distinct yields each sold price grade once. For
            // example, items on grades 3, 3 and 5 give {3, 5}.
            var priceType = drOrderItem.Select(oPriceId => new { F_PriceId = oPriceId.F_PriceId });
            priceType = priceType.Distinct();
            // Distinct set of the sale policies that actually appear on this salesperson's items.
            var policyType = drOrderItem.Select(oPolicyId => new { F_SalePolicyId = oPolicyId.F_SalePolicyId });
            policyType=policyType.Distinct();
            // Clone copies only the schema. Only price rows whose F_PriceGradeId was actually sold
            // are imported, so grades with no sales for this salesperson get no column.
            DataTable dtOrderPrice = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            if (drsPrice.Length > 0)
            {
                foreach (DataRow drPrice in drsPrice)
                {
                    if (priceType.ToList().FindIndex(m => m.F_PriceId == Convert.ToInt64(drPrice["F_PriceGradeId"])) >= 0)
                    {
                        dtOrderPrice.ImportRow(drPrice);
                    }
                }
            }
            // Holds all imported rows in insertion order, which keeps the F_OrderId order of
            // drsPrice. Every price loop below iterates this same array, so the header, detail and
            // total columns stay aligned.
            DataRow[] dtSortPrice = dtOrderPrice.Select();
            // Keeps only the play's policies whose F_CodeId matches a sold F_SalePolicyId, in the
            // same way the price rows were filtered.
            DataTable dtOrderPrivl = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            if (drsPolicy.Length > 0)
            {
                foreach (DataRow drPrivl in drsPolicy)
                {
                    if (policyType.ToList().FindIndex(m => m.F_SalePolicyId == Convert.ToInt64(drPrivl["F_CodeId"])) >= 0)
                    {
                        dtOrderPrivl.ImportRow(drPrivl);
                    }
                }
            }
            DataRow[] drTretailPolicyPriceType = dtOrderPrivl.Select();

            tableDetail.CanGrow = true;
            tableDetail.CanShrink = true;
            // The shared tables are cleared on every detail pass. Without this, rows from the
            // previous salesperson would pile up. The designer's title row is added back as the
            // first detail row.
            tablePriceTitle.Rows.Clear();
            XRTableRow rowPrice1 = new XRTableRow() ;
            XRTableRow rowPrice2 = new XRTableRow() ;
            tableDetail.Rows.Clear();
            tableDetail.Rows.Add(xrTableRowTitle);
            // The price header spans the title cell reserved for price columns, and each grade
            // gets an equal share. With the designer's weights that cell is about 1900 units wide,
            // so four sold grades get about 475 units each.
            tablePriceTitle.WidthF = xrTableCellTitlePriceDetail.WidthF;
            float widthPrice = tablePriceTitle.WidthF / dtSortPrice.Length;
            foreach (DataRow drprice in dtSortPrice)
            {
                #region 创建表头
                XRTableCell xcellPrice1 = new XRTableCell();
                string xName = string.Empty;
                // The header text is F_Name, or F_Desc when the name is null or empty. Only when
                // both are empty is a picture used instead.
                if (drprice.IsNull("F_Name") || drprice["F_Name"].ToString() == "")
                {
                    xName = drprice["F_Desc"].ToString();
                }
                else
                {
                    xName = drprice["F_Name"].ToString();
                }
                if (xName.Length > 0)
                {
                    xcellPrice1.Text = xName;//绘制文本
                }
                else
                {
                    XRPictureBox xPictruebox = new XRPictureBox();
                    // Looks for an image file named after the grade id under the img folder next
                    // to the executable. The file takes precedence over a generated image.
                    string path1 = Application.StartupPath + @"\img\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    Bitmap bitmap1 = new Bitmap(1, 1);
                    if (System.IO.File.Exists(path1))
                    {
                        bitmap1 = new Bitmap(path1);
                    }
                    else
                    {
                        // The grade id has to fit in a byte for Convert.ToByte, and priceLayerList
                        // must contain a code with that id, because the found entry is
                        // dereferenced directly.
                        Tb_SysBaseCode sysbaseCode = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                        bitmap1 = PriceGradeImage.GetPriceGradeImageBig(sysbaseCode.F_Name, sysbaseCode.F_CodeMark);
                    }
                    xPictruebox.Image = bitmap1;
                    xPictruebox.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    xPictruebox.BorderWidth = 0;
                    xPictruebox.BorderColor = Color.Transparent;
                    xcellPrice1.Controls.Add(xPictruebox);
                }
                xcellPrice1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xcellPrice1.WidthF = widthPrice;
                rowPrice1.Cells.Add(xcellPrice1);


                XRTableCell xcellPrice2 = new XRTableCell();
                // Converting a decimal to Int64 rounds to the nearest whole number, with ties
                // going to even, so a price of 180.6 shows as "181".
                xcellPrice2.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                xcellPrice2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                xcellPrice2.WidthF = widthPrice;
                rowPrice2.Cells.Add(xcellPrice2);
                #endregion
            }
            // The header table gets two rows: one for grade names or pictures, and one for prices.
            // Both rows have one cell per entry in dtSortPrice.
            tablePriceTitle.Rows.Add(rowPrice1);
            tablePriceTitle.Rows.Add(rowPrice2);

            // Groups the matched policies by sale type, giving one block per category. GroupBy
            // keeps the order in which each type first appears, so categories follow their lowest
            // policy code.
            var retailPlayLayer = drTretailPolicyPriceType.AsEnumerable().GroupBy(
                bp => new { F_SaleTypeId = Convert.ToByte( bp["F_SaleTypeId"]) }).
                Select(groupedTable => new
                {
                    F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                    F_Count=groupedTable.Count()
                });

            var TotalAmount_OrderPrice = dtSortPrice.AsEnumerable().OrderBy(price => price["F_PriceGradeId"]).
                Select(price => new { F_PriceGradeId = price["F_PriceGradeId"], F_Price = price["F_Price"] });

            // Per-grade totals of count and net price across all policies. These fill the price
            // columns of the final total row.
            var totalNumPoliceType = drOrderItem.
                GroupBy(p => new { F_PriceId = p.F_PriceId }).
                Select(groupedTable => new
                {
                    F_PriceId = groupedTable.Key.F_PriceId,
                    F_Count=groupedTable.Sum(m=>m.F_Count),
                    F_NetPrice=groupedTable.Sum(m=>m.F_NetPrice)
                });

            // Totals by sale type and grade, used for the per-price cells of each category's
            // subtotal row. Each key is unique, so the SingleOrDefault lookups below find at most
            // one entry.
            var priceTypeLow= drOrderItem.
                GroupBy(p => new { F_SaleTypeId = p.F_SaleTypeId, F_PriceId = p.F_PriceId }).
                Select(groupedTable => new
                {
                    F_SaleTypeId=groupedTable.Key.F_SaleTypeId,
                    F_PriceId=groupedTable.Key.F_PriceId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                });

            // Totals by sale type only, used for the total column of each category's subtotal row.
            var totalRetailPriceType= drOrderItem.
                GroupBy(p => new { F_SaleTypeId = p.F_SaleTypeId }).
                Select(groupedTable => new
                {
                    F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                });

            // Totals by policy and grade, used for each policy's per-price quantity and amount
            // cells.
            var totalNumPlyPriceType = drOrderItem.
                GroupBy(p => new { F_SalePolicyId = p.F_SalePolicyId, F_PriceId = p.F_PriceId }).
                Select(groupedTable => new
                {
                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                    F_PriceId = groupedTable.Key.F_PriceId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                });

            // Totals by policy only, used for each policy's total column.
            var totalNumPlyPrc = drOrderItem.
                GroupBy(p => new { F_SalePolicyId = p.F_SalePolicyId }).
                Select(groupedTable => new
                {
                    F_SalePolicyId = groupedTable.Key.F_SalePolicyId,
                    F_Count = groupedTable.Sum(m => m.F_Count),
                    F_NetPrice = groupedTable.Sum(m => m.F_NetPrice)
                });

            #region 价格的呈现数据

            // Each category adds one row to tableDetail. The row holds the category name in the
            // first column and a nested table in the remaining width, with one row per policy and
            // then a subtotal row.
            foreach (var bigPloy in retailPlayLayer)
            {
                XRTableRow trPolicyRow = new XRTableRow();//政策行
                trPolicyRow.CanGrow = true;
                trPolicyRow.CanShrink = true;
                XRTableCell tcBigPloy = new XRTableCell();
                tcBigPloy.WidthF = xrTableCellTitleBigPolicy.WidthF;

                // A category whose sale type has no code in policyCodeList still gets its row, but
                // the name cell is left blank.
                Tb_SysBaseCode codeBig = policyCodeList.Find(m => m.F_CodeId == Convert.ToByte(bigPloy.F_SaleTypeId));
                if (codeBig != null)
                {
                    tcBigPloy.Text = codeBig.F_Name;
                    tcBigPloy.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                }
                trPolicyRow.Cells.Add(tcBigPloy);

                XRTableCell tcPolicyDetail = new XRTableCell();
                tcPolicyDetail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tcPolicyDetail.WidthF = tableDetail.WidthF - tcBigPloy.WidthF;
                trPolicyRow.Cells.Add(tcPolicyDetail);

                tableDetail.Rows.Add(trPolicyRow);//添加进表中

                #region 小类
                // The policies of this category, ordered by code. Each one becomes a name cell
                // beside a two-row table of quantities (数量) and amounts (金额).
                var policytypes = drTretailPolicyPriceType.AsEnumerable().
                    Where(p => Convert.ToByte( p["F_SaleTypeId"])== Convert.ToByte( bigPloy.F_SaleTypeId)).OrderBy(p=>p["F_CodeId"]).
                    Select(p => new { F_CodeId =Convert.ToInt64(p["F_CodeId"]), F_Name = p["F_Name"].ToString() });
                //政策大类之后的空间
                XRTable tablePoliceDetail = new XRTable();
                tablePoliceDetail.WidthF = tcPolicyDetail.WidthF;
                tablePoliceDetail.Borders = tablePriceTitle.Borders;
                tablePoliceDetail.CanShrink = true;
                tablePoliceDetail.CanGrow = true;
                // BeginInit is paired with the EndInit call that comes after the subtotal row is
                // added. That way all policy rows and the subtotal row are built inside the same
                // init bracket.
                tablePoliceDetail.BeginInit();
                tcPolicyDetail.Controls.Add(tablePoliceDetail);
                //在tablePoliceDetail中打印政策小类
                foreach (var policy in policytypes)
                { 
                    XRTableRow tablePoliceDetailChildName = new XRTableRow(); 
                    tablePoliceDetailChildName.CanGrow = true;
                    tablePoliceDetailChildName.CanShrink = true;
                    XRTableCell xrTablePoliceDetailName = new XRTableCell();
                    xrTablePoliceDetailName.Text = policy.F_Name.ToString();
                    xrTablePoliceDetailName.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    // The width of the policy name matches the designer's policy title column, so
                    // the nested cells line up with the header.
                    xrTablePoliceDetailName.WidthF = xrTableCellTitlePolicy.WidthF;
                    XRTableCell tcellDetailValue = new XRTableCell();
                    tcellDetailValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    tcellDetailValue.WidthF = tcPolicyDetail.WidthF - xrTablePoliceDetailName.WidthF;
                    tablePoliceDetailChildName.Cells.Add(xrTablePoliceDetailName);
                    tablePoliceDetailChildName.Cells.Add(tcellDetailValue);
                    tablePoliceDetail.Rows.Add(tablePoliceDetailChildName);

                    XRTable tablePoliceDetailChild = new XRTable();
                    tablePoliceDetailChild.BeginInit();
                    tablePoliceDetailChild.CanGrow = true;
                    tablePoliceDetailChild.CanShrink = true;
                    tablePoliceDetailChild.Borders = tablePriceTitle.Borders;
                    tcellDetailValue.Controls.Add(tablePoliceDetailChild);

                    XRTableRow rowPoliceDetailChildNum = new XRTableRow();
                    XRTableRow rowPoliceDetailChildPrice = new XRTableRow();
                    rowPoliceDetailChildNum.CanGrow = true;
                    rowPoliceDetailChildNum.CanShrink = true;
                    rowPoliceDetailChildPrice.CanGrow = true;
                    rowPoliceDetailChildPrice.CanShrink = true;
                    //小类的policyDetailChldNum和policyDetailChldPrice是一个表格tablePoliceDetailChild中的两个行，一个表示数量另一个表示金额
                    XRTableCell xrtablePolicyDetailChldNum = new XRTableCell();
                    xrtablePolicyDetailChldNum.Text = "数量";
                    xrtablePolicyDetailChldNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrtablePolicyDetailChldNum.WidthF = xrTableCellTitlePrice.WidthF;
                    XRTableCell xrtablePolicyDetaiChldPrice = new XRTableCell();
                    xrtablePolicyDetaiChldPrice.Text = "金额";
                    xrtablePolicyDetaiChldPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    xrtablePolicyDetaiChldPrice.WidthF = xrTableCellTitlePrice.WidthF;
                    rowPoliceDetailChildNum.Cells.Add(xrtablePolicyDetailChldNum);
                    rowPoliceDetailChildPrice.Cells.Add(xrtablePolicyDetaiChldPrice);


                    foreach (DataRow drprice in dtSortPrice)
                    {
                        // A price grade with no sales under this policy shows "0" and "0.00"
                        // rather than an empty cell, so every policy row has one cell per column.
                        var findPolicyPrice = totalNumPlyPriceType.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId
                            && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                        XRTableCell xrcellDetailNum = new XRTableCell();
                        if (findPolicyPrice == null)
                        {
                            xrcellDetailNum.Text = "0";
                        }
                        else
                        {
                            xrcellDetailNum.Text = findPolicyPrice.F_Count.ToString();
                        }
                        xrcellDetailNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrcellDetailNum.WidthF = widthPrice;
                        rowPoliceDetailChildNum.Cells.Add(xrcellDetailNum);

                        XRTableCell xrcellDetailPrice = new XRTableCell();
                        if (findPolicyPrice == null)
                        {
                            xrcellDetailPrice.Text = "0.00";
                        }
                        else
                        {
                            xrcellDetailPrice.Text = findPolicyPrice.F_NetPrice.ToString("###,###0.00");
                        }
                        xrcellDetailPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        xrcellDetailPrice.WidthF = widthPrice;
                        rowPoliceDetailChildPrice.Cells.Add(xrcellDetailPrice);
                    }
                    // The policy's overall count and net total fill the last column, which is as
                    // wide as the designer's total title cell.
                    var findPolicyTotal = totalNumPlyPrc.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                    XRTableCell xrcellPolicyTotalNum = new XRTableCell();
                    if (findPolicyTotal == null)
                    {
                        xrcellPolicyTotalNum.Text = "0";
                    }
                    else
                    {
                        xrcellPolicyTotalNum.Text = findPolicyTotal.F_Count.ToString();
                    }
                    xrcellPolicyTotalNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrcellPolicyTotalNum.WidthF = xrTableCellTitleTotal.WidthF;
                    rowPoliceDetailChildNum.Cells.Add(xrcellPolicyTotalNum);

                    XRTableCell xrcellPolicyTotalPrice = new XRTableCell();
                    if (findPolicyTotal == null)
                    {
                        xrcellPolicyTotalPrice.Text = "0.00";
                    }
                    else
                    {
                        xrcellPolicyTotalPrice.Text = findPolicyTotal.F_NetPrice.ToString("###,###0.00");
                    }
                    xrcellPolicyTotalPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrcellPolicyTotalPrice.WidthF = xrTableCellTitleTotal.WidthF;
                    rowPoliceDetailChildPrice.Cells.Add(xrcellPolicyTotalPrice);

                    tablePoliceDetailChild.Rows.Add(rowPoliceDetailChildNum);
                    tablePoliceDetailChild.Rows.Add(rowPoliceDetailChildPrice);
                    // The child table fills the value cell and takes the height of its parent row.
                    // That height is split between the quantity row and the amount row. For
                    // example, 120 gives 60 and 60, and 121 gives 60.5 and 60.5.
                    tablePoliceDetailChild.WidthF = tcPolicyDetail.WidthF - xrTableCellTitlePolicy.WidthF;
                    tablePoliceDetailChild.HeightF = tablePoliceDetailChildName.HeightF;
                    rowPoliceDetailChildNum.HeightF = tablePoliceDetailChildName.HeightF / 2f;
                    rowPoliceDetailChildPrice.HeightF = tablePoliceDetailChildName.HeightF - rowPoliceDetailChildNum.HeightF;
                    tablePoliceDetailChild.EndInit();
                }
                #endregion

                //大类check后打印的一行(表示大类的合计),与上面的打印类似
                //大类check小计的表头
                #region 
                XRTableRow trSubtRow1 = new XRTableRow();
                trSubtRow1.CanGrow = true;
                trSubtRow1.CanShrink = true;
                XRTableCell subSubCaption = new XRTableCell();
                subSubCaption.Text = "小计";
                subSubCaption.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                subSubCaption.WidthF = xrTableCellTitlePolicy.WidthF;

                XRTableCell tsubcellvalu = new XRTableCell();
                tsubcellvalu.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tsubcellvalu.WidthF = tcPolicyDetail.WidthF - subSubCaption.WidthF;
                trSubtRow1.Cells.Add(subSubCaption);
                trSubtRow1.Cells.Add(tsubcellvalu);
                tablePoliceDetail.Rows.Add(trSubtRow1);
                #endregion
                //大类check小计的内容（由大类的所有小类合并得出）
                #region
                XRTable tableSubtotal = new XRTable();
                tableSubtotal.Borders = tablePriceTitle.Borders;
                tableSubtotal.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
                tsubcellvalu.Controls.Add(tableSubtotal);

                XRTableRow trSubtRowDetailValueNum1 = new XRTableRow();
                trSubtRowDetailValueNum1.CanGrow = true;
                trSubtRowDetailValueNum1.CanShrink = true;
                // Fixed 60-unit rows for the subtotal's quantity and amount lines, which match the
                // rows of the final total table.
                trSubtRowDetailValueNum1.HeightF = 60f;
                XRTableRow trSubtRowDetailValuePrice1 = new XRTableRow();
                trSubtRowDetailValuePrice1.HeightF = 60f;
                trSubtRowDetailValuePrice1.CanGrow = true;
                trSubtRowDetailValuePrice1.CanShrink = true;
                XRTableCell trSubtRowDetailValueNum1Name = new XRTableCell();
                //与上面打印表头差不太多，就是抬头名字不一样
                trSubtRowDetailValueNum1Name.Text = "数量";
                trSubtRowDetailValueNum1Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                trSubtRowDetailValueNum1Name.WidthF = xrTableCellTitlePrice.WidthF;
                XRTableCell trSubtRowDetailValuePrice1Name = new XRTableCell();
                trSubtRowDetailValuePrice1Name.Text = "金额";
                trSubtRowDetailValuePrice1Name.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                trSubtRowDetailValuePrice1Name.WidthF = xrTableCellTitlePrice.WidthF;
                trSubtRowDetailValueNum1.Cells.Add(trSubtRowDetailValueNum1Name);
                trSubtRowDetailValuePrice1.Cells.Add(trSubtRowDetailValuePrice1Name);
                //下文与上面打印表格一样
                foreach (DataRow drprice in dtSortPrice)
                {
                    // Looked up by both the category's sale type and the grade. When there is no
                    // match, "0" and "0.00" are printed so that the columns stay aligned.
                    var findTypePrice = priceTypeLow.SingleOrDefault(m => m.F_SaleTypeId == bigPloy.F_SaleTypeId && m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                    XRTableCell trsubValueSubtalCell = new XRTableCell();
                    if (findTypePrice == null)
                    {
                        trsubValueSubtalCell.Text = "0";
                    }
                    else
                    {
                        trsubValueSubtalCell.Text = findTypePrice.F_Count.ToString();
                    }
                    trsubValueSubtalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    trsubValueSubtalCell.WidthF = widthPrice;
                    trSubtRowDetailValueNum1.Cells.Add(trsubValueSubtalCell);

                    XRTableCell xrsubDetailvaluePriceCell1 = new XRTableCell();
                    if (findTypePrice == null)
                    {
                        xrsubDetailvaluePriceCell1.Text = "0.00";
                    }
                    else
                    {
                        xrsubDetailvaluePriceCell1.Text = findTypePrice.F_NetPrice.ToString("###,###0.00");
                    }
                    xrsubDetailvaluePriceCell1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    xrsubDetailvaluePriceCell1.WidthF = widthPrice;
                    trSubtRowDetailValuePrice1.Cells.Add(xrsubDetailvaluePriceCell1);
                }
                // The category's count and net totals over all grades go into the total column.
                var findTypeTotal = totalRetailPriceType.SingleOrDefault(m => m.F_SaleTypeId == bigPloy.F_SaleTypeId);
                XRTableCell trsubValueTotalCell = new XRTableCell();
                if (findTypeTotal == null)
                {
                    trsubValueTotalCell.Text = "0";
                }
                else
                {
                    trsubValueTotalCell.Text = findTypeTotal.F_Count.ToString();
                }
                trsubValueTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                trsubValueTotalCell.WidthF = xrTableCellTitleTotal.WidthF;
                trSubtRowDetailValueNum1.Cells.Add(trsubValueTotalCell);

                XRTableCell xrsubDetailvaluePriceTotalCell = new XRTableCell();
                if (findTypeTotal == null)
                {
                    xrsubDetailvaluePriceTotalCell.Text = "0.00";
                }
                else
                {
                    xrsubDetailvaluePriceTotalCell.Text = findTypeTotal.F_NetPrice.ToString("###,###0.00");
                }
                xrsubDetailvaluePriceTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                xrsubDetailvaluePriceTotalCell.WidthF = xrTableCellTitleTotal.WidthF;
                trSubtRowDetailValuePrice1.Cells.Add(xrsubDetailvaluePriceTotalCell);

                tableSubtotal.Rows.Add(trSubtRowDetailValueNum1);
                tableSubtotal.Rows.Add(trSubtRowDetailValuePrice1);
                tableSubtotal.WidthF = tcPolicyDetail.WidthF - xrTableCellTitlePolicy.WidthF;
                tablePoliceDetail.WidthF = tcPolicyDetail.WidthF;
                tablePoliceDetail.EndInit();
                #endregion
            }
            #endregion

            //与政策大类无关的个人的合计
            XRTableRow trTotalRow = new XRTableRow();
            // The caption spans the category and policy columns. The value cell takes the rest of
            // the table's width.
            XRTableCell tCaptionTotal = new XRTableCell() { WidthF = xrTableCellTitleBigPolicy.WidthF + xrTableCellTitlePolicy.WidthF, Text = "合计", TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
            trTotalRow.Cells.Add(tCaptionTotal);
            XRTableCell tValueTotal = new XRTableCell() { WidthF = tableDetail.WidthF - tCaptionTotal.WidthF, };
            trTotalRow.Cells.Add(tValueTotal);
            tableDetail.Rows.Add(trTotalRow);

            XRTable tDetailValue = new XRTable() { Borders = tablePriceTitle.Borders };
            tDetailValue.StylePriority.UseBorders = tablePriceTitle.StylePriority.UseBorders;
            tValueTotal.Controls.Add(tDetailValue);

            XRTableRow trDetailNum = new XRTableRow() { HeightF = 60f };
            XRTableRow trDetailPrice = new XRTableRow() { HeightF = 60f };
            // Six fixed-height rows: quantity, amount, 预存卡 (stored card), 抵扣 (deduction), 补贴
            // (subsidy) and 实收 (received).
            XRTableRow trDetailTotalSalesStoredCardMoney = new XRTableRow() { HeightF = 60f };
            XRTableRow trDetailVoucherMoney = new XRTableRow() { HeightF = 60f };
            XRTableRow trDetailSubsidyMoney = new XRTableRow() { HeightF = 60f };
            XRTableRow trDetailRealMoney = new XRTableRow() { HeightF = 60f };

            XRTableCell tcellTitleNum = new XRTableCell() { WidthF = xrTableCellTitlePrice.WidthF, Text = "数量", TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
            trDetailNum.Cells.Add(tcellTitleNum);
            XRTableCell tcellTitlePrice = new XRTableCell() { WidthF = xrTableCellTitlePrice.WidthF, Text = "金额", TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
            trDetailPrice.Cells.Add(tcellTitlePrice);
            XRTableCell tcellTitleStoredCardtalCount = new XRTableCell() { WidthF = xrTableCellTitlePrice.WidthF, Text = "预存卡", TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
            trDetailTotalSalesStoredCardMoney.Cells.Add(tcellTitleStoredCardtalCount);
            XRTableCell tcellTitletalPrice = new XRTableCell() { WidthF = xrTableCellTitlePrice.WidthF, Text = "抵扣", TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
            trDetailVoucherMoney.Cells.Add(tcellTitletalPrice);
            XRTableCell tcellTotalSubsidyMoney = new XRTableCell() { WidthF = xrTableCellTitlePrice.WidthF, Text = "补贴", TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
            trDetailSubsidyMoney.Cells.Add(tcellTotalSubsidyMoney);
            XRTableCell tcellRealMoneyPrice = new XRTableCell() { WidthF = xrTableCellTitlePrice.WidthF, Text = "实收", TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter };
            trDetailRealMoney.Cells.Add(tcellRealMoneyPrice);

            foreach (DataRow drprice in dtSortPrice)
            {
                // Only the quantity and amount rows get per-grade values. The four money rows get
                // empty cells for each grade, so that their last cell still lines up under the
                // total column.
                var findPriceTotal = totalNumPoliceType.SingleOrDefault(m => m.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));

                XRTableCell tcellTotalSalesNumValue = new XRTableCell();
                if (findPriceTotal == null)
                {
                    tcellTotalSalesNumValue.Text = "0";
                }
                else
                {
                    tcellTotalSalesNumValue.Text = findPriceTotal.F_Count.ToString();
                }
                tcellTotalSalesNumValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                tcellTotalSalesNumValue.WidthF = widthPrice;
                trDetailNum.Cells.Add(tcellTotalSalesNumValue);

                XRTableCell tcellTotalSalesPriceValue = new XRTableCell();
                if (findPriceTotal == null)
                {
                    tcellTotalSalesPriceValue.Text = "0.00";
                }
                else
                {
                    tcellTotalSalesPriceValue.Text = findPriceTotal.F_NetPrice.ToString("###,###0.00");
                }
                tcellTotalSalesPriceValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                tcellTotalSalesPriceValue.WidthF = widthPrice;
                trDetailPrice.Cells.Add(tcellTotalSalesPriceValue);

                XRTableCell tcellTotalSalesStoredCardMoneyVlaue = new XRTableCell();
                tcellTotalSalesStoredCardMoneyVlaue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                tcellTotalSalesStoredCardMoneyVlaue.WidthF = widthPrice;
                trDetailTotalSalesStoredCardMoney.Cells.Add(tcellTotalSalesStoredCardMoneyVlaue);

                XRTableCell tcellTotalSalesVoucherMoneyValue = new XRTableCell();
                tcellTotalSalesVoucherMoneyValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                tcellTotalSalesVoucherMoneyValue.WidthF = widthPrice;
                trDetailVoucherMoney.Cells.Add(tcellTotalSalesVoucherMoneyValue);

                XRTableCell tcellTotalSalesSubsidyMoneyValue = new XRTableCell();
                tcellTotalSalesSubsidyMoneyValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                tcellTotalSalesSubsidyMoneyValue.WidthF = widthPrice;
                trDetailSubsidyMoney.Cells.Add(tcellTotalSalesSubsidyMoneyValue);

                XRTableCell tcellTotalSalesRealMoneyValue = new XRTableCell();
                tcellTotalSalesRealMoneyValue.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                tcellTotalSalesRealMoneyValue.WidthF = widthPrice;
                trDetailRealMoney.Cells.Add(tcellTotalSalesRealMoneyValue);

            }

            // Total count and net price over all of this salesperson's items for the play.
            XRTableCell tcellNumTcount = new XRTableCell() { Text = drOrderItem.Sum(m => m.F_Count).ToString(), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight, WidthF = xrTableCellTitleTotal.WidthF };
            trDetailNum.Cells.Add(tcellNumTcount);
            XRTableCell tcellPriceTotal = new XRTableCell() { Text = drOrderItem.Sum(m => m.F_NetPrice).ToString("###,###0.00"), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight, WidthF = xrTableCellTitleTotal.WidthF };
            trDetailPrice.Cells.Add(tcellPriceTotal);
            // The stored-card figure is the sum of F_UseAdvance, with nulls counted as 0.
            decimal voucherMoney = drOrder.Sum(m => m.F_UseAdvance);
            XRTableCell tcellSalesVoucherMoneyValue = new XRTableCell() { Text = voucherMoney.ToString("###,###0.00"), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight, WidthF = xrTableCellTitleTotal.WidthF };
            trDetailTotalSalesStoredCardMoney.Cells.Add(tcellSalesVoucherMoneyValue);
            // The deduction figure is the sum of F_VoucherMoney over the matching orders.
            XRTableCell tcellSalesPayTotalMoneyValue = new XRTableCell() { Text = drOrder.Sum(m => m.F_VoucherMoney).ToString("###,###0.00"), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight, WidthF = xrTableCellTitleTotal.WidthF };
            trDetailVoucherMoney.Cells.Add(tcellSalesPayTotalMoneyValue);
            XRTableCell tcellTotalSalesSubsidyMoney = new XRTableCell() { Text = drOrder.Sum(m => m.F_SubsidyMoney).ToString("###,###0.00"), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight, WidthF = xrTableCellTitleTotal.WidthF };
            trDetailSubsidyMoney.Cells.Add(tcellTotalSalesSubsidyMoney);
            // Received money is item net total minus order vouchers. For example, net 2,000 and
            // vouchers 200 give "1,800.00". Subsidy and stored-card amounts are shown separately
            // but are not subtracted.
            XRTableCell tcellTotalSalesRealMoney = new XRTableCell() { Text = (drOrderItem.Sum(m => m.F_NetPrice) - drOrder.Sum(m => m.F_VoucherMoney)).ToString("###,###0.00"), TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight, WidthF = xrTableCellTitleTotal.WidthF };
            trDetailRealMoney.Cells.Add(tcellTotalSalesRealMoney);
            tDetailValue.Rows.Add(trDetailNum);
            tDetailValue.Rows.Add(trDetailPrice);
            tDetailValue.Rows.Add(trDetailTotalSalesStoredCardMoney);
            tDetailValue.Rows.Add(trDetailVoucherMoney);
            tDetailValue.Rows.Add(trDetailSubsidyMoney);
            tDetailValue.Rows.Add(trDetailRealMoney);
            // The total value table is stretched to the full width of its cell, so its columns
            // line up with the price header above.
            tDetailValue.WidthF = tValueTotal.WidthF;
       }
      }
} 
