using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace PrjPlay.ReportLibrary.PrjETicketTotalReport
{
    /// <summary>
    /// Summary description for Report.
    /// </summary>
    public class Report : DevExpress.XtraReports.UI.XtraReport
    {
        private DevExpress.XtraReports.UI.DetailBand Detail;
        private DevExpress.XtraReports.UI.TopMarginBand TopMargin;
        private DevExpress.XtraReports.UI.BottomMarginBand BottomMargin;
        private DevExpress.XtraReports.UI.XRLabel xrlblReportTitle;
        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDate;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel lblF_PerformDateName;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRCrossBandBox xrCrossBandBox1;
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo2;
        private DevExpress.XtraReports.UI.XRPageInfo xrPageInfo1;
        private DevExpress.XtraReports.UI.XRLabel lblEditUser;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRTable tableDetail;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitlePriceDetail;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTitleTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrRowPrice2;
        private DevExpress.XtraReports.UI.FormattingRule formattingRule1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell1;
        private DevExpress.XtraReports.UI.XRTableRow xrRowPriceTitle2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell9;
        private DevExpress.XtraReports.UI.XRTable tablePriceTitle;
        private PrjPlay.ReportLibrary.PrjTotalReport.dsPrjTotalReport dsPrjTotalReport1;
        private DevExpress.XtraReports.UI.XRTable xrTableTotal;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow1;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell4;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupPrice;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell8;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow3;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell11;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupPricePrintMoney;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupPrintTotalCount;
        private DevExpress.XtraReports.UI.XRTable xrTableGroupTitle;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowGroupPriceTitle;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupPriceTitle;
        private DevExpress.XtraReports.UI.XRTable xrTableGroupTotalPrintCount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowGroupPricePrintCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell12;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow9;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell22;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell23;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupNoPrintTotalCount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow8;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell16;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell19;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellGroupTotalCount;
        private DevExpress.XtraReports.UI.XRTable xrTableGroupTotalNoPrintCount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowGroupPriceNoPrintCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell2;
        private DevExpress.XtraReports.UI.XRTable xrTableGroupTotalPriceCount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowGroupPriceCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell3;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowPricePrintCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell5;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell6;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellPrintTotalCount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowPriceNoPrintCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell13;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellNoPrintTotalCount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowPriceAllCount;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell15;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell17;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCellTotalCount;
        private DevExpress.XtraReports.UI.XRTable xrTablePricePrintCount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRowPricePrintCount2;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell7;
        private DevExpress.XtraReports.UI.XRTable xrTablePriceNoPrintCount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow7;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell14;
        private DevExpress.XtraReports.UI.XRTable xrTablePriceCount;
        private DevExpress.XtraReports.UI.XRTableRow xrTableRow10;
        private DevExpress.XtraReports.UI.XRTableCell xrTableCell18;
        private System.ComponentModel.IContainer components = null;

        public Report()
        {
            InitializeComponent();
        }

        public string ReportTitle
        {
            set
            {
                xrlblReportTitle.Text = value;
            }
        }
        private DateTime startDate;
        private DateTime endDate;

        public DateTime StartDate
        {
            set { startDate = value; }
        }

        public DateTime EndDate
        {
            set { endDate = value; }
        }
        private Ticket.Model.Tb_SysUser editUser = null;
        public Ticket.Model.Tb_SysUser EditUser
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
        private dsPrjETicketTotalReport dsReport = null;
        public dsPrjETicketTotalReport DsReport
        {
            get { return dsReport; }
            set
            {
                this.dsReport = value;
            }
        }

        private List<Ticket.Model.Tb_SysBaseCode> policyCodeList = new List<Ticket.Model.Tb_SysBaseCode>();
        public List<Ticket.Model.Tb_SysBaseCode> PolicyCodeList
        {
            get { return policyCodeList; }
            set { policyCodeList = value; }
        }
        private List<Ticket.Model.Tb_SysBaseCode> priceLayerList = new List<Ticket.Model.Tb_SysBaseCode>();
        public List<Ticket.Model.Tb_SysBaseCode> PriceLayerList
        {
            get { return priceLayerList; }
            set { priceLayerList = value; }
        }
        private bool isViewFreeTicket = false;
        public bool IsViewFreeTicket
        {
            get { return isViewFreeTicket; }
            set
            {
                if (isViewFreeTicket != value)
                {
                    isViewFreeTicket = value;
                }
            }
        }
        private string orderStatus = string.Empty;
        public string OrderStatus
        {
            get { return orderStatus; }
            set { orderStatus = value; }
        }
        
        private void InitData()
        {

        }
        public void BindingData()
        {
            this.DataSource = dsReport;
            base.FillDataSource();
        }

        private void Report_BeforePrint(object sender, PrintEventArgs e)
        {
            this.lblEditUser.Text = editUser.F_CName;

            var oItems = dsReport.Tables["Tb_OrderItem"].AsEnumerable()
                .Select(oi => new { F_PriceId = Convert.ToInt64(oi["F_PriceId"]), F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]), F_StateId = Convert.ToInt64(oi["F_StateId"]), F_Count = Convert.ToInt64(oi["F_Count"]) });
            var priceTotalStatusLists = oItems.GroupBy(oi => new { oi.F_PriceId, oi.F_StateId }).Select(
                                groupedTable => new
                                {
                                    F_PriceId = groupedTable.Key.F_PriceId,
                                    F_StateId = groupedTable.Key.F_StateId,
                                    F_Count = groupedTable.Sum(m => m.F_Count)
                                }); 
            var priceTotalLists = oItems.GroupBy(oi => new { oi.F_PriceId}).Select(
                                groupedTable => new
                                {
                                    F_PriceId = groupedTable.Key.F_PriceId,
                                    F_Count = groupedTable.Sum(m => m.F_Count)
                                }); 
            //单价
            float singlePriceWidth = xrTableGroupTitle.WidthF / priceTotalLists.Count();
            //移除所有行
            xrTableGroupTitle.Rows.Clear();
            xrTableGroupTotalPrintCount.Rows.Clear();
            xrTableGroupTotalNoPrintCount.Rows.Clear();
            xrTableGroupTotalPriceCount.Rows.Clear();
            //创建行
            XRTableRow groupTableRowTitle = new XRTableRow();
            XRTableRow groupTableRowPrint = new XRTableRow();
            XRTableRow groupTableRowNoPrint = new XRTableRow();
            XRTableRow groupTableRowTotal = new XRTableRow();
            foreach (var vPrice in priceTotalLists)
            { 
                XRTableCell tableCel = new XRTableCell();
                XRPictureBox pic = new XRPictureBox();
                string strFilePath = Application.StartupPath + "\\img\\" + vPrice.F_PriceId.ToString() + ".png";
                Bitmap bitmap = new Bitmap(1, 1);//初始化图片
                if (System.IO.File.Exists(strFilePath))
                {
                    bitmap = new Bitmap(strFilePath);
                }
                else
                {
                    //根据Id获取价位层代码表
                    var priceGrade = priceLayerList.Find(m => m.F_CodeId == vPrice.F_PriceId);
                    bitmap = PrjPlay.Utils.PriceGradeImage.GetPriceGradeImageBig(priceGrade.F_Name, priceGrade.F_CodeMark);
                }
                pic.Image = bitmap;
                pic.Borders = DevExpress.XtraPrinting.BorderSide.None; 
                pic.BorderWidth = 0;
                pic.BorderColor = Color.Transparent;
                tableCel.Controls.Add(pic);
                tableCel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tableCel.WidthF = singlePriceWidth;
                groupTableRowTitle.Cells.Add(tableCel); 
                var groupTotalPrintCount = priceTotalStatusLists.Where(oi => oi.F_PriceId == vPrice.F_PriceId && oi.F_StateId != 2).Select(oi => new { F_StateId = oi.F_PriceId, F_Count = oi.F_Count });
                var groupTotalNoPrintCount = priceTotalStatusLists.Where(oi => oi.F_PriceId == vPrice.F_PriceId && oi.F_StateId == 2).Select(oi => new { F_StateId = oi.F_PriceId, F_Count = oi.F_Count });

                XRTableCell queTableCel = new XRTableCell();
                queTableCel.Text = groupTotalPrintCount.Sum(m => m.F_Count).ToString();
                queTableCel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                queTableCel.WidthF = singlePriceWidth;
                groupTableRowPrint.Cells.Add(queTableCel);

                XRTableCell priceNoQueTableCel = new XRTableCell();
                priceNoQueTableCel.Text = groupTotalNoPrintCount.Sum(m => m.F_Count).ToString();
                priceNoQueTableCel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                priceNoQueTableCel.WidthF = singlePriceWidth;
                groupTableRowNoPrint.Cells.Add(priceNoQueTableCel);

                XRTableCell priceAllQueTableCel = new XRTableCell();
                priceAllQueTableCel.Text = vPrice.F_Count.ToString();
                priceAllQueTableCel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                priceAllQueTableCel.WidthF = singlePriceWidth;
                groupTableRowTotal.Cells.Add(priceAllQueTableCel);
            } 
            this.xrTableGroupTitle.Rows.Add(groupTableRowTitle); 
            this.xrTableGroupTotalPrintCount.Rows.Add(groupTableRowPrint); 
            this.xrTableGroupTotalNoPrintCount.Rows.Add(groupTableRowNoPrint); 
            this.xrTableGroupTotalPriceCount.Rows.Add(groupTableRowTotal); 
            var groupPrintCount = priceTotalStatusLists.Where(oi => oi.F_StateId != 2).Select(oi => new { F_StateId = oi.F_PriceId, F_Count = oi.F_Count });
            var groupNoPrintCount = priceTotalStatusLists.Where(oi => oi.F_StateId == 2).Select(oi => new { F_StateId = oi.F_PriceId, F_Count = oi.F_Count });
            xrTableCellGroupPrintTotalCount.Text = groupPrintCount.Sum(m => m.F_Count).ToString();
            xrTableCellGroupNoPrintTotalCount.Text = groupNoPrintCount.Sum(m => m.F_Count).ToString();
            xrTableCellGroupTotalCount.Text = priceTotalStatusLists.Sum(m => m.F_Count).ToString();
        }

        private void Detail_BeforePrint(object sender, PrintEventArgs e)
        {
            int prjPlayId = Convert.ToInt32(GetCurrentColumnValue(dsReport.PrjPlay.F_PrjPlayIdColumn.ColumnName));
            bool isNoSeat = Convert.ToBoolean(GetCurrentColumnValue(dsReport.PrjPlay.F_IsNoSeatColumn.ColumnName));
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



            var prujPlayPriceRows = dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prjPlayId, "F_PriceGradeId Asc");

            Func<DataRow, object> fPriceSelector = price => price["F_PriceGradeId"];

            var priceLists = prujPlayPriceRows.AsEnumerable().OrderBy(fPriceSelector)
                .Select(price => new
                {
                    F_PriceGradeId = Convert.ToByte(price["F_PriceGradeId"]),
                    F_Price = Convert.ToDecimal(price["F_Price"]),
                    F_Desc = price["F_Desc"].ToString().Trim()
                });


            var oItems = dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prjPlayId).AsEnumerable()
                .Select(oi => new { F_PriceId = Convert.ToInt32(oi["F_PriceId"]), F_PrjPlayId = Convert.ToInt32(oi["F_PrjPlayId"]), F_StateId = Convert.ToInt32(oi["F_StateId"]), F_Count = Convert.ToInt32(oi["F_Count"]) });

            var priceTotalStatusLists = oItems.GroupBy(oi => new { oi.F_PriceId, oi.F_StateId }).Select(
                                groupedTable => new
                                {
                                    F_PriceId = groupedTable.Key.F_PriceId,
                                    F_StateId = groupedTable.Key.F_StateId,
                                    F_Count = groupedTable.Sum(m => m.F_Count)
                                });

            var priceTotalLists = oItems.GroupBy(oi => new { oi.F_PriceId }).Select(
                                groupedTable => new
                                {
                                    F_PriceId = groupedTable.Key.F_PriceId,
                                    F_Count = groupedTable.Sum(m => m.F_Count)
                                });

            //创建行
            XRTableRow detailTableRowTitle = new XRTableRow();
            XRTableRow detailTableRowPrice = new XRTableRow();
            XRTableRow detailTableRowPrint = new XRTableRow();
            XRTableRow detailTableRowNoPrint = new XRTableRow();
            XRTableRow detailTableRowTotal = new XRTableRow();

            tableDetail.Rows.Clear();
            //添加行
            tableDetail.Rows.Add(xrTableRowTitle);
            tableDetail.Rows.Add(xrTableRowPricePrintCount);
            tableDetail.Rows.Add(xrTableRowPriceNoPrintCount);
            tableDetail.Rows.Add(xrTableRowPriceAllCount);
 
            tablePriceTitle.Rows.Clear();
            xrTablePricePrintCount.Rows.Clear();
            xrTablePriceNoPrintCount.Rows.Clear();
            xrTablePriceCount.Rows.Clear();


            //单价
            tablePriceTitle.WidthF = this.xrTableCellTitlePriceDetail.WidthF;
            float singlePriceWidth = tablePriceTitle.WidthF / prujPlayPriceRows.Length;



            foreach (var vPrice in priceTotalLists)
            {
                XRTableCell tableCel = new XRTableCell();
                var price = priceLists.FirstOrDefault(m => m.F_PriceGradeId == vPrice.F_PriceId);
                if (price.F_Desc.Length > 0)
                {
                    tableCel.Text = price.F_Desc;
                }
                else
                {
                    XRPictureBox pic = new XRPictureBox();
                    string strFilePath = Application.StartupPath + "\\img\\" + vPrice.F_PriceId.ToString() + ".png";
                    Bitmap bitmap = new Bitmap(1, 1);//初始化图片
                    if (System.IO.File.Exists(strFilePath))
                    {
                        bitmap = new Bitmap(strFilePath);
                    }
                    else
                    {
                        //根据Id获取价位层代码表
                        var priceGrade = priceLayerList.Find(m => m.F_CodeId == vPrice.F_PriceId);
                        bitmap = PrjPlay.Utils.PriceGradeImage.GetPriceGradeImageBig(priceGrade.F_Name, priceGrade.F_CodeMark);
                    }
                    pic.Image = bitmap;
                    pic.Borders = DevExpress.XtraPrinting.BorderSide.None;
                    pic.BorderWidth = 0;
                    pic.BorderColor = Color.Transparent;
                    tableCel.Controls.Add(pic);
                }
                tableCel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                tableCel.WidthF = singlePriceWidth;
                detailTableRowTitle.Cells.Add(tableCel);


                XRTableCell queTableCel = new XRTableCell();
                queTableCel.Text = price.F_Price.ToString();
                queTableCel.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                queTableCel.WidthF = singlePriceWidth;
                detailTableRowPrice.Cells.Add(queTableCel);


                var pricePrintCount = priceTotalStatusLists.Where(oi => oi.F_PriceId == vPrice.F_PriceId && oi.F_StateId != 2).Select(oi => new { F_StateId = oi.F_PriceId, F_Count = oi.F_Count });
                var priceNotPrintCount = priceTotalStatusLists.Where(oi => oi.F_PriceId == vPrice.F_PriceId && oi.F_StateId == 2).Select(oi => new { F_StateId = oi.F_PriceId, F_Count = oi.F_Count });

                XRTableCell queTableCell = new XRTableCell();
                queTableCell.Text = pricePrintCount.Sum(m => m.F_Count).ToString();
                queTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                queTableCell.WidthF = singlePriceWidth;
                detailTableRowPrint.Cells.Add(queTableCell);


                XRTableCell noQueTableCell = new XRTableCell();
                noQueTableCell.Text = priceNotPrintCount.Sum(m => m.F_Count).ToString();
                noQueTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                noQueTableCell.WidthF = singlePriceWidth;
                detailTableRowNoPrint.Cells.Add(noQueTableCell);


                XRTableCell priceTotalTableCell = new XRTableCell();
                priceTotalTableCell.Text = vPrice.F_Count.ToString();
                priceTotalTableCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                priceTotalTableCell.WidthF = singlePriceWidth;
                detailTableRowTotal.Cells.Add(priceTotalTableCell);
            }

            tablePriceTitle.Rows.Add(detailTableRowTitle);
            tablePriceTitle.Rows.Add(detailTableRowPrice);
            xrTablePricePrintCount.Rows.Add(detailTableRowPrint);
            xrTablePriceNoPrintCount.Rows.Add(detailTableRowNoPrint);
            xrTablePriceCount.Rows.Add(detailTableRowTotal);

            var roOPrintCount = priceTotalStatusLists.Where(oi => oi.F_StateId != 2).Select(oi => new { F_StateId = oi.F_PriceId, F_Count = oi.F_Count });
            var roNoPrintCount = priceTotalStatusLists.Where(oi => oi.F_StateId == 2).Select(oi => new { F_StateId = oi.F_PriceId, F_Count = oi.F_Count });
            this.xrTableCellPrintTotalCount.Text = roOPrintCount.Sum(m => m.F_Count).ToString();
            this.xrTableCellNoPrintTotalCount.Text = roNoPrintCount.Sum(m => m.F_Count).ToString();
            this.xrTableCellTotalCount.Text = priceTotalStatusLists.Sum(m => m.F_Count).ToString();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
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
            this.tableDetail = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellTitlePrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitlePriceDetail = new DevExpress.XtraReports.UI.XRTableCell();
            this.tablePriceTitle = new DevExpress.XtraReports.UI.XRTable();
            this.xrRowPriceTitle2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell9 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrRowPrice2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell1 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTitleTotal = new DevExpress.XtraReports.UI.XRTableCell();
            this.TopMargin = new DevExpress.XtraReports.UI.TopMarginBand();
            this.BottomMargin = new DevExpress.XtraReports.UI.BottomMarginBand();
            this.xrlblReportTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.xrTableTotal = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow1 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell4 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPrice = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableGroupTitle = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPriceTitle = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCellGroupPriceTitle = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell8 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow3 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell11 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPricePrintMoney = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableGroupTotalPrintCount = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPricePrintCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell12 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupPrintTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow9 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell22 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell23 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupNoPrintTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRow8 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell16 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell19 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellGroupTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrCrossBandBox1 = new DevExpress.XtraReports.UI.XRCrossBandBox();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            this.xrPageInfo2 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.xrPageInfo1 = new DevExpress.XtraReports.UI.XRPageInfo();
            this.lblEditUser = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.formattingRule1 = new DevExpress.XtraReports.UI.FormattingRule();
            this.dsPrjTotalReport1 = new PrjPlay.ReportLibrary.PrjTotalReport.dsPrjTotalReport();
            this.xrTableGroupTotalNoPrintCount = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPriceNoPrintCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell2 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableGroupTotalPriceCount = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowGroupPriceCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell3 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRowPricePrintCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell5 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell6 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellPrintTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRowPriceNoPrintCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell10 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell13 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellNoPrintTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableRowPriceAllCount = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell15 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCell17 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTableCellTotalCount = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTablePricePrintCount = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRowPricePrintCount2 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell7 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTablePriceNoPrintCount = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow7 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell14 = new DevExpress.XtraReports.UI.XRTableCell();
            this.xrTablePriceCount = new DevExpress.XtraReports.UI.XRTable();
            this.xrTableRow10 = new DevExpress.XtraReports.UI.XRTableRow();
            this.xrTableCell18 = new DevExpress.XtraReports.UI.XRTableCell();
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupTotalPrintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjTotalReport1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupTotalNoPrintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupTotalPriceCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePricePrintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePriceNoPrintCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePriceCount)).BeginInit();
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
            this.tableDetail});
            this.Detail.Dpi = 254F;
            this.Detail.HeightF = 530.86F;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // lblF_PerformDate
            // 
            this.lblF_PerformDate.AutoWidth = true;
            this.lblF_PerformDate.CanShrink = true;
            this.lblF_PerformDate.DataBindings.AddRange(new DevExpress.XtraReports.UI.XRBinding[] {
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PerformDate", "{0:yyyy'年'M'月'd'日' H:mm}")});
            this.lblF_PerformDate.Dpi = 254F;
            this.lblF_PerformDate.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDate.LocationFloat = new DevExpress.Utils.PointFloat(1579.328F, 80.3125F);
            this.lblF_PerformDate.Name = "lblF_PerformDate";
            this.lblF_PerformDate.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.lblF_PerformDate.SizeF = new System.Drawing.SizeF(1217.692F, 66.75748F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_VenueIdName")});
            this.xrLabel12.Dpi = 254F;
            this.xrLabel12.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel12.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 80.3125F);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel12.SizeF = new System.Drawing.SizeF(1151.89F, 66.75749F);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.StylePriority.UseTextAlignment = false;
            this.xrLabel12.Text = "xrLabel12";
            this.xrLabel12.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // lblF_PerformDateName
            // 
            this.lblF_PerformDateName.CanShrink = true;
            this.lblF_PerformDateName.Dpi = 254F;
            this.lblF_PerformDateName.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblF_PerformDateName.LocationFloat = new DevExpress.Utils.PointFloat(1374.646F, 80.3125F);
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
            this.xrLabel10.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel10.LocationFloat = new DevExpress.Utils.PointFloat(0F, 80.3125F);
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
            this.xrLabel6.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel6.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjIdName")});
            this.xrLabel7.Dpi = 254F;
            this.xrLabel7.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel7.LocationFloat = new DevExpress.Utils.PointFloat(204.6816F, 0F);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel7.SizeF = new System.Drawing.SizeF(1151.89F, 66.7575F);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.StylePriority.UseTextAlignment = false;
            this.xrLabel7.Text = "xrLabel7";
            this.xrLabel7.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // xrLabel8
            // 
            this.xrLabel8.CanShrink = true;
            this.xrLabel8.Dpi = 254F;
            this.xrLabel8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel8.LocationFloat = new DevExpress.Utils.PointFloat(1374.646F, 0F);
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
            new DevExpress.XtraReports.UI.XRBinding("Text", null, "PrjPlay.F_PrjName")});
            this.xrLabel9.Dpi = 254F;
            this.xrLabel9.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrLabel9.LocationFloat = new DevExpress.Utils.PointFloat(1579.328F, 0F);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrLabel9.SizeF = new System.Drawing.SizeF(1217.693F, 66.75747F);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.StylePriority.UseTextAlignment = false;
            this.xrLabel9.Text = "xrLabel9";
            this.xrLabel9.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleLeft;
            // 
            // tableDetail
            // 
            this.tableDetail.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.tableDetail.BorderWidth = 1;
            this.tableDetail.Dpi = 254F;
            this.tableDetail.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tableDetail.LocationFloat = new DevExpress.Utils.PointFloat(0F, 158.07F);
            this.tableDetail.Name = "tableDetail";
            this.tableDetail.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowTitle,
            this.xrTableRowPricePrintCount,
            this.xrTableRowPriceNoPrintCount,
            this.xrTableRowPriceAllCount});
            this.tableDetail.SizeF = new System.Drawing.SizeF(2760F, 300F);
            this.tableDetail.StylePriority.UseBorders = false;
            this.tableDetail.StylePriority.UseBorderWidth = false;
            this.tableDetail.StylePriority.UseFont = false;
            // 
            // xrTableRowTitle
            // 
            this.xrTableRowTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellTitlePrice,
            this.xrTableCellTitlePriceDetail,
            this.xrTableCellTitleTotal});
            this.xrTableRowTitle.Dpi = 254F;
            this.xrTableRowTitle.Name = "xrTableRowTitle";
            this.xrTableRowTitle.StylePriority.UseTextAlignment = false;
            this.xrTableRowTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRowTitle.Weight = 1.889763779527559D;
            // 
            // xrTableCellTitlePrice
            // 
            this.xrTableCellTitlePrice.Dpi = 254F;
            this.xrTableCellTitlePrice.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitlePrice.Name = "xrTableCellTitlePrice";
            this.xrTableCellTitlePrice.StylePriority.UseFont = false;
            this.xrTableCellTitlePrice.Text = "票价等级(元)";
            this.xrTableCellTitlePrice.Weight = 0.27461917891397536D;
            // 
            // xrTableCellTitlePriceDetail
            // 
            this.xrTableCellTitlePriceDetail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.tablePriceTitle});
            this.xrTableCellTitlePriceDetail.Dpi = 254F;
            this.xrTableCellTitlePriceDetail.Name = "xrTableCellTitlePriceDetail";
            this.xrTableCellTitlePriceDetail.Weight = 2.7747289797848347D;
            // 
            // tablePriceTitle
            // 
            this.tablePriceTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.tablePriceTitle.Dpi = 254F;
            this.tablePriceTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tablePriceTitle.LocationFloat = new DevExpress.Utils.PointFloat(1.525879E-05F, 0F);
            this.tablePriceTitle.Name = "tablePriceTitle";
            this.tablePriceTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrRowPriceTitle2,
            this.xrRowPrice2});
            this.tablePriceTitle.SizeF = new System.Drawing.SizeF(2274.854F, 120F);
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
            this.xrTableCell9.Weight = 1.180722891566265D;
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
            this.xrTableCell1.Weight = 1.180722891566265D;
            // 
            // xrTableCellTitleTotal
            // 
            this.xrTableCellTitleTotal.Dpi = 254F;
            this.xrTableCellTitleTotal.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCellTitleTotal.Name = "xrTableCellTitleTotal";
            this.xrTableCellTitleTotal.StylePriority.UseFont = false;
            this.xrTableCellTitleTotal.Text = "合计";
            this.xrTableCellTitleTotal.Weight = 0.3171322780250305D;
            // 
            // TopMargin
            // 
            this.TopMargin.Dpi = 254F;
            this.TopMargin.HeightF = 125F;
            this.TopMargin.Name = "TopMargin";
            this.TopMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.TopMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // BottomMargin
            // 
            this.BottomMargin.Dpi = 254F;
            this.BottomMargin.HeightF = 40F;
            this.BottomMargin.Name = "BottomMargin";
            this.BottomMargin.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 254F);
            this.BottomMargin.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopLeft;
            // 
            // xrlblReportTitle
            // 
            this.xrlblReportTitle.CanShrink = true;
            this.xrlblReportTitle.Dpi = 254F;
            this.xrlblReportTitle.Font = new System.Drawing.Font("微软雅黑", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrlblReportTitle.LocationFloat = new DevExpress.Utils.PointFloat(25.00001F, 13.22917F);
            this.xrlblReportTitle.Name = "xrlblReportTitle";
            this.xrlblReportTitle.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 0, 0, 254F);
            this.xrlblReportTitle.SizeF = new System.Drawing.SizeF(2792F, 130.4925F);
            this.xrlblReportTitle.StylePriority.UseFont = false;
            this.xrlblReportTitle.StylePriority.UseTextAlignment = false;
            this.xrlblReportTitle.Text = "项目场次电子票兑换汇总报表";
            this.xrlblReportTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableTotal,
            this.xrlblReportTitle});
            this.ReportHeader.Dpi = 254F;
            this.ReportHeader.HeightF = 516.6251F;
            this.ReportHeader.Name = "ReportHeader";
            // 
            // xrTableTotal
            // 
            this.xrTableTotal.Borders = DevExpress.XtraPrinting.BorderSide.All;
            this.xrTableTotal.BorderWidth = 1;
            this.xrTableTotal.Dpi = 254F;
            this.xrTableTotal.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableTotal.LocationFloat = new DevExpress.Utils.PointFloat(0F, 203.9169F);
            this.xrTableTotal.Name = "xrTableTotal";
            this.xrTableTotal.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow1,
            this.xrTableRow3,
            this.xrTableRow9,
            this.xrTableRow8});
            this.xrTableTotal.SizeF = new System.Drawing.SizeF(2760F, 240F);
            this.xrTableTotal.StylePriority.UseBorders = false;
            this.xrTableTotal.StylePriority.UseBorderWidth = false;
            this.xrTableTotal.StylePriority.UseFont = false;
            // 
            // xrTableRow1
            // 
            this.xrTableRow1.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell4,
            this.xrTableCellGroupPrice,
            this.xrTableCell8});
            this.xrTableRow1.Dpi = 254F;
            this.xrTableRow1.Name = "xrTableRow1";
            this.xrTableRow1.StylePriority.UseTextAlignment = false;
            this.xrTableRow1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableRow1.Weight = 0.9448818897637795D;
            // 
            // xrTableCell4
            // 
            this.xrTableCell4.Dpi = 254F;
            this.xrTableCell4.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell4.Name = "xrTableCell4";
            this.xrTableCell4.StylePriority.UseFont = false;
            this.xrTableCell4.Text = "名称";
            this.xrTableCell4.Weight = 0.3165731406049502D;
            // 
            // xrTableCellGroupPrice
            // 
            this.xrTableCellGroupPrice.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableGroupTitle});
            this.xrTableCellGroupPrice.Dpi = 254F;
            this.xrTableCellGroupPrice.Name = "xrTableCellGroupPrice";
            this.xrTableCellGroupPrice.Weight = 2.73277501809386D;
            // 
            // xrTableGroupTitle
            // 
            this.xrTableGroupTitle.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableGroupTitle.Dpi = 254F;
            this.xrTableGroupTitle.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableGroupTitle.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableGroupTitle.Name = "xrTableGroupTitle";
            this.xrTableGroupTitle.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPriceTitle});
            this.xrTableGroupTitle.SizeF = new System.Drawing.SizeF(2240.458F, 60F);
            this.xrTableGroupTitle.StylePriority.UseBorders = false;
            this.xrTableGroupTitle.StylePriority.UseFont = false;
            this.xrTableGroupTitle.StylePriority.UseTextAlignment = false;
            this.xrTableGroupTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPriceTitle
            // 
            this.xrTableRowGroupPriceTitle.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCellGroupPriceTitle});
            this.xrTableRowGroupPriceTitle.Dpi = 254F;
            this.xrTableRowGroupPriceTitle.Name = "xrTableRowGroupPriceTitle";
            this.xrTableRowGroupPriceTitle.Weight = 1D;
            // 
            // xrTableCellGroupPriceTitle
            // 
            this.xrTableCellGroupPriceTitle.CanShrink = true;
            this.xrTableCellGroupPriceTitle.Dpi = 254F;
            this.xrTableCellGroupPriceTitle.KeepTogether = true;
            this.xrTableCellGroupPriceTitle.Multiline = true;
            this.xrTableCellGroupPriceTitle.Name = "xrTableCellGroupPriceTitle";
            this.xrTableCellGroupPriceTitle.Weight = 1.2508433146649096D;
            // 
            // xrTableCell8
            // 
            this.xrTableCell8.Dpi = 254F;
            this.xrTableCell8.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableCell8.Name = "xrTableCell8";
            this.xrTableCell8.StylePriority.UseFont = false;
            this.xrTableCell8.Text = "合计";
            this.xrTableCell8.Weight = 0.3171322780250305D;
            // 
            // xrTableRow3
            // 
            this.xrTableRow3.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell11,
            this.xrTableCellGroupPricePrintMoney,
            this.xrTableCellGroupPrintTotalCount});
            this.xrTableRow3.Dpi = 254F;
            this.xrTableRow3.Name = "xrTableRow3";
            this.xrTableRow3.Weight = 0.9448818897637796D;
            // 
            // xrTableCell11
            // 
            this.xrTableCell11.Dpi = 254F;
            this.xrTableCell11.Name = "xrTableCell11";
            this.xrTableCell11.Text = "已兑换";
            this.xrTableCell11.Weight = 0.3165731778284391D;
            // 
            // xrTableCellGroupPricePrintMoney
            // 
            this.xrTableCellGroupPricePrintMoney.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableGroupTotalPrintCount});
            this.xrTableCellGroupPricePrintMoney.Dpi = 254F;
            this.xrTableCellGroupPricePrintMoney.Name = "xrTableCellGroupPricePrintMoney";
            this.xrTableCellGroupPricePrintMoney.Weight = 2.7327749808703707D;
            // 
            // xrTableGroupTotalPrintCount
            // 
            this.xrTableGroupTotalPrintCount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableGroupTotalPrintCount.Dpi = 254F;
            this.xrTableGroupTotalPrintCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableGroupTotalPrintCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableGroupTotalPrintCount.Name = "xrTableGroupTotalPrintCount";
            this.xrTableGroupTotalPrintCount.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPricePrintCount});
            this.xrTableGroupTotalPrintCount.SizeF = new System.Drawing.SizeF(2240.458F, 60F);
            this.xrTableGroupTotalPrintCount.StylePriority.UseBorders = false;
            this.xrTableGroupTotalPrintCount.StylePriority.UseFont = false;
            this.xrTableGroupTotalPrintCount.StylePriority.UseTextAlignment = false;
            this.xrTableGroupTotalPrintCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPricePrintCount
            // 
            this.xrTableRowGroupPricePrintCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell12});
            this.xrTableRowGroupPricePrintCount.Dpi = 254F;
            this.xrTableRowGroupPricePrintCount.Name = "xrTableRowGroupPricePrintCount";
            this.xrTableRowGroupPricePrintCount.Weight = 1D;
            // 
            // xrTableCell12
            // 
            this.xrTableCell12.CanShrink = true;
            this.xrTableCell12.Dpi = 254F;
            this.xrTableCell12.KeepTogether = true;
            this.xrTableCell12.Multiline = true;
            this.xrTableCell12.Name = "xrTableCell12";
            this.xrTableCell12.Weight = 1.2508433146649096D;
            // 
            // xrTableCellGroupPrintTotalCount
            // 
            this.xrTableCellGroupPrintTotalCount.Dpi = 254F;
            this.xrTableCellGroupPrintTotalCount.Name = "xrTableCellGroupPrintTotalCount";
            this.xrTableCellGroupPrintTotalCount.Weight = 0.3171322780250305D;
            // 
            // xrTableRow9
            // 
            this.xrTableRow9.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell22,
            this.xrTableCell23,
            this.xrTableCellGroupNoPrintTotalCount});
            this.xrTableRow9.Dpi = 254F;
            this.xrTableRow9.Name = "xrTableRow9";
            this.xrTableRow9.Weight = 0.9448818897637796D;
            // 
            // xrTableCell22
            // 
            this.xrTableCell22.Dpi = 254F;
            this.xrTableCell22.Name = "xrTableCell22";
            this.xrTableCell22.Text = "未兑换";
            this.xrTableCell22.Weight = 0.3165731406049501D;
            // 
            // xrTableCell23
            // 
            this.xrTableCell23.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableGroupTotalNoPrintCount});
            this.xrTableCell23.Dpi = 254F;
            this.xrTableCell23.Name = "xrTableCell23";
            this.xrTableCell23.Weight = 2.7327750180938595D;
            // 
            // xrTableCellGroupNoPrintTotalCount
            // 
            this.xrTableCellGroupNoPrintTotalCount.Dpi = 254F;
            this.xrTableCellGroupNoPrintTotalCount.Name = "xrTableCellGroupNoPrintTotalCount";
            this.xrTableCellGroupNoPrintTotalCount.Weight = 0.3171322780250305D;
            // 
            // xrTableRow8
            // 
            this.xrTableRow8.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell16,
            this.xrTableCell19,
            this.xrTableCellGroupTotalCount});
            this.xrTableRow8.Dpi = 254F;
            this.xrTableRow8.Name = "xrTableRow8";
            this.xrTableRow8.Weight = 0.9448818897637796D;
            // 
            // xrTableCell16
            // 
            this.xrTableCell16.Dpi = 254F;
            this.xrTableCell16.Name = "xrTableCell16";
            this.xrTableCell16.Text = "合计";
            this.xrTableCell16.Weight = 0.31657317782843913D;
            // 
            // xrTableCell19
            // 
            this.xrTableCell19.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTableGroupTotalPriceCount});
            this.xrTableCell19.Dpi = 254F;
            this.xrTableCell19.Name = "xrTableCell19";
            this.xrTableCell19.Weight = 2.7327749808703707D;
            // 
            // xrTableCellGroupTotalCount
            // 
            this.xrTableCellGroupTotalCount.Dpi = 254F;
            this.xrTableCellGroupTotalCount.Name = "xrTableCellGroupTotalCount";
            this.xrTableCellGroupTotalCount.Weight = 0.3171322780250305D;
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
            this.PageFooter.HeightF = 80F;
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
            this.xrPageInfo2.Format = "{0:'创建日期：'yyyy'年'M'月'd'日' HH:mm}";
            this.xrPageInfo2.LocationFloat = new DevExpress.Utils.PointFloat(1115.801F, 0F);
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
            this.xrPageInfo1.LocationFloat = new DevExpress.Utils.PointFloat(2334.127F, 0F);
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
            this.lblEditUser.LocationFloat = new DevExpress.Utils.PointFloat(247.015F, 0F);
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
            this.xrLabel16.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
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
            this.formattingRule1.DataSource = this.dsPrjTotalReport1;
            this.formattingRule1.Name = "formattingRule1";
            // 
            // dsPrjTotalReport1
            // 
            this.dsPrjTotalReport1.DataSetName = "dsPrjTotalReport";
            this.dsPrjTotalReport1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // xrTableGroupTotalNoPrintCount
            // 
            this.xrTableGroupTotalNoPrintCount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableGroupTotalNoPrintCount.Dpi = 254F;
            this.xrTableGroupTotalNoPrintCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableGroupTotalNoPrintCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableGroupTotalNoPrintCount.Name = "xrTableGroupTotalNoPrintCount";
            this.xrTableGroupTotalNoPrintCount.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPriceNoPrintCount});
            this.xrTableGroupTotalNoPrintCount.SizeF = new System.Drawing.SizeF(2240.458F, 60F);
            this.xrTableGroupTotalNoPrintCount.StylePriority.UseBorders = false;
            this.xrTableGroupTotalNoPrintCount.StylePriority.UseFont = false;
            this.xrTableGroupTotalNoPrintCount.StylePriority.UseTextAlignment = false;
            this.xrTableGroupTotalNoPrintCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPriceNoPrintCount
            // 
            this.xrTableRowGroupPriceNoPrintCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell2});
            this.xrTableRowGroupPriceNoPrintCount.Dpi = 254F;
            this.xrTableRowGroupPriceNoPrintCount.Name = "xrTableRowGroupPriceNoPrintCount";
            this.xrTableRowGroupPriceNoPrintCount.Weight = 1D;
            // 
            // xrTableCell2
            // 
            this.xrTableCell2.CanShrink = true;
            this.xrTableCell2.Dpi = 254F;
            this.xrTableCell2.KeepTogether = true;
            this.xrTableCell2.Multiline = true;
            this.xrTableCell2.Name = "xrTableCell2";
            this.xrTableCell2.Weight = 1.2508433146649096D;
            // 
            // xrTableGroupTotalPriceCount
            // 
            this.xrTableGroupTotalPriceCount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTableGroupTotalPriceCount.Dpi = 254F;
            this.xrTableGroupTotalPriceCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTableGroupTotalPriceCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTableGroupTotalPriceCount.Name = "xrTableGroupTotalPriceCount";
            this.xrTableGroupTotalPriceCount.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowGroupPriceCount});
            this.xrTableGroupTotalPriceCount.SizeF = new System.Drawing.SizeF(2240.458F, 60F);
            this.xrTableGroupTotalPriceCount.StylePriority.UseBorders = false;
            this.xrTableGroupTotalPriceCount.StylePriority.UseFont = false;
            this.xrTableGroupTotalPriceCount.StylePriority.UseTextAlignment = false;
            this.xrTableGroupTotalPriceCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowGroupPriceCount
            // 
            this.xrTableRowGroupPriceCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell3});
            this.xrTableRowGroupPriceCount.Dpi = 254F;
            this.xrTableRowGroupPriceCount.Name = "xrTableRowGroupPriceCount";
            this.xrTableRowGroupPriceCount.Weight = 1D;
            // 
            // xrTableCell3
            // 
            this.xrTableCell3.CanShrink = true;
            this.xrTableCell3.Dpi = 254F;
            this.xrTableCell3.KeepTogether = true;
            this.xrTableCell3.Multiline = true;
            this.xrTableCell3.Name = "xrTableCell3";
            this.xrTableCell3.Weight = 1.2508433146649096D;
            // 
            // xrTableRowPricePrintCount
            // 
            this.xrTableRowPricePrintCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell5,
            this.xrTableCell6,
            this.xrTableCellPrintTotalCount});
            this.xrTableRowPricePrintCount.Dpi = 254F;
            this.xrTableRowPricePrintCount.Name = "xrTableRowPricePrintCount";
            this.xrTableRowPricePrintCount.Weight = 0.9448818897637795D;
            // 
            // xrTableCell5
            // 
            this.xrTableCell5.Dpi = 254F;
            this.xrTableCell5.Name = "xrTableCell5";
            this.xrTableCell5.StylePriority.UseTextAlignment = false;
            this.xrTableCell5.Text = "已兑换";
            this.xrTableCell5.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell5.Weight = 0.27461917891397536D;
            // 
            // xrTableCell6
            // 
            this.xrTableCell6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTablePricePrintCount});
            this.xrTableCell6.Dpi = 254F;
            this.xrTableCell6.Name = "xrTableCell6";
            this.xrTableCell6.Weight = 2.7747289797848347D;
            // 
            // xrTableCellPrintTotalCount
            // 
            this.xrTableCellPrintTotalCount.Dpi = 254F;
            this.xrTableCellPrintTotalCount.Name = "xrTableCellPrintTotalCount";
            this.xrTableCellPrintTotalCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellPrintTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellPrintTotalCount.Weight = 0.3171322780250305D;
            // 
            // xrTableRowPriceNoPrintCount
            // 
            this.xrTableRowPriceNoPrintCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell10,
            this.xrTableCell13,
            this.xrTableCellNoPrintTotalCount});
            this.xrTableRowPriceNoPrintCount.Dpi = 254F;
            this.xrTableRowPriceNoPrintCount.Name = "xrTableRowPriceNoPrintCount";
            this.xrTableRowPriceNoPrintCount.Weight = 0.9448818897637795D;
            // 
            // xrTableCell10
            // 
            this.xrTableCell10.Dpi = 254F;
            this.xrTableCell10.Name = "xrTableCell10";
            this.xrTableCell10.StylePriority.UseTextAlignment = false;
            this.xrTableCell10.Text = "未兑换";
            this.xrTableCell10.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell10.Weight = 0.27461917891397536D;
            // 
            // xrTableCell13
            // 
            this.xrTableCell13.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTablePriceNoPrintCount});
            this.xrTableCell13.Dpi = 254F;
            this.xrTableCell13.Name = "xrTableCell13";
            this.xrTableCell13.Weight = 2.7747289797848347D;
            // 
            // xrTableCellNoPrintTotalCount
            // 
            this.xrTableCellNoPrintTotalCount.Dpi = 254F;
            this.xrTableCellNoPrintTotalCount.Name = "xrTableCellNoPrintTotalCount";
            this.xrTableCellNoPrintTotalCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellNoPrintTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellNoPrintTotalCount.Weight = 0.3171322780250305D;
            // 
            // xrTableRowPriceAllCount
            // 
            this.xrTableRowPriceAllCount.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell15,
            this.xrTableCell17,
            this.xrTableCellTotalCount});
            this.xrTableRowPriceAllCount.Dpi = 254F;
            this.xrTableRowPriceAllCount.Name = "xrTableRowPriceAllCount";
            this.xrTableRowPriceAllCount.Weight = 0.9448818897637795D;
            // 
            // xrTableCell15
            // 
            this.xrTableCell15.Dpi = 254F;
            this.xrTableCell15.Name = "xrTableCell15";
            this.xrTableCell15.StylePriority.UseTextAlignment = false;
            this.xrTableCell15.Text = "合计";
            this.xrTableCell15.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCell15.Weight = 0.27461917891397536D;
            // 
            // xrTableCell17
            // 
            this.xrTableCell17.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrTablePriceCount});
            this.xrTableCell17.Dpi = 254F;
            this.xrTableCell17.Name = "xrTableCell17";
            this.xrTableCell17.Weight = 2.7747289797848347D;
            // 
            // xrTableCellTotalCount
            // 
            this.xrTableCellTotalCount.Dpi = 254F;
            this.xrTableCellTotalCount.Name = "xrTableCellTotalCount";
            this.xrTableCellTotalCount.StylePriority.UseTextAlignment = false;
            this.xrTableCellTotalCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.xrTableCellTotalCount.Weight = 0.3171322780250305D;
            // 
            // xrTablePricePrintCount
            // 
            this.xrTablePricePrintCount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTablePricePrintCount.Dpi = 254F;
            this.xrTablePricePrintCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTablePricePrintCount.LocationFloat = new DevExpress.Utils.PointFloat(1.525879E-05F, 0F);
            this.xrTablePricePrintCount.Name = "xrTablePricePrintCount";
            this.xrTablePricePrintCount.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRowPricePrintCount2});
            this.xrTablePricePrintCount.SizeF = new System.Drawing.SizeF(2274.854F, 60F);
            this.xrTablePricePrintCount.StylePriority.UseBorders = false;
            this.xrTablePricePrintCount.StylePriority.UseFont = false;
            this.xrTablePricePrintCount.StylePriority.UseTextAlignment = false;
            this.xrTablePricePrintCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRowPricePrintCount2
            // 
            this.xrTableRowPricePrintCount2.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell7});
            this.xrTableRowPricePrintCount2.Dpi = 254F;
            this.xrTableRowPricePrintCount2.Name = "xrTableRowPricePrintCount2";
            this.xrTableRowPricePrintCount2.Weight = 1D;
            // 
            // xrTableCell7
            // 
            this.xrTableCell7.CanShrink = true;
            this.xrTableCell7.Dpi = 254F;
            this.xrTableCell7.KeepTogether = true;
            this.xrTableCell7.Multiline = true;
            this.xrTableCell7.Name = "xrTableCell7";
            this.xrTableCell7.Weight = 1.2508433146649096D;
            // 
            // xrTablePriceNoPrintCount
            // 
            this.xrTablePriceNoPrintCount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTablePriceNoPrintCount.Dpi = 254F;
            this.xrTablePriceNoPrintCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTablePriceNoPrintCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTablePriceNoPrintCount.Name = "xrTablePriceNoPrintCount";
            this.xrTablePriceNoPrintCount.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow7});
            this.xrTablePriceNoPrintCount.SizeF = new System.Drawing.SizeF(2274.854F, 60F);
            this.xrTablePriceNoPrintCount.StylePriority.UseBorders = false;
            this.xrTablePriceNoPrintCount.StylePriority.UseFont = false;
            this.xrTablePriceNoPrintCount.StylePriority.UseTextAlignment = false;
            this.xrTablePriceNoPrintCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow7
            // 
            this.xrTableRow7.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell14});
            this.xrTableRow7.Dpi = 254F;
            this.xrTableRow7.Name = "xrTableRow7";
            this.xrTableRow7.Weight = 1D;
            // 
            // xrTableCell14
            // 
            this.xrTableCell14.CanShrink = true;
            this.xrTableCell14.Dpi = 254F;
            this.xrTableCell14.KeepTogether = true;
            this.xrTableCell14.Multiline = true;
            this.xrTableCell14.Name = "xrTableCell14";
            this.xrTableCell14.Weight = 1.2508433146649096D;
            // 
            // xrTablePriceCount
            // 
            this.xrTablePriceCount.Borders = ((DevExpress.XtraPrinting.BorderSide)((DevExpress.XtraPrinting.BorderSide.Top | DevExpress.XtraPrinting.BorderSide.Right)));
            this.xrTablePriceCount.Dpi = 254F;
            this.xrTablePriceCount.Font = new System.Drawing.Font("微软雅黑", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.xrTablePriceCount.LocationFloat = new DevExpress.Utils.PointFloat(0F, 0F);
            this.xrTablePriceCount.Name = "xrTablePriceCount";
            this.xrTablePriceCount.Rows.AddRange(new DevExpress.XtraReports.UI.XRTableRow[] {
            this.xrTableRow10});
            this.xrTablePriceCount.SizeF = new System.Drawing.SizeF(2274.854F, 60F);
            this.xrTablePriceCount.StylePriority.UseBorders = false;
            this.xrTablePriceCount.StylePriority.UseFont = false;
            this.xrTablePriceCount.StylePriority.UseTextAlignment = false;
            this.xrTablePriceCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            // 
            // xrTableRow10
            // 
            this.xrTableRow10.Cells.AddRange(new DevExpress.XtraReports.UI.XRTableCell[] {
            this.xrTableCell18});
            this.xrTableRow10.Dpi = 254F;
            this.xrTableRow10.Name = "xrTableRow10";
            this.xrTableRow10.Weight = 1D;
            // 
            // xrTableCell18
            // 
            this.xrTableCell18.CanShrink = true;
            this.xrTableCell18.Dpi = 254F;
            this.xrTableCell18.KeepTogether = true;
            this.xrTableCell18.Multiline = true;
            this.xrTableCell18.Name = "xrTableCell18";
            this.xrTableCell18.Weight = 1.2508433146649096D;
            // 
            // Report
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.TopMargin,
            this.BottomMargin,
            this.ReportHeader,
            this.PageFooter});
            this.CrossBandControls.AddRange(new DevExpress.XtraReports.UI.XRCrossBandControl[] {
            this.xrCrossBandBox1});
            this.DataMember = "PrjPlay";
            this.DataSource = this.dsPrjTotalReport1;
            this.Dpi = 254F;
            this.FormattingRuleSheet.AddRange(new DevExpress.XtraReports.UI.FormattingRule[] {
            this.formattingRule1});
            this.Margins = new System.Drawing.Printing.Margins(93, 34, 125, 40);
            this.PageHeight = 2101;
            this.PageWidth = 2969;
            this.PaperKind = System.Drawing.Printing.PaperKind.A4Rotated;
            this.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;
            this.SnapGridSize = 31.75F;
            this.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            this.Version = "10.2";
            this.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Report_BeforePrint);
            ((System.ComponentModel.ISupportInitialize)(this.tableDetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tablePriceTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupTotalPrintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsPrjTotalReport1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupTotalNoPrintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTableGroupTotalPriceCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePricePrintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePriceNoPrintCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xrTablePriceCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

    }
    
}
