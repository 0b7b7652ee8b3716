/*
 * Starts a PaymentServer on a free port with accounts read from accounts.xml and points the seeded
 * organ pay row at it. A pay code is then sent from frmSaleTicketNoSeatExTouchPay for an order of
 * organ 1, and the unpaid reply is expected in lblMsg.
 */
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AlvaTor.T3Client.OrderManage;
using Order.Model;
using PrjPlay.Model;
using Xunit;
using Tests.Shared;

namespace T3Sale.Tests
{
    /// <summary>The checkout's online pay (在线支付): the pay code goes to the organ's payment stand-in.</summary>
    [Collection("sale")]
    public class OnlinePayTests
    {
        private readonly SaleFixture fixture;

        public OnlinePayTests(SaleFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public void A_pay_code_is_sent_to_the_payment_stand_in_which_answers_unpaid()
        {
            int port = FreePort.Next();
            using (PaymentServer.PaymentServer server = new PaymentServer.PaymentServer(
                System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "accounts.xml")), port))
            using (frmSaleTicketNoSeatExTouchPay form = new frmSaleTicketNoSeatExTouchPay())
            {
                server.Start();
                // The seeded organ pay row names the stand-in's README port; this run uses its own.
                lock (fixture.Host.Store.SyncRoot)
                {
                    // The row is changed under the store's SyncRoot lock, the lock the host's
                    // store exposes for its tables.
                    DataRow pay = fixture.Host.Store.Table("Tb_SysOrganPay").Rows[0];
                    // Only the base URL inside F_PayParameter is replaced; the rest of the
                    // parameter stays as seeded.
                    pay["F_PayParameter"] = ((string)pay["F_PayParameter"]).Replace("http://127.0.0.1:8095/", server.Url);
                }
                Tb_Order order = new Tb_Order();
                order.F_SaleOrganId = 1;
                order.F_OrderNo = "P20261213";
                order.F_TotalSaleMoney = 180;
                Tb_OrderItem item = new Tb_OrderItem();
                item.F_PriceId = 1;
                item.F_NetPrice = 100;
                item.F_SaleMoney = 100;
                // The form gets the order, one item, a play without real name, an empty policy and
                // no prices before the pay code is typed.
                form.InitOrderInfo(order, new List<Tb_OrderItem> { item }, CheckoutTests.Play(false), new Tb_PrjPlaySalePolicy(), new List<Tb_PrjPlayPrice>());
                Ui.Field<TextBox>(form, "txtPayCode").Text = "287341384046333686";

                // The handler sends the typed code; the reply's text is expected to show in
                // lblMsg.
                Ui.Invoke(form, "btnPay_Click");

                Assert.Equal("未支付：未支付", Ui.Field<Label>(form, "lblMsg").Text);
            }
        }
    }
}
