/*
 * Builds, in memory, the objects a ticket print needs: one play, a venue, an area of two seats, a
 * price, a sale policy, a ticket face and a two-item order. Their ids point at each other: the
 * seats and items use price grade 3, the items name policy 11 and face 21, and the policy names
 * face 21. The face drawing is a MapDraw Document of bound text boxes and two codes, stored as
 * BinaryFormatter bytes. Every printer entry names the PDF queue, so printing from a Scene ends up
 * in cups-pdf.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Global.Common.Model;
using MapDraw.Core;
using MapDraw.Objects;
using Order.Model;
using PrjPlay.Model;
using Ticket.Model;
using Venue.Model;
using Xunit;

// The print engines keep their settings in statics and share one CUPS queue: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Printing.Tests
{
    /// <summary>
    /// A play with a ticket face, an area of seats, a price, a sale policy and an order of two
    /// seats, as the sale window hands them to OrderPrintEngine; printing goes to the PDF queue.
    /// The printed fields are Latin text: cups-pdf turns CJK glyphs into a Type 3 font that
    /// pdftotext cannot read back (they print, as a look at the page shows).
    /// </summary>
    internal class Scene
    {
        /// <summary>
        /// Public fields so a test can change any part of the scene before printing.
        /// </summary>
        public Tb_PrjPlay Play = new Tb_PrjPlay();
        public Tb_Venue Venue = new Tb_Venue();
        public Tb_PrjPlaySeatPicArea Area = new Tb_PrjPlaySeatPicArea();
        public List<Tb_PrjPlaySeatPicAreaSeat> Seats = new List<Tb_PrjPlaySeatPicAreaSeat>();
        public Tb_PrjPlayPrice Price = new Tb_PrjPlayPrice();
        public Tb_PrjPlaySalePolicy Policy = new Tb_PrjPlaySalePolicy();
        public Tb_PrjPlayFace Face = new Tb_PrjPlayFace();
        public Tb_Order Order = new Tb_Order();
        public Tb_SysOrgan Organ = new Tb_SysOrgan(1, 0, "", "演示剧场", "演示剧场", "", 0, 0, "", "", "", "", "", "", "", "", "", 0, 0, false, 1, "", DateTime.Now);
        public Tb_SysUser User = new Tb_SysUser();
        public List<Tb_SysBaseCode> BaseCodes = new List<Tb_SysBaseCode>();
        public Tb_SysBaseCode CardType = new Tb_SysBaseCode();
        public UserPrinters Printers = new UserPrinters();
        public List<PrinterModel> ClientPrinters = new List<PrinterModel>();

        public Scene()
        {
            Play.F_Id = 1024;
            Play.F_PrjName = "Spring Gala 2026";
            Play.F_PerformDate = new DateTime(2026, 2, 16, 19, 30, 0);
            Venue.F_Name = "演示剧场";
            // Venue, user and order sale organ all use organ id 1.
            Venue.F_OrganId = 1;
            User.F_OrganId = 1;
            CardType.F_Id = 67001;
            CardType.F_PId = 67;
            CardType.F_CodeId = 1;
            CardType.F_Name = "身份证";
            // The card type is the only entry in BaseCodes.
            BaseCodes.Add(CardType);
            Area.F_Id = 7;
            Area.F_Name = "Stalls A";
            // Two seats, ids 501 and 502, in row 5 at x 12 and 13 as seats 12 and 13. Both carry
            // price id 3, which matches Price.F_PriceGradeId.
            for (int i = 0; i < 2; i++)
            {
                Tb_PrjPlaySeatPicAreaSeat seat = new Tb_PrjPlaySeatPicAreaSeat();
                seat.F_Id = 501 + i;
                seat.F_PrjPlaySeatPicAreaId = Area.F_Id;
                seat.F_X = 12 + i;
                seat.F_Y = 5;
                seat.F_RowName = "5";
                seat.F_Seat = 12 + i;
                seat.F_Desc = "Row 5 Seat " + (12 + i);
                seat.F_PriceId = 3;
                Seats.Add(seat);
            }
            Price.F_PriceGradeId = 3;
            Price.F_Price = 280;
            Policy.F_Id = 11;
            Policy.F_CodeId = 11;
            Policy.F_PrintMarkId = 1;
            // The policy points at face 21, which is the face built below.
            Policy.F_PrjPlayFaceId = 21;
            Face.F_Id = 21;
            Face.F_TicketWidth = 80;
            Face.F_TicketHeight = 50;
            // The face's drawing is stored as the serialized bytes of the Document that MakeFace
            // builds.
            Face.F_DrawObjects = Serialize(MakeFace());
            Order.F_OrderNo = "20260216000123";
            Order.F_SaleOrganId = 1;
            Order.OrderItemList = new List<Tb_OrderItem>();
            // One order item per seat: ids 9012 and 9013, bar codes 123456712 and 123456713, each
            // at a net price of 280.
            foreach (Tb_PrjPlaySeatPicAreaSeat seat in Seats)
            {
                Tb_OrderItem item = new Tb_OrderItem();
                item.F_Id = 9000 + seat.F_Seat;
                item.F_PrjPlaySeatId = seat.F_Id;
                item.F_PrjPlaySeatPicAreaId = Area.F_Id;
                item.F_PriceId = Price.F_PriceGradeId;
                item.F_NetPrice = 280;
                item.F_SalePolicyId = Policy.F_Id;
                item.F_PrjPlayFaceId = Face.F_Id;
                item.F_BarCode = "1234567" + seat.F_Seat;
                Order.OrderItemList.Add(item);
            }
            // PrinterA and the single PrinterModel, which is shared by both lists, all name the
            // PDF queue at 203 dpi.
            Printers.PrinterA = PrintQueue.Printer;
            PrinterModel printer = new PrinterModel();
            printer.PrinterCodeId = 1;
            printer.PrinterName = PrintQueue.Printer;
            printer.PrinterDpi = 203;
            Printers.PrinterList.Add(printer);
            ClientPrinters.Add(printer);
        }

        /// <summary>The face: the play, area, seat, price and order number as DB text, a 128 code, a QR code.</summary>
        private static Document MakeFace()
        {
            // Width 80 and height 50 match the face's F_TicketWidth and F_TicketHeight.
            Document doc = new Document("face");
            doc.Width = 80;
            doc.Height = 50;
            AddText(doc, "PRJNAME", 10, 10, 280);
            AddText(doc, "AREANAME", 10, 40, 150);
            AddText(doc, "SEATNAME", 160, 40, 120);
            AddText(doc, "CLIENTNO", 10, 70, 200);
            // The 128 bar code sits below the text boxes and the QR code to the right of them.
            doc.Items.Add(new Draw128Code(10, 100, 180, 40));
            doc.Items.Add(new DrawQRCode(220, 70, 80, 80));
            return doc;
        }

        private static void AddText(Document doc, string field, int x, int y, int width)
        {
            // Each text box is 28 high and bound by DataPropertyName; its label shows the field
            // name itself.
            DrawRectangleDBText text = new DrawRectangleDBText(x, y, width, 28);
            text.DataPropertyName = field;
            text.LabelText = field;
            text.LabelFont = new System.Drawing.Font("WenQuanYi Micro Hei", 10);
            doc.Items.Add(text);
        }

        private static byte[] Serialize(Document doc)
        {
            // BinaryFormatter needs Document and every drawn object in it to be serializable.
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, doc);
            return ms.ToArray();
        }
    }
}
