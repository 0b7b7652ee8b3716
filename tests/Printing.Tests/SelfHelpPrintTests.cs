/*
 * Runs a pickup-code ticket through the self-help engine against a local gateway host: query, face
 * layout, print to the PDF queue, mark as printed, then check that the code is spent. xUnit builds
 * a new instance for each test, so each test gets a fresh host, stopped in Dispose. Port 0 lets
 * the host choose its port, and ServiceURI is pointed at the resulting Url before the static
 * gateway credentials are set.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Reflection;
using GateWayServer;
using Global.Common.Model;
using MapDraw.Objects;
using Order.Utils;
using TELMELIX.Selfhelp.Engine;
using Ticket.GateWayClient;
using Xunit;
using Tests.Shared;

namespace Printing.Tests
{
    public class SelfHelpPrintTests : IDisposable
    {
        private readonly GateWayHost host;

        public SelfHelpPrintTests()
        {
            host = new GateWayHost(GateWayHost.DefaultDataDir, null);
            host.Start(0);
            TestAppSettings.Set("ServiceURI", host.Url);
            GateWayClient.UserName = "admin";
            GateWayClient.Password = "admin123";
        }

        public void Dispose()
        {
            host.Stop();
        }

        [Fact]
        public void A_pickup_code_gives_its_tickets_and_face_which_print_once_and_are_then_marked_printed()
        {
            bool ok;
            string comment;

            // Queries the tickets and face for pickup code 668801.
            T3OrderPrint query = T3OrderEngine.T3GetCodePrintQueryTicket("668801", out ok, out comment);

            Assert.True(ok, comment);
            Assert.Equal(new[] { "T3D0001", "T3D0002" }, query.T3OrderCommonInfoList.Select(c => c.Tax_num));
            Assert.Equal(new[] { "12", "13" }, query.T3TicketInfo.FeildInfos.Select(f => f.Zw_mc));
            // The face is laid out from the template: x from coordinatex, y from coordinatey.
            DrawObject seat = query.TicketFace.F_DrawObjectsDocument is MapDraw.Core.Document doc
                ? doc.Items.Cast<DrawObject>().First(o => o.DataPropertyName == "SEATNAME") : null;
            Assert.Equal(new Point(12, 97), seat.Rectangle.Location);

            UserPrinters printers = new UserPrinters();
            printers.PrinterA = PrintQueue.Printer;
            // Snapshot taken before printing, so only the PDF from this print is waited for.
            HashSet<string> before = PrintQueue.Snapshot();
            // The print is expected to return "1".
            Assert.Equal("1", OrderPrintEngine.Print("T3-668801", query.TicketFace, printers, ""));
            Assert.Contains("Keep this ticket", PrintQueue.Text(PrintQueue.WaitForNew(before, 1)[0]));

            // Marks the code as printed; the order's items and its show info must then all carry
            // PrintFlag 1.
            Assert.True(T3OrderEngine.T3GetCodePrintTicket("668801", out comment), comment);
            T3Order order = T3OrderEngine.T3GetTicketListByOrderNo("T3ORD0001", "00:11:22:33:44:55", out ok, out comment);
            Assert.True(ok, comment);
            Assert.All(order.OrderItemList, i => Assert.Equal(1, i.PrintFlag));
            Assert.Equal(1, order.OrderShowInfo.PrintFlag);

            // Once marked, the code neither queries nor marks again, so its tickets print only
            // once.
            T3OrderEngine.T3GetCodePrintQueryTicket("668801", out ok, out comment);
            Assert.False(ok);
            Assert.False(T3OrderEngine.T3GetCodePrintTicket("668801", out comment));
        }
    }
}
