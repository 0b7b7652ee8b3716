/*
 * Drives the kiosk and web-channel client proxies against the host that the shared ProxyFixture
 * supplies. The "proxies" collection keeps these tests from running in parallel with T3ProxyTests,
 * which uses the same data. PaidBooking uses the T3 proxies to lock, book and pay seat 7 of play
 * 1, and Fetch wraps ServiceTicket.GetInfoPrint so each kiosk test reads one order's items, play,
 * print log and seats by a single code. The web tests post to the host's open interface with a
 * user whose keys match the stored admin row, or they call a local HttpListener or an unreachable
 * port to check the request path and how failure is reported.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AlvaTor.Client.Proxy;
using Order.Model;
using Order.WebProxy;
using PrjPlay.Model;
using Ticket.Model;
using Xunit;
using T3 = AlvaTor.T3Client.Proxy;

namespace Proxies.Tests
{
    /// <summary>The kiosk's ticket printing (042 ServiceTicket) and the web channel's member lookup (023).</summary>
    [Collection("proxies")]
    public class ClientProxyTests
    {
        /// <summary>
        /// Shared across the collection; its Host gives the base URL, the Json service table and
        /// the Store whose table rows the tests read and change.
        /// </summary>
        private readonly ProxyFixture fixture;

        /// <summary>
        /// xUnit passes the one collection fixture instance to every test class in the "proxies"
        /// collection.
        /// </summary>
        public ClientProxyTests(ProxyFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>A paid booking (order state 4, its ticket booked) of seat 7 of play 1, made through the T3 proxies.</summary>
        private static string PaidBooking()
        {
            string orderNo;
            int minutes;
            string comment;
            // PostLockSeat returns the order number that the later book and pay calls must reuse;
            // the lock number "LK" must also be given again when booking.
            List<Tb_PrjPlaySeatPicAreaSeat> seats = new List<Tb_PrjPlaySeatPicAreaSeat> { new Tb_PrjPlaySeatPicAreaSeat { F_Id = 7, F_PrjPlayId = 1 } };
            Assert.True(T3.ProxyPrjPlay.PostLockSeat(seats, "admin", "LK", out orderNo, out minutes, out comment), comment);
            Tb_Order order = new Tb_Order();
            order.F_PrjPlayId = 1;
            order.F_OrderNo = orderNo;
            order.F_SalePolicyId = 1;
            order.F_AmountMoney = 180m;
            // One item for seat 7 at price id 2, count 1, with the order amount set to 180 before
            // it is booked and paid.
            order.OrderItemList = new List<Tb_OrderItem> { new Tb_OrderItem { F_PrjPlaySeatId = 7, F_PriceId = 2, F_Count = 1 } };
            bool isSuccess;
            T3.ProxyOrder.BookOrderBeforePay(order, "admin", "LK", out isSuccess, out comment);
            Assert.True(isSuccess, comment);
            // After the same call, T3ProxyTests lists the order in state 4, which is the paid
            // state that the summary names.
            T3.ProxyOrder.PayBookOrderBeforePay(order, 4, "admin", DateTime.Now, out isSuccess, out comment);
            Assert.True(isSuccess, comment);
            return orderNo;
        }

        private static bool Fetch(string code, out List<Tb_Order> orders, out List<Tb_OrderItem> items, out List<Tb_PrjPlay> plays,
            out List<TicketPrintLog> prints, out List<Tb_PrjPlaySeatPicAreaSeat> seats, out string message)
        {
            List<Tb_ProjectEx> projects;
            List<Tb_PrjPlayFace> faces;
            List<Tb_PrjPlayPrice> prices;
            List<Tb_PrjPlaySalePolicy> policies;
            List<Tb_PrjPlaySeatPicArea> areas;
            return ServiceTicket.GetInfoPrint(code, true, 0, "kiosk1", 1, "1", "127.0.0.1", out orders, out items, out plays, out projects,
                out faces, out prices, out policies, out prints, out areas, out seats, out message);
        }

        [Fact]
        public void Kiosk_FetchesAPaidBooking_PrintsItsTicketOnce()
        {
            string orderNo = PaidBooking();
            List<Tb_Order> orders;
            List<Tb_OrderItem> items;
            List<Tb_PrjPlay> plays;
            List<TicketPrintLog> prints;
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            string message;
            Assert.True(Fetch(orderNo, out orders, out items, out plays, out prints, out seats, out message), message);
            // The paid booking holds exactly one item, and Single fails otherwise. Item state 2,
            // seat 7 and a print log with count 0 are the baseline before printing.
            Tb_OrderItem item = items.Single();
            Assert.Equal(2, item.F_StateId);
            Assert.Equal(7, seats.Single().F_Id);
            Assert.Equal(0, prints.Single().F_PrintCount);
            // the order code the slips print (made from the order id) finds the order too
            Assert.True(Fetch(orders.Single().F_BarCode, out orders, out items, out plays, out prints, out seats, out message), message);

            Tb_SysUser kiosk = new Tb_SysUser();
            kiosk.F_UserName = "kiosk1";
            kiosk.F_OrganId = 1;
            Tb_OrderItem printed;
            string msg;
            // The kiosk user carries the same name and organ that Fetch queries with, and the item
            // passed in is the one read before printing.
            Assert.True(ServiceTicket.BookPrintingVer2_0(kiosk, plays.Single(), orders.Single(), item, false, out printed, out msg), msg);
            // The item returned by the print call is the one whose state and printer name are
            // checked.
            Assert.Equal(1, printed.F_StateId);
            Assert.Equal("kiosk1", printed.F_PrintUser);

            // The ticket read before printing is stale now; the printed one needs the reprint licence.
            Assert.False(ServiceTicket.BookPrintingVer2_0(kiosk, plays.Single(), orders.Single(), item, false, out printed, out msg));
            // Passing the printed item also fails, so a second print is refused whichever copy of
            // the item is given.
            Assert.False(ServiceTicket.BookPrintingVer2_0(kiosk, plays.Single(), orders.Single(), printed, false, out printed, out msg));

            // Fetching again by the item's own bar code shows the order in state 1 and the print
            // count at 1, so the two refused attempts recorded nothing.
            Assert.True(Fetch(item.F_BarCode, out orders, out items, out plays, out prints, out seats, out message), message);
            Assert.Equal(1, orders.Single().F_StateId);
            Assert.Equal(1, prints.Single().F_PrintCount);
        }

        [Fact]
        public void OrderList_GivesEachOrderItsId()
        {
            int count;
            bool isSuccess;
            string comment;
            List<Tb_PrjPlay> plays;
            List<Tb_PrjPlaySalePolicy> policies;
            // Only the order-number filter, a few fixed numeric fields and paging (page 0, size
            // 10) are set. The single listed order must come back with F_Id filled in as 9000003.
            List<Tb_Order> orders = ProxyOrder.GetOrderList("", "", "T3B9000003", "", "", "", "", "", "", "", "", "", "255", "255", "-1",
                "", "", "", "", "", "", "", "", "", "255", 0, 10, out count, out isSuccess, out comment, out plays, out policies);
            Assert.True(isSuccess, comment);
            Assert.Equal(9000003, orders.Single().F_Id);
        }

        [Fact]
        public void Kiosk_UnknownCode_GivesTheServersMessage()
        {
            List<Tb_Order> orders;
            List<Tb_OrderItem> items;
            List<Tb_PrjPlay> plays;
            List<TicketPrintLog> prints;
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            string message;
            // An unknown code makes GetInfoPrint return false, and the message it passes back
            // contains the code itself.
            Assert.False(Fetch("NOSUCHCODE", out orders, out items, out plays, out prints, out seats, out message));
            Assert.Contains("NOSUCHCODE", message);
        }

        [Fact]
        public void WebChannel_MemberOfAMobile_WithPoliciesLimitsAndVouchers()
        {
            // The stored admin row is given the same key values as the user built below, so the
            // request is accepted. Changing only the caller's access key afterwards is what makes
            // the last call fail.
            DataRow admin = fixture.Host.Store.Table("Tb_SysUser").Select("F_UserName = 'admin'")[0];
            admin["F_3desKey"] = "abcdefghijklmnop12345678";
            admin["F_AccessKey"] = "access-key";
            Tb_SysUser user = new Tb_SysUser();
            user.F_UserName = "admin";
            user.F_OrganId = 1;
            user.F_3desKey = "abcdefghijklmnop12345678";
            user.F_AccessKey = "access-key";
            user.F_ApiVer = "2.0";
            string url = fixture.Host.Url + "api/openinterface.ashx";

            CompositMemberInfo info;
            string comment;
            // Looks the member up by mobile number. info then carries the member, one licensed
            // policy, web play id 501, one card buy limit and one voucher.
            Assert.True(WebOrderProxy.GetPrjPlayWebMemberInfo(user, url, "13900000001", "", "", 1, "演示票务网", 1, out info, out comment), comment);
            Assert.Equal("张三", info.member.F_MemberName);
            Assert.Equal(500m, info.member.F_Wallet);
            Web.PrjPlay.Model.Tb_PrjPlaySalePolicy policy = info.webMemberLicPolicyList.Single();
            Assert.Equal("会员八折", policy.F_Name);
            // The item totals are checked in order: 224 and 144 are 80% of play 1's prices 280 and
            // 180.
            Assert.Equal(new[] { 224m, 144m }, policy.SalePolicyItemList.Select(i => i.F_TotalMoney));
            Assert.Equal(501, info.F_WebPrjPlayId);
            WebMemberCardBuyLimitInfo limit = info.memberCardBuyLimitInfoList.Single();
            Assert.Equal("金卡", limit.cardtypeName);
            Assert.Equal(4, limit.lastCount);
            Assert.Equal("满200减20", info.webMemberVoucherList.Single().vouchername);

            // An unknown mobile fails, and the server's member-not-found text comes back unchanged
            // as the comment.
            Assert.False(WebOrderProxy.GetPrjPlayWebMemberInfo(user, url, "13000000000", "", "", 1, "演示票务网", 1, out info, out comment));
            Assert.Equal("会员不存在", comment);

            // Only the access key now differs from the stored row, so the same lookup must fail.
            user.F_AccessKey = "wrong";
            Assert.False(WebOrderProxy.GetPrjPlayWebMemberInfo(user, url, "13900000001", "", "", 1, "演示票务网", 1, out info, out comment));
        }

        [Fact]
        public void WebChannel_BookingBody_KeepsQuotesInTheCustomersText()
        {
            Tb_Order order = new Tb_Order();
            // Each customer text holds double quotes, which the body must keep so that it still
            // parses and returns them unchanged.
            order.F_CName = "王\"小\"明";
            order.F_Address = "人民路1号\"金座\"大厦";
            order.F_Desc = "送到\"前台\"";
            order.OrderItemList = new List<Tb_OrderItem> { new Tb_OrderItem { F_CName = "李\"四\"" } };
            // The body JSON comes without outer braces, so they are added before JsonToDictionary
            // parses it.
            Dictionary<string, object> body = WebOrderProxy.JsonToDictionary("{" + WebOrderProxy.GetBookWebOrderBeforePayBodyJson(order, "", "", 501, 1, 1) + "}");
            Assert.Equal(new object[] { order.F_CName, order.F_Address, order.F_Desc }, new[] { body["username"], body["add"], body["desc"] });
            // orderitem parses to an ArrayList of dictionaries, and the first item's username
            // keeps its quotes too.
            Assert.Equal("李\"四\"", ((Dictionary<string, object>)((System.Collections.ArrayList)body["orderitem"])[0])["username"]);
        }

        [Fact]
        public void WebChannel_Booking_ReportsFailureWhenTheGatewayIsNotReached()
        {
            Tb_Order order = new Tb_Order();
            order.OrderItemList = new List<Tb_OrderItem>();
            int webOrderId;
            string webOrderNo, comment;
            // Nothing is expected to listen on loopback port 9, so the request cannot connect. The
            // method must return false with a non-empty comment rather than throw.
            Assert.False(WebOrderProxy.BookWebOrderBeforePay(new Tb_SysUser(), "http://127.0.0.1:9/", order, "", "", "", 501, 1, 1,
                out webOrderId, out webOrderNo, out comment));
            Assert.NotEqual("", comment);
        }

        [Fact]
        public void WebChannel_MaoyanPayState_IsAskedForTheOrdersOwnNumber()
        {
            // The listener answers exactly one request: it records the path and replies with code
            // 200 and data 6.
            string url = "http://127.0.0.1:" + global::Tests.Shared.FreePort.Next() + "/";
            System.Net.HttpListener listener = new System.Net.HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            string asked = null;
            System.Threading.Tasks.Task.Run(() =>
            {
                System.Net.HttpListenerContext context = listener.GetContext();
                asked = context.Request.Url.AbsolutePath;
                byte[] body = System.Text.Encoding.UTF8.GetBytes("{\"code\":200,\"data\":6}");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            });
            // F_PostUrl5 is a format string whose {0} receives the order's number.
            Tb_SysUser user = new Tb_SysUser { F_UserName = "maoyan", F_SignKey = "key", F_PostUrl5 = url + "order/{0}/state" };
            string comment;

            // The proxy returns 1 for this reply, not the raw data value 6.
            int state = WebOrderProxy.PostCheckWebOrderPayState(user, null, "1", new Tb_Order { F_OrderNo = "WO20261217" }, null, null, out comment);
            // Stopped before the assertions, once the single request has been served.
            listener.Stop();

            Assert.Equal("/order/WO20261217/state", asked);
            Assert.Equal(1, state);
        }
    }
}
