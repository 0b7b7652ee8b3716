#pragma warning disable 1591

namespace PrjPlay.ReportLibrary.SalerQRReport {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DevExpress.XtraReports.UI;
    using Ticket.Model;

    public partial class Report : DevExpress.XtraReports.UI.XtraReport {
        private void Report_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e) {
            this.xrTableTotal.Rows.Clear();
            this.xrTableTotal.Rows.Add(this.xrTableRow1);
            this.xrTableTicketPaper.Rows.Clear();
            this.xrTableTicketPaper.Rows.Add(this.xrTableRow2);
            this.xrTableCash.Rows.Clear();
            this.xrTableCash.Rows.Add(this.xrTableRow3);
            if (startDate == System.DateTime.Parse("1753-01-01") && endDate == System.DateTime.Parse("9998-12-31")) {
                this.lblReportDate.Text = "无限制";
            }
            else {
                this.lblReportDate.Text = startDate.ToString("yyyy-MM-dd HH:mm:ss") + "～～" + endDate.ToString("yyyy-MM-dd HH:mm:ss");
            }
            this.lblReportDate2.Text = this.lblReportDate.Text;
            this.lblEditUser.Text = editUser.F_CName;
            //获取总数量
            object total = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_Count)", "1=1");
            if (!total.Equals(System.DBNull.Value)) {
                this.lblTotalCount.Text = total.ToString();
            } else {
                this.lblTotalCount.Text = "0";
            }
            //获取总金额
            object totalAmount = this.dsReport.Tables["Tb_OrderItem"].Compute("SUM(F_NetPrice)", "1=1");
            if (!totalAmount.Equals(System.DBNull.Value)) {
                this.lblTotalMoney.Text = System.Convert.ToDecimal(totalAmount).ToString("###,###0.00");
            } else {
                this.lblTotalMoney.Text = "0.00";
            }

            var defaultPrjPlayPriceGrade = from prjPlay in dsReport.Tables["Tb_PrjPlay"].Select()
                                           select new { F_Id = Convert.ToInt64(prjPlay["F_Id"]), F_PrjName = prjPlay["F_PrjName"].ToString() };
            long totalByPrjPlayCount = 0;
            long totalByPrjPlayPaperCount = 0;
            decimal totalByPrjPlayMoney = 0;
            decimal totalByPrjPlayAmountMoney = 0;
            foreach (System.Data.DataRow prj in dsReport.Tables["Tb_PrjPlay"].Rows) {
                var prjPlayPriceList = from pirce in dsReport.Tables["Tb_PrjPlayPrice"].Select("F_PrjPlayId=" + prj["F_Id"].ToString()).AsEnumerable()
                                       select new {
                                           F_Id = Convert.ToInt64(pirce["F_Id"]),
                                           F_Price = Convert.ToDecimal(pirce["F_Price"]),
                                           F_PrjPlayId = Convert.ToInt64(pirce["F_PrjPlayId"]),
                                           F_PriceGradeId = Convert.ToByte(pirce["F_PriceGradeId"])
                                       };
                var prjPlayOrderItemDetail = ( from oi in dsReport.Tables["Tb_OrderItem"].Select("F_PrjPlayId=" + prj["F_Id"].ToString()).AsEnumerable()
                                                          select new {
                                                              F_PriceId = Convert.ToInt64(oi["F_PriceId"]),
                                                              F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                                              F_PrjPlayId = Convert.ToInt64(oi["F_PrjPlayId"]),
                                                              F_SalePolicyId = Convert.ToInt64(oi["F_SalePolicyId"]),
                                                              F_SaleTypeId = Convert.ToByte(oi["F_SaleTypeId"]),
                                                              F_PaymentId = Convert.ToInt64(oi["F_PaymentId"]),
                                                              F_Count = Convert.ToInt64(oi["F_Count"]),
                                                              F_TicketPaperCount = Convert.ToInt64(oi["F_TicketPaperCount"]),
                                                              F_SaleUserOther = oi["F_SaleUserOther"].ToString()
                                                      });
                var prjPlaySalerNew = from p in prjPlayOrderItemDetail
                                      group p by new
                                       {
                                           p.F_SaleUserOther,
                                           p.F_PriceId,
                                           p.F_SaleTypeId
                                       }
                                           into groupedTable
                                      select new {
                                          F_SaleUserOther = groupedTable.Key.F_SaleUserOther,
                                          F_PriceId = groupedTable.Key.F_PriceId,
                                          F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                          F_Count = groupedTable.Sum(m => m.F_Count),
                                          F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount),
                                          F_PriceMoney = groupedTable.Sum(m => m.F_NetPrice),
                                          F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice * m.F_Count)
                                      };

                var prjPlayBySaleType = from p in prjPlaySalerNew
                                        group p by new { p.F_SaleUserOther, p.F_SaleTypeId} into groupedTable
                                        orderby groupedTable.Key.F_SaleUserOther
                                        select new {
                                            F_SaleUserOther = groupedTable.Key.F_SaleUserOther,
                                            F_SaleTypeId = groupedTable.Key.F_SaleTypeId,
                                            F_Count = groupedTable.Sum(m => m.F_Count),
                                            F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount),
                                            F_PriceMoney = groupedTable.Sum(m => m.F_PriceMoney),
                                            F_TotalAmountMoney = groupedTable.Sum(m => m.F_TotalAmountMoney)
                                        };

                XRTableRow prjNameTableRow = new XRTableRow();
                XRTableCell prjNameCell = new DevExpress.XtraReports.UI.XRTableCell();
                prjNameCell.WidthF = xrTableCellPrjPlayNameTitle.WidthF;
                prjNameCell.Text = prj["F_PrjName"].ToString();
                prjNameCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                prjNameCell.Font = xrTableCellTitleBigPolicy.Font;
                prjNameCell.Multiline = true;
                prjNameTableRow.Cells.Add(prjNameCell);
                XRTableCell salerCell = new DevExpress.XtraReports.UI.XRTableCell();
                salerCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                salerCell.WidthF = xrTableTotal.WidthF - prjNameCell.WidthF;
                prjNameTableRow.Cells.Add(salerCell);

                xrTableTotal.Rows.Add(prjNameTableRow);

                XRTable salerTable = new DevExpress.XtraReports.UI.XRTable();
                salerTable.Borders = tablePriceTitle.Borders;
                salerCell.Controls.Add(salerTable); 

                var prjPlaySalerTitle = from p in prjPlaySalerNew
                                        group p by new { p.F_SaleUserOther} into groupedTable
                                        orderby groupedTable.Key.F_SaleUserOther
                                        select new {
                                            F_SaleUserOther = groupedTable.Key.F_SaleUserOther,
                                            F_Count = groupedTable.Sum(m => m.F_Count),
                                            F_TicketPaperCount = groupedTable.Sum(m => m.F_TicketPaperCount),
                                            F_PriceMoney = groupedTable.Sum(m => m.F_PriceMoney),
                                            F_TotalAmountMoney = groupedTable.Sum(m => m.F_TotalAmountMoney)
                                        };
                
                foreach (var saler in prjPlaySalerTitle) {
                    XRTableRow prjSalerRow = new XRTableRow();
                    XRTableCell salerAcctTitle = new DevExpress.XtraReports.UI.XRTableCell();
                    System.Data.DataRow[] salersName = dsReport.UserPrjPlay.Select("F_UserName='" + saler.F_SaleUserOther.Replace("'", "''") + "'");
                    if (salersName.Count() > 0) {
                        salerAcctTitle.Text = salersName[0]["F_CName"].ToString();
                    } else {
                        salerAcctTitle.Text = saler.F_SaleUserOther; 
                    }
                    salerAcctTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    salerAcctTitle.WidthF = xrTableCellSalerTitle.WidthF;
                    prjSalerRow.Cells.Add(salerAcctTitle);
                    XRTableCell ticketCell = new DevExpress.XtraReports.UI.XRTableCell();
                    ticketCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    ticketCell.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;
                    var prjPlayBySaleTypeResult = from p in prjPlayBySaleType where p.F_SaleUserOther == saler.F_SaleUserOther orderby (p.F_SaleTypeId) select new { p.F_SaleTypeId, p.F_Count, p.F_TicketPaperCount, p.F_PriceMoney, p.F_TotalAmountMoney };
                    XRTable ticketTable = new DevExpress.XtraReports.UI.XRTable();
                    ticketTable.Borders = tablePriceTitle.Borders;
                    ticketCell.Controls.Add(ticketTable);                    
                    prjSalerRow.Cells.Add(ticketCell);

                    salerTable.Rows.Add(prjSalerRow);
                    salerAcctTitle.WidthF = xrTableCellSalerTitle.WidthF;
                    ticketCell.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;

                    foreach (var bpSaler in prjPlayBySaleTypeResult) {
                        XRTableRow tikectTableRow = new XRTableRow();
                        XRTableCell saleTypeCell = new DevExpress.XtraReports.UI.XRTableCell();
                        saleTypeCell.WidthF = xrTableCellPolicyGroupTitle.WidthF;
                        Tb_SysBaseCode bc = this.policyCodeList.Find(p => p.F_Id == bpSaler.F_SaleTypeId);
                        if (bc != null) {
                            saleTypeCell.Text = bc.F_Name ;
                            saleTypeCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        }
                        XRTableCell totalCell = new DevExpress.XtraReports.UI.XRTableCell();
                        totalCell.Text = bpSaler.F_Count.ToString();
                        totalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        totalCell.WidthF = xrTableCellSaleCountTitle.WidthF;
                        XRTableCell amountCell = new DevExpress.XtraReports.UI.XRTableCell();
                        amountCell.Text = bpSaler.F_TotalAmountMoney.ToString("###,###0.00");
                        amountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        amountCell.WidthF = xrTableCellSaleMoneyTitle.WidthF;
                        XRTableCell tickPageCell = new DevExpress.XtraReports.UI.XRTableCell();
                        tickPageCell.Text = Convert.ToInt32(bpSaler.F_TicketPaperCount).ToString();
                        tickPageCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                        tickPageCell.WidthF = xrTableCellTickePagesCountTitle.WidthF;
                        tikectTableRow.Cells.Add(saleTypeCell);
                        tikectTableRow.Cells.Add(totalCell);
                        tikectTableRow.Cells.Add(amountCell);
                        tikectTableRow.Cells.Add(tickPageCell);
                        ticketTable.Rows.Add(tikectTableRow);
                        tikectTableRow.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;
                    }
                    XRTableRow saleTotalRow = new XRTableRow();
                    XRTableCell saleTotaltitle = new DevExpress.XtraReports.UI.XRTableCell();
                    saleTotaltitle.WidthF = xrTableCellPolicyGroupTitle.WidthF;
                    saleTotaltitle.Text = "小计";
                    saleTotaltitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    XRTableCell countTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
                    countTotalCell.Text = saler.F_Count.ToString();
                    countTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    countTotalCell.WidthF = xrTableCellSaleCountTitle.WidthF;
                    XRTableCell amountTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
                    amountTotalCell.Text = saler.F_TotalAmountMoney.ToString("###,###0.00");
                    amountTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    amountTotalCell.WidthF = xrTableCellSaleMoneyTitle.WidthF;
                    XRTableCell tickPageTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
                    tickPageTotalCell.Text = Convert.ToInt32(saler.F_TicketPaperCount).ToString();
                    tickPageTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    tickPageTotalCell.WidthF = xrTableCellTickePagesCountTitle.WidthF;
                    saleTotalRow.Cells.Add(saleTotaltitle);
                    saleTotalRow.Cells.Add(countTotalCell);
                    saleTotalRow.Cells.Add(amountTotalCell);
                    saleTotalRow.Cells.Add(tickPageTotalCell);
                    ticketTable.Rows.Add(saleTotalRow);
                    saleTotalRow.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;
                    ticketCell.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;
                    ticketTable.WidthF = ticketCell.WidthF;
                }
                XRTableRow prjPlayTableRow = new XRTableRow();
                XRTableCell prjPlaySaleTitle = new DevExpress.XtraReports.UI.XRTableCell();
                prjPlaySaleTitle.Text = "项目小计";
                prjPlaySaleTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                prjPlaySaleTitle.WidthF = xrTableCellSalerTitle.WidthF + xrTableCellPolicyGroupTitle.WidthF;
                XRTableCell prjPlaySaleCount = new DevExpress.XtraReports.UI.XRTableCell();
                prjPlaySaleCount.Text = prjPlayBySaleType.Sum(m => m.F_Count).ToString();
                prjPlaySaleCount.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                prjPlaySaleCount.WidthF = xrTableCellSaleCountTitle.WidthF;
                XRTableCell prjPlaySaleAmountCell = new DevExpress.XtraReports.UI.XRTableCell();
                prjPlaySaleAmountCell.Text = prjPlayBySaleType.Sum(m => m.F_TotalAmountMoney).ToString("###,###0.00");
                prjPlaySaleAmountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                prjPlaySaleAmountCell.WidthF = xrTableCellSaleMoneyTitle.WidthF;
                XRTableCell prjPlaySaleTicketPageCell = new DevExpress.XtraReports.UI.XRTableCell();
                prjPlaySaleTicketPageCell.Text = Convert.ToInt32(prjPlayBySaleType.Sum(m => m.F_TicketPaperCount)).ToString();
                prjPlaySaleTicketPageCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                prjPlaySaleTicketPageCell.WidthF = xrTableCellTickePagesCountTitle.WidthF;
                prjPlayTableRow.Cells.Add(prjPlaySaleTitle);
                prjPlayTableRow.Cells.Add(prjPlaySaleCount);
                prjPlayTableRow.Cells.Add(prjPlaySaleAmountCell);
                prjPlayTableRow.Cells.Add(prjPlaySaleTicketPageCell);
                salerTable.Rows.Add(prjPlayTableRow);

                totalByPrjPlayCount = totalByPrjPlayCount + (prjPlayBySaleType.Sum(m => m.F_Count));
                totalByPrjPlayMoney = totalByPrjPlayMoney + (prjPlayBySaleType.Sum(m => m.F_PriceMoney));
                totalByPrjPlayAmountMoney = totalByPrjPlayAmountMoney + (prjPlayBySaleType.Sum(m => m.F_TotalAmountMoney));
                totalByPrjPlayPaperCount = totalByPrjPlayPaperCount + (prjPlayBySaleType.Sum(m => m.F_TicketPaperCount));
                salerTable.WidthF = salerCell.WidthF;
            }
            XRTableRow totalRow = new XRTableRow();
            XRTableCell totaltitle = new DevExpress.XtraReports.UI.XRTableCell();
            totaltitle.WidthF = xrTableCellPrjPlayNameTitle.WidthF + xrTableCellSalerTitle.WidthF + xrTableCellPolicyGroupTitle.WidthF;
            totaltitle.Text = "总计";
            totaltitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            totaltitle.Font = xrTableCellTitleBigPolicy.Font;
            totaltitle.Multiline = true;
            XRTableCell totalAcctTitle = new DevExpress.XtraReports.UI.XRTableCell();
            totalAcctTitle.Text = totalByPrjPlayCount.ToString();
            totalAcctTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            totalAcctTitle.WidthF = xrTableCellSaleCountTitle.WidthF;
            XRTableCell toatlCell = new DevExpress.XtraReports.UI.XRTableCell();
            toatlCell.Text = totalByPrjPlayAmountMoney.ToString("###,###0.00");
            toatlCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            toatlCell.WidthF = xrTableCellSaleMoneyTitle.WidthF;
            XRTableCell totalPeperCell = new DevExpress.XtraReports.UI.XRTableCell();
            totalPeperCell.Text = totalByPrjPlayPaperCount.ToString();
            totalPeperCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            totalPeperCell.WidthF = xrTableCellTickePagesCountTitle.WidthF;
            totalRow.Cells.Add(totaltitle);
            totalRow.Cells.Add(totalAcctTitle);
            totalRow.Cells.Add(toatlCell);
            totalRow.Cells.Add(totalPeperCell);
            xrTableTotal.Rows.Add(totalRow);

            //拿取票纸
            var prjPlayByTicketPaper = from receipt in dsReport.Tables["Tb_TicketPaperReceipt"].Select()
                                       select new {  F_SaleUser=receipt["F_SaleUser"].ToString(),
                                                     F_SaleUserOther = receipt["F_SaleUserOther"].ToString(),
                                                     F_PrjPlayId = Convert.ToInt32(receipt["F_PrjPlayId"]),
                                                     F_ReceiptDate = Convert.ToDateTime(receipt["F_ReceiptDate"]),
                                                     F_TicketPaperReceiptCount = Convert.ToInt32(receipt["F_TicketPaperReceiptCount"]),
                                                     F_TicketPaperUsedCount = Convert.ToInt32(receipt["F_TicketPaperUsedCount"]),
                                                     F_TicketPaperVoidCount = Convert.ToInt32(receipt["F_TicketPaperVoidCount"]),
                                                     F_TicketPaperLastCount = Convert.ToInt32(receipt["F_TicketPaperLastCount"]),
                                                     F_PettyCash = Convert.ToDecimal(receipt["F_PettyCash"])
                                       };

            var prjPlayReceiptSaler = from p in prjPlayByTicketPaper
                                   group new { p.F_TicketPaperReceiptCount,p.F_TicketPaperUsedCount,p.F_TicketPaperLastCount,p.F_TicketPaperVoidCount,p.F_PettyCash} by new {p.F_SaleUserOther} into groupedTable
                                   select new {
                                              F_SaleUserOther = groupedTable.Key.F_SaleUserOther,
                                              F_TicketPaperReceiptCountTotal = groupedTable.Sum(m => m.F_TicketPaperReceiptCount),
                                              F_TicketPaperUsedCountTotal = groupedTable.Sum(m => m.F_TicketPaperUsedCount),
                                              F_TicketPaperVoidCountTotal = groupedTable.Sum(m => m.F_TicketPaperVoidCount),
                                              F_TicketPaperLastCountTotal = groupedTable.Sum(m => m.F_TicketPaperLastCount),
                                              F_PettyCashTotal = groupedTable.Sum(m => m.F_PettyCash)
                                    };

            //再拿取票纸
            foreach (var saler in prjPlayReceiptSaler)
            {
                string salerName = saler.F_SaleUserOther;
                System.Data.DataRow[] salersName = dsReport.UserPrjPlay.Select("F_UserName='" + saler.F_SaleUserOther.Replace("'", "''") + "'");
                if (salersName.Count() > 0) {
                    salerName = salersName[0]["F_CName"].ToString();
                }
                XRTableRow prjSalerPaperRow = new XRTableRow();
                XRTableCell salerPaperAcctTitle = new DevExpress.XtraReports.UI.XRTableCell();
                salerPaperAcctTitle.WidthF = xrTableCellPaperUser.WidthF;
                salerPaperAcctTitle.Text = salerName;
                salerPaperAcctTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                prjSalerPaperRow.Cells.Add(salerPaperAcctTitle);

                XRTableCell salerPaperCell = new DevExpress.XtraReports.UI.XRTableCell();
                salerPaperCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                salerPaperCell.WidthF = xrTableTotal.WidthF - xrTableCellPrjPlayNameTitle.WidthF - xrTableCellSalerTitle.WidthF;
                
                var prjPlayReceiptBySaler = from p in prjPlayByTicketPaper
                                            where p.F_SaleUserOther == saler.F_SaleUserOther
                                       orderby  p.F_PrjPlayId
                                       select new { p.F_SaleUser,
                                                    p.F_SaleUserOther,
                                                    p.F_PrjPlayId,
                                                    p.F_ReceiptDate,
                                                    p.F_TicketPaperReceiptCount,
                                                    p.F_TicketPaperUsedCount,
                                                    p.F_TicketPaperVoidCount,
                                                    p.F_TicketPaperLastCount,
                                                    p.F_PettyCash
                                      };

                XRTable salerPaperTable = new DevExpress.XtraReports.UI.XRTable();
                salerPaperTable.Borders = tablePriceTitle.Borders;
                salerPaperCell.Controls.Add(salerPaperTable);
                
                prjSalerPaperRow.Cells.Add(salerPaperCell);

                xrTableTicketPaper.Rows.Add(prjSalerPaperRow);
                salerPaperAcctTitle.WidthF = xrTableCellPaperUser.WidthF;
                salerPaperCell.WidthF = xrTableTicketPaper.WidthF - xrTableCellPaperUser.WidthF;

                foreach (var vprjPlay in prjPlayReceiptBySaler) {
                    XRTableRow realTableRow = new XRTableRow();
                    var vprjName = defaultPrjPlayPriceGrade.SingleOrDefault(p => p.F_Id == vprjPlay.F_PrjPlayId);
                    XRTableCell prjNameCell = new DevExpress.XtraReports.UI.XRTableCell();
                    prjNameCell.WidthF = xrTableCellPaperPrjPlay.WidthF;
                    prjNameCell.Text = vprjName.F_PrjName;
                    XRTableCell receiptDateCell = new DevExpress.XtraReports.UI.XRTableCell();
                    receiptDateCell.Text = vprjPlay.F_ReceiptDate.ToString("yyyy-MM-dd");
                    receiptDateCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    receiptDateCell.WidthF = xrTableCellPaperRecepitDate.WidthF;
                    XRTableCell prjPettyCashCell = new DevExpress.XtraReports.UI.XRTableCell();
                    prjPettyCashCell.Text = vprjPlay.F_PettyCash.ToString("###,###0.00");
                    prjPettyCashCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    prjPettyCashCell.WidthF = xrTableCellPaperPettyCash.WidthF;
                    XRTableCell paperCountCell = new DevExpress.XtraReports.UI.XRTableCell();
                    paperCountCell.Text = vprjPlay.F_TicketPaperReceiptCount.ToString();
                    paperCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    paperCountCell.WidthF = xrTableCellPaperReceiptCount.WidthF;
                    XRTableCell paperUsedCountCell = new DevExpress.XtraReports.UI.XRTableCell();
                    paperUsedCountCell.Text = Convert.ToInt32(vprjPlay.F_TicketPaperUsedCount).ToString();
                    paperUsedCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    paperUsedCountCell.WidthF = xrTableCellPaperUsedCount.WidthF;
                    XRTableCell paperVoidCountCell = new DevExpress.XtraReports.UI.XRTableCell();
                    paperVoidCountCell.Text = Convert.ToInt32(vprjPlay.F_TicketPaperVoidCount).ToString();
                    paperVoidCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    paperVoidCountCell.WidthF = xrTableCellPaperVoidCount.WidthF;
                    XRTableCell paperLastCountCell = new DevExpress.XtraReports.UI.XRTableCell();
                    paperLastCountCell.Text = Convert.ToInt32(vprjPlay.F_TicketPaperLastCount).ToString();
                    paperLastCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    paperLastCountCell.WidthF = xrTableCellPaperLastCount.WidthF;

                    realTableRow.Cells.Add(prjNameCell);
                    realTableRow.Cells.Add(receiptDateCell);
                    realTableRow.Cells.Add(prjPettyCashCell);
                    realTableRow.Cells.Add(paperCountCell);
                    realTableRow.Cells.Add(paperUsedCountCell);
                    realTableRow.Cells.Add(paperVoidCountCell);
                    realTableRow.Cells.Add(paperLastCountCell);
                    salerPaperTable.Rows.Add(realTableRow);
                    realTableRow.WidthF = xrTableTicketPaper.WidthF - xrTableCellPaperUser.WidthF;
                }
                XRTableRow prjSalerPaperTotalRow = new XRTableRow();
                XRTableCell salerPaperTotalTitle = new DevExpress.XtraReports.UI.XRTableCell();
                salerPaperTotalTitle.WidthF = xrTableCellPaperPrjPlay.WidthF + xrTableCellPaperRecepitDate.WidthF;
                salerPaperTotalTitle.Text = "小计";

                XRTableCell prjTotalPettyCashCell = new DevExpress.XtraReports.UI.XRTableCell();
                prjTotalPettyCashCell.Text = saler.F_PettyCashTotal.ToString("###,###0.00");
                prjTotalPettyCashCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                prjTotalPettyCashCell.WidthF = xrTableCellPaperPettyCash.WidthF;
                XRTableCell totalPaperCountCell = new DevExpress.XtraReports.UI.XRTableCell();
                totalPaperCountCell.Text = saler.F_TicketPaperReceiptCountTotal.ToString();
                totalPaperCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                totalPaperCountCell.WidthF = xrTableCellPaperReceiptCount.WidthF;
                XRTableCell totalPaperUsedCountCell = new DevExpress.XtraReports.UI.XRTableCell();
                totalPaperUsedCountCell.Text = saler.F_TicketPaperUsedCountTotal.ToString();
                totalPaperUsedCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                totalPaperUsedCountCell.WidthF = xrTableCellPaperUsedCount.WidthF;
                XRTableCell totalPaperVoidCountCell = new DevExpress.XtraReports.UI.XRTableCell();
                totalPaperVoidCountCell.Text = saler.F_TicketPaperVoidCountTotal.ToString();
                totalPaperVoidCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                totalPaperVoidCountCell.WidthF = xrTableCellPaperVoidCount.WidthF;
                XRTableCell totalPaperLastCountCell = new DevExpress.XtraReports.UI.XRTableCell();
                totalPaperLastCountCell.Text = saler.F_TicketPaperLastCountTotal.ToString();
                totalPaperLastCountCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                totalPaperLastCountCell.WidthF = xrTableCellPaperLastCount.WidthF;
                
                prjSalerPaperTotalRow.Cells.Add(salerPaperTotalTitle);
                prjSalerPaperTotalRow.Cells.Add(prjTotalPettyCashCell);
                prjSalerPaperTotalRow.Cells.Add(totalPaperCountCell);
                prjSalerPaperTotalRow.Cells.Add(totalPaperUsedCountCell);
                prjSalerPaperTotalRow.Cells.Add(totalPaperVoidCountCell);
                prjSalerPaperTotalRow.Cells.Add(totalPaperLastCountCell);
                salerPaperTable.Rows.Add(prjSalerPaperTotalRow);
                
                prjSalerPaperTotalRow.WidthF = xrTableTicketPaper.WidthF - xrTableCellPaperUser.WidthF;
                salerPaperCell.WidthF = xrTableTicketPaper.WidthF - xrTableCellPaperUser.WidthF;

                salerPaperTable.WidthF = salerPaperCell.WidthF;
            }

            XRTableRow paperTotalRow = new XRTableRow();
            XRTableCell paperTotalHeaderCell = new DevExpress.XtraReports.UI.XRTableCell();
            paperTotalHeaderCell.WidthF = xrTableCellPaperUser.WidthF + xrTableCellPaperPrjPlay.WidthF + xrTableCellPaperRecepitDate.WidthF;
            paperTotalHeaderCell.Text = "总计";
            paperTotalHeaderCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter; 
            
            XRTableCell paperTotalCashCell = new DevExpress.XtraReports.UI.XRTableCell();
            paperTotalCashCell.Text = prjPlayReceiptSaler.Sum(m => m.F_PettyCashTotal).ToString("###,###0.00");
            paperTotalCashCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            paperTotalCashCell.WidthF = xrTableCellPaperPettyCash.WidthF;
            XRTableCell paperCountTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
            paperCountTotalCell.Text = prjPlayReceiptSaler.Sum(m => m.F_TicketPaperReceiptCountTotal).ToString();
            paperCountTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            paperCountTotalCell.WidthF = xrTableCellPaperReceiptCount.WidthF;
            XRTableCell paperUsedCountTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
            paperUsedCountTotalCell.Text = prjPlayReceiptSaler.Sum(m => m.F_TicketPaperUsedCountTotal).ToString();
            paperUsedCountTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            paperUsedCountTotalCell.WidthF = xrTableCellPaperUsedCount.WidthF;
            XRTableCell paperVoidCountTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
            paperVoidCountTotalCell.Text = prjPlayReceiptSaler.Sum(m => m.F_TicketPaperVoidCountTotal).ToString();
            paperVoidCountTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            paperVoidCountTotalCell.WidthF = xrTableCellPaperVoidCount.WidthF;
            XRTableCell paperLastCountTotalCell = new DevExpress.XtraReports.UI.XRTableCell();
            paperLastCountTotalCell.Text = prjPlayReceiptSaler.Sum(m => m.F_TicketPaperLastCountTotal).ToString();
            paperLastCountTotalCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            paperLastCountTotalCell.WidthF = xrTableCellPaperLastCount.WidthF;
            paperTotalRow.Cells.Add(paperTotalHeaderCell);
            paperTotalRow.Cells.Add(paperTotalCashCell);
            paperTotalRow.Cells.Add(paperCountTotalCell);
            paperTotalRow.Cells.Add(paperUsedCountTotalCell);
            paperTotalRow.Cells.Add(paperVoidCountTotalCell);
            paperTotalRow.Cells.Add(paperLastCountTotalCell);
            xrTableTicketPaper.Rows.Add(paperTotalRow);

            //拿取现金
            List<Tb_SysOrganPayGroupName> payGroupNameList = new List<Tb_SysOrganPayGroupName>();
            foreach (System.Data.DataRow row in dsReport.Tables["Tb_SysOrganPayGroupName"].Rows)
                payGroupNameList.Add(new Tb_SysOrganPayGroupName(row));

            var payMethodOrderItems = from oi in dsReport.Tables["Tb_OrderItem"].Select()
                                      select new
                                      {
                                          
                                          F_NetPrice = Convert.ToDecimal(oi["F_NetPrice"]),
                                          F_WebOrganId = oi.IsNull("F_WebOrganId") ? -1 :  Convert.ToInt64(oi["F_WebOrganId"]),
                                          F_PaymentId = Convert.ToInt64(oi["F_PaymentId"]),
                                          F_SaleUserOther = oi["F_SaleUserOther"].ToString(),
                                      };

            var payMethod = from p in payMethodOrderItems
                                    group new { p.F_NetPrice } by new { p.F_SaleUserOther, p.F_PaymentId, p.F_WebOrganId }
                                        into groupedTable
                                    select new
                                    {
                                        F_SaleUserOther = groupedTable.Key.F_SaleUserOther,
                                        F_WebOrganId = groupedTable.Key.F_WebOrganId,
                                        F_PaymentId = groupedTable.Key.F_PaymentId,

                                        F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                                    };
            var xt = from p in payMethodOrderItems
                     group new { p.F_NetPrice } by new { p.F_SaleUserOther }
                         into groupedTable
                     select new
                     {
                         F_SaleUserOther = groupedTable.Key.F_SaleUserOther,
                         F_TotalAmountMoney = groupedTable.Sum(m => m.F_NetPrice)
                     };
            foreach (var userPay in xt)
            {
                var payMethodByUser = from p in payMethod
                                      where p.F_SaleUserOther == userPay.F_SaleUserOther
                                      select new
                                      {
                                          p.F_WebOrganId,
                                          p.F_PaymentId,
                                          p.F_TotalAmountMoney
                                      };

                string salerName = userPay.F_SaleUserOther;
                System.Data.DataRow[] salersName = dsReport.UserPrjPlay.Select("F_UserName='" + userPay.F_SaleUserOther.Replace("'", "''") + "'");
                if (salersName.Count() > 0)
                {
                    salerName = salersName[0]["F_CName"].ToString();
                }
                XRTableRow cashRow = new XRTableRow();
                XRTableCell cashUserCell = new DevExpress.XtraReports.UI.XRTableCell();
                cashUserCell.WidthF = xrTableCellCashUser.WidthF;
                cashUserCell.Text = salerName;
                cashUserCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cashUserCell.Font = xrTableCellCashUser.Font;
                cashUserCell.Multiline = true;
                cashRow.Cells.Add(cashUserCell);

                XRTableCell cashCell = new DevExpress.XtraReports.UI.XRTableCell();
                cashCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cashCell.WidthF = xrTableCash.WidthF - cashUserCell.WidthF;
                cashRow.Cells.Add(cashCell);
                xrTableCash.Rows.Add(cashRow);

                XRTable cashTable = new DevExpress.XtraReports.UI.XRTable();
                cashTable.Borders = tablePriceTitle.Borders;
                cashCell.Controls.Add(cashTable); 

                foreach (Tb_SysBaseCode paymentBC in paymentIdCodeList) {
                    var payMethodByUserGroupByHost = from p in payMethodByUser
                                                   where p.F_PaymentId == paymentBC.F_Id
                                                   select new {
                                                       p.F_PaymentId,
                                                       p.F_WebOrganId,
                                                       p.F_TotalAmountMoney
                                                   };
                    bool hostNameFlag = false;
                    if (payMethodByUserGroupByHost.Count() > 1) {
                        hostNameFlag = true;
                    }
                    foreach (var paymnetVar in payMethodByUserGroupByHost) {
                        if (paymnetVar != null) {
                            string payName = paymentBC.F_Name.ToString();
                            if (hostNameFlag) {
                                Tb_SysOrganPayGroupName group = payGroupNameList.Find(p => p.F_Id == paymnetVar.F_WebOrganId);
                                if (group != null) {
                                    payName = group.F_Name;
                                } else {
                                    if (paymnetVar.F_WebOrganId > 0) {
                                        payName = payName + "(未命名" + paymnetVar.F_WebOrganId + ")";
                                    }
                                }
                            } else {
                                Tb_SysOrganPayGroupName group = payGroupNameList.Find(p => p.F_Id == paymnetVar.F_WebOrganId);
                                if (group != null) {
                                    payName = group.F_Name;
                                }
                            }
                            XRTableRow payMethodRow = new XRTableRow();
                            XRTableCell payMethodCell = new DevExpress.XtraReports.UI.XRTableCell();
                            payMethodCell.Text = payName;
                            payMethodCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            payMethodCell.WidthF = xrTableCellCashMethod.WidthF;
                            XRTableCell payMethodCashCell = new DevExpress.XtraReports.UI.XRTableCell();
                            payMethodCashCell.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                            payMethodCashCell.WidthF = xrTableCellCashMoney.WidthF;
                            payMethodCashCell.Text = paymnetVar.F_TotalAmountMoney.ToString("###,###0.00");
                            payMethodRow.Cells.Add(payMethodCell);
                            payMethodRow.Cells.Add(payMethodCashCell);
                            cashTable.Rows.Add(payMethodRow);
                        }
                    }
                }
                XRTableRow cashPayRow = new XRTableRow();
                XRTableCell cashTitle = new DevExpress.XtraReports.UI.XRTableCell();
                cashTitle.Text = "小计";
                cashTitle.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cashTitle.WidthF = xrTableCellCashMethod.WidthF;
                XRTableCell cashPay = new DevExpress.XtraReports.UI.XRTableCell();
                cashPay.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                cashPay.WidthF = xrTableCellCashMoney.WidthF;
                cashPay.Text = userPay.F_TotalAmountMoney.ToString("###,###0.00");
                cashPayRow.Cells.Add(cashTitle);
                cashPayRow.Cells.Add(cashPay);
                cashTable.Rows.Add(cashPayRow);
                cashTable.WidthF = cashCell.WidthF;
            }
            XRTableRow cashTotalRow = new XRTableRow();
            XRTableCell cashTotalHeader = new DevExpress.XtraReports.UI.XRTableCell();
            cashTotalHeader.WidthF = xrTableCellCashUser.WidthF + xrTableCellCashMethod.WidthF;
            cashTotalHeader.Text = "总计";
            cashTotalHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cashTotalHeader.Font = xrTableCellCashUser.Font;
            cashTotalHeader.Multiline = true;
            cashTotalRow.Cells.Add(cashTotalHeader);
            XRTableCell cashTotal = new DevExpress.XtraReports.UI.XRTableCell();
            cashTotal.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
            cashTotal.WidthF = xrTableCash.WidthF - cashTotalHeader.WidthF;
            cashTotal.Text = xt.Sum(m => m.F_TotalAmountMoney).ToString("###,###0.00");
            cashTotalRow.Cells.Add(cashTotal);
            xrTableCash.Rows.Add(cashTotalRow);

        }
    }
}

#pragma warning restore 1591
