using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Ticket.Model;
using System.Drawing;
using PrjPlay.Utils;

namespace PrjPlay.ReportLibrary.SalerSplitHourReport
{
    /// <summary>
    /// Landscape A4 report with one Detail band per UserPrjPlay row. The Detail tables are built in
    /// code at print time from the dsSalerSplitHour tables; only their title rows come from the
    /// designer.
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        private DateTime startDate;
        private DateTime endDate;

        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.ReportFooterBand ReportFooter;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private XRLabel lblF_PerformDate;
        private XRLabel xrLabel12;
        private XRLabel lblF_PerformDateName;
        private XRLabel xrLabel10;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel lblReportDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private dsSalerSplitHour dsSalerReportGroup1;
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

        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePolicy;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrRowPrice2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrRowPriceTitle2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTable tablePriceTitle;

        private XRTableCell xrTableCellTitleBigPolicy;
        
        private Tb_SysUser editUser = null;
        private dsSalerSplitHour dsReport = null;
        private List<Tb_SysBaseCode> policyCodeList = new List<Tb_SysBaseCode>();
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Report()
        {
            InitializeComponent();
        } 

        #region 对外属性

        public string ReportTitle
        {
            set { this.xrlblReportTitle.Text = value; }
        }

        public DateTime StartDate
        {
            set { this.startDate = value; }
        }

        public DateTime EndDate
        {
            set { this.endDate = value; }
        }

        public Tb_SysUser EditUser
        {
            get { return this.editUser; }
            set
            {
                if (!object.ReferenceEquals(this.editUser, value))
                { 
                    this.editUser = value; 
                }
            }
        }

        public dsSalerSplitHour DsReport
        {
            get { return this.dsReport;}
            set { this.dsReport = value; }
        }

        public List<Tb_SysBaseCode> PolicyCodeList
        {
            get { return this.policyCodeList; }
            set { this.policyCodeList = value; }
        }

        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return this.priceLayerList;}
            set { this.priceLayerList = value; }
        }

        #endregion

        private void InitData()
        {

        }

        /// <summary>
        /// DsReport must be assigned before this call. It replaces the designer dataset as the
        /// source, and each UserPrjPlay row then prints one Detail band.
        /// </summary>
        public void BindingData()
        {
            this.DataSource = dsReport;
            this.FillDataSource();
        }

        /// <summary>
        /// Runs once before printing. The pair 1753-01-01 and 9998-12-31 together means no date
        /// limit and prints 无限制; any other pair prints both ends with their times.
        /// </summary>
        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            if (this.startDate == DateTime.Parse("1753-01-01") && this.endDate == DateTime.Parse("9998-12-31"))
            {
                lblReportDate.Text = "无限制";
            }
            else
            {
                lblReportDate.Text = this.startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + this.endDate.ToString("yyyy-MM-dd HH:mm:ss");                
            }
            // EditUser must be set before printing; F_CName is read without a null check.
            lblEditUser.Text = this.editUser.F_CName;
            // Compute runs over all Tb_OrderItem rows in the dataset, not only one saler's. SUM
            // over no rows returns DBNull, which is shown as 0 or 0.00.
            object countObj = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!countObj.Equals(DBNull.Value)) lblTotalCount.Text = countObj.ToString(); else lblTotalCount.Text = "0";
            object totalPriceObj = dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            // "###,###0.00" groups thousands and keeps two decimals, e.g. 1234567.5 becomes
            // 1,234,567.50 and 0 becomes 0.00.
            if (!totalPriceObj.Equals(DBNull.Value)) lblTotalMoney.Text = Convert.ToDecimal(totalPriceObj).ToString("###,###0.00"); else lblTotalMoney.Text = "0.00";
        }

        /// <summary>
        /// Builds the whole grid for the current saler and show. First comes a header of sold
        /// grades with group subtotal columns. Then, for each sale date and sale type, there is one
        /// count row and one amount row per sold policy of that type, followed by a daily subtotal.
        /// A grand-total row comes last.
        /// </summary>
        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            string saleUser = Convert.ToString(this.GetCurrentColumnValue(dsReport.UserPrjPlay.F_UserNameColumn.ColumnName));
            // Single quotes are doubled because the name is spliced into DataTable.Select filter
            // literals. A name containing ' would otherwise end the literal early.
            string saleUserFilter = saleUser.Replace("'", "''");
            long prjPlayId = Convert.ToInt64(this.GetCurrentColumnValue(dsReport.UserPrjPlay.F_PrjPlayIdColumn.ColumnName));
            DataRow[] dr_prjplay = dsReport.Tables["Tb_PrjPlay"].Select("F_Id=" + prjPlayId);
            // Select must find the show row; an empty result makes [0] throw
            // IndexOutOfRangeException.
            bool isNoSeat = Convert.ToBoolean(dr_prjplay[0]["F_IsNoSeat"]);

            // Both branches set Visible because the same label controls are reused for every
            // UserPrjPlay record. A value left over from the previous record would otherwise carry
            // over.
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
            //票价等级
            DataRow[] drArrayPrice = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId,"F_PriceGradeId Asc");
            DataRow[] drArryPolicy = dsReport.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=" + prjPlayId, "F_CodeId");
            DataRow[] drArrayGroup = dsReport.Tables["Tb_PrjPriceGroup"].Select("F_PrjPlayId="+prjPlayId, "F_Id");
            //获取改场次的销售数量和金额（不算政策）
            var expr1 = from o in dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleUser='" + saleUserFilter + "'").AsEnumerable()
                        select new { F_PrjPlayId = Convert.ToInt64(o["F_PrjPlayId"]), F_SalePolicyId = Convert.ToInt64(o["F_SalePolicyId"]), F_SaleDate = Convert.ToString(o["F_SaleDate"]), F_SaleTypeId = Convert.ToByte(o["F_SaleTypeId"]), F_TotalCount = Convert.ToInt64(o["F_TotalCount"]), F_TotalMoney = Convert.ToDecimal(o["F_TotalMoney"]), F_AmountMoney = Convert.ToDecimal(o["F_AmountMoney"]), F_SaleUser = o["F_SaleUser"].ToString() };
            //获取改场次的销售单的销售时间
            DataRow[] salerOrderRows = dsReport.Tables["Tb_Order"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleUser='" + saleUserFilter + "'");
            var salerDay = (salerOrderRows.Length > 0 ? salerOrderRows.CopyToDataTable() : dsReport.Tables["Tb_Order"].Clone()).DefaultView.ToTable(true, "F_SaleDate").AsEnumerable().Select(o =>new{F_SaleDate = Convert.ToString(o["F_SaleDate"])});
            // A saler with no orders for this show has no sale date.
            // ToTable(true, ...) keeps distinct sale dates. The ordering compares strings, so
            // dates come out in calendar order only when the F_SaleDate text is fixed-width and
            // year-first.
            var salerDayOrder = from m in salerDay
                                orderby m.F_SaleDate ascending
                                select m;
            //获取改场次的销售详单
            var expr2 = from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId + " and F_SaleUser='" + saleUserFilter +"'").AsEnumerable()
                        select new { F_PriceId = Convert.ToInt64(oi["F_PriceId"]), F_SaleDate = Convert.ToString(oi["F_SaleDate"]), F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]), F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]), F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]), F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]), F_Count = Convert.ToInt64(oi["F_Count"]), F_SaleUser = oi["F_SaleUser"].ToString() };
            // These are the grade and policy ids that actually occur in this saler's items for
            // this show. Unsold grades and policies are left out of the layout.
            var priceIds = expr2.Select(opriceId => new { F_PriceId = opriceId.F_PriceId })
                                    .Distinct();
            var policyIds = expr2.Select(oPolicyId => new { F_SalePolicyId = oPolicyId.F_SalePolicyId }).Distinct();            
            //组次价格
            DataTable dtGroup = dsReport.Tables["Tb_PrjPlayPrice"].Clone();
            Dictionary<string, int> dicGroup = new Dictionary<string, int>();
            int i = 0;//循环次数计算器
            if (drArrayPrice.Length > 0)
            {
                foreach (DataRow drPrice in drArrayPrice)
                {
                    //所有有销售的票价
                    if (priceIds.ToList().FindIndex(m => m.F_PriceId == Convert.ToInt64(drPrice["F_PriceGradeId"])) >= 0)
                    {
                        dtGroup.ImportRow(drPrice);
                        i++;
                        // Group columns are considered only when the show defines at least two
                        // price groups.
                        if (drArrayGroup.Length > 1)
                        {
                            foreach (DataRow dr in drArrayGroup)
                            {
                                string[] priceStr = dr["F_PriceGradeIdStr"].ToString().Split(',');
                                if (priceStr.Contains(drPrice["F_PriceGradeId"].ToString()))
                                {
                                    // dicGroup maps each price-group name to the column position
                                    // just after which that group's subtotal column goes. i counts
                                    // price columns plus the subtotal columns already reserved, so
                                    // the first grade of a new group first adds one to i for the
                                    // previous group's subtotal. Example: grades A,B in G1 and C,D
                                    // in G2 give A=1, B=2 so G1=2; C adds one for G1's column and
                                    // lands on 4, D=5 so G2=5; six columns in all.
                                    if (!dicGroup.ContainsKey(dr["F_GroupName"].ToString()))
                                    {
                                        //加入组字典并且计算循环次数
                                        if (dicGroup.Count > 0) i++;
                                    }
                                    dicGroup[dr["F_GroupName"].ToString()] = i;
                                }
                            }
                        }
                    }
                }
            }
            // A single group would only repeat the total column, so no group columns are drawn in
            // that case.
            if (dicGroup.Count == 1) dicGroup.Clear();
            //销售政策
            DataRow[] drArrayPriceSort = dtGroup.Select(string.Empty, "F_OrderId asc");
            DataTable dtPolicy = dsReport.Tables["Tb_PrjPlaySalePolicy"].Clone();
            if (drArryPolicy.Length > 0)
            {
                foreach (DataRow drPolicy in drArryPolicy)
                {
                    //所有有销售的政策
                    if (policyIds.ToList().FindIndex(m => m.F_SalePolicyId == Convert.ToInt64(drPolicy["F_CodeId"])) >= 0)
                    {
                        dtPolicy.ImportRow(drPolicy);
                    }
                }
            }
            // dtPolicy holds only policies with sales. Rows below are filtered by sale type and
            // ordered by F_CodeId.
            DataRow[] drArryPolicySort = dtPolicy.Select();
            //设置ReportDetail
            this.tablePriceTitle.Rows.Clear();
            XRTableRow row = new XRTableRow();
            XRTableRow rowPrice = new XRTableRow();
            // The detail tables are rebuilt for every record. Clearing first stops rows from the
            // previous saler or show piling up, and the designer title row is put back as the
            // first row.
            this.tableDetail.Rows.Clear();
            this.tableDetail.Rows.Add(xrTableRowTitle);
            

            // The header table is sized to the price-detail title cell, so the generated columns
            // fill exactly that cell.
            this.tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            // Price columns and group columns share the header width equally, e.g. 1800 / (4
            // grades + 2 groups) = 300 each. Every data row below uses the same pwidth so its
            // cells line up with the header.
            float pwidth = this.tablePriceTitle.WidthF / (drArrayPriceSort.Length + dicGroup.Count);
            i = 0;
            // dicGroup positions were counted in F_PriceGradeId order but are used here in
            // F_OrderId order. Subtotal columns land after the right grades only when both orders
            // agree and each group's grades sit next to each other.
            foreach (DataRow drprice in drArrayPriceSort)
            {
                XRTableCell cellprice = new XRTableCell();
                // A grade with a description shows its name as text. Otherwise it shows an image:
                // img\<gradeId>.png under the startup path if that file exists, else one drawn
                // from the matching priceLayerList entry.
                if (drprice["F_Desc"].ToString().Trim().Length > 0)
                {
                    cellprice.Text = drprice["F_Name"].ToString();
                }
                else
                {
                    XRPictureBox pricePic = new XRPictureBox();
                    string img = Application.StartupPath + "\\img\\" + drprice["F_PriceGradeId"].ToString() + ".png";
                    Bitmap bit = new Bitmap(1, 1);
                    if (System.IO.File.Exists(img))
                    {
                        bit = new System.Drawing.Bitmap(img);
                    }
                    else
                    {
                        // priceLayerList must hold an entry for every such grade, or pcode is
                        // null. Convert.ToByte throws OverflowException for a grade id above 255.
                        Tb_SysBaseCode pcode = priceLayerList.Find(m => m.F_CodeId == Convert.ToByte(drprice["F_PriceGradeId"]));
                        bit = PriceGradeImage.GetPriceGradeImageBig(pcode.F_Name,pcode.F_CodeMark);
                    }
                    pricePic.Image = (Image)bit;
                    pricePic.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    pricePic.BorderWidth = 0;
                    pricePic.BorderColor = Color.Transparent;
                    cellprice.Controls.Add(pricePic);
                }
                cellprice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellprice.WidthF = pwidth;
                row.Cells.Add(cellprice);
                XRTableCell cellpriceval = new XRTableCell();
                cellpriceval.Text = Convert.ToInt64(drprice["F_Price"]).ToString();
                cellpriceval.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cellpriceval.WidthF = pwidth;
                rowPrice.Cells.Add(cellpriceval);
                i++;
                if (dicGroup.Count > 0)
                {
                    // When i reaches a stored position, a group column goes in and i skips past
                    // it, so the next stored position still lines up. The header shows the group
                    // name over a "——" price cell.
                    if (dicGroup.ContainsValue(i))
                    {
                        string priceName = string.Empty;
                        var etor = dicGroup.GetEnumerator();
                        while (etor.MoveNext())
                        {
                            if (etor.Current.Value == i)
                            {
                                priceName = etor.Current.Key;
                            }
                        }
                        i++;
                        XRTableCell cell = new XRTableCell();
                        cell.Text = priceName;
                        cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        cell.WidthF = pwidth;
                        row.Cells.Add(cell);
                        XRTableCell cellgroupprice = new XRTableCell();
                        cellgroupprice.Text = "——";
                        cellgroupprice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        cellgroupprice.WidthF = pwidth;
                        rowPrice.Cells.Add(cellgroupprice);
                    }
                }
            }
            this.tablePriceTitle.Rows.Add(row);
            this.tablePriceTitle.Rows.Add(rowPrice);
            //获取计算后的数据
            var rows = from bp in drArryPolicySort.AsEnumerable()
                       group bp by new { F_SaleTypeId = Convert.ToByte(bp["F_SaleTypeId"]) } into groupedTable
                       select new
                       {
                           groupedTable.Key.F_SaleTypeId,
                           Count = groupedTable.Count()
                       };
            
            var allPriceGrade = from price in drArrayPriceSort.AsEnumerable()
                                orderby price["F_PriceGradeId"]
                                select new
                                {
                                    priceId = price["F_PriceGradeId"],
                                    price = price["F_Price"]
                                };
            var expr5 =
                from groupedTable in
                    from p in expr2
                    group p by new { p.F_PriceId }
                        into groupedTable
                        select new
                        {
                            groupedTable.Key.F_PriceId,
                            F_Count = groupedTable.Sum(m => m.F_Count),
                            F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                        }
                select groupedTable;
            var expr6 =
                from groupedTable in
                    from p2 in expr2
                    group p2 by new { p2.F_PrjPlayId }
                        into groupedTable
                        select new
                        {
                            groupedTable.Key.F_PrjPlayId,
                            F_Count = groupedTable.Sum(m => m.F_Count),
                            F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                        }
                select groupedTable;
            var expr7 =
                from groupedTable in
                    from p2 in expr2
                    group p2 by new { p2.F_SaleTypeId,p2.F_PriceId, p2.F_SaleDate }
                        into groupedTable
                        select new
                        {
                            groupedTable.Key.F_SaleTypeId,
                            groupedTable.Key.F_PriceId,
                            groupedTable.Key.F_SaleDate,
                            F_Count = groupedTable.Sum(m => m.F_Count),
                            F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                        }
                select groupedTable;
            var expr8 =
                from groupedTable in
                    from p2 in expr2
                    group p2 by new { p2.F_SaleTypeId,p2.F_SaleDate }
                        into groupedTable
                        select new
                        {
                            groupedTable.Key.F_SaleTypeId,
                            groupedTable.Key.F_SaleDate,
                            F_Count = groupedTable.Sum(m => m.F_Count),
                            F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                        }
                select groupedTable;
            foreach (var saleday in salerDayOrder)
            {
                // rows groups the sold policies by F_SaleTypeId. Each sale type gets its own
                // block for the day; a day whose items match no defined policy gets none.
                foreach (var saleType in rows)
                {
                    //按销售日期分组统计
                    var expr2SalerDayforType = expr2.ToList().FindAll(m => m.F_SaleDate == saleday.F_SaleDate);
                    //销售日期
                    XRTableRow rowScheme = new XRTableRow();
                    // There is one block per sale date and sale type. The date cell takes the
                    // date-column width, and cellDayDesc takes the rest of the table width and holds a
                    // nested table with one row per policy plus the subtotal row.
                    XRTableCell cellDay = new XRTableCell();
                    cellDay.WidthF = this.xrTableCellTitleBigPolicy.WidthF;
                    cellDay.Text = saleday.F_SaleDate;
                    cellDay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    rowScheme.Cells.Add(cellDay);
                    XRTableCell cellDayDesc = new XRTableCell();
                    cellDayDesc.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellDayDesc.WidthF = this.tableDetail.WidthF - cellDay.WidthF;
                    rowScheme.Cells.Add(cellDayDesc);
                    this.tableDetail.Rows.Add(rowScheme);
                    var policySortQuery = from p in drArryPolicySort.AsEnumerable()
                                          where Convert.ToByte(p["F_SaleTypeId"]) == Convert.ToByte(saleType.F_SaleTypeId)
                                          orderby p["F_CodeId"]
                                          select new
                                          {
                                              F_CodeId = Convert.ToInt64(p["F_CodeId"]),
                                              F_Name = p["F_Name"].ToString()
                                          };
                    XRTable tablePrice = new XRTable();
                    tablePrice.Borders = this.tablePriceTitle.Borders;
                    cellDayDesc.Controls.Add(tablePrice);

                    // expr3 is keyed by policy and grade for this day only, so the SingleOrDefault
                    // below finds at most one match.
                    var expr3 = from m in expr2SalerDayforType
                                group m by new { m.F_SalePolicyId, m.F_PriceId } into groupedTable
                                select new
                                {
                                    groupedTable.Key.F_SalePolicyId,
                                    groupedTable.Key.F_PriceId,
                                    F_Count = groupedTable.Sum(m => m.F_Count),
                                    F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                };
                    var expr4 = from m in expr2SalerDayforType
                                group m by new { m.F_SalePolicyId }
                                    into groupedTable
                                    select new
                                    {
                                        groupedTable.Key.F_SalePolicyId,
                                        F_Count = groupedTable.Sum(m => m.F_Count),
                                        F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                    };
                    foreach (var policy in policySortQuery)
                    {
                        //内容行
                        XRTableRow rowContentTmp = new XRTableRow();
                        XRTableCell cellContentType = new XRTableCell();
                        cellContentType.Text = policy.F_Name.ToString();
                        cellContentType.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        cellContentType.WidthF = this.xrTableCellTitlePolicy.WidthF;
                        XRTableCell cellSpace = new XRTableCell();
                        cellSpace.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        cellSpace.WidthF = cellDayDesc.WidthF - cellContentType.WidthF;
                        rowContentTmp.Cells.Add(cellContentType);
                        rowContentTmp.Cells.Add(cellSpace);
                        tablePrice.Rows.Add(rowContentTmp);
                        XRTable priceTable = new XRTable();
                        priceTable.Borders = tablePriceTitle.Borders;
                        cellSpace.Controls.Add(priceTable);
                        XRTableRow rownum = new XRTableRow();
                        // Row heights are in report units. With Dpi 254 and tenths-of-a-millimetre
                        // units, 60 is 6 mm.
                        rownum.HeightF = 60;
                        XRTableRow rowmoney = new XRTableRow();
                        rowmoney.HeightF = 60;
                        XRTableCell cellnum = new XRTableCell();
                        cellnum.Text = "数量";
                        cellnum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        cellnum.WidthF = this.xrTableCellTitlePrice.WidthF;
                        XRTableCell cellnummoney = new XRTableCell();
                        cellnummoney.Text = "金额";
                        cellnummoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        cellnummoney.WidthF = this.xrTableCellTitlePrice.WidthF;
                        rownum.Cells.Add(cellnum);
                        rowmoney.Cells.Add(cellnummoney);
                        // i restarts at 0 for every row, so the group positions in dicGroup match this
                        // row's columns as they did the header's.
                        i = 0;
                        long totalnum = 0;
                        decimal totalmoney = 0;
                        foreach (DataRow drprice in drArrayPriceSort)
                        {
                            var ordersitem = expr3.SingleOrDefault(p => p.F_SalePolicyId == policy.F_CodeId && p.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                            XRTableCell cell = new XRTableCell();
                            if (ordersitem == null)
                            {
                                cell.Text = "0";
                            }
                            else
                            {
                                cell.Text = ordersitem.F_Count.ToString();
                                totalnum += ordersitem.F_Count;
                            }
                            cell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cell.WidthF = pwidth;
                            rownum.Cells.Add(cell);
                            XRTableCell cellmoney = new XRTableCell();
                            if (ordersitem == null)
                            {
                                cellmoney.Text = "0.00";
                            }
                            else
                            {
                                cellmoney.Text = ordersitem.F_TotalAmountMoney.ToString("###,###0.00");
                                totalmoney += ordersitem.F_TotalAmountMoney;
                            }
                            cellmoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                            cellmoney.WidthF = pwidth;
                            rowmoney.Cells.Add(cellmoney);
                            i++;
                            // This is the same position walk as the header, so each count and amount
                            // cell stays under its title. totalnum and totalmoney hold only the grades
                            // since the last group column, so a group column shows that group's own
                            // subtotal; both are reset after it.
                            if (dicGroup.Count > 0)
                            {
                                if (dicGroup.ContainsValue(i))
                                {
                                    string priceName = string.Empty;
                                    var etor = dicGroup.GetEnumerator();
                                    while (etor.MoveNext())
                                    {
                                        if (etor.Current.Value == i)
                                        {
                                            priceName = etor.Current.Key;
                                        }
                                    }
                                    i++;
                                    XRTableCell cellTotalAmtCount = new XRTableCell();
                                    cellTotalAmtCount.Text = totalnum.ToString();
                                    cellTotalAmtCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                                    cellTotalAmtCount.WidthF = pwidth;
                                    rownum.Cells.Add(cellTotalAmtCount);
                                    XRTableCell cellTotalAmtMoney = new XRTableCell();
                                    cellTotalAmtMoney.Text = totalmoney.ToString("###,###0.00");
                                    cellTotalAmtMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                                    cellTotalAmtMoney.WidthF = pwidth;
                                    rowmoney.Cells.Add(cellTotalAmtMoney);
                                    totalnum = 0;
                                    totalmoney = 0;
                                }
                            }
                        }
                        // The last column is the policy's whole-day total from expr4, not the running
                        // totalnum. totalnum was reset at each group column and leaves out any grades
                        // after the last group.
                        var policyTotalData = expr4.SingleOrDefault(m => m.F_SalePolicyId == policy.F_CodeId);
                        XRTableCell celltotalnum = new XRTableCell();
                        if (policyTotalData == null)
                        {
                            celltotalnum.Text = "0";
                        }
                        else
                        {
                            celltotalnum.Text = policyTotalData.F_Count.ToString();
                        }
                        celltotalnum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        celltotalnum.WidthF = this.xrTableCellTitleTotal.WidthF;
                        rownum.Cells.Add(celltotalnum);
                        XRTableCell celltotalmoney = new XRTableCell();
                        if (policyTotalData == null)
                        {
                            celltotalmoney.Text = "0.00";
                        }
                        else
                        {
                            celltotalmoney.Text = policyTotalData.F_TotalAmountMoney.ToString("###,###0.00");
                        }
                        celltotalmoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        celltotalmoney.WidthF = this.xrTableCellTitleTotal.WidthF;
                        rowmoney.Cells.Add(celltotalmoney);
                        priceTable.Rows.Add(rownum);
                        priceTable.Rows.Add(rowmoney);
                        // The width is cellDayDesc minus the policy column. That leaves room for the
                        // label column, the price and group columns, and the total column under their
                        // title cells.
                        priceTable.WidthF = cellDayDesc.WidthF - this.xrTableCellTitlePolicy.WidthF;
                    }
                    //当日小计
                    var rowRow = new XRTableRow();
                    XRTableCell cellRowTitle = new XRTableCell();
                    cellRowTitle.Text = "小计";
                    cellRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellRowTitle.WidthF = this.xrTableCellTitlePolicy.WidthF;
                    XRTableCell cellRowCount = new XRTableCell();
                    cellRowCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellRowCount.WidthF = cellDayDesc.WidthF - this.xrTableCellTitlePolicy.WidthF;
                    rowRow.Cells.Add(cellRowTitle);
                    rowRow.Cells.Add(cellRowCount);
                    tablePrice.Rows.Add(rowRow);
                    XRTable tableGroupCountPrice = new XRTable();
                    tableGroupCountPrice.Borders = this.tablePriceTitle.Borders;
                    tableGroupCountPrice.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
                    cellRowCount.Controls.Add(tableGroupCountPrice);
                    //计算当日小计
                    XRTableRow rowRowCount = new XRTableRow();
                    rowRowCount.HeightF = 60;
                    XRTableRow rowRowPrice = new XRTableRow();
                    rowRowPrice.HeightF = 60;
                    XRTableCell cellRCount = new XRTableCell();
                    cellRCount.Text = "数量";
                    cellRCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellRCount.WidthF = this.xrTableCellTitlePrice.WidthF;
                    XRTableCell cellRPrice = new XRTableCell();
                    cellRPrice.Text = "金额";
                    cellRPrice.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    cellRPrice.WidthF = this.xrTableCellTitlePrice.WidthF;
                    rowRowCount.Cells.Add(cellRCount);
                    rowRowPrice.Cells.Add(cellRPrice);

                    // Same reset as the policy rows: positions start over and the running subtotals
                    // start at zero.
                    i = 0;
                    long totalRCount = 0;
                    decimal totalRPrice = 0;


                    foreach (DataRow drprice in drArrayPriceSort)
                    {
                        // The daily subtotal counts only items whose own F_SaleTypeId equals
                        // saleType's, keyed by grade and this sale date. It uses the same group-column
                        // walk as the policy rows.
                        var groupedStation = expr7.SingleOrDefault(p => p.F_SaleTypeId == saleType.F_SaleTypeId && p.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]) && p.F_SaleDate == saleday.F_SaleDate);
                        XRTableCell cellRStation = new XRTableCell();
                        if (groupedStation == null)
                        {
                            cellRStation.Text = "0";
                        }
                        else
                        {
                            cellRStation.Text = groupedStation.F_Count.ToString();
                            totalRCount += groupedStation.F_Count;
                        }
                        cellRStation.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellRStation.WidthF = pwidth;
                        rowRowCount.Cells.Add(cellRStation);
                        XRTableCell cellRStationMoney = new XRTableCell();
                        if (groupedStation == null)
                        {
                            cellRStationMoney.Text = "0.00";
                        }
                        else
                        {
                            cellRStationMoney.Text = groupedStation.F_TotalAmountMoney.ToString("###,###0.00");
                            totalRPrice += groupedStation.F_TotalAmountMoney;
                        }
                        cellRStationMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cellRStationMoney.WidthF = pwidth;
                        rowRowPrice.Cells.Add(cellRStationMoney);
                        i++;
                        if (dicGroup.Count > 0)
                        {
                            if (dicGroup.ContainsValue(i))
                            {
                                string priceName = string.Empty;
                                var etor = dicGroup.GetEnumerator();
                                while (etor.MoveNext())
                                {
                                    if (etor.Current.Value == i)
                                    {
                                        priceName = etor.Current.Key;
                                    }
                                }
                                i++;
                                XRTableCell cellRStationTotalCount = new XRTableCell();
                                cellRStationTotalCount.Text = totalRCount.ToString();
                                cellRStationTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                                cellRStationTotalCount.WidthF = pwidth;
                                rowRowCount.Cells.Add(cellRStationTotalCount);
                                XRTableCell cellRStationMoneyTotal = new XRTableCell();
                                cellRStationMoneyTotal.Text = totalRPrice.ToString("###,###0.00");
                                cellRStationMoneyTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                                cellRStationMoneyTotal.WidthF = pwidth;
                                rowRowPrice.Cells.Add(cellRStationMoneyTotal);
                                totalRCount = 0;
                                totalRPrice = 0;
                            }
                        }
                    }

                    // expr8 is keyed by sale type and date, so at most one entry matches. The day
                    // total comes from it, not from the running counters reset at group columns.
                    var expr11 = expr8.SingleOrDefault(m => m.F_SaleTypeId == saleType.F_SaleTypeId && m.F_SaleDate == saleday.F_SaleDate);
                    XRTableCell cellRStationTotalNum = new XRTableCell();
                    if (expr11 == null)
                    {
                        cellRStationTotalNum.Text = "0";
                    }
                    else
                    {
                        cellRStationTotalNum.Text = expr11.F_Count.ToString();
                    }
                    cellRStationTotalNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellRStationTotalNum.WidthF = this.xrTableCellTitleTotal.WidthF;
                    rowRowCount.Cells.Add(cellRStationTotalNum);
                    XRTableCell cellRStationTotalMoney = new XRTableCell();
                    if (expr11 == null)
                    {
                        cellRStationTotalMoney.Text = "0.00";
                    }
                    else
                    {
                        cellRStationTotalMoney.Text = expr11.F_TotalAmountMoney.ToString("###,###0.00");
                    }
                    cellRStationTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                    cellRStationTotalMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
                    rowRowPrice.Cells.Add(cellRStationTotalMoney);

                    tableGroupCountPrice.Rows.Add(rowRowCount);
                    tableGroupCountPrice.Rows.Add(rowRowPrice);
                    tableGroupCountPrice.WidthF = cellDayDesc.WidthF - this.xrTableCellTitlePolicy.WidthF;
                    tablePrice.WidthF = cellDayDesc.WidthF;
                }
            }
            //合计
            XRTableRow rowTypeRow = new XRTableRow();
            XRTableCell cellTypeRowTitle = new XRTableCell();
            // The grand-total caption spans the date and policy columns, so its inner table starts
            // under the label column like the daily blocks.
            cellTypeRowTitle.WidthF = this.xrTableCellTitleBigPolicy.WidthF + this.xrTableCellTitlePolicy.WidthF;
            cellTypeRowTitle.Text = "合计";
            cellTypeRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            rowTypeRow.Cells.Add(cellTypeRowTitle);
            XRTableCell cellTypeRowCount = new XRTableCell();
            cellTypeRowCount.WidthF = this.tableDetail.WidthF - cellTypeRowTitle.WidthF;
            rowTypeRow.Cells.Add(cellTypeRowCount);
            this.tableDetail.Rows.Add(rowTypeRow);
            XRTable tableContentclassprice = new XRTable();
            tableContentclassprice.Borders = this.tablePriceTitle.Borders;
            tableContentclassprice.StylePriority.UseBorders = this.tablePriceTitle.StylePriority.UseBorders;
            cellTypeRowCount.Controls.Add(tableContentclassprice);
            //计算合计
            XRTableRow rowcntprice2 = new XRTableRow();
            rowcntprice2.HeightF = 60;
            XRTableRow rowcntprice3 = new XRTableRow();
            rowcntprice3.HeightF = 60;
            XRTableCell cell3 = new XRTableCell();
            cell3.Text = "数量";
            cell3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cell3.WidthF = this.xrTableCellTitlePrice.WidthF;
            XRTableCell cellprice3 = new XRTableCell();
            cellprice3.Text = "金额";
            cellprice3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cellprice3.WidthF = this.xrTableCellTitlePrice.WidthF;
            rowcntprice2.Cells.Add(cell3);
            rowcntprice3.Cells.Add(cellprice3);
            // The grand-total row uses the same position walk and per-group reset as the daily
            // rows.
            i = 0;
            long allcount = 0;
            decimal priceall = 0;
            foreach (DataRow drprice in drArrayPriceSort)
            {
                // The grand total ignores sale date and sale type. It sums every item of this
                // saler and show per grade.
                var ordersitem3 = expr5.SingleOrDefault(p => p.F_PriceId == Convert.ToInt64(drprice["F_PriceGradeId"]));
                XRTableCell cell3Count = new XRTableCell();
                if (ordersitem3 == null)
                {
                    cell3Count.Text = "0";
                }
                else
                {
                    cell3Count.Text = ordersitem3.F_Count.ToString();
                    allcount += ordersitem3.F_Count;
                }
                cell3Count.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cell3Count.WidthF = pwidth;
                rowcntprice2.Cells.Add(cell3Count);
                XRTableCell cell3Price = new XRTableCell();
                if (ordersitem3 == null)
                {
                    cell3Price.Text = "0.00";
                }
                else
                {
                    cell3Price.Text = ordersitem3.F_TotalAmountMoney.ToString("###,###0.00");
                    priceall += ordersitem3.F_TotalAmountMoney;
                }
                cell3Price.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                cell3Price.WidthF = pwidth;
                rowcntprice3.Cells.Add(cell3Price);
                i++;
                if (dicGroup.Count > 0)
                {
                    if (dicGroup.ContainsValue(i))
                    {
                        string priceName = string.Empty;
                        var etor = dicGroup.GetEnumerator();
                        while (etor.MoveNext())
                        {
                            if (etor.Current.Value == i)
                            {
                                priceName = etor.Current.Key;
                            }
                        }
                        i++;
                        XRTableCell cell3TotalCount = new XRTableCell();
                        cell3TotalCount.Text = allcount.ToString();
                        cell3TotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell3TotalCount.WidthF = pwidth;
                        rowcntprice2.Cells.Add(cell3TotalCount);
                        XRTableCell cell3PriceTotalMoney = new XRTableCell();
                        cell3PriceTotalMoney.Text = priceall.ToString("###,###0.00");
                        cell3PriceTotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
                        cell3PriceTotalMoney.WidthF = pwidth;
                        rowcntprice3.Cells.Add(cell3PriceTotalMoney);
                        allcount = 0;
                        priceall = 0;
                    }
                }
            }
            // Every item in expr2 has this prjPlayId, so expr6 has at most one entry; null means
            // nothing was sold.
            var detailQuery = expr6.SingleOrDefault(m => m.F_PrjPlayId == prjPlayId);
            XRTableCell cell3TotalNum = new XRTableCell();
            if (detailQuery == null)
            {
                cell3TotalNum.Text = "0";
            }
            else
            {
                cell3TotalNum.Text = detailQuery.F_Count.ToString();
            }
            cell3TotalNum.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cell3TotalNum.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowcntprice2.Cells.Add(cell3TotalNum);
            XRTableCell cell3TotalMoney = new XRTableCell();
            if (detailQuery == null)
            {
                cell3TotalMoney.Text = "0.00";
            }
            else
            {
                cell3TotalMoney.Text = detailQuery.F_TotalAmountMoney.ToString("###,###0.00");
            }
            cell3TotalMoney.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            cell3TotalMoney.WidthF = this.xrTableCellTitleTotal.WidthF;
            rowcntprice3.Cells.Add(cell3TotalMoney);
            tableContentclassprice.Rows.Add(rowcntprice2);
            tableContentclassprice.Rows.Add(rowcntprice3);
            tableContentclassprice.WidthF = cellTypeRowCount.WidthF;
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region 设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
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
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitleBigPolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePolicy = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceDetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.tablePriceTitle = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowPriceTitle2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowPrice2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.dsSalerReportGroup1 = new PrjPlay.ReportLibrary.SalerSplitHourReport.dsSalerSplitHour();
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
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSalerReportGroup1)).BeginInit();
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
            this.xrLabel2,
            this.xrLabel3,
            this.tableDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 1607.714F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_PerformDate", "{0:yyyy\'年\'M\'月\'d\'日\' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 171.9792F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 171.9792F);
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
            this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 171.9792F);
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
            this.xrLabel10.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 171.9792F);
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
            this.xrLabel6.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 84.66666F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 84.66666F);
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
            this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1118F, 84.66666F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_PrjName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1322.682F, 84.66666F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1040.765F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(204.6816F, 66.75749F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "销售员：";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel3
            // 
            this.xrLabel3.AutoWidth = true;
            this.xrLabel3.CanShrink = true;
            this.xrLabel3.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "UserPrjPlay.F_CName")});
            this.xrLabel3.Dpi = 254F;
            this.xrLabel3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel3.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel3.SizeF = new System.Drawing.SizeF(860.8483F, 66.75749F);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.StylePriority.UseTextAlignment = false;
            this.xrLabel3.Text = "xrLabel3";
            this.xrLabel3.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 264.5833F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2673.982F, 120F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitleBigPolicy,
            this.xrTableCellTitlePolicy,
            this.xrTableCellTitlePrice,
            this.xrTableCellTitlePriceDetail,
            this.xrTableCellTitleTotal});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.8897637795275593D;
            // 
            // xrTableCellTitleBigPolicy
            // 
            this.xrTableCellTitleBigPolicy.BorderWidth = 1;
            this.xrTableCellTitleBigPolicy.CanShrink = true;
            this.xrTableCellTitleBigPolicy.Dpi = 254F;
            this.xrTableCellTitleBigPolicy.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitleBigPolicy.Multiline = true;
            this.xrTableCellTitleBigPolicy.Name = "xrTableCellTitleBigPolicy";
            this.xrTableCellTitleBigPolicy.StylePriority.UseBorderWidth = false;
            this.xrTableCellTitleBigPolicy.StylePriority.UseFont = false;
            this.xrTableCellTitleBigPolicy.Text = "销售\r\n日期";
            this.xrTableCellTitleBigPolicy.Weight = 0.30135012588883492D;
            // 
            // xrTableCellTitlePolicy
            // 
            this.xrTableCellTitlePolicy.Dpi = 254F;
            this.xrTableCellTitlePolicy.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitlePolicy.Name = "xrTableCellTitlePolicy";
            this.xrTableCellTitlePolicy.StylePriority.UseFont = false;
            this.xrTableCellTitlePolicy.Text = "销售政策";
            this.xrTableCellTitlePolicy.Weight = 0.24893000823407685D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.StylePriority.UseFont = false;
            this.xrTableCellTitlePrice.Text = "票价等级(元)";
            this.xrTableCellTitlePrice.Weight = 0.19875825723763801D;
            // 
            // xrTableCellTitlePriceDetail
            // 
            this.xrTableCellTitlePriceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tablePriceTitle});
            this.xrTableCellTitlePriceDetail.Dpi = 254F;
            this.xrTableCellTitlePriceDetail.Name = "xrTableCellTitlePriceDetail";
            this.xrTableCellTitlePriceDetail.Weight = 2.1959405056524392D;
            // 
            // tablePriceTitle
            // 
            this.tablePriceTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)(((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top)
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            this.tablePriceTitle.Dpi = 254F;
            this.tablePriceTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tablePriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.tablePriceTitle.Name = "tablePriceTitle";
            this.tablePriceTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowPriceTitle2,
            this.xrRowPrice2});
            this.tablePriceTitle.SizeF = new System.Drawing.SizeF(1800F, 120F);
            this.tablePriceTitle.StylePriority.UseBorders = false;
            this.tablePriceTitle.StylePriority.UseFont = false;
            this.tablePriceTitle.StylePriority.UseTextAlignment = false;
            this.tablePriceTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrRowPriceTitle2
            // 
            this.xrRowPriceTitle2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell9});
            this.xrRowPriceTitle2.Dpi = 254F;
            this.xrRowPriceTitle2.Name = "xrRowPriceTitle2";
            this.xrRowPriceTitle2.Weight = 1D;
            // 
            // xrTableCell9
            // 
            this.xrTableCell9.CanShrink = true;
            this.xrTableCell9.Dpi = 254F;
            this.xrTableCell9.KeepTogether = true;
            this.xrTableCell9.Multiline = true;
            this.xrTableCell9.Name = "xrTableCell9";
            this.xrTableCell9.Weight = 1D;
            // 
            // xrRowPrice2
            // 
            this.xrRowPrice2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell1});
            this.xrRowPrice2.Dpi = 254F;
            this.xrRowPrice2.Name = "xrRowPrice2";
            this.xrRowPrice2.Weight = 1D;
            // 
            // xrTableCell1
            // 
            this.xrTableCell1.Dpi = 254F;
            this.xrTableCell1.Name = "xrTableCell1";
            this.xrTableCell1.Text = "xrTableCell1";
            this.xrTableCell1.Weight = 1D;
            // 
            // xrTableCellTitleTotal
            // 
            this.xrTableCellTitleTotal.Dpi = 254F;
            this.xrTableCellTitleTotal.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitleTotal.Name = "xrTableCellTitleTotal";
            this.xrTableCellTitleTotal.StylePriority.UseFont = false;
            this.xrTableCellTitleTotal.Text = "合计";
            this.xrTableCellTitleTotal.Weight = 0.31719124776393165D;
            // 
            // dsSalerReportGroup1
            // 
            this.dsSalerReportGroup1.DataSetName = "dsSalerReportGroup";
            this.dsSalerReportGroup1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrLabel1
            // 
            this.xrLabel1.CanShrink = true;
            this.xrLabel1.Dpi = 254F;
            this.xrLabel1.Font = new System.Drawing.Font("微软雅黑", 10F);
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
            this.lblReportDate.Font = new System.Drawing.Font("微软雅黑", 10F);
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
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 125F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F);
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2610.968F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "销售员分时销售报表";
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
            this.xrLabel19.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrLabel19.LocationFloat = new DevExpress.Utils.PointFloat(1441.745F, 0F);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel19.SizeF = new System.Drawing.SizeF(232.8329F, 66.75748F);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.StylePriority.UseTextAlignment = false;
            this.xrLabel19.Text = "总金额(元)：";
            this.xrLabel19.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.AutoWidth = true;
            this.lblTotalMoney.CanShrink = true;
            this.lblTotalMoney.Dpi = 254F;
            this.lblTotalMoney.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTotalMoney.LocationFloat = new DevExpress.Utils.PointFloat(1674.578F, 0F);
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
            this.xrLabel17.Font = new System.Drawing.Font("微软雅黑", 10F);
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
            this.lblTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F);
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
            this.xrLabel15.Font = new System.Drawing.Font("微软雅黑", 10F);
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
            this.PageFooter.HeightF = 152.9167F;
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
            this.xrPageInfo2.Format = "{0:\'创建日期：\'yyyy\'年\'M\'月\'d\'日\' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 79.375F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2076.001F, 79.375F);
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
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 79.375F);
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
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 79.375F);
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
            this.formattingRule1.DataSource = this.dsSalerReportGroup1;
            this.formattingRule1.Name = "formattingRule1";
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
            this.DataMember = "UserPrjPlay";
            this.DataSource = this.dsSalerReportGroup1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(138, 93, 125, 125);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSalerReportGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
    
}
