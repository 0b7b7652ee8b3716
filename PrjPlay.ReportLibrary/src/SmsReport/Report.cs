/*
 * Builds a landscape A4 DevExpress report of message counts from a caller-supplied dataset, shown
 * twice: grouped by organisation and grouped by title. Callers set the date range, user,
 * organisation list and DsReport, then call BindingData, which makes DsReport the report's data
 * source. At print time Report_BeforePrint fills the header date range and the footer user name.
 * Detail_BeforePrint reads the Tb_Note table, aggregates its counts with LINQ and rebuilds both
 * tables row by row, nesting a sub-table in one cell of each row. Organisation names come from
 * OrganList by matching F_Id against each note's F_OrganId.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Data;
using DevExpress.XtraPrinting;
using System.Drawing.Printing;
using DevExpress.XtraReports.UI;
using Ticket.Model;

namespace PrjPlay.ReportLibrary.SmsReport {
    public class Report : XtraReport {
        #region private

        /// <summary>
        /// The filter bounds are written only through StartDate and EndDate and read only by
        /// Report_BeforePrint to build the header text; if never set they stay at
        /// default(DateTime).
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        #endregion

        #region components

        private DetailBand Detail;
        private TopMarginBand TopMargin;
        private BottomMarginBand BottomMargin;
        private XRLabel xrlblReportTitle;
        private ReportHeaderBand ReportHeader;
        private ReportFooterBand ReportFooter;
        private XRLabel xrLabel1;
        private XRLabel xrLabel10;
        private XRLabel lblReportDate;
        private XRCrossBandBox xrCrossBandBox1;
        /// <summary>
        /// Designer-created dataset that serves as the DataSource until BindingData swaps in
        /// dsReport; formattingRule1 also points at it.
        /// </summary>
        private dsSmsReport dsSmsReport1;
        private PageFooterBand PageFooter;
        private XRPageInfo xrPageInfo2;
        private XRPageInfo xrPageInfo1;
        private XRLabel lblEditUser;
        private XRLabel xrLabel16;
        /// <summary>
        /// Both tables hold only their designer header row at design time; Detail_BeforePrint
        /// clears them and re-adds that row before appending generated rows.
        /// </summary>
        private XRTable tableOrganNotes;
        private XRTableRow xrTableRowTitle;
        private XRTableCell xrTableCellTitleOrganName;
        private XRTableCell xrTableCellTitleNoteTitle;
        private XRTableCell xrTableCellTitleNoteCount;
        private XRTableCell xrTableCellTitleTotalCount;
        private FormattingRule formattingRule1;
        private XRLabel xrLabel2;
        private XRTable xrTablePrjPlay;
        private XRTableRow xrTableRowPrjPlay;
        private XRTableCell xrTableCellPrjName;
        private XRTableCell xrTableCellOrganName;
        private XRTableCell xrTableCellOrganNoteCount;
        private XRTableCell xrTableCellPrjTotalCount;
        /// <summary>
        /// Read in Report_BeforePrint for the footer name, so it must be set before the report
        /// prints.
        /// </summary>
        private Tb_SysUser editUser = null;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region DataSet

        /// <summary>
        /// Supplies the Tb_Note table that Detail_BeforePrint aggregates; it stays null until
        /// DsReport is set.
        /// </summary>
        private dsSmsReport dsReport = null;

        #endregion

        #region 属性

        /// <summary>
        /// Write-only; the value goes straight to the header label and replaces its designer text.
        /// </summary>
        public string ReportTitle {
            set { this.xrlblReportTitle.Text = value; }
        }
        public DateTime StartDate {
            set { this.startDate = value; }
        }
        public DateTime EndDate {
            set { this.endDate = value; }
        }
        public Tb_SysUser EditUser {
            get { return this.editUser; }
            set {
                if (this.editUser != value) {
                    this.editUser = value;
                }
            }
        }
        public dsSmsReport DsReport
        {
            get { return this.dsReport; }
            set { this.dsReport = value; }
        }
        /// <summary>
        /// Used only as a name lookup; a note whose F_OrganId matches no F_Id gets an empty name
        /// cell rather than being skipped.
        /// </summary>
        private List<Tb_SysOrgan> organList = new List<Tb_SysOrgan>();
        public List<Tb_SysOrgan> OrganList {
            get { return this.organList; }
            set { this.organList = value; }
        }
        private List<Tb_SysBaseCode> priceLayerList = new List<Tb_SysBaseCode>();
        public List<Tb_SysBaseCode> PriceLayerList
        {
            get { return this.priceLayerList; }
            set { this.priceLayerList = value; }
        }
        #endregion

        #region function

        /// <summary>
        /// Only the designer layout is built here; data arrives later through the properties and
        /// BindingData.
        /// </summary>
        public Report() {
            InitializeComponent();
        }
        private void InitData() {
        }

        /// <summary>
        /// Call this after DsReport is assigned. It replaces the designer dataset with dsReport
        /// while keeping DataMember OrganPrjPlay, so the Detail band repeats once per row of that
        /// table in the supplied dataset.
        /// </summary>
        public void BindingData() {
            this.DataSource = this.dsReport;
            this.FillDataSource();
        }

        #endregion

        #region event

        /// <summary>
        /// Runs before rendering, so the dates and EditUser must already be set by the caller.
        /// </summary>
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // The label shows the fixed no-limit text only when both bounds equal the exact values
            // parsed here. Any other pair, even one with a single matching bound, prints both
            // bounds with seconds, joined by the separator.
            if (this.startDate == DateTime.Parse("1753-01-01") && this.endDate == DateTime.Parse("9998-12-31")) {
                this.lblReportDate.Text = "无限制";
            } else {
                this.lblReportDate.Text = this.startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + this.endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            this.lblEditUser.Text = this.editUser.F_CName;
        }

        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            // notes is a deferred query, so each later use (the two groupings, the per-group Where
            // filters and the Sum calls) enumerates Tb_Note again. F_Count is converted to long,
            // so sums stay in Int64. Example rows used below: (organ 1, A, 2), (organ 1, B, 3),
            // (organ 2, A, 4).
            var notes = this.dsReport.Tables["Tb_Note"].AsEnumerable()
                .OrderBy(note => note["F_OrganId"])
                .ThenBy(note => note["F_Title"])
                .Select(note => new { F_OrganId = System.Convert.ToInt32(note["F_OrganId"]), F_Title = note["F_Title"].ToString(), F_Count = System.Convert.ToInt64(note["F_Count"]) });
            // Per-organisation totals in ascending id order; the example rows give 1→5 and 2→4.
            var organNotes =
            from n in notes
            group n by new { n.F_OrganId } into groupedTable
            orderby groupedTable.Key.F_OrganId
            select new {
                F_OrganId = groupedTable.Key.F_OrganId,
                F_Count = groupedTable.Sum(m => m.F_Count),
            };
            // Per-title totals in ascending title order; the example rows give A→6 and B→3.
            var prjPlayNotes =
            from n in notes
            group n by new { n.F_Title } into groupedTable
            orderby groupedTable.Key.F_Title
            select new {
                F_Title = groupedTable.Key.F_Title,
                F_Count = groupedTable.Sum(m => m.F_Count),
            };
            // Base column unit in report units (tenths of a millimetre). Data rows span 2+4+1
            // units in the first table and 3+3+1 in the second, so 7 × 380 = 2660, matching the
            // designer width of both tables.
            int cellWidth = 380;
            //填充机构名下的项目统计
            this.tableOrganNotes.Rows.Clear();
            // The header must be re-added after clearing because this handler runs for every
            // detail row; without the clear, each run would append another copy of the generated
            // rows.
            this.tableOrganNotes.Rows.Add(this.xrTableRowTitle);
            // One row per organisation: a name cell, a cell hosting a nested table that lists that
            // organisation's titles and counts, and then the organisation subtotal.
            foreach (var organNote in organNotes) {
                XRTableRow tableRow = new XRTableRow();
                XRTableCell tableCell = new XRTableCell();
                tableCell.WidthF = cellWidth * 2;
                // Linear search for each organisation; when nothing matches, the cell keeps no
                // text and its default alignment.
                var organ = this.OrganList.Find(m => m.F_Id == organNote.F_OrganId);
                if (organ != null) {
                    tableCell.Text = organ.F_Name;
                    tableCell.TextAlignment = TextAlignment.TopLeft;
                }
                tableRow.Cells.Add(tableCell);
                XRTableCell tableCell2 = new XRTableCell();
                tableCell2.TextAlignment = TextAlignment.MiddleCenter;
                tableCell2.WidthF = cellWidth * 4;
                // The nested table is sized to its host cell so that its 3-unit and 1-unit columns
                // fill the 4-unit cell.
                XRTable tb = new XRTable();
                tb.WidthF = tableCell2.WidthF;
                tableCell2.Controls.Add(tb);
                var organNotes2 = notes.Where(n => n.F_OrganId == organNote.F_OrganId).OrderBy(n => n.F_Title).Select(n => new { n.F_OrganId, n.F_Title, n.F_Count });
                foreach (var n in organNotes2) {
                    XRTableRow tableRowTitle = new XRTableRow();
                    XRTableCell tableCellTitleOrganName = new XRTableCell();
                    tableCellTitleOrganName.WidthF = cellWidth * 3;
                    tableCellTitleOrganName.Text = n.F_Title;
                    tableCellTitleOrganName.TextAlignment = TextAlignment.MiddleLeft;
                    tableRowTitle.Cells.Add(tableCellTitleOrganName);
                    XRTableCell tableCellTitleNoteTitle = new XRTableCell();
                    tableCellTitleNoteTitle.WidthF = cellWidth;
                    tableCellTitleNoteTitle.Text = n.F_Count.ToString();
                    tableRowTitle.Cells.Add(tableCellTitleNoteTitle);
                    tb.Rows.Add(tableRowTitle);
                }
                tableRow.Cells.Add(tableCell2);
                XRTableCell tableCell3 = new XRTableCell();
                tableCell3.WidthF = cellWidth;
                tableCell3.Text = organNote.F_Count.ToString();
                tableRow.Cells.Add(tableCell3);
                this.tableOrganNotes.Rows.Add(tableRow);
            }
            //总计
            XRTableRow tableOrganNotesTotalRow = new XRTableRow();
            // Total row for the organisation table: a 2-unit label, an empty 3-unit spacer, then
            // the grand total computed from the title grouping and again from the organisation
            // grouping. Both sum every note, so the example shows 9 in each.
            XRTableCell tableOrganNotesTotalCell = new XRTableCell();
            tableOrganNotesTotalCell.WidthF = cellWidth * 2;
            tableOrganNotesTotalCell.Text = "合计";
            tableOrganNotesTotalCell.TextAlignment = TextAlignment.MiddleCenter;
            tableOrganNotesTotalRow.Cells.Add(tableOrganNotesTotalCell);
            XRTableCell tableOrganNotesTotalCell2 = new XRTableCell();
            tableOrganNotesTotalCell2.WidthF = cellWidth * 3;
            tableOrganNotesTotalRow.Cells.Add(tableOrganNotesTotalCell2);
            XRTableCell tableOrganNotesTotalCell3 = new XRTableCell();
            tableOrganNotesTotalCell3.WidthF = cellWidth;
            tableOrganNotesTotalCell3.Text = prjPlayNotes.Sum(m => m.F_Count).ToString();
            tableOrganNotesTotalCell3.TextAlignment = TextAlignment.MiddleCenter;
            tableOrganNotesTotalRow.Cells.Add(tableOrganNotesTotalCell3);
            XRTableCell tableOrganNotesTotalCell4 = new XRTableCell();
            tableOrganNotesTotalCell4.WidthF = cellWidth;
            tableOrganNotesTotalCell4.Text = organNotes.Sum(m => m.F_Count).ToString();
            tableOrganNotesTotalCell4.TextAlignment = TextAlignment.MiddleCenter;
            tableOrganNotesTotalRow.Cells.Add(tableOrganNotesTotalCell4);
            this.tableOrganNotes.Rows.Add(tableOrganNotesTotalRow);

            this.xrTablePrjPlay.Rows.Clear();
            this.xrTablePrjPlay.Rows.Add(this.xrTableRowPrjPlay);
            // Rows for the title table are collected in an array with one extra slot for the total
            // row and added in a single AddRange. The slot count matches the loop because Count()
            // and the foreach enumerate the same query.
            XRTableRow[] tableRows = new XRTableRow[prjPlayNotes.Count() + 1];
            int rowIndex = 0;
            foreach (var prjPlayNote in prjPlayNotes) {
                XRTableRow tableRow = new XRTableRow();
                tableRows[rowIndex] = tableRow;
                rowIndex++;
                XRTableCell tblPrjName = new XRTableCell();
                tblPrjName.WidthF = cellWidth * 3;
                tblPrjName.Text = prjPlayNote.F_Title;
                tableRow.Cells.Add(tblPrjName);

                XRTableCell tblOrgan = new XRTableCell();
                tblOrgan.TextAlignment = TextAlignment.MiddleCenter;
                tblOrgan.WidthF = cellWidth * 3;
                // For each title, its notes are listed per organisation in id order; in the
                // example, title A lists organ 1 with 2 and organ 2 with 4, subtotal 6.
                var organNotes2 = notes.Where(n => n.F_Title == prjPlayNote.F_Title).OrderBy(n => n.F_OrganId).Select(n => new { n.F_OrganId, n.F_Title, n.F_Count });
                XRTable tblOrgan2 = new XRTable();
                tblOrgan2.WidthF = cellWidth * 3;
                tblOrgan.Controls.Add(tblOrgan2);
                foreach (var organNote in organNotes2) {
                    XRTableRow tableRow2 = new XRTableRow();
                    tableRow2.WidthF = cellWidth * 3;
                    XRTableCell tblOrgan3 = new XRTableCell();
                    tblOrgan3.WidthF = (float)(cellWidth * 2);
                    var organ = this.OrganList.Find(m => m.F_Id == organNote.F_OrganId);
                    if (organ != null) {
                        tblOrgan3.Text = organ.F_Name;
                    }
                    tblOrgan3.TextAlignment = TextAlignment.MiddleLeft;
                    tableRow2.Cells.Add(tblOrgan3);
                    XRTableCell tblOrganCount = new XRTableCell();
                    tblOrganCount.Text = organNote.F_Count.ToString();
                    tblOrganCount.WidthF = cellWidth;
                    tableRow2.Cells.Add(tblOrganCount);
                    tblOrgan2.Rows.Add(tableRow2);
                    tblOrgan3.WidthF = (float)(cellWidth * 2);
                    tblOrganCount.WidthF = cellWidth;
                }
                tblOrgan2.WidthF = cellWidth * 3;
                tableRow.Cells.Add(tblOrgan);

                XRTableCell tblCount = new XRTableCell();
                tblCount.WidthF = cellWidth;
                tblCount.Text = prjPlayNote.F_Count.ToString();
                tableRow.Cells.Add(tblCount);
            }

            // Total row for the title table: a 3-unit label, a blank 2-unit cell, then the grand
            // total twice, from the organisation grouping and from the title grouping.
            XRTableRow tableTotlalRow = new XRTableRow();
            XRTableCell tableTotalCell = new XRTableCell();
            tableTotalCell.WidthF = cellWidth * 3;
            tableTotalCell.Text = "合计";
            tableTotalCell.TextAlignment = TextAlignment.MiddleCenter;
            tableTotlalRow.Cells.Add(tableTotalCell);
            XRTableCell tableTotalCell2 = new XRTableCell();
            tableTotalCell2.WidthF = cellWidth * 2;
            tableTotlalRow.Cells.Add(tableTotalCell2);
            XRTableCell tableTotalCell3 = new XRTableCell();
            tableTotalCell3.WidthF = cellWidth;
            tableTotalCell3.Text = organNotes.Sum(m => m.F_Count).ToString();
            tableTotalCell3.TextAlignment = TextAlignment.MiddleCenter;
            tableTotlalRow.Cells.Add(tableTotalCell3);
            XRTableCell tableTotalCell4 = new XRTableCell();
            tableTotalCell4.WidthF = cellWidth;
            tableTotalCell4.Text = prjPlayNotes.Sum(m => m.F_Count).ToString();
            tableTotalCell4.TextAlignment = TextAlignment.MiddleCenter;
            tableTotlalRow.Cells.Add(tableTotalCell4);
            // The last array slot, at the index equal to the title count, holds the total row so
            // it prints after every title.
            tableRows[prjPlayNotes.Count()] = tableTotlalRow;
            this.xrTablePrjPlay.Rows.AddRange(tableRows);
        }


        #endregion

        #region Finalize

        /// <summary>
        /// Releases the designer component container, if any, only on explicit disposal, then
        /// defers to the base report.
        /// </summary>
        protected override void Dispose( bool disposing ) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }
        #endregion


        #region 设计器生成的代码

        /// <summary>
        /// Designer layout: builds the bands and controls at 254 DPI in tenths of a millimetre on a
        /// landscape A4 page and fixes the header rows of both tables. It binds the report to
        /// dsSmsReport1 with DataMember OrganPrjPlay and hooks Report_BeforePrint and
        /// Detail_BeforePrint.
        /// </summary>
        private void InitializeComponent() {
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrTablePrjPlay = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowPrjPlay = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellPrjName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOrganName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellOrganNoteCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellPrjTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.tableOrganNotes = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitleOrganName = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleNoteTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleNoteCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.dsSmsReport1 = new dsSmsReport();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.lblReportDate = new DevExpress.XtraReports.UI.XRLabel();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.ReportFooter = new DevExpress.XtraReports.UI.ReportFooterBand();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePrjPlay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableOrganNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSmsReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2,
            this.xrTablePrjPlay,
            this.xrLabel10,
            this.tableOrganNotes});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 673.7349F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrLabel2
            // 
            this.xrLabel2.CanShrink = true;
            this.xrLabel2.Dpi = 254F;
            this.xrLabel2.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel2.LocationFloat = new DevExpress.Utils.PointFloat(0F, 350.4375F);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel2.SizeF = new System.Drawing.SizeF(1352.973F, 92.60431F);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "按标题名称统计（短信数量是按照运营商收费条数统计）";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrTablePrjPlay
            // 
            this.xrTablePrjPlay.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.xrTablePrjPlay.BorderWidth = 1;
            this.xrTablePrjPlay.Dpi = 254F;
            this.xrTablePrjPlay.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.xrTablePrjPlay.LocationFloat = new DevExpress.Utils.PointFloat(0F, 443.0417F);
            this.xrTablePrjPlay.Name = "xrTablePrjPlay";
            this.xrTablePrjPlay.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowPrjPlay});
            this.xrTablePrjPlay.SizeF = new System.Drawing.SizeF(2660F, 120F);
            this.xrTablePrjPlay.StylePriority.UseBorders = false;
            this.xrTablePrjPlay.StylePriority.UseBorderWidth = false;
            this.xrTablePrjPlay.StylePriority.UseFont = false;
            // 
            // xrTableRowPrjPlay
            // 
            this.xrTableRowPrjPlay.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellPrjName,
            this.xrTableCellOrganName,
            this.xrTableCellOrganNoteCount,
            this.xrTableCellPrjTotalCount});
            this.xrTableRowPrjPlay.Dpi = 254F;
            this.xrTableRowPrjPlay.Name = "xrTableRowPrjPlay";
            this.xrTableRowPrjPlay.StylePriority.UseTextAlignment = false;
            this.xrTableRowPrjPlay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableRowPrjPlay.Weight = 1.889763779527559D;
            // 
            // xrTableCellPrjName
            // 
            this.xrTableCellPrjName.BorderWidth = 1;
            this.xrTableCellPrjName.CanShrink = true;
            this.xrTableCellPrjName.Dpi = 254F;
            this.xrTableCellPrjName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellPrjName.Multiline = true;
            this.xrTableCellPrjName.Name = "xrTableCellPrjName";
            this.xrTableCellPrjName.StylePriority.UseBorderWidth = false;
            this.xrTableCellPrjName.StylePriority.UseFont = false;
            this.xrTableCellPrjName.Text = "标题名称";
            this.xrTableCellPrjName.Weight = 1.2782649189514494D;
            // 
            // xrTableCellOrganName
            // 
            this.xrTableCellOrganName.Dpi = 254F;
            this.xrTableCellOrganName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellOrganName.Name = "xrTableCellOrganName";
            this.xrTableCellOrganName.StylePriority.UseFont = false;
            this.xrTableCellOrganName.Text = "机构名称";
            this.xrTableCellOrganName.Weight = 0.8521765868199203D;
            // 
            // xrTableCellOrganNoteCount
            // 
            this.xrTableCellOrganNoteCount.Dpi = 254F;
            this.xrTableCellOrganNoteCount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellOrganNoteCount.Name = "xrTableCellOrganNoteCount";
            this.xrTableCellOrganNoteCount.StylePriority.UseFont = false;
            this.xrTableCellOrganNoteCount.Text = "短信数量";
            this.xrTableCellOrganNoteCount.Weight = 0.4260882831319346D;
            // 
            // xrTableCellPrjTotalCount
            // 
            this.xrTableCellPrjTotalCount.Dpi = 254F;
            this.xrTableCellPrjTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellPrjTotalCount.Name = "xrTableCellPrjTotalCount";
            this.xrTableCellPrjTotalCount.StylePriority.UseFont = false;
            this.xrTableCellPrjTotalCount.Text = "小计";
            this.xrTableCellPrjTotalCount.Weight = 0.4260883012791714D;
            // 
            // xrLabel10
            // 
            this.xrLabel10.CanShrink = true;
            this.xrLabel10.Dpi = 254F;
            this.xrLabel10.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 25.00001F);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel10.SizeF = new System.Drawing.SizeF(1352.973F, 103.7992F);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.StylePriority.UseTextAlignment = false;
            this.xrLabel10.Text = "按机构名称统计（短信数量是按照运营商收费条数统计）";
            this.xrLabel10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableOrganNotes
            // 
            this.tableOrganNotes.Borders = DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Right | DevExpress.XtraPrinting.BorderSide.Bottom;
            this.tableOrganNotes.BorderWidth = 1;
            this.tableOrganNotes.Dpi = 254F;
            this.tableOrganNotes.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.tableOrganNotes.LocationFloat = new DevExpress.Utils.PointFloat(0F, 128.7992F);
            this.tableOrganNotes.Name = "tableOrganNotes";
            this.tableOrganNotes.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle});
            this.tableOrganNotes.SizeF = new System.Drawing.SizeF(2660F, 120F);
            this.tableOrganNotes.StylePriority.UseBorders = false;
            this.tableOrganNotes.StylePriority.UseBorderWidth = false;
            this.tableOrganNotes.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitleOrganName,
            this.xrTableCellTitleNoteTitle,
            this.xrTableCellTitleNoteCount,
            this.xrTableCellTitleTotalCount});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
            this.xrTableRowTitle.Weight = 1.889763779527559D;
            // 
            // xrTableCellTitleOrganName
            // 
            this.xrTableCellTitleOrganName.BorderWidth = 1;
            this.xrTableCellTitleOrganName.CanShrink = true;
            this.xrTableCellTitleOrganName.Dpi = 254F;
            this.xrTableCellTitleOrganName.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitleOrganName.Multiline = true;
            this.xrTableCellTitleOrganName.Name = "xrTableCellTitleOrganName";
            this.xrTableCellTitleOrganName.StylePriority.UseBorderWidth = false;
            this.xrTableCellTitleOrganName.StylePriority.UseFont = false;
            this.xrTableCellTitleOrganName.Text = "机构名称";
            this.xrTableCellTitleOrganName.Weight = 0.8521766203539529D;
            // 
            // xrTableCellTitleNoteTitle
            // 
            this.xrTableCellTitleNoteTitle.Dpi = 254F;
            this.xrTableCellTitleNoteTitle.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitleNoteTitle.Name = "xrTableCellTitleNoteTitle";
            this.xrTableCellTitleNoteTitle.StylePriority.UseFont = false;
            this.xrTableCellTitleNoteTitle.Text = "项目名称";
            this.xrTableCellTitleNoteTitle.Weight = 1.2782648854174168D;
            // 
            // xrTableCellTitleNoteCount
            // 
            this.xrTableCellTitleNoteCount.Dpi = 254F;
            this.xrTableCellTitleNoteCount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitleNoteCount.Name = "xrTableCellTitleNoteCount";
            this.xrTableCellTitleNoteCount.StylePriority.UseFont = false;
            this.xrTableCellTitleNoteCount.Text = "短信数量";
            this.xrTableCellTitleNoteCount.Weight = 0.4260882831319346D;
            // 
            // xrTableCellTitleTotalCount
            // 
            this.xrTableCellTitleTotalCount.Dpi = 254F;
            this.xrTableCellTitleTotalCount.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.xrTableCellTitleTotalCount.Name = "xrTableCellTitleTotalCount";
            this.xrTableCellTitleTotalCount.StylePriority.UseFont = false;
            this.xrTableCellTitleTotalCount.Text = "小计";
            this.xrTableCellTitleTotalCount.Weight = 0.4260883012791714D;
            // 
            // dsSmsReport1
            // 
            this.dsSmsReport1.DataSetName = "dsSmsReport";
            this.dsSmsReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            this.BottomMargin.HeightF = 64.68742F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F);
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(25.00003F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2651F, 141.0758F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "短信报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.BottomCenter;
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
            this.ReportFooter.HeightF = 10.58333F;
            this.ReportFooter.Name = "ReportFooter";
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
            this.xrLabel16});
            this.PageFooter.Dpi = 254F;
            this.PageFooter.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.PageFooter.HeightF = 97.3542F;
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
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1126.384F, 15.875F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2086.584F, 15.875F);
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
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(257.5983F, 15.875F);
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
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(10.58333F, 15.875F);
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
            this.formattingRule1.DataSource = this.dsSmsReport1;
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
            this.DataMember = "OrganPrjPlay";
            this.DataSource = this.dsSmsReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(138, 130, 125, 65);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePrjPlay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tableOrganNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsSmsReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion



    }
}
