/*
 * Builds a sales-by-time total report with DevExpress XtraReports. The fields hold the report's
 * bands, labels, tables and cells. SetReport fills the date and user labels, binds the first table
 * of the caller's DataSet as the report's data source, and copies its first two tables into the
 * typed dataset held by the report. dataSummaryTable is a separate helper. It turns rows grouped
 * by KeyName into a table where each key starts with a header row, and later values of that key
 * each get their own row. Because lblReportDate appends text, a second SetReport call on the same
 * instance repeats the date line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraReports.UI;
using System.Data;
using DevExpress.XtraReports.Parameters;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using PrjPlay.Client.Engine;
using PrjPlay.Model;
using PrjPlay.Utils;
namespace PrjPlay.ReportLibrary.PrjSaleTimeTotalReport
{
    public partial class Report : DevExpress.XtraReports.UI.XtraReport
    {
        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrlblReportTitle;
        private ReportHeaderBand ReportHeader;
        private XRLabel xrLabel1;
        private XRLabel lblF_PerformDate;
        private XRLabel xrLabel12;
        private XRLabel lblF_PerformDateName;
        private XRLabel xrLabel10;
        private XRLabel xrLabel6;
        private XRLabel xrLabel7;
        private XRLabel xrLabel8;
        private XRLabel xrLabel9;
        private XRLabel lblReportDate;
        private XRCrossBandBox xrCrossBandBox1;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        private XRLabel lblEditUser;
        private XRLabel xrLabel16;
        private XRTable tableDetail;
        private XRTableRow xrTableRowTitle;
        private XRTableCell xrTableCellTitleBigPolicy;
        private XRTableCell xrTableCellTitlePolicy;
        private XRTableCell xrTableCellTitlePrice;
        private XRTableCell xrTableCellTitlePriceDetail;
        private XRTableCell xrTableCellTitleTotal;
        private XRTableRow xrRowPrice2;
        private FormattingRule formattingRule1;
        private XRTableCell xrTableCell1;
        private XRTableRow xrRowPriceTitle2;
        private XRTableCell xrTableCell9;
        private XRTable tablePriceTitle;
        /// <summary>
        /// Typed dataset whose first two tables receive merged copies of the caller's tables in
        /// SetReport.
        /// </summary>
        private PrjPlay.ReportLibrary.PrjTotalReport.dsPrjTotalReport dsPrjTotalReport1;
        private XRTable xrTableTotal;
        private XRTableRow xrTableRow1;
        private XRTableCell xrTableCell4;
        private XRTableCell xrTableCellGroupPrice;
        private XRTableCell xrTableCell8;
        private XRTableRow xrTableRow2;
        private XRTableCell xrTableCell2;
        private XRTableCell xrTableCell6;
        private XRTableCell xrTableCellGroupPriceSaleCount;
        private XRTableCell xrTableCellGroupSaleTotalCount;
        private XRTableRow xrTableRow5;
        private XRTableCell xrTableCell17;
        private XRTableCell xrTableCell18;
        private XRTableCell xrTableCellGroupPriceFreeCount;
        private XRTableCell xrTableCellGroupFreeTotalCount;
        private XRTableRow xrTableRow4;
        private XRTableCell xrTableCell3;
        private XRTableCell xrTableCell14;
        private XRTableCell xrTableCellGroupPricePrintTotalCount;
        private XRTableCell xrTableCellGroupPrintTotalCount;
        private XRTableRow xrTableRow3;
        private XRTableCell xrTableCell11;
        private XRTableCell xrTableCellGroupPricePrintMoney;
        private XRTableCell xrTableCellGroupPrintTotalMoney;
        private XRTableRow xrTableRow6;
        private XRTableCell xrTableCell21;
        private XRTableCell xrTableCellGroupPriceLastCount;
        private XRTableCell xrTableCellGroupLastTotalCount;
        private XRTableRow xrTableRow7;
        private XRTableCell xrTableCell24;
        private XRTableCell xrTableCellGroupPriceLastMoney;
        private XRTableCell xrTableCellGroupLastTotalMoney;
        private XRTable xrTableGroupTitle;
        private XRTableRow xrTableRowGroupPriceTitle;
        private XRTableCell xrTableCellGroupPriceTitle;
        private XRTable xrTableTotalFreeCount;
        private XRTableRow xrTableRowGroupPriceFreeCount;
        private XRTableCell xrTableCell7;
        private XRTable xrTableTotalSaleCount;
        private XRTableRow xrTableRowGroupPriceSaleCount;
        private XRTableCell xrTableCell5;
        private XRTable xrTablePrintTotalCount;
        private XRTableRow xrTableRowGroupPricePrintTotalCount;
        private XRTableCell xrTableCell10;
        private XRTable xrTableTotalPrintMoney;
        private XRTableRow xrTableRowGroupPricePrintMoney;
        private XRTableCell xrTableCell12;
        private XRTable xrTableTotalLastMoney;
        private XRTableRow xrTableRowGroupPriceLastMoney;
        private XRTableCell xrTableCell15;
        private XRTable xrTableTotalLastCount;
        private XRTableRow xrTableRowGroupPriceLastCount;
        private XRTableCell xrTableCell13;
        private XRLabel lblStatus;
        private XRLabel xrLabel5;
        private XRTableRow xrTableRow9;
        private XRTableCell xrTableCell22;
        private XRTableCell xrTableCell23;
        private XRTableCell xrTableCellGroupDiscountTotalMoney;
        private XRTableRow xrTableRow8;
        private XRTableCell xrTableCell16;
        private XRTableCell xrTableCell19;
        private XRTableCell xrTableCellGroupPayTotalMoney;
        private XRTableRow xrTableRow11;
        private XRTableCell xrTableCell27;
        private XRTableCell xrTableCell28;
        private XRTableCell xrTableCellGroupAdvanceTotalMoney;
        private XRTableRow xrTableRow10;
        private XRTableCell xrTableCell20;
        private XRTableCell xrTableCell25;
        private XRTableCell xrTableCellGroupSubsidyTotalMoney;

        /// <summary>
        /// Holds the start of the range passed to SetReport. Until that call it is
        /// DateTime.MinValue, because new DateTime() yields that value.
        /// </summary>
        private DateTime startDate = new DateTime();

        /// <summary>
        /// Holds the end passed to SetReport unchanged, while the label shows it one day earlier.
        /// </summary>
        private DateTime endDate = new DateTime();

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base report
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 报表数据与条件设置
        /// </summary>
        public void SetReport(DataSet ds, DateTime startDate, DateTime endDate, int[] gates, string projectPlayNames, string policyNames,string userName)
        {
            Locale();
            // The report is unbound while the labels are changed, and the new table is bound only
            // after they are set.
            this.DataSource = null;
            this.startDate = startDate;
            this.endDate = endDate;
            // Uses += so the label keeps its designed prefix text. The printed end is endDate
            // minus one day, so an end passed as the day after the last included day prints that
            // last day.
            lblReportDate.Text += startDate.ToString("yyyy-MM-dd") + " 时间范围 " + endDate.Add(TimeSpan.FromDays(-1)).ToString("yyyy-MM-dd");
            // The label's Tag must be set, since its text is the caption placed before the user
            // name.
            lblEditUser.Text = lblEditUser.Tag.ToString() + " " + userName;
            // Only the first table drives the report's rows. ds must hold at least two tables
            // because index 1 is read below.
            this.DataSource = ds.Tables[0];
            // DataTable.Merge matches columns by name and copies rows into the typed dataset; ds
            // keeps its own rows.
            this.dsPrjTotalReport1.Tables[0].Merge(ds.Tables[0]);
            this.dsPrjTotalReport1.Tables[1].Merge(ds.Tables[1]);
            
        }

        //数据处理
        public void dataSummaryTable(object dataSource, string[] groupColumns, ref DataTable dt)
        {
            // A DataTable is read row by row. Any other dataSource is cast to
            // IEnumerable<DataRow>, and that cast throws InvalidCastException for other types.
            // Rows are processed in their given order, and each must have KeyName and every group
            // column.
            IEnumerable<DataRow> enumerable = dataSource is DataTable ? (from rows in (dataSource as DataTable).AsEnumerable()
                                                                         select rows) : (IEnumerable<DataRow>)dataSource;
            // The output is always a new table handed back through ref. Its columns are created
            // with only a name, so they take the default string type. Empty input gives a table
            // with these columns and no rows.
            dt = new DataTable();
            dt.Columns.Add("KeyName");
            foreach (string cName in groupColumns) dt.Columns.Add(cName);  //添加列名
            string KeyValue = string.Empty;
            // Once set, flag stays true until the next key starts.
            bool flag = false;
            // Each key is compared as text only with the previous row's key. Equal keys that are
            // not adjacent therefore start separate header groups, so grouping needs the input
            // ordered by KeyName.
            foreach (var r in enumerable)
            {
                // The first row always opens a header, and so does every change of KeyName.
                if (KeyValue != r["KeyName"].ToString() || dt.Rows.Count == 0)
                {
                    KeyValue = r["KeyName"].ToString();
                    flag = false;
                    DataRow KeyRow = dt.NewRow();
                    KeyRow["KeyName"] = KeyValue;
                    Array.ForEach(groupColumns, cName => KeyRow[cName] = DBNull.Value);  //设置默认值
                    dt.Rows.Add(KeyRow);
                }
                // This row is only read while flag is false, when it is still the current key's
                // header row.
                DataRow addrow = dt.Rows[dt.Rows.Count - 1];
                foreach (string cName in groupColumns)
                {
                    // While flag is false, a value fills the header row's empty cell. Example with
                    // groupColumns {A, B}: input row 1 fills A and B of the header. In input row
                    // 2, A is already filled, so it gets its own row and flag turns true. After
                    // that, B and every later value of that key each get a new row of their own.
                    if (!flag)
                    {
                        int index = dt.Columns.IndexOf(cName);
                        if (Convert.IsDBNull(addrow[index]))
                        {
                            // A DBNull source value leaves the header cell empty, so a later row
                            // of the same key can still fill it.
                            addrow[index] = r[cName];
                            continue;
                        }
                    }
                    // Example with groupColumns {A, B} and key K with input rows (a1, b1) and (a2,
                    // b2). The result is three rows: K|a1|b1, then K|a2|null, then K|null|b2.
                    DataRow addgroup = dt.Rows.Add();
                    addgroup["KeyName"] = KeyValue;
                    Array.ForEach(groupColumns, cNames => addgroup[cNames] = DBNull.Value);  //设置默认值
                    addgroup[cName] = r[cName];
                    // Setting flag here sends every remaining value of this key, including later
                    // columns of the same input row, to new rows instead of the header.
                    flag = true;
                }
            }
        }
    }
}
