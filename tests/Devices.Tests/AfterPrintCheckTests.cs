/*
 * Runs OrderPrintEngine end to end against a Python serial device process and a temporary card
 * data file. Each test sets OrderPrintEngine's static printer, card engine and check settings,
 * then prints a one- or two-ticket order whose sale policy writes an RFID chip. The per-ticket
 * callback can copy the card file after each ticket and present that ticket's QR URL. That lets
 * the first test restore any ticket's chip later and check it with ValidPrintQrM1. PrintQueue
 * snapshots taken before each step let the test wait for just the jobs that step adds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using CYVOTOR.IDCardReader.Utils;
using Global.Common.Model;
using MapDraw.Core;
using MapDraw.Objects;
using Order.Model;
using Order.Utils;
using PrintedRfidQRCheck;
using PrjPlay.Model;
using Printing.Tests;
using Ticket.Model;
using Venue.Model;
using Xunit;

namespace Devices.Tests
{
    /// <summary>
    /// 022's after-print check as README's example calls it: an order of two chip tickets printed
    /// through the SuperLead stand-in (chips written, each QR checked as it prints), then
    /// ValidPrintQrM1 on ticket 1's QR over its own chip and over ticket 2's, each printing its mark.
    /// </summary>
    public class AfterPrintCheckTests
    {
        [Fact]
        public void A_ticket_checks_out_over_its_own_chip_and_not_over_another_and_each_check_prints_its_mark()
        {
            // A fresh temporary directory per run keeps check logs apart; it is removed after the
            // devices are disposed.
            string logs = Path.Combine(Path.GetTempPath(), "checklog-" + Guid.NewGuid().ToString("N"));
            // CardFile copies the card template and points the environment at it. SerialDevice
            // starts the superlead process on that file. Leaving the using blocks kills the
            // process and deletes the file.
            using (var card = new CardFile())
            using (var device = new SerialDevice("superlead", card))
            {
                // Tickets and check marks go to the same PrintQueue printer, so one queue snapshot
                // sees both.
                var printers = new UserPrinters { PrinterA = PrintQueue.Printer };
                printers.PrinterList.Add(new PrinterModel { PrinterCodeId = 1, PrinterName = PrintQueue.Printer, PrinterDpi = 203 });
                OrderPrintEngine.ClientPrinerts = printers;
                // Reader type 7, the device's port and the key string are repeated in the check
                // config below, so printing and checking talk to the same device with the same
                // key.
                OrderPrintEngine.cardEngine = new IDCarderEngine(7, device.PortName, "A1B2C3D4E5F6");
                // StopWaitSecond 0 keeps a failed check from pausing, and the three templates give
                // the success, fail and void marks.
                OrderPrintEngine.ClientCheckRfidQrConfig = new CheckRfidQrConfig
                {
                    IsPrintedCheck = true, IsPrintCheckMark = true, IsCheckErrorStop = true, StopWaitSecond = 0,
                    CheckLogPath = Path.Combine(logs, "log"), CheckMarkPrinter = new PrinterModel { PrinterName = PrintQueue.Printer },
                    CheckRfidTypeId = 7, CheckRfidCom = device.PortName, CheckQrScanTypeId = 7, CheckQrScanCom = device.PortName,
                    RfidKeyString = "A1B2C3D4E5F6",
                    CheckSucessMarkPrintTemplete = Mark("校验通过"), CheckFailMarkPrintTemplete = Mark("校验失败"), CheckVoidMarkPrintTemplete = Mark("作废"),
                };
                // The play has no seats, so empty seat lists are passed to Print.
                var play = new Tb_PrjPlay { F_Id = 1024, F_PrjName = "Spring Gala 2026", F_IsNoSeat = true };
                // The ticket face prints the project name and a QR code.
                var face = new Tb_PrjPlayFace { F_Id = 21, F_TicketWidth = 80, F_TicketHeight = 50,
                    F_DrawObjects = Face(new DrawRectangleDBText(10, 10, 280, 28) { DataPropertyName = "PRJNAME" }, new DrawQRCode(10, 50, 100, 100)) };
                var order = new Tb_Order { F_OrderNo = "20261224000042", OrderItemList = new List<Tb_OrderItem>() };
                // Items get ids 10000001 and 10000002, and each bar code is the id followed by
                // "000000042", e.g. "10000001000000042".
                for (int i = 1; i <= 2; i++)
                    order.OrderItemList.Add(new Tb_OrderItem { F_Id = 10000000 + i, F_PriceId = 3, F_SalePolicyId = 11, F_PrjPlayFaceId = 21, F_BarCode = (10000000 + i) + "000000042" });
                // qr(n) is 1-based: qr(1) is OrderQRUrl + "/1024?10000001000000042", with 1024 the
                // play's id.
                Func<int, string> qr = n => AppConfig.OrderQRUrl + "/1024?" + order.OrderItemList[n - 1].F_BarCode;
                HashSet<string> before = PrintQueue.Snapshot();

                // Price grade 3 and sale policy 11 match the items' F_PriceId and F_SalePolicyId.
                // After ticket count prints, the callback saves the card file as Path+count and
                // shows that ticket's QR, so the check during printing matches.
                bool printed = OrderPrintEngine.Print(order, new List<Tb_PrjPlaySeatPicAreaSeat>(), new Tb_PrjPlaySeatPicArea(),
                    new List<Tb_PrjPlayPrice> { new Tb_PrjPlayPrice { F_PriceGradeId = 3, F_Price = 280 } },
                    new List<Tb_PrjPlaySalePolicy> { new Tb_PrjPlaySalePolicy { F_Id = 11, F_PrintMarkId = 1, F_PrintRFIDTypeId = 1, F_PrjPlayFaceId = 21 } },
                    new List<Tb_PrjPlayFace> { face }, play, new Tb_Venue(), new List<Tb_SysOrgan>(), new List<Tb_SysBaseCode>(), new Tb_SysUser(),
                    printers, printers.PrinterList,
                    (progress, count, seatId) => { File.Copy(card.Path, card.Path + count, true); device.Present(qr(count)); },
                    card.Action, out string comment);
                // On failure the message carries Print's comment and every card-file log line.
                Assert.True(printed, comment + string.Join("\n", card.Log));
                // Waits for the two ticket jobs, one per order item.
                PrintQueue.WaitForNew(before, 2);

                // The scanner keeps showing ticket 1's QR for both checks below.
                device.Present(qr(1));
                foreach (int chip in new[] { 1, 2 })
                {
                    // Copies chip 1's saved state, then chip 2's, back into the live card file, so
                    // ticket 1's QR is checked over each chip in turn.
                    File.Copy(card.Path + chip, card.Path, true);
                    before = PrintQueue.Snapshot();
                    bool valid = OrderPrintEngine.ValidPrintQrM1(OrderPrintEngine.ClientCheckRfidQrConfig, "admin", 0, card.Action,
                        out bool isExit, out string barCode, out string validComment, out bool isLast, out bool ready, out bool infoFail);
                    // Only chip 1 matches. Its check returns ticket 1's bar code and prints a
                    // success mark containing "10000001"; chip 2 gives an empty bar code and a
                    // fail mark.
                    Assert.Equal(chip == 1, valid);
                    Assert.Equal(chip == 1 ? "10000001000000042" : "", barCode);
                    Assert.Contains(chip == 1 ? "10000001" : "0", PrintQueue.WaitForNewWith(before, chip == 1 ? "校验通过" : "校验失败"));
                    File.Delete(card.Path + chip);
                }
            }
            Directory.Delete(logs, true);
        }

        /// <summary>
        /// With IsCheckErrorStop off, a check that never matches must still let Print finish and
        /// report the failure in its comment.
        /// </summary>
        [Fact]
        public void Without_stop_on_error_a_ticket_whose_check_keeps_failing_is_counted_and_the_job_ends()
        {
            string logs = Path.Combine(Path.GetTempPath(), "checklog-" + Guid.NewGuid().ToString("N"));
            using (var card = new CardFile())
            using (var device = new SerialDevice("superlead", card))
            {
                var printers = new UserPrinters { PrinterA = PrintQueue.Printer };
                printers.PrinterList.Add(new PrinterModel { PrinterCodeId = 1, PrinterName = PrintQueue.Printer, PrinterDpi = 203 });
                OrderPrintEngine.ClientPrinerts = printers;
                OrderPrintEngine.cardEngine = new IDCarderEngine(7, device.PortName, "A1B2C3D4E5F6");
                OrderPrintEngine.ClientCheckRfidQrConfig = new CheckRfidQrConfig
                {
                    IsPrintedCheck = true, IsCheckErrorStop = false, StopWaitSecond = 0, CheckLogPath = Path.Combine(logs, "log"),
                    CheckRfidTypeId = 7, CheckRfidCom = device.PortName, CheckQrScanTypeId = 7, CheckQrScanCom = device.PortName,
                    RfidKeyString = "A1B2C3D4E5F6",
                };
                var face = new Tb_PrjPlayFace { F_Id = 21, F_TicketWidth = 80, F_TicketHeight = 50, F_DrawObjects = Face(new DrawQRCode(10, 50, 100, 100)) };
                var order = new Tb_Order { F_OrderNo = "20261224000043", OrderItemList = new List<Tb_OrderItem>() };
                order.OrderItemList.Add(new Tb_OrderItem { F_Id = 10000001, F_PriceId = 3, F_SalePolicyId = 11, F_PrjPlayFaceId = 21, F_BarCode = "10000001000000043" });
                // The reader sees another ticket's code every time.
                device.Present(AppConfig.OrderQRUrl + "/1024?10000002000000043");
                // The callback below presents nothing, so every check of ticket 1 reads ticket 2's
                // code.
                string comment = null;

                // Print runs on a task so a hang shows up as a timed-out Wait. comment is assigned
                // when Print returns and is read only after Wait succeeds.
                var job = System.Threading.Tasks.Task.Run(() => OrderPrintEngine.Print(order, new List<Tb_PrjPlaySeatPicAreaSeat>(), new Tb_PrjPlaySeatPicArea(),
                    new List<Tb_PrjPlayPrice> { new Tb_PrjPlayPrice { F_PriceGradeId = 3, F_Price = 280 } },
                    new List<Tb_PrjPlaySalePolicy> { new Tb_PrjPlaySalePolicy { F_Id = 11, F_PrintMarkId = 1, F_PrintRFIDTypeId = 1, F_PrjPlayFaceId = 21 } },
                    new List<Tb_PrjPlayFace> { face }, new Tb_PrjPlay { F_Id = 1024, F_IsNoSeat = true }, new Tb_Venue(), new List<Tb_SysOrgan>(), new List<Tb_SysBaseCode>(),
                    new Tb_SysUser(), printers, printers.PrinterList, (progress, count, seatId) => { }, card.Action, out comment));

                Assert.True(job.Wait(TimeSpan.FromSeconds(60)), "the job still checks the ticket");
                // The comment opens with the failed-check count, here 1.
                Assert.StartsWith("芯片二维码校验失败张数：1，", comment);
            }
            Directory.Delete(logs, true);
        }

        /// <summary>
        /// A 200x80 mark face: fixed text on top and the TICKETNO field below it.
        /// </summary>
        private static Tb_PrjPlayFace Mark(string text)
        {
            return new Tb_PrjPlayFace { F_TicketWidth = 200, F_TicketHeight = 80,
                F_DrawObjects = Face(new DrawRectangleText(0, 0, 200, 40) { LabelText = text }, new DrawRectangleDBText(0, 40, 200, 40) { DataPropertyName = "TICKETNO" }) };
        }

        /// <summary>
        /// Serializes a Document holding the items with BinaryFormatter, giving the byte form
        /// assigned to F_DrawObjects.
        /// </summary>
        private static byte[] Face(params DrawObject[] items)
        {
            var doc = new Document();
            foreach (DrawObject item in items) doc.Items.Add(item);
            var ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, doc);
            return ms.ToArray();
        }
    }
}
