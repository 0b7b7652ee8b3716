/*
 * Runs Tb_Order_Engine's business calls against the host of the "orders" collection: locking and
 * unlocking seats, selling, booking and cancelling, refunds, pay notices, ticket checks and the
 * sale and order-change lists. Each test creates its own play with OrderFixture.NewPlay, so seat
 * states and order counts do not mix between tests. The helpers chain the usual path: Lock returns
 * an order number, NewOrder builds an order for that number at 80 per seat, and Sell locks and
 * then prints it. Results are read back through Detail and OrderFixture.SeatsOf to check stored
 * states.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Global.Common.Model;
using Order.Client.Engine;
using Order.Model;
using PrjPlay.Client.Engine;
using PrjPlay.Model;
using Ticket.Model;
using Xunit;

namespace OrderEngines.Tests
{
    /// <summary>Tb_Order_Engine's order business calls through the gateway stand-in.</summary>
    [Collection("orders")]
    public class OrderEngineTests
    {
        /// <summary>
        /// The operator passed to the pay-notice and ticket-check calls; only the name and organ
        /// are set.
        /// </summary>
        private static readonly Tb_SysUser User = new Tb_SysUser { F_UserName = "admin", F_OrganId = 1 };

        /// <summary>
        /// Asking for the fixture ties the class to the "orders" collection, so its host runs
        /// before any engine call.
        /// </summary>
        public OrderEngineTests(OrderFixture fixture)
        {
        }

        /// <summary>
        /// Locking returns an order number through orderNo; on failure the error code and message
        /// become the assertion text.
        /// </summary>
        private static int Lock(Tb_PrjPlay play, List<Tb_PrjPlaySeatPicAreaSeat> seats, string lockCode)
        {
            int orderNo;
            string errCode, errMessage;
            Assert.True(Tb_Order_Engine.OrderLockSeat(seats, play.F_Id, lockCode, "admin", out orderNo, out errCode, out errMessage), errCode + errMessage);
            return orderNo;
        }

        /// <summary>
        /// Every seat is one ticket at 80, so the order total is 80 × seats: two seats give 160.
        /// </summary>
        private static Tb_Order NewOrder(Tb_PrjPlay play, int orderNo, List<Tb_PrjPlaySeatPicAreaSeat> seats)
        {
            Tb_Order order = new Tb_Order();
            order.F_OrderNo = orderNo.ToString();
            order.F_PrjPlayId = play.F_Id;
            order.F_SaleOrganId = 1;
            order.F_TotalSaleMoney = 80m * seats.Count;
            order.OrderItemList = new List<Tb_OrderItem>();
            foreach (Tb_PrjPlaySeatPicAreaSeat seat in seats)
            {
                Tb_OrderItem item = new Tb_OrderItem();
                item.F_PrjPlaySeatId = seat.F_Id;
                item.F_PriceId = seat.F_PriceId;
                item.F_NetPrice = 80m;
                item.F_SaleMoney = 80m;
                item.F_Count = 1;
                item.F_CheckAllowCount = 1;
                order.OrderItemList.Add(item);
            }
            return order;
        }

        /// <summary>Locks and prints the seats: the saved order.</summary>
        private static Tb_Order Sell(Tb_PrjPlay play, List<Tb_PrjPlaySeatPicAreaSeat> seats)
        {
            // The lock code depends only on the play, so a second sale on the same play reuses it
            // for its own seats.
            int orderNo = Lock(play, seats, "L" + play.F_Id);
            Tb_Order sold;
            string errCode, errMessage;
            // The sale uses the same lock code as the lock, with an empty price list and null for
            // the last input.
            Assert.True(Tb_Order_Engine.SalePrintTicketOrder(play, NewOrder(play, orderNo, seats), "L" + play.F_Id, new List<Tb_PrjPlayPrice>(), null, out sold, out errCode, out errMessage), errCode);
            return sold;
        }

        private static Tb_Order Detail(int orderId)
        {
            bool isSuccess;
            string msgCode;
            // Detail loads the order with its items, which the plain SelectAll results are not
            // relied on for.
            Tb_Order order = Tb_Order_Engine.GetSingleObjectDetail(orderId, out isSuccess, out msgCode);
            Assert.True(isSuccess, msgCode);
            return order;
        }

        [Fact]
        public void Locking_seats_holds_them_under_the_lock_code_until_unlocked()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            // NewPlay returns a new play and, through seats, its three free seats.
            Tb_PrjPlay play = OrderFixture.NewPlay(3, out seats);
            List<Tb_PrjPlaySeatPicAreaSeat> two = seats.GetRange(0, 2);

            int orderNo = Lock(play, two, "LOCK-A");

            Assert.True(orderNo > 0);
            Dictionary<int, Tb_PrjPlaySeatPicAreaSeat> held = OrderFixture.SeatsOf(play);
            // A locked seat has state 20, records the lock code and an unlock time in the future,
            // while the untouched third seat stays free (1).
            Assert.Equal(20, held[two[0].F_Id].F_EditStateId);
            Assert.Equal("LOCK-A", held[two[1].F_Id].F_UserLockNo);
            Assert.True(held[two[0].F_Id].F_UnLockTime > DateTime.Now);
            Assert.Equal(1, held[seats[2].F_Id].F_EditStateId);

            string errCode, errMessage;
            Assert.True(Tb_Order_Engine.OrderUnLockSeat(two, play.F_Id, "LOCK-A", "admin", out errCode, out errMessage));
            Assert.Equal(1, OrderFixture.SeatsOf(play)[two[0].F_Id].F_EditStateId);
            // After an unlock the seats lock again, and the new order number is higher, so numbers
            // are not reused.
            Assert.True(Lock(play, two, "LOCK-B") > orderNo);
        }

        [Fact]
        public void Locking_fails_for_a_sold_seat_a_seat_another_holds_and_a_play_that_is_gone()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            Tb_PrjPlay play = OrderFixture.NewPlay(3, out seats);
            // Seat 0 is sold and seat 1 is held under another code, so each of the next lock
            // attempts meets a seat it cannot take.
            Sell(play, seats.GetRange(0, 1));
            Lock(play, seats.GetRange(1, 1), "OTHER");

            int orderNo;
            string errCode, errMessage;
            Assert.False(Tb_Order_Engine.OrderLockSeat(seats.GetRange(0, 1), play.F_Id, "MINE", "admin", out orderNo, out errCode, out errMessage));
            Assert.Equal("prj0027", errCode);
            // Seats 1 and 2 are asked for together; seat 1 is held, so the call fails with
            // prj0027.
            Assert.False(Tb_Order_Engine.OrderLockSeat(seats.GetRange(1, 2), play.F_Id, "MINE", "admin", out orderNo, out errCode, out errMessage));
            Assert.Equal("prj0027", errCode);
            // The free seat 2 in the failed request was not locked, so a failure leaves every seat
            // as it was.
            Assert.Equal(1, OrderFixture.SeatsOf(play)[seats[2].F_Id].F_EditStateId);
            // An id with no play behind it gives prj0026.
            Assert.False(Tb_Order_Engine.OrderLockSeat(seats.GetRange(2, 1), play.F_Id + 1000, "MINE", "admin", out orderNo, out errCode, out errMessage));
            Assert.Equal("prj0026", errCode);
            // Unlocking needs the code the seat was locked with; "MINE" did not lock seat 1.
            Assert.False(Tb_Order_Engine.OrderUnLockSeat(seats.GetRange(1, 1), play.F_Id, "MINE", "admin", out errCode, out errMessage));
        }

        [Fact]
        public void Selling_writes_the_order_and_its_items_and_sells_the_seats()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            Tb_PrjPlay play = OrderFixture.NewPlay(2, out seats);

            Tb_Order sold = Sell(play, seats);

            Assert.True(sold.F_Id > 0);
            // A printed sale is stored with state 1.
            Assert.Equal(1, sold.F_StateId);
            Tb_Order detail = Detail(sold.F_Id);
            Assert.Equal(2, detail.F_TotalCount);
            // The total is 2 × 80 as built by NewOrder.
            Assert.Equal(160m, detail.F_TotalSaleMoney);
            Assert.Equal(2, detail.OrderItemList.Count);
            Assert.All(detail.OrderItemList, i => Assert.Equal(1, i.F_StateId));
            // Each ticket gets its own barcode.
            Assert.NotEqual(detail.OrderItemList[0].F_BarCode, detail.OrderItemList[1].F_BarCode);
            // Sold seats have state 4.
            Assert.All(OrderFixture.SeatsOf(play).Values, s => Assert.Equal(4, s.F_EditStateId));

            bool isSuccess;
            Assert.Equal(1, Tb_Order_Engine.GetPrjPlayOrderCount(play.F_Id, out isSuccess));
        }

        [Fact]
        public void The_sale_list_shows_the_orders_of_a_play_with_their_totals_and_state_names()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            Tb_PrjPlay play = OrderFixture.NewPlay(3, out seats);
            Sell(play, seats.GetRange(0, 2));
            Sell(play, seats.GetRange(2, 1));
            RequestParameter parameter = new RequestParameter();
            parameter.Add("@F_PrjPlayId", play.F_Id);
            // Only state 1 has a name; every other lookup list is empty.
            List<Tb_SysBaseCode> states = new List<Tb_SysBaseCode> { new Tb_SysBaseCode { F_CodeId = 1, F_Name = "已出票" } };
            List<Tb_SysBaseCode> none = new List<Tb_SysBaseCode>();

            int recordCount, totalCount;
            decimal totalMoney;
            bool isSuccess;
            string outMsg;
            DataSet ds = Tb_Order_Engine.GetDataSet_SaleList(EnumDbSourceType.MainDB, parameter, "0", out recordCount, out isSuccess, out outMsg, out totalCount, out totalMoney,
                none, states, none, none, none, none, none, new List<Tb_SysOrgan>(), new List<Tb_SysUser>(), none, none);

            Assert.True(isSuccess, outMsg);
            // Two orders hold three tickets between them, so the record count is 2, the ticket
            // count 3 and the money 3 × 80 = 240.
            Assert.Equal(2, recordCount);
            Assert.Equal(3, totalCount);
            Assert.Equal(240m, totalMoney);
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            // The state name comes from the lookup list passed in, not from the stored order.
            Assert.Equal("已出票", ds.Tables[0].Rows[0]["F_StateIdName"]);
        }

        [Fact]
        public void A_booking_holds_the_seats_and_cancelling_it_frees_them()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            Tb_PrjPlay play = OrderFixture.NewPlay(2, out seats);
            int orderNo = Lock(play, seats, "BOOK");
            Tb_Order booked;
            string errCode, errMessage;
            Assert.True(Tb_Order_Engine.SaleBookTicketOrder(play, NewOrder(play, orderNo, seats), "BOOK", new List<Tb_PrjPlayPrice>(), null, out booked, out errCode, out errMessage), errCode);
            RequestParameter byNo = new RequestParameter();
            byNo.Add("@F_OrderNo", orderNo.ToString());
            // The booked order is found by its order number to get its stored id.
            Tb_Order order = Tb_Order_Engine.SelectAll(byNo, 0)[0];
            // A booking is stored with state 2, and its seats are held with state 2 as well.
            Assert.Equal(2, order.F_StateId);
            Assert.All(OrderFixture.SeatsOf(play).Values, s => Assert.Equal(2, s.F_EditStateId));

            string msgCode;
            Assert.True(Tb_Order_Engine.CancelBookOrderSeat(order.F_Id, order.F_OrderNo, "admin", 1, out msgCode));

            Tb_Order cancelled = Detail(order.F_Id);
            // Cancelling sets the order to state 9, removes its items and frees the seats (1).
            Assert.Equal(9, cancelled.F_StateId);
            Assert.Empty(cancelled.OrderItemList);
            Assert.All(OrderFixture.SeatsOf(play).Values, s => Assert.Equal(1, s.F_EditStateId));
            // cancelling again finds it cancelled already (-2), which the engine takes as done
            Assert.True(Tb_Order_Engine.CancelBookOrderSeat(order.F_Id, order.F_OrderNo, "admin", 1, out msgCode));
        }

        [Fact]
        public void A_refund_voids_the_tickets_frees_the_seats_and_zeroes_the_order()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            Tb_PrjPlay play = OrderFixture.NewPlay(2, out seats);
            Tb_Order sold = Sell(play, seats);

            string msgCode;
            Assert.True(Tb_Order_Engine.RefundOrderSeat(sold.F_Id, "admin", 1, out msgCode), msgCode);

            Tb_Order refunded = Detail(sold.F_Id);
            // A refund sets the order to state 6 with zero tickets and zero money, removes its
            // items and frees the seats.
            Assert.Equal(6, refunded.F_StateId);
            Assert.Equal(0, refunded.F_TotalCount);
            Assert.Equal(0m, refunded.F_TotalSaleMoney);
            Assert.Empty(refunded.OrderItemList);
            Assert.All(OrderFixture.SeatsOf(play).Values, s => Assert.Equal(1, s.F_EditStateId));
            RequestParameter byOrder = new RequestParameter();
            byOrder.Add("@F_OrderId", sold.F_Id);
            // Each refunded ticket leaves a record in Tb_OrderItemErr; both carry F_Couse 7.
            List<Tb_OrderItemErr> voids = Tb_OrderItemErr_Engine.SelectAll(byOrder, 0);
            Assert.Equal(2, voids.Count);
            Assert.All(voids, v => Assert.Equal(7, v.F_Couse));

            // the stored order is no longer in the state the engine read: a second refund is refused
            Assert.False(Tb_Order_Engine.RefundOrderSeat(sold.F_Id, "admin", 1, out msgCode));
        }

        [Fact]
        public void A_ticket_id_freed_by_a_refund_is_not_given_again()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            Tb_PrjPlay play = OrderFixture.NewPlay(1, out seats);
            Tb_Order first = Sell(play, seats);
            // The id of the one ticket sold before the refund.
            int ticketId = Detail(first.F_Id).OrderItemList.Single().F_Id;
            string msgCode;
            Assert.True(Tb_Order_Engine.RefundOrderSeat(first.F_Id, "admin", 1, out msgCode), msgCode);

            Tb_Order second = Sell(play, seats);

            // The same seat sold again gets a ticket id above the refunded one.
            Assert.True(Detail(second.F_Id).OrderItemList.Single().F_Id > ticketId);
        }

        [Fact]
        public void A_pay_notice_marks_an_unpaid_online_order_paid_and_only_once()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            Tb_PrjPlay play = OrderFixture.NewPlay(1, out seats);
            // 900000 plus the play id makes an order number that no lock has handed out and no
            // other test uses.
            Tb_Order order = NewOrder(play, 900000 + play.F_Id, seats);
            // The order is saved directly, with no lock or sale, as an unpaid online order (20),
            // and its item goes in with state 2.
            order.F_StateId = 20;
            order.F_Id = Tb_Order_Engine.Save(order);
            Tb_OrderItem item = order.OrderItemList[0];
            item.F_OrderId = order.F_Id;
            item.F_PrjPlayId = play.F_Id;
            item.F_StateId = 2;
            Tb_OrderItem_Engine.Save(item);

            PayInfo pay = new PayInfo();
            pay.PayStateId = 1;
            pay.F_PaymentId = 3;
            pay.OrderPayTotalMoney = 80m;
            pay.isSeat = 1;
            bool isNeedPrint;
            string outMessage;
            // The notice carries pay state 1, payment method 3 and the amount paid; outMessage is
            // the failure text.
            Assert.True(Tb_Order_Engine.OrderPayNoticeStatus(pay, order, null, User, out isNeedPrint, out outMessage), outMessage);

            Assert.True(isNeedPrint);
            Tb_Order paid = Detail(order.F_Id);
            // The paid order moves to state 1 with payment method 3, its ticket to state 1 and the
            // seat to sold (4), and one pay record is written.
            Assert.Equal(1, paid.F_StateId);
            Assert.Equal(3, paid.F_PaymentId);
            Assert.Equal(1, paid.OrderItemList.Single().F_StateId);
            Assert.Equal(4, OrderFixture.SeatsOf(play)[seats[0].F_Id].F_EditStateId);
            RequestParameter byOrder = new RequestParameter();
            byOrder.Add("@F_OrderId", order.F_Id);
            Assert.Single(Tb_OrderPayInfo_Engine.SelectAll(byOrder, 0));
            Assert.True(Tb_Order_Engine.PayOrderNoticeOtherApiSync(order.F_Id, play.F_Id));

            // The order read back is already in state 1, so a second notice is refused and asks
            // for no printing.
            Assert.False(Tb_Order_Engine.OrderPayNoticeStatus(pay, Detail(order.F_Id), null, User, out isNeedPrint, out outMessage));
            Assert.False(isNeedPrint);
        }

        [Fact]
        public void Checking_a_booked_ticket_validates_it_once()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            Tb_PrjPlay play = OrderFixture.NewPlay(1, out seats);
            int orderNo = Lock(play, seats, "CHK");
            Tb_Order booked;
            string errCode, errMessage;
            Assert.True(Tb_Order_Engine.SaleBookTicketOrder(play, NewOrder(play, orderNo, seats), "CHK", new List<Tb_PrjPlayPrice>(), null, out booked, out errCode, out errMessage), errCode);
            RequestParameter byNo = new RequestParameter();
            byNo.Add("@F_OrderNo", orderNo.ToString());
            // Detail is used so the ticket passed to CheckTicket is the stored one with its id.
            Tb_Order order = Detail(Tb_Order_Engine.SelectAll(byNo, 0)[0].F_Id);
            Tb_OrderItem ticket = order.OrderItemList[0];

            string outMsg;
            Assert.True(Tb_Order_Engine.CheckTicket(order, ticket, false, User, out outMsg), outMsg);

            Tb_OrderItem checkedTicket = Detail(order.F_Id).OrderItemList[0];
            // A checked ticket goes to state 3 with a check count of 1.
            Assert.Equal(3, checkedTicket.F_StateId);
            Assert.Equal(1, checkedTicket.F_CheckCount);
            // The ticket as read after the first check is refused, and outMsg gives the
            // already-checked message.
            Assert.False(Tb_Order_Engine.CheckTicket(order, checkedTicket, false, User, out outMsg));
            Assert.Equal("该票已核销", outMsg);
        }

        [Fact]
        public void The_order_update_list_fills_when_a_price_grade_has_no_price_row()
        {
            List<Tb_PrjPlaySeatPicAreaSeat> seats;
            Tb_PrjPlay play = OrderFixture.NewPlay(1, out seats);
            Tb_Order sold = Sell(play, seats);
            Tb_OrderUpdate update = new Tb_OrderUpdate();
            update.F_OrderId = sold.F_Id;
            update.F_PrjPlayId = play.F_Id;
            // The order is moved from price id 1 to price id 2, which is what the test name refers
            // to: a price grade with no price row.
            update.F_PriceId = 1;
            update.F_UpdatePriceId = 2;
            Tb_OrderUpdate_Engine.Save(update);
            RequestParameter byOrder = new RequestParameter();
            byOrder.Add("@F_OrderId", sold.F_Id);
            List<Tb_SysBaseCode> none = new List<Tb_SysBaseCode>();

            int recordCount, totalCount;
            bool isSuccess;
            string outMsg;
            decimal totalSaleMoney;
            DataSet ds = Tb_OrderUpdate_Engine.GetDataSet_SaleList(byOrder, "0", out recordCount, out isSuccess, out outMsg, out totalCount, out totalSaleMoney,
                none, none, none, none, none, none, none, new List<Tb_SysOrgan>(), new List<Tb_SysUser>(), none, none, none, none);

            Assert.True(isSuccess, outMsg);
            DataRow row = ds.Tables[0].Rows[0];
            // With no price row to join, both money columns are DBNull, and the list is still
            // built and marked as a success.
            Assert.True(row.IsNull("uF_PriceIdMoney"));
            Assert.True(row.IsNull("uF_UpdatePriceIdMoney"));
        }
    }
}
