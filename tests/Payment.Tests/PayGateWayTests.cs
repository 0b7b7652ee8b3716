using System;
using System.Collections.Generic;
using Tests.Shared;
using PaymentCenter.Client;
using PaymentCenter.Model;
using Xunit;

namespace Payment.Tests
{
    /// <summary>
    /// PayGateWay, as the engines build it from an organ's pay XML, posting to the payment server
    /// stand-in on this machine.
    /// </summary>
    public class PayGateWayTests : IDisposable
    {
        private const string Accounts =
            "<accounts><changtongda><account>ticketpos</account><organization>1001</organization>" +
            "<threedeskey>TicketPosTripleDesKey24b</threedeskey><accesskey>ticketpos-access-key</accesskey></changtongda></accounts>";

        private readonly PaymentServer.PaymentServer server;

        public PayGateWayTests()
        {
            int port = FreePort.Next();
            server = new PaymentServer.PaymentServer(Accounts, port);
            server.Start();
        }

        public void Dispose()
        {
            server.Dispose();
        }

        /// <summary>
        /// Only the access key varies; passing another one makes the server refuse the signature.
        /// </summary>
        private PayGateWay GateWay(string accesskey = "ticketpos-access-key")
        {
            string xml = "<pay><changtongda><url>" + server.Url + "</url><account>ticketpos</account>" +
                "<threedeskey>TicketPosTripleDesKey24b</threedeskey><accesskey>" + accesskey + "</accesskey>" +
                "<organization>1001</organization><siteid>3</siteid><channelid>1</channelid><ordersource>2</ordersource>" +
                "<paytype>5</paytype><permitip></permitip><version>1.0</version><desc>till</desc></changtongda></pay>";
            return new PayGateWay(12, 7, xml);
        }

        /// <summary>
        /// The amounts agree: one item of 2 at 80 gives the order's 160, and 2 at the discount
        /// 75.25 gives the 150.5 to pay.
        /// </summary>
        private static ScanQrcodeArgs Scan(string ordernum)
        {
            return new ScanQrcodeArgs
            {
                payid = 2,
                ordernum = ordernum,
                ordermoney = 160m,
                paymoney = 150.5m,
                scanpayno = "287341384046333686",
                ordername = "门票",
                orderitems = new List<OrderItemArgs>
                {
                    new OrderItemArgs { commodityid = "T1", commodityname = "VIP", buycount = 2, singleprice = 80m, discountprice = 75.25m }
                }
            };
        }

        [Fact]
        public void ScannedPayCodeIsAnsweredUnpaidUntilTheTestSetsItPaid()
        {
            PayGateWay gate = GateWay();
            Assert.True(gate.IsOpenAliPay && gate.IsOPenWeixinPay);

            // A scan is not reported as a success while the server holds the order unpaid; the
            // code says NotPaid.
            ScanQrcodeResults scan = gate.ScanQrcode(Scan("A1001"));
            Assert.False(scan.isSucceed, scan.message);
            Assert.Equal(PaymentServer.PaymentServer.NotPaid, scan.code);

            QueryQrcodeStatusArgs query = new QueryQrcodeStatusArgs { ordernum = "A1001", ordersource = 2 };
            Assert.Equal(PaymentServer.PaymentServer.NotPaid, gate.QrcodeOrderStatus(query).code);

            // Marks the order paid under organization 1001, the one in both the server's accounts
            // and the gateway's XML.
            server.SetPaid("1001", "A1001");
            QueryQrcodeStatusResults paid = gate.QrcodeOrderStatus(query);
            Assert.True(paid.isSucceed, paid.message);
            // The paid query echoes the scan's amount and pay id.
            Assert.Equal(150.5m, paid.paymoney);
            Assert.Equal(2, paid.payid);
            Assert.Equal(8, paid.paymentid);
        }

        [Fact]
        public void ARequestSignedWithAnotherAccessKeyIsRefused()
        {
            ScanQrcodeResults scan = GateWay("not-the-access-key").ScanQrcode(Scan("A1002"));
            Assert.False(scan.isSucceed);
            Assert.Equal(PaymentServer.PaymentServer.SignRefused, scan.code);
        }

        [Fact]
        public void RefundIsRefusedBeforePaymentAndCappedAtWhatWasPaid()
        {
            PayGateWay gate = GateWay();
            PaymentQrcodeResults code = gate.WxCreatePaymentQrCode(new CreatePaymentQrcodeArgs
            {
                payid = 3, ordernum = "W2001", ordermoney = 60m, paymoney = 60m, orderitems = new List<OrderItemArgs>()
            });
            Assert.True(code.isSucceed, code.message);
            Assert.Contains("W2001", code.qrcode);
            // Creating a QR code leaves the order unpaid, so its status query fails.
            Assert.False(gate.WxQueryOrderStatus(new QueryQrcodeStatusArgs { ordernum = "W2001" }).isSucceed);

            ScanCodeRefundArgs refund = new ScanCodeRefundArgs { ordernum = "W2001", refundmoney = 20m, reason = "退票" };
            // A refund before payment is refused with NotPaid.
            Assert.Equal(PaymentServer.PaymentServer.NotPaid, gate.ScanPayCodeRefund(refund).code);

            server.SetPaid("1001", "W2001");
            ScanCodeRefundResults done = gate.ScanPayCodeRefund(refund);
            Assert.True(done.isSucceed, done.message);
            Assert.Equal(20m, done.refundmoney);
            refund.refundmoney = 50m;
            // After the 20 refund only 40 of the 60 paid are left, so a further 50 is refused even
            // though 50 alone is below 60.
            Assert.False(gate.ScanPayCodeRefund(refund).isSucceed);
        }

        [Fact]
        public void AnOrderThePaymentServerNeverSawIsNotFound()
        {
            QueryQrcodeStatusResults r = GateWay().AlipayQueryOrderStatus(new QueryQrcodeStatusArgs { ordernum = "none" });
            Assert.False(r.isSucceed);
            // An order number the server has no record of gives NoOrder.
            Assert.Equal(PaymentServer.PaymentServer.NoOrder, r.code);
        }
    }
}
