/*
 * Drives OrderPrintEngine with a Scene fixture holding an order, its seats, area, price, policy,
 * face, performance, venue, organ, user and printers. The tests print to a queue and read back the
 * files it produces, render a ticket to a JPEG or XML, and check a voucher share on the face
 * price. They also check the refusal of a face blob of another type and the calibration sheet.
 * PrintQueue.Snapshot is taken before each print, so that only the files the print adds are read.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using Global.Common.Model;
using MapDraw.Core;
using MapDraw.Objects;
using Order.Model;
using Order.Utils;
using PrjPlay.Model;
using PrintedRfidQRCheck;
using Xunit;

namespace Printing.Tests
{
    public class OrderPrintTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so the static QR check setting is set again
        /// before each one.
        /// </summary>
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

            // The progress callback receives a seat id for each ticket printed, in seat order.
            bool printed = OrderPrintEngine.Print(s.Order, s.Seats, new List<Tb_PrjPlaySeatPicArea> { s.Area },
                new List<Tb_PrjPlayPrice> { s.Price }, new List<Tb_PrjPlaySalePolicy> { s.Policy }, new List<Tb_PrjPlayFace> { s.Face },
                s.Play, s.Venue, new List<Ticket.Model.Tb_SysOrgan> { s.Organ }, s.BaseCodes, s.User, s.Printers, s.ClientPrinters,
                (text, count, seatId) => progress.Add(seatId), (ok, msg) => { }, false, out comment);

            Assert.True(printed, comment);
            Assert.Equal(new List<int> { 501, 502 }, progress);
            // Waits for the two files this print adds.
            List<string> pdfs = PrintQueue.WaitForNew(before, 2);
            string first = PrintQueue.Text(pdfs[0]), second = PrintQueue.Text(pdfs[1]);
            foreach (string text in new[] { first, second })
            {
                Assert.Contains("Spring Gala 2026", text);
                Assert.Contains("Stalls A", text);
                Assert.Contains("20260216000123", text);
            }
            // The two files may come back in either order, so each seat label is looked for in
            // both texts together.
            Assert.Contains("Row 5 Seat 12", first + second);
            Assert.Contains("Row 5 Seat 13", first + second);
        }
    
        [Fact]
        public void A_ticket_renders_to_a_printer_resolution_image_and_to_xml_with_its_seat_filled()
        {
            Scene s = new Scene();

            // Both renderers get the same arguments: the second seat and its order line.
            string jpg = OrderPrintEngine.GetPrintContentImgBase64String(s.Organ, s.User, s.Play, s.Venue, s.Area, s.Price, s.Policy,
                s.CardType, s.Face, s.Seats[1], s.Order, s.Order.OrderItemList[1], "");
            string xml = OrderPrintEngine.GetPrintContentXmlBase64String(s.Organ, s.User, s.Play, s.Venue, s.Area, s.Price, s.Policy,
                s.CardType, s.Face, s.Seats[1], s.Order, s.Order.OrderItemList[1], "");

            // 80 x 50 mm at the default 200 dpi of the named printer.
            using (Bitmap bmp = new Bitmap(new MemoryStream(Convert.FromBase64String(jpg))))
            {
                // 80 mm is 80 / 25.4 * 200 = 629.9 pixels and 50 mm is 393.7, both truncated.
                Assert.Equal(629, bmp.Width);
                Assert.Equal(393, bmp.Height);
                // At this resolution face coordinates are doubled: (160, 40) lands at (320, 80).
                // The area must hold more than 50 dark pixels.
                Assert.True(Dark(bmp, new Rectangle(320, 80, 240, 56)) > 50, "seat text at (160, 40) of the face");
                // The bottom-left corner of the ticket must stay blank.
                Assert.Equal(0, Dark(bmp, new Rectangle(0, 300, 60, 90)));
            }
            string text = Encoding.UTF8.GetString(Convert.FromBase64String(xml));
            Assert.Contains("<LabelText>Row 5 Seat 13</LabelText>", text);
            Assert.Contains("<LabelText>20260216000123</LabelText>", text);
            // The barcode value is the EncryptSimple output of this text, followed by '#'.
            Assert.Contains("<Value>" + Ticket.Utils.StringUtil.EncryptSimple("123456713") + "#</Value>", text);
        }

        [Fact]
        public void A_ticket_for_a_printer_not_in_the_users_list_fails_without_throwing()
        {
            Scene s = new Scene();

            // This overload prints a single seat to the printer named "Missing"; the test expects
            // false, with no exception.
            bool printed = OrderPrintEngine.Print(new List<Ticket.Model.Tb_SysOrgan> { s.Organ }, s.BaseCodes, s.User, s.Printers, s.Play, s.Venue,
                s.Area, s.Price, s.Policy, false, false, s.CardType, s.Face, s.Seats[0], s.Order, s.Order.OrderItemList[0], true, "Missing");

            Assert.False(printed);
        }

        [Fact]
        public void A_voucher_takes_one_tickets_share_off_the_face_price_of_a_line_of_two()
        {
            Scene s = new Scene();
            // The face is a document with one data-bound text field, serialized with
            // BinaryFormatter into F_DrawObjects so the renderer reads it as the ticket face.
            Document doc = new Document("face");
            DrawRectangleDBText price = new DrawRectangleDBText(10, 10, 120, 28);
            price.DataPropertyName = "FACEPIRCE";
            doc.Items.Add(price);
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, doc);
            s.Face.F_DrawObjects = ms.ToArray();
            s.Policy.F_PrintMarkId = 3;
            s.Order.F_VoucherMoney = 30;
            s.Order.F_TotalSaleMoney = 300;
            // Two tickets at 50 make a line of 100.
            Tb_OrderItem item = s.Order.OrderItemList[0];
            item.F_Count = 2;
            item.F_SaleMoney = 50;

            string xml = OrderPrintEngine.GetPrintContentXmlBase64String(s.Organ, s.User, s.Play, s.Venue, s.Area, s.Price, s.Policy,
                s.CardType, s.Face, s.Seats[0], s.Order, item, "");

            // The line of 100 bears 30 * 100 / 300 = 10 of the voucher: 5 for each of its tickets.
            Assert.Contains("<LabelText>45</LabelText>", Encoding.UTF8.GetString(Convert.FromBase64String(xml)));
        }

        [Fact]
        public void A_ticket_face_of_another_type_is_refused()
        {
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, new Hashtable());
            // A BinaryFormatter blob holding anything but a face document makes the loader throw
            // SerializationException.
            Assert.Throws<SerializationException>(() => OrderPrintEngine.GetTicketFaceDocument(ms.ToArray()));
        }

        /// <summary>
        /// Counts the pixels in r whose brightness is under 0.5; Right and Bottom are exclusive.
        /// </summary>
        private static int Dark(Bitmap bmp, Rectangle r)
        {
            int n = 0;
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.5f) n++;
            return n;
        }
    
        [Fact]
        public void The_calibration_sheet_prints_from_its_in_memory_face_when_no_face_file_is_there()
        {
            // Only PrinterA is set, to the queue's printer.
            UserPrinters printers = new UserPrinters();
            printers.PrinterA = PrintQueue.Printer;
            HashSet<string> before = PrintQueue.Snapshot();

            // An empty face path means no face file can be found, and the print must still
            // succeed.
            Assert.True(OrderPrintEngine.PrintPositionPaper("", printers));

            // The face names the missing file, under its title.
            Assert.Contains("打印机走纸定位", PrintQueue.WaitForNewWith(before, "打印机走纸定位"));
        }
    }
}
