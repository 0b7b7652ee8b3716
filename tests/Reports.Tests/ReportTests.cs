using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using DevExpress.XtraReports.UI;
using Xunit;
using Lib = PrjPlay.ReportLibrary;

namespace Reports.Tests
{
    /// <summary>
    /// Each report is used as the host uses it: new Report(), the inputs set, BindingData(),
    /// then the document written as HTML. The fixture sells 2 tickets of each of two prices
    /// (100 and 200) for each of two plays, so a play sells 4 tickets for 600.00 and the whole
    /// report 8 tickets for 1,200.00. Each case names figures the report's own BeforePrint code
    /// computes from the rows; a report that throws or prints no totals fails.
    /// </summary>
    public class ReportTests
    {
        [Theory]
        [InlineData(typeof(Lib.ErrorRecoveryReport.Report), "8", "2400")]
        [InlineData(typeof(Lib.OrganBookReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.OrganOrderFlowReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.OrganOrderReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.OrganReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.PrjCheckDayReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.PrjCheckMonthReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.PrjCheckMonthReportEx.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.PrjCheckPolicyTotalReport.Report), "4", "600.00")]
        [InlineData(typeof(Lib.PrjDayReport.Report), "4", "600.00")]
        [InlineData(typeof(Lib.PrjETicketDetailReport.Report), "8", "4")]
        [InlineData(typeof(Lib.PrjETicketTotalReport.Report), "8", "4")]
        [InlineData(typeof(Lib.PrjMonthReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.PrjMonthReportV4.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.PrjOrderReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.PrjPlayBoxOfficeEx.Report), "1000", "3000")]
        [InlineData(typeof(Lib.PrjPlayBoxOfficeSale.Report), "600", "3000")]
        [InlineData(typeof(Lib.PrjPlayOrganizerExSettlementReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.PrjPolicyDayReport.Report), "4", "600.00")]
        [InlineData(typeof(Lib.PrjPolicyDayReportV2.Report), "4", "600.00")]
        [InlineData(typeof(Lib.PrjPolicyMonthReport.Report), "4", "600.00")]
        [InlineData(typeof(Lib.PrjPolicyTotalReport.Report), "600.00", "3000")]
        [InlineData(typeof(Lib.PrjProxyFeeDayReport.Report), "600.00", "380")]
        [InlineData(typeof(Lib.PrjProxyFeeGroupDayReport.Report), "600.00", "380")]
        [InlineData(typeof(Lib.PrjProxyFeeGroupMonthReport.Report), "600.00", "380")]
        [InlineData(typeof(Lib.PrjProxyFeeMonthReportEx.Report), "4", "380")]
        [InlineData(typeof(Lib.PrjSaleTicketCreditReport.Report), "600.00", "1,200.00")]
        [InlineData(typeof(Lib.PrjSaleTicketEntryReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.PrjSaleTimeTotalReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.PrjTotalBookReport.Report), "8", "600.00")]
        [InlineData(typeof(Lib.PrjTotalReport.Report), "8", "600.00")]
        [InlineData(typeof(Lib.RefundReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerBookReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerOrderFlowReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerOrderReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerOrderReportV2.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerPolicyPriceSelvaBexOneReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerQRReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerReportEx.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerReportExIncludeOnLinePay.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerReportItemCheckTime.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SalerSplitHourReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SelfServicePrjPrintDayReport.Report), "4", "600.00")]
        [InlineData(typeof(Lib.SelfServicePrjSalerPrintTotalReport.Report), "8", "600.00")]
        [InlineData(typeof(Lib.SelfServiceSalerPrintDayReport.Report), "8", "4")]
        [InlineData(typeof(Lib.SmsReport.Report), "通知", "2")]
        [InlineData(typeof(Lib.SourceOrganReport.Report), "8", "1,200.00")]
        [InlineData(typeof(Lib.SourceSalerReport.Report), "8", "1,200.00")]
        public void ReportPrintsTheTotalsItsCodeComputes(Type reportType, string first, string second)
        {
            string html = Render(reportType);

            Assert.Contains(Cell(first), html);
            Assert.Contains(Cell(second), html);
        }

        /// <summary>The box office header labels name their fields in brackets ("[F_PrjName]"); they print the play's.</summary>
        [Fact]
        public void BoxOfficeHeaderPrintsThePlayOfTheRow()
        {
            string html = Render(typeof(Lib.PrjPlayBoxOfficeEx.Report));

            Assert.Contains(Cell("演出1"), html);
            Assert.DoesNotContain("[F_PrjName]", html);
        }

        /// <summary>The box office sale report prints a block per play, each under that play's name.</summary>
        [Fact]
        public void BoxOfficeSaleNamesEachPlaysBlock()
        {
            string html = Render(typeof(Lib.PrjPlayBoxOfficeSale.Report));

            Assert.True(Box(html, "演出2").Top > Box(html, "演出1").Top);
        }

        /// <summary>
        /// Play 1's seats held in reserve state X (8: 3 of grade 1) and J (10: 5 of grade 2): the area
        /// table's X and J cells (after the paid amount) count them on each grade's row, the
        /// subtotal and the total.
        /// </summary>
        [Fact]
        public void BoxOfficeSaleAreaTableCountsReserveStatesXAndJ()
        {
            string html = Render(typeof(Lib.PrjPlayBoxOfficeSale.Report), ds =>
            {
                foreach (DataRow seat in ds.Tables["Tb_PrjPlaySeatPicAreaSeat"].Select("F_PrjPlayId=1"))
                {
                    seat["F_ReserveId"] = 6 + 2 * Convert.ToInt32(seat["F_PriceId"]);
                    seat["F_Count"] = 2 * Convert.ToInt32(seat["F_PriceId"]) + 1;
                }
            });
            string[] lines = Lines(html);

            Assert.Contains(lines, l => l.StartsWith("名称1 1 100 3 300 2 200 3 0 "));
            Assert.Contains(lines, l => l.StartsWith("2 200 5 1000 2 400 0 5 "));
            Assert.Contains(lines, l => l.StartsWith("小计 8 1300 4 600 3 5 "));
            Assert.Contains(lines, l => l.StartsWith("合计 8 1300 4 600 3 5 "));
        }

        /// <summary>
        /// The two plays' blocks of the saler report fill two pages: each page ends with the page
        /// footer and its number of the count, and the second page holds the rest of the blocks.
        /// </summary>
        [Fact]
        public void SalerReportPrintsThePageFooterOnEachPage()
        {
            XtraReport report = Prepare(typeof(Lib.SalerReport.Report));
            string path = Path.Combine(Path.GetTempPath(), "SalerReport.pages.html");
            report.ExportToHtml(path);
            string html = File.ReadAllText(path);
            float page = (report.PageHeight - report.Margins.Top - report.Margins.Bottom) / report.Dpi;

            RectangleF first = Box(html, "第1页  共2页"), second = Box(html, "第2页  共2页");
            Assert.True(first.Bottom <= page && first.Bottom > page - 0.1f, first.ToString());
            Assert.True(second.Bottom <= 2 * page && second.Bottom > 2 * page - 0.1f, second.ToString());
            Assert.Contains(Regex.Matches(html, @"top:([\d.]+)in").Cast<Match>(),
                m => float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture) is float top && top > page && top < second.Top);
        }

        /// <summary>
        /// The settlement report adds its price rows in code without a height: each takes a row
        /// of its own, and the table grows over the label the designer put below it.
        /// </summary>
        [Fact]
        public void OrganizerExSettlementRowsDoNotOverlap()
        {
            string html = Render(typeof(Lib.PrjPlayOrganizerExSettlementReport.Report));

            RectangleF price100 = Box(html, "100"), price200 = Box(html, "200");
            Assert.True(price100.Height > 0 && price200.Top >= price100.Bottom, price100 + " / " + price200);
            Assert.True(Box(html, "其他平台销售明细").Top >= Box(html, "总计").Bottom);
        }

        /// <summary>
        /// A report still prints when no order was sold in its period: the deduction sum is then
        /// null, and a session has no orders to take its sale dates from.
        /// </summary>
        [Theory]
        [InlineData(typeof(Lib.OrganReport.Report))]
        [InlineData(typeof(Lib.PrjMonthReport.Report))]
        [InlineData(typeof(Lib.PrjPolicyDayReportV2.Report))]
        public void ReportPrintsWithoutOrders(Type reportType)
        {
            string html = Render(reportType, ds => ds.Tables["Tb_Order"].Clear());

            Assert.Contains(Cell("演出2"), html);
        }

        /// <summary>
        /// Price rows numbered on across plays as the server stores them (play 2's grades 1 and 2
        /// are rows 3 and 4): order items name the grade, so each settlement row still finds its
        /// face value.
        /// </summary>
        [Fact]
        public void OrganizerExSettlementFindsPricesByGrade()
        {
            string html = Render(typeof(Lib.PrjPlayOrganizerExSettlementReport.Report), NumberPricesAcrossPlays);

            Assert.Contains(Cell("演出2[2]"), html);
        }

        /// <summary>
        /// The same price rows, numbered on across plays, in the saler reports: play 2's items
        /// name grades 1 and 2, so its block keeps both price columns and the document is the
        /// one that grade-numbered rows give.
        /// </summary>
        [Theory]
        [InlineData(typeof(Lib.SalerQRReport.Report))]
        [InlineData(typeof(Lib.SalerReportEx.Report))]
        public void SalerReportFindsPricesByGrade(Type reportType)
        {
            string html = Render(reportType, NumberPricesAcrossPlays);

            Assert.Equal(Render(reportType), html);
        }

        /// <summary>
        /// The sellable row of a play without seats shows the stock left after sales: 10 less 2
        /// sold of each price, so 8 × 100 + 8 × 200 = 2400.
        /// </summary>
        [Fact]
        public void PolicyTotalSellsWhatIsLeftOfAPlayWithoutSeats()
        {
            string html = Render(typeof(Lib.PrjPolicyTotalReport.Report));

            Assert.Contains(Cell("2400"), html);
        }

        /// <summary>
        /// The example host's second half: the same document printed to the PDF queue that
        /// stubs/start-cups.sh adds.
        /// </summary>
        [Fact]
        public void SalerReportPrintsToThePdfQueue()
        {
            string spool = Environment.GetEnvironmentVariable("HOME") + "/PDF";
            if (!Directory.Exists(spool) && Directory.Exists("/var/spool/cups-pdf/ANONYMOUS"))
                spool = "/var/spool/cups-pdf/ANONYMOUS";
            int before = Directory.Exists(spool) ? Directory.GetFiles(spool, "*.pdf").Length : 0;
            XtraReport report = Prepare(typeof(Lib.SalerReport.Report));

            report.Print("PDF");

            for (int i = 0; i < 100 && (!Directory.Exists(spool) || Directory.GetFiles(spool, "*.pdf").Length == before); i++)
                System.Threading.Thread.Sleep(100);
            Assert.True(Directory.Exists(spool) && Directory.GetFiles(spool, "*.pdf").Length > before, "no PDF in " + spool);
        }

        /// <summary>
        /// Preview then print or export makes the document twice over the same data: the second
        /// document is the first again, with no rows or fee amounts added twice.
        /// </summary>
        [Theory]
        [InlineData(typeof(Lib.PrjProxyFeeDayReport.Report))]
        [InlineData(typeof(Lib.PrjProxyFeeGroupDayReport.Report))]
        [InlineData(typeof(Lib.PrjProxyFeeGroupMonthReport.Report))]
        [InlineData(typeof(Lib.PrjProxyFeeMonthReportEx.Report))]
        [InlineData(typeof(Lib.PrjSaleTicketCreditReport.Report))]
        [InlineData(typeof(Lib.PrjSaleTicketEntryReport.Report))]
        [InlineData(typeof(Lib.SalerOrderReportV2.Report))]
        [InlineData(typeof(Lib.SalerReportEx.Report))]
        [InlineData(typeof(Lib.PrjPlayBoxOfficeEx.Report))]
        [InlineData(typeof(Lib.ErrorRecoveryReport.Report))]
        [InlineData(typeof(Lib.SalerReportExIncludeOnLinePay.Report))]
        [InlineData(typeof(Lib.SalerQRReport.Report))]
        public void ReportMadeTwiceShowsTheSameDocument(Type reportType)
        {
            XtraReport report = Prepare(reportType);
            string first = Export(report);

            report.CreateDocument();

            Assert.Equal(first, Export(report));
        }

        /// <summary>
        /// A play listed without orders (or order items) prints the other play's block; a price
        /// grade with sales but no split detail prints zero splits.
        /// </summary>
        [Theory]
        [InlineData(typeof(Lib.PrjProxyFeeDayReport.Report), "Tb_Order", "600.00")]
        [InlineData(typeof(Lib.PrjProxyFeeGroupDayReport.Report), "Tb_Order", "600.00")]
        [InlineData(typeof(Lib.PrjProxyFeeGroupMonthReport.Report), "Tb_Order", "600.00")]
        [InlineData(typeof(Lib.PrjProxyFeeMonthReportEx.Report), "Tb_Order", "4")]
        [InlineData(typeof(Lib.SelfServicePrjSalerPrintTotalReport.Report), "Tb_OrderItem", "600.00")]
        [InlineData(typeof(Lib.PrjDayReport.Report), "Tb_Order", "600.00")]
        [InlineData(typeof(Lib.PrjCheckMonthReport.Report), "Tb_OrderItem", "600.00")]
        [InlineData(typeof(Lib.PrjCheckMonthReportEx.Report), "Tb_OrderItem", "600.00")]
        [InlineData(typeof(Lib.PrjCheckDayReport.Report), "Tb_OrderItem", "600.00")]
        [InlineData(typeof(Lib.SelfServicePrjPrintDayReport.Report), "Tb_Order", "600.00")]
        [InlineData(typeof(Lib.PrjMonthReportV4.Report), "Tb_Order", "600.00")]
        [InlineData(typeof(Lib.PrjPolicyMonthReport.Report), "Tb_Order", "600.00")]
        [InlineData(typeof(Lib.SalerSplitHourReport.Report), "Tb_Order", "600.00")]
        [InlineData(typeof(Lib.PrjProxyFeeDayReport.Report), "Tb_SalePolicySplitDetail", "600.00")]
        [InlineData(typeof(Lib.PrjProxyFeeGroupDayReport.Report), "Tb_SalePolicySplitDetail", "600.00")]
        [InlineData(typeof(Lib.PrjProxyFeeGroupMonthReport.Report), "Tb_SalePolicySplitDetail", "600.00")]
        [InlineData(typeof(Lib.PrjProxyFeeMonthReportEx.Report), "Tb_SalePolicySplitDetail", "4")]
        public void ReportPrintsWithoutThePlaysSecondRows(Type reportType, string table, string total)
        {
            string html = Render(reportType, ds =>
            {
                foreach (DataRow row in ds.Tables[table].Select(table == "Tb_SalePolicySplitDetail" ? "F_PriceGradeId=2" : "F_PrjPlayId=2"))
                    row.Delete();
            });

            Assert.Contains(Cell(total), html);
        }

        /// <summary>
        /// Orders with no advance or voucher amount, or in a state the state list lacks, still
        /// print with their totals.
        /// </summary>
        [Theory]
        [InlineData(typeof(Lib.PrjSaleTimeTotalReport.Report), "F_UseAdvance", null)]
        [InlineData(typeof(Lib.SalerPolicyPriceSelvaBexOneReport.Report), "F_VoucherMoney", null)]
        [InlineData(typeof(Lib.SalerReportEx.Report), "F_UseAdvance", null)]
        [InlineData(typeof(Lib.SalerOrderFlowReport.Report), "F_StateId", 9)]
        [InlineData(typeof(Lib.OrganOrderFlowReport.Report), "F_UseAdvance", null)]
        [InlineData(typeof(Lib.OrganOrderReport.Report), "F_UseAdvance", null)]
        [InlineData(typeof(Lib.SalerOrderReport.Report), "F_UseAdvance", null)]
        [InlineData(typeof(Lib.SalerOrderFlowReport.Report), "F_UseAdvance", null)]
        [InlineData(typeof(Lib.SalerOrderReportV2.Report), "F_UseAdvance", null)]
        [InlineData(typeof(Lib.SalerOrderReportV2.Report), "F_VoucherMoney", null)]
        [InlineData(typeof(Lib.SalerPolicyPriceSelvaBexOneReport.Report), "F_UseAdvance", null)]
        public void ReportPrintsOrdersWithThisValue(Type reportType, string column, object value)
        {
            string html = Render(reportType, ds =>
            {
                DataColumn col = ds.Tables["Tb_Order"].Columns[column];
                foreach (DataRow row in ds.Tables["Tb_Order"].Rows)
                    row[col] = value == null ? DBNull.Value : Convert.ChangeType(value, col.DataType);
            });

            Assert.Contains(Cell(ReportData.NetPrice), html);
        }

        /// <summary>
        /// The split hour report prints a saler's day whose items were sold under policies of two
        /// sale types (play 1's grade 2 under a policy of type 2), or under no defined policy.
        /// </summary>
        [Theory]
        [InlineData(2)]
        [InlineData(9)]
        public void SplitHourReportPrintsItemsOfAnyPolicy(int policyId)
        {
            string html = Render(typeof(Lib.SalerSplitHourReport.Report), ds =>
            {
                DataRow policy = ds.Tables["Tb_PrjPlaySalePolicy"].Select("F_PrjPlayId=1")[0];
                DataRow second = ds.Tables["Tb_PrjPlaySalePolicy"].Rows.Add(policy.ItemArray);
                second["F_CodeId"] = 2;
                second["F_SaleTypeId"] = 2;
                foreach (DataRow item in ds.Tables["Tb_OrderItem"].Select(policyId == 2 ? "F_PrjPlayId=1 and F_PriceId=2" : ""))
                {
                    item["F_SalePolicyId"] = policyId;
                    item["F_SaleTypeId"] = policyId == 2 ? 2 : 1;
                }
            });

            Assert.Contains(Cell(ReportData.NetPrice), html);
        }

        /// <summary>
        /// Each play's orders on two sale dates (grade 2 on the second): each date's total row
        /// counts that date's 2 tickets, not the 4 of both dates.
        /// </summary>
        [Fact]
        public void ProxyFeeMonthTotalsEachSaleDateAlone()
        {
            string html = Render(typeof(Lib.PrjProxyFeeMonthReportEx.Report), ds =>
            {
                string day2 = ReportData.SaleDay.AddDays(1).ToString("yyyy-MM-dd");
                foreach (DataRow o in ds.Tables["Tb_Order"].Select())
                {
                    DataRow c = ds.Tables["Tb_Order"].Rows.Add(o.ItemArray);
                    c["F_SaleDate"] = day2;
                }
                foreach (DataRow i in ds.Tables["Tb_OrderItem"].Select("F_PriceId=2"))
                    i["F_SaleDate"] = day2;
            });

            Assert.DoesNotContain(Cell("4"), html);
        }

        /// <summary>Numbers the price rows on across plays, as the server stores them.</summary>
        static void NumberPricesAcrossPlays(DataSet ds)
        {
            int id = 1;
            foreach (DataRow price in ds.Tables["Tb_PrjPlayPrice"].Rows)
                price["F_Id"] = id++;
        }

        static XtraReport Prepare(Type reportType, Action<DataSet> change = null)
        {
            XtraReport report = (XtraReport)Activator.CreateInstance(reportType);
            DataSet ds = ReportData.Prepare(report);
            change?.Invoke(ds);
            reportType.GetMethod("BindingData").Invoke(report, null);
            return report;
        }

        static string Render(Type reportType, Action<DataSet> change = null)
        {
            return Export(Prepare(reportType, change));
        }

        static string Export(XtraReport report)
        {
            string path = Path.Combine(Path.GetTempPath(), report.GetType().Namespace + ".html");
            report.ExportToHtml(path);
            return File.ReadAllText(path);
        }

        /// <summary>A text box of the HTML document that holds exactly this text.</summary>
        static string Cell(string text)
        {
            return ">" + text + "</div>";
        }

        /// <summary>The texts of each line of text boxes, left to right, joined by spaces.</summary>
        static string[] Lines(string html)
        {
            return Regex.Matches(html, @"left:([\d.]+)in;top:([\d.]+)in;[^>]*>(<img[^>]*>)?<div[^>]*>([^<]*)</div>").Cast<Match>()
                .GroupBy(m => m.Groups[2].Value)
                .Select(g => string.Join(" ", g.OrderBy(m => float.Parse(m.Groups[1].Value, CultureInfo.InvariantCulture)).Select(m => m.Groups[4].Value)))
                .ToArray();
        }

        /// <summary>Where the first text box holding exactly this text is placed, in inches.</summary>
        static RectangleF Box(string html, string text)
        {
            Match m = Regex.Match(html, @"left:([\d.]+)in;top:([\d.]+)in;width:([\d.]+)in;height:([\d.]+)in;[^>]*>(<img[^>]*>)?<div[^>]*>" + Regex.Escape(text) + "</div>");
            Assert.True(m.Success, text);
            Func<int, float> value = i => float.Parse(m.Groups[i].Value, CultureInfo.InvariantCulture);
            return new RectangleF(value(1), value(2), value(3), value(4));
        }
    }
}
