using System.Collections.Generic;
using Order.Utils;
using PrjPlay.Model;
using PrintedRfidQRCheck;
using Xunit;

namespace Printing.Tests
{
    public class OrderPrintTests
    {
        public OrderPrintTests()
        {
            OrderPrintEngine.ClientCheckRfidQrConfig = new CheckRfidQrConfig();
        }

        [Fact]
        public void An_order_of_two_seats_prints_one_ticket_a_seat_with_its_fields_to_the_queue()
        {
            Scene s = new Scene();
            HashSet<string> before = PrintQueue.Snapshot();
            List<int> progress = new List<int>();
            string comment;

            bool printed = OrderPrintEngine.Print(s.Order, s.Seats, new List<Tb_PrjPlaySeatPicArea> { s.Area },
                new List<Tb_PrjPlayPrice> { s.Price }, new List<Tb_PrjPlaySalePolicy> { s.Policy }, new List<Tb_PrjPlayFace> { s.Face },
                s.Play, s.Venue, new List<Ticket.Model.Tb_SysOrgan> { s.Organ }, s.BaseCodes, s.User, s.Printers, s.ClientPrinters,
                (text, count, seatId) => progress.Add(seatId), (ok, msg) => { }, false, out comment);

            Assert.True(printed, comment);
            Assert.Equal(new List<int> { 501, 502 }, progress);
            List<string> pdfs = PrintQueue.WaitForNew(before, 2);
            string first = PrintQueue.Text(pdfs[0]), second = PrintQueue.Text(pdfs[1]);
            foreach (string text in new[] { first, second })
            {
                Assert.Contains("Spring Gala 2026", text);
                Assert.Contains("Stalls A", text);
                Assert.Contains("20260216000123", text);
            }
            Assert.Contains("Row 5 Seat 12", first + second);
            Assert.Contains("Row 5 Seat 13", first + second);
        }
    }
}
