/*
 * Exercises the T3 client proxies for plays, seat areas, seat locks, orders, organs, web members
 * and ticket faces against the fixture's host. Lock takes seats of play 1 under a lock number, and
 * NewOrder builds an order for those seats at price 1. FindOrder must list exactly one order by
 * number and checks the play and policies returned with it, while TakenSeats reads an area's taken
 * seats. Booking and unlocking must reuse the lock number that took the seats. Each test here
 * takes seats no other test here takes, because bookings stay in the data shared through the
 * collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using AlvaTor.T3Client.Proxy;
using CyveVo.Oracle.Model;
using GateWayServer;
using Order.Model;
using PrjPlay.Model;
using Ticket.GateWayClient;
using Xunit;

namespace Proxies.Tests
{
    /// <summary>The T3 client's proxies (046) against the stand-in's plays, seats and orders.</summary>
    [Collection("proxies")]
    public class T3ProxyTests
    {
        /// <summary>
        /// Shared across the collection; its Host gives the URL of the seat files and the Json
        /// service table.
        /// </summary>
        private readonly ProxyFixture fixture;

        public T3ProxyTests(ProxyFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Requires the reply's state type to be 3 and returns its seat id list. Callers only check
        /// membership, because other tests may hold seats in the same area.
        /// </summary>
        private static List<int> TakenSeats(int prjPlayId, int areaId)
        {
            int stateType;
            List<int> seatIds;
            string comment;
            Tb_PrjPlaySeatPicArea area = new Tb_PrjPlaySeatPicArea();
            area.F_Id = areaId;
            area.F_PrjPlayId = prjPlayId;
            Assert.True(ProxyPrjPlay.GetPrjPlayAreaSeatsState(area, out stateType, out seatIds, out comment), comment);
            Assert.Equal(3, stateType);
            return seatIds;
        }

        /// <summary>
        /// Builds seat objects carrying only the id and play 1.
        /// </summary>
        private static List<Tb_PrjPlaySeatPicAreaSeat> Seats(params int[] ids)
        {
            return ids.Select(id => new Tb_PrjPlaySeatPicAreaSeat { F_Id = id, F_PrjPlayId = 1 }).ToList();
        }

        /// <summary>
        /// Locks the seats under lockNo and returns the order number the server assigns; a
        /// successful lock must report a positive number of minutes.
        /// </summary>
        private static string Lock(string lockNo, params int[] ids)
        {
            string orderNo;
            int minutes;
            string comment;
            Assert.True(ProxyPrjPlay.PostLockSeat(Seats(ids), "admin", lockNo, out orderNo, out minutes, out comment), comment);
            Assert.True(minutes > 0);
            return orderNo;
        }

        /// <summary>An order of first-price seats of play 1 under the policy "正价票".</summary>
        private static Tb_Order NewOrder(string orderNo, params int[] seatIds)
        {
            Tb_Order order = new Tb_Order();
            order.F_PrjPlayId = 1;
            order.F_OrderNo = orderNo;
            order.F_SalePolicyId = 1;
            order.F_CName = "李四";
            order.F_Mobile = "13700000000";
            // One item per seat, each at price 1 and count 1; at play 1's first price of 280, two
            // seats total 560 once booked.
            order.OrderItemList = seatIds.Select(id => new Tb_OrderItem { F_PrjPlaySeatId = id, F_PriceId = 1, F_Count = 1 }).ToList();
            return order;
        }

        private static Tb_Order FindOrder(string orderNo)
        {
            int count;
            bool isSuccess;
            string comment;
            List<Tb_PrjPlay> plays;
            List<Tb_PrjPlaySalePolicy> policies;
            // Searches by the order number alone, page 0 of 20. Exactly one match is required, and
            // the plays and policies returned with the list must be play 1's, including its
            // two-item full-price policy.
            List<Tb_Order> found = ProxyOrder.GetOrderList("", "", orderNo, "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "", "",
                0, 20, out count, out isSuccess, out comment, out plays, out policies);
            Assert.True(isSuccess, comment);
            Assert.Equal(1, count);
            Assert.Equal("雷雨", plays.Single().F_PrjName);
            Assert.Contains(policies, p => p.F_Name == "正价票" && p.PolicyItemList.Count == 2);
            return found.Single();
        }

        [Fact]
        public void PlayList_PagesAndFilters()
        {
            int count;
            bool isSuccess;
            string comment;
            // Page 0 of size 2 gives plays 1 and 2, while count stays the full 3; page 1 of size 2
            // therefore holds only the third play.
            List<Tb_PrjPlay> first = ProxyPrjPlay.GetPrjPlayList("", "", "", DateTime.MinValue, DateTime.MaxValue, 0, 2, out count, out isSuccess, out comment);
            Assert.True(isSuccess, comment);
            Assert.Equal(3, count);
            Assert.Equal(new[] { 1, 2 }, first.Select(p => p.F_Id));
            List<Tb_PrjPlay> second = ProxyPrjPlay.GetPrjPlayList("", "", "", DateTime.MinValue, DateTime.MaxValue, 1, 2, out count, out isSuccess, out comment);
            Assert.Equal("小红帽", second.Single().F_PrjName);
            // The name filter matches exactly one play, which is checked by its perform date.
            List<Tb_PrjPlay> named = ProxyPrjPlay.GetPrjPlayList("音乐", "", "", DateTime.MinValue, DateTime.MaxValue, 0, 10, out count, out isSuccess, out comment);
            Assert.Equal(1, count);
            Assert.Equal(new DateTime(2027, 12, 31, 20, 0, 0), named.Single().F_PerformDate);
        }

        [Fact]
        public void AreasPricesAndSeats_AreReadFromThePublishedFiles()
        {
            List<Tb_PrjPlaySeatPicArea> areas;
            List<Tb_PrjPlayPrice> prices;
            string comment;
            // Areas and prices arrive in list order: two areas, then prices 280 and 180.
            Assert.True(ProxyPrjPlay.GetPrjPlayAreaAndPriceList(1, DateTime.MinValue, out areas, out prices, out comment), comment);
            Assert.Equal(new[] { "池座", "楼座" }, areas.Select(a => a.F_Name));
            Assert.Equal(new[] { 280m, 180m }, prices.Select(p => p.F_Price));
            bool isSuccess;
            // The first area's seat file gives 8 seats, 4 of them in the row named 2排 at price 2,
            // and every seat carries area id 1.
            List<Tb_PrjPlaySeatPicAreaSeat> seats = ProxyPrjPlay.GetPrjPlayAreaSeatsList(areas[0], DateTime.MinValue, out isSuccess, out comment);
            Assert.True(isSuccess, comment);
            Assert.Equal(8, seats.Count);
            Assert.Equal(4, seats.Count(s => s.F_RowName == "2排" && s.F_PriceId == 2));
            Assert.All(seats, s => Assert.Equal(1, s.F_PrjPlaySeatPicAreaId));
        }

        [Fact]
        public void MissingSeatFile_Answers404_ThenIsPublishedAndRead()
        {
            Tb_PrjPlaySeatPicArea area = new Tb_PrjPlaySeatPicArea();
            area.F_Id = 3;
            area.F_PrjPlayId = 2;
            area.F_SeatUrl = fixture.Host.Url + "seatpic/2/area3.json";
            bool isSuccess = false;
            // The direct request for the file of area 3 of play 2 answers "404". Yet the proxy
            // call below succeeds with seats 13 to 16, so it does not need the file to exist
            // beforehand.
            Assert.Equal("404", GateWayClient.GetWebRequest(area.F_SeatUrl, ref isSuccess));
            string comment;
            List<Tb_PrjPlaySeatPicAreaSeat> seats = ProxyPrjPlay.GetPrjPlayAreaSeatsList(area, DateTime.MinValue, out isSuccess, out comment);
            Assert.True(isSuccess, comment);
            Assert.Equal(new[] { 13, 14, 15, 16 }, seats.Select(s => s.F_Id));
        }

        [Fact]
        public void LockedSeats_ReadAsTaken_RefuseAnotherLock_AndAreFreedByTheirLock()
        {
            // Superset passes when seats 1 and 2 are among the taken ones, even if other tests
            // hold more.
            Assert.NotEqual("", Lock("LA", 1, 2));
            Assert.Superset(new HashSet<int> { 1, 2 }, new HashSet<int>(TakenSeats(1, 1)));

            string orderNo;
            int minutes;
            string comment;
            // Seat 2 is already held by LA, so locking it under LB fails and the comment names the
            // seat. Unlocking under LB fails for the same reason.
            Assert.False(ProxyPrjPlay.PostLockSeat(Seats(2), "admin", "LB", out orderNo, out minutes, out comment));
            Assert.Contains("2", comment);
            Assert.False(ProxyPrjPlay.PostUnLockSeat(Seats(1, 2), "admin", "LB", out comment));

            // Only the lock number that took the seats frees them, after which neither seat reads
            // as taken.
            Assert.True(ProxyPrjPlay.PostUnLockSeat(Seats(1, 2), "admin", "LA", out comment), comment);
            Assert.DoesNotContain(1, TakenSeats(1, 1));
            Assert.DoesNotContain(2, TakenSeats(1, 1));
        }

        [Fact]
        public void BookedAndPaidOrder_IsListedPaid_AndCannotBeCancelledAsUnpaid()
        {
            // BookOrderBeforePay must get the same lock number, LC, that took seats 3 and 4, and
            // it returns the order id as a string.
            string orderNo = Lock("LC", 3, 4);
            Tb_Order order = NewOrder(orderNo, 3, 4);
            bool isSuccess;
            string comment;
            string orderId = ProxyOrder.BookOrderBeforePay(order, "admin", "LC", out isSuccess, out comment);
            Assert.True(isSuccess, comment);
            Tb_Order booked = FindOrder(orderNo);
            // A booked, unpaid order is listed with state 20, pay status 1 and total 560 (2 ×
            // 280).
            Assert.Equal(20, booked.F_StateId);
            Assert.Equal(1, booked.F_Pay_status);
            Assert.Equal(560m, booked.F_TotalSaleMoney);
            // The paid amount is set to the booked total before paying.
            order.F_AmountMoney = booked.F_TotalSaleMoney;

            Tb_Order paid = ProxyOrder.PayBookOrderBeforePay(order, 4, "admin", DateTime.Now, out isSuccess, out comment);
            Assert.True(isSuccess, comment);
            // Payment gives every item a positive id and a non-empty bar code.
            Assert.All(paid.OrderItemList, i => Assert.True(i.F_Id > 0 && i.F_BarCode.Length > 0));

            Tb_Order listed = FindOrder(orderNo);
            // The listed order keeps the id that booking returned and moves to state 4 and pay
            // status 2, while its seats still read as taken.
            Assert.Equal(Convert.ToInt32(orderId), listed.F_Id);
            Assert.Equal(4, listed.F_StateId);
            Assert.Equal(2, listed.F_Pay_status);
            Assert.Contains(3, TakenSeats(1, 1));
            Assert.Contains(4, TakenSeats(1, 1));
            List<Tb_OrderItem> items = ProxyOrder.GetOrderItemList(orderNo, out isSuccess, out comment);
            Assert.Equal(new[] { 3, 4 }, items.Select(i => i.F_PrjPlaySeatId));

            // A paid order cannot be cancelled as unpaid; PrintBookOrder then moves it to state 1.
            Assert.False(ProxyOrder.CancelBookOrderBeforePay(orderId, orderNo, "admin", out comment));
            Assert.True(ProxyOrder.PrintBookOrder(orderId, orderNo, out comment), comment);
            Assert.Equal(1, FindOrder(orderNo).F_StateId);
        }

        [Fact]
        public void UnpaidOrder_Cancelled_FreesItsSeats()
        {
            string orderNo = Lock("LD", 5);
            bool isSuccess;
            string comment;
            string orderId = ProxyOrder.BookOrderBeforePay(NewOrder(orderNo, 5), "admin", "LD", out isSuccess, out comment);
            Assert.True(isSuccess, comment);
            // Seat 5 reads as taken while the order is booked, and the cancel frees it.
            Assert.Contains(5, TakenSeats(1, 1));

            Assert.True(ProxyOrder.CancelBookOrderBeforePay(orderId, orderNo, "admin", out comment), comment);
            Assert.DoesNotContain(5, TakenSeats(1, 1));
            // The cancelled order is still listed, in state 5, and a further admin cancel of it is
            // refused.
            Assert.Equal(5, FindOrder(orderNo).F_StateId);
            Assert.False(ProxyOrder.CancelBookOrderByAdmin(orderId, orderNo, out comment));
        }

        [Fact]
        public void Booking_WithAnotherLockNumber_IsRefused()
        {
            string orderNo = Lock("LE", 6);
            bool isSuccess;
            string comment;
            // Seat 6 was locked under LE but is booked under LF, so booking is refused and the
            // comment names seat 6.
            ProxyOrder.BookOrderBeforePay(NewOrder(orderNo, 6), "admin", "LF", out isSuccess, out comment);
            Assert.False(isSuccess);
            Assert.Contains("6", comment);
        }

        [Fact]
        public void T3OrgansAndUser_ComeFromTheCallersOrgan()
        {
            List<Xt_jg> organs;
            List<Xt_yhxx> users;
            string comment;
            // Two of the returned organs have Sj_jg 000001, and two users come back.
            Assert.True(ProxyApp.GetCurrentUserChildOrganUserList(out organs, out users, out comment), comment);
            Assert.Equal(2, organs.Count(o => o.Sj_jg == "000001"));
            Assert.Equal(2, users.Count);
            Xt_yhxx me;
            Assert.True(ProxyApp.GetCurrentUserInfo(out me, out comment), comment);
            Assert.Equal("系统管理员", me.Yh_mc);
        }

        [Fact]
        public void WebMember_ByMobile_AndUnknownMember()
        {
            string comment;
            // GetWebMemberInfo stores its result in ProxyApp.CurrentWebCompositMemberInfo rather
            // than in an out value, so the assertions read that static property.
            Assert.True(ProxyWebMember.GetWebMemberInfo("13900000001", "", out comment), comment);
            Assert.Equal("张三", ProxyApp.CurrentWebCompositMemberInfo.member.F_MemberName);
            Assert.Equal("金卡", ProxyApp.CurrentWebCompositMemberInfo.memberCardType.F_Name);
            Assert.Equal(300m, ProxyApp.CurrentWebCompositMemberInfo.memberCard.F_CurrentMoney);

            Assert.False(ProxyWebMember.GetWebMemberInfo("13000000000", "", out comment));
            Assert.Equal("会员不存在", comment);
        }
            [Fact]
        public void WebMemberOrder_CountsAgainstTheCardQuota_UntilCancelled_PaidOneStays()
        {
            string comment;
            // The member is found by card number this time, with the mobile left empty. Every
            // later call also leaves its result in a ProxyApp static property, so each assertion
            // must follow the call it checks.
            Assert.True(ProxyWebMember.GetWebMemberInfo("", "VIP0001", out comment), comment);
            int memberId = ProxyApp.CurrentWebCompositMemberInfo.member.F_Id;
            Assert.True(ProxyWebMember.GetPrjplayWebMemberPolicy(1, 1, out comment), comment);
            Assert.Equal("会员八折", ProxyApp.CurrentWebMemberLicPrjPlayPolciyList.Single().F_Name);
            // The limit for play 1 names web play 501. The bought count for play 2 then becomes
            // the baseline before any order.
            Assert.True(ProxyWebMember.GetWebMemberLimitInfo(memberId, 1, 1, 3, out comment), comment);
            Assert.Equal(501, ProxyApp.CurrentWebMemberBuyLimitInfo.webPrjPlayId);
            Assert.True(ProxyWebMember.GetWebMemberLimitInfo(memberId, 1, 2, 3, out comment), comment);
            int before = ProxyApp.CurrentWebMemberBuyLimitInfo.alreayBuyCount;

            // A web order for seat 13 of play 2 and the member's mobile. Booking it raises the
            // bought count by one, and the repeated check with 4 as its last argument reports over
            // quota.
            Tb_Order order = NewOrder("W-T3-1", 13);
            order.F_PrjPlayId = 2;
            order.F_Mobile = "13900000001";
            int webOrderId;
            string webOrderNo;
            Assert.True(ProxyOrder.BookWebOrderBeforePay(order, "", "LW", out webOrderId, out webOrderNo, out comment), comment);
            Assert.True(ProxyWebMember.GetWebMemberLimitInfo(memberId, 1, 2, 4, out comment), comment);
            Assert.Equal(before + 1, ProxyApp.CurrentWebMemberBuyLimitInfo.alreayBuyCount);
            Assert.True(ProxyApp.CurrentWebMemberBuyLimitInfo.isOverQuota);

            // Cancelling the unpaid web order returns the bought count to the baseline.
            Assert.True(ProxyOrder.CancelNoteWebOrderBeforePay(webOrderId, "W-T3-1", "", out comment), comment);
            Assert.True(ProxyWebMember.GetWebMemberLimitInfo(memberId, 1, 2, 4, out comment), comment);
            Assert.Equal(before, ProxyApp.CurrentWebMemberBuyLimitInfo.alreayBuyCount);

            // The same order is booked again and paid, after which the cancel is refused.
            Assert.True(ProxyOrder.BookWebOrderBeforePay(order, "", "LW", out webOrderId, out webOrderNo, out comment), comment);
            Assert.True(ProxyOrder.PayBookWebOrderBeforePay(order, webOrderId, webOrderNo, 1, "", DateTime.Now, out comment), comment);
            Assert.False(ProxyOrder.CancelNoteWebOrderBeforePay(webOrderId, "W-T3-1", "", out comment));
        }
            [Fact]
        public void TicketFaces_ComeWithTheirDrawingDocument()
        {
            List<Tb_PrjPlayFace> faces;
            string comment;
            // Play 1 has one ticket face, whose F_DrawObjectsDocument is a MapDraw document 200
            // wide and 80 high.
            Assert.True(ProxyPrjPlay.GetPrjPlayTicketFaceList(1, out faces, out comment), comment);
            Tb_PrjPlayFace face = faces.Single();
            Assert.Equal("标准票面", face.F_Name);
            MapDraw.Core.Document document = (MapDraw.Core.Document)face.F_DrawObjectsDocument;
            Assert.Equal(200, document.Width);
            Assert.Equal(80, document.Height);
        }

        [Fact]
        public void TicketFaces_OfAnotherTypeAreRefusedByBothProxies()
        {
            // Reads the private services table by reflection to keep the registered
            // GetPrjPlayTicketFace handler. It then registers a handler whose reply carries an
            // empty Hashtable, serialized with BinaryFormatter and encoded as base64.
            var services = (Dictionary<string, Func<JsonCall, bool>>)typeof(JsonServices)
                .GetField("services", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(fixture.Host.Json);
            Func<JsonCall, bool> served = services["GetPrjPlayTicketFace"];
            MemoryStream ms = new MemoryStream();
            new BinaryFormatter().Serialize(ms, new Hashtable());
            fixture.Host.Json.Register("GetPrjPlayTicketFace", call => { call.Reply["ticketface"] = Convert.ToBase64String(ms.ToArray()); return true; });
            // Both the T3 proxy and the AlvaTor.Client.Proxy one must return false with a comment
            // naming Hashtable as not allowed. The finally block restores the saved handler so
            // later tests get real faces.
            try
            {
                List<Tb_PrjPlayFace> faces;
                string comment;
                Assert.False(ProxyPrjPlay.GetPrjPlayTicketFaceList(1, out faces, out comment));
                Assert.Contains("Type not allowed: System.Collections.Hashtable", comment);
                Assert.False(AlvaTor.Client.Proxy.ProxyPrjPlay.GetPrjPlayTicketFaceList(1, out faces, out comment));
                Assert.Contains("Type not allowed: System.Collections.Hashtable", comment);
            }
            finally
            {
                fixture.Host.Json.Register("GetPrjPlayTicketFace", served);
            }
        }
    }
}
